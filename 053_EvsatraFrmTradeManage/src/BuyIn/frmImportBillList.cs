/*
 * Imports a supplier's order spreadsheet, matches each line to a local good and returns the
 * checked lines as purchase-in details. btnImport_Click loads the sheet into dTableImport and runs
 * btnAutoSync_Click, which asks the server for local codes, binds one JXC_Trd_BuyList per kept
 * sheet line and records each line's sheet row in importRowIndex for manual matching. Grid edit
 * handlers keep quantities, totals and dates consistent, while scanned supervision codes sit in
 * both ucMonCode1 and ListMonCode, tied to lines by TrdID. btnOk_Click converts the checked,
 * matched lines into ListModelList, validates them and closes with OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using EvsaTra.Base.Busi.Api;
using EvsaTra.Base.Busi.Api.ElralorServer;
using System.Reflection;
using System.Windows.Forms;
using Evsatra.Base.DBUtility;
using Evsatra.Base.UserCrl;
using BaseCrl = Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.UserCrl.CommonFrm;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.Purchase;
using Evsatra.Common.UserDataCrl.QueryGood;
using Evsatra.Common.UserDataCrl.UcMonCode;

namespace Evsatra.Frm.TradeManage.BuyIn
{
    /// <summary>
    /// 订单导入:
    /// 1 导入订单Excel
    /// 2 订单商品自动匹配本地商品库
    /// 3 双击行或点击手动匹配按钮，弹出本地商品选择窗体选择商品
    /// 4 确定后返回选中的购进明细
    /// </summary>
    public partial class frmImportBillList : Evsatra.Base.UserCrl.BaseForm.frmManageEx
    {
        /// <summary>
        /// Loads local goods during auto matching; each local code the server returns is passed to
        /// GetModel, and the model found fills the line's name, factory, unit, spec and other
        /// descriptive fields.
        /// </summary>
        private JXC_Good_BaseInfoService goodBaseService = new JXC_Good_BaseInfoService();
        /// <summary>
        /// Supplier name, sent to the code-matching and mapping-upload services together with
        /// Global.CorpCode and written into SupplierName of every line built by btnAutoSync_Click.
        /// </summary>
        public String Supplier { set; get; }
        /// <summary>
        /// Supplier ID stamped into SupplierID of every line built by btnAutoSync_Click.
        /// </summary>
        public String SupplierIdCur { set; get; }

        /// <summary>
        /// Purchase-in number, written into each built and returned line and handed to
        /// frmUseMonCode when codes are scanned for a line.
        /// </summary>
        private String _inStkNo;
        public String InStkNo
        {
            get { return _inStkNo; }
            set { _inStkNo = value; }
        }

        /// <summary>
        /// The imported sheet as read by btnImport_Click; btnAutoSync_Click and btnHandSync_Click
        /// both read its named columns, so it must be loaded before either of them runs.
        /// </summary>
        DataTable dTableImport;
        /// <summary>
        /// Parallel to the grid rows: entry k is the dTableImport row that grid row k was built
        /// from. It differs from k once sheet rows are skipped, e.g. sheet rows 0, 1 and 2 with row
        /// 1 skipped give [0, 2]. btnAddNewBatch_Click inserts a copied entry so the two stay
        /// aligned.
        /// </summary>
        private List<int> importRowIndex;

        /// <summary>
        /// Result for the caller, rebuilt by SetValueToListModelList from the checked lines and
        /// meant to be read after the dialog returns OK.
        /// </summary>
        private List<JXC_Trd_BuyList> _listModelList;
        public List<JXC_Trd_BuyList> ListModelList
        {
            get { return _listModelList; }
            set { _listModelList = value; }
        }

        /// <summary>
        /// Scanned supervision codes for all lines, each tied to a line through TrdID equal to that
        /// line's ID; kept in step with ucMonCode1.dgvMonCode, which
        /// dgvMonCode_BindingDataSourceChanged rebinds to this list.
        /// </summary>
        private List<JXC_Trd_MonCode> _listMonCode;
        public List<JXC_Trd_MonCode> ListMonCode
        {
            get { return _listMonCode; }
            set { _listMonCode = value; }
        }

        /// <summary>
        /// Used for base-info, good-type and Rx-type lookups by good code while editing, converting
        /// and validating lines.
        /// </summary>
        private PurchaseService service = new PurchaseService();
        /// <summary>
        /// Source of the current time for the empty-date defaults and for the date checks made
        /// before scanning codes.
        /// </summary>
        private CommonService commonService = new CommonService();
        /// <summary>
        /// Editing text box of the cell being edited, captured in
        /// dgvBuyInList_EditingControlShowing and then read and rewritten by both key-press filters
        /// and by IsPass.
        /// </summary>
        private DataGridViewTextBoxEditingControl CellEdit = null;
        /// <summary>
        /// Rx types the supplier may deal in; consulted only when Global's IsControlScope is on,
        /// where a good whose Rx type text is not in this list lands in errorList4, so the caller
        /// must set it in that mode.
        /// </summary>
        public List<string> RxTypeList
        {
            get;
            set;
        }

        /// <summary>
        /// Supplies the combo-box item lists used to turn the displayed acceptance texts back into
        /// stored values.
        /// </summary>
        private ComboBoxItemService itemService = new ComboBoxItemService();
        /// <summary>
        /// Filled by ValidateList with name(code) entries, one list per rule: missing batch,
        /// quantity or production date here; future production dates in errorList2; validity in the
        /// past or not after production in errorList3; goods outside scope in errorList4; repeated
        /// code and batch in errorList5.
        /// </summary>
        private List<string> errorList = new List<string>();
        private List<string> errorList2 = new List<string>();
        private List<string> errorList3 = new List<string>();
        private List<string> errorList4 = new List<string>();
        private List<string> errorList5 = new List<string>();

        public Boolean isCCSystem = false;
        public frmImportBillList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Set by dgvBuyInList_CellLeave when the typed delivery quantity is below the quantity
        /// already scanned, and read by dgvBuyInList_CellValidating to keep the cell from being
        /// left.
        /// </summary>
        private Boolean isNext = false;
        #region 事件

        #region 窗体事件
        /// <summary>
        /// 窗体加载
        /// </summary>
        private void frmImportBillList_Load(object sender, EventArgs e)
        {
            try
            {
                // Shows the top panel, which holds the order file path and the import and matching
                // buttons.
                this.panelTop_Base.Visible = true;

                #region Dgv控件初始化
                StyleSet.SetDataGridView(this.dgvBuyInList);
                // The designer leaves the grid read-only; turning that off lets editing start, and
                // dgvBuyInList_CellBeginEdit then limits which columns may actually enter edit
                // mode.
                this.dgvBuyInList.ReadOnly = false;
                SetColumnColor();                                                //设置可编辑列的颜色
                // Binds the five acceptance combo columns to their item lists and default texts,
                // see BindCmbColumn.
                BindCmbColumn();
                #endregion

                #region 是否启用监管码
                // With supervision codes off, both the code panel and the per-line scan button
                // column are hidden, and dgvBuyInList_CellClick ignores the button as well.
                if (!Global.GetInstance().IsUseMonCode)
                {
                    this.ucMonCode1.Visible = false;
                    this.dgvBuyInList.Columns["BtnUseMonCode"].Visible = false;
                }
                #endregion

                #region 设置价格的格式
                // Price and amount show as many decimals as the system price setting, e.g. a
                // setting of 2 gives format N2 and 12.5 shows as 12.50.
                this.Price.DefaultCellStyle.Format = "N" + Global.GetInstance().PrcDcPlaceDigit;
                this.TotalAmt.DefaultCellStyle.Format = "N" + Global.GetInstance().PrcDcPlaceDigit;
                #endregion

                // Runs the binding handler once directly, although no lines are bound yet at load
                // time.
                dgvBuyInList_BindingDataSourceChanged(null, null);
                // From here on, whenever the embedded code grid's binding changes it is rebound to
                // ListMonCode.
                ucMonCode1.dgvMonCode.BindingDataSourceChanged += new BaseCrl.DataGridViewEx.EventHandler(dgvMonCode_BindingDataSourceChanged);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage.BuyIn", "窗体加载失败！", ex, true);
            }
        }

        /// <summary>
        /// 批次显示修改
        /// </summary>
        /// <param name="buyList"></param>
        /// <returns></returns>
        private List<JXC_Trd_BuyList> SetBatchNo(List<JXC_Trd_BuyList> buyList, Boolean isDisplay)
        {
            // With isDisplay false every item loses its batch number and both pairs of dates; with
            // true the list comes back untouched. Either way the same list instance is returned,
            // changed in place.
            if (!isDisplay)
            {
                buyList.ForEach(a =>
                {
                    a.BatchNo = "";
                    a.MftDate = null;
                    a.UsefulDate = null;
                    a.MftDateEx = null;
                    a.UsefulDateEx = null;
                });
            }
            return buyList;
        }
        #endregion
        /// <summary>
        /// 数据绑定
        /// </summary>
        private void dgvBuyInList_BindingDataSourceChanged(object sender, EventArgs e)
        {
            // The body is empty, so raising this event, as the Load handler does, has no effect.
            try
            {
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage.BuyIn", "数据绑定失败！", ex, true);
            }
        }

        /// <summary>
        /// 只读不能编辑项
        /// </summary>
        private void dgvBuyInList_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Header cells, which have index -1, are left alone; for real cells only the columns
            // named below may enter edit mode and every other column is cancelled.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                string desField = this.dgvBuyInList.Columns[e.ColumnIndex].Name;
                // This list matches the columns SetColumnColor paints as editable, plus the
                // IsChecked box.
                if (desField != "IsChecked"
                        && desField != "BatchNo"
                        && desField != "MftDateEx"
                        && desField != "UsefulDateEx"
                        && desField != "Quantity"
                        && desField != "Price"
                        && desField != "QlfQty"
                        && desField != "UnqlfRsn"
                        && desField != "FaceQlty"
                        && desField != "PackCase"
                        && desField != "QltyCase"
                        && desField != "VerifyRst")
                {
                    e.Cancel = true;
                }
            }
        }

        private void dgvBuyInList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                #region 商品类型转换
                // GoodType is held as a number; only the displayed value is replaced by its name,
                // the cell keeps the number.
                if (this.dgvBuyInList.Columns[e.ColumnIndex].DataPropertyName == "GoodType")
                {
                    if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                    {
                        e.Value = Global.GetGoodTypeName(Convert.ToInt32(e.Value));
                    }
                }
                #endregion
                #region 数量值的格式化
                // Empty quantity, price and check cells display as 0, 0.00 and unchecked instead
                // of blank.
                if (this.dgvBuyInList.Columns[e.ColumnIndex].Name == "Quantity")
                {
                    if (e.Value == null || e.Value.ToString() == "")
                    {
                        e.Value = 0;
                    }
                }
                #endregion
                #region 价格值的格式化
                if (this.dgvBuyInList.Columns[e.ColumnIndex].Name == "Price")
                {
                    if (e.Value == null || e.Value.ToString() == "")
                    {
                        e.Value = 0.00;
                    }
                }
                #endregion
                #region 是否选中的格式化

                if (this.dgvBuyInList.Columns[e.ColumnIndex].Name == "IsChecked")
                {
                    if (e.Value == null || e.Value.ToString() == "")
                    {
                        e.Value = false;
                    }
                }
                #endregion
                #region 是否拆零单位格式化
                if (this.dgvBuyInList.Columns[e.ColumnIndex].Name == "IsRetailUnit")
                {
                    // Only an explicit false displays as no; true and null both display as yes.
                    if (e.Value != null && !(Boolean)e.Value)
                    {
                        e.Value = "否";
                    }
                    else
                    {
                        e.Value = "是";
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage.BuyIn", "格式化显示数据失败！", ex, false);
            }
        }

        private void dgvBuyInList_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                DataGridViewColumn curCol = this.dgvBuyInList.Columns[e.ColumnIndex];
                if (e.RowIndex >= 0)
                {
                    DataGridViewRow curRow = this.dgvBuyInList.Rows[e.RowIndex];
                    #region 计算合计金额
                    // A change of price or delivery quantity recomputes the qualified quantity,
                    // the unqualified remainder and the total, which is price times qualified
                    // quantity rather than times delivery quantity.
                    if (curCol.Name == "Price" || curCol.Name == "Quantity")
                    {
                        #region 价格

                        // Nothing is recomputed until both price and delivery quantity have
                        // values.
                        if (curRow.Cells["Price"].Value == null || curRow.Cells["Price"].Value.ToString() == "")
                        {
                            return;
                        }
                        decimal Price = Convert.ToDecimal(curRow.Cells["Price"].Value);

                        if (curRow.Cells["Quantity"].Value == null || curRow.Cells["Quantity"].Value.ToString() == "")
                        {
                            return;
                        }
                        int Quantity = Convert.ToInt32(curRow.Cells["Quantity"].Value);
                        // A null qualified quantity counts as 0, which the branches below treat as
                        // not yet entered.
                        int QlfQty = Convert.ToInt32(curRow.Cells["QlfQty"].Value == null ? 0 : curRow.Cells["QlfQty"].Value);//如果没有改动合格数量以送货数量为准

                        // Worked cases with price 2.5 and quantity 10: qualified 12 is clamped to
                        // 10 with 0 unqualified and total 25; qualified 0 also becomes 10;
                        // qualified 7 leaves 3 unqualified and a total of 17.5.
                        if (Quantity <= QlfQty)
                        {
                            QlfQty = Quantity;
                            // Writing QlfQty here raises CellValueChanged again for that column,
                            // whose branch below reaches the same figures.
                            curRow.Cells["QlfQty"].Value = QlfQty;
                            curRow.Cells["UnqlfQty"].Value = 0;
                        }
                        else if (QlfQty == 0)
                        {
                            QlfQty = Quantity;
                            curRow.Cells["QlfQty"].Value = QlfQty;
                            curRow.Cells["UnqlfQty"].Value = 0;
                        }
                        else
                        {
                            curRow.Cells["UnqlfQty"].Value = Quantity - QlfQty;
                        }
                        decimal prdcAmt = Price * (Decimal)(QlfQty);
                        curRow.Cells["TotalAmt"].Value = prdcAmt;
                        #endregion
                    }
                    // Editing the qualified quantity directly: anything above the delivery
                    // quantity is clamped back to it, anything below leaves the difference
                    // unqualified, e.g. quantity 10 and qualified 0 gives 10 unqualified and a
                    // total of 0.
                    if (curCol.Name == "QlfQty")
                    {
                        #region
                        if (curRow.Cells["Price"].Value == null || curRow.Cells["Price"].Value.ToString() == "")
                        {
                            return;
                        }
                        decimal Price = Convert.ToDecimal(curRow.Cells["Price"].Value);
                        if (curRow.Cells["Quantity"].Value == null || curRow.Cells["Quantity"].Value.ToString() == "")
                        {
                            return;
                        }
                        int Quantity = Convert.ToInt32(curRow.Cells["Quantity"].Value);
                        int QlfQty = Convert.ToInt32(curRow.Cells["QlfQty"].Value == null ? 0 : curRow.Cells["QlfQty"].Value);//如果没有改动合格数量以送货数量为准

                        if (Quantity > QlfQty)
                        {
                            curRow.Cells["UnqlfQty"].Value = Quantity - QlfQty;
                        }
                        else
                        {
                            QlfQty = Quantity;
                            curRow.Cells["QlfQty"].Value = QlfQty;
                            curRow.Cells["UnqlfQty"].Value = 0;
                        }
                        decimal prdcAmt = Price * (Decimal)(QlfQty);
                        curRow.Cells["TotalAmt"].Value = prdcAmt;
                        #endregion
                    }
                    #endregion

                    #region 根据批号生成生产日期和有效期
                    // A batch number holding a date fills both date columns with it, then validity
                    // is moved forward by the good's UseMonth, e.g. 24 months gives a validity two
                    // years after production; for an unknown good both dates stay equal.
                    if (curCol.Name == "BatchNo")
                    {
                        if (curRow.Cells["BatchNo"].Value != null)
                        {
                            try
                            {
                                string str = CommonHandle.GetDateFromStr(curRow.Cells["BatchNo"].Value.ToString());

                                // Only a non-empty result from CommonHandle.GetDateFromStr changes
                                // the dates; a batch number that yields nothing leaves them as
                                // they were.
                                if (!string.IsNullOrEmpty(str))
                                {
                                    DateTime dt = Convert.ToDateTime(str);
                                    curRow.Cells["MftDateEx"].Value = dt.ToString("yyyy-MM-dd");
                                    curRow.Cells["UsefulDateEx"].Value = dt.ToString("yyyy-MM-dd");
                                    //计算有效日期
                                    JXC_Good_BaseInfo goodInfo = this.service.GetGoodBaseInfo(curRow.Cells["GoodCode"].Value.ToString());
                                    if (goodInfo != null)
                                    {
                                        curRow.Cells["UsefulDateEx"].Value = dt.AddMonths(goodInfo.UseMonth).ToString("yyyy-MM-dd");
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // A parse or lookup failure is only logged here, so the batch
                                // number edit itself still stands.
                                ErrorHandler.LogError("JXC.Frm.TradeManage.BuyIn", "生产日期生成失败！", ex, false);
                            }
                        }
                    }
                    #endregion

                    #region 修改生产日期生成有效期
                    // A new production date fills the validity only while the validity is blank,
                    // using the same UseMonth rule; an existing validity is not overwritten here.
                    if (curCol.Name == "MftDateEx")
                    {
                        if (curRow.Cells["MftDateEx"].Value != null)
                        {
                            try
                            {
                                DateTime dt = Convert.ToDateTime(curRow.Cells["MftDateEx"].Value.ToString());
                                //计算有效日期
                                if (string.IsNullOrWhiteSpace(curRow.Cells["UsefulDateEx"].Value?.ToString() ?? ""))
                                {
                                    curRow.Cells["UsefulDateEx"].Value = dt.ToString("yyyy-MM-dd");
                                    JXC_Good_BaseInfo goodInfo = this.service.GetGoodBaseInfo(curRow.Cells["GoodCode"].Value.ToString());
                                    if (goodInfo != null)
                                    {
                                        curRow.Cells["UsefulDateEx"].Value = dt.AddMonths(goodInfo.UseMonth).ToString("yyyy-MM-dd");
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                ErrorHandler.LogError("JXC.Frm.TradeManage.BuyIn", "生产日期生成失败！", ex, false);
                            }
                        }
                    }
                    #endregion

                    #region 清除监管码
                    // Unchecking a line that already has scanned codes asks before dropping them;
                    // a refusal checks the line again and keeps its codes.
                    if (curCol.Name == "IsChecked" && (curRow.Cells["IsChecked"].Value == null || (Boolean)curRow.Cells["IsChecked"].Value == false))
                    {
                        JXC_Trd_BuyList SingleModel = dgvBuyInList.GetModelByRow<JXC_Trd_BuyList>(dgvBuyInList.Rows[e.RowIndex]);
                        int count = 0;
                        // The first pass only counts the line's codes, so no question is asked
                        // when there are none.
                        for (int i = this.ucMonCode1.dgvMonCode.Rows.Count - 1; i >= 0; i--)
                        {
                            JXC_Trd_MonCode SingleModelMonCode = this.ucMonCode1.dgvMonCode.GetModelByRow<JXC_Trd_MonCode>(this.ucMonCode1.dgvMonCode.Rows[i]);
                            if (SingleModel.ID.Equals(SingleModelMonCode.TrdID))
                            {
                                count += 1;
                            }
                        }
                        if (count > 0)
                        {
                            if (!CommonUtil.ShowQuestion("即将删除该条商品的所有扫码记录，是否继续？"))
                            {
                                curRow.Cells["IsChecked"].Value = true;
                                return;
                            }
                            // Removal runs from the last row down so each RemoveRow leaves the
                            // indexes still to be visited unchanged.
                            for (int i = this.ucMonCode1.dgvMonCode.Rows.Count - 1; i >= 0; i--)
                            {
                                JXC_Trd_MonCode SingleModelMonCode = this.ucMonCode1.dgvMonCode.GetModelByRow<JXC_Trd_MonCode>(this.ucMonCode1.dgvMonCode.Rows[i]);
                                if (SingleModel.ID.Equals(SingleModelMonCode.TrdID))
                                {
                                    this.ucMonCode1.dgvMonCode.RemoveRow<JXC_Trd_MonCode>(i);
                                }
                            }
                            // ListMonCode is re-read from the code grid so the two stay in step
                            // after the removal.
                            ListMonCode = this.ucMonCode1.dgvMonCode.DataSource as List<JXC_Trd_MonCode>;
                        }
                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage.BuyIn", "合计金额计算失败!", ex, true);
            }
        }

        private void dgvBuyInList_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // The column being edited is taken from the grid's current cell rather than from
                // the event arguments.
                int colIndex = this.dgvBuyInList.CurrentCell.ColumnIndex;
                if (colIndex >= 0)
                {
                    // CellEdit is reset first, so a column without a key filter never keeps an
                    // earlier column's editor in it.
                    this.CellEdit = new DataGridViewTextBoxEditingControl();
                    // Number columns get the numeric filter and the two date columns the date
                    // filter; both select the whole text so typing replaces the old value.
                    if (this.dgvBuyInList.Columns[colIndex].Name == "Quantity" || this.dgvBuyInList.Columns[colIndex].Name == "Price" || this.dgvBuyInList.Columns[colIndex].Name == "QlfQty")
                    {
                        this.CellEdit = (DataGridViewTextBoxEditingControl)e.Control;
                        this.CellEdit.SelectAll();
                        this.CellEdit.KeyPress += new KeyPressEventHandler(this.CellEdit_KeyPress);
                    }
                    else if (this.dgvBuyInList.Columns[colIndex].DataPropertyName == "MftDateEx" || this.dgvBuyInList.Columns[colIndex].DataPropertyName == "UsefulDateEx")
                    {
                        this.CellEdit = (DataGridViewTextBoxEditingControl)e.Control;
                        this.CellEdit.SelectAll();
                        this.CellEdit.KeyPress += new KeyPressEventHandler(this.CellEdit_KeyPress1);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage.BuyIn", "数值录入验证出错!", ex, true);
            }
        }

        /// <summary>
        /// With any handler attached, even an empty one, the grid no longer shows its default
        /// message box for cell data errors; such errors are then ignored.
        /// </summary>
        private void dgvBuyInList_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        private void dgvBuyInList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The scan button works only while supervision codes are enabled; the column is
                // hidden otherwise.
                if (Global.GetInstance().IsUseMonCode)
                {
                    if (this.dgvBuyInList.Columns[e.ColumnIndex].Name == "BtnUseMonCode" && e.RowIndex >= 0)
                    {
                        JXC_Trd_BuyList dgvModel = dgvBuyInList.GetModelByRow<JXC_Trd_BuyList>(this.dgvBuyInList.Rows[e.RowIndex]);
                        // Before scanning, the line must be checked, have a batch number, both
                        // dates and a non-zero quantity, and pass the date rule: production not
                        // after today, validity after today and after production.
                        if (this.dgvBuyInList.Rows[e.RowIndex].Cells["IsChecked"].Value == null || !(bool)this.dgvBuyInList.Rows[e.RowIndex].Cells["IsChecked"].Value)
                        {
                            CommonUtil.ShowWarning("请选择商品！");
                        }
                        else if (string.IsNullOrEmpty(dgvModel.BatchNo) || dgvModel.MftDateEx == null || dgvModel.UsefulDateEx == null || dgvModel.Quantity == 0)
                        {
                            CommonUtil.ShowWarning("请先输入批号、生产日期、有效期及数量！");
                        }
                        else if (Convert.ToDateTime(dgvModel.MftDateEx).Date > this.commonService.GetNow() || Convert.ToDateTime(dgvModel.UsefulDateEx).Date <= this.commonService.GetNow() || Convert.ToDateTime(dgvModel.UsefulDateEx).Date <= Convert.ToDateTime(dgvModel.MftDateEx).Date)
                        {
                            CommonUtil.ShowWarning("生产日期不能晚于当前时间\r\n有效期不能早于生产日期和当前时间\r\n请核对您的生产日期及有效期！");
                        }
                        else
                        {
                            // frmUseMonCode gets the delivery quantity as Quantity1 and, further
                            // down, a one-item list holding a copy of this line.
                            frmUseMonCode frmUseMonCodeObj = new frmUseMonCode
                            {
                                ListModels = new List<JXC_Trd_BuyList>(),
                                Quantity1 = dgvModel.Quantity,
                                InStkNo = this.InStkNo
                            };
                            // Every public property of the line is copied by reflection so the
                            // dialog works on its own instance, then quantity and amount are reset
                            // so they can be rebuilt from the codes already scanned.
                            JXC_Trd_BuyList dgvModelTemp = new JXC_Trd_BuyList();
                            PropertyInfo[] propertys = typeof(JXC_Trd_BuyList).GetProperties();
                            for (int i = 0; i < propertys.Length; i++)
                            {
                                PropertyInfo pi = propertys[i];
                                pi.SetValue(dgvModelTemp, pi.GetValue(dgvModel, null), null);
                            }

                            dgvModelTemp.Quantity = 0;
                            dgvModelTemp.TotalAmt = decimal.Zero;

                            List<JXC_Trd_MonCode> listMonCodeMain = this.ucMonCode1.dgvMonCode.DataSource as List<JXC_Trd_MonCode>;
                            frmUseMonCodeObj.ListMonCode = new List<JXC_Trd_MonCode>();
                            if (listMonCodeMain != null)
                            {
                                // Each code already scanned for this line adds its quantity, and
                                // price times that quantity, to the copy, e.g. codes of 4 and 6 at
                                // price 3 give quantity 10 and amount 30; the codes themselves go
                                // into the dialog's own list.
                                for (int i = listMonCodeMain.Count - 1; i >= 0; i--)
                                {
                                    JXC_Trd_MonCode SingleMonModel = listMonCodeMain[i];
                                    if (dgvModel.ID.Equals(SingleMonModel.TrdID))
                                    {
                                        frmUseMonCodeObj.ListMonCode.Add(SingleMonModel);
                                        dgvModelTemp.Quantity = dgvModelTemp.Quantity + SingleMonModel.Quantity;
                                        dgvModelTemp.TotalAmt += (dgvModelTemp.Price * SingleMonModel.Quantity);
                                    }
                                }
                            }
                            frmUseMonCodeObj.ListModels.Add(dgvModelTemp);

                            // The dialog also gets the full code list of every line, which it
                            // hands back as ListMonCodeMain.
                            frmUseMonCodeObj.ListMonCodeMain = listMonCodeMain;
                            // On OK, a non-empty code list marks the line's MonCode cell, the
                            // form's code list and panel are replaced by the dialog's full list,
                            // and delivery quantity, qualified quantity and total come from
                            // Quantity1, e.g. 6 at price 3 gives 18.
                            if (frmUseMonCodeObj.ShowDialog() == DialogResult.OK)
                            {
                                if (frmUseMonCodeObj.ListMonCode != null)
                                {
                                    if (frmUseMonCodeObj.ListMonCode.Count > 0)
                                    {
                                        this.dgvBuyInList.Rows[e.RowIndex].Cells["MonCode"].Value = true;
                                    }
                                    ListMonCode = frmUseMonCodeObj.ListMonCodeMain;
                                    dgvMonCode_BindingDataSourceChanged(null, null);
                                    // Setting Quantity and QlfQty here also raises
                                    // dgvBuyInList_CellValueChanged, which recomputes the total
                                    // from price and qualified quantity.
                                    this.dgvBuyInList.Rows[e.RowIndex].Cells["Quantity"].Value = Convert.ToInt32(frmUseMonCodeObj.Quantity1);
                                    this.dgvBuyInList.Rows[e.RowIndex].Cells["TotalAmt"].Value = Convert.ToInt32(frmUseMonCodeObj.Quantity1) * Convert.ToDecimal(this.dgvBuyInList.Rows[e.RowIndex].Cells["Price"].Value);
                                    this.dgvBuyInList.Rows[e.RowIndex].Cells["QlfQty"].Value = Convert.ToInt32(frmUseMonCodeObj.Quantity1);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage.BuyIn", "扫描监管码窗口初始化失败！", ex, true);
            }
        }

        private void dgvMonCode_BindingDataSourceChanged(object sender, EventArgs e)
        {
            // Clearing the source first makes the next assignment a real change, so the grid
            // rebinds even when ListMonCode is the very list it already shows.
            this.ucMonCode1.dgvMonCode.DataSource = null;
            List<JXC_Trd_MonCode> monModelList = this.ListMonCode;
            this.ucMonCode1.dgvMonCode.DataSource = monModelList;
        }
        #endregion

        #region 验证与格式化录入信息

        private void dgvBuyInList_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            
            try
            {
                if (e.RowIndex >= 0)
                {

                    // isNext was set in dgvBuyInList_CellLeave from the edited text; the grid
                    // raises CellLeave before CellValidating, so the flag describes the value
                    // being committed.
                    if (this.dgvBuyInList.Columns[e.ColumnIndex].Name == "Quantity")
                    {
                        if (isNext)
                        {
                            CommonUtil.ShowWarning("送货数量不能小于已扫码数量！");
                            e.Cancel = true;
                        }
                    }
                    if (this.dgvBuyInList.Columns[e.ColumnIndex].Name == "MftDateEx" || this.dgvBuyInList.Columns[e.ColumnIndex].Name == "UsefulDateEx")
                    {
                        object enterVal = e.FormattedValue;
                        if (enterVal != null && !string.IsNullOrEmpty(enterVal.ToString()))
                        {
                            string dateTime = enterVal.ToString();
                            // A seven-character entry is a year and month; appending the first day
                            // makes it parseable, so a year-month alone is accepted.
                            if (enterVal.ToString().Length == 7)
                            {
                                dateTime += "-01";
                            }
                            if (!DateTime.TryParse(dateTime, out DateTime dt))
                            {
                                CommonUtil.ShowWarning("请录入正确的日期格式!\r\n例如:2012-01-01");
                                e.Cancel = true;
                            }
                            else
                            {
                                JXC_Trd_ChkList dgvModel = dgvBuyInList.GetModelByRow<JXC_Trd_ChkList>(this.dgvBuyInList.CurrentRow);
                                // Both dates are read from their edited text so the check sees
                                // what is being typed, not the committed values.
                                string hMftDate = this.dgvBuyInList.CurrentRow.Cells["MftDateEx"].EditedFormattedValue.ToString();
                                string usefulDate = this.dgvBuyInList.CurrentRow.Cells["UsefulDateEx"].EditedFormattedValue.ToString();
                                //为避免因显示日期只有年月而带来的问题，需转换为真正的日期类型
                                if (usefulDate.Length == 7)
                                {
                                    // A year-month validity is moved to the last day of its month
                                    // by adding one month and taking one day off, e.g. a February
                                    // value ends on day 28 or 29.
                                    DateTime tempDateTime = Convert.ToDateTime(usefulDate);
                                    tempDateTime = tempDateTime.AddMonths(1);
                                    tempDateTime = tempDateTime.AddDays(-1);
                                    usefulDate = tempDateTime.ToString("yyyy-MM-dd");
                                }
                                if (this.dgvBuyInList.Columns[e.ColumnIndex].Name == "MftDateEx")
                                {
                                    // A production date text that does not parse keeps the user in
                                    // the cell.
                                    if (!DateTime.TryParse(hMftDate, out DateTime mftDateTime))
                                    {
                                        CommonUtil.ShowWarning(string.Format("生产日期错误，\r\n请重新录入！"));
                                        e.Cancel = true;
                                    }
                                }
                                else if (this.dgvBuyInList.Columns[e.ColumnIndex].Name == "UsefulDateEx")
                                {
                                    //验证有效期，有效期录入时不能小于生成日期
                                    if (!string.IsNullOrEmpty(hMftDate) && !string.IsNullOrEmpty(usefulDate)
                                        && hMftDate.CompareTo(usefulDate) > 0)
                                    {
                                        // The dates above are compared as text, which follows date
                                        // order while both sides are zero-padded year-first
                                        // strings; an empty side skips the check.
                                        CommonUtil.ShowWarning(string.Format("有效期不能小于生产日期，\r\n请重新录入！"));
                                        e.Cancel = true;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage.BuyIn", "CellValidating事件异常", ex, false);
            }

        }
        #endregion

        private void dgvBuyInList_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0)
                {
                    if (this.dgvBuyInList.Columns[e.ColumnIndex].Name == "Quantity")
                    {
                        // The typed delivery quantity is compared with the sum of scanned code
                        // quantities for this line, e.g. codes of 5 and 3 make 8, so typing 6 sets
                        // isNext and the following validation refuses it.
                        int ButtonQty = Convert.ToInt32(this.dgvBuyInList.Rows[e.RowIndex].Cells["Quantity"].EditedFormattedValue);
                        int CheQty = 0;
                        string id = this.dgvBuyInList.Rows[e.RowIndex].Cells["ID"].Value.ToString();
                        // A null ListMonCode is replaced by an empty list, so the scanned sum is
                        // simply 0.
                        if (ListMonCode == null)
                        {
                            ListMonCode = new List<JXC_Trd_MonCode>();
                        }
                        foreach (var item in ListMonCode)
                        {
                            if (id.Equals(item.TrdID))
                            {
                                CheQty = CheQty + item.Quantity;
                            }
                        }
                        if (ButtonQty < CheQty)
                        {
                            isNext = true;
                        }
                        else
                        {
                            isNext = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage.BuyIn", "判断送货数量是否大于已扫码数量出错！", ex, true);
            }
        }

        #region 事件方法
        /// <summary>
        /// 全选
        /// </summary>
        private void cbALL_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Opens the check column and sets every line's box to the All box's state; each
                // change raises dgvBuyInList_CellValueChanged, so unchecking lines with scanned
                // codes brings up the removal question per line.
                this.dgvBuyInList.Columns[0].ReadOnly = false;
                for (int i = 0; i < this.dgvBuyInList.Rows.Count; i++)
                {
                    this.dgvBuyInList.Rows[i].Cells[0].Value = cbALL.Checked;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage.BuyIn", "全选失败！", ex, true);
            }
        }

        /// <summary>
        /// 验证数值录入事件
        /// </summary>
        private void CellEdit_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Price keys: digits and a single dot pass through IsPass, Enter and Backspace
                // pass untouched, anything else is swallowed.
                if (this.dgvBuyInList.Columns[this.dgvBuyInList.CurrentCell.ColumnIndex].DataPropertyName == "Price")//修改价格
                {
                    //过滤非数值和小数点输入
                    if (e.KeyChar != '\r' && e.KeyChar != '\b')
                    {
                        if (char.IsNumber(e.KeyChar) || e.KeyChar == '.')
                        {
                            e.Handled = !IsPass(e.KeyChar);
                        }
                        else
                        {
                            e.Handled = true;
                        }
                    }

                    // The text is held to the 11 characters of the largest price. After eight
                    // digits without a dot, a dot is appended, so the integer part stops at eight
                    // digits, e.g. 12345678 becomes 12345678. before the next digit lands.
                    string maxPrice = "99999999.99";
                    int idx = this.CellEdit.SelectionStart;
                    if (idx > maxPrice.Length)
                    {
                        this.CellEdit.Text = this.CellEdit.Text.Substring(0, maxPrice.Length);
                        this.CellEdit.SelectionStart = maxPrice.Length;
                        e.Handled = true;
                    }
                    else
                    {
                        // Whatever stands after the caret is dropped, so typing inside a value
                        // cuts off its rest.
                        this.CellEdit.Text = this.CellEdit.Text.Substring(0, idx);
                        this.CellEdit.SelectionStart = idx;
                        if (this.CellEdit.Text.Length == maxPrice.Length)
                        {
                            e.Handled = true;
                        }
                        else
                        {
                            if (this.CellEdit.Text.Length == 8 && this.CellEdit.Text.IndexOf('.') < 0)
                            {
                                //补充小数点
                                this.CellEdit.Text = this.CellEdit.Text + ".";
                                this.CellEdit.SelectionStart = this.CellEdit.Text.Length;
                            }
                        }
                    }
                }
                else if (this.dgvBuyInList.Columns[this.dgvBuyInList.CurrentCell.ColumnIndex].DataPropertyName == "Quantity" || this.dgvBuyInList.Columns[this.dgvBuyInList.CurrentCell.ColumnIndex].DataPropertyName == "QlfQty")
                {
                    //数量输入
                    if (e.KeyChar != '\r' && e.KeyChar != '\b')
                    {
                        // Quantity keys accept digits only, still subject to IsPass, while Enter
                        // and Backspace pass untouched.
                        if (char.IsNumber(e.KeyChar))
                        {
                            e.Handled = !IsPass(e.KeyChar);
                        }
                        else
                        {
                            e.Handled = true;
                        }
                        // Once the caret is past position 8 the text is cut to nine characters and
                        // the key refused, so a quantity never exceeds nine digits.
                        int idx = this.CellEdit.SelectionStart;
                        if (idx > 8)
                        {
                            this.CellEdit.Text = this.CellEdit.Text.Substring(0, 9);
                            this.CellEdit.SelectionStart = 9;
                            e.Handled = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage.BuyIn", "数值验证出错!", ex, true);
            }
        }

        /// <summary>
        /// 验证日期录入事件
        /// </summary>
        private void CellEdit_KeyPress1(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (this.dgvBuyInList.Columns[this.dgvBuyInList.CurrentCell.ColumnIndex].DataPropertyName == "MftDateEx" || this.dgvBuyInList.Columns[this.dgvBuyInList.CurrentCell.ColumnIndex].DataPropertyName == "UsefulDateEx")
                {
                    if (this.CellEdit != null)
                    {
                        if (char.IsDigit(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == '\r' || e.KeyChar != '\b')
                        {
                            // The fixed ten-character date serves as a template: its length caps
                            // the entry and its remaining characters complete a partial entry for
                            // the test parse below.
                            string maxDate = "2012-01-01";
                            maxDate = Convert.ToDateTime(maxDate).ToString("yyyy-MM-dd");

                            string curInputDate = "";
                            int idx = this.CellEdit.SelectionStart;
                            if (idx > maxDate.Length)
                            {
                                this.CellEdit.Text = this.CellEdit.Text.Substring(0, maxDate.Length);
                                this.CellEdit.SelectionStart = maxDate.Length;
                                e.Handled = true;
                            }
                            else
                            {
                                // Text after the caret is dropped, and hyphens are added after the
                                // year and after the month, so only digits need to be typed.
                                this.CellEdit.Text = this.CellEdit.Text.Substring(0, idx);
                                this.CellEdit.SelectionStart = idx;
                                if (this.CellEdit.Text.Length == maxDate.Length)
                                {
                                    e.Handled = true;
                                }
                                else
                                {
                                    if (this.CellEdit.Text.Length == 4)
                                    {
                                        this.CellEdit.Text = this.CellEdit.Text + "-";
                                        this.CellEdit.SelectionStart = this.CellEdit.Text.Length;
                                    }
                                    else if (this.CellEdit.Text.Length == 7)
                                    {
                                        this.CellEdit.Text = this.CellEdit.Text + "-";
                                        this.CellEdit.SelectionStart = this.CellEdit.Text.Length;
                                    }
                                    // A 3 typed as the first day digit is tested as day 30 rather
                                    // than with the template's last digit, which would make 31;
                                    // February still refuses it.
                                    if (this.CellEdit.Text.Length == 8 && e.KeyChar == '3')
                                    {
                                        curInputDate = this.CellEdit.Text + e.KeyChar + '0';
                                    }
                                    else
                                    {
                                        // Otherwise the candidate is the text, the key and the
                                        // rest of the template, e.g. a 3 typed as the first month
                                        // digit yields month 31, which fails to parse, so the key
                                        // is refused.
                                        curInputDate = this.CellEdit.Text + e.KeyChar + maxDate.Substring(this.CellEdit.Text.Length + 1);
                                    }
                                }
                                // A candidate that fails to parse swallows the key; with a
                                // full-length entry the candidate stays empty and keys are refused
                                // there too.
                                if (!DateTime.TryParse(curInputDate, out DateTime dt))
                                {
                                    e.Handled = true;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.TradeManage", "日期验证出错!", ex, true);
            }
        }

        /// <summary>
        /// 确定
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                #region 验证校验
                // Nothing happens when the grid has no lines.
                if (this.dgvBuyInList.Rows != null && this.dgvBuyInList.Rows.Count > 0)
                {
                    if (this.dgvBuyInList.CurrentRow.Index >= 0)
                    {
                        List<JXC_Trd_BuyList> listModelSelect = new List<JXC_Trd_BuyList>();
                        string notBuyGoodName = "";
                        for (int i = 0; i < this.dgvBuyInList.Rows.Count; i++)
                        {
                            // DBNull cells get defaults before the line is read, so empty numbers
                            // become 0, an empty batch an empty text and empty dates today.
                            SetValueByDBNull(i);
                            // Only lines that are checked and matched to a local good are taken;
                            // every other line is listed by name and code for the confirmation at
                            // the end.
                            string goodCode = this.dgvBuyInList.Rows[i].Cells["goodCode"]?.Value?.ToString() ?? "";
                            if (this.dgvBuyInList.Rows[i].Cells[0].Value != null && (bool)this.dgvBuyInList.Rows[i].Cells[0].Value && !string.IsNullOrWhiteSpace(goodCode))
                            {
                                var sg = dgvBuyInList.GetModelByRow<JXC_Trd_BuyList>(dgvBuyInList.Rows[i]);
                                // Combo texts come from EditedFormattedValue, so a pending edit
                                // counts and an untouched cell yields its column's NullValue text;
                                // SetValueToListModelList then turns these texts into stored
                                // values.
                                sg.VerifyRst = this.dgvBuyInList.Rows[i].Cells["VerifyRst"].EditedFormattedValue.ToString();
                                sg.QltyCase = this.dgvBuyInList.Rows[i].Cells["QltyCase"].EditedFormattedValue.ToString();
                                sg.PackCase = this.dgvBuyInList.Rows[i].Cells["PackCase"].EditedFormattedValue.ToString();
                                sg.FaceQlty = this.dgvBuyInList.Rows[i].Cells["FaceQlty"].EditedFormattedValue.ToString();
                                sg.UnqlfRsn = this.dgvBuyInList.Rows[i].Cells["UnqlfRsn"].EditedFormattedValue.ToString();
                                sg.IsOrdNo = true;


                                listModelSelect.Add(sg);
                            }
                            else
                            {
                                JXC_Trd_BuyList SingleBuyModel = this.dgvBuyInList.GetModelByRow<JXC_Trd_BuyList>(this.dgvBuyInList.Rows[i]);
                                notBuyGoodName = notBuyGoodName + "\r\n" + SingleBuyModel.GoodName + "(" + SingleBuyModel.GoodCode + ")";
                            }
                        }
                        // Conversion must run before validation, because ValidateList reads
                        // ListModelList and not the grid.
                        SetValueToListModelList(listModelSelect);

                        // When validation fails, the first non-empty check in this order is shown
                        // and the dialog stays open: no lines, missing data, future production
                        // date, validity, supplier scope, then repeated batches.
                        if (!this.ValidateList())
                        {
                            if (this.ListModelList.Count == 0)
                            {
                                CommonUtil.ShowWarning("请选择购进商品！");
                                return;
                            }
                            //验证不为空的项
                            if (this.errorList.Count > 0)
                            {
                                CommonUtil.ShowWarning(GetErrorInformation("错误信息：以下商品批号、数量或生产日期为空！", this.errorList));
                                return;
                            }
                            if (this.errorList2.Count > 0)
                            {
                                CommonUtil.ShowWarning(GetErrorInformation("生产日期不能大于当前时间！", this.errorList2));
                                return;
                            }
                            if (this.errorList3.Count > 0)
                            {
                                CommonUtil.ShowWarning(GetErrorInformation("有效日期不能小于当前时间和生产日期，有效日期不能和生产日期相同！", this.errorList3));
                                return;
                            }
                            if (this.errorList4.Count > 0)
                            {
                                CommonUtil.ShowWarning(GetErrorInformation("处于严格控制供商经营范围状态，以下商品不在该供商经营范围内！", this.errorList4));
                                return;
                            }
                            if (this.errorList5.Count > 0)
                            {
                                CommonUtil.ShowWarning(GetErrorInformation("不能同商品同批次录入！", this.errorList5));
                                return;
                            }
                        }
                        // Skipped lines need confirmation, since the question states they cannot
                        // be taken again later; declining keeps the dialog open.
                        if (!string.IsNullOrEmpty(notBuyGoodName))//异常信息统一提示
                        {
                            if (!CommonUtil.ShowQuestion("下列采购明细未被调取，未被调取的明细将不能再被调取，是否继续？" + notBuyGoodName))
                            {
                                return;
                            }
                        }
                        // Setting DialogResult closes the modal dialog; the caller then reads
                        // ListModelList and ListMonCode.
                        this.DialogResult = DialogResult.OK;
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage.BuyIn", "购进单添加失败！", ex, true);

            }
        }

        /// <summary>
        /// 退出购进界面
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Asks before closing and sets Cancel on a yes; Escape also comes here because this
            // button is the form's CancelButton.
            if (CommonUtil.ShowQuestion("关闭该页，当前购进信息将不会保存,是否关闭？"))
            {
                this.DialogResult = DialogResult.Cancel;
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Return)
            {
                // Enter in the validity column of any line but the last jumps to the next line's
                // batch number, following the entry order batch, production date, validity.
                if (this.dgvBuyInList.CurrentCell != null && this.dgvBuyInList.Columns[this.dgvBuyInList.CurrentCell.ColumnIndex].DataPropertyName == "UsefulDateEx" && this.dgvBuyInList.CurrentCell.RowIndex != this.dgvBuyInList.RowCount - 1)
                {
                    this.dgvBuyInList.CurrentCell = this.dgvBuyInList.Rows[this.dgvBuyInList.CurrentCell.RowIndex + 1].Cells["BatchNo"];
                    return true;
                }
                else if (this.dgvBuyInList.IsCurrentCellInEditMode)
                {
                    // Otherwise Enter while editing, or while a grid has focus, is turned into Tab
                    // so it moves along the line rather than down; returning true stops the key's
                    // default handling.
                    System.Windows.Forms.SendKeys.Send("{Tab}");

                    return true;
                }
                else if (this.ActiveControl is DataGridView)
                {
                    System.Windows.Forms.SendKeys.Send("{Tab}");

                    return true;
                }
            }
            // Other keys, and Enter outside the grid, keep their normal handling.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// 删除当前监管码
        /// </summary>
        private void ucMonCode1_Delete(object sender, EventArgs e)
        {
            try
            {
                // Only a selected code that belongs to a line, shown by a non-empty TrdID, can be
                // deleted, and only after confirmation.
                JXC_Trd_MonCode monModel = this.ucMonCode1.Model;
                if (monModel != null && !string.IsNullOrEmpty(monModel.TrdID))
                {
                    if (CommonUtil.ShowQuestion("是否删除监管码:" + monModel.MonCode + "?"))
                    {
                        DeleteMonCode(monModel);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage.BuyIn", "删除监管码失败!", ex, true);
            }
        }

        private void btnAddNewBatch_Click(object sender, EventArgs e)
        {
            try
            {
                // Splits the current line into two batches: the new line is a reflection copy of
                // every public property with a new ID, inserted directly below its source.
                if (this.dgvBuyInList.CurrentRow == null)
                {
                    CommonUtil.ShowWarning("请选择要拆分的商品记录！");
                }
                else
                {
                    JXC_Trd_BuyList CurModel = this.dgvBuyInList.GetModelByRow<JXC_Trd_BuyList>(this.dgvBuyInList.CurrentRow);
                    JXC_Trd_BuyList AddModel = new JXC_Trd_BuyList();
                    PropertyInfo[] propertys = typeof(JXC_Trd_BuyList).GetProperties();
                    for (int i = 0; i < propertys.Length; i++)
                    {
                        PropertyInfo pi = propertys[i];
                        pi.SetValue(AddModel, pi.GetValue(CurModel, null), null);
                    }
                    AddModel.ID = CommonUtil.CreateGUID();
                    // The new line points at the same sheet row as its source, so importRowIndex
                    // stays parallel to the grid and manual matching still finds its sheet data.
                    this.importRowIndex?.Insert(this.dgvBuyInList.CurrentRow.Index + 1, this.importRowIndex[this.dgvBuyInList.CurrentRow.Index]);
                    this.dgvBuyInList.AddRow<JXC_Trd_BuyList>(this.dgvBuyInList.CurrentRow.Index + 1, AddModel);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage.BuyIn", "新增批次失败!", ex, true);
            }
        }
        #endregion

        #region 公共方法
        /// <summary>
        /// 设置单元格的颜色
        /// </summary>
        public void SetColumnColor()
        {
            // Paints the columns that dgvBuyInList_CellBeginEdit lets users edit, so editable
            // cells stand out from read-only ones.
            this.Price.DefaultCellStyle.BackColor = Global.CellEditColor;
            this.Quantity.DefaultCellStyle.BackColor = Global.CellEditColor;
            this.BatchNo.DefaultCellStyle.BackColor = Global.CellEditColor;
            this.MftDateEx.DefaultCellStyle.BackColor = Global.CellEditColor;
            this.UsefulDateEx.DefaultCellStyle.BackColor = Global.CellEditColor;
            this.QlfQty.DefaultCellStyle.BackColor = Global.CellEditColor;
            this.UnqlfRsn.DefaultCellStyle.BackColor = Global.CellEditColor;
            this.FaceQlty.DefaultCellStyle.BackColor = Global.CellEditColor;
            this.PackCase.DefaultCellStyle.BackColor = Global.CellEditColor;
            this.QltyCase.DefaultCellStyle.BackColor = Global.CellEditColor;
            this.VerifyRst.DefaultCellStyle.BackColor = Global.CellEditColor;
        }

        /// <summary>
        /// 判断是否录入正确
        /// </summary>
        public Boolean IsPass(char c)
        {
            // Judges one typed character against the current text: a column formatted N0 refuses
            // dot and minus, and a dot is refused when the text already has one; other characters
            // pass, e.g. 12.5 refuses another dot but takes 7.
            string nowStr = this.CellEdit.Text;
            string desFormat = this.dgvBuyInList.Columns[this.dgvBuyInList.CurrentCell.ColumnIndex].DefaultCellStyle.Format;
            if (desFormat == "N0")
            {
                if (c.Equals('.') || c.Equals('-'))
                    return false;
            }
            int curIdx = nowStr.IndexOf(".");
            int selIdx = this.CellEdit.SelectionStart;
            //已有小数点时不能再录入小数点
            if (c.Equals('.'))
            {
                if (curIdx > -1)
                {
                    if (c.Equals('.'))
                        return false;
                }
            }
            //皆可录
            return true;
        }

        /// <summary>
        /// 赋值购进list
        /// </summary>
        /// <param name="listModelList"></param>
        public void SetValueToListModelList(List<JXC_Trd_BuyList> listModelList)
        {
            // ListModelList is replaced, not appended to, on every call.
            ListModelList = new List<JXC_Trd_BuyList>();
            foreach (JXC_Trd_BuyList model in listModelList)
            {
                JXC_Trd_BuyList newModel = model;

                #region 生成实体项
                //设置附属项
                JXC_Good_BaseInfo goodBaseModel = service.GetGoodBaseInfo(newModel.GoodCode);
                if (goodBaseModel == null)
                    goodBaseModel = new JXC_Good_BaseInfo();
                // Each returned line gets a new ID and the dialog's purchase-in number.
                newModel.ID = CommonUtil.CreateGUID();
                newModel.InStkNo = this.InStkNo;
                // Displayed combo texts become stored values through the same item lists
                // BindCmbColumn binds; a text not found becomes -1. The item lists are fetched
                // again for every line.
                newModel.UnqlfRsn = GetComboBoxValue(this.itemService.GetKeyList(0, "UnqlfRsn"), model.UnqlfRsn == null ? "" : model.UnqlfRsn);
                newModel.FaceQlty = GetComboBoxValue(this.itemService.GetKeyList(-1, "FaceCase"), model.FaceQlty == null ? "" : model.FaceQlty);
                newModel.PackCase = GetComboBoxValue(this.itemService.GetKeyList(-1, "PackCase"), model.PackCase == null ? "" : model.PackCase);
                newModel.QltyCase = GetComboBoxValue(this.itemService.GetKeyList(-1, "QltyCase"), model.QltyCase == null ? "" : model.QltyCase);
                newModel.VerifyRst = GetComboBoxValue(this.itemService.GetKeyList(-1, "VerifyRst"), model.VerifyRst == null ? "" : model.VerifyRst);
                newModel.State = false;
                // Pre-sale figures use the good's sale price: sale price 12, quantity 10 and
                // purchase total 80 give a pre-sale total of 120 and an expected profit of 40.
                newModel.PresellPrice = goodBaseModel.SalePrice;
                newModel.PresellTotalAmt = newModel.PresellPrice * newModel.Quantity;
                newModel.PreProfit = newModel.PresellTotalAmt - newModel.TotalAmt;
                newModel.GbCode = goodBaseModel.GbCode;
                newModel.MinUnit = goodBaseModel.MinUnit;
                newModel.MinUnitCount = goodBaseModel.MinUnitCount;
                newModel.ConvertRate = goodBaseModel.ConvertRate;
                newModel.RetailRate = goodBaseModel.RetailRate;
                newModel.DoesType = goodBaseModel.DoesType;
                // The typed date texts become the date-only fields that are returned.
                newModel.MftDate = Convert.ToDateTime(newModel.MftDateEx).Date;
                newModel.UsefulDate = Convert.ToDateTime(newModel.UsefulDateEx).Date;
                //药材批号改成--
                if (string.IsNullOrEmpty(newModel.BatchNo))
                {
                    // An empty batch number on a good whose type is 5 becomes --, the same goods
                    // ValidateList exempts from the completeness check.
                    if (service.GetGoodTypeByGoodCode(newModel.GoodCode) == 5)
                    {
                        newModel.BatchNo = "--";
                    }
                }
                ListModelList.Add(newModel);

                #endregion
            }
        }

        /// <summary>
        /// 验证购进列表是否允许验证
        /// </summary>
        /// <returns></returns>
        public Boolean ValidateList()
        {
            // An empty list returns false, which btnOk_Click reports as no goods selected.
            if (ListModelList.Count == 0)
                return false;
            // All five lists start empty on every call, so messages from an earlier attempt never
            // carry over.
            this.errorList = new List<string>();
            this.errorList2 = new List<string>();
            this.errorList3 = new List<string>();
            this.errorList4 = new List<string>();
            this.errorList5 = new List<string>();
            for (int i = 0; i < ListModelList.Count; i++)
            {
                var gTempItem = ListModelList[i];
                // Lines whose GoodType is 1 skip completeness and every date check; goods whose
                // looked-up type is 5 skip completeness and get only the relaxed date checks in
                // the else branch.
                if (gTempItem.GoodType != 1)//服务类商品不用验证
                {
                    if ((string.IsNullOrEmpty(gTempItem.BatchNo) || gTempItem.Quantity == 0 || string.IsNullOrEmpty(gTempItem.MftDateEx)) && service.GetGoodTypeByGoodCode(gTempItem.GoodCode) != 5)
                    {
                        this.errorList.Add(gTempItem.GoodName + "(" + gTempItem.GoodCode + ")");
                    }
                }
                if (gTempItem.GoodType != 1 && service.GetGoodTypeByGoodCode(gTempItem.GoodCode) != 5)//服务商品和药材不用验证
                {
                    // Production may not be after now, and validity must be after production and
                    // not before now; as dates at midnight are compared with the current time, a
                    // validity of today already counts as past.
                    if (Convert.ToDateTime(gTempItem.MftDateEx).Date > DateTime.Now)
                    {
                        this.errorList2.Add(gTempItem.GoodName + "(" + gTempItem.GoodCode + ")");
                    }
                    if (Convert.ToDateTime(gTempItem.UsefulDateEx).Date < DateTime.Now || Convert.ToDateTime(gTempItem.UsefulDateEx).Date <= Convert.ToDateTime(gTempItem.MftDateEx).Date)
                    {
                        this.errorList3.Add(gTempItem.GoodName + "(" + gTempItem.GoodCode + ")");
                    }
                }
                else
                {
                    // For type-5 goods only dates that are present are checked, and only against
                    // now.
                    if (gTempItem.GoodType != 1 && !string.IsNullOrEmpty(gTempItem.MftDateEx) && Convert.ToDateTime(gTempItem.MftDateEx).Date > DateTime.Now)
                    {
                        this.errorList2.Add(gTempItem.GoodName + "(" + gTempItem.GoodCode + ")");
                    }
                    if (gTempItem.GoodType != 1 && !string.IsNullOrEmpty(gTempItem.UsefulDateEx) && Convert.ToDateTime(gTempItem.UsefulDateEx).Date < DateTime.Now)
                    {
                        this.errorList3.Add(gTempItem.GoodName + "(" + gTempItem.GoodCode + ")");
                    }
                }
                // With scope control on, the good's Rx type, as text, must appear in RxTypeList.
                if (Global.GetInstance().IsControlScope)
                {
                    if (!this.RxTypeList.Contains(this.service.GetGoodRxTypeByGoodCode(gTempItem.GoodCode).ToString()))
                    {
                        this.errorList4.Add(gTempItem.GoodName + "(" + gTempItem.GoodCode + ")");
                    }
                }
                // A later line with the same good code and the same BatchNoOld marks the earlier
                // line as repeated; Contains keeps each name listed once. The pair scan grows with
                // the square of the line count.
                for (int j = i + 1; j < ListModelList.Count; j++)
                {
                    var gTempItem1 = ListModelList[j];
                    if (gTempItem.GoodCode == gTempItem1.GoodCode && gTempItem.BatchNoOld == gTempItem1.BatchNoOld)
                    {
                        string str = gTempItem.GoodName + "(" + gTempItem.GoodCode + ")";
                        if (!this.errorList5.Contains(str))
                        {
                            this.errorList5.Add(str);
                        }
                    }
                }
            }
            // The lists are tested in the order btnOk_Click reports them; any entry at all makes
            // the result false.
            if (this.errorList.Count > 0)
            {
                return false;
            }
            else if (this.errorList2.Count > 0)
            {
                return false;
            }
            else if (this.errorList3.Count > 0)
            {
                return false;
            }
            else if (this.errorList4.Count > 0)
            {
                return false;
            }
            else if (this.errorList5.Count > 0)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 错误类型
        /// </summary>
        /// <param name="title"></param>
        /// <param name="list"></param>
        /// <returns></returns>
        public string GetErrorInformation(string title, List<string> list)
        {
            // Returns the title followed by one item per line; an empty list returns the title
            // alone.
            string str = title;
            foreach (var item in list)
            {
                str += "\r\n" + item;
            }
            return str;
        }

        /// <summary>
        /// 设置显示为空的行
        /// </summary>
        /// <param name="i"></param>
        public void SetValueByDBNull(int i)
        {
            // Only DBNull is replaced; a null cell is left as it is. Empty dates take today's date
            // from commonService.GetNow.
            if (this.dgvBuyInList.Rows[i].Cells["Quantity"].Value == DBNull.Value)//如果数量为空，默认0
            {
                this.dgvBuyInList.Rows[i].Cells["Quantity"].Value = 0;
            }
            if (this.dgvBuyInList.Rows[i].Cells["Price"].Value == DBNull.Value)//如果为空  默认0
            {
                this.dgvBuyInList.Rows[i].Cells["Price"].Value = 0.00;
            }
            if (this.dgvBuyInList.Rows[i].Cells["BatchNo"].Value == DBNull.Value)//如果为空，默认空
            {
                this.dgvBuyInList.Rows[i].Cells["BatchNo"].Value = "";
            }
            if (this.dgvBuyInList.Rows[i].Cells["MftDateEx"].Value == DBNull.Value)
            {
                this.dgvBuyInList.Rows[i].Cells["MftDateEx"].Value = commonService.GetNow().Date.ToString("yyyy-MM-dd");
            }
            if (this.dgvBuyInList.Rows[i].Cells["UsefulDateEx"].Value == DBNull.Value)
            {
                this.dgvBuyInList.Rows[i].Cells["UsefulDateEx"].Value = commonService.GetNow().Date.ToString("yyyy-MM-dd");
            }
        }

        public void DeleteMonCode(JXC_Trd_MonCode monModel)
        {
            // Code rows whose first cell text equals the code are removed from the panel grid.
            for (int i = 0; i < this.ucMonCode1.dgvMonCode.Rows.Count; i++)
            {
                if (this.ucMonCode1.dgvMonCode.Rows[i].Cells[0].Value.ToString().Equals(monModel.MonCode))
                {
                    this.ucMonCode1.dgvMonCode.RemoveRow<JXC_Trd_MonCode>(i);
                }
            }
            // ListMonCode is rebuilt from the rows that remain, keeping list and panel in step.
            ListMonCode = this.ucMonCode1.dgvMonCode.GetAllRow<JXC_Trd_MonCode>();
        }

        /// <summary>
        /// 绑定下拉列
        /// </summary>
        private void BindCmbColumn()
        {
            try
            {
                //不合格原因
                ComboBoxItemService CBISObj = new ComboBoxItemService();
                DataGridViewComboBoxColumn comboCol = (DataGridViewComboBoxColumn)this.dgvBuyInList.Columns["UnqlfRsn"];
                // The unqualified-reason list uses key 0 and the other four use -1, the same keys
                // SetValueToListModelList uses when turning texts back into values.
                comboCol.DataSource = CBISObj.GetKeyList(0, "UnqlfRsn");
                // DisplayMember and ValueMember are both Text, so each cell stores the displayed
                // text; the NullValue is what an empty cell shows and what btnOk_Click reads from
                // it.
                comboCol.DisplayMember = "Text";
                comboCol.ValueMember = "Text";
                comboCol.DefaultCellStyle.NullValue = "请选择";
                //外观质量
                comboCol = (DataGridViewComboBoxColumn)this.dgvBuyInList.Columns["FaceQlty"];
                comboCol.DataSource = CBISObj.GetKeyList(-1, "FaceCase");
                comboCol.DisplayMember = "Text";
                comboCol.ValueMember = "Text";
                comboCol.DefaultCellStyle.NullValue = "合格";
                //包装情况
                comboCol = (DataGridViewComboBoxColumn)this.dgvBuyInList.Columns["PackCase"];
                comboCol.DataSource = CBISObj.GetKeyList(-1, "PackCase");
                comboCol.DisplayMember = "Text";
                comboCol.ValueMember = "Text";
                comboCol.DefaultCellStyle.NullValue = "合格";
                //质量状况
                comboCol = (DataGridViewComboBoxColumn)this.dgvBuyInList.Columns["QltyCase"];
                comboCol.DataSource = CBISObj.GetKeyList(-1, "QltyCase");
                comboCol.DisplayMember = "Text";
                comboCol.ValueMember = "Text";
                comboCol.DefaultCellStyle.NullValue = "合格";
                //验收结论
                comboCol = (DataGridViewComboBoxColumn)this.dgvBuyInList.Columns["VerifyRst"];
                comboCol.DataSource = CBISObj.GetKeyList(-1, "VerifyRst");
                comboCol.DisplayMember = "Text";
                comboCol.ValueMember = "Text";
                comboCol.DefaultCellStyle.NullValue = "同意入库";
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage.BuyIn", "数据列表中的价格类型绑定失败！", ex, true);
            }

        }
        public string GetComboBoxValue(List<ComboBoxItem> list, string text)
        {
            // Returns the value of the item whose text equals the given text, or -1 when none
            // does; the loop does not stop at a match, so with repeated texts the last item wins.
            string value = "-1";
            foreach (var item in list)
            {
                if (item.Text.Equals(text))
                {
                    value = item.Value.ToString();
                }
            }
            return value;

        }
        #endregion

        #region 订单导入
        private void btnImport_Click(object sender, EventArgs e)
        {
            try
            {
                // The file dialog is modal; any result but OK ends the import with the grid
                // unchanged.
                frmCommonImport frm = new frmCommonImport(null, false);
                frm.ShowDialog();
                if (frm.DialogResult != DialogResult.OK)
                    return;

                if (!System.IO.File.Exists(frm.FileName))
                {
                    CommonUtil.ShowWarning($"订单文件（Excel）不存在！");
                    return;
                }
                txtFilePath.Text = frm.FileName;
                // Only the sheet named Sheet0 is read.
                this.dTableImport = ExcelControl.ExcelToTable(frm.FileName, "Sheet0");
                string sErr = "";
                // Header names the sheet must have, separated by pipes; every missing one is
                // collected, e.g. a sheet lacking 批号 and 出库数量 is reported with both,
                // comma-separated, and nothing is matched.
                string str1 = "药品名称|药品编码|有效期|生产日期|生产厂家|规格/单位|采购数量|实际售价|单品金额|批号|出库数量";
                foreach (string str2 in str1.Split(new string[] { "|" }, StringSplitOptions.RemoveEmptyEntries))
                {
                    if (!string.IsNullOrEmpty(str2) && !this.dTableImport.Columns.Contains(str2))
                    {
                        sErr = string.IsNullOrEmpty(sErr) ? str2 : (sErr + "," + str2);
                    }
                }
                if (!string.IsNullOrEmpty(sErr))
                {
                    CommonUtil.ShowWarning(string.Format("订单导入文件不存在以下列:\r\n{0}!", sErr));
                    return;
                }

                // A sheet with all columns is matched at once, rebuilding the grid from scratch.
                btnAutoSync_Click(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage.BuyIn", "订单导入失败！", ex, true);
            }
        }

        private void btnHandSync_Click(object sender, EventArgs e)
        {
            try
            {
                //1)获取订单当前记录
                if (this.dgvBuyInList.SelectedCells.Count == 0)
                {
                    CommonUtil.ShowWarning($"订单商品列表不存在！");
                    return;
                }

                // The grid row index is mapped to the imported DataTable row that the grid row
                // was built from.
                int rIndex = this.dgvBuyInList.CurrentCell.RowIndex;
                // The sheet row supplies the supplier's code, name, factory and spec text for the
                // search and for the mapping upload.
                int sIndex = this.importRowIndex[rIndex];
                string rGoodNo = this.dTableImport.Rows[sIndex]["药品编码"] == null ? "" : this.dTableImport.Rows[sIndex]["药品编码"].ToString();
                string rGoodName = this.dTableImport.Rows[sIndex]["药品名称"] == null ? "" : this.dTableImport.Rows[sIndex]["药品名称"].ToString();
                string rGoodFactor = this.dTableImport.Rows[sIndex]["生产厂家"] == null ? "" : this.dTableImport.Rows[sIndex]["生产厂家"].ToString();
                // Spec and unit share one cell split at spaces: the first part is the spec and the
                // second, if any, the unit, e.g. 10mg*20 盒 gives spec 10mg*20 and unit 盒; without
                // a space the unit stays empty.
                string[] rAux = (this.dTableImport.Rows[sIndex]["规格/单位"] == null ? "" : this.dTableImport.Rows[sIndex]["规格/单位"].ToString()).Split(' ');
                string ruSpecifi = rAux[0];
                string rUnit = "";
                if (rAux.Length >= 2)
                {
                    rUnit = rAux[1];
                }

                //2)获取当前选中商品
                frmQueryGoodByService frm = new frmQueryGoodByService
                {
                    OperationFrom = 2,
                    filter = rGoodName,
                };
                // The search dialog opens filtered by the sheet's name and pre-filled with its
                // name, factory, spec and unit.
                frm.BindPrevUIData(rGoodName, rGoodFactor, ruSpecifi, rUnit);
                if (frm.ShowDialog() == DialogResult.OK && frm.Model != null)
                {
                    JXC_Good_BaseInfo model = frm.Model;
                    // Only descriptive fields are replaced; batch, dates, quantities and prices
                    // already on the line stay as they are.
                    JXC_Trd_BuyList buyModel = this.dgvBuyInList.GetModelByRowIndex<JXC_Trd_BuyList>(rIndex);
                    buyModel.GoodCode = model?.GoodCode;
                    buyModel.GoodStdCode = model?.GoodStdCode;
                    buyModel.DrugName = model?.ProductName ?? rGoodName;
                    buyModel.GoodName = model?.GoodName ?? rGoodName;
                    buyModel.Factory = model?.Factory ?? rGoodFactor;
                    buyModel.FactoryAddr = model?.FactoryAddr;
                    buyModel.IsRetailUnit = model == null ? false : model.IsCanRetail;
                    buyModel.Style = model?.Style;
                    buyModel.DoesType = model?.DoesType;
                    buyModel.ApvNo = model?.ApvNo;
                    this.dgvBuyInList.UpdateRow(rIndex, buyModel);
                    Evsatra.TelService.TelService ts = new Evsatra.TelService.TelService();
                    // The supplier-code to local-code pair is sent with the corp code and
                    // supplier, the same keys btnAutoSync_Click uses when asking the server for
                    // codes.
                    ts.uplodeGoodCode(Global.CorpCode, Supplier, rGoodNo, frm.Model.GoodCode);

                    // Black marks the line as matched, as SetDgvRowColor does for lines with a
                    // code.
                    this.dgvBuyInList.Rows[rIndex].DefaultCellStyle.ForeColor = Color.Black;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage.BuyIn", "手动匹配失败！", ex, true);
            }
        }

        private void btnCanelSync_Click(object sender, EventArgs e)
        {
            try
            {
                // Clearing GoodCode on every line undoes all matches; btnOk_Click takes no line
                // without a code, so each must be matched again, and all lines turn orange red
                // like unmatched ones.
                for (int i = 0; i < dgvBuyInList.Rows.Count; i++)
                {
                    JXC_Trd_BuyList buyModel = this.dgvBuyInList.GetModelByRowIndex<JXC_Trd_BuyList>(i);
                    buyModel.GoodCode = "";
                    this.dgvBuyInList.UpdateRow(i, buyModel);
                    this.dgvBuyInList.Rows[i].DefaultCellStyle.ForeColor = Color.OrangeRed;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage.BuyIn", "取消匹配失败！", ex, true);
            }
        }

        private void dgvBuyInList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;

            // Only text cells open manual matching, so double-clicks on check box, combo or button
            // cells keep their own behaviour.
            if (this.dgvBuyInList.Columns[e.ColumnIndex].CellType == typeof(DataGridViewTextBoxCell))
            {
                this.btnHandSync_Click(null, null);
            }
        }

        private void btnAutoSync_Click(object sender, EventArgs e)
        {
            try
            {
                //1)获取订单当前记录
                if (dTableImport == null || dTableImport.Rows.Count == 0)
                {
                    CommonUtil.ShowWarning($"订单商品列表不存在！");
                    return;
                }
                // All non-blank supplier codes are gathered first so the server is asked once,
                // with the codes joined by a pipe.
                List<string> goodNo = new List<string>();
                for (int i = 0; i < dTableImport.Rows.Count; i++)
                {
                    string rGoodNo = this.dTableImport.Rows[i]["药品编码"] == null ? "" : this.dTableImport.Rows[i]["药品编码"].ToString();
                    if (string.IsNullOrWhiteSpace(rGoodNo)) { continue; }
                    goodNo.Add(rGoodNo);
                }
                // On failure the server's message and result code are shown when a message came
                // back, otherwise a network-error note; the grid is left unchanged.
                var rs = ApiElralorServer.GetGoodCodeByGoodNo(Global.CorpCode, Supplier, string.Join("|", goodNo.ToArray()), out EvsaTra.Base.Busi.Api.BackResult<Dictionary<string, string>> backJson);
                if (!rs)
                {
                    var msg = "(错误：网络异常)";
                    if (!string.IsNullOrWhiteSpace(backJson?.Msg)) { msg = $"(错误:{backJson?.Msg}[{backJson.ResultCode}])"; }
                    CommonUtil.ShowWarning($"订单商品列表不存在！{msg}");
                    return;
                }
                DateTime now = DateTime.Now;
                List<JXC_Trd_BuyList> listModelList = new List<JXC_Trd_BuyList>();
                List<int> rowIndexes = new List<int>();
                for (int i = 0; i < this.dTableImport.Rows.Count; i++)
                {
                    string rGoodNo = this.dTableImport.Rows[i]["药品编码"] == null ? "" : this.dTableImport.Rows[i]["药品编码"].ToString();
                    string rBatchNo = this.dTableImport.Rows[i]["批号"] == null ? "" : this.dTableImport.Rows[i]["批号"].ToString();
                    string rGoodName = this.dTableImport.Rows[i]["药品名称"] == null ? "" : this.dTableImport.Rows[i]["药品名称"].ToString();
                    string rGoodFactor = this.dTableImport.Rows[i]["生产厂家"] == null ? "" : this.dTableImport.Rows[i]["生产厂家"].ToString();
                    // Unparsable validity or production dates become the current time, and
                    // unparsable quantity, price or amount become 0, since TryParse leaves 0 when
                    // it fails.
                    DateTime rUTime; if (!DateTime.TryParse(this.dTableImport.Rows[i]["有效期"] == null ? "" : this.dTableImport.Rows[i]["有效期"].ToString(), out rUTime)) { rUTime = now; }
                    if (!DateTime.TryParse(this.dTableImport.Rows[i]["生产日期"] == null ? "" : this.dTableImport.Rows[i]["生产日期"].ToString(), out DateTime rMTime)) { rMTime = now; }
                    int rQuantity; int.TryParse(this.dTableImport.Rows[i]["采购数量"] == null ? "" : this.dTableImport.Rows[i]["采购数量"].ToString(), out rQuantity);
                    decimal rPrice; decimal.TryParse(this.dTableImport.Rows[i]["实际售价"] == null ? "" : this.dTableImport.Rows[i]["实际售价"].ToString(), out rPrice);
                    decimal rTotalAmt; decimal.TryParse(this.dTableImport.Rows[i]["单品金额"] == null ? "" : this.dTableImport.Rows[i]["单品金额"].ToString(), out rTotalAmt);

                    JXC_Good_BaseInfo model = null;
                    // A code the server mapped to an empty local code drops the sheet line
                    // entirely; a code absent from the reply, or a null model from GetModel, keeps
                    // the line unmatched with the sheet's name and factory.
                    if (backJson.Data?.Count > 0 && backJson.Data.ContainsKey(rGoodNo))
                    {
                        var gCode = backJson.Data[rGoodNo];
                        if (string.IsNullOrEmpty(gCode))
                        {
                            continue;
                        }
                        model = goodBaseService.GetModel(gCode);
                    }
                    // Every kept line starts fully qualified: qualified quantity equals the
                    // purchase quantity, nothing unqualified, empty acceptance texts, a new ID and
                    // BusiPrice equal to the sheet price.
                    JXC_Trd_BuyList buyModel = new JXC_Trd_BuyList
                    {
                        InStkNo = InStkNo,
                        GoodArrTime = now,
                        SupplierID = SupplierIdCur,
                        SupplierName = Supplier,
                        GoodCode = model?.GoodCode,
                        GoodStdCode = model?.GoodStdCode,
                        DrugName = model?.ProductName ?? rGoodName,
                        GoodName = model?.GoodName ?? rGoodName,
                        Factory = model?.Factory ?? rGoodFactor,
                        FactoryAddr = model?.FactoryAddr,
                        BatchNo = rBatchNo,
                        MftDate = rMTime,
                        UsefulDate = rUTime,
                        Quantity = rQuantity,
                        Unit = model?.Unit,
                        IsRetailUnit = model == null ? false : model.IsCanRetail,
                        Price = rPrice,
                        TotalAmt = rTotalAmt,
                        QlfQty = rQuantity,
                        UnqlfQty = 0,
                        UnqlfRsn = "",
                        FaceQlty = "",
                        PackCase = "",
                        QltyCase = "",
                        VerifyRst = "",
                        PackLevel = 0,
                        PackRate = 0,
                        State = false,
                        FirstChkTime = now,
                        AdjSubmitTime = now,
                        RptFileName = "",
                        GbCode = "",
                        MinUnit = "",
                        MinUnitCount = 0,
                        ConvertRate = 0,
                        RptStatus = 0,
                        MftDateEx = rMTime.ToString("yyyy-MM-dd"),
                        UsefulDateEx = rUTime.ToString("yyyy-MM-dd"),
                        Style = model?.Style,
                        RetailRate = 0,
                        ID = CommonUtil.CreateGUID(),
                        DoesType = model?.DoesType,
                        ApvNo = model?.ApvNo,
                        BusiPrice = rPrice,
                    };
                    listModelList.Add(buyModel);
                    // The sheet index is recorded beside each kept line, so rowIndexes stays
                    // parallel to the list being bound.
                    rowIndexes.Add(i);
                }

                this.importRowIndex = rowIndexes;
                // Binding replaces all earlier lines and their edits; importRowIndex is stored
                // just before so it matches the new rows.
                this.dgvBuyInList.DataSource = listModelList;
                this.SetDgvRowColor();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage.BuyIn", "自动匹配失败！", ex, true);
            }
        }

        private void SetDgvRowColor()
        {
            var dgvBuyIn_Rows = this.dgvBuyInList.Rows;
            for (int i = 0; i < dgvBuyIn_Rows.Count; i++)
            {
                // Lines without a GoodCode are shown orange red and matched lines black, the same
                // colours manual matching and unmatching apply.
                string goodCode = this.dgvBuyInList["GoodCode", i]?.Value?.ToString() ?? "";
                dgvBuyIn_Rows[i].DefaultCellStyle.ForeColor = string.IsNullOrWhiteSpace(goodCode) ? Color.OrangeRed : Color.Black;
            }
        }
        #endregion
    }
}
