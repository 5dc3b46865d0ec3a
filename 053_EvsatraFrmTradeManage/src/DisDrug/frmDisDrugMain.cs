/*
 * Shows one transfer-out bill read-only and lets the user audit or delete it, depending on the
 * mode the caller sets. The caller fills Model and Flag before showing the form. On load, the form
 * binds the lookup lists, the bill header and the goods lines, then disables editing. Audit checks
 * batch stock, builds a sale bill with its lines and one batch record per goods line, and hands
 * them to the service in one call. Helper methods turn the bill into supervision-code records and
 * stock-adjust records for other callers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Common.UserDataCrl.UcMonCode;

using Evsatra.Common.UserDataCrl.SetCol;

namespace Evsatra.Frm.TradeManage.DisDrug
{
    public partial class frmDisDrugMain : Evsatra.Base.UserCrl.BaseForm.frmEdit
    {
        /// <summary>
        /// The bill being shown. Load, Audit and the supervision-code helpers all read it. It must
        /// be set before the form loads; BindMainModelToForm falls back to a blank bill when it is
        /// null.
        /// </summary>
        public JXC_Trd_DisDrugMain Model { get; set; }
        /// <summary>
        /// Screen mode, read only once in Load. 0 is view only, 1 allows audit and 2 allows delete.
        /// Any other value leaves both buttons visible.
        /// </summary>
        public int Flag { get; set; }

        /// <summary>
        /// Service for the transfer bill and its lines. It also supplies the audit and delete calls
        /// and lookups of existing sale records.
        /// </summary>
        private JXC_Trd_DisDrugService rtnService = new JXC_Trd_DisDrugService();
        /// <summary>
        /// Supplies the current time, the next bill number and single-field updates.
        /// </summary>
        private CommonService commonService = new CommonService();
        /// <summary>
        /// Supplies goods base info, batches, stock checks and supervision-code data.
        /// </summary>
        private TradeService trdService = new TradeService();

        public frmDisDrugMain()
        {
            InitializeComponent();
        }

        private void frmRtnMain_Load(object sender, EventArgs e)
        {
            try
            {
                // Caps the maximized form to the primary screen's working area, so the form's size
                // stays within the primary screen's working area.
                MaximumSize = new Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
                StyleSet.SetfrmEdit(this);

                StyleSet.SetDataGridView(this.dgvDisDrugList);

                this.lbChkState.BackColor = StyleSet.bgColor;

                // Applies the saved column layout stored under the key
                // "frmDisDrugMain_dgvDisDrugList". btnSetColumn_Click saves under the same key, so
                // column changes persist across openings.
                frmSetDgvCol.RefreshCoulums(this.dgvDisDrugList, "frmDisDrugMain_" + this.dgvDisDrugList.Name, StyleSet.dgvWidth_Pop);

                // Flag 0 hides both action buttons, 1 hides Delete and 2 hides Audit. Both buttons
                // share one position in the bottom bar, so modes 1 and 2 show just one of them.
                switch (Flag)
                {
                    case 0:
                        btnAudit.Visible = false;
                        btnDel.Visible = false;
                        break;
                    case 1:
                        btnDel.Visible = false;
                        break;
                    case 2:
                        btnAudit.Visible = false;
                        break;
                }
                // Order matters. The combo lists are bound before the header values are set into
                // them. The header fills txtDisDrugNo, which BindGoodList checks before it queries
                // any lines.
                BindCmBox();
                BindMainModelToForm();
                BindGoodList();

                // The supervision-code panel starts hidden. It is bound to this bill's number and
                // shown only when the global setting turns the feature on.
                if (Global.GetInstance().IsUseMonCode)
                {
                    ucMonCode1.strTrdNo = Model.DisDrugNo;
                    ucMonCode1.BindMonCode();
                    ucMonCode1.Visible = true;
                }

                // Runs last, after all values are bound, so the whole form ends up in the
                // non-editable state for display.
                StyleSet.ControlEnabled(false, this);
            }
            catch (Exception ex)
            {
                // Any failure during loading is logged and reported through ErrorHandler. The form
                // stays open with whatever was bound before the error.
                ErrorHandler.LogError("JXC.Frm.TradeManage", "出库单初始化失败!", ex, true);
            }
        }

        /// <summary>
        /// 设置显示列
        /// </summary>
        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog edits the grid's columns under the same key that Load uses. The
                // layout is reapplied only when the dialog returns OK; any other result leaves the
                // grid as it was.
                frmSetDgvCol frmSetDgvCol = new frmSetDgvCol(this.dgvDisDrugList);
                frmSetDgvCol.OuterDgvName = "frmDisDrugMain_" + this.dgvDisDrugList.Name;
                DialogResult dr = frmSetDgvCol.ShowDialog();

                if (dr == DialogResult.OK)
                {
                    frmSetDgvCol.RefreshCoulums(this.dgvDisDrugList, frmSetDgvCol.OuterDgvName, StyleSet.dgvWidth_Emb);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "设定列出错!", ex, true);
            }
        }

        #region 审核
        private void btnAudit_Click(object sender, EventArgs e)
        {
            try
            {
                // The grid row count stands in for the bill's line count, since BindGoodList binds
                // the lines directly as the data source.
                if (this.dgvDisDrugList.RowCount == 0)
                {
                    CommonUtil.ShowWarning("出库单上没有商品，不能审核");
                    return;
                }

                if (CommonUtil.ShowQuestion("出库单审核后不能修改(商品，批号，单位)，是否继续？"))
                {
                    // BindGoodList always binds a List<JXC_Trd_DisDrugList>, so this cast recovers
                    // the lines as loaded.
                    List<JXC_Trd_DisDrugList> list = this.dgvDisDrugList.DataSource as List<JXC_Trd_DisDrugList>;


                    // The user may cancel here when stock would go negative, or is stopped
                    // outright when negative stock is not allowed. In either case nothing is sent
                    // to the service.
                    if (!ValidateGoodQuanty(list))
                    {
                        return;
                    }

                    Model.ChkState = true;

                    // The new sale number uses a prefix plus the register number padded to two
                    // digits. For example, register 3 becomes "03". GetMaxBillNo reads the current
                    // highest SaleNo with that prefix from the sale table, and GetBillNo derives
                    // the next number from it.
                    object obj = commonService.GetMaxBillNo("XS6" + Global.GetInstance().RegisterNo.ToString("d2"), "JXC_Trd_SaleMain", "SaleNo");

                    string saleNo = CommonHandle.GetBillNo("XS6" + Global.GetInstance().RegisterNo.ToString("d2"), obj.ToString());

                    JXC_Trd_SaleMain saleMain = GetSaleMainModel(Model, saleNo);
                    List<JXC_Trd_SaleList> saleList = GetSaleModelList(list, saleNo);

                    // Builds one batch record per goods line in the same order as the list. Lines
                    // that share a goods code and batch each get their own record.
                    List<JXC_Good_Batch> batchList = new List<JXC_Good_Batch>();
                    foreach (var item in list)
                    {
                        batchList.Add(GetBatchModel(item));
                    }

                    // The bill (now marked audited), the sale header, the sale lines and the batch
                    // records all go to the service in one call, together with the register
                    // number.
                    rtnService.Audit(Model, saleMain, saleList, batchList, Global.GetInstance().RegisterNo);

                    CommonUtil.ShowInformation("审核成功！");

                    // Setting DialogResult closes a modally shown form and tells the caller that
                    // the bill changed.
                    DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "出库单审核失败!", ex, true);
            }
        }
        #endregion

        #region 删除
        private void btnDel_Click(object sender, EventArgs e)
        {
            try
            {
                // Deletion keys off the displayed bill number. A blank number does nothing and
                // shows no prompt.
                string rtnNo = this.txtDisDrugNo.Text.Trim();

                if (!string.IsNullOrEmpty(rtnNo))
                {
                    if (CommonUtil.ShowQuestion("将要删除单据" + rtnNo + "，是否继续？"))
                    {
                        rtnService.DeleteEx(rtnNo);

                        CommonUtil.ShowInformation("删除成功！");

                        DialogResult = DialogResult.OK;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "出库单删除失败!", ex, true);
            }
        }
        #endregion

        private void dgvRtnList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // Only display values are rewritten here; the bound data is unchanged. A missing
                // or false State shows as not audited, and any true value shows as audited.
                if (dgvDisDrugList.Columns[e.ColumnIndex].DataPropertyName == "State")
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
                else if (dgvDisDrugList.Columns[e.ColumnIndex].DataPropertyName == "IsRetailUnit")
                {
                    // For the retail-unit and supervision-code flags, only a non-null true shows
                    // as yes. Null and false both show as no.
                    if (e.Value != null && Convert.ToBoolean(e.Value))
                    {
                        e.Value = "是";
                    }
                    else
                    {
                        e.Value = "否";
                    }
                }
                else if (dgvDisDrugList.Columns[e.ColumnIndex].DataPropertyName == "MonCode")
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
                else if (dgvDisDrugList.Columns[e.ColumnIndex].DataPropertyName == "RptStatus"
                    || this.dgvDisDrugList.Columns[e.ColumnIndex].DataPropertyName == "RptBeforeStatus")
                {
                    // Upload status codes are turned into text through Global.GetUpLoadState. Null
                    // or empty values are left as they are. A non-numeric value throws, and the
                    // exception is logged below.
                    if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                    {
                        e.Value = Global.GetUpLoadState(Convert.ToInt32(e.Value));
                    }
                }
                else if (dgvDisDrugList.Columns[e.ColumnIndex].DataPropertyName == "GoodType")
                {
                    if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                    {
                        e.Value = Global.GetGoodTypeName(Convert.ToInt32(e.Value));
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "修改单元格显示值出错!", ex, true);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dgvRtnList_BindingDataSourceChanged(object sender, EventArgs e)
        {
            // Rebinds the lines from the database whenever the grid reports that its binding
            // source changed.
            BindGoodList();
        }

        /// <summary>
        /// Public entry point that nothing on this form calls. It does nothing unless supervision
        /// codes are enabled and this bill has at least one non-empty code.
        /// </summary>
        public void BuildMonCodeFile()
        {
            try
            {
                if (Global.GetInstance().IsUseMonCode)
                {
                    JXC_Trd_DisDrugMain model = this.Model;
                    MainMonCodeInfo mainMon = ConvertToMainMonModel(model);
                    List<MonCodeInfo> monCodeList = ConvToMonCodeInfo(model);

                    if (monCodeList != null && monCodeList.Count > 0)
                    {
                        // The bill is flagged IsBuildMCDFile = true only when the file build
                        // succeeds. On failure the user gets a message and the flag stays
                        // unchanged.
                        if (!trdService.BuildMonCodeFile(mainMon, monCodeList))
                        {
                            CommonUtil.ShowInformation("监管码上报文件生成失败！");
                        }
                        else
                        {
                            // The bill number has its single quotes doubled by EscapeSql before it
                            // is put inside the quoted condition.
                            commonService.UpdateFieldValue("JXC_Trd_DisDrugMain", "IsBuildMCDFile", "true",
                                string.Format("DisDrugNo='{0}'", EscapeSql(model.DisDrugNo)));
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
        /// 转化为监管主档案实体
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public MainMonCodeInfo ConvertToMainMonModel(JXC_Trd_DisDrugMain model)
        {
            MainMonCodeInfo item = new MainMonCodeInfo();
            // The event is always "StockOut". CorpOrderID is the bill time converted to a time
            // string.
            item.EventID = "StockOut";
            item.Name = "321";
            item.CorpOrderID = DataTypeConvert.datetime_to_timestring(model.DisDrugTime);
            // The global actor name wins when it is non-empty; otherwise the bill maker's name is
            // used.
            if (!string.IsNullOrEmpty(Global.GetInstance().Actor))
            {
                item.Actor = Global.GetInstance().Actor;
            }
            else
            {
                item.Actor = model.MakerName;
            }


            // The action date is the time returned by commonService, formatted as a string, not
            // the bill time.
            item.ActDate = DataTypeConvert.datetime_to_string(commonService.GetNow());

            return item;
        }

        /// <summary>
        /// 转化为监管明细档案集合
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public List<MonCodeInfo> ConvToMonCodeInfo(JXC_Trd_DisDrugMain model)
        {
            // Selects this bill's supervision-code rows with the condition TrdNo='<bill number>',
            // quotes escaped.
            string strWhere = string.Format(" {0}='{1}' ", "TrdNo", EscapeSql(model.DisDrugNo));
            List<JXC_Trd_MonCode> list = trdService.GetMonCodeList(strWhere, "");
            if (list != null && list.Count > 0)
            {
                List<MonCodeInfo> monList = new List<MonCodeInfo>();

                foreach (var item in list)
                {
                    // Rows with an empty code are skipped. If every row is empty, the result is an
                    // empty list rather than null; no rows at all gives null.
                    if (!string.IsNullOrEmpty(item.MonCode))
                    {
                        // Every code carries the bill's ID number and ID type, so all codes in one
                        // bill share the same customer.
                        monList.Add(new MonCodeInfo()
                        {
                            Code = item.MonCode,
                            CustomerID = model.IDNum,
                            CustomerIDType = model.IDType.ToString()
                        });
                    }
                }
                return monList;
            }
            return null;
        }

        /// <summary>
        /// 验证批号库存
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public bool ValidateGoodQuanty(List<JXC_Trd_DisDrugList> list)
        {
            string message = "";

            // Totals are kept per goods code, batch number and goods name, joined with commas.
            // Slot 0 holds whole-unit quantity and slot 1 holds retail-unit quantity.
            Dictionary<string, int[]> dicGoodBatchNo2Int = new Dictionary<string, int[]>();

            foreach (var item in list)
            {
                // Example: a whole-unit line of 3 gives [3,0]. A retail line of 5 for the same key
                // makes it [3,5], and another whole-unit line of 2 makes it [5,5].
                if (dicGoodBatchNo2Int.Keys.Contains(item.GoodCode + "," + item.BatchNo + "," + item.GoodName))
                {
                    dicGoodBatchNo2Int[item.GoodCode + "," + item.BatchNo + "," + item.GoodName][0] += (item.IsRetailUnit ? 0 : item.Quantity);
                    dicGoodBatchNo2Int[item.GoodCode + "," + item.BatchNo + "," + item.GoodName][1] += (item.IsRetailUnit ? item.Quantity : 0);
                }
                else
                {
                    dicGoodBatchNo2Int.Add(item.GoodCode + "," + item.BatchNo + "," + item.GoodName, new int[] { (item.IsRetailUnit ? 0 : item.Quantity), (item.IsRetailUnit ? item.Quantity : 0) });
                }
            }

            // The service returns text describing shortages; an empty string means all batches
            // have enough stock.
            message += trdService.ValidateGoodQuanty(dicGoodBatchNo2Int);

            if (!string.IsNullOrEmpty(message))
            {
                // When negative stock is not allowed, the shortage is an error and the check
                // fails. When it is allowed, the user is asked and only a "yes" lets the check
                // pass.
                if (!Global.GetInstance().CanNgtvStk)
                {
                    message = "执行此操作将出现负库存:\r\n" + message;

                    CommonUtil.ShowError(message);
                    return false;
                }
                else
                {
                    message = "执行此操作将出现负库存:\r\n" + message + "是否继续？";

                    if (!CommonUtil.ShowQuestion(message))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        public void BindMainModelToForm()
        {
            JXC_Trd_DisDrugMain model = this.Model;
            // A missing model is replaced by a blank bill, so the controls get default values and
            // BindGoodList then finds no bill number to query.
            if (model == null)
            {
                model = new JXC_Trd_DisDrugMain();
            }

            this.txtDisDrugNo.Text = model.DisDrugNo;
            // The picker takes any bill time within its range; an unset one (below MinDate)
            // leaves the picker unchanged.
            if (model.DisDrugTime > this.dateDisDrugTime.MinDate)
            {
                this.dateDisDrugTime.Value = Convert.ToDateTime(model.DisDrugTime);
            }

            this.txtOBuyNo.Text = model.OBuyNo;
            this.txtInvoiceNo.Text = model.InvoiceNo;
            // The Tags of the supplier, operator and inspector boxes keep the IDs, while the Text
            // shows the names.
            this.txtSupplier.Tag = model.SupplierID;
            this.txtSupplier.Text = model.SupplierName;
            this.txtDueAmt.Text = model.DueAmt.ToString();

            this.txtOper.Tag = model.OperID;
            this.txtOper.Text = model.OperName;
            this.txtInspector.Tag = model.InspectorID;
            this.txtInspector.Text = model.InspectorName;
            this.txtRemark.Text = model.Remark;

            // The combo lists must already be bound by BindCmBox for these values to select an
            // entry.
            this.cbBillType.SelectedValueEX_Int = model.BillType;
            this.txtBillFileNo.Text = model.BillFileNo;
          
            this.cbIDType.SelectedValueEX_Int = model.IDType;
            this.txtIDNum.Text = model.IDNum;

            // The red audited label shows only for an audited bill. For an unaudited bill it is
            // hidden, with its text reset.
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

        public void BindGoodList()
        {
            List<JXC_Trd_DisDrugList> list = new List<JXC_Trd_DisDrugList>();
            // The on-screen bill number is the guard, but the query uses Model.DisDrugNo. The two
            // match because BindMainModelToForm copied one into the other.
            if (!string.IsNullOrEmpty(this.txtDisDrugNo.Text.Trim()))
            {
                string strWhere = string.Format(" DisDrugNo ='{0}' ", EscapeSql(Model.DisDrugNo));
                // The order comes from the grid's Sort pair. With the designer's default of
                // "CreateTime" and null, the order string is "CreateTime ".
                list = rtnService.GetDisDrugList(strWhere, this.dgvDisDrugList.Sort[0] + " " + this.dgvDisDrugList.Sort[1]);
            }
            // An empty list is bound when there is no bill number, which clears the grid.
            this.dgvDisDrugList.DataSource = list;
        }

        public void BindCmBox()
        {
            Evsatra.Common.SysCommon.ComboBoxItemService  itemService = new ComboBoxItemService();
            // Both lookups pass 0 as the first argument. Each combo shows the item's Text and
            // stores its Value.
            List<Evsatra.Base.UserCrl.BaseCrl.ComboBoxItem> itemList = itemService.GetKeyList(0, "BillType");
            this.cbBillType.DataSource = itemList;
            this.cbBillType.DisplayMember = "Text";
            this.cbBillType.ValueMember = "Value";

            itemList = itemService.GetIDType(0);
            this.cbIDType.DataSource = itemList;
            this.cbIDType.DisplayMember = "Text";
            this.cbIDType.ValueMember = "Value";
        }

        private static string EscapeSql(string value)
        {
            // Doubles each single quote so a value can sit inside a quoted SQL literal. For
            // example, O'Neil becomes O''Neil. Null passes through as null.
            return value == null ? null : value.Replace("'", "''");
        }

        #region 获得对应实体
        public JXC_Trd_SaleMain GetSaleMainModel(JXC_Trd_DisDrugMain model, string saleNo)
        {
            JXC_Trd_SaleMain item = new JXC_Trd_SaleMain();

            // An existing sale header with this number is reused when the service finds one;
            // otherwise a fresh one is made. Either way, the fields below overwrite it.
            item = rtnService.GetSaleMainModel(saleNo);

            if (item == null)
            {
                item = new JXC_Trd_SaleMain();
            }
            item.SaleNo = saleNo;
            item.DealType = 6; //调拨出库
            DateTime now = commonService.GetNow();
            item.TrdTime = now;
            item.RcpNo = model.DisDrugNo;
            // The whole bill payment is treated as paid personally, with no discount and no
            // insurance part. For example, a payment of 120 gives a due amount of 120, personal
            // pay of 120 and insurance pay of 0.
            item.DueAmt = model.Payment;
            item.FavorableAmt = 0;
            item.Payment = model.Payment;
            item.PayType = 0;
            item.SBPayAmt = 0;
            item.PerPayAmt = model.Payment;
            item.MemberID = 0;
            // The operator is the current logged-in user, not the bill's operator.
            item.OperID = Global.GetInstance().UserInfo.ID.Value;
            item.OperName = Global.GetInstance().UserInfo.UserName;
            item.OperTime = now;
            item.Integral = 0f;
            item.RptStatus = model.RptStatus;
            item.RptFileName = model.RptFileName;
            item.RptBeforeStatus = model.RptBeforeStatus;
            return item;
        }
        /// <summary>
        /// 获得销售单明细实体
        /// </summary>
        /// <param name="rcpList"></param>
        /// <param name="saleNo"></param>
        /// <returns></returns>
        public List<JXC_Trd_SaleList> GetSaleModelList(List<JXC_Trd_DisDrugList> rcpList, string saleNo)
        {
            JXC_B_Member member = null;
            List<JXC_Trd_SaleList> saleList = new List<JXC_Trd_SaleList>();

            foreach (JXC_Trd_DisDrugList item in rcpList)
            {
                JXC_Good_BaseInfo baseModel = trdService.GetBaseInfoModel(item.GoodCode);
                JXC_Trd_SaleList saleModel = new JXC_Trd_SaleList();
                // A sale line already linked to this goods line through RcpID is reused, and only
                // the first match is taken. Otherwise the new empty line above is filled.
                var ss = rtnService.GetSaleGoodList(" RcpID='" + EscapeSql(Convert.ToString(item.ID)) + "'","");
                if (ss.Count > 0)
                {
                    saleModel = ss[0];
                }

                saleModel.SaleNo = saleNo;
                DateTime now = commonService.GetNow();
                saleModel.TrdTime = now;
                saleModel.MonCode = item.MonCode;
                saleModel.GoodCode = item.GoodCode;
                // Standard codes, type, dosage, packaging and approval data come from the goods
                // base record. Batch, quantity, price and unit come from the bill line.
                saleModel.GoodStdCode = baseModel.GoodStdCode;
                saleModel.GBCode = baseModel.GbCode;
                saleModel.GoodType = baseModel.GoodType;
                saleModel.GoodBarCode = baseModel.GoodBarCode;
                saleModel.GoodName = item.GoodName;
                saleModel.ProductName = item.DrugName;
                saleModel.Factory = item.Factory;
                saleModel.DoCode = baseModel.DoCode;
                saleModel.DoesType = baseModel.DoesType;
                saleModel.Style = baseModel.Style;
                saleModel.BatchNo = item.BatchNo;

                if (item.MftDate.HasValue)
                {
                    saleModel.MftDate = new DateTime?(item.MftDate.Value);
                }

                if (item.UsefulDate.HasValue)
                {
                    saleModel.UsefulDate = new DateTime?(item.UsefulDate.Value);
                }

                saleModel.MftDateEx = item.MftDateEx;
                saleModel.UsefulDateEx = item.UsefulDateEx;

                saleModel.IsImport = baseModel.IsImport;
                saleModel.FactoryAddr = baseModel.FactoryAddr;
                saleModel.DrgType = baseModel.DrugType;
                saleModel.ApvNo = baseModel.ApvNo;
                saleModel.IsRetail = item.IsRetailUnit;
                saleModel.Unit = item.Unit;
                saleModel.Quantity = item.Quantity;
                saleModel.Price = item.Price;
                saleModel.Payment = item.TotalAmt;
                saleModel.CommAmt = CommonHandle.getCommAmt(baseModel, item.Quantity, item.Price);
                saleModel.Integral = 0;
                saleModel.RcpDrgType = baseModel.RcpDrgType;
                saleModel.SBNo = baseModel.SBNo;
                saleModel.YBDrgType = baseModel.YBDrgType.ToString();
                saleModel.RxType = baseModel.RxType;
                saleModel.SellerID = 0;
                saleModel.MemberID = 0;
                saleModel.DealType = 6;
                string max10Price = "";
                string newSaleType = "";
                // Called with no member. Only the returned sale type is kept; max10Price is not
                // read afterwards.
                CommonHandle.getTempPrice(baseModel, member, ref max10Price, item.Quantity, now, ref newSaleType, item.IsRetailUnit);
                saleModel.SaleType = newSaleType;
                saleModel.OperID = Global.GetInstance().UserInfo.ID.Value;
                saleModel.OperTime = now;
                saleModel.RcpID = item.ID;
                saleModel.MinUnit = item.MinUnit;
                saleModel.MinUnitCount = item.MinUnitCount;
                saleModel.ConvertRate = item.ConvertRate;
                saleModel.RetailRate = item.RetailRate;
                JXC_Good_Batch batchModel = trdService.GetGoodBatchModel(item.GoodCode, item.BatchNo);
                // Cost is the batch's latest retail purchase price for retail lines and its latest
                // whole-unit purchase price otherwise.
                saleModel.Cost = item.IsRetailUnit ? batchModel.NewRetailsPurcPrice : batchModel.NewPurcPrice;

                saleList.Add(saleModel);
            }

            return saleList;
        }

        public JXC_Good_Batch GetBatchModel(JXC_Trd_DisDrugList model)
        {
            JXC_Good_Batch item = new JXC_Good_Batch();
            item.GoodCode = model.GoodCode;
            item.GoodStdCode = model.GoodStdCode;
            item.BatchNo = model.BatchNo;
            item.MftDate = model.MftDate;
            item.UsefulDate = model.UsefulDate;

            item.IsRetailUnit = model.IsRetailUnit;
            // Only the quantity and price pair for the line's unit kind is filled. For example, a
            // retail line of 5 at 2.5 sets RetailsStkQty 5 and NewRetailsPurcPrice 2.5, and leaves
            // StkQty and NewPurcPrice at their defaults.
            if (model.IsRetailUnit)
            {
                item.RetailsStkQty = model.Quantity;
                item.NewRetailsPurcPrice = model.Price;
            }
            else
            {
                item.StkQty = model.Quantity;
                item.NewPurcPrice = model.Price;
            }

            DateTime now = commonService.GetNow();
            item.FirstCreateTime = now;
            item.LastMdfTime = now;

            return item;
        }

        public JXC_Trd_StkAdjust GetAdjustModel(JXC_Trd_DisDrugList model)
        {
            // A null line gives null rather than an empty adjustment.
            if (model == null)
            {
                return null;
            }

            // Links the adjustment to the bill by number and to the line by ID, with type "CK".
            // Only one of the two quantity fields is set below, chosen by the unit kind.
            JXC_Trd_StkAdjust item = new JXC_Trd_StkAdjust
            {
                GoodCode = model.GoodCode,
                GoodStdCode = model.GoodStdCode,
                BatchNo = model.BatchNo,
                TrdMainID = model.DisDrugNo,
                TrdListID = model.ID,
                AdjTime = commonService.GetNow(),
                Trdype = "CK",
                IsRetailUnit = model.IsRetailUnit,
            };
            if (model.IsRetailUnit)
            {
                item.RetailStcAdjQty = model.Quantity;
            }
            else
            {
                item.AllStcAdjQty = model.Quantity;
            }
            return item;
        }
        #endregion
    }
}
