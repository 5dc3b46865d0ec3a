/*
 * Shows one prescription-sale record (Model) in a detail form and, depending on Flag, lets the
 * user check it out or delete it. On load the form styles itself, fills the combo boxes, copies
 * the Model's fields into the controls, loads the prescription lines into dgvRcpList through
 * SaleDrugService and then disables the controls. Checkout turns the prescription into a sale. It
 * checks stock per good and batch, lets frnInclInSale edit the Model, builds a sale header, sale
 * lines and batch records from the Model and the grid rows, and hands them all to
 * SaleDrugService.Audit in one call. Other helpers build supervision-code report data from
 * JXC_Trd_MonCode rows and mark the record once that file is built.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Evsatra.Busi.Entity;
using Evsatra.Base.UserCrl;
using Evsatra.Base.DBUtility;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl;
using Evsatra.Common.UserDataCrl.SetCol;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.Utility;
using Evsatra.Frm.TradeManage.SaleDrug;
using System.Linq.Expressions;

namespace Evsatra.Frm.TradeManage.SaleDrug
{
    public partial class frmSaleDrugMain : Evsatra.Base.UserCrl.BaseForm.frmEdit
    {
        #region "窗体属性"

        /// <summary>
        /// 要显示的模型数据
        /// </summary>
        public JXC_Trd_RcpMain Model { get; set; }

        /// <summary>
        /// 窗体状态值，0.查看，1.待结账，2.可删除
        /// </summary>
        public int Flag { get; set; }

        # endregion

        #region "变量定义"
        /// <summary>
        /// Each form instance creates its own service objects. BindGoodList, the checkout path and
        /// deletion use saleService; stock checks, goods base info, batches and supervision codes
        /// go through trdService; commonService supplies bill numbers, the current time and field
        /// updates.
        /// </summary>
        SaleDrugService saleService = new SaleDrugService();
        TradeService trdService = new TradeService();
        CommonService commonService = new CommonService();
        #endregion

        #region "窗体初期化函数"

        /// <summary>
        /// 窗体初始化函数
        /// </summary>
        public frmSaleDrugMain()
        {
            //允许窗体最大化
            this.MaximizeBox = true;
            // MaximizeBox is set before the designer code runs, so InitializeComponent still
            // applies its own settings on top of it.
            InitializeComponent();
        }

        /// <summary>
        /// 加载窗体时处理
        /// </summary>
        private void frmRcpMain_Load(object sender, EventArgs e)
        {
            // Any failure while loading is logged and shown through ErrorHandler. The form still
            // opens, but the controls may be only partly filled.
            try
            {
                //设置窗体最大尺寸
                this.MaximumSize = new Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);

                //设置窗体样式
                StyleSet.SetfrmEdit(this);
                //设置列表样式
                StyleSet.SetDataGridView((System.Windows.Forms.DataGridView)this.dgvRcpList);
                //从XML里获取列表要显示的列
                frmSetDgvCol.RefreshCoulums(this.dgvRcpList, "frmSaleDrugMain_" + this.dgvRcpList.Name, StyleSet.dgvWidth_Pop);

                // The state label takes the shared background colour so the red status text sits
                // on the same colour as the rest of the form.
                lbChkState.BackColor = Evsatra.Common.SysCommon.StyleSet.bgColor;

                //根据主页传递过来的标志，处理显示界面
                if (Flag == 0)//查看状态
                {
                    // Flag 0 is view only, so both action buttons are hidden. With Flag 1 only
                    // checkout stays, and with Flag 2 only delete stays. Any other value leaves
                    // both buttons visible.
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

                //绑定窗体里的下拉列表
                BindCmBox();

                //向几个控件里填充数据
                BindMainModelToForm();               

                //绑定药品列表
                BindGoodList();

                // When supervision codes are in use, the code panel is keyed by the prescription
                // number and shown. This reads Model directly, so it needs a non-null Model,
                // unlike BindMainModelToForm.
                if (Global.GetInstance().IsUseMonCode)
                {
                    this.ucMonCode1.strTrdNo = Model.RcpNo;
                    this.ucMonCode1.BindMonCode();
                    this.ucMonCode1.Visible = true;
                }

                //控件变成只读状态
                StyleSet.ControlEnabled(false, this);
            }
            catch (Exception ex)
            {
                // The first argument is the module name passed to the shared logger. The last
                // argument is passed on to it together with the message and the exception.
                ErrorHandler.LogError("JXC.Frm.TradeManage", "单据初始化失败!", ex, true);
            }
        }

        #endregion

        #region "控件事件处理函数"

        /// <summary>
        /// 处理设置列按钮
        /// </summary>
        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            try
            {
                // The column dialog works on the grid itself. The key "frmSaleDrugMain_dgvRcpList"
                // picks out this grid's entry in the stored column settings, the same key used on
                // load.
                frmSetDgvCol frm = new frmSetDgvCol(this.dgvRcpList);
                //设置XML文件里的对应列表的点
                frm.OuterDgvName = "frmSaleDrugMain_" + this.dgvRcpList.Name;
                DialogResult result = frm.ShowDialog();
                //如果OK了再重新加载列
                if (result == DialogResult.OK)
                {
                    // Columns are reloaded only when the dialog returns OK. On load the width
                    // setting passed is dgvWidth_Pop; here it is dgvWidth_Emb.
                    frmSetDgvCol.RefreshCoulums(this.dgvRcpList, frm.OuterDgvName, StyleSet.dgvWidth_Emb);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "设定列出错!", ex, true);
            }
        }

        /// <summary>
        /// 处理结账按钮
        /// </summary>
        private void btnAudit_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty grid stops checkout before the confirmation question is asked.
                if (dgvRcpList.RowCount == 0)
                {
                    CommonUtil.ShowWarning("单据上没有商品，不能结账");
                    return;
                }

                if (!CommonUtil.ShowQuestion("单据结账后不能修改(商品，批号，单位)，是否继续？"))
                {
                    return;
                }
                // The grid's data source is the list that BindGoodList assigned. The same list
                // feeds the stock check, the sale lines and the batch records.
                List<JXC_Trd_RcpList> goodList = dgvRcpList.DataSource as List<JXC_Trd_RcpList>;
                // IsSale is set just before the test below, so the stock check runs on every
                // checkout.
                Model.IsSale = true;
                if (Model.IsSale)
                {
                    // A false result means the stock check refused or the user declined the
                    // negative-stock warning, and the checkout stops there.
                    if (!ValidateGoodQuanty(goodList))
                    {
                        return;
                    }
                }
                Model.ChkState = true;
                // The confirmation dialog receives the current Model. On OK its possibly edited
                // Model replaces this one, and IsSale and ChkState are set again afterwards, so
                // both flags are true whatever the dialog did.
                frnInclInSale frm = new frnInclInSale();
                frm.Model = Model;
                DialogResult result = frm.ShowDialog();
                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    Model = frm.Model;
                    Model.IsSale = true;
                    Model.ChkState = true;
                    //产生销售单的单据号
                    object obj = commonService.GetMaxBillNo("XS4" + Global.GetInstance().RegisterNo.ToString("d2"), "JXC_Trd_SaleMain", "SaleNo");
                    // The next sale number uses a prefix made of "XS4" and the register number
                    // padded to two digits, so register 3 gives "XS403". It is derived from the
                    // current largest SaleNo in JXC_Trd_SaleMain.
                    string saleNo = CommonHandle.GetBillNo("XS4" + Global.GetInstance().RegisterNo.ToString("d2"), obj.ToString());
                    //通过开方模型产生销售单主信息模型
                    JXC_Trd_SaleMain mainModel = GetSaleMainModel(Model, saleNo);
                    //通过开方列表模型产生销售单的列表信息
                    List<JXC_Trd_SaleList> saleModelList = GetSaleModelList(goodList, saleNo);
                    //通过开方列表模型产生批号列表信息
                    List<JXC_Good_Batch> batchList = new List<JXC_Good_Batch>();

                    // There is one batch record per grid row. Two rows with the same good and
                    // batch produce two separate records.
                    foreach (JXC_Trd_RcpList modelItem in goodList)
                    {
                        batchList.Add(GetBatchModel(modelItem));
                    }
                    // The prescription, sale header, sale lines, batches and register number are
                    // saved together by the service. Setting DialogResult afterwards closes this
                    // modal form with OK.
                    saleService.Audit(Model, mainModel, saleModelList, batchList, Global.GetInstance().RegisterNo);//销售
                    CommonUtil.ShowInformation("结账成功！");
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                // An exception at any step, including the save, is logged and shown. The form
                // stays open and DialogResult is left unchanged.
                ErrorHandler.LogError("JXC.Frm.TradeManage", "单据结账失败!", ex, true);
            }
        }

        /// <summary>
        /// 处理删除按钮
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            try
            {
                // Deletion uses the number shown in the text box, trimmed. If the number is blank,
                // the handler does nothing and gives no message.
                string msg = "将要删除单据" + this.txtRcpNo.Text.Trim() + "，是否继续？";
                string billNo = this.txtRcpNo.Text.Trim();
                if (!string.IsNullOrEmpty(billNo))
                {
                    if (CommonUtil.ShowQuestion(msg))
                    {
                        // DeleteEx removes the record by its prescription number. Closing with OK
                        // afterwards lets the calling form react to the change.
                        saleService.DeleteEx(billNo);
                        CommonUtil.ShowInformation("删除成功！");
                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "单据删除失败!", ex, true);
            }
        }

        /// <summary>
        /// 列表格式化时执行
        /// </summary>
        private void dgvRcpList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // The status column is looked up by name and checked for null first, so grids
                // without that column skip this branch. A null or false value shows as not checked
                // out.
                if (this.dgvRcpList.Columns["ChkState"] != null && this.dgvRcpList.Columns["ChkState"].Index == e.ColumnIndex)
                {
                    if (e.Value == null || !Convert.ToBoolean(e.Value))
                        e.Value = "未结账";
                    else
                        e.Value = "已结账";
                }
                else if (this.dgvRcpList.Columns[e.ColumnIndex].Name == "IsRetailUnit")
                {
                    // IsRetailUnit and MonCode are both turned into a yes or no. Only a non-null
                    // value that converts to true gives yes.
                    if (e.Value != null && Convert.ToBoolean(e.Value))
                        e.Value = "是";
                    else
                        e.Value = "否";
                }
                else if (this.dgvRcpList.Columns[e.ColumnIndex].Name == "MonCode")
                {
                    if (e.Value != null && Convert.ToBoolean(e.Value))
                        e.Value = "是";
                    else
                        e.Value = "否";
                }
                else if (this.dgvRcpList.Columns[e.ColumnIndex].DataPropertyName == "RptStatus" || this.dgvRcpList.Columns[e.ColumnIndex].DataPropertyName == "RptBeforeStatus")
                {
                    // Both report-status columns are matched by DataPropertyName, not by column
                    // name. Non-empty values are read as integers and passed to
                    // Global.GetUpLoadState for the displayed text.
                    if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                    {
                        e.Value = Global.GetUpLoadState(System.Convert.ToInt32(e.Value));
                    }
                }
                else if (this.dgvRcpList.Columns[e.ColumnIndex].DataPropertyName == "GoodType")
                {
                    if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                    {
                        // Goods type codes are converted the same way, through
                        // Global.GetGoodTypeName.
                        e.Value =  Global.GetGoodTypeName(System.Convert.ToInt32(e.Value));
                    }
                }
                
            }
            catch (Exception ex)
            {
                // A value that fails to convert is logged and shown from inside the formatting
                // event.
                ErrorHandler.LogError("JXC.Frm.TradeManage", "修改单元格值出错!", ex, true);
            }
        }

        /// <summary>
        /// 处理关闭按钮
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // The Close button is also the form's CancelButton, so Esc closes the form through the
            // same handler.
            this.Close();
        }

        /// <summary>
        /// 数据源改变后触发的事件
        /// </summary>
        private void dgvRcpList_BindingDataSourceChanged(object sender, EventArgs e)
        {
            // When the grid reports a data-source change, the lines are reloaded from the service
            // through BindGoodList.
            this.BindGoodList();
        }
        #endregion

        # region "自定义函数"

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlText(string value)
        {
            // Null becomes an empty string, and each single quote is doubled so the value can sit
            // inside a quoted SQL literal. For example, a'b becomes a''b.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// 生成上报文件
        /// </summary>
        public void BuildMonCodeFile()
        {
            try
            {
                // Nothing happens unless supervision codes are enabled. A null or empty code list
                // also skips the file and the flag update.
                if (Global.GetInstance().IsUseMonCode)
                {
                    JXC_Trd_RcpMain rcpModel = Model;
                    MainMonCodeInfo mainInfo = ConvertToMainMonModel(rcpModel);
                    List<MonCodeInfo> moncodeInfoList = ConvToMonCodeInfo(rcpModel);
                    if (moncodeInfoList != null && moncodeInfoList.Count > 0)
                    {
                        if (!trdService.BuildMonCodeFile(mainInfo, moncodeInfoList))
                        {
                            CommonUtil.ShowInformation("监管码上报文件生成失败！");
                        }
                        else
                        {
                            // Only after the file is built is IsBuildMCDFile set to true on the
                            // matching JXC_Trd_RcpMain row. A failed build shows a message and
                            // leaves the flag unchanged.
                            commonService.UpdateFieldValue("JXC_Trd_RcpMain", "IsBuildMCDFile", "true", string.Format("RcpNo='{0}'", SqlText(rcpModel.RcpNo)));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions from either service call end up here, logged and shown, so the caller
                // never sees them.
                ErrorHandler.LogError("JXC.Frm.TradeManage", "监管码上报文件生成失败！", ex, true);
            }

        }

        /// <summary>
        /// The header uses fixed event and name values. The order id is the prescription time as a
        /// time string. The actor is the globally configured one, or the record's maker name when
        /// that is empty. The action date comes from commonService.GetNow.
        /// </summary>
        public MainMonCodeInfo ConvertToMainMonModel(JXC_Trd_RcpMain model)
        {
            MainMonCodeInfo mainInfo = new MainMonCodeInfo();
            mainInfo.EventID = "StockOut";
            mainInfo.Name = "321";
            mainInfo.CorpOrderID = DataTypeConvert.datetime_to_timestring(model.MakeRcpTime);
            if (!string.IsNullOrEmpty(Global.GetInstance().Actor))
                mainInfo.Actor = Global.GetInstance().Actor;
            else
                mainInfo.Actor = model.MakerName;
            mainInfo.ActDate = DataTypeConvert.datetime_to_string(commonService.GetNow());
            return mainInfo;
        }

        public List<MonCodeInfo> ConvToMonCodeInfo(JXC_Trd_RcpMain model)
        {
            // Supervision codes are looked up by TrdNo equal to this prescription number, escaped
            // through SqlText.
            string condition = string.Format(" {0}='{1}' ", "TrdNo", SqlText(model.RcpNo));
            List<JXC_Trd_MonCode> moncodelist = trdService.GetMonCodeList(condition, "");
            if (moncodelist != null && moncodelist.Count > 0)
            {
                List<MonCodeInfo> miList = new List<MonCodeInfo>();
                foreach (JXC_Trd_MonCode mmodel in moncodelist)
                {
                    if (!string.IsNullOrEmpty(mmodel.MonCode))
                    {
                        // Rows with a blank code are skipped. Each kept code carries the client's
                        // ID-card number and ID type. If every code is blank, the result is an
                        // empty list rather than null.
                        miList.Add(new MonCodeInfo() { Code = mmodel.MonCode, CustomerID = model.ClientCard, CustomerIDType = model.IDType.ToString() });
                    }
                }
                return miList;
            }
            else
            {
                // Null is returned when no rows exist at all. BuildMonCodeFile treats null and
                // empty the same way.
                return null;
            }
        }


        /// <summary>
        /// 验证商品的库存是否允许负库存
        /// </summary>
        public bool ValidateGoodQuanty(List<JXC_Trd_RcpList> list)
        {
            //记录不允许负库存的信息
            string notStkQtyInfo = "";
            //最终要验证的信息。
            Dictionary<string, int[]> goodList = new Dictionary<string, int[]>();

            // Rows are grouped by the key GoodCode,BatchNo,GoodName. Slot 0 adds up whole-unit
            // quantities and slot 1 adds up retail-unit quantities. For example, whole 3 and
            // retail 5 for the same good and batch give [3,5], and another whole 2 makes it [5,5].
            foreach (JXC_Trd_RcpList model in list)
            {
                if (goodList.Keys.Contains(model.GoodCode+","+model.BatchNo+","+model.GoodName))
                {
                    goodList[model.GoodCode + "," + model.BatchNo + "," + model.GoodName][0] += (model.IsRetailUnit ? 0 : model.Quantity);
                    goodList[model.GoodCode + "," + model.BatchNo + "," + model.GoodName][1] += (model.IsRetailUnit ? model.Quantity : 0);
                }
                else
                {
                    goodList.Add(model.GoodCode + "," + model.BatchNo + "," + model.GoodName, new int[2] { (model.IsRetailUnit ? 0 : model.Quantity), (model.IsRetailUnit ? model.Quantity : 0) });
                }
            }

            // The service returns a text describing the groups that would go negative. An empty
            // result means every group has enough stock.
            notStkQtyInfo += trdService.ValidateGoodQuanty(goodList);
            if (!string.IsNullOrEmpty(notStkQtyInfo))
            {
                // If negative stock is not allowed, the message is shown as an error and checkout
                // is refused. Otherwise the user may choose to go on.
                if (!Global.GetInstance().CanNgtvStk)
                {
                    notStkQtyInfo = "执行此操作将出现负库存:\r\n" + notStkQtyInfo;
                    CommonUtil.ShowError(notStkQtyInfo);
                    return false;
                }
                else
                {
                    notStkQtyInfo = "执行此操作将出现负库存:\r\n" + notStkQtyInfo + "是否继续？";
                    if (!CommonUtil.ShowQuestion(notStkQtyInfo))
                    {
                        return false;

                    }
                }
            }
            // True is reached when no shortfall was reported, or when the user accepted the
            // negative stock.
            return true;
        }


        /// <summary>
        /// 绑定模型数据到窗体上
        /// </summary>
        public void BindMainModelToForm()
        {
            // A null Model is replaced by an empty one, so the controls are cleared rather than
            // causing an exception.
            JXC_Trd_RcpMain model = this.Model;
            if (model == null)
            {
                model = new JXC_Trd_RcpMain();
            }
            this.txtRcpNo.Text = model.RcpNo;//主ID
            cbIsInnerRcp.Checked = model.IsInnerRcp;
            txtHospital.Text = model.Hospital;
            cbDept.SelectedValueEX_Int = model.DeptID;
            // The department combo and the hospital text box sit at the same spot on the form. The
            // inner-recipe flag decides which pair of label and control is visible.
            cbDept.Visible = cbIsInnerRcp.Checked;
            lbDept.Visible = cbIsInnerRcp.Checked;
            lbHospital.Visible = !cbIsInnerRcp.Checked;
            txtHospital.Visible = !cbIsInnerRcp.Checked;

            this.txtClient.Text = model.Client;
            // A true ClientSex selects the second item of the sex combo; false selects the first.
            this.cbSex.SelectedIndex = model.ClientSex == true ? 1 : 0;
            // The age box allows 0 to 200. A stored age outside that range makes NumericUpDown
            // throw, which the Load handler catches.
            this.txtAge.Value = model.ClientAge;
            this.txtIdentityCard.Text = model.ClientCard;
            this.txtMakeRcpTime.Text = model.MakeRcpTime.ToString("yyyy-MM-dd HH:mm");
            this.txtNotepaperNo.Text = model.NotepaperNo;
            this.txtTotalAmt.Text = model.TotalAmt.ToString();
            this.txtPerPayAmt.Text = model.PerPayAmt.ToString();
            this.txtCashPayAmt.Text = model.CashPayAmt.ToString();
            this.txtCardPayAmt.Text = model.CardPayAmt.ToString();
            this.txtCardType.Text = model.CardType;
            this.txtCardNo.Text = model.CardNo;
            this.txtSBPayAmt.Text = model.SBPayAmt.ToString();
            this.txtRemark.Text = model.Remark;
            this.cbIsSale.Checked = model.IsSale;
            this.txtTimes.Text = model.Times.ToString();

            // Tags hold the ids of the seller, member, maker and auditor. GetSaleModelList later
            // reads the seller and member ids back from these tags.
            this.txtSeller.Tag = model.SellerID;
            this.txtSeller.Text = model.SellerName;

            // This selection works only because BindCmBox has already filled the ID-type and
            // department lists during Load.
            this.cbIDType.SelectedValueEX_Int = model.IDType;
            this.txtMember.Tag = model.MemberID;
            this.txtMember.Text = model.MemberName;
            this.txtMaker.Tag = model.MakerID;
            this.txtMaker.Text = model.MakerName;

            this.txtMakeTime.Text = model.MakeTime.ToString("yyyy-MM-dd HH:mm");
            this.txtAuditor.Tag = model.AuditorID;
            this.txtAuditor.Text = model.AuditorName;
            // DateTime.MinValue marks an unset time. Those boxes are left blank instead of showing
            // year 0001.
            if (model.FirstChkTime != DateTime.MinValue)
                this.txtFirstChkTime.Text = model.FirstChkTime.ToString("yyyy-MM-dd HH:mm");
            if (model.AdjSubmitTime != DateTime.MinValue)
                this.txtAdjSubmitTime.Text = model.AdjSubmitTime.ToString("yyyy-MM-dd HH:mm");

            // The red state label is visible only for a checked-out record.
            if (model.ChkState)
            {
                this.lbChkState.Visible = true;
                this.lbChkState.Text = "已结账";

            }
            else
            {
                this.lbChkState.Visible = false;
                this.lbChkState.Text = "未结账";
            }
        }

        /// <summary>
        /// 获取处方明细信息
        /// </summary>
        public void BindGoodList()
        {
            List<JXC_Trd_RcpList> modelList = new List<JXC_Trd_RcpList>();
            // A blank prescription number binds an empty list, so the grid shows no rows.
            if (!string.IsNullOrEmpty(this.txtRcpNo.Text.Trim()))
            {
                string sqlWhere = string.Format(" RcpNo ='{0}' ", SqlText(Model.RcpNo));
                // The sort string joins the grid's two Sort entries with a space. With the
                // designer's default {"CreateTime", null}, this gives "CreateTime ".
                modelList = saleService.GetRcpList(sqlWhere, this.dgvRcpList.Sort[0] + " " + this.dgvRcpList.Sort[1]);
            }
            this.dgvRcpList.DataSource = modelList;
        }

        /// <summary>
        /// 获取批号模型数据
        /// </summary>
        public JXC_Good_Batch GetBatchModel(JXC_Trd_RcpList model)
        {
            // Whether the line is sold in retail units decides the target fields. The quantity and
            // price go into the retail stock and retail purchase-price fields, or into the
            // whole-unit ones. Both time stamps take a single server time.
            JXC_Good_Batch batModel = new JXC_Good_Batch();
            batModel.GoodCode = model.GoodCode;
            batModel.GoodStdCode = model.GoodStdCode;
            batModel.BatchNo = model.BatchNo;
            batModel.MftDate = model.MftDate;
            batModel.UsefulDate = model.UsefulDate;
            batModel.IsRetailUnit = model.IsRetailUnit;
            if (model.IsRetailUnit)
            {
                batModel.RetailsStkQty = model.Quantity;
                batModel.NewRetailsPurcPrice = model.Price;
            }
            else
            {
                batModel.StkQty = model.Quantity;
                batModel.NewPurcPrice = model.Price;
            }
            DateTime dateNow = commonService.GetNow();
            batModel.FirstCreateTime = dateNow;
            batModel.LastMdfTime = dateNow;
            return batModel;
        }

        /// <summary>
        /// 获取销售主模型数据
        /// </summary>
        public JXC_Trd_SaleMain GetSaleMainModel(JXC_Trd_RcpMain model, string saleNo)
        {
            // The header takes its amounts, payment and integral from the prescription. The
            // operator is the logged-in user. TrdTime and OperTime share one GetNow value.
            JXC_Trd_SaleMain newModel = new JXC_Trd_SaleMain();
            newModel.SaleNo = saleNo;
            //DealType为开方售药类型。
            newModel.DealType =  4;
            DateTime dateNow = commonService.GetNow();
            newModel.TrdTime = dateNow;
            newModel.RcpNo = model.RcpNo;
            newModel.DueAmt = model.TotalAmt;
            newModel.FavorableAmt = model.FavorableAmt;
            newModel.Payment = model.Payment;
            newModel.PayType = model.PayType;
            newModel.SBPayAmt = model.SBPayAmt;
            newModel.PerPayAmt = model.PerPayAmt;
            // A null member id is stored as 0.
            newModel.MemberID = model.MemberID == null ? 0 : Convert.ToInt32(model.MemberID);
            newModel.OperID = Global.GetInstance().UserInfo.ID.Value;
            newModel.OperName = Global.GetInstance().UserInfo.UserName;
            newModel.OperTime = dateNow;
            newModel.Integral = Convert.ToSingle(model.Integral);
            return newModel;
        }

        /// <summary>
        /// 获取销售表列表数据
        /// </summary>
        public List<JXC_Trd_SaleList> GetSaleModelList(List<JXC_Trd_RcpList> rcpList, string saleNo)
        {
            JXC_B_Member memberModel = null;
            List<JXC_Trd_SaleList> saleList = new List<JXC_Trd_SaleList>();
            // Each row needs its goods base info from trdService, so a null result for an unknown
            // code would fail at the first base-info field.
            foreach (JXC_Trd_RcpList model in rcpList)
            {
                JXC_Good_BaseInfo baseInfoModel = trdService.GetBaseInfoModel(model.GoodCode);
                // The member record is fetched again on each row when the member tag is set.
                // Without a member, memberModel stays null for the price lookup.
                if (this.txtMember.Tag != null && !string.IsNullOrEmpty(this.txtMember.Tag.ToString()))
                {
                    memberModel = saleService.GetMemBerModel(Convert.ToInt32(this.txtMember.Tag));
                }
                JXC_Trd_SaleList slModel = new JXC_Trd_SaleList();
                slModel.SaleNo = saleNo;
                // Each row calls GetNow separately, so lines of one sale can carry slightly
                // different times.
                DateTime dateNow = commonService.GetNow();
                slModel.TrdTime = dateNow;
                slModel.GoodCode = model.GoodCode;
                slModel.GoodStdCode = model.GoodStdCode;
                slModel.GBCode = baseInfoModel.GbCode;
                slModel.GoodType = baseInfoModel.GoodType;
                slModel.GoodBarCode = baseInfoModel.GoodBarCode;
                slModel.GoodName = model.GoodName;
                slModel.ProductName = model.DrugName;
                slModel.Factory = model.Factory;
                slModel.DoCode = baseInfoModel.DoCode;
                slModel.DoesType = baseInfoModel.DoesType;
                slModel.Style = baseInfoModel.Style;
                slModel.BatchNo = model.BatchNo;
                // Manufacture and expiry dates are copied only when present. Otherwise the sale
                // line keeps its default value.
                if (model.MftDate.HasValue)
                {
                    slModel.MftDate = model.MftDate.Value;
                }
                if (model.UsefulDate.HasValue)
                {
                    slModel.UsefulDate = model.UsefulDate.Value;
                }
                slModel.IsImport = baseInfoModel.IsImport;
                slModel.FactoryAddr = baseInfoModel.FactoryAddr;
                slModel.DrgType = baseInfoModel.DrugType;
                slModel.ApvNo = baseInfoModel.ApvNo;
                slModel.IsRetail = model.IsRetailUnit;
                slModel.Unit = model.Unit;
                slModel.Quantity = model.Quantity;
                slModel.Price = model.Price;
                slModel.Payment = model.TotalAmt;
                slModel.CommAmt = CommonHandle.getCommAmt(baseInfoModel, model.Quantity, model.Price);
                slModel.Integral = model.Integral;
                slModel.RcpDrgType = baseInfoModel.RcpDrgType;
                slModel.SBNo = baseInfoModel.SBNo;
                slModel.YBDrgType = baseInfoModel.YBDrgType.ToString();
                slModel.RxType = baseInfoModel.RxType;
                // The seller and member ids come back from the tags set in BindMainModelToForm. A
                // null tag gives 0.
                slModel.SellerID = this.txtSeller.Tag == null ? 0 : Convert.ToInt32(this.txtSeller.Tag);
                slModel.MemberID = this.txtMember.Tag == null ? 0 : Convert.ToInt32(this.txtMember.Tag);
                slModel.DealType = 4;
                string tempPriceType = "";
                string saleType = "";
                // Only the sale type is taken from this price lookup. It depends on the base info,
                // member, quantity, time and the retail flag.
                CommonHandle.getTempPrice(baseInfoModel, memberModel, ref tempPriceType, model.Quantity, dateNow, ref saleType, model.IsRetailUnit);
                slModel.SaleType = saleType;
                slModel.OperID = Global.GetInstance().UserInfo.ID.Value;
                slModel.OperTime = dateNow;
                slModel.RptStatus = model.RptStatus;
                slModel.RptFileName = model.RptFileName;
                slModel.RcpID = model.ID;
                slModel.RptBeforeStatus = model.RptBeforeStatus;
                slModel.MonCode = model.MonCode;
                slModel.MinUnit = model.MinUnit;
                slModel.MinUnitCount = model.MinUnitCount;
                slModel.ConvertRate = model.ConvertRate;
                // Cost comes from the stored batch of the same good and batch number. The retail
                // or whole-unit purchase price is chosen to match the line's unit.
                JXC_Good_Batch batModel = trdService.GetGoodBatchModel(model.GoodCode, model.BatchNo);
                slModel.Cost = model.IsRetailUnit ? batModel.NewRetailsPurcPrice : batModel.NewPurcPrice;
                saleList.Add(slModel);
            }
            return saleList;
        }

        /// <summary>
        /// 获取库存调整单模型数据
        /// </summary>
        public JXC_Trd_StkAdjust GetAdjustModel(JXC_Trd_RcpList model)
        {
            // A null line gives null instead of an adjustment.
            if (model == null)
            {
                return null;
            }
            JXC_Trd_StkAdjust newModel = new JXC_Trd_StkAdjust();
            newModel.GoodCode = model.GoodCode;
            newModel.GoodStdCode = model.GoodStdCode;
            newModel.BatchNo = model.BatchNo;
            newModel.TrdMainID = model.RcpNo;
            newModel.TrdListID = model.ID;
            newModel.AdjTime = commonService.GetNow();
            // The adjustment is tied to the prescription number and line id, with the trade type
            // "KF".
            newModel.Trdype = "KF";

            newModel.IsRetailUnit = model.IsRetailUnit;
            // As in GetBatchModel, the quantity fills either the retail or the whole-unit
            // adjustment field.
            if (model.IsRetailUnit)
            {
                newModel.RetailStcAdjQty = model.Quantity;
            }
            else
            {
                newModel.AllStcAdjQty = model.Quantity;
            }
            return newModel;
        }
        /// <summary>
        /// 绑定几个控件中的数据
        /// </summary>
        public void BindCmBox()
        {
            // Both combos bind ComboBoxItem lists with Text shown and Value as the key.
            // Departments come from the key list, and ID types from GetIDType(0).
            ComboBoxItemService bll = new ComboBoxItemService();
            //科室
            List<ComboBoxItem> itemList = bll.GetKeyList((int)EnumKeyType.Dept, EnumKeyType.Dept.ToString());
            cbDept.DataSource = itemList;
            cbDept.DisplayMember = "Text";
            cbDept.ValueMember = "Value";

            //证件类型
            itemList = bll.GetIDType(0);
            cbIDType.DataSource = itemList;
            cbIDType.DisplayMember = "Text";
            cbIDType.ValueMember = "Value";
        }
        #endregion
    }
}
