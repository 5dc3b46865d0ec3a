/*
 * Lets the user pick and complete the lines of one purchase order before they are handed back as
 * receiving lines. The lines for PurNo are loaded into an editable grid, where the user checks
 * rows, types batch numbers, dates, quantities, prices and quality verdicts, and may attach
 * scanned supervision codes through frmUseMonCode. Grid events chain together: editing Quantity,
 * Price or QlfQty recomputes the qualified and unqualified counts and TotalAmt, and a batch number
 * or manufacture date fills in the expiry from the goods' UseMonth. A download button can fill
 * empty batch and date fields with values fetched by order number. The caller sets PurNo, InStkNo,
 * Supplier and, when scope control is on, RxTypeList before showing the form, and after
 * DialogResult.OK reads ListModelList (the checked, priced lines) and ListMonCode (the codes kept
 * in the side grid).
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Evsatra.Busi.Entity;
using Evsatra.Base.Utility;
using Evsatra.Common.UserDataCrl;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.Purchase;
using System.Linq;
using Evsatra.TelService;

namespace Evsatra.Frm.TradeManage.Purchase
{
    /// <summary>
    /// 功能：采购单-选择商品
    /// 创建日期：2013-8-30
    /// 修改日期：2015-1-26
    /// </summary>
    public partial class frmSelectPurList : Evsatra.Base.UserCrl.BaseForm.frmManageEx
    {
        #region 变量
        /// <summary>
        /// Backend used for every lookup here: loading the purchase lines and the purchase header
        /// for PurNo, and reading goods base info, goods type and Rx type by goods code.
        /// </summary>
        PurchaseService service = new PurchaseService();
        /// <summary>
        /// Supplies the current date through GetNow: the date check before opening the scan dialog
        /// and the default for empty date cells in SetValueByDBNull both use it.
        /// </summary>
        Evsatra.Base.DBUtility.CommonService commonService = new Evsatra.Base.DBUtility.CommonService();
        /// <summary>
        /// Editing control of the cell being edited, set in dgvBuyInList_EditingControlShowing;
        /// both KeyPress handlers and IsPass read and rewrite its Text and SelectionStart, so they
        /// only make sense while a Quantity, Price, QlfQty or date cell is in edit mode.
        /// </summary>
        DataGridViewTextBoxEditingControl CellEdit = null;//日期传入参数
        /// <summary>
        /// Key for loading the grid rows and the purchase header; it also seeds txtOrderNo at load,
        /// and a box text equal to it stops the batch download early.
        /// </summary>
        private string _purNo = null;//采购单号
        /// <summary>
        /// Passed to frmUseMonCode and stamped onto every line returned in ListModelList.
        /// </summary>
        private string _inStkNo = null;//入库单号
        /// <summary>
        /// Replaced by a new list on each OK attempt in SetValueToListModelList; it stays null
        /// until the user presses OK.
        /// </summary>
        private List<JXC_Trd_BuyList> _listModelList;
        /// <summary>
        /// Scanned supervision codes for all lines, linked to grid rows through TrdID equal to the
        /// row ID. It is replaced after the scan dialog closes with OK, after a code is deleted,
        /// and after codes are dropped by unchecking a row, and is created empty in CellLeave if
        /// still null.
        /// </summary>
        private List<JXC_Trd_MonCode> _listMonCode;
        /// <summary>
        /// Maps the combo text chosen in a cell back to its stored value in
        /// SetValueToListModelList.
        /// </summary>
        ComboBoxItemService itemService = new ComboBoxItemService();
        /// <summary>
        /// Only set from outside; sent with the order number to the remote order lookup in
        /// btnDownloadBatch_Click.
        /// </summary>
        public string Supplier { private get; set; }
        /// <summary>
        /// 采购单号
        /// </summary>
        public string PurNo
        {
            get { return _purNo; }
            set { _purNo = value; }
        }
        /// <summary>
        /// 入库单号
        /// </summary>
        public string InStkNo
        {
            get { return _inStkNo; }
            set { _inStkNo = value; }
        }
        /// <summary>
        /// 明细表控件集合
        /// </summary>
        public List<JXC_Trd_BuyList> ListModelList
        {
            get { return _listModelList; }
            set { _listModelList = value; }
        }
        /// <summary>
        /// 监管码表控件集合
        /// </summary>
        public List<JXC_Trd_MonCode> ListMonCode
        {
            get { return _listMonCode; }
            set { _listMonCode = value; }
        }

        /// <summary>
        /// The five lists are rebuilt by ValidateList on every non-empty run: missing batch,
        /// quantity or manufacture date; manufacture date in the future; bad expiry; goods outside
        /// the supplier's scope; and repeated goods code with the same BatchNoOld.
        /// </summary>
        List<string> errorList = new List<string>();
        List<string> errorList2 = new List<string>();
        List<string> errorList3 = new List<string>();
        List<string> errorList4 = new List<string>();
        List<string> errorList5 = new List<string>();

        /// <summary>
        /// Must be set when Global.IsControlScope is true, because ValidateList calls Contains on
        /// it with each line's Rx type as a string.
        /// </summary>
        public List<string> RxTypeList { get; set; }
        public bool isCCSystem = false;//是否是从超出经营范围打开的
        /// <summary>
        /// Set by CellLeave when the Quantity being left is below the total already scanned for
        /// that row, and read by CellValidating to cancel the edit. It works because DataGridView
        /// raises CellLeave before CellValidating for the same cell.
        /// </summary>
        bool isNext = false; //输入提示判断
        /// <summary>
        /// Stays false until btnDownloadBatch_Click sets it true. While it is false, every rebind
        /// blanks the batch and date fields of the loaded lines through SetBatchNo.
        /// </summary>
        bool BatchNoIsDisplay = false;//是否显示提取批号效期
        #endregion

        #region 构造函数
        /// <summary>
        /// 采购单-选择商品 构造函数
        /// </summary>
        public frmSelectPurList()
        {
            InitializeComponent();
        }
        #endregion

        #region 事件
        #region 窗体加载
        private void frmSelectPurList_Load(object sender, EventArgs e)
        {
            try
            {
                // The designer marks the whole grid read-only. That flag is cleared here, and
                // which columns really accept edits is then decided in dgvBuyInList_CellBeginEdit.
                StyleSet.SetDataGridView(dgvBuyInList);
                dgvBuyInList.ReadOnly = false;
                // Colours and combo item lists are set before any rows are bound, so the combo
                // cells have their items when the first rows appear.
                SetColumnColor();
                BindCmbColumn();
                // With supervision codes switched off globally, the side code panel and the button
                // column are hidden; dgvBuyInList_CellClick tests the same flag before opening the
                // scan dialog.
                if (!Global.GetInstance().IsUseMonCode)
                {
                    ucMonCode1.Visible = false;
                    dgvBuyInList.Columns["BtnUseMonCode"].Visible = false;
                }
                // Replaces the designer's Sort pair (GoodCode and a blank) with PurNo, descending.
                dgvBuyInList.Sort[0] = "PurNo";
                dgvBuyInList.Sort[1] = "desc";
                // The number of price decimals comes from one global setting. For example, a
                // setting of 2 gives "N2", so 12.5 is shown as 12.50. IsPass reads this Format, so
                // a setting of 0 ("N0") also blocks typing a decimal point in Price.
                Price.DefaultCellStyle.Format = "N" + Global.GetInstance().PrcDcPlaceDigit.ToString();
                TotalAmt.DefaultCellStyle.Format = "N" + Global.GetInstance().PrcDcPlaceDigit.ToString();
                // First binding, with BatchNoIsDisplay still false, so batch numbers and all four
                // date fields come in blank.
                dgvBuyInList_BindingDataSourceChanged(null, null);
                // Once subscribed, each BindingDataSourceChanged from the side code grid rebinds
                // that grid to the current ListMonCode.
                ucMonCode1.dgvMonCode.BindingDataSourceChanged += new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx.EventHandler(dgvMonCode_BindingDataSourceChanged);
                txtOrderNo.Text = PurNo;
                // Runs the download handler, which turns batch display on, rebinds, writes the
                // still-unchecked state of cbALL to every row and, when the order number differs
                // from PurNo, tries the remote fill.
                btnDownloadBatch.PerformClick();
                // The checkbox starts unchecked, so this change raises cbALL_CheckedChanged and
                // checks every row; the download handler above has just written false to all of
                // them.
                cbALL.Checked = true;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "窗体加载失败！", ex, true);
            }
        }
        #endregion
        #region 绑定DataGridView数据源
        /// <summary>
        /// 不显示批号效期时清空批号、生产日期、有效期
        /// </summary>
        private List<JXC_Trd_BuyList> SetBatchNo(List<JXC_Trd_BuyList> buyList, bool isDisplay)
        {
            // The items are changed in place and the same list is returned. Hiding means BatchNo
            // becomes an empty string and all four date properties become null.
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
        /// <summary>
        /// Called both as a grid event and directly with null arguments. Each call takes a fresh
        /// list from the service for PurNo and binds it, so values typed into the previous rows are
        /// not carried over; a null result leaves the current binding unchanged.
        /// </summary>
        private void dgvBuyInList_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                var datasource = service.GetPurListList(PurNo);
                if (datasource != null)
                {
                    dgvBuyInList.DataSource = SetBatchNo(datasource, BatchNoIsDisplay);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "数据绑定失败！", ex, true);
            }
        }
        #endregion
        #region 单元格开始编辑时触发
        /// <summary>
        /// Only twelve columns may enter edit mode: the checkbox, BatchNo, both display dates,
        /// Quantity, Price, QlfQty and the five quality combos. Any other column has its edit
        /// cancelled here, even though the grid itself is not read-only.
        /// </summary>
        private void dgvBuyInList_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            //只有行索引、列索引大于等于零并相应的单元格是可编辑的时候才能开始编辑
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                var colName = dgvBuyInList.Columns[e.ColumnIndex].Name;
                if (colName != "IsChecked" && colName != "BatchNo" &&
                    colName != "MftDateEx" && colName != "UsefulDateEx" && colName != "Quantity"
                    && colName != "Price" && colName != "QlfQty"
                    && colName != "UnqlfRsn"
                    && colName != "FaceQlty"
                    && colName != "PackCase"
                    && colName != "QltyCase"
                    && colName != "VerifyRst")
                {
                    e.Cancel = true;
                }

            }
        }
        #endregion
        #region 格式转换显示
        /// <summary>
        /// Only the displayed value changes; the bound values stay as they are. Any conversion
        /// failure, for example a GoodType that is not an integer or an IsRetailUnit that is not a
        /// bool, is logged without a message box.
        /// </summary>
        private void dgvBuyInList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                //格式商品类型
                if (dgvBuyInList.Columns[e.ColumnIndex].DataPropertyName == "GoodType")
                {
                    if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                    {
                        e.Value = Global.GetGoodTypeName(Convert.ToInt32(e.Value));
                    }
                }
                #region 显示的数值/CheckBox为null时设置为0、false

                // Empty or null Quantity and Price show as 0 and 0.00, and an empty checkbox shows
                // as false, so blank cells never display as empty.
                if (dgvBuyInList.Columns[e.ColumnIndex].Name == "Quantity")
                {
                    if (e.Value == null || e.Value.ToString() == "")
                    {
                        e.Value = 0;
                    }
                }

                if (dgvBuyInList.Columns[e.ColumnIndex].Name == "Price")
                {
                    if (e.Value == null || e.Value.ToString() == "")
                    {
                        e.Value = 0.00d;
                    }
                }

                if (dgvBuyInList.Columns[e.ColumnIndex].Name == "IsChecked")
                {
                    if (e.Value == null || e.Value.ToString() == "")
                    {
                        e.Value = false;
                    }

                }

                // Only an explicit false shows "否"; null and true both show "是".
                if (dgvBuyInList.Columns[e.ColumnIndex].Name == "IsRetailUnit")
                {
                    if (e.Value != null && !(bool)e.Value)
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
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "格式化显示数据失败！", ex, false);
            }
        }
        #endregion
        #region 合计金额计算
        private void dgvBuyInList_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The column and row are read before any branch, and the branches below are
                // separate ifs, so a programmatic write from one branch re-enters this handler for
                // the written column.
                var col = dgvBuyInList.Columns[e.ColumnIndex];
                if (e.RowIndex >= 0)
                {
                    var row = dgvBuyInList.Rows[e.RowIndex];
                    // Example: with Quantity 10 and QlfQty 0 or empty, QlfQty becomes 10 and
                    // UnqlfQty becomes 0. With QlfQty 7, UnqlfQty becomes 3. If Quantity drops to
                    // 5 while QlfQty is 7, QlfQty is cut to 5. Writing QlfQty re-enters the QlfQty
                    // branch, which reaches the same values.
                    if (col.Name == "Price" || col.Name == "Quantity")
                    {
                        if (row.Cells["Price"].Value == null || row.Cells["Price"].Value.ToString() == "")
                        {
                            // An empty Price or Quantity ends the whole handler, so QlfQty,
                            // UnqlfQty and TotalAmt keep their old values until both are filled.
                            return;
                        }
                        var price = Convert.ToDecimal(row.Cells["Price"].Value);
                        if (row.Cells["Quantity"].Value == null || row.Cells["Quantity"].Value.ToString() == "")
                        {
                            return;
                        }
                        // Quantity must convert to an integer; text such as 2.5 throws, and the
                        // outer catch logs it.
                        var qty = Convert.ToInt32(row.Cells["Quantity"].Value);
                        // 修改合格数量
                        var qlfQty = Convert.ToInt32(row.Cells["QlfQty"].Value == null ? 0 : row.Cells["QlfQty"].Value);
                        if (qty <= qlfQty)
                        {
                            qlfQty = qty;
                            row.Cells["QlfQty"].Value = qlfQty;
                            row.Cells["UnqlfQty"].Value = 0;
                        }
                        else
                        {
                            if (qlfQty == 0)
                            {
                                qlfQty = qty;
                                row.Cells["QlfQty"].Value = qlfQty;
                                row.Cells["UnqlfQty"].Value = 0;
                            }
                            else
                            {
                                row.Cells["UnqlfQty"].Value = qty - qlfQty;
                            }
                        }
                        // The amount is charged on the qualified quantity only. For example, price
                        // 3.50 with 8 of 10 units qualified gives 28.00.
                        var amt = price * qlfQty;
                        row.Cells["TotalAmt"].Value = amt;
                    }
                    // Unlike the branch above, a QlfQty of 0 is kept here. For example, Quantity
                    // 10 with QlfQty 0 gives UnqlfQty 10 and TotalAmt 0, and a QlfQty above
                    // Quantity is pulled back down to Quantity.
                    if (col.Name == "QlfQty")
                    {
                        if (row.Cells["Price"].Value == null || row.Cells["Price"].Value.ToString() == "")
                        {
                            return;
                        }
                        var price = Convert.ToDecimal(row.Cells["Price"].Value);
                        if (row.Cells["Quantity"].Value == null || row.Cells["Quantity"].Value.ToString() == "")
                        {
                            return;
                        }
                        var qty = Convert.ToInt32(row.Cells["Quantity"].Value);
                        var qlfqty = Convert.ToInt32(row.Cells["QlfQty"].Value == null ? 0 : row.Cells["QlfQty"].Value);
                        if (qty <= qlfqty)
                        {
                            qlfqty = qty;
                            row.Cells["QlfQty"].Value = qlfqty;
                            row.Cells["UnqlfQty"].Value = 0;
                        }
                        else
                        {
                            row.Cells["UnqlfQty"].Value = qty - qlfqty;
                        }
                        var amt = price * qlfqty;
                        row.Cells["TotalAmt"].Value = amt;
                    }
                    if (col.Name == "BatchNo")
                    {
                        if (row.Cells["BatchNo"].Value != null)
                        {
                            try
                            {
                                // An empty result means no date could be taken from the batch
                                // text, and the date cells are left as they are.
                                var dr = CommonHandle.GetDateFromStr(row.Cells["BatchNo"].Value.ToString());//提取13-15位，可以识别六位数

                                if (!string.IsNullOrEmpty(dr))
                                {
                                    var mftDate = Convert.ToDateTime(dr);
                                    // The expiry first gets the manufacture date so it has a value
                                    // even without base info, then gets that date plus UseMonth
                                    // months when base info exists. Writing MftDateEx re-enters
                                    // this handler through the MftDateEx branch, which computes
                                    // the expiry the same way.
                                    row.Cells["MftDateEx"].Value = mftDate.ToString("yyyy-MM-dd");
                                    row.Cells["UsefulDateEx"].Value = mftDate.ToString("yyyy-MM-dd");
                                    // A null GoodCode cell throws here; the inner catch logs it
                                    // and leaves the dates already written.
                                    var goodbaseinfo = service.GetGoodBaseInfo(row.Cells["GoodCode"].Value.ToString());
                                    if (goodbaseinfo != null)
                                    {
                                        row.Cells["UsefulDateEx"].Value = mftDate.AddMonths(goodbaseinfo.UseMonth).ToString("yyyy-MM-dd");
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "生产日期生成失败！", ex, false);
                            }
                        }
                    }
                    // Each change to the manufacture date overwrites the expiry with manufacture
                    // date plus UseMonth months (24 months for UseMonth 24), so a hand-typed
                    // expiry must be entered after the manufacture date.
                    if (col.Name == "MftDateEx")
                    {
                        if (row.Cells["MftDateEx"].Value != null)
                        {
                            try
                            {

                                var mftDate = Convert.ToDateTime(row.Cells["MftDateEx"].Value.ToString());
                                row.Cells["UsefulDateEx"].Value = mftDate.ToString("yyyy-MM-dd");
                                var goodbaseinfo = service.GetGoodBaseInfo(row.Cells["GoodCode"].Value.ToString());
                                if (goodbaseinfo != null)
                                {
                                    row.Cells["UsefulDateEx"].Value = mftDate.AddMonths(goodbaseinfo.UseMonth).ToString("yyyy-MM-dd");
                                }
                            }
                            catch (Exception ex)
                            {
                                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "生产日期生成失败！", ex, false);
                            }
                        }
                    }
                    if (col.Name == "UsefulDateEx")
                    {
                        // A useful date entered as a month is stored as the last day of that month.
                        if (row.Cells["UsefulDateEx"].Value != null && row.Cells["UsefulDateEx"].Value.ToString().Length == 7)
                        {
                            // A seven-character month-only value parses as the first of that
                            // month; adding one month and subtracting one day gives its last day.
                            // The written value has ten characters, so re-entering this branch
                            // changes nothing.
                            var monthStart = Convert.ToDateTime(row.Cells["UsefulDateEx"].Value.ToString());
                            row.Cells["UsefulDateEx"].Value = monthStart.AddMonths(1).AddDays(-1).ToString("yyyy-MM-dd");
                        }
                    }

                    // Runs when a row is unchecked, including the bulk unchecking done by cbALL.
                    // Rows with no scanned codes uncheck silently. For rows with codes, answering
                    // No sets the box back to true; that write re-enters this handler but fails
                    // the unchecked test, so there is no loop.
                    if (col.Name == "IsChecked" && (row.Cells["IsChecked"].Value == null || !(bool)row.Cells["IsChecked"].Value))
                    {
                        //info 取消选择商品有监管码判断
                        var trdModel = dgvBuyInList.GetModelByRow<JXC_Trd_BuyList>(dgvBuyInList.Rows[e.RowIndex]);
                        int monCodeNum = 0;
                        for (int i = ucMonCode1.dgvMonCode.Rows.Count - 1; i >= 0; i--)
                        {
                            JXC_Trd_MonCode monCode = ucMonCode1.dgvMonCode.GetModelByRow<JXC_Trd_MonCode>(ucMonCode1.dgvMonCode.Rows[i]);
                            if (trdModel.ID.Equals(monCode.TrdID))
                            {
                                monCodeNum++;
                            }
                        }
                        if (monCodeNum > 0)
                        {
                            if (!CommonUtil.ShowQuestion("即将删除该条商品的所有扫码记录，是否继续？"))
                            {
                                row.Cells["IsChecked"].Value = true;
                            }
                            else
                            {
                                // The removal loop counts down so that removing row i does not
                                // shift the rows still to be visited.
                                for (int i = ucMonCode1.dgvMonCode.Rows.Count - 1; i >= 0; i--)
                                {
                                    JXC_Trd_MonCode monCode = ucMonCode1.dgvMonCode.GetModelByRow<JXC_Trd_MonCode>(ucMonCode1.dgvMonCode.Rows[i]);
                                    if (trdModel.ID.Equals(monCode.TrdID))
                                    {
                                        ucMonCode1.dgvMonCode.RemoveRow<JXC_Trd_MonCode>(i);
                                    }
                                }
                                // ListMonCode is taken from the side grid's DataSource, so it
                                // becomes null if that source is not a List<JXC_Trd_MonCode>.
                                ListMonCode = ucMonCode1.dgvMonCode.DataSource as List<JXC_Trd_MonCode>;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "合计金额计算失败!", ex, true);
            }
        }
        #endregion
        #region 设置明细数值单元格的验证机制
        private void dgvBuyInList_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                var curColIndex = dgvBuyInList.CurrentCell.ColumnIndex;
                if (curColIndex >= 0)
                {
                    // A detached placeholder is put in first, so for columns outside the three
                    // checks below (BatchNo, the combos) CellEdit no longer refers to the previous
                    // cell's editor.
                    CellEdit = new DataGridViewTextBoxEditingControl();
                    if (dgvBuyInList.Columns[curColIndex].Name == "Quantity"
                        || dgvBuyInList.Columns[curColIndex].Name == "Price")
                    {
                        CellEdit = (DataGridViewTextBoxEditingControl)e.Control;
                        // Selecting all puts SelectionStart at 0. The KeyPress handlers cut the
                        // text at the caret, so the first key typed replaces the old value.
                        CellEdit.SelectAll();
                        CellEdit.KeyPress += CellEdit_KeyPress;
                    }
                    if (dgvBuyInList.Columns[curColIndex].Name == "QlfQty")
                    {
                        CellEdit = (DataGridViewTextBoxEditingControl)e.Control;
                        CellEdit.SelectAll();
                        CellEdit.KeyPress += CellEdit_KeyPress;
                    }
                    // These two columns are matched by DataPropertyName and get the date mask
                    // handler instead of the numeric one.
                    if (dgvBuyInList.Columns[curColIndex].DataPropertyName == "MftDateEx"
                        || dgvBuyInList.Columns[curColIndex].DataPropertyName == "UsefulDateEx")
                    {
                        CellEdit = (DataGridViewTextBoxEditingControl)e.Control;
                        CellEdit.SelectAll();
                        CellEdit.KeyPress += CellEdit_KeyPress1;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "数值录入验证出错!", ex, true);
            }
        }
        #endregion
        #region 捕获DataGridView错误
        /// <summary>
        /// Because a handler is attached, DataGridView does not show its default error dialog;
        /// conversion failures such as text committed to a numeric cell are dropped without a
        /// message.
        /// </summary>
        private void dgvBuyInList_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {          
        }
        #endregion
        #region 使用监管码开窗
        private void dgvBuyInList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (Global.GetInstance().IsUseMonCode)
                {
                    // Only a click on the button column in a data row opens the scan dialog;
                    // header clicks and other columns do nothing here.
                    if (dgvBuyInList.Columns[e.ColumnIndex].Name == "BtnUseMonCode" && e.RowIndex >= 0)
                    {
                        var trdModel = dgvBuyInList.GetModelByRow<JXC_Trd_BuyList>(dgvBuyInList.Rows[e.RowIndex]);

                        // Before the dialog opens, the row must be checked, have a batch number,
                        // both dates and a non-zero Quantity, and pass the date rules below.
                        if (dgvBuyInList.Rows[e.RowIndex].Cells["IsChecked"].Value == null || !(bool)dgvBuyInList.Rows[e.RowIndex].Cells["IsChecked"].Value)
                        {
                            CommonUtil.ShowWarning("请选择商品！");
                            return;
                        }
                        if (string.IsNullOrEmpty(trdModel.BatchNo) || trdModel.MftDateEx == null || trdModel.UsefulDateEx == null || trdModel.Quantity == 0)
                        {
                            CommonUtil.ShowWarning("请先输入批号、生产日期、有效期及数量！");
                            return;
                        }
                        var sysdate = commonService.GetNow().Date;
                        // The manufacture date must not be after today, and the expiry must be
                        // after both today and the manufacture date. For example, an expiry equal
                        // to today's date is refused because the test uses <=.
                        if (Convert.ToDateTime(trdModel.MftDateEx).Date > sysdate || Convert.ToDateTime(trdModel.UsefulDateEx).Date <= sysdate || Convert.ToDateTime(trdModel.UsefulDateEx).Date <= Convert.ToDateTime(trdModel.MftDateEx).Date)
                        {
                            CommonUtil.ShowWarning("生产日期不能晚于当前时间\r\n有效期不能早于生产日期和当前时间\r\n请核对您的生产日期及有效期！");
                            return;
                        }
                        //获取商品监管码集合
                        var f = new frmUseMonCode();
                        // The dialog receives its own JXC_Trd_BuyList, filled from the row's model
                        // by copying every property through reflection, so it does not share the
                        // row's object.
                        f.ListModels = new List<JXC_Trd_BuyList>();
                        // Quantity1 goes in as the row's delivered quantity and is read back after
                        // OK to overwrite Quantity, QlfQty and TotalAmt.
                        f.Quantity1 = trdModel.Quantity;
                        f.InStkNo = InStkNo;
                        var dgvmodel = new JXC_Trd_BuyList();
                        var pis = typeof(JXC_Trd_BuyList).GetProperties();
                        foreach (var pi in pis)
                        {
                            pi.SetValue(dgvmodel, pi.GetValue(trdModel, null), null);
                        }
                        // The copy's Quantity and TotalAmt are rebuilt from this row's existing
                        // codes. For example, codes of 3 and 2 units with BusiPrice 4 give
                        // Quantity 5 and TotalAmt 20.
                        dgvmodel.Quantity = 0;
                        dgvmodel.TotalAmt = 0;
                        var monlist = ucMonCode1.dgvMonCode.DataSource as List<JXC_Trd_MonCode>;
                        f.ListMonCode = new List<JXC_Trd_MonCode>();
                        if (monlist != null)
                        {
                            for (int i = monlist.Count - 1; i >= 0; i--)
                            {
                                var Model = monlist[i];
                                if (trdModel.ID.Equals(Model.TrdID))
                                {
                                    f.ListMonCode.Add(Model);
                                    dgvmodel.Quantity += Model.Quantity;
                                    dgvmodel.TotalAmt += dgvmodel.BusiPrice * Model.Quantity;
                                }
                            }
                        }
                        f.ListModels.Add(dgvmodel);
                        // The dialog gets the full code list for every row, not just this row's,
                        // and after OK that list becomes ListMonCode.
                        f.ListMonCodeMain = monlist;

                        if (f.ShowDialog() == DialogResult.OK)
                        {
                            if (f.ListMonCode != null)//获取监管码并回写到明显控件中
                            {
                                if (f.ListMonCode.Count>0)
                                {
                                    // MonCode is set to true only when the dialog returned at
                                    // least one code for this row.
                                    dgvBuyInList.Rows[e.RowIndex].Cells["MonCode"].Value = true;
                                }
                                ListMonCode = f.ListMonCodeMain;
                                dgvMonCode_BindingDataSourceChanged(null, null);
                                // Writing Quantity raises CellValueChanged, which recomputes
                                // QlfQty and TotalAmt. The next two lines then set TotalAmt to
                                // Quantity1 × Price and QlfQty to Quantity1.
                                dgvBuyInList.Rows[e.RowIndex].Cells["Quantity"].Value = Convert.ToInt32(f.Quantity1);
                                dgvBuyInList.Rows[e.RowIndex].Cells["TotalAmt"].Value = Convert.ToInt32(f.Quantity1) * Convert.ToDecimal(dgvBuyInList.Rows[e.RowIndex].Cells["Price"].Value);
                                dgvBuyInList.Rows[e.RowIndex].Cells["QlfQty"].Value = Convert.ToInt32(f.Quantity1);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "扫描监管码窗口初始化失败！", ex, true);
            }
        }
        #endregion
        #region 监管码dgvDataSource
        private void dgvMonCode_BindingDataSourceChanged(object sender, EventArgs e)
        {
            // Clearing the source first makes the next assignment a real change even when
            // ListMonCode is the same list instance that was already bound.
            ucMonCode1.dgvMonCode.DataSource = null;
            var datasource = ListMonCode;
            ucMonCode1.dgvMonCode.DataSource = datasource;
        }
        #endregion
        #region 明细-验证
        private void dgvBuyInList_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0)
                {
                    if (dgvBuyInList.Columns[e.ColumnIndex].Name == "Quantity")
                    {
                        // The flag was set by CellLeave for this cell. For example, with 6 units
                        // scanned and 4 typed, the warning shows and the focus stays in Quantity
                        // until a value of at least 6 is entered.
                        if (isNext == true)
                        {
                            var dlResult = CommonUtil.ShowWarning("送货数量不能小于已扫码数量！");
                            e.Cancel = true;
                        }
                    }
                    if (dgvBuyInList.Columns[e.ColumnIndex].Name == "MftDateEx" || dgvBuyInList.Columns[e.ColumnIndex].Name == "UsefulDateEx")
                    {
                        var pValue = e.FormattedValue;
                        if (pValue != null && !string.IsNullOrEmpty(pValue.ToString()))
                        {
                            // Short forms are padded before parsing: a seven-character year-month
                            // gets "-01" appended, and a nine-character value has its single day
                            // digit replaced by 01. Any other text must parse as a date as typed.
                            var pDate = pValue.ToString();
                            if (pValue.ToString().Length == 7)
                            {
                                pDate += "-01";
                            }
                            if (pValue.ToString().Length == 9)
                            {
                                pDate = pDate.Substring(0, 8) + "01";
                            }
                            DateTime dt;//判断是否日期格式。
                            if (!DateTime.TryParse(pDate, out dt))
                            {
                                CommonUtil.ShowWarning("请录入正确的日期格式!\r\n例如:2012-01-01");
                                e.Cancel = true;
                            }
                            else
                            {
                                var dgDetail = dgvBuyInList.GetModelByRow<JXC_Trd_ChkList>(dgvBuyInList.CurrentRow);
                                // EditedFormattedValue is read so that the text still being typed
                                // in the current cell takes part in the comparison.
                                var mft = dgvBuyInList.CurrentRow.Cells["MftDateEx"].EditedFormattedValue.ToString();
                                var use = dgvBuyInList.CurrentRow.Cells["UsefulDateEx"].EditedFormattedValue.ToString();
                                if (use.Length == 7) //若有效期长度为7，有效期为本月最后一天
                                {
                                    var uDate = Convert.ToDateTime(use);
                                    uDate = uDate.AddMonths(1);
                                    uDate = uDate.AddDays(-1);
                                    use = uDate.ToString("yyyy-MM-dd");
                                }
                                if (dgvBuyInList.Columns[e.ColumnIndex].Name == "MftDateEx")
                                {
                                    DateTime dt1;//判断生产日期格式是否正确
                                    if (!DateTime.TryParse(mft, out dt1))
                                    {
                                        CommonUtil.ShowWarning(string.Format("生产日期错误，\r\n请重新录入！"));
                                        e.Cancel = true;
                                    }
                                }
                                else if (dgvBuyInList.Columns[e.ColumnIndex].Name == "UsefulDateEx")
                                {
                                    // The dates are compared as strings, which orders them
                                    // correctly when both are zero-padded in the same yyyy-MM-dd
                                    // layout; an empty side skips the check.
                                    if (!string.IsNullOrEmpty(mft) && !string.IsNullOrEmpty(use) && mft.CompareTo(use) > 0)
                                    {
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
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "CellValidating事件异常", ex, false);
            }
        }
        #endregion
        #region 明细-判断送货数量是否大于已扫码数量
        private void dgvBuyInList_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0)
                {
                    if (dgvBuyInList.Columns[e.ColumnIndex].Name == "Quantity")
                    {
                        // The uncommitted text is used, so the comparison sees what was just
                        // typed. Text that is not an integer throws; the catch logs it and leaves
                        // isNext unchanged.
                        var Quantity = Convert.ToInt32(dgvBuyInList.Rows[e.RowIndex].Cells["Quantity"].EditedFormattedValue);
                        var QuantityScan = 0;
                        var trdID = dgvBuyInList.Rows[e.RowIndex].Cells["ID"].Value.ToString();
                        if (ListMonCode == null)
                        {
                            ListMonCode = new List<JXC_Trd_MonCode>();
                        }
                        // Scanned quantities are summed over every code whose TrdID equals this
                        // row's ID. For example, codes of 4 and 2 units against a typed 5 set
                        // isNext to true.
                        foreach (JXC_Trd_MonCode monCode in ListMonCode)
                        {
                            if (trdID.Equals(monCode.TrdID))
                            {
                                QuantityScan += monCode.Quantity;
                            }
                        }
                        if (Quantity < QuantityScan)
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
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "判断送货数量是否大于已扫码数量出错！", ex, true);
            }
        }
        #endregion
        #region 全选
        private void cbALL_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Column 0 is the IsChecked checkbox column from the designer. Its read-only flag
                // is cleared so that the writes below take effect. Each write raises
                // CellValueChanged, so unchecking all prompts once for each row that has scanned
                // codes.
                dgvBuyInList.Columns[0].ReadOnly = false;

                for (int i = 0; i < dgvBuyInList.Rows.Count; i++)
                {
                    dgvBuyInList.Rows[i].Cells[0].Value = cbALL.Checked;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "全选失败！", ex, true);
            }
        }
        #endregion
        #region CellEdit_KeyPress
        private void CellEdit_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (dgvBuyInList.Columns[dgvBuyInList.CurrentCell.ColumnIndex].DataPropertyName == "Price")
                {
                    // Enter ('\r') and backspace (8) pass through. Any other key must be a digit
                    // or '.', and IsPass then rejects a second decimal point.
                    if (e.KeyChar != '\r' && e.KeyChar != 8)
                    {
                        //只能输入数字，小数点
                        if (char.IsNumber(e.KeyChar) || e.KeyChar == '.')
                        {
                            e.Handled = !IsPass(e.KeyChar);
                        }
                        else
                        {
                            e.Handled = true;
                        }
                    }
                    // This layout limits Price to 11 characters: eight integer digits, a point and
                    // two decimals. On every key the text after the caret is dropped first.
                    var strFormat = "99999999.99";
                    var strLenth = CellEdit.SelectionStart;
                    if (strLenth > strFormat.Length)
                    {
                        CellEdit.Text = CellEdit.Text.Substring(0, strFormat.Length);
                        CellEdit.SelectionStart = strFormat.Length;
                        e.Handled = true;
                    }
                    else
                    {
                        CellEdit.Text = CellEdit.Text.Substring(0, strLenth);
                        CellEdit.SelectionStart = strLenth;
                        if (CellEdit.Text.Length == strFormat.Length)
                        {
                            e.Handled = true;
                        }
                        else if (CellEdit.Text.Length == 8 && CellEdit.Text.IndexOf('.') < 0)
                        {
                            CellEdit.Text = CellEdit.Text + ".";
                            CellEdit.SelectionStart = CellEdit.Text.Length;
                        }
                    }
                }
                if (dgvBuyInList.Columns[dgvBuyInList.CurrentCell.ColumnIndex].DataPropertyName == "Quantity" || dgvBuyInList.Columns[dgvBuyInList.CurrentCell.ColumnIndex].DataPropertyName == "QlfQty")
                {
                    if (e.KeyChar != '\r' && e.KeyChar != 8)
                    {
                        if (char.IsNumber(e.KeyChar))
                        {
                            e.Handled = !IsPass(e.KeyChar);
                        }
                        else
                        {
                            e.Handled = true;
                        }
                        // A caret past position 8 cuts the text to nine characters and blocks the
                        // key, so quantities have at most nine digits.
                        var strLenth = CellEdit.SelectionStart;
                        if (strLenth > 8)
                        {
                            CellEdit.Text = CellEdit.Text.Substring(0, 9);
                            CellEdit.SelectionStart = 9;
                            e.Handled = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "数值验证出错!", ex, true);
            }
        }
        private void CellEdit_KeyPress1(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (dgvBuyInList.Columns[dgvBuyInList.CurrentCell.ColumnIndex].DataPropertyName == "MftDateEx"
                    || dgvBuyInList.Columns[dgvBuyInList.CurrentCell.ColumnIndex].DataPropertyName == "UsefulDateEx")
                {
                    if (CellEdit != null)
                    {
                        //退格键不做处理，其余按键按日期格式校验
                        if (char.IsDigit(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == '\r' || e.KeyChar != 8)
                        {
                            // BaseDate is a fixed template whose trailing characters fill in the
                            // unfinished part of the typed date, so each key can be checked by
                            // parsing a complete date.
                            var BaseDate = "2012-01-01";
                            BaseDate = Convert.ToDateTime(BaseDate).ToString("yyyy-MM-dd");
                            var destStr = "";
                            var strLenth = CellEdit.SelectionStart;
                            if (strLenth > BaseDate.Length)
                            {
                                CellEdit.Text = CellEdit.Text.Substring(0, BaseDate.Length);
                                CellEdit.SelectionStart = BaseDate.Length;
                                e.Handled = true;
                            }
                            else
                            {
                                //截取
                                CellEdit.Text = CellEdit.Text.Substring(0, strLenth);
                                //设置光标当前位置
                                CellEdit.SelectionStart = strLenth;
                                //输入完毕，之前的值被基础值覆盖
                                if (CellEdit.Text.Length == BaseDate.Length)
                                {
                                    e.Handled = true;
                                }
                                else
                                {
                                    // A '-' is appended after the four year digits and after the
                                    // two month digits, so only digits need to be typed. For
                                    // example, after "yyyy-", a first month digit of 2 or more
                                    // gives month 2x or higher, which fails to parse, so that key
                                    // is blocked.
                                    if (CellEdit.Text.Length == 4)
                                    {
                                        CellEdit.Text = CellEdit.Text + "-";
                                        CellEdit.SelectionStart = CellEdit.Text.Length;
                                    }
                                    else if (CellEdit.Text.Length == 7)
                                    {
                                        CellEdit.Text = CellEdit.Text + "-";
                                        CellEdit.SelectionStart = CellEdit.Text.Length;
                                    }

                                    // A first day digit of 3 is tested as day 30 rather than with
                                    // the template's filler. The template would give day 31, which
                                    // fails to parse in 30-day months and would block valid dates.
                                    if (CellEdit.Text.Length == 8 && e.KeyChar == '3')
                                    {
                                        destStr = CellEdit.Text + e.KeyChar + "0";
                                    }
                                    else
                                    {
                                        destStr = CellEdit.Text + e.KeyChar + BaseDate.Substring(CellEdit.Text.Length + 1);
                                    }
                                }

                                // When the text already holds a full date, destStr stays empty and
                                // fails to parse, so the key is blocked here as well.
                                DateTime dt3;//判断输入后的日期是否合法
                                if (!DateTime.TryParse(destStr, out dt3))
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
        #endregion

        #region 选择完成
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvBuyInList.Rows != null && dgvBuyInList.Rows.Count > 0)
                {
                    if (dgvBuyInList.CurrentRow.Index >= 0)
                    {
                        //判断dgvBuyInList中数值列是否有为null的情况
                        var list = new List<JXC_Trd_BuyList>();
                        var remindMessage = "";
                        for (int i = 0; i < dgvBuyInList.Rows.Count; i++)
                        {
                            // Each row's DBNull cells are defaulted before its model is read, so
                            // numeric and date conversions later do not meet DBNull.
                            SetValueByDBNull(i);
                            if (dgvBuyInList.Rows[i].Cells[0].Value != null && (bool)dgvBuyInList.Rows[i].Cells[0].Value)
                            {
                                var model = dgvBuyInList.GetModelByRow<JXC_Trd_BuyList>(dgvBuyInList.Rows[i]);
                                // The combo cells hold display text. EditedFormattedValue also
                                // returns the column's NullValue default, such as 合格, for cells
                                // never chosen, and SetValueToListModelList later turns that text
                                // into the stored value.
                                model.VerifyRst = dgvBuyInList.Rows[i].Cells["VerifyRst"].EditedFormattedValue.ToString(); ;// 验收结论
                                model.QltyCase = dgvBuyInList.Rows[i].Cells["QltyCase"].EditedFormattedValue.ToString();// 质量情况
                                model.PackCase = dgvBuyInList.Rows[i].Cells["PackCase"].EditedFormattedValue.ToString();// 包装情况
                                model.FaceQlty = dgvBuyInList.Rows[i].Cells["FaceQlty"].EditedFormattedValue.ToString();// 外观质量
                                model.UnqlfRsn = dgvBuyInList.Rows[i].Cells["UnqlfRsn"].EditedFormattedValue.ToString();// 不合格原因
                                model.IsOrdNo = true;
                                model.GoodCode = dgvBuyInList.Rows[i].Cells["GoodCode"].EditedFormattedValue.ToString();
                                list.Add(model);
                            }
                            else
                            {
                                var detail = dgvBuyInList.GetModelByRow<JXC_Trd_BuyList>(dgvBuyInList.Rows[i]);
                                // Each unchecked row adds a new line of "name(code)" to the
                                // confirmation text shown below.
                                remindMessage += "\r\n" + detail.GoodName + "(" + detail.GoodCode + ")";
                            }
                        }
                        // ListModelList must be rebuilt before ValidateList runs, because
                        // ValidateList reads only that property.
                        SetValueToListModelList(list);
                        if (!ValidateList())
                        {
                            // The empty case is tested first because ValidateList returns before
                            // resetting its lists when nothing is selected. After that, only the
                            // first non-empty error list is shown.
                            if (ListModelList.Count == 0)
                            {
                                CommonUtil.ShowWarning("请选择购进商品！");
                                return;
                            }
                            else
                            {
                                if (errorList.Count > 0)
                                {
                                    CommonUtil.ShowWarning(GetErrorInformation("错误信息：以下商品批号、数量或生产日期为空！", errorList));
                                    return;
                                }
                                if (errorList2.Count > 0)
                                {
                                    CommonUtil.ShowWarning(GetErrorInformation("生产日期不能大于当前时间！", errorList2));
                                    return;
                                }
                                if (errorList3.Count > 0)
                                {
                                    CommonUtil.ShowWarning(GetErrorInformation("有效日期不能小于当前时间和生产日期，有效日期不能和生产日期相同！", errorList3));
                                    return;
                                }

                                if (errorList4.Count > 0)
                                {
                                    CommonUtil.ShowWarning(GetErrorInformation("处于严格控制供商经营范围状态，以下商品不在该供商经营范围内！",errorList4));
                                    return;
                                }
                            }
                        }

                        // Unchecked rows need a Yes before closing; answering No leaves the dialog
                        // open with nothing changed.
                        if (!string.IsNullOrEmpty(remindMessage))
                        {
                            if (!CommonUtil.ShowQuestion("下列采购明细未被调取，未被调取的明细将不能再被调取，是否继续？" + remindMessage))
                            {
                                return;
                            }
                        }
                        // Setting DialogResult closes the modal form; the caller then reads
                        // ListModelList and ListMonCode.
                        DialogResult = DialogResult.OK;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "购进单添加失败！", ex, true);
            }
        }
        #endregion
        #region 取消
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The designer gives btnCancel DialogResult.Cancel and makes it the form's
            // CancelButton, so Esc also lands here. The button sets the form result before this
            // handler runs, and resetting it to None is what keeps the form open when the user
            // answers No.
            if (CommonUtil.ShowQuestion("关闭该页，当前购进信息将不会保存,是否关闭？"))
            {
                DialogResult = DialogResult.Cancel;
            }
            else
            {
                DialogResult = DialogResult.None;
            }
        }
        #endregion

        #region 回车设置
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            //鼠标在dgvBuyInList中
            if (keyData == Keys.Return)
            {
                // Enter in an expiry cell moves to the next row's BatchNo cell, so data entry runs
                // batch, manufacture date, expiry, then the next line. On the last row Enter falls
                // through to the Tab behaviour below.
                if (dgvBuyInList.CurrentCell != null
                    && dgvBuyInList.Columns[dgvBuyInList.CurrentCell.ColumnIndex].DataPropertyName == "UsefulDateEx"
                    && dgvBuyInList.CurrentCell.RowIndex!=dgvBuyInList.RowCount-1)
                {
                    dgvBuyInList.CurrentCell = dgvBuyInList.Rows[dgvBuyInList.CurrentCell.RowIndex + 1].Cells["BatchNo"];
                    return true;
                }
                // Elsewhere in the grid, Enter is turned into Tab so it moves to the next cell
                // instead of the next row. Returning true stops the grid from also handling Enter.
                if (dgvBuyInList.IsCurrentCellInEditMode)
                {
                    SendKeys.Send("{Tab}");
                    return true;
                }

                if (ActiveControl is DataGridView)
                {
                    SendKeys.Send("{Tab}");
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion
        #region ucMonCode1监管码控件
        private void ucMonCode1_Delete(object sender, EventArgs e)
        {
            try
            {
                var monModel = ucMonCode1.Model;
                // Only a code linked to a line (non-empty TrdID) can be deleted, and only after
                // the user confirms.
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
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "删除监管码失败!", ex, true);
            }
        }
        #endregion
        #region 多批次
        private void btnAddNewBatch_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvBuyInList.CurrentRow == null)
                {
                    CommonUtil.ShowWarning("请选择要拆分的商品记录！");
                    return;
                }
                // Splits the current line for a second batch by inserting a copy directly below
                // it. Every property, including Quantity, BatchNo and the dates, is copied, so the
                // user has to adjust both rows.
                var buyModel = dgvBuyInList.GetModelByRow<JXC_Trd_BuyList>(dgvBuyInList.CurrentRow);
                var bModel = new JXC_Trd_BuyList();
                var pis = typeof(JXC_Trd_BuyList).GetProperties();
                foreach (var pi in pis)
                {
                    pi.SetValue(bModel, pi.GetValue(buyModel, null), null);
                }
                // The copy gets a new ID. Scanned codes are linked to a row by ID, so codes
                // already scanned stay with the original row.
                bModel.ID = CommonUtil.CreateGUID();
                dgvBuyInList.AddRow<JXC_Trd_BuyList>(dgvBuyInList.CurrentRow.Index + 1, bModel);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "新增批次失败!", ex, true);
            }
        }
        #endregion
        #endregion

        #region 方法
        #region 单元格背景色设置
        public void SetColumnColor()
        {
            // These are the editable columns from dgvBuyInList_CellBeginEdit, minus the checkbox,
            // so the highlight colour marks where typing is allowed.
            Price.DefaultCellStyle.BackColor = Global.CellEditColor;
            Quantity.DefaultCellStyle.BackColor = Global.CellEditColor;
            BatchNo.DefaultCellStyle.BackColor = Global.CellEditColor;
            MftDateEx.DefaultCellStyle.BackColor = Global.CellEditColor;
            UsefulDateEx.DefaultCellStyle.BackColor = Global.CellEditColor;

            QlfQty.DefaultCellStyle.BackColor = Global.CellEditColor;
            UnqlfRsn.DefaultCellStyle.BackColor = Global.CellEditColor;
            FaceQlty.DefaultCellStyle.BackColor = Global.CellEditColor;
            PackCase.DefaultCellStyle.BackColor = Global.CellEditColor;
            QltyCase.DefaultCellStyle.BackColor = Global.CellEditColor;
            VerifyRst.DefaultCellStyle.BackColor = Global.CellEditColor;

        }
        #endregion

        #region 三种验证机制
        /// <summary>
        /// 验证价格是否合法
        /// </summary>
        public bool IsPass(char c)
        {
            // Only '.' and '-' can be rejected: '.' or '-' under an "N0" format, or '.' when the
            // text already has a point. Any digit returns true, so for Quantity and QlfQty, whose
            // callers pass only digits, this never blocks.
            var destStr = CellEdit.Text;
            var format = dgvBuyInList.Columns[dgvBuyInList.CurrentCell.ColumnIndex].DefaultCellStyle.Format;
            if (format == "N0")  //数值格式为N0时，不能输小数点和减号
            {
                if (c.Equals('.') || c.Equals('-'))
                    return false;
            }
            int index = destStr.IndexOf(".");
            int l = CellEdit.SelectionStart;
            if (c.Equals('.'))
            {
                if (index > -1)
                {
                    if (c.Equals('.'))
                        return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 保存入库单明细时，先将明细表控件中相应的值赋给JXC_Trd_BuyList类，再赋给ListModelList
        /// </summary>
        /// <param name="listModelList"></param>
        public void SetValueToListModelList(List<JXC_Trd_BuyList> listModelList)
        {
            // A new list is created, but the models added are the same objects passed in, and the
            // fields below are written onto those objects in place.
            ListModelList = new List<JXC_Trd_BuyList>();
            foreach (var model in listModelList)
            {
                var detailModel = model;

                // Missing base info is replaced by an empty JXC_Good_BaseInfo, so the copied unit,
                // prices and codes come from its default values.
                var bModel = service.GetGoodBaseInfo(detailModel.GoodCode);
                if (bModel == null)
                {
                    bModel = new JXC_Good_BaseInfo();
                }
                // A line whose unit differs from the base unit counts as a retail (split) unit and
                // is priced with RetailPrice; otherwise SalePrice is used. For example, a base
                // unit of box with a line unit of piece selects RetailPrice.
                var isRetailPrice = model.Unit.Equals(bModel.Unit) ? false : true;
                detailModel.InStkNo = InStkNo;
                // Each display text is mapped to its item Value by GetComboBoxValue; text with no
                // matching item becomes "-1".
                detailModel.UnqlfRsn = GetComboBoxValue(itemService.GetKeyList(0, "UnqlfRsn"), model.UnqlfRsn == null ? "" : model.UnqlfRsn);
                detailModel.FaceQlty = GetComboBoxValue(itemService.GetKeyList(-1, "FaceCase"), model.FaceQlty == null ? "" : model.FaceQlty);
                detailModel.PackCase = GetComboBoxValue(itemService.GetKeyList(-1, "PackCase"), model.PackCase == null ? "" : model.PackCase);
                detailModel.QltyCase = GetComboBoxValue(itemService.GetKeyList(-1, "QltyCase"), model.QltyCase == null ? "" : model.QltyCase);
                detailModel.VerifyRst = GetComboBoxValue(itemService.GetKeyList(-1, "VerifyRst"), model.VerifyRst == null ? "" : model.VerifyRst);
                detailModel.State = false;
                detailModel.PresellPrice = isRetailPrice ? bModel.RetailPrice : bModel.SalePrice;
                // The expected sales total uses the full delivered Quantity, while TotalAmt was
                // computed on the qualified quantity. For example, a presell price of 5.00 × 10
                // units = 50.00, less a TotalAmt of 35.00, gives PreProfit 15.00.
                detailModel.PresellTotalAmt = detailModel.PresellPrice * detailModel.Quantity;
                detailModel.PreProfit = detailModel.PresellTotalAmt - detailModel.TotalAmt;
                detailModel.GbCode = bModel.GbCode;
                detailModel.MinUnit = bModel.MinUnit;
                detailModel.MinUnitCount = bModel.MinUnitCount;
                detailModel.ConvertRate = bModel.ConvertRate;
                detailModel.RetailRate = bModel.RetailRate;
                detailModel.DoesType = bModel.DoesType;
                detailModel.SalePrice = bModel.SalePrice;
                // An empty date string becomes DateTime.MinValue.
                // Type 5 goods may save that.
                detailModel.MftDate = string.IsNullOrEmpty(detailModel.MftDateEx) ? DateTime.MinValue : Convert.ToDateTime(detailModel.MftDateEx).Date;
                detailModel.UsefulDate = string.IsNullOrEmpty(detailModel.UsefulDateEx) ? DateTime.MinValue : Convert.ToDateTime(detailModel.UsefulDateEx).Date;

                // When the goods type from the service is 5 and the batch is empty, the batch is
                // set to "--" so it is not blank.
                if (string.IsNullOrEmpty(detailModel.BatchNo) && service.GetGoodTypeByGoodCode(detailModel.GoodCode) == 5)
                {
                    detailModel.BatchNo = "--";
                }

                ListModelList.Add(detailModel);
        
            }
        }
        /// <summary>
        /// 对保存入库单的相应操作进行验证
        /// </summary>
        /// <returns>验证通过返回true</returns>
        public bool ValidateList()
        {
            // Returns false without resetting the error lists when nothing was selected;
            // btnOk_Click tests the count before reading the lists.
            if (ListModelList.Count == 0)
                return false;
            else
            {
                errorList = new List<string>();
                errorList2 = new List<string>();
                errorList3 = new List<string>();
                errorList4 = new List<string>();
                errorList5=new List<string>();
                for (int i = 0; i < ListModelList.Count; i++)
                {
                    var list = ListModelList[i];
                    // Lines with GoodType 1 skip the field and date checks. Goods whose service
                    // type is 5 skip the required-field check and have their dates checked only
                    // when present.
                    if (list.GoodType != 1)
                    {
                        if (service.GetGoodTypeByGoodCode(list.GoodCode) != 5)
                        {
                            if (string.IsNullOrEmpty(list.BatchNo) || list.Quantity == 0 || string.IsNullOrEmpty(list.MftDateEx))
                            {
                                errorList.Add(list.GoodName + "(" + list.GoodCode + ")");
                            }
                        }
                    }

                    if (list.GoodType!=1)
                    {
                        if (service.GetGoodTypeByGoodCode(list.GoodCode) != 5)
                        {
                            // Convert.ToDateTime(null) gives DateTime.MinValue. A missing expiry
                            // therefore counts as already expired, while a missing manufacture
                            // date is left to errorList.
                            if (Convert.ToDateTime(list.MftDateEx).Date > DateTime.Now)
                            {
                                errorList2.Add(list.GoodName + "(" + list.GoodCode + ")");
                            }
                            // The expiry's midnight is compared with the current time, so an
                            // expiry equal to today is rejected as already past, and so is an
                            // expiry equal to the manufacture date.
                            if (Convert.ToDateTime(list.UsefulDateEx).Date < DateTime.Now || Convert.ToDateTime(list.UsefulDateEx).Date <= Convert.ToDateTime(list.MftDateEx).Date)
                            {
                                errorList3.Add(list.GoodName + "(" + list.GoodCode + ")");
                            }
                        }
                        else
                        {
                            if (!string.IsNullOrEmpty(list.MftDateEx) && Convert.ToDateTime(list.MftDateEx).Date > DateTime.Now)
                            {
                                errorList2.Add(list.GoodName + "(" + list.GoodCode + ")");
                            }
                            if (!string.IsNullOrEmpty(list.UsefulDateEx) && Convert.ToDateTime(list.UsefulDateEx).Date < DateTime.Now)
                            {
                                errorList3.Add(list.GoodName + "(" + list.GoodCode + ")");
                            }
                        }
                    }

                    if (Global.GetInstance().IsControlScope)
                    {
                        // The goods' Rx type, as a string, must be in the caller's RxTypeList when
                        // scope control is on.
                        if (!RxTypeList.Contains(service.GetGoodRxTypeByGoodCode(list.GoodCode).ToString()))
                        {
                            errorList4.Add(list.GoodName + "(" + list.GoodCode + ")");
                        }
                    }
                    // Each later line is compared with this one, and a repeated goods code with
                    // the same BatchNoOld is recorded once. For example, three such lines add a
                    // single entry.
                    for (int j = i+1; j < ListModelList.Count; j++)
                    {
                        var list1 = ListModelList[j];
                        if (list.GoodCode == list1.GoodCode && list.BatchNoOld == list1.BatchNoOld)
                        {
                            var detailInfo = list.GoodName + "(" + list.GoodCode + ")";
                            if (!errorList5.Contains(detailInfo))
                            {
                                errorList5.Add(detailInfo);
                            }
                        }
                    }
                }
                if (errorList.Count > 0 || errorList2.Count > 0 || errorList3.Count > 0 || errorList4.Count > 0||errorList5.Count>0)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// 拼接错误提示信息
        /// </summary>
        /// <param name="title">标题</param>
        /// <param name="list">错误商品列表</param>
        /// <returns></returns>
        public string GetErrorInformation(string title, List<string> list)
        {
            // The title comes first, then each item on its own line.
            var message = title;
            foreach (var item in list)
            {
                message += "\r\n" + item;
            }
            return message;
        }

        /// <summary>
        /// 将明细表控件中数值列为null的数据设相应的默认值
        /// </summary>
        /// <param name="i">行索引</param>
        public void SetValueByDBNull(int i)
        {
            // Only DBNull.Value is replaced; a plain null is left as it is.
            if (dgvBuyInList.Rows[i].Cells["Quantity"].Value == DBNull.Value)
            {
                dgvBuyInList.Rows[i].Cells["Quantity"].Value = 0;
            }
            if (dgvBuyInList.Rows[i].Cells["Price"].Value == DBNull.Value)
            {
                dgvBuyInList.Rows[i].Cells["Price"].Value = 0.00;
            }
            if (dgvBuyInList.Rows[i].Cells["BatchNo"].Value == DBNull.Value)
            {
                dgvBuyInList.Rows[i].Cells["BatchNo"].Value = "";
            }
            if (dgvBuyInList.Rows[i].Cells["MftDateEx"].Value == DBNull.Value)
            {
                // Both missing dates default to today's date, so such a row later fails
                // ValidateList's rule that the expiry must come after the manufacture date.
                dgvBuyInList.Rows[i].Cells["MftDateEx"].Value = commonService.GetNow().Date.ToString("yyyy-MM-dd");
            }
            if (dgvBuyInList.Rows[i].Cells["UsefulDateEx"].Value == DBNull.Value)
            {
                dgvBuyInList.Rows[i].Cells["UsefulDateEx"].Value = commonService.GetNow().Date.ToString("yyyy-MM-dd");
            }
        }
        #endregion
        #region 删除监管码
        public void DeleteMonCode(JXC_Trd_MonCode monModel)
        {
            for (int i = 0; i < ucMonCode1.dgvMonCode.Rows.Count; i++)
            {
                if (ucMonCode1.dgvMonCode.Rows[i].Cells[0].Value.ToString().Equals(monModel.MonCode))
                {
                    ucMonCode1.dgvMonCode.RemoveRow<JXC_Trd_MonCode>(i);
                }
            }
            ListMonCode = ucMonCode1.dgvMonCode.GetAllRow<JXC_Trd_MonCode>();
        }
        #endregion
        #region 绑定列表中的下拉框信息
        /// <summary>
        /// 绑定列表中的下拉框信息
        /// </summary>
        private void BindCmbColumn()
        {
            try
            {
                ComboBoxItemService bllCmbItem = new ComboBoxItemService();
                //不合格原因
                var colUnqlfRsn = (DataGridViewComboBoxColumn)dgvBuyInList.Columns["UnqlfRsn"];
                colUnqlfRsn.DataSource = bllCmbItem.GetKeyList(0, "UnqlfRsn");
                colUnqlfRsn.DisplayMember = "Text";
                colUnqlfRsn.ValueMember = "Text";
                // NullValue is what an unset cell shows, and it is also what EditedFormattedValue
                // returns in btnOk_Click, so unset cells are saved as these defaults.
                colUnqlfRsn.DefaultCellStyle.NullValue = "请选择";
                //外观质量
                var colFaceQlty = (DataGridViewComboBoxColumn)dgvBuyInList.Columns["FaceQlty"];
                // The key used here, FaceCase, is the same one SetValueToListModelList passes for
                // FaceQlty.
                colFaceQlty.DataSource = bllCmbItem.GetKeyList(-1, "FaceCase");
                colFaceQlty.DisplayMember = "Text";
                colFaceQlty.ValueMember = "Text";
                colFaceQlty.DefaultCellStyle.NullValue = "合格";
                //包装情况
                var colPackCase = (DataGridViewComboBoxColumn)dgvBuyInList.Columns["PackCase"];
                colPackCase.DataSource = bllCmbItem.GetKeyList(-1, "PackCase");
                colPackCase.DisplayMember = "Text";
                colPackCase.ValueMember = "Text";
                colPackCase.DefaultCellStyle.NullValue = "合格";
                //质量情况
                var colQltyCase = (DataGridViewComboBoxColumn)dgvBuyInList.Columns["QltyCase"];
                colQltyCase.DataSource = bllCmbItem.GetKeyList(-1, "QltyCase");
                colQltyCase.DisplayMember = "Text";
                colQltyCase.ValueMember = "Text";
                colQltyCase.DefaultCellStyle.NullValue = "合格";
                //验收结论
                var colVerifyRst = (DataGridViewComboBoxColumn)dgvBuyInList.Columns["VerifyRst"];
                colVerifyRst.DataSource = bllCmbItem.GetKeyList(-1, "VerifyRst");
                colVerifyRst.DisplayMember = "Text";
                colVerifyRst.ValueMember = "Text";
                colVerifyRst.DefaultCellStyle.NullValue = "同意入库";
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.BaseInfoForm.GoodAdjPrc", "数据列表中的价格类型绑定失败！", ex, true);
            }
        }
        #region 得到值，在服务器上code会有额外的“-”
        public string GetComboBoxValue(List<Evsatra.Base.UserCrl.BaseCrl.ComboBoxItem> list, string text)
        {
            // The whole list is scanned with an exact, case-sensitive match; if several items
            // share the text, the last one's value wins, and no match returns "-1".
            string str = "-1";
            foreach (Evsatra.Base.UserCrl.BaseCrl.ComboBoxItem m in list)
            {
                if (m.Text.Equals(text))
                {
                    str = m.Value.ToString();
                }
            }
            return str;
        }
        #endregion
        #endregion
        #endregion
        #region 事件处理

        /// <summary>
        /// 根据采购单号同步批号效期数据到dgv
        /// </summary>
        private void btnDownloadBatch_Click(object sender, EventArgs e)
        {
            // Batch display is turned on before rebinding, so the reloaded lines keep their batch
            // and date values. Anything typed into the grid before this click is replaced by the
            // fresh list.
            BatchNoIsDisplay = true;//显示新出字段
            dgvBuyInList_BindingDataSourceChanged(null, null);//刷新dgv
            // The remote values below are written straight into these bound objects.
            var dgvDetail = dgvBuyInList.DataSource as List<JXC_Trd_BuyList>;
            // Writes the current state of cbALL to every row.
            cbALL_CheckedChanged(cbALL, e);//默认全选
            // With an empty order number, the handler only rebinds, resets the checkboxes and
            // repaints.
            if (!string.IsNullOrEmpty(txtOrderNo.Text))
            {
                using (DevExpress.Utils.WaitDialogForm f = new DevExpress.Utils.WaitDialogForm("下载中，请等待...")
                    {
                        Owner = this,
                        StartPosition = FormStartPosition.CenterScreen,
                    })
                {
                    // The wait dialog is closed in finally even when an early return also disposes
                    // it. Any exception in this block, such as a missing purchase header, a null
                    // result table or a TotalAmt that is not decimal, is caught by the empty
                    // catch, and the download simply stops.
                    f.Show();
                    try
                    {
                        //只有主单使用单据编号才往下执行

                        //自己的单据编号还是自己填一下吧，不提取
                        JXC_Trd_PurchaseMain purchase = service.GetPurMain(PurNo);
                        // Nothing is fetched when the header has no order number, or when the box
                        // still holds the purchase number itself.
                        if (string.IsNullOrWhiteSpace(purchase.OrderNo?.Trim().ToUpper()) || purchase.PurNo == txtOrderNo.Text)
                        {
                            f.Dispose();//关闭等待窗口
                            return;
                        }
                        // The typed number must match the header's OrderNo, ignoring case and
                        // surrounding spaces; for example " ab12 " matches "AB12".
                        if (purchase.OrderNo?.Trim().ToUpper() != txtOrderNo.Text.Trim().ToUpper())
                        {
                            errorProvider1.SetError(txtOrderNo, "单据编号有误或不存在！");
                            MessageBox.Show("单据编号有误或不存在!");
                            f.Dispose();//关闭等待窗口
                            return;
                        }

                        //用于获取批号、有效期、生产日期
                        var phpService = new Evsatra.TelService.TelService();

                        DataTable batchDt = null;
                        // AppType 1 fetches the order through the WCF client; any other value uses
                        // TelService with the corp code. Both get the trimmed order number and
                        // Supplier.
                        if (Global.Instance.AppType == 1)
                        {

                            var w = new Evsatra.Common.WCF.Norlara.NorlaraWcfClient();
                            batchDt = w.GetOrderInfo(txtOrderNo.Text.Trim(), Supplier);
                        }
                        else
                        {
                            batchDt = phpService.GetOrder(Global.CorpCode, txtOrderNo.Text.Trim(), Supplier);
                        }
                        //批次信息列还有要有效期，生产日期，批号，数量，如果没有就提示提取失败
                        if (!(batchDt.Columns.Contains("GoodCode") && batchDt.Columns.Contains("UsefulDate") && batchDt.Columns.Contains("MftDate") && batchDt.Columns.Contains("BatchNo")) || !(batchDt.Columns.Contains("TotalAmt")))
                        {
                            errorProvider1.SetError(txtOrderNo, "提取结果有误！");
                            MessageBox.Show("提取结果有误!");
                            return;
                        }

                        var totalAmt = batchDt.Select().Sum(a => a.Field<decimal>("TotalAmt"));
                        List<string> goodcodes = new List<string>();//用于比较数量
                        List<string> info = new List<string>();//用于备注信息及验证
                        //首先存在与自己的明细匹配商品编码，数量，然后更新过来。
                        if (totalAmt != dgvDetail.Sum(a => a.TotalAmt))   //金额
                        {
                            info.Add("商品总价不等");
                        }
                        //去重后计算商品种类的数量
                        goodcodes.AddRange(batchDt.Select().Select(a => a.Field<string>("GoodCode")?.ToUpper().Trim()).Distinct());
                        if (goodcodes.Count() != dgvDetail.Select(a => a.GoodCode).Distinct().Count())  //总的数量
                        {
                            info.Add("商品数量不等");
                        }

                        if (dgvDetail.Select(a => a.GoodCode.ToUpper().Trim()).Distinct().Any(a => !goodcodes.Contains(a.ToUpper().Trim())))  //数量不等
                        {
                            info.Add("提取的商品在本商品中有不存在的");
                        }

                        if (info.Count() > 0)
                        {
                            info.Add("是否继续？");
                            DialogResult result = MessageBox.Show(info.Aggregate((a, b) => a + "\n" + b), "错误提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                            if (result != DialogResult.Yes)
                            {
                                f.Dispose();//关闭等待窗口
                                return;
                            }
                        }
                        // Each remote row fills the first local line with the same code (ignoring
                        // case and spaces) that still has an empty BatchNo. Filling sets BatchNo,
                        // so the next remote row for that code goes to the next empty line. For
                        // example, two split lines for X receive the first and second remote
                        // batches, and a third remote X row is skipped.
                        foreach (DataRow dr in batchDt.Rows)
                        {
                            // A DBNull goods code becomes an empty string and that row is skipped.
                            var goodCode = dr["GoodCode"]?.ToString() ?? "";
                            var use = dr["UsefulDate"]?.ToString() ?? "";
                            var mft = dr["MftDate"]?.ToString() ?? "";
                            var batch = dr["BatchNo"]?.ToString() ?? "";
                            if (string.IsNullOrEmpty(goodCode))
                                continue;
                            //原自己详单同商品，批号是自己为空的
                            if (dgvDetail.Any(a => a.GoodCode.ToUpper().Trim() == goodCode.ToUpper().Trim() && string.IsNullOrEmpty(a.BatchNo)))
                            {
                                var detail = dgvDetail.First(a => a.GoodCode.ToUpper().Trim() == goodCode.ToUpper().Trim() && string.IsNullOrEmpty(a.BatchNo));
                                detail.UsefulDateEx = use;
                                detail.MftDateEx = mft;
                                detail.BatchNo = batch;
                            }   //原自己详单没有的，不做操作
                            else { continue; }
                        }
                    }
                    catch { }
                    finally
                    {
                        f.Dispose();//关闭等待窗口
                    }
                }

            }
            // Values were written into the bound objects rather than through the cells, so the
            // grid is repainted to show them.
            dgvBuyInList.Refresh();
        }


        private void txtOrderNo_TextChanged(object sender, EventArgs e)
        {
            // Any error icon from a failed order-number check is removed as soon as the text is
            // edited.
            errorProvider1.Clear();

        }
        #endregion

    }
}
