/*
 * Shows one outpatient drug dispensing document read-only, and lets the user audit it or delete
 * it. On load the form binds the combo boxes, copies the fields of Model into the header controls,
 * queries the detail rows into the grid and, when monitoring codes are enabled, shows the code
 * panel. Flag decides which action buttons stay visible. Auditing checks stock per goods, batch
 * and name, allocates a new sale number, builds a sale header, sale lines and batch records from
 * the rows, and passes them with Model to saleService.Audit. BuildMonCodeFile turns the document's
 * stored monitoring codes into an upload file.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing.Printing;

using Evsatra.Busi.Entity;
using Evsatra.Base.DBUtility;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Common.SysCommon;
using Evsatra.Base.Utility;
using Evsatra.Common.UserDataCrl;

namespace Evsatra.Frm.TradeManage.DrugDisp
{
    public partial class frmDrugDispMain : frmEdit
    {
        public frmDrugDispMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Combo boxes are bound before BindMainModelToForm, so the values it writes into cbDept
        /// and cbIDType have lists to select from. The grid's saved column layout is restored
        /// before any rows are bound.
        /// </summary>
        private void frmRcpMain_Load(object sender, EventArgs e)
        {
            try
            {
                // The designer maximizes the form, and this caps its size at the working area of
                // the primary screen.
                this.MaximumSize = new System.Drawing.Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
                StyleSet.SetfrmEdit(this);
                StyleSet.SetDataGridView(dgvDrugDispList);
                // The layout key "frmDrugDispMain_" plus the grid name is the same key
                // btnSetColumn_Click saves under, so both places read the same column settings.
                Common.UserDataCrl.SetCol.frmSetDgvCol.RefreshCoulums(dgvDrugDispList, "frmDrugDispMain_" + dgvDrugDispList.Name, StyleSet.dgvWidth_Pop);                
                lbChkState.BackColor = StyleSet.bgColor;
                // Flag defaults to 0 when the caller never sets it, which hides both Audit and
                // Delete; 1 shows only Audit, 2 shows only Delete, and any other value leaves both
                // visible.
                if (this.Flag == 0)
                {
                    this.btnAudit.Visible = false;
                    this.btnDel.Visible = false;
                }
                else if (this.Flag == 1)
                {
                    this.btnDel.Visible = false;
                }
                else if (this.Flag == 2)
                {
                    this.btnAudit.Visible = false;
                }
                BindCmBox();

                BindMainModelToForm();
                BindGoodList();

                // Model.DrugDispNo is read directly here, so Model must be set before the form
                // loads when monitoring codes are in use; a null Model throws and ends in the
                // catch below.
                if (Global.GetInstance().IsUseMonCode)
                {
                    this.ucMonCode1.strTrdNo = Model.DrugDispNo;
                    this.ucMonCode1.BindMonCode();
                    this.ucMonCode1.Visible = true;
                }
                StyleSet.ControlEnabled(false, this);
            }
            catch (Exception err)
            {
                // A failure anywhere in loading is logged, and the form stays open with whatever
                // had been filled in up to that point.
                ErrorHandler.LogError("JXC.Frm.TradeManage", "单据初始化失败!", err, true);
            }
        }

        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog edits the columns of this grid; the layout is reloaded under the same
                // key only when the user confirms with OK.
                Common.UserDataCrl.SetCol.frmSetDgvCol dlg = new Common.UserDataCrl.SetCol.frmSetDgvCol(dgvDrugDispList);
                dlg.OuterDgvName = "frmDrugDispMain_" + dgvDrugDispList.Name;
                DialogResult result = dlg.ShowDialog();
                if (result == DialogResult.OK)
                {
                    Common.UserDataCrl.SetCol.frmSetDgvCol.RefreshCoulums(dgvDrugDispList, dlg.OuterDgvName, StyleSet.dgvWidth_Emb);                    
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "设定列出错!", ex, true);
            }
        }

        /// <summary>
        /// Audit flow: refuse an empty document, ask for confirmation, check stock, allocate a sale
        /// number, build the sale and batch entities, then hand everything to saleService.Audit in
        /// one call.
        /// </summary>
        private void btnAudit_Click(object sender, EventArgs e)
        {
            try
            {
                #region 拼接数据
                // An empty grid stops here, before the user is asked anything.
                if (dgvDrugDispList.RowCount == 0)
                {
                    CommonUtil.ShowWarning("单据上没有商品，不能审核");
                    return;
                }
                if (!CommonUtil.ShowQuestion("单据审核后不能修改(商品，批号，单位)，是否继续？")) return;

                // IsSale is set on Model before the stock check, while ChkState is set only after
                // the check passes; both flags reach saleService.Audit inside Model.
                Model.IsSale = true;

                // BindGoodList always assigns a List<JXC_Trd_DrugDispList>, so this cast matches
                // whatever the form itself bound.
                List<JXC_Trd_DrugDispList> rcpList = dgvDrugDispList.DataSource as List<JXC_Trd_DrugDispList>;

                if (ValidateGoodQuanty(rcpList))
                {
                    Model.ChkState = true;

                    // The prefix is "XS5" followed by the register number formatted with "d2", so
                    // register 3 gives "XS503". The largest existing SaleNo for that prefix in
                    // JXC_Trd_SaleMain is passed to CommonHandle.GetBillNo to derive the next
                    // number.
                    object maxBillNoObj = commonService.GetMaxBillNo("XS5" + Global.GetInstance().RegisterNo.ToString("d2"), "JXC_Trd_SaleMain", "SaleNo");
                    string saleNo = CommonHandle.GetBillNo("XS5" + Global.GetInstance().RegisterNo.ToString("d2"), maxBillNoObj.ToString());

                    JXC_Trd_SaleMain saleMainModel = GetSaleMainModel(Model, saleNo);
                    List<JXC_Trd_SaleList> saleListModel = GetSaleModelList(rcpList, saleNo);

                    //POS库存表
                    List<JXC_Good_Batch> batchList = new List<JXC_Good_Batch>();

                    // One batch record is built per detail row, so rows that share goods and batch
                    // are not merged here, unlike in ValidateGoodQuanty.
                    foreach (JXC_Trd_DrugDispList rcp in rcpList)
                    {
                        //POS库存 
                        batchList.Add(GetBatchModel(rcp));
                    }

                    //调用service方法保存
                    saleService.Audit(Model, saleMainModel, saleListModel, batchList, Global.GetInstance().RegisterNo);
                    #endregion

                    CommonUtil.ShowInformation("审核成功！");

                    // Setting DialogResult closes a modally shown form and tells the caller the
                    // document changed.
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "单据审核失败!", ex, true);
            }
        }

        /// <summary>
        /// Deletion is keyed on the document number shown in txtRcpNo; when it is blank, the click
        /// does nothing and shows no message.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            try
            {

                string rcpNo = txtRcpNo.Text.Trim();

                if (!string.IsNullOrEmpty(rcpNo))
                {

                    if (!CommonUtil.ShowQuestion("将要删除单据" + rcpNo + "，是否继续？")) return;

                    saleService.DeleteEx(rcpNo);

                    CommonUtil.ShowInformation("删除成功！");

                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "单据删除失败!", ex, true);
            }
        }

        /// <summary>
        /// Only the displayed text is replaced through e.Value; the bound entities keep their raw
        /// values.
        /// </summary>
        private void dgvRcpList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // The audit column is found by its Name, and its existence is checked first; the
                // later branches match either the Name or the DataPropertyName.
                if (dgvDrugDispList.Columns["ChkState"] != null  && dgvDrugDispList.Columns["ChkState"].Index == e.ColumnIndex)
                {
                    // A null value counts as not audited, whereas for the two yes/no columns below
                    // anything other than true shows "否".
                    if (e.Value == null || Convert.ToBoolean(e.Value) == false)
                    {
                        e.Value = "未审核";
                    }
                    else
                    {
                        e.Value = "已审核";
                    }
                }
                else if (dgvDrugDispList.Columns[e.ColumnIndex].Name == "IsRetailUnit")
                {
                    if (e.Value != null && Convert.ToBoolean(e.Value) == true)
                    {
                        e.Value = "是";
                    }
                    else
                    {
                        e.Value = "否";
                    }
                }
                else if (dgvDrugDispList.Columns[e.ColumnIndex].Name == "MonCode")
                {
                    if (e.Value != null && Convert.ToBoolean(e.Value) == true)
                    {
                        e.Value = "是";
                    }
                    else
                    {
                        e.Value = "否";
                    }
                }
                else if (dgvDrugDispList.Columns[e.ColumnIndex].DataPropertyName == "RptStatus" || dgvDrugDispList.Columns[e.ColumnIndex].DataPropertyName == "RptBeforeStatus")
                {
                    // Null or empty status values are left as they are; anything else is read as
                    // an integer code and mapped through Global.GetUpLoadState.
                    if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                    {
                        e.Value = Global.GetUpLoadState(Convert.ToInt32(e.Value));
                    }
                }
                else if (dgvDrugDispList.Columns[e.ColumnIndex].DataPropertyName == "GoodType")
                {
                    if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                    {
                        e.Value = Global.GetGoodTypeName(Convert.ToInt32(e.Value));
                    }
                }
            }
            catch (Exception ex)
            {
                // When a conversion throws, it does so before e.Value is replaced, so the cell
                // keeps its raw value and the error is logged.
                ErrorHandler.LogError("JXC.Frm.TradeManage", "修改单元格值出错!", ex, true);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dgvRcpList_BindingDataSourceChanged(object sender, EventArgs e)
        {
            BindGoodList();
        }

        #region 接口封装

        /// <summary>
        /// 生成监管码文件
        /// </summary>
        public void BuildMonCodeFile()
        {
            // Nothing is written when monitoring codes are disabled, or when the document has no
            // stored codes with a nonempty MonCode.
            try
            {
                if (Global.GetInstance().IsUseMonCode)
                {
                    JXC_Trd_DrugDispMain mainDrugDispModel = Model;
                    //设置上报表头数据
                    MainMonCodeInfo mainModel = ConvertToMainMonModel(mainDrugDispModel);

                    //设置上报表体数据,并进行相应的数据转换
                    List<MonCodeInfo> monList = ConvToMonCodeInfo(mainDrugDispModel);

                    if (monList != null && monList.Count > 0)
                    {
                        // On success the IsBuildMCDFile flag of this document is set to true, with
                        // single quotes in the number doubled for the filter; on failure only a
                        // message is shown and the flag is left unchanged.
                        if (!tradeService.BuildMonCodeFile(mainModel, monList))
                        {
                            CommonUtil.ShowInformation("监管码上报文件生成失败！");
                        }
                        else
                        {
                            //更新监管码文件生成标志
                            commonService.UpdateFieldValue("JXC_Trd_DrugDispMain", "IsBuildMCDFile", "true", string.Format("DrugDispNo='{0}'", (mainDrugDispModel.DrugDispNo ?? "").Replace("'", "''")));
                        }
                    }
                }
            }
            catch (Exception err)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "监管码上报文件生成失败！", err, true);
            }
        }

        /// <summary>
        /// 转换为上报表头数据
        /// </summary>
        public MainMonCodeInfo ConvertToMainMonModel(JXC_Trd_DrugDispMain model)
        {
            MainMonCodeInfo mainModel = new MainMonCodeInfo();
            // EventID and Name are fixed constants. CorpOrderID is the dispense time formatted by
            // datetime_to_timestring, and ActDate is the current time from commonService.
            mainModel.EventID = "StockOut";
            mainModel.Name = "321";
            mainModel.CorpOrderID = DataTypeConvert.datetime_to_timestring(model.DrugDispTime); 
            // The globally configured actor takes precedence; the document's maker name is used
            // only when that setting is empty.
            if (!string.IsNullOrEmpty(Global.GetInstance().Actor))
            {
                mainModel.Actor = Global.GetInstance().Actor;
            }
            else
            {
                mainModel.Actor = model.MakerName;
            }
            mainModel.ActDate = DataTypeConvert.datetime_to_string(commonService.GetNow());
            return mainModel;
        }

        /// <summary>
        /// 转换成上报表体数据
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public List<MonCodeInfo> ConvToMonCodeInfo(JXC_Trd_DrugDispMain model)
        {
            // Single quotes in the number are doubled, so a number O'1 produces the filter
            // TrdNo='O''1'.
            string strWhere = string.Format(" {0}='{1}' ", "TrdNo", (model.DrugDispNo ?? "").Replace("'", "''"));

            List<JXC_Trd_MonCode> codeList = tradeService.GetMonCodeList(strWhere, "");

            // A query that finds no rows returns null, while rows that all lack a MonCode return
            // an empty list; BuildMonCodeFile treats both cases the same.
            if (codeList != null && codeList.Count > 0)
            {
                List<MonCodeInfo> monList = new List<MonCodeInfo>();
                foreach (JXC_Trd_MonCode monModel in codeList)
                {
                    //抛弃无监管码数据
                    if (!string.IsNullOrEmpty(monModel.MonCode))
                    {
                        // Every code carries the same customer identity and identity type, taken
                        // from the document header.
                        monList.Add(new MonCodeInfo()
                        {
                            Code = monModel.MonCode,
                            CustomerID = model.ClientCard, //身份证明
                            CustomerIDType = model.IDType.ToString(), //身份证类型
                        });
                    }
                }
                return monList;
            }
            else return null;
        }

        #endregion

        /// <summary>
        /// 验证出库商品出现负库存情况
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public bool ValidateGoodQuanty(List<JXC_Trd_DrugDispList> list)
        {
            // The dictionary is keyed by "GoodCode,BatchNo,GoodName" and holds a two-element
            // array: [0] is the wholesale quantity and [1] is the retail quantity.
            string msg = "";

            //key 商品编码,批号,商品名称
            //value int[]  int[0]:批发；int[1]：零售 
            Dictionary<string, int[]> dic = new Dictionary<string, int[]>();

            // Rows with the same key are summed by unit. For example, a wholesale row of 2
            // followed by retail rows of 5 and 3 for one batch gives [2, 8].
            foreach (JXC_Trd_DrugDispList listModel in list)
            {
                //重复明细（商品，批号）
                if (dic.Keys.Contains(listModel.GoodCode + "," + listModel.BatchNo + "," + listModel.GoodName))
                {
                    // Each row adds its Quantity to exactly one of the two slots, chosen by
                    // IsRetailUnit; the other slot gets 0.
                    dic[listModel.GoodCode + "," + listModel.BatchNo + "," + listModel.GoodName][0] =
                        dic[listModel.GoodCode + "," + listModel.BatchNo + "," + listModel.GoodName][0] + (listModel.IsRetailUnit ? 0 : listModel.Quantity); //批发数

                    dic[listModel.GoodCode + "," + listModel.BatchNo + "," + listModel.GoodName][1] =
                        dic[listModel.GoodCode + "," + listModel.BatchNo + "," + listModel.GoodName][1] + (listModel.IsRetailUnit ? listModel.Quantity : 0); //零售数
                }
                else
                {
                    // The first row seen for a key creates its array with the same split of the
                    // quantity.
                    dic.Add(listModel.GoodCode + "," + listModel.BatchNo + "," + listModel.GoodName, new int[] { (listModel.IsRetailUnit ? 0 : listModel.Quantity), (listModel.IsRetailUnit ? listModel.Quantity : 0) });
                }
            }

            // tradeService returns the shortfall text, and an empty result means the stock covers
            // every key.
            msg += tradeService.ValidateGoodQuanty(dic);

            if (!string.IsNullOrEmpty(msg))
            {
                // If negative stock is not allowed, the check fails with an error; if it is
                // allowed, the user decides, and only a "no" answer fails the check.
                if (!Global.GetInstance().CanNgtvStk)
                {
                    msg = "执行此操作将出现负库存:\r\n" + msg;
                    CommonUtil.ShowError(msg);
                    return false;
                }
                else
                {
                    msg = "执行此操作将出现负库存:\r\n" + msg + "是否继续？";

                    if (!CommonUtil.ShowQuestion(msg))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// 将Model绑定到form
        /// </summary>
        public void BindMainModelToForm()
        {
            // A null Model is replaced by a blank entity, so every control receives that entity's
            // defaults instead of throwing.
            JXC_Trd_DrugDispMain model = this.Model;

            if (model == null) model = new JXC_Trd_DrugDispMain();

            txtRcpNo.Text = model.DrugDispNo;
            this.cbIsInnerRcp.Checked = model.IsInnerRcp;

            txtHospital.Text = model.Hospital;
            cbDept.SelectedValueEX_Int = model.DeptID;

            // Department and hospital controls sit at the same spot and are all hidden by the
            // designer; an inner prescription shows the department, any other shows the hospital.
            cbDept.Visible = this.cbIsInnerRcp.Checked;
            lbDept.Visible = this.cbIsInnerRcp.Checked;

            lbHospital.Visible = !this.cbIsInnerRcp.Checked;
            txtHospital.Visible = !this.cbIsInnerRcp.Checked;

            txtClient.Text = model.Client;

            // The designer's sex list holds 男 then 女, so true selects index 1 and false selects
            // index 0.
            cbSex.SelectedIndex = model.ClientSex ? 1 : 0;
            txtAge.Value = model.ClientAge;
            txtIdentityCard.Text = model.ClientCard;

            txtMakeRcpTime.Text = model.DrugDispTime.ToString("yyyy-MM-dd HH:mm");
            txtNotepaperNo.Text = model.NotepaperNo;

            txtTotalAmt.Text = model.TotalAmt.ToString();
            txtPerPayAmt.Text = model.PerPayAmt.ToString();
            txtCashPayAmt.Text = model.CashPayAmt.ToString();
            txtCardPayAmt.Text = model.CardPayAmt.ToString();

            txtCardType.Text = model.CardType;

            txtCardNo.Text = model.CardNo;
            txtSBPayAmt.Text = model.SBPayAmt.ToString();
            txtRemark.Text = model.Remark;

            this.cbIsSale.Checked = model.IsSale;
            txtTimes.Text = model.Times.ToString();

            // The IDs are kept in Tag so that GetSaleModelList can read the seller and member back
            // later.
            txtSeller.Tag = model.SellerID;
            txtSeller.Text = model.SellerName;


            this.cbIDType.SelectedValueEX_Int = model.IDType;

            txtMember.Tag = model.MemberID;
            txtMember.Text = model.MemberName;

            txtMaker.Tag = model.MakerID;
            txtMaker.Text = model.MakerName;
            txtMakeTime.Text = model.MakeTime.ToString("yyyy-MM-dd HH:mm");

            txtAuditor.Tag = model.AuditorID;
            txtAuditor.Text = model.AuditorName;

            // DateTime.MinValue means the step has not happened yet, and the box is then left
            // empty.
            if (model.FirstChkTime != DateTime.MinValue)
            {
                txtFirstChkTime.Text = model.FirstChkTime.ToString("yyyy-MM-dd HH:mm");
            }

            if (model.AdjSubmitTime != DateTime.MinValue)
            {
                txtAdjSubmitTime.Text = model.AdjSubmitTime.ToString("yyyy-MM-dd HH:mm");
            }

            // The red state label is shown only for an audited document.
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
        /// 将单据绑定到datagridview
        /// </summary>
        public void BindGoodList()
        {
            // Without a document number the grid is bound to an empty list and no query runs.
            List<JXC_Trd_DrugDispList> rcpList = new List<JXC_Trd_DrugDispList>();

            if (!string.IsNullOrEmpty(txtRcpNo.Text.Trim()))
            {
                // The filter uses Model.DrugDispNo, which BindMainModelToForm also copied into
                // txtRcpNo; the sort is the grid's Sort pair, which the designer initialises to
                // "CreateTime" and null.
                string strWhere = string.Format(" DrugDispNo ='{0}' ", (Model.DrugDispNo ?? "").Replace("'", "''"));

                rcpList = saleService.GetDrugDispList(strWhere, dgvDrugDispList.Sort[0] + " " + dgvDrugDispList.Sort[1]);
            }

            dgvDrugDispList.DataSource = rcpList;
        }

        /// <summary>
        /// 将发药明细包装到批次表实体
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public JXC_Good_Batch GetBatchModel(JXC_Trd_DrugDispList model)
        {
            // Copies the goods and batch identity, then puts quantity and price into either the
            // retail or the wholesale fields; the other pair keeps its default.
            JXC_Good_Batch newModel = new JXC_Good_Batch();
            newModel.GoodCode = model.GoodCode;
            newModel.GoodStdCode = model.GoodStdCode;
            newModel.BatchNo = model.BatchNo;
            newModel.MftDate = model.MftDate;
            newModel.UsefulDate = model.UsefulDate;

            newModel.IsRetailUnit = model.IsRetailUnit;

            if (model.IsRetailUnit)
            {
                newModel.RetailsStkQty = model.Quantity;
                newModel.NewRetailsPurcPrice = model.Price;
            }
            else
            {
                newModel.StkQty = model.Quantity;
                newModel.NewPurcPrice = model.Price;
            }

            // Both timestamps get the same value from one call to GetNow.
            DateTime nowDate = commonService.GetNow();

            newModel.FirstCreateTime = nowDate;
            newModel.LastMdfTime = nowDate;

            return newModel;
        }

        /// <summary>
        /// 获取销售单据主表实体
        /// </summary>
        /// <param name="model"></param>
        /// <param name="saleNo"></param>
        /// <returns></returns>
        public JXC_Trd_SaleMain GetSaleMainModel(JXC_Trd_DrugDispMain model, string saleNo)
        {
            // The header gets DealType 5, the same value the sale lines receive.
            Evsatra.Busi.Entity.JXC_Trd_SaleMain newModel = new Evsatra.Busi.Entity.JXC_Trd_SaleMain();
            newModel.SaleNo = saleNo;
            newModel.DealType = 5;

            DateTime nowDate = commonService.GetNow();

            newModel.TrdTime = nowDate;
            newModel.RcpNo = model.DrugDispNo;
            // DueAmt, Payment and PerPayAmt are all taken from TotalAmt, while the social
            // insurance amount is copied separately.
            newModel.DueAmt = model.TotalAmt;

            newModel.FavorableAmt = model.FavorableAmt;
            newModel.Payment = model.TotalAmt;
            newModel.PayType = model.PayType;
            newModel.SBPayAmt = model.SBPayAmt;

            newModel.PerPayAmt = model.TotalAmt;


            // A null MemberID becomes 0.
            newModel.MemberID = model.MemberID == null ? 0 : Convert.ToInt32(model.MemberID);
            // UserInfo.ID is read with .Value, so a user without an ID throws here.
            newModel.OperID = Global.GetInstance().UserInfo.ID.Value;
            newModel.OperName = Global.GetInstance().UserInfo.UserName;
            newModel.OperTime = nowDate;

            return newModel;
        }

        /// <summary>
        /// 根据进销存单据生成销售单据
        /// </summary>
        /// <param name="rcpList"></param>
        /// <param name="saleNo"></param>
        /// <returns></returns>
        public List<JXC_Trd_SaleList> GetSaleModelList(List<JXC_Trd_DrugDispList> rcpList, string saleNo)
        {
            // For each row this reads the goods base info and the batch from tradeService, so one
            // audit makes several lookups per row.
            Evsatra.Busi.Entity.JXC_B_Member member = null;

            List<JXC_Trd_SaleList> list = new List<Evsatra.Busi.Entity.JXC_Trd_SaleList>();
            foreach (JXC_Trd_DrugDispList rcp in rcpList)
            {
                JXC_Good_BaseInfo baseInfo = tradeService.GetBaseInfoModel(rcp.GoodCode);

                // When a member is present, the member is looked up again for every row using the
                // same Tag; when none is present, member stays null.
                if (txtMember.Tag != null && !string.IsNullOrEmpty(txtMember.Tag.ToString()))
                {
                    member = this.saleService.GetMemBerModel(Convert.ToInt32(txtMember.Tag));
                }

                Evsatra.Busi.Entity.JXC_Trd_SaleList newModel = new JXC_Trd_SaleList();
                newModel.SaleNo = saleNo;

                // The time is fetched per row, so TrdTime and OperTime can differ slightly between
                // lines of one sale.
                DateTime nowDate = commonService.GetNow();

                newModel.TrdTime = nowDate;

                newModel.GoodCode = rcp.GoodCode;
                newModel.GoodStdCode = rcp.GoodStdCode;
                newModel.GBCode = baseInfo.GbCode;
                newModel.GoodType = baseInfo.GoodType;
                newModel.GoodBarCode = baseInfo.GoodBarCode;
                newModel.GoodName = rcp.GoodName;
                newModel.ProductName = rcp.DrugName;
                newModel.Factory = rcp.Factory;
                newModel.DoCode = baseInfo.DoCode;
                newModel.DoesType = baseInfo.DoesType;
                newModel.Style = baseInfo.Style;
                newModel.BatchNo = rcp.BatchNo;
                if (rcp.MftDate != null)
                {
                    newModel.MftDate = new DateTime?(rcp.MftDate.Value);
                }
                if (rcp.UsefulDate != null)
                {
                    newModel.UsefulDate = new DateTime?(rcp.UsefulDate.Value);
                }
                newModel.IsImport = baseInfo.IsImport;
                newModel.FactoryAddr = baseInfo.FactoryAddr;

                newModel.DrgType = baseInfo.DrugType;
                newModel.ApvNo = baseInfo.ApvNo;
                newModel.IsRetail = rcp.IsRetailUnit;
                newModel.Unit = rcp.Unit;
                newModel.Quantity = rcp.Quantity;
                newModel.Price = rcp.Price;
                newModel.Payment = rcp.TotalAmt;

                // The commission amount comes from CommonHandle.getCommAmt, using the base info,
                // the quantity and the price.
                newModel.CommAmt = CommonHandle.getCommAmt(baseInfo, rcp.Quantity, rcp.Price);

                // The points equal the row total times the goods' GradeRate, so a total of 20 at a
                // rate of 0.5 gives 10.
                newModel.Integral = rcp.TotalAmt * baseInfo.GradeRate;

                newModel.RcpDrgType = baseInfo.RcpDrgType;
                newModel.SBNo = baseInfo.SBNo;

                newModel.YBDrgType = baseInfo.YBDrgType.ToString();
                newModel.RxType = baseInfo.RxType;

                // A null Tag becomes 0; the Tags are filled by BindMainModelToForm from the
                // model's IDs.
                newModel.SellerID = txtSeller.Tag == null ? 0 : Convert.ToInt32(txtSeller.Tag);
                newModel.MemberID = txtMember.Tag == null ? 0 : Convert.ToInt32(txtMember.Tag);

                newModel.DealType = 5;

                //销售类型
                string tempPrice = "";
                string saleType = "";
                // getTempPrice fills both tempPrice and saleType by ref; only saleType is kept.
                CommonHandle.getTempPrice(baseInfo, member, ref tempPrice, rcp.Quantity, nowDate, ref saleType, rcp.IsRetailUnit);
                newModel.SaleType = saleType;

                newModel.OperID = Global.GetInstance().UserInfo.ID.Value;
                newModel.OperTime = nowDate;

                newModel.RptStatus = rcp.RptStatus;
                newModel.RptFileName = rcp.RptFileName;

                newModel.RcpID = rcp.ID;
                newModel.RptBeforeStatus = rcp.RptBeforeStatus;
                newModel.MonCode = rcp.MonCode;

                newModel.MinUnit = rcp.MinUnit;
                newModel.MinUnitCount = rcp.MinUnitCount;
                newModel.ConvertRate = rcp.ConvertRate;

                JXC_Good_Batch batchModel = tradeService.GetGoodBatchModel(rcp.GoodCode, rcp.BatchNo);
                // Cost is the batch's current purchase price in the same unit as the row, retail
                // or wholesale.
                newModel.Cost = rcp.IsRetailUnit ? batchModel.NewRetailsPurcPrice : batchModel.NewPurcPrice;

                list.Add(newModel);
            }

            return list;
        }

        /// <summary>
        /// 将调整单包装到库存调整实体
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public JXC_Trd_StkAdjust GetAdjustModel(JXC_Trd_DrugDispList model)
        {
            // A null row yields null. Otherwise the adjustment carries the document number and row
            // ID, type "FY", and the quantity in either the retail or the whole field, depending
            // on IsRetailUnit.
            if (model == null) return null;

            JXC_Trd_StkAdjust newModel = new JXC_Trd_StkAdjust();

            newModel.GoodCode = model.GoodCode;
            newModel.GoodStdCode = model.GoodStdCode;
            newModel.BatchNo = model.BatchNo;
            newModel.TrdMainID = model.DrugDispNo;
            newModel.TrdListID = model.ID;
            DateTime sysDate = commonService.GetNow();
            newModel.AdjTime = sysDate;
            newModel.Trdype = "FY"; //发药
            newModel.IsRetailUnit = model.IsRetailUnit;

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
        /// 下拉框绑定
        /// </summary>
        public void BindCmBox()
        {
            // The department list is read under the key "Dept" and the identity types come from
            // GetIDType(0); both combos display Text and store Value.
            ComboBoxItemService combService = new ComboBoxItemService();

            List<Evsatra.Base.UserCrl.BaseCrl.ComboBoxItem> dataList = combService.GetKeyList(0, "Dept");
            cbDept.DataSource = dataList;

            cbDept.DisplayMember = "Text";
            cbDept.ValueMember = "Value";

            dataList = combService.GetIDType(0);
            cbIDType.DataSource = dataList;

            cbIDType.DisplayMember = "Text";
            cbIDType.ValueMember = "Value";
        }
    }
}
