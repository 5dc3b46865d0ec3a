/*
 * Shows one prescription read-only: its header fields come from Model and its goods lines are
 * queried by RcpNo, and Flag decides whether the audit or delete button is offered. Loading fills
 * the combo lists, copies Model into the controls, loads the lines into dgvRcpList, optionally
 * shows the monitor-code control, and then calls StyleSet.ControlEnabled(false, this). Auditing
 * turns the loaded lines into a sale header, sale lines and batch records, and hands them with
 * Model to rcpService.Audit in one call. Preview sends Model and its lines to a FastReport
 * template. BuildMonCodeFile writes a monitor-code file for Model. Model and Flag must be set
 * before the form loads.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Evsatra.Base.DBUtility;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl;
using SetCol = Evsatra.Common.UserDataCrl.SetCol;
using System.Linq;
using FastReport;
using System.IO;


namespace Evsatra.Frm.TradeManage.Rcp
{
    public partial class frmRcpMain : Evsatra.Base.UserCrl.BaseForm.frmEdit
    {
        /// <summary>
        /// 处方单模型
        /// </summary>
        public JXC_Trd_RcpMain Model
        {
            // Read by loading, auditing, preview and BuildMonCodeFile. BindMainModelToForm shows
            // an empty model when it is null, but the monitor-code step in Load reads Model.RcpNo
            // directly.
            get;
            set;
        }
        /// <summary>
        /// 处方单状态 0：未审核；1：未审核可删除；2：已审核；
        /// </summary>
        public int Flag
        {
            // Read only in frmRcpMain_Load. 0 hides both buttons, 1 leaves only audit visible, 2
            // leaves only delete visible, and any other value leaves both visible.
            get;
            set;
        }

        /// <summary>
        /// Each form instance creates its own services: rcpService for prescription reads, audit
        /// and delete, trdService for goods, batches and monitor codes, and commonService for bill
        /// numbers, time and field updates.
        /// </summary>
        private JXC_Trd_RcpService rcpService = new JXC_Trd_RcpService();
        private TradeService trdService = new TradeService();
        private CommonService commonService = new CommonService();

        public frmRcpMain()
        {

            // Set before InitializeComponent, so the designer settings in this form are applied on
            // top of it.
            MaximizeBox = true;
            InitializeComponent();
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        private void frmRcpMain_Load(object sender, EventArgs e)
        {
            try
            {
                // Caps the size at the primary screen's working area, because the designer opens
                // this form with WindowState set to Maximized.
                this.MaximumSize = new System.Drawing.Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
                //窗体统一风格
                StyleSet.SetfrmEdit(this);
                //表格统一风格
                StyleSet.SetDataGridView(dgvRcpList);

                //刷新表格标题
                SetCol.frmSetDgvCol.RefreshCoulums(this.dgvRcpList, "frmRcpMain_" + dgvRcpList.Name, StyleSet.dgvWidth_Pop);
                //审核盖章
                lbChkState.BackColor = StyleSet.bgColor;

                //按状态显示信息
                if (Flag == 0)
                {
                    btnAudit.Visible = false;
                    btnDel.Visible = false;
                }
                else if (Flag == 1)
                {
                    btnDel.Visible = false;
                }
                else if (Flag == 2)
                {
                    btnAudit.Visible = false;
                }

                // The combo data sources are bound before BindMainModelToForm assigns cbDept and
                // cbIDType their selected values.
                BindCmBox();

                //处方单主信息
                BindMainModelToForm();
                //处方单商品明细列表
                BindGoodList();
                
                //绑定监管码
                if (Global.GetInstance().IsUseMonCode)
                {
                    ucMonCode1.strTrdNo = Model.RcpNo;
                    ucMonCode1.BindMonCode();
                    ucMonCode1.Visible = true;
                }

                // Called last, after every control has been filled.
                StyleSet.ControlEnabled(false, this);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "处方单初始化失败!", ex, true);
            }
        }

        /// <summary>
        /// 设置列
        /// </summary>
        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            try
            {
                // The editor saves the layout under the same "frmRcpMain_dgvRcpList" key that Load
                // reads. On OK the grid is refreshed with the dgvWidth_Emb width setting, while
                // Load uses dgvWidth_Pop.
                SetCol.frmSetDgvCol f = new SetCol.frmSetDgvCol(this.dgvRcpList);
                f.OuterDgvName = "frmRcpMain_" + dgvRcpList.Name;
                DialogResult r = f.ShowDialog();
                if (r == DialogResult.OK)
                {
                    SetCol.frmSetDgvCol.RefreshCoulums(this.dgvRcpList, f.OuterDgvName, StyleSet.dgvWidth_Emb);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "设定列出错!", ex, true);
            }
        }

        /// <summary>
        /// 审核
        /// </summary>
        private void btnAudit_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty grid means there are no lines to sell or batch, so the audit stops with
                // a warning.
                if (dgvRcpList.RowCount == 0)
                {
                    CommonUtil.ShowWarning("处方单上没有商品，不能审核");
                    return;
                }
                if (CommonUtil.ShowQuestion("处方单审核后不能修改(商品，批号，单位)，是否继续？"))
                {
                    // BindGoodList always assigns a List<JXC_Trd_RcpList>, so the cast returns the
                    // lines currently shown.
                    List<JXC_Trd_RcpList> rcpList = dgvRcpList.DataSource as List<JXC_Trd_RcpList>;
                    //如果是计入销售，验证商品库存数量
                    if (Model.IsSale)
                    {
                        // The stock check runs only for prescriptions counted as sales. A refusal
                        // returns before anything is marked or saved.
                        if (!ValidateGoodQuanty(rcpList))
                        {
                            return;
                        }
                    }

                    // The flag is set on the same Model object that is passed to rcpService.Audit
                    // below.
                    Model.ChkState = true;//标识处方单已审核
                    //生成销售单号
                    object billNo = commonService.GetMaxBillNo("XS1" + Evsatra.Common.SysCommon.Global.GetInstance().RegisterNo.ToString("d2"), "JXC_Trd_SaleMain", "SaleNo");
                    string saleNo = CommonHandle.GetBillNo("XS1" + Evsatra.Common.SysCommon.Global.GetInstance().RegisterNo.ToString("d2"), billNo.ToString());
                    //销售单主信息
                    JXC_Trd_SaleMain saleMainModel = GetSaleMainModel(Model, saleNo);
                    //销售单列表
                    List<JXC_Trd_SaleList> saleListModel = GetSaleModelList(rcpList, saleNo);
                    
                    //生成批号
                    List<JXC_Good_Batch> batchList = new List<JXC_Good_Batch>();
                    // Each prescription line yields one batch record. Lines with the same good and
                    // batch are not merged.
                    foreach (JXC_Trd_RcpList item in rcpList)
                    {
                        batchList.Add(GetBatchModel(item));
                    }

                    // The prescription, the sale header, the sale lines and the batches go to the
                    // service together with the register number. Setting DialogResult to OK
                    // afterwards closes the modal form and tells the caller to refresh.
                    rcpService.Audit(Model, saleMainModel, saleListModel, batchList, Evsatra.Common.SysCommon.Global.GetInstance().RegisterNo);
                    CommonUtil.ShowInformation("审核成功！");
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "处方单审核失败!", ex, true);
            }
        }

        /// <summary>
        /// 删除方法
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            try
            {
                // The number comes from the read-only text box. When it is empty the click does
                // nothing and shows no message.
                string number = txtRcpNo.Text.Trim();
                if (!string.IsNullOrEmpty(number))
                {
                    if (CommonUtil.ShowQuestion("将要删除单据" + number + "，是否继续？"))
                    {
                        rcpService.DeleteEx(number);
                        CommonUtil.ShowInformation("删除成功！");
                        this.DialogResult = DialogResult.OK;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "处方单删除失败!", ex, true);
            }
        }

        /// <summary>
        /// 修改单元格值
        /// </summary>
        private void dgvRcpList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // The ChkState column is checked for existence first. A null or false value shows
                // as 未审核, and anything Convert.ToBoolean reads as true shows as 已审核.
                if (dgvRcpList.Columns["ChkState"] != null && dgvRcpList.Columns["ChkState"].Index == e.ColumnIndex)
                {
                    if (e.Value == null || !Convert.ToBoolean(e.Value))
                    {
                        e.Value = "未审核";
                    }
                    else
                    {
                        e.Value = "已审核";
                    }
                }
                else if (dgvRcpList.Columns[e.ColumnIndex].Name == "IsRetailUnit")
                {
                    if (e.Value != null && Convert.ToBoolean(e.Value))
                    {
                        e.Value = "是";
                    }
                    else
                    {
                        e.Value = "否";
                    }
                }
                else if (dgvRcpList.Columns[e.ColumnIndex].Name == "MonCode")
                {
                    if (e.Value != null && Convert.ToBoolean(e.Value))
                    {
                        e.Value = "是";
                    }
                    else
                    {
                        e.Value = "否";
                    }
                }
                else if (dgvRcpList.Columns[e.ColumnIndex].DataPropertyName == "RptStatus" || dgvRcpList.Columns[e.ColumnIndex].DataPropertyName == "RptBeforeStatus")
                {
                    if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                    {
                        e.Value = Global.GetUpLoadState(Convert.ToInt32(e.Value));
                    }
                }
                else if (dgvRcpList.Columns[e.ColumnIndex].DataPropertyName == "GoodType")
                {
                    if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                    {
                        e.Value = Global.GetGoodTypeName(Convert.ToInt32(e.Value));
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "修改单元格值出错!", ex, true);
            }
        }

        /// <summary>
        /// 关闭方法
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // btnClose is also the form's CancelButton, so Esc ends the form the same way.
            this.Close();
        }

        /// <summary>
        /// 处方单商品列表事件
        /// </summary>
        private void dgvRcpList_BindingDataSourceChanged(object sender, EventArgs e)
        {
            // Re-queries the lines with the grid's current Sort.
            BindGoodList();
        }

        /// <summary>
        /// 处方单预览
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            try
            {
                Report frxReport = new Report();
                // The template must be in FstRptTemplate under the application folder. If it is
                // missing, a warning is shown and no report is built.
                string templatePath = Application.StartupPath + @"\FstRptTemplate\UcRcpMain.frx";
                if (!System.IO.File.Exists(templatePath))
                {
                    CommonUtil.ShowWarning("报表文件不存在！");
                    return;
                }

                frxReport.Load(templatePath);

                // The header is wrapped in a one-item list. The names passed to RegisterData are
                // the data source names the template binds to.
                List<JXC_Trd_RcpMain> mainList = new List<JXC_Trd_RcpMain>();
                mainList.Add(Model);

                List<JXC_Trd_RcpList> listList = new List<JXC_Trd_RcpList>();
                if (!string.IsNullOrEmpty(txtRcpNo.Text.Trim()))
                {
                    string strstr = string.Format(" RcpNo ='{0}' ", EscapeSql(Model.RcpNo));
                    // The order clause joins both Sort entries. The designer default
                    // {"CreateTime", null} gives "CreateTime ", because a null concatenates as
                    // empty.
                    listList = rcpService.GetRcpList(strstr, dgvRcpList.Sort[0] + " " + dgvRcpList.Sort[1]);
                }

                frxReport.RegisterData(mainList, "JXC_Trd_RcpMain");
                frxReport.RegisterData(listList, "JXC_Trd_RcpList");
                frxReport.Show();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "预览处方单失败", ex, true);
            }
        }
        /// <summary>
        /// 构造监管码上报格式文件
        /// </summary>
        public void BuildMonCodeFile()
        {
            try
            {
                // Does nothing when monitor codes are turned off.
                if (Global.GetInstance().IsUseMonCode)
                {
                    JXC_Trd_RcpMain model = Model;
                    MainMonCodeInfo mainInfo = ConvertToMainMonModel(model);//主数据
                    List<MonCodeInfo> monCode = ConvToMonCodeInfo(model);//监管码数据
                    // ConvToMonCodeInfo returns null when there are no rows and an empty list when
                    // every code is blank. Both cases skip file generation silently.
                    if (monCode != null && monCode.Count > 0)
                    {
                        if (trdService.BuildMonCodeFile(mainInfo, monCode))
                        {
                            //更新已经生成标志
                            string wherestr = string.Format("RcpNo='{0}'", EscapeSql(model.RcpNo));
                            // The IsBuildMCDFile field of this prescription's header row is set to
                            // true only after the service reports success. On failure only a
                            // message is shown.
                            commonService.UpdateFieldValue("JXC_Trd_RcpMain", "IsBuildMCDFile", "true", wherestr);
                        }
                        else
                        {
                            CommonUtil.ShowInformation("监管码上报文件生成失败！");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "监管码上报文件生成失败！", ex, true);
            }
        }
        /// <summary>
        /// 转换监管码主体数据
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public MainMonCodeInfo ConvertToMainMonModel(JXC_Trd_RcpMain model)
        {
            MainMonCodeInfo mainMonModel = new MainMonCodeInfo();

            mainMonModel.EventID = "StockOut";
            mainMonModel.Name = "321";
            // CorpOrderID is the prescription time in time-string form. EventID and Name are fixed
            // values.
            mainMonModel.CorpOrderID = DataTypeConvert.datetime_to_timestring(model.MakeRcpTime);
            // A non-empty global Actor takes priority over the prescription's maker name.
            if (!string.IsNullOrEmpty(Global.GetInstance().Actor))
            {
                mainMonModel.Actor = Global.GetInstance().Actor;
            }
            else
            {
                mainMonModel.Actor = model.MakerName;
            }

            // ActDate uses commonService.GetNow, not the local DateTime.Now.
            mainMonModel.ActDate = DataTypeConvert.datetime_to_string(commonService.GetNow());

            return mainMonModel;
        }
        /// <summary>
        /// 监管码格式转换
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public List<MonCodeInfo> ConvToMonCodeInfo(JXC_Trd_RcpMain model)
        {
            // Monitor codes are stored against the prescription number in the TrdNo column.
            string strwhere = string.Format(" {0}='{1}' ", "TrdNo", EscapeSql(model.RcpNo));
            List<JXC_Trd_MonCode> mclist = trdService.GetMonCodeList(strwhere,"");
            if (mclist != null && mclist.Count > 0)
            {
                List<MonCodeInfo> retlist = new List<MonCodeInfo>();
                foreach (JXC_Trd_MonCode item in mclist)
                {
                    // Blank codes are skipped. Every kept code carries the prescription's
                    // ClientCard and IDType as the customer identity.
                    if (!string.IsNullOrEmpty(item.MonCode))
                    {
                        retlist.Add(new MonCodeInfo
                        {
                            Code = item.MonCode,
                            CustomerID = model.ClientCard,
                            CustomerIDType = model.IDType.ToString()
                        });
                    }
                }
                return retlist;
            }
            else
            {
                return null;
            }
        }

		/// <summary>
		/// 验证商品库存
		/// </summary>
		/// <param name="list"></param>
		/// <returns></returns>
		public bool ValidateGoodQuanty(List<JXC_Trd_RcpList> list)
		{
			string tips = "";
			// Lines are grouped by "GoodCode,BatchNo,GoodName". Slot 0 sums whole-unit quantities
			// and slot 1 sums retail-unit quantities. For example, two lines of the same good and
			// batch, one of 2 whole units and one of 5 retail units, give {2, 5}.
			Dictionary<string, int[]> dic = new Dictionary<string, int[]>();
			foreach (var item in list)
			{
				if (dic.Keys.Contains(item.GoodCode + "," + item.BatchNo + "," + item.GoodName))
				{
					dic[item.GoodCode + "," + item.BatchNo + "," + item.GoodName][0] += item.IsRetailUnit ? 0 : item.Quantity;
					dic[item.GoodCode + "," + item.BatchNo + "," + item.GoodName][1] += item.IsRetailUnit ? item.Quantity : 0;
				}
				else
				{
					dic.Add(item.GoodCode + "," + item.BatchNo + "," + item.GoodName, new int[] { item.IsRetailUnit ? 0 : item.Quantity, item.IsRetailUnit ? item.Quantity : 0 });
				}
			}
			// The service returns a description of the shortages. An empty result means stock
			// covers every group.
			tips += trdService.ValidateGoodQuanty(dic);

			if (!string.IsNullOrEmpty(tips))
			{
				// When negative stock is not allowed, the shortage is shown as an error and the
				// audit stops. Otherwise the user may choose to go on.
				if (!Global.GetInstance().CanNgtvStk)
				{
					tips = "执行此操作将出现负库存:\r\n" + tips;
					CommonUtil.ShowError(tips);
					return false;
				}
				tips = "执行此操作将出现负库存:\r\n" + tips + "是否继续？";
				if (!CommonUtil.ShowQuestion(tips))
				{
					return false;
				}
			}
			return true;
		}

        /// <summary>
        /// 绑定主信息
        /// </summary>
        public void BindMainModelToForm()
        {
            // A null Model is replaced by a new entity, so the controls show its default values.
            JXC_Trd_RcpMain model = Model ?? new JXC_Trd_RcpMain();
            //基础资料
            txtRcpNo.Text = model.RcpNo ?? "";
            cbIsInnerRcp.Checked = model.IsInnerRcp;
            //医院
            txtHospital.Text = model.Hospital ?? "";
            //科室
            cbDept.SelectedValueEX_Int = model.DeptID;
            // The department combo and the hospital box sit at the same position, so only one pair
            // shows at a time: department for internal prescriptions, hospital otherwise.
            cbDept.Visible = cbIsInnerRcp.Checked;
            lbDept.Visible = cbIsInnerRcp.Checked;
            lbHospital.Visible = !cbIsInnerRcp.Checked;
            txtHospital.Visible = !cbIsInnerRcp.Checked;
            //客户
            txtClient.Text = model.Client ?? "";
            //开方时间
            txtMakeRcpTime.Text = model.MakeRcpTime.ToString("yyyy-MM-dd HH:mm");
            //便笺号
            txtNotepaperNo.Text = model.NotepaperNo ?? "";
            //总额
            txtTotalAmt.Text = model.TotalAmt.ToString();
            //自付金额
            txtPerPayAmt.Text = model.PerPayAmt.ToString();
            //现金支付金额
            txtCashPayAmt.Text = model.CashPayAmt.ToString();
            //卡付金额
            txtCardPayAmt.Text = model.CardPayAmt.ToString();
            //卡类型
            txtCardType.Text = model.CardType ?? "";
            //卡号
            txtCardNo.Text = model.CardNo ?? "";
            //社保报销金额
            txtSBPayAmt.Text = model.SBPayAmt.ToString();
            //备注
            txtRemark.Text = model.Remark ?? "";
            //计入销售
            cbIsSale.Checked = model.IsSale;
            // 乘以倍数
            txtTimes.Text = model.Times.ToString();
            //销售人
            txtSeller.Tag = model.SellerID;
            // Each person box keeps the ID in Tag and the name in Text. GetSaleModelList later
            // reads the seller and member IDs back from these Tags.
            txtSeller.Text = model.SellerName;           
          
            //证件类型
            cbIDType.SelectedValueEX_Int = model.IDType;
            txtClientCard.Text = model.ClientCard;
            //会员
            txtMember.Tag = model.MemberID;
            txtMember.Text = model.MemberName;
            //录入人
            txtMaker.Tag = model.MakerID;
            txtMaker.Text = model.MakerName;
            //录入时间
            txtMakeTime.Text = model.MakeTime.ToString("yyyy-MM-dd HH:mm");
            //审核人
            txtAuditor.Tag = model.AuditorID;
            txtAuditor.Text = model.AuditorName;
            //首次审核时间
            if (model.FirstChkTime != DateTime.MinValue)
            {
                txtFirstChkTime.Text = model.FirstChkTime.ToString("yyyy-MM-dd HH:mm");
            }
            //调整提交时间
            if (model.AdjSubmitTime != DateTime.MinValue)
            {
                txtAdjSubmitTime.Text = model.AdjSubmitTime.ToString("yyyy-MM-dd HH:mm");
            }
            // The red stamp label shows only for audited prescriptions.
            if (model.ChkState)
            {
                lbChkState.Visible = true;
                lbChkState.Text = "已审核";
            }
            else
            {
                lbChkState.Visible = false;
                lbChkState.Text = "未审核";
            }

        }
        /// <summary>
        /// 绑定处方明细
        /// </summary>
        public void BindGoodList()
        {
            List<JXC_Trd_RcpList> list = new List<JXC_Trd_RcpList>();
            // Lines are queried only when a prescription number is present. Otherwise an empty
            // list is bound, which makes btnAudit_Click refuse to audit.
            if (!string.IsNullOrEmpty(txtRcpNo.Text.Trim()))
            {
                string strstr = string.Format(" RcpNo ='{0}' ", EscapeSql(Model.RcpNo));
                list = rcpService.GetRcpList(strstr, dgvRcpList.Sort[0] + " " + dgvRcpList.Sort[1]);
            }
            dgvRcpList.DataSource = list;
        }

        /// <summary>
        /// 生成批号
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public JXC_Good_Batch GetBatchModel(JXC_Trd_RcpList model)
        {
            // The batch fields and dates are copied from the line. For example, a retail line of
            // 10 at price 1.5 sets RetailsStkQty to 10 and NewRetailsPurcPrice to 1.5, and leaves
            // StkQty and NewPurcPrice unset.
            JXC_Good_Batch batchModel = new JXC_Good_Batch();
            batchModel.GoodCode = model.GoodCode;
            batchModel.GoodStdCode = model.GoodStdCode;
            batchModel.BatchNo = model.BatchNo;
            batchModel.MftDate = model.MftDate;
            batchModel.UsefulDate = model.UsefulDate;
            batchModel.IsRetailUnit = model.IsRetailUnit;
            if (model.IsRetailUnit)
            {
                batchModel.RetailsStkQty = model.Quantity;
                batchModel.NewRetailsPurcPrice = model.Price;
            }
            else
            {
                batchModel.StkQty = model.Quantity;
                batchModel.NewPurcPrice = model.Price;
            }
            // A single timestamp is used for both the creation and the last-modified time.
            DateTime dt = commonService.GetNow();
            batchModel.FirstCreateTime = dt;
            batchModel.LastMdfTime = dt;

            return batchModel;
        }

        /// <summary>
        /// 生成销售单主信息
        /// </summary>
        /// <param name="model"></param>
        /// <param name="saleNo"></param>
        /// <returns></returns>
        public JXC_Trd_SaleMain GetSaleMainModel(JXC_Trd_RcpMain model, string saleNo)
        {
            JXC_Trd_SaleMain saleMain = new JXC_Trd_SaleMain();
            saleMain.SaleNo = saleNo;
            saleMain.DealType = 2;//2：处方销售 1:普通销售 3.会员购药
            // One timestamp serves as both the trade time and the operation time of the header.
            DateTime now = commonService.GetNow();
            saleMain.TrdTime = now;
            saleMain.RcpNo = model.RcpNo;
            // The amount due is the prescription total. The favourable amount, payment and pay
            // type are copied unchanged.
            saleMain.DueAmt = model.TotalAmt;
            saleMain.FavorableAmt = model.FavorableAmt;
            saleMain.Payment = model.Payment;
            saleMain.PayType = model.PayType;
            saleMain.SBPayAmt = model.SBPayAmt;
            saleMain.PerPayAmt = model.PerPayAmt;
            // A member with no value is stored as 0. The current user is recorded as the operator.
            saleMain.MemberID = !model.MemberID.HasValue ? 0 : Convert.ToInt32(model.MemberID);
            saleMain.OperID = Global.GetInstance().UserInfo.ID.Value;
            saleMain.OperName = Global.GetInstance().UserInfo.UserName;
            saleMain.OperTime = now;
            saleMain.Integral = (float)model.Integral;

            return saleMain;
        }

        /// <summary>
        /// 生成销售明细列表
        /// </summary>
        /// <returns></returns>
        public List<JXC_Trd_SaleList> GetSaleModelList(List<JXC_Trd_RcpList> rcpList, string saleNo)
        {
            // Stays null when the form has no member, and is then passed as null to getTempPrice.
            JXC_B_Member member = null;
            List<JXC_Trd_SaleList> listList = new List<JXC_Trd_SaleList>();

            foreach (JXC_Trd_RcpList item in rcpList)
            {
                // The goods base record supplies the codes, type, dosage form and rates that the
                // prescription line does not carry.
                JXC_Good_BaseInfo goodModel = trdService.GetBaseInfoModel(item.GoodCode);
                if (txtMember.Tag != null && !(string.IsNullOrEmpty(txtMember.Tag.ToString())))
                {
                    member = rcpService.GetMemBerModel(Convert.ToInt32(txtMember.Tag));
                }

                JXC_Trd_SaleList listModel = new JXC_Trd_SaleList();
                listModel.SaleNo = saleNo;
                // Each sale line takes its own timestamp from commonService.GetNow.
                DateTime now = commonService.GetNow();
                listModel.TrdTime = now;
                listModel.GoodCode = item.GoodCode;
                listModel.GoodStdCode = item.GoodStdCode;
                listModel.GBCode = goodModel.GbCode;//国家编码
                listModel.GoodType = goodModel.GoodType;//商品类型
                listModel.GoodBarCode = goodModel.GoodBarCode;
                listModel.GoodName = item.GoodName;
                listModel.ProductName = item.DrugName;
                listModel.Factory = item.Factory;
                listModel.DoCode = goodModel.DoCode;//剂型
                listModel.DoesType = goodModel.DoesType;//药品性质 常规药品 8-其他
                listModel.Style = goodModel.Style;
                listModel.BatchNo = item.BatchNo;
                // Manufacture and expiry dates are copied only when the line has them.
                if (item.MftDate.HasValue)
                {
                    listModel.MftDate = item.MftDate.Value;
                }
                if (item.UsefulDate.HasValue)
                {
                    listModel.UsefulDate = item.UsefulDate.Value;
                }
                listModel.IsImport = goodModel.IsImport;
                listModel.FactoryAddr = goodModel.FactoryAddr;
                listModel.DrgType = goodModel.DrugType;  //药品类型
                listModel.ApvNo = goodModel.ApvNo;           //批准文号
                listModel.IsRetail = item.IsRetailUnit;
                listModel.Unit = item.Unit;
                listModel.Quantity = item.Quantity;
                listModel.Price = item.Price;
                listModel.Payment = item.TotalAmt;
                // CommonHandle.getCommAmt computes CommAmt from the goods record, quantity and
                // price.
                listModel.CommAmt = CommonHandle.getCommAmt(goodModel, item.Quantity, item.Price);//进销价合计
                // Points are the line total times the good's GradeRate, so 20 × 0.5 gives 10.
                listModel.Integral = item.TotalAmt * goodModel.GradeRate;
                listModel.RcpDrgType = goodModel.RcpDrgType;
                listModel.SBNo = goodModel.SBNo;
                listModel.YBDrgType = goodModel.YBDrgType.ToString();
                listModel.RxType = goodModel.RxType;
                // The seller and member IDs come from the Tags filled by BindMainModelToForm, with
                // 0 when a Tag is null.
                listModel.SellerID = txtSeller.Tag == null ? 0 : Convert.ToInt32(txtSeller.Tag);
                listModel.MemberID = txtMember.Tag == null ? 0 : Convert.ToInt32(txtMember.Tag);
                listModel.DealType = 2;
                string tempPriceStr = "";
                string tempPriceType = "";
                // Only the price type written back through tempPriceType is used, as the line's
                // SaleType.
                CommonHandle.getTempPrice(goodModel, member, ref tempPriceStr, item.Quantity, now, ref tempPriceType, item.IsRetailUnit);
                listModel.SaleType = tempPriceType;
                listModel.OperID = Global.GetInstance().UserInfo.ID.Value;
                listModel.OperTime = now;
                listModel.RptStatus = item.RptStatus;
                listModel.RptFileName = item.RptFileName;
                listModel.RcpID = item.ID;
                listModel.RptBeforeStatus = item.RptBeforeStatus;
                listModel.MonCode = item.MonCode;
                listModel.MinUnit = item.MinUnit;
                listModel.MinUnitCount = item.MinUnitCount;
                listModel.ConvertRate = item.ConvertRate;

                //进货单价
                JXC_Good_Batch GoodBatch = trdService.GetGoodBatchModel(item.GoodCode, item.BatchNo);
                listModel.Cost = item.IsRetailUnit ? GoodBatch.NewRetailsPurcPrice : GoodBatch.NewPurcPrice;

                listList.Add(listModel);
            }

            return listList;
        }

        /// <summary>
        /// 调整对象信息实体
        /// </summary>
        public JXC_Trd_StkAdjust GetAdjustModel(JXC_Trd_RcpList model)
        {
            // A null line gives a null adjustment.
            if (model == null) return null;
            JXC_Trd_StkAdjust adjustModel = new JXC_Trd_StkAdjust();
            adjustModel.GoodCode = model.GoodCode;
            adjustModel.GoodStdCode = model.GoodStdCode;
            adjustModel.BatchNo = model.BatchNo;
            // The adjustment points back to the prescription number and line ID, with trade type
            // "CF".
            adjustModel.TrdMainID = model.RcpNo;
            adjustModel.TrdListID = model.ID;
            adjustModel.AdjTime = commonService.GetNow();
            adjustModel.Trdype = "CF";
            adjustModel.IsRetailUnit = model.IsRetailUnit;
            // The quantity goes to the retail or the whole-unit adjustment field, following the
            // same split as GetBatchModel.
            if (model.IsRetailUnit)
            {
                adjustModel.RetailStcAdjQty = model.Quantity;
            }
            else
            {
                adjustModel.AllStcAdjQty = model.Quantity;
            }
            return adjustModel;
        }

        /// <summary>
        /// 绑定下接菜单
        /// </summary>
        public void BindCmBox()
        {
            // Both combos show Text and store Value. The ID type list reuses the deptList
            // variable.
            ComboBoxItemService itemService = new ComboBoxItemService();

            //科室
            List<ComboBoxItem> deptList = itemService.GetKeyList(0, "Dept");
            cbDept.DataSource = deptList;
            cbDept.DisplayMember = "Text";
            cbDept.ValueMember = "Value";

            //证件类型
            deptList = itemService.GetIDType(0);
            cbIDType.DataSource = deptList;
            cbIDType.DisplayMember = "Text";
            cbIDType.ValueMember = "Value";
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubles every single quote, and null becomes empty, so O'B becomes O''B. Every
            // where-clause in this form that is built with string.Format passes the prescription
            // number through this method.
            return (value ?? "").Replace("'", "''");
        }
    }
}
