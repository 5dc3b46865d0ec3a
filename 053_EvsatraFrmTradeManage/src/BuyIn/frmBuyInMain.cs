/*
 * Shows one goods receipt, held in Model, in read-only form and handles its audit, deletion,
 * payment, column setup and report preview. On Load it reads the lookup tables into hashtables,
 * hides buttons according to Flag, copies the header into text boxes and reloads the detail rows
 * from the service by receipt number; CellFormatting then turns codes in those rows into display
 * text. Audit walks the bound rows and computes a weighted cost for each one into the shared
 * costNew field, which GetBatchModel reads on the same pass. It then sends the batches and changed
 * costs to the service and may create a matching purchase order. Payment and delete act on Model
 * and then refresh the form or close it with OK.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Evsatra.Busi.Entity;
using Evsatra.Base.Utility;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Common.SysCommon;
using Evsatra.Base.DBUtility;

namespace Evsatra.Frm.TradeManage.BuyIn
{
    public partial class frmBuyInMain : Evsatra.Base.UserCrl.BaseForm.frmEdit
    {
        /// <summary>
        /// Service for the receipt itself: detail lookup, audit, delete, hidden-change log and
        /// purchase creation.
        /// </summary>
        JXC_Trd_BuyInService buyInService = new JXC_Trd_BuyInService();
        /// <summary>
        /// Service for trade data shared with other documents: supervision codes, supplier and
        /// goods base info, stock checks and purchase-order state.
        /// </summary>
        TradeService trdService = new TradeService();
        /// <summary>
        /// Used for the server time, the next bill number and single-field updates.
        /// </summary>
        CommonService commonService = new CommonService();

        /// <summary>
        /// The five hashtables stay empty until GetDic fills them on Load; CellFormatting passes
        /// them to CommonHandle.SetCellValue to turn stored codes into display text.
        /// </summary>
        System.Collections.Hashtable htUnqlfRsn = new System.Collections.Hashtable();			//不合格原因
        System.Collections.Hashtable htFaceQlty = new System.Collections.Hashtable();			//外观质量
        System.Collections.Hashtable htPackCase = new System.Collections.Hashtable();			//包装质量
        System.Collections.Hashtable htQltyCase = new System.Collections.Hashtable();			//物流质量
        System.Collections.Hashtable htVerifyRst = new System.Collections.Hashtable();		//验收结果

        /// <summary>
        /// The same report instance is reused on each preview; btnShow_Click loads the template
        /// into it again each time.
        /// </summary>
        FastReport.Report report1 = new FastReport.Report();
        /// <summary>
        /// Working value shared between btnAudit_Click and GetBatchModel. It holds the weighted
        /// cost of the row being processed, so GetBatchModel must be called for a row only after
        /// that row's cost has been computed.
        /// </summary>
        decimal costNew = 0;
        /// <summary>
        /// Cost before the current row is applied; it is compared with costNew to decide whether a
        /// cost change and log entry are written.
        /// </summary>
        decimal costOld = 0;

        /// <summary>
        /// 入库单对象
        /// </summary>
        public JXC_Trd_BuyMain Model
        {
            // Load reads Model.ChkState before anything else uses it, so the caller must set Model
            // before showing the form; a null Model ends in Load's catch block.
            get;
            set;
        }
        /// <summary>
        /// 审核标识
        /// Flag:0,修改，1：审核，2：浏览
        /// </summary>
        public int Flag
        {
            // Any value other than 0, 1 or 2 leaves both the audit and delete buttons visible.
            get;
            set;
        }
        /// <summary>
        /// Only builds the controls; data binding waits until Load, when Model and Flag have been
        /// set.
        /// </summary>
        public frmBuyInMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets up style and columns, fills the lookup tables, then binds the combo box, header and
        /// rows in that order, so the dictionaries exist before any cell is formatted.
        /// </summary>
        private void frmBuyInMain_Load(object sender, EventArgs e)
        {
            try
            {
                //设置窗体大小不超过屏幕尺寸
                this.MaximumSize = new System.Drawing.Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);

                //设置界面样式
                StyleSet.SetfrmEdit(this);
                // The column layout below is stored under the key "frmBuyInMain_dgvBuyList";
                // btnSetColumn_Click saves and reloads under the same key.
                StyleSet.SetDataGridView(dgvBuyList);

                //设置datagridview列显示
                Evsatra.Common.UserDataCrl.SetCol.frmSetDgvCol.RefreshCoulums(dgvBuyList, "frmBuyInMain_" + dgvBuyList.Name, StyleSet.dgvWidth_Pop);

                //设置审核标签的背景色
                this.lbChkState.BackColor = StyleSet.bgColor;

                // Must run before BindGoodList, because formatting the bound rows reads these
                // hashtables.
                GetDic();
                //根据审核标志构建窗体
                if (Flag == 0)
                {
                    // Flag 0: both audit and delete are hidden.
                    btnAudit.Visible = false;
                    btnDel.Visible = false;
                }
                else if (Flag == 1)//审核
                {
                    // Flag 1: delete is hidden and audit stays.
                    btnDel.Visible = false;
                }
                else if (Flag == 2)//浏览
                {
                    // Flag 2: audit is hidden and delete stays.
                    btnAudit.Visible = false;
                }
                // Payment is allowed only on audited receipts; btnPayment_Click checks the same
                // state again in case the button is reached anyway.
                if (!Model.ChkState)
                {
                    // Payment is allowed only on audited receipts, so the button is disabled for
                    // an unaudited one; btnPayment_Click checks ChkState again before opening the
                    // payment dialog.
                    btnPayment.Enabled = false;
                }

                // The bill-type list is bound before the header so the combo box already has its
                // items.
                BindCmBox();
                BindMainModelToForm();
                BindGoodList();

                //绑定监管码
                if (Global.GetInstance().IsUseMonCode)
                {
                    // The receipt number has to be set before BindMonCode, which loads the codes
                    // for that trade.
                    this.ucMonCode1.strTrdNo = Model.InStkNo;  //交易号
                    this.ucMonCode1.BindMonCode();
                    this.ucMonCode1.Visible = true;
                }
                // Called last, after every control has been filled.
                StyleSet.ControlEnabled(false, this);
            }
            catch (Exception ex)
            {
                // Any failure during setup, including a null Model, is logged and shown; the form
                // stays open with whatever had been bound so far.
                ErrorHandler.LogError("JXC.Frm.TradeManage", "入库单信息初始化失败!", ex, true);
            }
        }

        /// <summary>
        /// Opens the column editor for this grid and, on OK, reapplies the saved layout with the
        /// embedded width setting instead of the popup width that Load uses.
        /// </summary>
        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            Evsatra.Common.UserDataCrl.SetCol.frmSetDgvCol frmSetDgvCol = new Evsatra.Common.UserDataCrl.SetCol.frmSetDgvCol(dgvBuyList);
            frmSetDgvCol.OuterDgvName = "frmBuyInMain_" + dgvBuyList.Name;
            DialogResult dr = frmSetDgvCol.ShowDialog();
            if (dr == DialogResult.OK)
            {
                Evsatra.Common.UserDataCrl.SetCol.frmSetDgvCol.RefreshCoulums(dgvBuyList, frmSetDgvCol.OuterDgvName, StyleSet.dgvWidth_Emb);
            }
        }


        /// <summary>
        /// Audits the receipt. An empty grid is refused, and an already audited receipt skips all
        /// service calls but still reports success and closes with OK.
        /// </summary>
        private void btnAudit_Click(object sender, EventArgs e)
        {
            bool auditPending = false;
            try
            {
                if (dgvBuyList.RowCount==0)
                {
                    CommonUtil.ShowWarning("入库单上没有商品，不能审核");
                    return;                    
                }
                if (CommonUtil.ShowQuestion("入库单审核后不能修改(商品，批号，单位)，是否继续？"))
                {
                    //刷新界面到状态
                    if (!Model.ChkState)
                    {
                        // The flag is set before the service calls so the saved header carries the
                        // audited state. It is put back to false when the upload fails or a step
                        // throws before the audit call returns, so the same form can retry the audit.
                        Model.ChkState = true;
                        auditPending = true;
                        // Load binds a List of JXC_Trd_BuyList through BindGoodList, so this cast
                        // matches what the grid holds.
                        List<JXC_Trd_BuyList> list_buyList = dgvBuyList.DataSource as List<JXC_Trd_BuyList>;

                        List<JXC_Good_Batch> list_Batch = new List<JXC_Good_Batch>();
                        List<JXC_Good_BaseInfo> list_GoodInfo = new List<JXC_Good_BaseInfo>();

                        List<JXC_S_LogHidden> list_logHidden = new List<JXC_S_LogHidden>();
                        // Each row gets a weighted cost, a possible cost change with a log entry,
                        // and a batch record. The batch record reads costNew, so it is built after
                        // the cost of the same row.
                        foreach (JXC_Trd_BuyList buyList in list_buyList)
                        {
                            // Current stock and cost of the good, taken before this receipt is
                            // applied.
                            JXC_Good_BaseInfo goodInfoModel = buyInService.GetGoodModelByGoodCode(buyList.GoodCode);
                            if (buyList.IsRetailUnit)
                            {
                                //加权成本
                                costOld = goodInfoModel.RetailCost;
                                if (goodInfoModel.RetailCost != 0)
                                {
                                    // Weighted average over the retail stock and this row.
                                    // Example: RetailCost 2, RetailStkQty 50, Price 3, Quantity 50
                                    // gives (100 + 150) / 100 = 2.5. If RetailStkQty plus Quantity
                                    // is zero, decimal division throws and the catch below puts
                                    // ChkState back.
                                    costNew = ((goodInfoModel.RetailCost * goodInfoModel.RetailStkQty) + (buyList.Price * buyList.Quantity)) / (goodInfoModel.RetailStkQty + buyList.Quantity);
                                }
                                else
                                {
                                    // When no retail cost is stored yet, the latest retail
                                    // purchase price is used as the cost of the stock on hand.
                                    costNew = ((goodInfoModel.NewRetailPurcPrice * goodInfoModel.RetailStkQty) + (buyList.Price * buyList.Quantity)) / (goodInfoModel.RetailStkQty + buyList.Quantity);
                                }
                                // A cost update and log entry are added only when the cost
                                // actually changes; the batch record is built either way.
                                if (costNew != costOld)
                                {
                                    list_GoodInfo.Add(GetGoodModel(goodInfoModel.GoodCode, costNew, buyList.IsRetailUnit));
                                    list_logHidden.Add(AddLogHidden(Global.GetInstance().UserInfo.ID, Global.GetInstance().UserInfo.UserName, "拆零成本价", goodInfoModel.GoodCode, costOld, costNew));
                                }
                            }
                            else
                            {
                                //加权成本
                                costOld = goodInfoModel.Cost;
                                if (goodInfoModel.Cost != 0)
                                {
                                    // Whole-unit version. Example: Cost 10, StkQty 20, Price 12,
                                    // Quantity 10 gives (200 + 120) / 30 = 10.67 (rounded here).
                                    costNew = ((goodInfoModel.Cost * goodInfoModel.StkQty) + (buyList.Price * buyList.Quantity)) / (goodInfoModel.StkQty + buyList.Quantity);
                                }
                                else
                                {
                                    // With no stored cost, NewPurcPrice prices the stock on hand;
                                    // with zero stock the result is simply the row price.
                                    costNew = ((goodInfoModel.NewPurcPrice * goodInfoModel.StkQty) + (buyList.Price * buyList.Quantity)) / (goodInfoModel.StkQty + buyList.Quantity);
                                }
                                if (costNew != costOld)
                                {
                                    list_GoodInfo.Add(GetGoodModel(goodInfoModel.GoodCode, costNew, buyList.IsRetailUnit));
                                    list_logHidden.Add(AddLogHidden(Global.GetInstance().UserInfo.ID, Global.GetInstance().UserInfo.UserName, "成本价", goodInfoModel.GoodCode, costOld, costNew));
                                }
                            }

                            //加批号表数量
                            list_Batch.Add(GetBatchModel(buyList));
                        }

                        /////此单据是否来自央采
                        List<JXC_Trd_CCSDownLoad> list_ccs = buyInService.isCCSList(list_buyList);
                        // A non-null list marks the rows as coming from that source. The receipt
                        // is uploaded first, and only after a successful upload is the audit sent
                        // with the first entry's Order_Id.
                        if (list_ccs != null)
                        {
                            string ccsMessage = string.Empty;
                            if (!buyInService.UploadRecive(list_ccs, out ccsMessage))
                            {
                                // The service's message is shown and the audit is abandoned,
                                // leaving the receipt unaudited.
                                CommonUtil.ShowInformation(ccsMessage);
                                Model.ChkState = false;
                                return;
                            }
                            // Only the first entry's Order_Id is passed, so every row is assumed
                            // to belong to that one order.
                            buyInService.Audit(Model, list_Batch, list_GoodInfo, list_ccs[0].Order_Id);
                        }
                        else
                        {
                            buyInService.Audit(Model, list_Batch, list_GoodInfo);
                        }
                        // From here on the audit is saved, so failures in logging or purchase
                        // creation no longer put ChkState back.
                        auditPending = false;
                        if (list_logHidden.Count > 0)
                        {
                            // The log is written after the audit call, so a failed audit leaves no
                            // cost-change entries.
                            buyInService.AddLogHidden(list_logHidden);
                        }
                        // May show a dialog and create a purchase order when the receipt has none;
                        // see CreatPurchase.
                        CreatPurchase(Model, list_buyList);
                    }
                    CommonUtil.ShowInformation("审核成功！");
                    // Setting DialogResult closes a modal form and tells the caller to refresh.
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                if (auditPending)
                {
                    // Only unsaved audits are put back, so a retry from this form starts from the
                    // unaudited state.
                    Model.ChkState = false;
                }
                ErrorHandler.LogError("JXC.Frm.TradeManage", "入库单审核失败!", ex, true);
            }
        }

        /// <summary>
        /// 创建商品线索信息的实体对象
        /// </summary>
        /// <param name="goodcode"></param>
        /// <param name="cost"></param>
        /// <param name="isretail"></param>
        /// <returns></returns>
        public JXC_Good_BaseInfo GetGoodModel(string goodcode, decimal cost, bool isretail)
        {

            // Builds a partial record holding only the code, the single cost field that changed
            // and the unit flag. Whatever consumes it relies on IsCanRetail to know which of Cost
            // and RetailCost is meaningful.
            JXC_Good_BaseInfo model = new JXC_Good_BaseInfo();

            model.GoodCode = goodcode;
            if (!isretail)
            {
                model.Cost = cost;
            }
            else
            {
                model.RetailCost = cost;
            }
            // IsCanRetail carries the retail-unit flag of the receipt row, not the good's own
            // setting.
            model.IsCanRetail = isretail;
            return model;
        }

       

        /// <summary>
        /// 创建修改记录的日志
        /// </summary>
        /// <param name="operId"></param>
        /// <param name="operName"></param>
        /// <param name="priceType"></param>
        /// <param name="GoodCode"></param>
        /// <param name="Qprice"></param>
        /// <param name="Hprice"></param>
        /// <returns></returns>
        private JXC_S_LogHidden AddLogHidden(int? operId, string operName, string priceType, string GoodCode, decimal Qprice, decimal Hprice)
        {
            // Builds one log row for a cost change with its own GUID and the current local time.
            JXC_S_LogHidden model = new JXC_S_LogHidden();
            model.ID = CommonUtil.CreateGUID();
            // A null operator id is boxed to a null object, and Convert.ToInt32 returns 0 for it.
            model.OperID = System.Convert.ToInt32(operId);
            model.OperName = operName;

            model.OperTime = DateTime.Now;
            model.OperType = "SPCHBJ";
            // RecordID is a new GUID, not the id of the good or the receipt; the good code is kept
            // only in Remark.
            model.RecordID = CommonUtil.CreateGUID();
            // Example: good G01, type "成本价", 10 → 10.67 gives a remark naming G01 with both
            // prices.
            model.Remark = string.Format("修改商品[{0}],原{1}:{2},修改后价格:{3}!", GoodCode, priceType, Qprice, Hprice);

            return model;

        }

        /// <summary>
        /// 转义SQL条件中的单引号
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal, for
            // example O'Neil becomes O''Neil; null is returned as null.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 生成监管码上报文件
        /// </summary>
        public void BuildMonCodeFile()
        {
            //生成监管码文件
            try
            {
                // Does nothing when supervision codes are turned off in the global settings.
                if (Global.GetInstance().IsUseMonCode)
                {
                    JXC_Trd_BuyMain model = this.Model;
                    // Can return null when the supplier has no supervision code, and that null is
                    // passed on to the service unchanged.
                    MainMonCodeInfo MMCInfomain = ConvertToMainMonModel(model);
                    List<MonCodeInfo> list_Monlist = ConvToMonCodeInfo(model);
                    // Both null and an empty list stop here, so no file is built and the flag is
                    // not set.
                    if (list_Monlist == null || list_Monlist.Count <= 0)
                        return;

                    //生成xml文件
                    if (!trdService.BuildMonCodeFile(MMCInfomain, list_Monlist))
                    {
                        CommonUtil.ShowInformation("监管码上报文件生成失败！");
                    }
                    else
                    {
                        // The receipt is marked as having a report file only after the service
                        // reports success.
                        commonService.UpdateFieldValue("JXC_Trd_BuyMain", "IsBuildMCDFile", "true", string.Format("InStkNo='{0}'", EscapeSql(model.InStkNo)));
                    }

                }
            }
            catch (Exception ex)
            {

                ErrorHandler.LogError("JXC.Frm.TradeManage", "监管码上报文件生成失败！", ex, true);
            }
        }

        /// <summary>
        /// 转换
        /// </summary>
        public MainMonCodeInfo ConvertToMainMonModel(JXC_Trd_BuyMain model)
        {
            // Fills the stock-in event header. The order id is the arrival time as a time string,
            // and the actor is the global actor if set, otherwise the receipt's maker.
            MainMonCodeInfo entity = new MainMonCodeInfo();
            entity.EventID = "StockIn";
            entity.Name = "102";
            entity.CorpOrderID = DataTypeConvert.datetime_to_timestring(model.GoodArrTime);
            if (!string.IsNullOrEmpty(Global.GetInstance().Actor))
            {
                entity.Actor = Global.GetInstance().Actor;
            }
            else
            {
                entity.Actor = model.MakerName;
            }

            // Server time is used here rather than local time.
            entity.ActDate = DataTypeConvert.datetime_to_string(commonService.GetNow());
            JXC_B_Seller corp = trdService.GetCorpModel(model.SupplierID);
            // The header is returned only when the supplier exists and has a supervision code;
            // otherwise the result is null.
            if (corp != null && !string.IsNullOrEmpty(corp.CorpMonCode))
            {
                entity.FromCorpID = corp.CorpMonCode;
                return entity;
            }
            return null;
        }

        /// <summary>
        /// 转换
        /// </summary>
        public List<MonCodeInfo> ConvToMonCodeInfo(JXC_Trd_BuyMain model)
        {
            // Looks up all supervision codes recorded under this receipt number.
            string str_where = string.Format(" {0}='{1}' ", "TrdNo", EscapeSql(model.InStkNo));
            List<JXC_Trd_MonCode> list = trdService.GetMonCodeList(str_where, "");
            if (list != null && list.Count > 0)
            {
                List<MonCodeInfo> MCList = new List<MonCodeInfo>();
                foreach (JXC_Trd_MonCode temp in list)
                {
                    // Blank codes are skipped, so the result can be an empty list even when rows
                    // exist.
                    if (!string.IsNullOrEmpty(temp.MonCode))
                    {
                        MCList.Add(new MonCodeInfo() { Code = temp.MonCode, UpperCorpOrderID = "" });
                    }
                }
                return MCList;
            }
            // Null means there are no rows at all for this receipt.
            return null;
        }

        /// <summary>
        /// Deletes the receipt shown in the number box after confirmation; an empty number does
        /// nothing.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            try
            {
                string InStkNo = txtInStkNo.Text.Trim();
                if (!string.IsNullOrEmpty(InStkNo))
                {
                    if (CommonUtil.ShowQuestion("将要删除单据" + InStkNo + "，是否继续？"))
                    {
                        // A receipt tied to a purchase order first resets that order's state to
                        // false, before the delete runs.
                        if (!string.IsNullOrEmpty(Model.OrdNo))
                        {
                            trdService.UpdatePurMainState(Model.OrdNo, false);
                        }
                        List<JXC_Trd_BuyList> list_buyList = dgvBuyList.DataSource as List<JXC_Trd_BuyList>;

                        // Rows that match the other source are deleted together with that order
                        // id, the first entry's Order_Id, just as in the audit.
                        List<JXC_Trd_CCSDownLoad> list_ccs = buyInService.isCCSList(list_buyList);
                        if (list_ccs != null)
                        {
                            buyInService.DeleteEx(InStkNo, list_ccs[0].Order_Id);
                        }
                        else
                        {
                            buyInService.DeleteEx(InStkNo);
                        }

                        CommonUtil.ShowInformation("删除成功！");
                        // Closes the modal form with OK so the caller reloads its list.
                        this.DialogResult = DialogResult.OK;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "入库单审核失败!", ex, true);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs for every cell painted. Each branch replaces the raw value with display text and
        /// returns, so only one mapping applies to a cell.
        /// </summary>
        private void dgvBuyList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The State column is found by column name; the other branches below match on
            // DataPropertyName.
            if (dgvBuyList.Columns["State"] != null && dgvBuyList.Columns["State"].Index == e.ColumnIndex)
            {
                // Null or false shows "未审核", true shows "已审核".
                if (e.Value == null || !Convert.ToBoolean(e.Value))
                {
                    e.Value = "未审核";
                }
                else
                {
                    e.Value = "已审核";
                }
                return;
            }
            //判断是否拆零单位
            if (dgvBuyList.Columns[e.ColumnIndex].DataPropertyName == "IsRetailUnit")
            {
                // Null counts as no, so a missing flag shows "否".
                if (e.Value != null && Convert.ToBoolean(e.Value))
                {
                    e.Value = "是";
                }
                else
                {
                    e.Value = "否";
                }
                return;                            
            }

            if (dgvBuyList.Columns[e.ColumnIndex].DataPropertyName == "MonCode")
            {
                // The bound value is read as a boolean; null or false shows "否".
                if (e.Value != null && Convert.ToBoolean(e.Value))
                {
                    e.Value = "是";
                }
                else
                {
                    e.Value = "否";
                }
                return;
            }else if (dgvBuyList.Columns[e.ColumnIndex].DataPropertyName == "RptStatus" || dgvBuyList.Columns[e.ColumnIndex].DataPropertyName == "RptBeforeStatus")
            {
                // Null or empty values are left as they are; otherwise the integer code is turned
                // into an upload-state name.
                if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                {
                    e.Value = Global.GetUpLoadState(Convert.ToInt32(e.Value));
                }
                return;
            }
            else if (dgvBuyList.Columns[e.ColumnIndex].DataPropertyName == "GoodType")
            {
                // Same rule as above, but the code becomes a goods-type name.
                if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                {
                    e.Value = Global.GetGoodTypeName(Convert.ToInt32(e.Value));
                }
                return;
            }
            else if (dgvBuyList.Columns[e.ColumnIndex].DataPropertyName == "QltyCase")
            {
                // The dictionary columns use the tables filled by GetDic; if GetDic has not run,
                // the tables are empty when passed.
                CommonHandle.SetCellValue(e, htQltyCase);
                return;
            }
            else if (dgvBuyList.Columns[e.ColumnIndex].DataPropertyName == "PackCase")
            {
                CommonHandle.SetCellValue(e, htPackCase);
                return;
            }
            else if (dgvBuyList.Columns[e.ColumnIndex].DataPropertyName == "UnqlfRsn")
            {
                CommonHandle.SetCellValue(e, htUnqlfRsn);
                return;
            }
            else if (dgvBuyList.Columns[e.ColumnIndex].DataPropertyName == "FaceQlty")
            {
                CommonHandle.SetCellValue(e, htFaceQlty);
                return;
            }
            else if (dgvBuyList.Columns[e.ColumnIndex].DataPropertyName == "VerifyRst")
            {
                CommonHandle.SetCellValue(e, htVerifyRst);
                return;
            }
           
        }
        /// <summary>
        /// Fills the five lookup hashtables; each list is fetched with -1 as the first argument.
        /// </summary>
        public void GetDic()
        {
            ComboBoxItemService cbService = new ComboBoxItemService();
            List<ComboBoxItem> list;

            list = cbService.GetKeyList(-1, "QltyCase");		//物流质量
            CommonHandle.FillHashTable(list, htQltyCase);

            list = cbService.GetKeyList(-1, "PackCase");		//包装标识
            CommonHandle.FillHashTable(list, htPackCase);

            list = cbService.GetKeyList(-1, "UnqlfRsn");		//不合格原因
            CommonHandle.FillHashTable(list, htUnqlfRsn);

            // The key is "FaceCase", and its entries go into the FaceQlty table that the FaceQlty
            // column uses.
            list = cbService.GetKeyList(-1, "FaceCase");		//外观质量
            CommonHandle.FillHashTable(list, htFaceQlty);

            list = cbService.GetKeyList(-1, "VerifyRst");		//验收结果
            CommonHandle.FillHashTable(list, htVerifyRst);           
        }

        /// <summary>
        /// Reloads the rows from the service whenever the grid raises this event.
        /// </summary>
        private void dgvBuyList_BindingDataSourceChanged(object sender, EventArgs e)
        {
            BindGoodList();
        }

        /// <summary>
        /// Opens the payment dialog for the outstanding amount. Only an audited receipt with
        /// WaitPayAmt above zero gets the dialog; otherwise a warning explains which condition
        /// failed.
        /// </summary>
        private void btnPayment_Click(object sender, EventArgs e)
        {
            try
            {                                
                Evsatra.Common.UserDataCrl.Paymentrecords.frmPaymentrecordsEdit fm = new Evsatra.Common.UserDataCrl.Paymentrecords.frmPaymentrecordsEdit();
                fm.WaitPayAmt = Model.WaitPayAmt;
                fm.SourceNo = Model.InStkNo;
                fm.Flag = 0;
                // The zero check comes first, so an unaudited receipt with nothing due gets the
                // "nothing to pay" warning.
                if (Model.WaitPayAmt>0 && Model.ChkState==true)
                {
                    fm.ShowDialog();
                    if (fm.DialogResult == DialogResult.OK)
                    {
                        // Example: WaitPayAmt 500 and a payment of 200 gives Payment up by 200 and
                        // WaitPayAmt 300. Only the in-memory Model and the text boxes are updated
                        // here.
                        Model.Payment = Model.Payment + fm.Model.PaymentAmount;
                        Model.WaitPayAmt = Model.WaitPayAmt - fm.Model.PaymentAmount;
                        BindMainModelToForm();
                    }
                }
                else if (Model.WaitPayAmt <=0)
                {

                    CommonUtil.ShowWarning("该单据没有待付金额，无需付款！");
                }
                else if (Model.ChkState==false)
                {

                    CommonUtil.ShowWarning("该单据尚未审核，不能付款！");
                }
            }
            catch (Exception ex)
            {

                ErrorHandler.LogError("JXC.Frm.TradeManage", "付款界面加载失败！", ex, true);
            }
        }

        private void btnPaymentDetails_Click(object sender, EventArgs e)
        {
            try
            {
                // Lists the payments recorded against this receipt number.
                Evsatra.Common.UserDataCrl.Paymentrecords.frmPaymentrecords fm = new Evsatra.Common.UserDataCrl.Paymentrecords.frmPaymentrecords();
                fm.SourceNum = Model.InStkNo;
                fm.Flag = 0;
                fm.ShowDialog();
            }
            catch (Exception ex)
            {

                ErrorHandler.LogError("JXC.Frm.TradeManage", "付款明细加载失败！", ex, true);
            }
        }

        /// <summary>
        /// 判断当前入库商品库存是否正确扣除
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public bool ValidateGoodQuanty(List<JXC_Trd_BuyList> list)
        {
            // Adds up quantities per good, batch and name, then lets the service report any line
            // that would drive stock negative.
            string wrong_msg = "";
            //1. 检查入库单中是否有相同的商品批号的记录，并且数量大于可用库存，如果有给出提示信息
            // goodcode,batchno,goodname
            //Quantity,//整件数量
            Dictionary<string, int[]> checkList = new Dictionary<string, int[]>();

            foreach (JXC_Trd_BuyList model in list)
            {
                // The key is "GoodCode,BatchNo,GoodName"; slot 0 holds whole-unit quantity and
                // slot 1 retail quantity. Example: rows of 5 whole and 3 retail for the same batch
                // give [5, 3].
                if (checkList.Keys.Contains(model.GoodCode + "," + model.BatchNo + "," + model.GoodName))
                {
                    checkList[model.GoodCode + "," + model.BatchNo + "," + model.GoodName][0] += model.IsRetailUnit ? 0 : model.Quantity;
                    checkList[model.GoodCode + "," + model.BatchNo + "," + model.GoodName][1] += model.IsRetailUnit ? model.Quantity : 0;
                }
                else
                {
                    checkList.Add(model.GoodCode + "," + model.BatchNo + "," + model.GoodName, new int[] { (model.IsRetailUnit ? 0 : model.Quantity), (model.IsRetailUnit ? model.Quantity : 0) });
                }
            }

            // An empty message from the service means every line has enough stock.
            wrong_msg += trdService.ValidateGoodQuanty(checkList);

            if (!string.IsNullOrEmpty(wrong_msg))
            {
                // If negative stock is not allowed this is a hard stop; otherwise the user may
                // confirm and go on.
                if (!Global.GetInstance().CanNgtvStk)
                {
                    wrong_msg = "执行此操作将出现负库存:\r\n" + wrong_msg;
                    CommonUtil.ShowError(wrong_msg);
                    return false;
                }
                else
                {
                    wrong_msg = "执行此操作将出现负库存:\r\n" + wrong_msg + "是否继续？";

                    if (!CommonUtil.ShowQuestion(wrong_msg))
                    {
                        return false;
                    }                  
                }
            }
            // True means either no shortage or the user accepted negative stock.
            return true;
        }

        /// <summary>
        /// 界面对象绑定Model对象
        /// </summary>
        public void BindMainModelToForm()
        {
            // A null Model is shown as a blank receipt instead of throwing.
            JXC_Trd_BuyMain model = this.Model;

            if (model == null)
            {
                model = new JXC_Trd_BuyMain();
            }

            txtInStkNo.Text = model.InStkNo;
            // Arrival times not later than the picker's minimum (1900-01-01) are skipped, and the
            // picker keeps its current value.
            if (model.GoodArrTime != null && model.GoodArrTime > dateGoodArrTime.MinDate)
            {
                dateGoodArrTime.Value = Convert.ToDateTime(model.GoodArrTime);
            }
            txtOrdNo.Text = model.OrdNo;
            txtInvoiceNo.Text = model.InvoiceNo;
            // The id fields go into Tag and the names into Text, so each box carries both.
            txtSupplier.Tag = model.SupplierID;
            txtSupplier.Text = model.SupplierName;
            txtTotalAmt.Text = model.TotalAmt.ToString();
            txtInspector.Tag = model.InspectorID;
            txtInspector.Text = model.InspectorName;
            txtOper.Tag = model.OperID;
            txtOper.Text = model.OperName;
            txtRePsn.Tag = model.RePsnID;
            txtRePsn.Text = model.RePsnName;
            txtRemark.Text = model.Remark;
            txtUpStreamNo.Text = model.UpStreamNo;
            
            txtBillFileNo.Text = model.BillFileNo;

            txtAccountPaid.Text = model.Payment.ToString();
            txtObligation.Text = model.WaitPayAmt.ToString();
            //审核状态控制界面
            if (model.ChkState == true)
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
        /// 绑定商品list到明细DataGridView中
        /// </summary>
        public void BindGoodList()
        {
            // With no receipt number the grid gets an empty list, never null.
            List<JXC_Trd_BuyList> list = new List<JXC_Trd_BuyList>();
            if (!string.IsNullOrEmpty(txtInStkNo.Text.Trim()))
            {
                // The text box only decides whether to query; the number used in the filter comes
                // from Model.
                string strWhere = string.Format(" InStkNo ='{0}' ", EscapeSql(Model.InStkNo));

                // The designer's Sort is {"CreateTime", ""}, which gives the order clause
                // "CreateTime ".
                list = buyInService.GetBuyList(strWhere, dgvBuyList.Sort[0] + " " + this.dgvBuyList.Sort[1]);
            }
            dgvBuyList.DataSource = list;
        }

        /// <summary>
        /// 绑定控件数据源
        /// </summary>
        public void BindCmBox()
        {
            ComboBoxItemService com = new ComboBoxItemService();
            // The combo box is disabled in the designer and only shows the stored type.
            List<ComboBoxItem> list = com.GetKeyList(0, "BillType");//零售单据类型
            cbBillType.DataSource = list;
            cbBillType.DisplayMember = "Text";
            cbBillType.ValueMember = "Value";
        }
        /// <summary>
        /// Builds a batch record for one row, with dates from the row and date precision from the
        /// good's base info when it exists.
        /// </summary>
        public JXC_Good_Batch GetBatchModel(JXC_Trd_BuyList model)
        {
            JXC_Good_Batch batch = new JXC_Good_Batch();
            batch.GoodCode = model.GoodCode;
            batch.GoodStdCode = model.GoodStdCode;
            batch.BatchNo = model.BatchNo;
            batch.MftDate = model.MftDate;
            batch.UsefulDate = model.UsefulDate;
            batch.MftDateEx = model.MftDateEx;
            batch.UsefulDateEx = model.UsefulDateEx;

            JXC_Good_BaseInfo bm = trdService.GetBaseInfoModel(batch.GoodCode);
            if (bm != null)
            {
                batch.MftDateAccuracy = bm.MftDateAccuracy;
                batch.ValidPeriodAccuracy = bm.ValidPeriodAccuracy;                
            }
            // Only one set of quantity, price and cost fields is filled, chosen by the unit flag.
            // The quantity is QlfQty, not Quantity.
            batch.IsRetailUnit = model.IsRetailUnit;
            //加权成本
            if (model.IsRetailUnit)
            {
                batch.RetailsStkQty = model.QlfQty;
                batch.NewRetailsPurcPrice = model.Price;
                // costNew is the value just computed for this row in btnAudit_Click; called on its
                // own, this reads whatever that field last held.
                batch.RetailCost = costNew;
            }
            else
            {

                batch.StkQty = model.QlfQty;
                batch.NewPurcPrice = model.Price;
                batch.Cost = costNew;
            }
            // One server time is used for both timestamps so they match exactly.
            DateTime _now = commonService.GetNow();
            batch.FirstCreateTime = _now;
            batch.LastMdfTime = _now;
            return batch;
        }

        /// <summary>
        /// Builds a stock-adjust record for one row; a null row gives null.
        /// </summary>
        public JXC_Trd_StkAdjust GetAdjustModel(JXC_Trd_BuyList model)
        {
            if (model == null)
            {
                return null;
            }
            else
            {
                JXC_Trd_StkAdjust entity = new JXC_Trd_StkAdjust();
                entity.GoodCode = model.GoodCode;
                entity.GoodStdCode = model.GoodStdCode;
                entity.BatchNo = model.BatchNo;
                // TrdMainID holds the receipt number and TrdListID the row id, linking the
                // adjustment back to this receipt.
                entity.TrdMainID = model.InStkNo;

                entity.TrdListID = model.ID;
                entity.AdjTime = commonService.GetNow();
                entity.Trdype = "GJ";

                entity.IsRetailUnit = model.IsRetailUnit;
                // As in GetBatchModel, QlfQty goes into either the retail field or the whole-unit
                // field.
                if (model.IsRetailUnit)
                {
                    entity.RetailStcAdjQty = model.QlfQty;
                }
                else
                {
                    entity.AllStcAdjQty = model.QlfQty;
                }

                return entity;
            }

        }


        #region 创建采购单
        /// <summary>
        /// 创建采购单
        /// </summary>
        public void CreatPurchase(JXC_Trd_BuyMain buyMain, List<JXC_Trd_BuyList> buyList)
        {
            // Runs only when the global option is on and the receipt has no purchase order number
            // yet, so a receipt already linked to an order never creates a second one.
            if (Global.GetInstance().ShowCreatePur && string.IsNullOrEmpty(buyMain.OrdNo))
            {
                frmPurchaseTimeCheck timeChecker = new frmPurchaseTimeCheck();
                // Cancelling the date dialog skips creation without any message.
                if (timeChecker.ShowDialog() == DialogResult.OK)
                {
                    JXC_Trd_PurchaseMain main = new JXC_Trd_PurchaseMain();

                    main.PurNo = GetPurNo(timeChecker.purchaseTime);
                    main.PurTime = timeChecker.purchaseTime;
                    // Set to one day before arrival. GoodArrTime.Value throws when the arrival
                    // time is null; when called from the audit, that is logged after the audit is
                    // already saved.
                    main.FirstChkTime = buyMain.GoodArrTime.Value.AddDays(-1);
                    main.ChkState = true;
                    main.MakerName = Global.GetInstance().UserInfo.LoginName;
                    main.MakerID = Convert.ToInt32(Global.GetInstance().UserInfo.ID);
                    // Falls back to the current user when the receipt's operator id is null or 0;
                    // the name falls back the same way when empty.
                    main.PurManID = Convert.ToInt32(buyMain.OperID == null || buyMain.OperID == 0 ? Global.GetInstance().UserInfo.ID : buyMain.OperID);
                    main.PurManName = string.IsNullOrEmpty(buyMain.OperName) ? Global.GetInstance().UserInfo.LoginName : buyMain.OperName;
                    main.AuditorID = Convert.ToInt32(Global.GetInstance().UserInfo.ID);
                    main.AuditorName = Global.GetInstance().UserInfo.LoginName;
                    main.TotalAmt = buyMain.TotalAmt;
                    main.SupplierID = buyMain.SupplierID;
                    main.SupplierName = buyMain.SupplierName;
                    main.State = true;//采购单状态


                    List<JXC_Trd_PurchaseList> list = new List<JXC_Trd_PurchaseList>();
                    foreach (JXC_Trd_BuyList buyitem in buyList)
                    {
                        // Each receipt row becomes one purchase row carrying the same number,
                        // time, quantity and price. The product name comes from DrugName.
                        list.Add(new JXC_Trd_PurchaseList
                        {
                            PurNo = main.PurNo,
                            PurTime = timeChecker.purchaseTime,
                            GoodCode = buyitem.GoodCode,
                            GoodStdCode = buyitem.GoodStdCode,
                            Style = buyitem.Style,
                            GoodType = buyitem.GoodType,
                            GoodName = buyitem.GoodName,
                            Factory = buyitem.Factory,
                            Quantity = buyitem.Quantity,
                            Unit = buyitem.Unit,
                            IsRetailUnit = buyitem.IsRetailUnit,
                            Price = buyitem.Price,
                            TotalAmt = buyitem.TotalAmt,
                            ProductName = buyitem.DrugName,

                            CreateTime = main.PurTime,
                            SupplierID = buyitem.SupplierID,
                            SupplierName = buyitem.SupplierName,
                            DoesType = buyitem.DoesType,
                            ApvNo = buyitem.ApvNo,
                            FactoryAddr = buyitem.FactoryAddr
                        });


                    }


                    // The receipt is passed along so the service can link the new order to it.
                    bool result = buyInService.CreatePurchase(main, list, buyMain);
                    if (result)
                    {
                        CommonUtil.ShowInformation("反向生成采购订单成功！");
                    }
                    else
                    {
                        CommonUtil.ShowWarning("反向生成采购订单失败！");
                    }
                }
            }
        }

        #endregion

        #region 根据日期获取采购单号

        /// <summary>
        /// 设置采购单号
        /// </summary>
        /// <param name="purchaseTime"></param>
        /// <returns></returns>
        public string GetPurNo(DateTime purchaseTime)
        {
            /*
             * 日期+CG+当前所有单据中最大的一个单据的流水号
             */

            object MaxBillNo = commonService.GetMaxBillNo("CG" + Global.GetInstance().RegisterNo.ToString("D2")
                , "JXC_Trd_PurchaseMain", "PurNo", purchaseTime);
            // The prefix is "CG" plus the register number as two digits, for example 3 gives
            // "CG03". It is passed with the current maximum number and the date to build the next
            // one.
            return CommonHandle.GetBillNo("CG" + Global.GetInstance().RegisterNo.ToString("D2"), MaxBillNo.ToString(), purchaseTime);

        }
        #endregion

        /// <summary>
        /// 预览报表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnShow_Click(object sender, EventArgs e)
        {
            // Builds the preview from the template next to the executable and registers one header
            // and the rows under names matching their entity types.
            try
            {
                string filePath = Application.StartupPath + "\\FstRptTemplate\\UcBuyInMain.frx";
                // A missing template shows a warning and stops before the report is touched.
                if (!System.IO.File.Exists(filePath))
                {
                    CommonUtil.ShowWarning("报表文件不存在！");
                    return;
                }

                report1.Load(filePath);


                List<JXC_Trd_BuyMain> mlist = new List<JXC_Trd_BuyMain>();
                mlist.Add(Model);
                List<JXC_Trd_BuyList> dlist = new List<JXC_Trd_BuyList>();
                // Rows are read again from the service, not taken from the grid, so the preview
                // shows stored data in the grid's sort order.
                if (!string.IsNullOrEmpty(txtInStkNo.Text.Trim()))
                {
                    string strWhere = string.Format(" InStkNo ='{0}' ", EscapeSql(Model.InStkNo));

                    dlist = buyInService.GetBuyList(strWhere, dgvBuyList.Sort[0] + " " + this.dgvBuyList.Sort[1]);
                }
                report1.RegisterData(mlist, "JXC_Trd_BuyMain");
                report1.RegisterData(dlist, "JXC_Trd_BuyList");

                // Show opens the preview with the data registered above.
                report1.Show();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "预览购进入库单据失败", ex, true);
            }
        }
    }
}
