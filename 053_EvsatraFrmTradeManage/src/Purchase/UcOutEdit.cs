/*
 * Edits one outbound sales document inside a WinForms user control. The document is a header
 * record held in model, exposed as PurchaseMainModel, plus a DevExpress grid of JXC_Trd_OutList
 * lines whose bound list normally ends with a null entry that shows as the blank row for typing a
 * new good. A customer must be chosen and the header saved with SaveMain before lines can be
 * stored, and the grid key handlers enforce this through PurNoExist. Pressing Enter in GoodCode
 * opens a goods search and ConvertEntity turns the chosen good into a line; Enter in Price,
 * BusiPrice or Quantity recomputes PriceSum and TotalAmt and writes the cell through
 * JXC_Trd_OutService. Submitting checks stock against the goods cached in selectedGoodsInfos,
 * sends the lines with PickOrderInfoInsert and then starts a fresh document through AddNewPurchase
 * and LoadEdit. Date cells are checked in three places: keystroke filtering, automatic dash
 * insertion while typing, and validation when focus leaves the column.
 */
#region using
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Evsatra.Busi.Entity;
using Evsatra.Common.UserDataCrl.QueryGood;
using Evsatra.Common.UserDataCrl.QuerySeller;
using Evsatra.Common.UserDataCrl.QueryGoodBatch;
using Evsatra.Common.UserDataCrl.SetCol;
using Evsatra.Base.DBUtility;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.Utility;
using Evsatra.Common.SysCommon;
using Evsatra.Frm.BaseInfoForm.GoodManage;
using Evsatra.Frm.GSPManage.DrugApv;
using Evsatra.Frm.TradeManage.PurhcasePlan.Purchase;
using DevExpress.XtraGrid.Views.Base;
using AppBaseForm;
using DevExpress.XtraEditors;
using JXC_Good_BaseInfoService = Evsatra.Frm.BaseInfoForm.GoodManage.JXC_Good_BaseInfoService;

#endregion

namespace Evsatra.Frm.TradeManage.Purchase
{
    /// <summary>
    /// Holds its service objects as fields created with the control, so every handler works through
    /// the same service instances for the life of the control; the designer part,
    /// InitializeComponent and the control fields, is at the end of the same class.
    /// </summary>
    public class UcOutEdit : UserControl
    {
        #region 全局变量

        /// <summary>
        /// Backing field of PurchaseMainModel. AddNewPurchase sets it to null and LoadEdit with
        /// Flag 0 creates a new one; cb_Visible_CheckedChanged and LoadEdit write IsVisible on it
        /// directly, so it must be set whenever those run.
        /// </summary>
        private JXC_Trd_OutMain model;
        private JXC_Good_FirstApvTable EntityApvT;
        /// <summary>
        /// Reference lines for comparison colouring in GridViewData_RowCellStyle, indexed by grid
        /// row handle; AddNewPurchase and InitGridViewData clear it.
        /// </summary>
        private List<JXC_Trd_OutList> _remotePurList;
        /// <summary>
        /// Working list of the document's lines. It is normally the grid's data source and ends
        /// with a null entry that the grid shows as the blank entry row; handlers index it with the
        /// focused row handle.
        /// </summary>
        private List<JXC_Trd_OutList> listServerOrders;
        /// <summary>
        /// Key under which frmSetDgvCol stores and restores this grid's column layout.
        /// </summary>
        private string DgvName = "UcOutEdit_dgvPurList";
        /// <summary>
        /// Goods picked through SearchGood, kept as a cache of stock quantities for ValidateCount.
        /// </summary>
        private List<JXC_Good_BaseInfo> selectedGoodsInfos = new List<JXC_Good_BaseInfo>();
        private readonly CommonHandle commonHandle = new CommonHandle();
        private readonly JXC_Trd_OutService purchaseService = new JXC_Trd_OutService();
        private readonly ComboBoxItemService BllCmbItem = new ComboBoxItemService();
        private readonly TradeService trdService = new TradeService();
        private readonly CommonService commonService = new CommonService();
        private readonly JXC_Good_BaseInfoService goodService = new JXC_Good_BaseInfoService();
        private readonly DrugApvService bllDAS = new DrugApvService();
        private readonly PurchasePlanService purchasePlanService = new PurchasePlanService();
        /// <summary>
        /// Consumed by the first LoadEdit call, which clears it and then runs AddNewPurchase; the
        /// LoadEdit inside that call sees false and does not recurse, so a host's first load ends
        /// on a fresh, newly numbered document.
        /// </summary>
        public bool IsLoadUse { get; set; } = true;
        private frmQuerySellerService sellerService = new frmQuerySellerService();
        public bool IsFirstLoad = true;
        /// <summary>
        /// Plan lines last fetched by ShowPurchasePlanList.
        /// </summary>
        private List<jxc_trd_PurchasePlanList> jxc_Trd_PurchasePlanLists = new List<jxc_trd_PurchasePlanList>();
        /// <summary>
        /// 对方的买卖经营范围
        /// </summary>
        private List<string> rxTypeList = new List<string>();
        /// <summary>
        /// Permission entries under code "0212", loaded in LoadEdit and matched by label to enable
        /// the add, edit, delete and audit buttons.
        /// </summary>
        private List<JXC_S_Permission> permissions = new List<JXC_S_Permission>();
        /// <summary>
        /// 操作类型：0为添加，1为修改，2为删除
        /// </summary>
        private byte OperationType = 1;

        #endregion

        #region 构造

        /// <summary>
        /// Builds the designer controls first; everything after the DesignMode test is runtime-only
        /// setup.
        /// </summary>
        public UcOutEdit()
        {
            InitializeComponent();

            if (this.DesignMode) return;

            DgvName = Global.GetInstance().AppType == 1 ? "UcOutEdit_dgvPurList" : "UcOutEdit_dgvPurList";
            // Grows the grid by 130 pixels over its designer height.
            gridControlData.Height = gridControlData.Height + 130;

        }

        #endregion


        #region 事件

        #region 窗口Load
        /// <summary>
        /// Runs when the control loads: styles the grid, applies the saved column layout for
        /// DgvName, binds a single blank row and hooks the grid handlers that the designer does not
        /// wire.
        /// </summary>
        private void UcPurchaseEditN_Load(object sender, EventArgs e)
        {
            if (this.DesignMode) return;
            try
            {
                StyleSet.SetDevGridControl(gridControlData);
                frmSetDgvCol.RefreshCoulumsDevFormula(gridViewData, DgvName, StyleSet.dgvWidth_Emb);
                // A list holding only null shows one empty row that the user can type a goods code
                // into; later rebinds keep a trailing null for the same purpose.
                var outlist = new List<JXC_Trd_OutList> { null };

                gridControlData.DataSource = outlist;

                // These handlers are hooked here rather than in InitializeComponent, so none of
                // them runs before the control has loaded.
                gridControlData.EditorKeyPress += GridControlData_EditorKeyPress;
                gridViewData.FocusedColumnChanged += GridViewData_FocusedColumnChanged;
                gridViewData.FocusedRowChanged += GridViewData_FocusedRowChanged;

                gridControlData.EditorKeyDown += GridControlData_EditorKeyDown;

                // Double-click routes to btnEdit_Click, which edits a filled row or opens the
                // goods picker for one that is not filled.
                gridControlData.DoubleClick += GridControlData_DoubleClick;
                gridViewData.CellValueChanged += GridViewData_CellValueChanged;
                gridViewData.RowCellStyle += GridViewData_RowCellStyle;
                gridControlData.EditorKeyUp += GridControlData_EditorKeyUp;

            }
            catch (Exception ex)
            {
                // Load failures are logged through ErrorHandler instead of being thrown to the
                // host form.
                ErrorHandler.LogError("JXC.Frm.TradeManage", "销售单加载失败!", ex, true);
            }
        }
        #endregion
        #region gridViewData 当前焦点下的行发生变化
        /// <summary>
        /// Hooked in Load but has no body, so row focus changes trigger nothing here.
        /// </summary>
        private void GridViewData_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
        }
        #endregion
        #region gridViewData 当前焦点下列发生变化并重新获得焦点时触发的事件
        /// <summary>
        /// Validates the cell the user has just left, found through e.PrevFocusedColumn. On bad
        /// input it shows a message and moves focus back to that column's editor. That re-focus
        /// raises this event again with the column the user had moved to as the previous one, which
        /// is why Quantity and Price use the bUnique latch.
        /// </summary>
        private void GridViewData_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {
            var column = e.PrevFocusedColumn;//获取上一个焦点下的列

            if (column == null) return;//判断

            // String interpolation turns a null cell value into an empty string, so the blank
            // checks below also cover empty cells.
            var objValue = $"{((GridView)gridViewData).GetRowCellValue(((GridView)gridViewData).FocusedRowHandle, column.FieldName)}";//获取上一个焦点下当前行的单元格的值

            // The production date must be a full ten-character date such as 2020-03-02.
            if (column.FieldName == "MftDate")
            {                                      //格式为2020-03-02
                if (!string.IsNullOrWhiteSpace(objValue) && objValue.Length != 10)
                {
                    MessageBox.Show("日期格式错误");
                    gridViewData.FocusedRowHandle = gridViewData.FocusedRowHandle;
                    gridViewData.FocusedColumn = gridViewData.Columns["MftDate"];
                    gridViewData.ShowEditorByMouse();
                    return;
                }

                // Length alone is not enough: a value like 2020-13-01 has ten characters but fails
                // TryParse and is rejected here.
                if (!string.IsNullOrWhiteSpace(objValue) && !DateTime.TryParse(objValue, out _))
                {
                    MessageBox.Show("日期格式错误");
                    gridViewData.FocusedRowHandle = gridViewData.FocusedRowHandle;
                    gridViewData.FocusedColumn = gridViewData.Columns["MftDate"];
                    gridViewData.ShowEditorByMouse();
                    return;
                }

            }

            // The expiry date accepts year-month (seven characters) or a full date (ten
            // characters).
            if (column.FieldName == "UsefulDate")//判断上一个焦点下的是否为有效期（2021-04）
            {
                if (!string.IsNullOrWhiteSpace(objValue) && objValue.Length != 10 && objValue.Length != 7)
                {
                    MessageBox.Show("日期格式错误");
                    gridViewData.FocusedRowHandle = gridViewData.FocusedRowHandle;
                    gridViewData.FocusedColumn = gridViewData.Columns["UsefulDate"];
                    gridViewData.ShowEditorByMouse();
                    return;
                }

                // A year-month value is completed to the first of the month before parsing, so
                // 2021-04 is checked as 2021-04-01.
                if (objValue?.Length == 7)
                {
                    objValue = objValue + "-01";
                }

                if (objValue?.Length == 8)
                {
                    objValue = objValue + "01";
                }

                if (!string.IsNullOrWhiteSpace(objValue) && !DateTime.TryParse(objValue, out _))
                {
                    MessageBox.Show("日期格式错误");
                    gridViewData.FocusedRowHandle = gridViewData.FocusedRowHandle;
                    gridViewData.FocusedColumn = gridViewData.Columns["UsefulDate"];
                    gridViewData.ShowEditorByMouse();
                    return;
                }
            }


            if (column.FieldName == "Quantity")//判断上一个焦点下的是否为数量
            {
                // bUnique prevents a second message on the bounce: the first error sets it, and
                // the re-focus call finds it set, takes the else branch and clears it.
                if (!string.IsNullOrWhiteSpace(objValue) && Convert.ToDecimal(objValue) <= 0 && !bUnique)
                {
                    bUnique = true;
                    MessageBox.Show("数量输入有误");
                    gridViewData.FocusedRowHandle = gridViewData.FocusedRowHandle;
                    gridViewData.FocusedColumn = gridViewData.Columns["Quantity"];
                    gridViewData.ShowEditorByMouse();
                    return;
                }
                else
                    bUnique = false;
            }

            // The cost price follows the same rule: a value of 0 or below is refused.
            if (column.FieldName == "Price")//判断上一个焦点下的是否为价格
            {
                if (!string.IsNullOrWhiteSpace(objValue) && Convert.ToDecimal(objValue) <= 0 && !bUnique)
                {
                    MessageBox.Show("价格输入有误");
                    bUnique = true;
                    gridViewData.FocusedRowHandle = gridViewData.FocusedRowHandle;
                    gridViewData.FocusedColumn = gridViewData.Columns["Price"];
                    gridViewData.ShowEditorByMouse();
                    return;
                }
                else
                    bUnique = false;
            }
            // Every focus change that reaches this point clears the latch, so the next time a
            // Quantity or Price cell loses focus its check runs.
            bUnique = false;
        }
        #endregion
        #region 控件失去焦点的事件
        /// <summary>
        /// Checks the active TextEdit's text by its length and selects the part to retype when it
        /// does not parse as a date. Four characters are tried as a year, seven as year-month and
        /// ten as a full date; anything longer is refused. Every error inside is swallowed.
        /// </summary>
        private void GridControlData_LostFocus(object sender, EventArgs e)
        {
            try
            {
                var column = gridViewData.FocusedColumn;

                if (column == null) return;//判断

                var te = gridViewData.ActiveEditor as TextEdit;

                // There is nothing to check when no TextEdit is active or its value is blank.
                if (te?.EditValue == null || string.IsNullOrWhiteSpace(te?.EditValue?.ToSafeString())) return;
                //当日期格式为****（2020）时
                if (te?.EditValue?.ToString().Length == 4)
                {
                    string objValue = te.EditValue.ToString();
                    try
                    {
                        // A year such as 2020 is tested as 2020-01-01; on success the caret moves
                        // to the end so typing can continue.
                        DateTime.Parse(objValue + "-01-01");
                        GridView view = sender as GridView;
                        te.SelectionStart = te.Text.Length;
                        te.SelectionLength = te.Text.Length;
                        te.ScrollToCaret();
                    }

                    catch
                    {
                        GridView view = sender as GridView;
                        // On failure the whole text is selected, so the next keystroke replaces
                        // it.
                        te.SelectionStart = 0;
                        te.SelectionLength = te.Text.Length;
                        MessageBox.Show("输入格式错误");
                    }
                }
                //日期格式为（****/07）
                else if (te?.EditValue?.ToString().Length == 7)
                {
                    string objValue = te.EditValue.ToString();
                    try
                    {
                        DateTime.Parse(objValue + "-01");
                        GridView view = sender as GridView;
                        te.SelectionStart = te.Text.Length;
                        te.SelectionLength = te.Text.Length;
                        te.ScrollToCaret();
                    }
                    catch
                    {
                        GridView view = sender as GridView;
                        // Selecting from index 5 highlights the month part, for example the 13 in
                        // 2020-13, and keeps the year.
                        te.SelectionStart = 5;
                        te.SelectionLength = te.Text.Length;
                        te.ScrollToCaret();
                        MessageBox.Show("输入格式错误");
                    }
                }
                else if (te?.EditValue?.ToString().Length == 10)//当日期格式为（2020/07/27）时
                {
                    string objValue = te.EditValue.ToString();
                    try
                    {
                        DateTime.Parse(objValue);
                    }
                    catch
                    {
                        GridView view = sender as GridView;
                        MessageBox.Show("输入格式错误");
                        // For a full date that does not parse, such as 2020-02-30, only the last
                        // character is selected.
                        te.SelectionStart = te.Text.Length - 1;
                        te.SelectionLength = te.Text.Length;
                        te.ScrollToCaret();
                    }
                }
                else if (te?.EditValue?.ToString().Length > 10)//在输入框内输入超过10位数时
                {
                    // Text longer than a full yyyy-MM-dd date is selected entirely and reported.
                    GridView view = sender as GridView;
                    te.SelectionStart = 0;
                    te.SelectionLength = te.Text.Length;
                    te.ScrollToCaret();
                    MessageBox.Show("输入格式错误");
                }
            }
            catch (Exception)
            {

            }
            finally
            {



            }
        }
        #endregion

        #region 控件适时捕捉键盘按下情况
        /// <summary>
        /// Filters each keystroke before it reaches the cell. In date columns only digits, Enter
        /// and Backspace pass. The text as it would read after the key is test-parsed with filler
        /// date parts, so an impossible month or day digit is refused at once. Dashes are never
        /// typed; gridViewData_CellValueChanging inserts them.
        /// </summary>
        private void GridControlData_EditorKeyPress(object sender, KeyPressEventArgs e)
        {


            var column = gridViewData.FocusedColumn;

            // EditingValue is the text before this key; the key is appended further down to get
            // the text as it would read after it.
            var editValue = gridViewData.EditingValue;
            if (column.FieldName == "MftDate" || column.FieldName == "UsefulDate")
            {
                // Character 8 is Backspace. Enter and Backspace both pass and skip the length
                // checks below.
                if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != '\r' && e.KeyChar != 8)
                {
                    //输入控制符和数字
                    (e.Handled) = true;
                    return;
                }


                //判断当输入年份****时，格式为（2020，10，19）
                editValue = editValue + e.KeyChar.ToString();
                if (editValue != null && editValue.ToString().Length == 4 &&
                    e.KeyChar != '\r' && e.KeyChar != 8)
                {
                    // With four characters the year is checked as year-01-01, so 2021 is tested as
                    // 2021-01-01.
                    if (!DateTime.TryParse(editValue.ToString() + "-01-01", out _))
                    {
                        e.Handled = true;
                        return;
                    }
                }

                //判断当输入月份****/10时。格式为（2020/10/19）
                if (editValue != null && editValue.ToString().Length == 6 && e.KeyChar != '\r' && e.KeyChar != 8)
                {
                    // Six characters are the year, a dash and the first month digit. Appending
                    // 1-01 tests the highest month that starts with that digit: 2020-1 becomes
                    // 2020-11-01 and passes, while 2020-2 becomes 2020-21-01 and is refused.
                    if (!DateTime.TryParse(editValue.ToString() + "1-01", out _))
                    {
                        e.Handled = true;
                        return;
                    }
                }

                //判断当输入年月****/07****时，格式为（2020/09/19）
                if (editValue != null && editValue.ToString().Length == 7 && e.KeyChar != '\r' && e.KeyChar != 8)
                {
                    // Seven characters form year-month, checked as the first day of that month.
                    if (!DateTime.TryParse(editValue.ToString() + "-01", out _))
                    {
                        e.Handled = true;
                        return;
                    }
                }

                //判断当输入08时
                if (editValue != null && editValue.ToString().Length == 8 && e.KeyChar != '\r' && e.KeyChar != 8)
                {
                    // At eight characters the first day digit follows the month without a dash.
                    // The dash is inserted for the test and a filler second digit added: 2020-123
                    // becomes 2020-12-30, and a first digit 0 gets 1, so 2020-120 tests as
                    // 2020-12-01.
                    editValue = editValue.ToString().Insert(7, "-");//自动插入"-"
                    string days = editValue.ToString()[8] == '0' ? "1" : "0";

                    if (!DateTime.TryParse(editValue.ToString() + days, out _))
                    {
                        e.Handled = true;
                        return;
                    }
                }

                //判断当输入09时
                if (editValue != null && editValue.ToString().Length == 9 && e.KeyChar != '\r' && e.KeyChar != 8)
                {
                    // Nine characters already hold the dash and the same filler rule applies, so
                    // 2020-02-3 tests as 2020-02-30 and is refused.
                    string days = editValue.ToString()[8] == '0' ? "1" : "0";
                    if (!DateTime.TryParse(editValue.ToString() + days, out _))
                    {
                        e.Handled = true;
                        return;
                    }
                }

                //判断当输入10时
                if (editValue != null && editValue.ToString().Length == 10 && e.KeyChar != '\r' && e.KeyChar != 8)
                {
                    // A full date is parsed as typed, so 2021-02-29 is refused.
                    if (!DateTime.TryParse(editValue.ToString(), out _))
                    {
                        e.Handled = true;
                        return;
                    }
                }
            }

            // Quantity accepts digits only, which keeps it a whole number; a decimal point or
            // minus sign never reaches the cell.
            if (column.FieldName == "Quantity")
            {
                if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != '\r' && e.KeyChar != 8)
                {
                    //输入控制符和数字
                    (e.Handled) = true;
                    return;
                }

            }

            // Both price columns also accept the decimal point.
            if (column.FieldName == "Price" || column.FieldName == "BusiPrice")
            {
                if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != '\r' && e.KeyChar != 8 && e.KeyChar != '.')
                {
                    //输入控制符和数字
                    e.Handled = true;
                }
            }
        }
        #endregion
        #region 控件适时捕捉键盘弹起情况
        /// <summary>
        /// On every key release it first checks with the server that the header exists, and sends
        /// focus back to the customer box if not. In the GoodCode column it then shows the typed
        /// code in large type in lblGoodCodeTip beside the edited row.
        /// </summary>
        private void GridControlData_EditorKeyUp(object sender, KeyEventArgs e)
        {

            if (!PurNoExist())
            {
                txtSupplier.Focus();
                return;
            }
            var column = gridViewData.FocusedColumn;
            // Only columns that carry a JXC_S_DataGridView in their Tag take part; other columns
            // are left alone.
            if (column.Tag == null || !(column.Tag is JXC_S_DataGridView))
            {
                return;
            }
            var dgvColumn = (JXC_S_DataGridView)column.Tag;
            var value = gridViewData.EditingValue;
            var rowIndex = ((GridView)gridControlData.FocusedView).FocusedRowHandle;

            if (rowIndex < 0)
            {
                return;
            }
            if (column.FieldName == "GoodCode" && !string.IsNullOrWhiteSpace((value ?? "").ToString()))
            {
                // The label's top follows the row: 80 pixels plus RowHeight per row. With the
                // designer's RowHeight of 26, row handle 2 puts it at 80 + 52 = 132.
                lblGoodCodeTip.Location = new Point(16, (80 + gridViewData.RowHeight * rowIndex));
                lblGoodCodeTip.Text = $"{value}";
                lblGoodCodeTip.Visible = true;
            }
            else
            {
                lblGoodCodeTip.Visible = false;
            }

        }
        #endregion
        #region 控件的适时键盘按下情况
        /// <summary>
        /// Drives line editing. Any key first makes sure the header is saved. Only Enter goes
        /// further: in Price, BusiPrice or Quantity it recomputes the row sums and writes the
        /// edited cell to the server; in GoodCode it opens the goods search and places the chosen
        /// good in the row.
        /// </summary>
        private void GridControlData_EditorKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Left and Right are swallowed and the caret is pushed to the end of the text, so
                // the arrow keys do not move inside the editor.
                if (e.KeyData == Keys.Right || e.KeyData == Keys.Left)
                {
                    e.Handled = true;
                    TextEdit te = gridViewData.ActiveEditor as TextEdit;
                    if (te != null)
                    {
                        te.SelectionStart = te.Text.Length;
                        te.SelectionLength = te.Text.Length;
                    }
                }
                // Unhooked for the rest of the run so key events raised while its message boxes
                // and dialogs are open do not re-enter it; the finally block hooks it back on
                // every path, including the early returns.
                gridControlData.EditorKeyDown -= GridControlData_EditorKeyDown;
                // A header not yet on the server is saved now, which needs a customer; lines
                // cannot be stored without a header.
                if (!PurNoExist())
                {
                    if (string.IsNullOrWhiteSpace(txtSupplier.Text))
                    {
                        CommonUtil.ShowWarning("请先选择客商!");
                        txtSupplier.Focus();
                        return;
                    }

                    if (!SaveMain())
                    {
                        CommonUtil.ShowWarning("主信息保存失败!");
                        txtSupplier.Focus();
                        return;
                    }
                }

                // Only Enter goes further; other keys stop here after the header check.
                if (!(e.KeyData == Keys.Enter)) return;

                var column = gridViewData.FocusedColumn;

                var value = gridViewData.EditingValue;

                var rowIndex = ((GridView)gridControlData.FocusedView).FocusedRowHandle;

                if (rowIndex < 0) return;

                GridColumn priceColumn = gridViewData.Columns["BusiPrice"];
                // The current sale price, cost price and quantity come from the displayed cell
                // texts; a text that does not parse leaves 0.
                decimal.TryParse((((GridView)gridViewData).GetRowCellDisplayText(rowIndex, priceColumn) ?? "0").ToString(), out var salePrice);

                // Row handles are used directly as list positions. On the trailing blank row dw is
                // null.
                JXC_Trd_OutList dw = listServerOrders[rowIndex];

                decimal.TryParse((((GridView)gridViewData).GetRowCellDisplayText(rowIndex, "Price") ?? "0").ToString(), out var price);
                decimal.TryParse((((GridView)gridViewData).GetRowCellDisplayText(rowIndex, "Quantity") ?? "0").ToString(), out var quantity);
                #region 判断

                // Enter in Price: if the sale price is still 0, the cost price is copied into
                // BusiPrice and TotalAmt is set from it. PriceSum is always cost times quantity,
                // for example 12.5 × 4 = 50.
                if (column.FieldName== "Price")
                {
                    decimal.TryParse((value ?? "0").ToString(), out price);
                    if (price > 0 && salePrice == 0)
                    {
                        ((GridView)gridViewData).SetRowCellValue(rowIndex, priceColumn, value);
                        ((GridView)gridViewData).SetRowCellValue(rowIndex, "TotalAmt", (price * quantity));
                    }
                    ((GridView)gridViewData).SetRowCellValue(rowIndex, "PriceSum", (price * quantity));
                    // The sums above are written before this check, so a 0 or negative entry has
                    // already changed PriceSum when the message appears.
                    if (!string.IsNullOrWhiteSpace(value?.ToString()) && Convert.ToDecimal(value) <= 0)
                    {
                        e.Handled = true;
                        MessageBox.Show("进价输入有误");
                        gridViewData.FocusedRowHandle = rowIndex;
                        gridViewData.FocusedColumn = gridViewData.Columns["Price"];
                        gridViewData.ShowEditorByMouse();
                        return;
                    }
                }

                // Enter in BusiPrice changes only TotalAmt, for example 12 × 3 = 36.
                if (column.FieldName == "BusiPrice")
                {
                    decimal.TryParse((value ?? "0").ToString(), out salePrice);
                    ((GridView)gridViewData).SetRowCellValue(rowIndex, "TotalAmt", (salePrice * quantity));
                }

                // Enter in Quantity recomputes both sums: with cost 10, sale 12 and quantity 3,
                // PriceSum is 30 and TotalAmt is 36.
                if (column.FieldName == "Quantity")
                {
                    decimal.TryParse((value ?? "0").ToString(), out quantity);
                    ((GridView)gridViewData).SetRowCellValue(rowIndex, "PriceSum", (price * quantity));
                    ((GridView)gridViewData).SetRowCellValue(rowIndex, "TotalAmt", (salePrice * quantity));
                    if (!string.IsNullOrWhiteSpace(value?.ToString()) && Convert.ToDecimal(value) <= 0)
                    {
                        e.Handled = true;
                        MessageBox.Show("数量输入有误");
                        gridViewData.FocusedRowHandle = rowIndex;
                        gridViewData.FocusedColumn = gridViewData.Columns["Quantity"];
                        gridViewData.ShowEditorByMouse();
                        return;
                    }
                }

                if (column.FieldName == "GoodCode")
                {
                    lblGoodCodeTip.Visible = false;
                }
                // The code tip is hidden after any Enter, whatever the column.
                lblGoodCodeTip.Visible = false;

                #endregion

                if (column.FieldName != "GoodCode")
                {
                    try
                    {

                        // Sends the edited field by name with its new value, then TotalAmt from
                        // dw. dw is the row object bound to the grid, so it already carries the
                        // TotalAmt set above.
                        purchaseService.UpdatePurList(dw.Id, column.FieldName, value);
                        purchaseService.UpdatePurList(dw.Id, "TotalAmt", dw.TotalAmt);
                    }
                    catch
                    { }
                }
                else
                {
                    // A null result (the search was cancelled) keeps the key handled and selects
                    // the typed text so it can be retyped.
                    string objValue = value?.ToString() ?? "";
                    var result = SearchGood(objValue, rowIndex);
                    e.Handled = result == null;

                    if (e.Handled)
                    {   //跳出键盘操作
                        var tb = gridViewData.ActiveEditor as TextEdit;
                        if (tb != null)
                        {
                            tb.SelectionStart = 0;
                            tb.SelectionLength = tb.Text.Length;
                        }
                    }

                    else
                    {
                        try
                        {
                            // CellValueChanged is detached while the code cell is written, so that
                            // handler does not treat this write from code as a user edit.
                            gridViewData.CellValueChanged -= GridViewData_CellValueChanged;
                            var list = (List<JXC_Trd_OutList>)gridControlData.DataSource;

                            // SearchGood has already replaced list[rowIndex], so this writes the
                            // chosen good's code into the cell.
                            gridViewData.SetRowCellValue(rowIndex, column, list[rowIndex].GoodCode);

                            gridViewData.CellValueChanged += GridViewData_CellValueChanged;

                            // When the row already held a line, the new line takes over its server
                            // Id and SortNo. Only a line entered in the blank row is inserted on
                            // the server here.
                            if (dw != null)
                            {
                                result.Id = dw.Id;
                                result.SortNo = dw.SortNo;
                            }
                            else
                            {
                                purchaseService.AddPurchaseList(result);
                            }

                            // RefreshDataSource makes the grid show the replaced row object.
                            gridControlData.RefreshDataSource();
                        }
                        catch
                        {

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "编辑单元格数据失败!", ex, true);
            }
            finally
            {
                gridControlData.EditorKeyDown += GridControlData_EditorKeyDown;
            }
        }
        #endregion
        #region 双击编辑
        private void GridControlData_DoubleClick(object sender, EventArgs e)
        {
            btnEdit_Click(btnEdit, null);
        }
        #endregion
        #region 设置颜色显示
        /// <summary>
        /// Colours the name, spec, factory and unit text against the values picked for the row in
        /// _remotePurList. It runs only while OperationType is 3; rows beyond that list are painted
        /// black.
        /// </summary>
        private void GridViewData_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (!(OperationType == 3))
                return;
            try
            {
                Color color = Color.Black;
                if (_remotePurList != null && e.RowHandle < _remotePurList.Count)
                {
                    JXC_Trd_OutList dw = _remotePurList[e.RowHandle];
                    string strVal = e.CellValue == null ? "" : e.CellValue.ToString();
                    SetGridViewCellColor(e, "GoodName", strVal, dw.GoodNamePick);
                    SetGridViewCellColor(e, "Style", strVal, dw.StylePick);
                    SetGridViewCellColor(e, "Factory", strVal, dw.FactoryPick);
                    SetGridViewCellColor(e, "Unit", strVal, dw.UnitPick);
                }
                else
                {
                    e.Appearance.ForeColor = color;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "颜色样式设置失败!", ex, false);
            }
        }
        #endregion
        #region 当单元格值发生改变的时候
        /// <summary>
        /// In a searchable column, and only while OperationType is 1, an edit that leaves the cell
        /// blank is reverted: the pending row change is cancelled and the row is committed again.
        /// </summary>
        private void GridViewData_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // The column is taken from the view's focused column, not from e.Column.
            var column = ((GridView)sender).FocusedColumn;

            if (column.Tag == null || !(column.Tag is JXC_S_DataGridView))
            {
                return;
            }
            var dgvColumn = (JXC_S_DataGridView)column.Tag;

            if (OperationType != 1 || !dgvColumn.ColumnIsSearch)
            {
                return;
            }

            var rowIndex = (e.RowHandle);
            var text = ((GridView)sender).EditingValue;
            lblGoodCodeTip.Visible = false;
            //空值处理
            string value = text?.ToString();
            if (string.IsNullOrWhiteSpace(value))
            {
                gridViewData.CancelUpdateCurrentRow();
                gridViewData.UpdateCurrentRow();
            }
        }
        #endregion

        private void gridControlData_MouseClick(object sender, MouseEventArgs e)
        {
        }

        #region 新增
        /// <summary>
        /// Starts a new document after confirmation. Only the screen is reset; lines already stored
        /// on the server stay there.
        /// </summary>
        private void btnAddPurchaseMain_Click(object sender, EventArgs e)
        {
            try
            {
                var result =
                    MessageBox.Show("新增会清空界面数据[不会清空服务器的数据,若要清空服务器的数据,请使用“清空”按钮]\n是否继续操作?", "新增数据提示",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                if (result != DialogResult.Yes) return;

                AddNewPurchase();
                // The customer box is unlocked and emptied so a new customer can be picked.
                txtSupplier.ReadOnly = false;
                txtSupplier.Text = "";
                txtSupplier.Tag = null;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "新增销售单失败!", ex, true);
            }
        }
        /// <summary>
        /// Order matters here. Flag 0 must be set before LoadEdit so that it creates a new header
        /// with a fresh number; LoadEdit also rebuilds the grid with a single blank row.
        /// </summary>
        private void AddNewPurchase()
        {
            PurchaseMainModel = null;
            Flag = 0;
            _remotePurList = null;
            LoadEdit();
            OperationType = 1;
        }
        #endregion

        #region 新增前验证订单数据
        private Dictionary<int, string> ValidateDataResult()
        {
            Dictionary<int, string> dic = new Dictionary<int, string>();
            return dic;
        }
        #endregion
        //验证库存是否充足
        private Dictionary<int, string> ValidateCount()
        {
            // Maps a row index to a shortage message for each line whose Quantity exceeds its
            // good's StkQty. Example: a good with StkQty 5 on row 2 with Quantity 8 gives entry 2,
            // with the current stock of 5 in the text.
            Dictionary<int, string> dic = new Dictionary<int, string>();
            Dictionary<string,int> dicCount=new Dictionary<string, int>();
            // The cache is filled from the server when it lacks a good on the document. It is reset
            // after a successful submit, so goods picked for the next document start over.
            if (listServerOrders.Any(r => r != null && selectedGoodsInfos.All(g => g.GoodCode != r.GoodCode)))
            {
                selectedGoodsInfos = purchaseService.GetGoodInfo(listServerOrders);
            }

            // When the cache holds the same GoodCode twice, the first entry's stock is used.
            selectedGoodsInfos.ForEach(a =>
            {
                if (!dicCount.ContainsKey(a.GoodCode))
                    dicCount.Add(a.GoodCode, a.StkQty);
            });
            for (var i = 0; i < listServerOrders.Count; i++)
            {
                string message = string.Empty;
                var item = listServerOrders[i];
                // The blank row is skipped.
                if (item == null)
                {
                    continue;
                }
                else if (item.Quantity > dicCount[item.GoodCode])
                {
                    dic.Add(i, $"库存不足【当前库存{dicCount[item.GoodCode]}】");
                }
            }
            return dic;
        }

        #region 审核
        /// <summary>
        /// Submits the document (the button reads 提 交). It needs rows, confirmation and the audit
        /// permission. It then checks stock, sets every line's sale price to its cost price, sends
        /// the lines with PickOrderInfoInsert and, on success, opens a fresh document.
        /// </summary>
        private void btnAudit_Click(object sender, EventArgs e)
        {
            if (((GridView)gridViewData).SelectedRowsCount == 0)
            {
                return;
            }


            // Row 0 is blank only when the grid holds no lines, since the blank row is kept last;
            // with one row selected that means there is nothing to submit.
            var firstRow = ((GridView)gridViewData).GetRow(0) as JXC_Trd_OutList;
            if (((GridView)gridViewData).SelectedRowsCount == 1 && firstRow == null)
            {
                return;
            }

            bool bRes = CommonUtil.ShowQuestion("销售单审核后不能修改，是否继续？");
            if (!bRes)
            {
                return;
            }

            // Users who are not system users need permission code 021204 in the global permission
            // list.
            if (!Global.GetInstance().UserInfo.IsSys &&
                Global.Instance.Permissions.All(a => a.PermissionCode != "021204"))
            {
                CommonUtil.ShowInformation("此人员无审核权限，如需审核请更换人员进行审核！");
                return;
            }

            #region 验证

            var dicResult = this.ValidateDataResult();
            if (dicResult.Any(a => a.Value.Contains("编码为空")))
            {
                var item = dicResult.First(a => a.Value.Contains("编码为空"));
                ((GridView)gridViewData).SelectRow(item.Key);
                MessageBox.Show($"【{item.Key + 1}】编码为空");
                return;
            }

            if (dicResult.Any(a => a.Value.Contains("数量输入有误")))
            {
                var item = dicResult.First(a => a.Value.Contains("数量输入有误"));
                ((GridView)gridViewData).SelectRow(item.Key);
                MessageBox.Show($"【{item.Key + 1}】数量输入有误");
                return;
            }
            if (dicResult.Any(a => a.Value.Contains("进价输入有误")))
            {
                var item = dicResult.First(a => a.Value.Contains("进价输入有误"));
                ((GridView)gridViewData).SelectRow(item.Key);
                MessageBox.Show($"【{item.Key + 1}】进价输入有误");
                return;
            }
            if (dicResult.Any(a => a.Value.Contains("批号不能为空")))
            {
                var item = dicResult.First(a => a.Value.Contains("批号不能为空"));
                ((GridView)gridViewData).SelectRow(item.Key);
                MessageBox.Show($"【{item.Key + 1}】批号不能为空");
                return;
            }
            if (dicResult.Any(a => a.Value.Contains("生产日期格式错误")))
            {
                var item = dicResult.First(a => a.Value.Contains("生产日期格式错误"));
                ((GridView)gridViewData).SelectRow(item.Key);
                MessageBox.Show($"【{item.Key + 1}】生产日期格式错误");
                return;
            }
            if (dicResult.Any(a => a.Value.Contains("有效期格式错误")))
            {
                var item = dicResult.First(a => a.Value.Contains("有效期格式错误"));
                ((GridView)gridViewData).SelectRow(item.Key);
                MessageBox.Show($"【{item.Key + 1}】有效期格式错误");
                return;
            }
            // Every short line is listed in one message with 1-based row numbers, so row index 2
            // shows as 第【3】行.
            var dicResult2 = this.ValidateCount();
            if (dicResult2.Any(a => a.Value.Contains("库存不足")))
            {
                string strMesage = "";
                foreach (var item in dicResult2)
                {
                    strMesage += $"第【{item.Key + 1}】行{item.Value}\r";
                }
                MessageBox.Show(strMesage);
                return;
            }
            #endregion

            // Before sending, each line's BusiPrice is overwritten with Price and both sums are
            // recomputed: cost 8 and quantity 3 give PriceSum 24 and TotalAmt 24.
            if (listServerOrders != null)
            {
                foreach (JXC_Trd_OutList entity in this.listServerOrders)
                {
                    if (entity == null)
                        continue;
                    entity.BusiPrice = entity.Price;
                    entity.PriceSum = entity.Price * entity.Quantity;
                    entity.TotalAmt =entity.BusiPrice *entity.Quantity;
                }
            }

            // A false result leaves the document on screen so the submit can be tried again.
            bool bRes2 = purchaseService.PickOrderInfoInsert(listServerOrders, "");
            if (!bRes2)
            {
                CommonUtil.ShowInformation("订单提交失败");
                return;
            }

            // After a successful submit the screen moves to a new document with an empty, editable
            // customer box.
            AddNewPurchase();
            txtSupplier.ReadOnly = false;
            txtSupplier.Text = "";
            txtSupplier.Tag = null;
            // Also clears the static main record held on FrmOut, so that form does not reopen
            // the document that was just submitted.
            FrmOut.PurchaseMainModel = null;
            selectedGoodsInfos = new List<JXC_Good_BaseInfo>();
        }
        #endregion

        #region 设置列
        /// <summary>
        /// Opens the column settings dialog for the grid and, on OK, reapplies the layout under the
        /// name the dialog returns in OuterDgvName.
        /// </summary>
        private void btnSetColumn_Click(object sender, EventArgs e)
        {

            try
            {
                frmSetDgvCol frmSet = new frmSetDgvCol(((GridView)gridViewData), true)
                {
                    OuterDgvName = DgvName
                };

                System.Windows.Forms.DialogResult res = frmSet.ShowDialog();

                if (res == DialogResult.OK)
                {
                    frmSetDgvCol.RefreshCoulumsDevFormula(((GridView)gridViewData), frmSet.OuterDgvName, StyleSet.dgvWidth_Emb);
                }

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "设置列出错!", ex, true);
            }
        }
        #endregion

        #region 修改采购单
        /// <summary>
        /// For a row that already has a goods code and name, opens FrmOutList on it together with
        /// the header. Otherwise it falls back to SelectGood to choose a good for the row.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                JXC_Trd_OutList modelByRow = ((GridView)gridViewData).GetFocusedRow() as JXC_Trd_OutList;
                if (modelByRow != null && !string.IsNullOrWhiteSpace(modelByRow.GoodCode) &&
                    !string.IsNullOrEmpty(modelByRow.GoodName))
                {
                    // The header is refreshed from the form fields first, so the dialog sees the
                    // current values.
                    PurchaseMainModel = GetMainModelFromFrm();
                    FrmOutList frm = new FrmOutList();
                    // An audited header (ChkState 1) opens the dialog with Flag 2; anything else
                    // opens it with Flag 1.
                    if (PurchaseMainModel.ChkState == 1)
                        frm.Flag = 2;
                    else
                        frm.Flag = 1;
                    frm.PurMain = PurchaseMainModel;
                    frm.PurList = modelByRow;
                    System.Windows.Forms.DialogResult result = frm.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        bool flg = frm.IsUpdate;
                        PurchaseMainModel = frm.PurMain;
                        // The row is located by goods code, picked code, Pid and both approval
                        // numbers, then removed. The same modelByRow object is put back at that
                        // position unless the dialog returned a null PurList.
                        int index =
                            listServerOrders.FindIndex(a =>
                                a.GoodCode == modelByRow.GoodCode &&
                                a.GoodCodePick == modelByRow.GoodCodePick && a.Pid == modelByRow.Pid &&
                                a.ApvNo == modelByRow.ApvNo && a.ApvNoPick == modelByRow.ApvNoPick);

                        listServerOrders.RemoveAt(index);
                        if (frm.PurList != null)
                        {
                            listServerOrders.Insert(index, modelByRow);
                        }
                        // RefreshDgvDataSource reloads IsFirstApvTable for every line from the
                        // goods master before rebinding.
                        RefreshDgvDataSource();
                    }
                }

                else
                {

                    int rowIndex = ((GridView)gridViewData).FocusedRowHandle;
                    SelectGood(rowIndex);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "编辑销售单出错!", ex, true);
            }
        }
        /// <summary>
        /// Replaces the goods data of the focused row through frmQueryGoodByService, searching by
        /// the row's name or, if that is blank, by its picked name. It acts only when exactly one
        /// row is selected and it holds a line, so the blank row is ignored.
        /// </summary>
        private void SelectGood(int rowIndex)
        {
            try
            {
                JXC_Trd_OutList model = ((GridView)gridViewData).GetFocusedRow() as JXC_Trd_OutList;;
                if (((GridView)gridViewData).SelectedRowsCount != 1 || model==null)
                {
                    return;
                }
                frmQueryGoodByService frm = new frmQueryGoodByService();
                frm.filter = string.IsNullOrWhiteSpace(model.GoodName) ? model.GoodNamePick : model.GoodName;
                frm.PrevOutModel = model;
                frm.OperationFrom = 2;
                // The dialog result need not be OK: any Model the dialog returns is applied.
                if (frm.ShowDialog()== DialogResult.OK || frm.Model!=null)
                {
                    // ConvertEntity without isPick overwrites the row's goods and price fields but
                    // keeps its Pick values, so gridViewData_CustomDrawCell tints the cells that
                    // now differ from the good originally picked.
                    var mod = ConvertEntity(frm.Model, model);

                    var list = (List<JXC_Trd_OutList>)gridControlData.DataSource;
                    list[rowIndex] = mod;

                    // The updated line is stored through AddPurchaseList before the grid is
                    // rebound.
                    if (!purchaseService.AddPurchaseList(mod))
                    {
                        MessageBox.Show("添加失败！", "系统提示",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    BindGridViewData(list);

                    btnEditGood.Enabled = true;
                    btnEdit.Enabled = true;               
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "选择商品失败!", ex, true);
            }
        }
        #endregion

        #region 清空

        /// <summary>
        /// After confirmation, asks the service to delete by the number in txtPurNo, then resets
        /// the grid. The header fields on screen stay as they are.
        /// </summary>
        private void but_Clear_Click(object sender, EventArgs e)
        {
            try
            {
                var result =
                    MessageBox.Show("是否要清空数据?\n清空数据时会把当前单据的所有数据清空!!!!", "清空数据提醒",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                if (result != DialogResult.Yes) return;

                //清空数据
                purchaseService.Delete(txtPurNo.Text);
                ClearDataForControl();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "商品删除失败!", ex, true);
            }
        }
        /// <summary>
        /// Resets the edit mode to 1 and rebinds a fresh list that holds only the blank row.
        /// </summary>
        private void ClearDataForControl()
        {
            OperationType = 1;
            InitGridViewData();
        }

        #endregion

        #region 删除
        /// <summary>
        /// Deletes the focused line on the server and from the list, and lowers the header total by
        /// its TotalAmt: a header of 100 with a line of 30 drops to 70.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            try
            {
                // The working list is taken back from the grid, so both refer to the same list
                // below.
                listServerOrders = (List<JXC_Trd_OutList>)gridControlData.DataSource;
                if (listServerOrders == null || listServerOrders.Count == 0)
                {
                    InitGridViewData();
                    return;
                }

                var handle = ((GridView)gridViewData).FocusedRowHandle;
                // Nothing is deleted when no row is focused or the focused row is the blank row.
                if (handle < 0 || listServerOrders[handle] == null)
                {
                    return;
                }

                purchaseService.DeletePurList(listServerOrders[handle].Id);

                var totamt = listServerOrders[handle].TotalAmt;
                listServerOrders.RemoveAt(handle);
                PurchaseMainModel.TotalAmt -= totamt;
                // If the last line goes, a blank row is added back so the grid still has an entry
                // row.
                if (listServerOrders.Count == 0)
                    listServerOrders.Add(null);
                gridControlData.DataSource = listServerOrders;
                ((GridView)gridViewData).RefreshData();
                // The secondary grid dgvMinPrice is emptied after a delete.
                dgvMinPrice.DataSource = null;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "商品删除失败!", ex, true);
            }
        }
        /// <summary>
        /// Rebinds the grid to list, first appending a blank row when the last entry is a line: [A,
        /// B] becomes [A, B, null], while [A, null] and an empty list are bound as they are.
        /// </summary>
        private void BindGridViewData(List<JXC_Trd_OutList> list)
        {
            if (list != null && list.Count > 0 && list[list.Count - 1] != null)
            {
                list.Add(null);
            }
            gridControlData.DataSource = list;
            gridViewData.RefreshData();
        }
        #endregion

        #region 选择客商

        /// <summary>
        /// Opens the customer search when the document has no lines yet, copies the choice into the
        /// form and saves the header at once.
        /// </summary>
        private void btnSupplier_Click(object sender, EventArgs e)
        {
            lab_Count.Visible = false;
            try
            {
                var listServerOrders = gridControlData.DataSource as List<JXC_Trd_OutList>;
                // Any line in the grid (row 0 not blank) locks the customer.
                if (listServerOrders != null && listServerOrders.Count > 0 && listServerOrders[0] != null)
                {
                    CommonUtil.ShowWarning("出库单已添加商品，不能更改收货商");
                }
                else
                {
                    frmQuerySeller frm = new frmQuerySeller("", true, true);
                    DialogResult res = frm.ShowDialog();
                    if (res == DialogResult.OK)
                    {
                        // The Tag keeps the customer ID for the header; btnSupplier.Tag keeps the
                        // customer type, which ConvertEntity uses to choose the wholesale price.
                        txtSupplier.Tag = frm.Model.ID;
                        txtSupplier.Text = frm.Model.SupplierName;
                        btnSupplier.Tag = frm.Model.SupplierType;

                        txtSupplier.ReadOnly = true;

                        cb_Visible.Checked = frm.Model.IsHide;
                        // Focus moves to the next field the user can edit: the date if that is
                        // allowed, the save button under quick save, and otherwise the clerk box.
                        if (datePurTime.Enabled)
                        {
                            CommonUtil.SetControlFocus(datePurTime);
                        }
                        else if (Global.GetInstance().IsQuickSave)
                        {
                            CommonUtil.SetControlFocus(btnSavePurMain);
                        }
                        else
                        {
                            CommonUtil.SetControlFocus(cbPurManName);
                        }
                        // The header is saved right after the choice, so lines can be entered
                        // without pressing save.
                        btnSavePurMain_Click(null, null);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "收货商选择出错!", ex, true);
            }
        }
        #endregion

        #region 保存主信息
        /// <summary>
        /// Saves the header through SaveMain and confirms it, unless the save button carries the
        /// from_order_select marker in AccessibleDescription.
        /// </summary>
        private void btnSavePurMain_Click(object sender, EventArgs e)
        {
            lab_Count.Visible = false;
            try
            {
                bool bRes = SaveMain();
                if (bRes)
                {
                    if (btnSavePurMain.AccessibleDescription != "from_order_select")
                        CommonUtil.ShowInformation("保存收货单主信息成功！");
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "保存收货单失败!", ex, true);
            }
        }
        #endregion

        /// <summary>
        /// Writes the check box value straight into the header held in model.
        /// </summary>
        private void cb_Visible_CheckedChanged(object sender, EventArgs e)
        {
            model.IsVisible = cb_Visible.Checked;
        }

        /// <summary>
        /// Opens the goods master editor for the focused line's good. After OK it reloads the good
        /// and reapplies it, through ConvertEntity, to the first line with that code. That also
        /// resets the line's prices to the good's wholesale price. The line is then stored and the
        /// grid rebound.
        /// </summary>
        private void btnEditGood_Click(object sender, EventArgs e)
        {
            JXC_Trd_OutList mod = ((GridView)gridViewData).GetFocusedRow() as JXC_Trd_OutList;
            if (mod == null)
            {
                CommonUtil.ShowWarning("请选择要修改的商品！");
                return;
            }
            if (string.IsNullOrWhiteSpace(mod.GoodCode))
            {
                CommonUtil.ShowWarning("要修改的商品无效！");
                return;
            }
            //资料管理-商品修改
            var goodInfo = trdService.GetBaseInfoModel(mod.GoodCode);
            frmGoodDetail frm = new frmGoodDetail()
            {
                OperType = 1,
                IsCanContinue = false,
                EntityGoodInfo = goodInfo
            };
            if (frm.ShowDialog() == DialogResult.OK)
            {
                JXC_Good_BaseInfo entityGoodInfoColor = trdService.GetBaseInfoModel(mod.GoodCode);


                var list = gridControlData.DataSource as List<JXC_Trd_OutList>;

                JXC_Trd_OutList model;
                if (list != null && list.Count > 0)
                {
                    model = list.FirstOrDefault(a => a.GoodCode == entityGoodInfoColor.GoodCode);
                    model = ConvertEntity(entityGoodInfoColor, model);
                    purchaseService.AddPurchaseList(model);
                    BindGridViewData(list);
                }
            }
        }
        /// <summary>
        /// Opens goods management maximised and waits until it closes.
        /// </summary>
        private void btnGoodManage_Click(object sender, EventArgs e)
        {
            frmGoodInfo frm = new frmGoodInfo
            {
                WindowState = FormWindowState.Maximized
            };
            frm.ShowDialog();
        }
        #endregion
        #region 获取数据的后台操作 20210108废弃
        /// <summary>
        /// Expects e.Argument to be a string array with an order code and an original price in its
        /// first two slots.
        /// </summary>
        private void background_GetOrder_DoWork(object sender, DoWorkEventArgs e)
        {
            string[] parameters = e.Argument as string[];
            string orderCode = parameters[0];
            string originPrice = parameters[1];
            if (string.IsNullOrWhiteSpace(orderCode) || string.IsNullOrWhiteSpace(originPrice))
            {
            }
        }

        private void background_GetOrder_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        /// <summary>
        /// From 50 percent on, takes the line passed in e.UserState and moves its remark and
        /// purchase time into the header fields. It compares the line's price with the latest
        /// stored purchase of the same good, then inserts the line above the blank row.
        /// </summary>
        private void background_GetOrder_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (e.ProgressPercentage >= 50)
            {
                timerMain.Stop();

                JXC_Trd_OutList model =e.UserState as JXC_Trd_OutList;

                // The incoming MonCode is set aside here and written back onto the line just
                // before it is inserted.
                var monCode = model.MonCode;
                model.MonCode = string.Empty;
                txtRemark.Text = model.Remark.TrimEnd();
                model.Remark = "";
                // The date picker is set to one day before the line's PurTime.
                datePurTime.Value= model.PurTime.AddDays(-1);
                model.SupplierName=txtSupplier.Text;
                var idref1 = model;
                int handle = ((GridView)gridViewData).FocusedRowHandle;

                PurchaseMainModel =GetMainModelFromFrm();
                // The line's TotalAmt is added to the header total rebuilt from the form, and
                // lblBusiPriceSum later shows that sum.
                PurchaseMainModel.TotalAmt += idref1.TotalAmt;

                model.SupplierID = txtSupplier.Tag.ToString();
                if (model.GoodCode?.TrimEnd() != "")
                {
                    // Fetches one stored line for the same goods code, newest purchase first;
                    // quotes in the code are doubled for the SQL literal.
                    List<JXC_Trd_OutList> olist =purchaseService.GetPurchaseList("GoodCode='" + model.GoodCode.TrimEnd().Replace("'", "''") + "' ", 1, 1, " PurTime desc,PurNo desc ");
                    if (olist != null)
                    {
                        if (olist.Count > 0)
                        {
                            // OldPrice takes the last stored price only when that price differs
                            // and a row is focused; otherwise it takes the line's own price.
                            if (olist[0].Price != model.Price && gridViewData.GetFocusedRow() != null)
                            {
                                model.OldPrice = olist[0].Price;
                                idref1.MonCode = "#FFFF00"; //存在原始进价不相同的记录时，打上相应颜色的标记。
                            }
                            else
                            {
                                model.OldPrice = model.Price;
                            }
                        }
                        else
                        {
                            model.OldPrice = model.Price;
                        }
                    }
                    else
                    {
                        model.OldPrice = model.Price;
                    }
                }
                else
                {
                    model.OldPrice = model.Price;
                }
                lblBusiPriceSum.Text = PurchaseMainModel.TotalAmt.ToString();
                model.MonCode = monCode;
                // Inserting at Count - 1 keeps the blank row last.
                listServerOrders.Insert(listServerOrders.Count - 1, model);
                BindGridViewData(listServerOrders);
                progressBarMain.Value = e.ProgressPercentage;
            }
        }

        /// <summary>
        /// Advances the progress bar by one on each tick (1000 ms interval) and stops once the bar
        /// had reached 50, leaving it at 51.
        /// </summary>
        private void timerMain_Tick(object sender, EventArgs e)
        {
            int i = progressBarMain.Value;
            progressBarMain.Value = i + 1;
            if (i >= 50)
                timerMain.Stop();
        }

        private void pnlCoverDiv_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sets the global purchase version to 1, saves it through UpdateList and closes the host
        /// FrmPurchase three parents up, if that is what hosts the control.
        /// </summary>
        private void btnChangeVersion_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Global.GetInstance().UsePurchaseVersion = 1;
            Global.GetInstance().UpdateList();
            (this.Parent.Parent.Parent as FrmPurchase)?.Close();
        }

        #region 日期输入自动格式化

        /// <summary>
        /// Latch shared by the Quantity and Price checks in GridViewData_FocusedColumnChanged. It
        /// is set when an error is shown and cleared on the next focus change, so the re-focus
        /// caused by the error does not raise a second message.
        /// </summary>
        private bool bUnique = false;
        /// <summary>
        /// Reformats date cells as they are typed: it inserts dashes after the year and the month,
        /// and removes an impossible last digit by sending Backspace to the editor. Together with
        /// GridControlData_EditorKeyPress it turns typed digits into yyyy-MM-dd; typing 2, 0, 2, 1,
        /// 0, 5, 1, 5 ends as 2021-05-15.
        /// </summary>
        private void gridViewData_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            if (new string[] { "MftDate", "UsefulDate" }.Contains(e.Column.FieldName))
            {
                try
                {
                    if (e.Value?.ToString().Length == 4)
                    {
                        // 0000 clears the cell instead of being treated as a year.
                        if (e.Value.ToString() == "0000")
                        {
                            GridView view = sender as GridView;
                            TextEdit te = view.ActiveEditor as TextEdit;
                            if (te == null) return;

                            gridViewData.SetRowCellValue(e.RowHandle, e.Column, "");
                            return;
                        }
                        //判断当输入年份****时，格式为（2020，10，19）。格式为（****，01，01）
                        string objValue = e.Value.ToString();
                        try
                        {
                            DateTime.Parse(objValue + "-01-01");
                            // A valid year gets a dash appended and the caret moved to the end, so
                            // 2021 becomes 2021-.
                            gridViewData.SetRowCellValue(e.RowHandle, e.Column, e.Value?.ToString() + "-");
                            GridView view = sender as GridView;
                            TextEdit te = view.ActiveEditor as TextEdit;
                            if (te == null) return;
                            te.SelectionStart = te.Text.Length;
                            te.SelectionLength = te.Text.Length;
                            te.ScrollToCaret();
                        }

                        catch
                        {
                            GridView view = sender as GridView;
                            TextEdit te = view.ActiveEditor as TextEdit;
                            if (te == null) return;
                            // An invalid year loses its last digit through a simulated Backspace.
                            SendKeys.Send("{BS}");
                            te.SelectionStart = te.Text.Length - 1;
                            te.SelectionLength = te.Text.Length;
                            te.ScrollToCaret();
                        }
                    }

                    else if (e.Value?.ToString().Length == 5)//当输入年+月****0时，格式为（****/09****）
                    {
                        string objValue = e.Value.ToString();
                        string[] dateTime = objValue.Split('-');
                        // Five characters without a dash, such as 20215, get one after the year:
                        // 2021-5.
                        if (dateTime.Length == 1)
                        {
                            StringBuilder str = new StringBuilder(objValue);
                            str.Insert(4, "-");//自动插入"-"
                            objValue = str.ToString();
                            GridView view = sender as GridView;
                            TextEdit te = view.ActiveEditor as TextEdit;
                            if (te == null) return;
                            gridViewData.SetRowCellValue(e.RowHandle, e.Column, objValue);
                            te.SelectionStart = te.Text.Length;
                            te.SelectionLength = te.Text.Length;
                            te.ScrollToCaret();

                        }
                    }
                    else if (e.Value?.ToString().Length == 6)//判断当输入月份****/10时。格式为（2020/10/19）格式为（****/10/01）
                    {
                        string objValue = e.Value.ToString();
                        try
                        {
                            // Same month test as in GridControlData_EditorKeyPress: 2021-1 passes
                            // as 2021-11-01.
                            DateTime.Parse(objValue + "1-01");
                            gridViewData.SetRowCellValue(e.RowHandle, e.Column, e.Value);
                            GridView view = sender as GridView;
                            TextEdit te = view.ActiveEditor as TextEdit;
                            if (te == null) return;
                            te.SelectionStart = te.Text.Length;
                            te.SelectionLength = te.Text.Length;
                            te.ScrollToCaret();
                        }
                        catch
                        {
                            GridView view = sender as GridView;
                            TextEdit te = view.ActiveEditor as TextEdit;
                            if (te == null) return;
                            SendKeys.Send("{BS}");
                            te.SelectionStart = te.Text.Length;
                            te.SelectionLength = te.Text.Length;
                            te.ScrollToCaret();
                        }
                    }
                    else if (e.Value?.ToString().Length == 7)
                    {
                        string objValue = e.Value.ToString();
                        try
                        {
                            DateTime.Parse(objValue + "-01");
                            GridView view = sender as GridView;
                            TextEdit te = view.ActiveEditor as TextEdit;
                            if (te == null) return;
                            te.SelectionStart = te.Text.Length;
                            te.SelectionLength = te.Text.Length;
                            te.ScrollToCaret();
                        }
                        catch
                        {
                            GridView view = sender as GridView;
                            TextEdit te = view.ActiveEditor as TextEdit;
                            if (te == null) return;
                            SendKeys.Send("{BS}");
                            te.SelectionStart = te.Text.Length;
                            te.SelectionLength = te.Text.Length;
                            te.ScrollToCaret();
                        }
                    }
                    else if (e.Value?.ToString().Length == 8)
                    {
                        string objValue = e.Value.ToString();
                        string[] dateTime = objValue.Split('-');
                        // Year-month plus one day digit, such as 2021-051, gets a dash before the
                        // day: 2021-05-1.
                        if (dateTime.Length == 2)   //判断当输入年月****/07时，格式为（****/07/01）
                        {
                            StringBuilder str = new StringBuilder(objValue);
                            str.Insert(7, "-");//自动插入"-"
                            objValue = str.ToString();
                            GridView view = sender as GridView;
                            TextEdit te = view.ActiveEditor as TextEdit;
                            if (te == null) return;
                            gridViewData.SetRowCellValue(e.RowHandle, e.Column, objValue);
                            te.SelectionStart = te.Text.Length;
                            te.SelectionLength = te.Text.Length;
                            te.ScrollToCaret();
                        }

                    }
                    else if (e.Value?.ToString().Length == 9)
                    {
                        string objValue = e.Value.ToString();
                        try
                        {
                            // The same filler-digit rule applies: 2021-02-3 is tested as
                            // 2021-02-30 and loses its last digit.
                            string days = objValue.ToString()[8] == '0' ?"1" : "0";
                            DateTime.Parse(objValue + days);
                            gridViewData.SetRowCellValue(e.RowHandle, e.Column, e.Value);
                            GridView view = sender as GridView;
                            TextEdit te = view.ActiveEditor as TextEdit;
                            if (te == null) return;
                            te.SelectionStart = te.Text.Length;
                            te.SelectionLength = te.Text.Length;
                            te.ScrollToCaret();
                        }
                        catch
                        {
                            GridView view = sender as GridView;
                            TextEdit te = view.ActiveEditor as TextEdit;
                            if (te == null) return;
                            SendKeys.Send("{BS}");
                            te.SelectionStart = te.Text.Length;
                            te.SelectionLength = te.Text.Length;
                            te.ScrollToCaret();
                        }
                    }
                    //当输入值达到10时。格式为（2020/07/19）

                    else if (e.Value?.ToString().Length == 10)
                    {
                        string objValue = e.Value.ToString();
                        try
                        {
                            // A full date that does not parse loses its last digit.
                            DateTime.Parse(objValue);
                        }
                        catch
                        {
                            GridView view = sender as GridView;
                            TextEdit te = view.ActiveEditor as TextEdit;
                            if (te == null) return;
                            SendKeys.Send("{BS}");
                            te.SelectionStart = te.Text.Length;
                            te.SelectionLength = te.Text.Length;
                            te.ScrollToCaret();
                        }
                    }
                    else if (e.Value?.ToString().Length > 10)
                    {
                        // Above ten characters, the extra digit is removed.
                        GridView view = sender as GridView;
                        TextEdit te = view.ActiveEditor as TextEdit;
                        if (te == null) return;
                        SendKeys.Send("{BS}");
                        te.SelectionStart = te.Text.Length;
                        te.SelectionLength = te.Text.Length;
                        te.ScrollToCaret();
                    }
                }
                catch
                {

                }
            }
        }

        #endregion

        #region gridViewData控件绘制行索引
        /// <summary>
        /// Shows each line's SortNo in the row header instead of a running number, blank for the
        /// null row. The header width grows with the number of digits in the row count: 12 rows
        /// give (20 + 2 × 15) × Scale, which is 50 at scale 1.
        /// </summary>
        private void gridViewData_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                var list = (List<JXC_Trd_OutList>)gridControlData.DataSource;
                if (e.RowHandle < list?.Count)
                {
                    e.Info.DisplayText = list[e.RowHandle]?.SortNo.ToString();
                    gridViewData.IndicatorWidth =
                        (int)((20 + (list?.Count.ToString() ?? "1").Length * 15) * BaseFormParam.Scale);
                }
            }
        }
        #endregion

        /// <summary>
        /// Enter in the customer box opens the customer search filtered by the typed text. On OK it
        /// sets the customer name and ID, locks the box, moves focus and saves the header at once.
        /// </summary>
        private void txtSupplier_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                lab_Count.Visible = false;
                try
                {
                    var listServerOrders = gridControlData.DataSource as List<JXC_Trd_OutList>;
                    if (listServerOrders != null && listServerOrders.Count > 0 && listServerOrders[0] != null)
                    {
                        CommonUtil.ShowWarning("销售单已添加商品，不能更改客商");
                    }
                    else
                    {
                        frmQuerySeller frm = new frmQuerySeller(txtSupplier.Text, true, false);
                        DialogResult res = frm.ShowDialog();
                        if (res == DialogResult.OK)
                        {
                            txtSupplier.Tag = frm.Model.ID;
                            txtSupplier.Text = frm.Model.SupplierName;
                            txtSupplier.ReadOnly = true;

                            cb_Visible.Checked = frm.Model.IsHide;
                            if (datePurTime.Enabled)
                            {
                                CommonUtil.SetControlFocus(datePurTime);
                            }
                            else if (Global.GetInstance().IsQuickSave)
                            {
                                CommonUtil.SetControlFocus(btnSavePurMain);
                            }
                            else
                            {
                                CommonUtil.SetControlFocus(cbPurManName);
                            }
                            btnSavePurMain_Click(null, null);
                        }
                    }
                }
                catch (Exception ex)
                {
                    ErrorHandler.LogError("JXC.Frm.TradeManage", "客商选择出错!", ex, true);
                }
            }
        }
        #endregion
        #region 控件将数据列匹配转换成相应的中文
        /// <summary>
        /// Shows the GoodType code as a category name: 0 drug, 1 device, 2 cosmetic, 3 health
        /// product, 4 food, 5 herbal pieces, 9 other. Any other value shows blank.
        /// </summary>
        private void gridViewData_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "GoodType")
            {
                var value = e.Value;
                switch (value)
                {
                    case 0:
                        e.DisplayText = "药品";
                        break;
                    case 1:
                        e.DisplayText = "器械";
                        break;
                    case 2:
                        e.DisplayText = "化妆品";
                        break;
                    case 3:
                        e.DisplayText = "保健品";
                        break;
                    case 4:
                        e.DisplayText = "食品";
                        break;
                    case 5:
                        e.DisplayText = "中药饮片";
                        break;
                    case 9:
                        e.DisplayText = "其他";
                        break;
                    default:
                        e.DisplayText = "";
                        break;
                }
            }
        }
        #endregion

        /// <summary>
        /// btnEdit is enabled only when the focused row holds a line with a goods code.
        /// </summary>
        private void gridControlData_Click(object sender, EventArgs e)
        {
            try
            {
                object obj = ((GridView)gridViewData).GetFocusedRow();
                JXC_Trd_OutList model = obj as JXC_Trd_OutList;
                string goodCode = model?.GoodCode;
                if (string.IsNullOrEmpty(goodCode))
                {
                    btnEdit.Enabled = false;
                }
                else
                {
                    btnEdit.Enabled = true;
                }
            }
            catch
            {

            }
        }

        private void gridControlData_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if ((e.KeyCode == Keys.Down || e.KeyCode == Keys.Up))
                {
                    if (gridControlData.DataSource != null)
                    {
                        object obj = ((GridView)gridViewData).GetFocusedRow();
                        JXC_Trd_OutList model = obj as JXC_Trd_OutList;
                        string goodCode = model.GoodCode;
                    }
                }
            }
            catch
            {
                dgvMinPrice.DataSource = null;
            }
        }

        #region 匹配的商品的数据颜色变化
        /// <summary>
        /// Tints the name, spec, factory and unit cells pale green when their text is not exactly
        /// equal to the value captured when the good was picked, for example after SelectGood or
        /// btnEditGood changed the line. Lines from ShowPurchasePlanList have no picked values, so
        /// all four cells are tinted. Exceptions, such as on the blank row whose model is null,
        /// leave the cell as drawn.
        /// </summary>
        private void gridViewData_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            try
            {
                int handle = e.RowHandle;
                var list = ((GridView)gridViewData).DataSource as List<JXC_Trd_OutList>;
                JXC_Trd_OutList model = list[handle];
                if (e.Column.FieldName == "GoodName")
                {
                    object obj = e.CellValue;
                    if (obj == null || obj?.ToString() != model.GoodNamePick)
                    {
                        e.Appearance.BackColor = Color.FromArgb(240, 253, 231);
                    }
                }
                if (e.Column.FieldName == "Style")
                {
                    object obj = e.CellValue;
                    if (obj == null || obj?.ToString() != model.StylePick)
                    {
                        e.Appearance.BackColor = Color.FromArgb(240, 253, 231);
                    }
                }
                if (e.Column.FieldName == "Factory")
                {
                    object obj = e.CellValue;
                    if (obj == null || obj?.ToString() != model.FactoryPick)
                    {
                        e.Appearance.BackColor = Color.FromArgb(240, 253, 231);
                    }
                }

                if (e.Column.FieldName == "Unit")
                {
                    object obj = e.CellValue;
                    if (obj == null || obj?.ToString() != model.UnitPick)
                    {
                        e.Appearance.BackColor = Color.FromArgb(240, 253, 231);
                    }
                }
            }
            catch
            {
            }
        }
        #endregion
        #region 保存草稿
        /// <summary>
        /// Stores every line through AddPurchaseList and starts a new document; when the grid is
        /// empty (row 0 blank) it does nothing.
        /// </summary>
        private void btnSaveDrafts_Click(object sender, EventArgs e)
        {
            var dataSource = ((GridView)gridViewData).DataSource as List<JXC_Trd_OutList>;
            if (dataSource[0] == null)
            {
                return;
            }

            dataSource.ForEach(a =>
            {
                if (a != null)
                    purchaseService.AddPurchaseList(a);
            });

            AddNewPurchase();
            txtSupplier.ReadOnly = false;
            txtSupplier.Text = "";
            txtSupplier.Tag = null;
            CommonUtil.ShowInformation("草稿保存完成！");
        }

        /// <summary>
        /// Opens the draft list; the chosen number is loaded unless it is already the open
        /// document.
        /// </summary>
        private void btnExtractDraft_Click(object sender, EventArgs e)
        {
            new FrmPurchaseSaveDrafts(purNo =>
            {
                if (txtPurNo.Text == purNo)
                    return;


                GetDraftList(purNo);
            }).ShowDialog();
        }

        /// <summary>
        /// Loads a stored document by number: the header comes from the server into the fields,
        /// then Flag 1 makes LoadEdit keep that header and reload its lines.
        /// </summary>
        private void GetDraftList(string purNo)
        {
            txtPurNo.Text = purNo;

            PurchaseMainModel = purchaseService.GetPurchaseMainModel(purNo);

            txtSupplier.Text = PurchaseMainModel.SupplierName;
            txtSupplier.Tag = PurchaseMainModel.SupplierID;
            cbPurManName.Text = PurchaseMainModel.PurManName;
            txtRemark.Text = PurchaseMainModel.Remark;
            Flag = 1;
            LoadEdit();
        }
        #endregion

        #region 方法

        /// <summary>
        /// Returns the grid's bound list; the cast throws if the data source is some other type.
        /// </summary>
        private List<JXC_Trd_OutList> GetGridViewDataSource()
        {
            return (List<JXC_Trd_OutList>)gridControlData.DataSource;
        }

        /// <summary>
        /// 查询商品并填入指定行
        /// </summary>
        private JXC_Trd_OutList SearchGood(string good, int rowIndex)
        {
            // Opens the batch goods search without a stock filter. On OK the good joins
            // selectedGoodsInfos and becomes a line with its picked values recorded (isPick). The
            // line replaces the row and gets the next SortNo, and rebinding appends a new blank
            // row if the blank one was filled. Cancel or any error returns null.
            try
            {
                frmQueryGoodBatch frm = new frmQueryGoodBatch
                {
                    isHaveStock = false,
                    filter = CommonUtil.InputText(good)
                };
                if (frm.ShowDialog() == DialogResult.OK && frm.Model != null)
                {
                    selectedGoodsInfos.Add(frm.Model);
                    var list = (List<JXC_Trd_OutList>)gridControlData.DataSource;
                    var outModel = ConvertEntity(frm.Model, new JXC_Trd_OutList(), true);
                    list[rowIndex] = outModel;
                    int maxSortNo = list != null ? list.Max(a => a?.SortNo ?? 0) : 0;
                    outModel.SortNo = maxSortNo + 1;
                    BindGridViewData(list);
                    btnEditGood.Enabled = true;
                    return outModel;
                }
                return null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Resets the grid to one blank row, reapplies the column layout and drops the comparison
        /// list.
        /// </summary>
        private void InitGridViewData()
        {
            frmSetDgvCol.RefreshCoulumsDevFormula(gridViewData, DgvName, StyleSet.dgvWidth_Emb);
            listServerOrders = new List<JXC_Trd_OutList> { null };
            _remotePurList = null;
            gridControlData.DataSource = listServerOrders;
        }

        /// <summary>
        /// Copies each line of the given purchase plan into a line of the open document. The plan's
        /// PriceZb becomes the cost, sale and business price, and its TotalAmt fills both sums.
        /// Each line is stored with the header, then the lines are reloaded. PurchaseMainModel must
        /// be set; an exception stops the loop and is swallowed.
        /// </summary>
        private void ShowPurchasePlanList(string purPlanNum)
        {
            try
            {
                jxc_Trd_PurchasePlanLists = purchasePlanService.GetPlanList(purPlanNum);
                foreach (jxc_trd_PurchasePlanList plan in jxc_Trd_PurchasePlanLists)
                {
                    JXC_Trd_OutList outList = new JXC_Trd_OutList();
                    outList.PurNo = PurchaseMainModel.PurNo;
                    outList.PurTime = PurchaseMainModel.PurTime;
                    outList.GoodCode = plan.GoodCode;
                    outList.GoodName = plan.GoodName;
                    outList.Factory = plan.Factory;
                    outList.FactoryAddr = plan.FactoryAddr;
                    outList.Style = plan.Style;
                    outList.Quantity = plan.Quantity;
                    outList.Unit = plan.Unit;
                    outList.Price = plan.PriceZb;
                    outList.TotalAmt = plan.TotalAmt;
                    outList.CreateTime = DateTime.Now;
                    outList.SupplierID = plan.SupplierID;
                    outList.SupplierName = plan.SupplierName;
                    outList.DoesType = plan.DoesType;
                    outList.ApvNo = plan.ApvNo;
                    outList.SPID = plan.spid;
                    try
                    {
                        // An expiry date that does not parse is left unset.
                        outList.UsefulDate = DateTime.Parse(plan.UsefulDate).ToString("yyyy-MM-dd");
                    }
                    catch
                    {
                    }
                    outList.MftDate = plan.MftDate.ToString("yyyy-MM-dd");
                    outList.BatchNo = plan.BatchNo;
                    outList.SalePrice = plan.PriceZb;
                    outList.BusiPrice = plan.PriceZb;
                    outList.PriceSum = plan.TotalAmt;
                    purchaseService.AddPurchaseModel(PurchaseMainModel, outList);
                }
                BindGoodList();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reloads the lines of the document in txtPurNo from the server, ordered by the grid's
        /// first two sorted columns, and binds them; no blank row is appended here.
        /// </summary>
        public void BindGoodList()
        {
            if (!string.IsNullOrEmpty(txtPurNo.Text.Trim()))
            {
                string where = string.Format(" PurNo ='{0}' ", txtPurNo.Text.Trim().Replace("'", "''"));
                listServerOrders = purchaseService.GetPurchaseList(where, gridViewData.SortedColumns[0]?.ToString() + " " + gridViewData.SortedColumns[1]?.ToString());
            }
            gridControlData.DataSource = listServerOrders;
        }

        /// <summary>
        /// For every line, trims the name and copies IsFirstApvTable from the goods master, one
        /// query per line; quotes in the code are doubled for the SQL literal.
        /// </summary>
        private void CompareField()
        {
            for (int i = 0; i < listServerOrders.Count; i++)
            {
                if (listServerOrders[i] == null)
                    continue;
                JXC_Good_BaseInfo goodInfo = DBHelper.ReaderToModel<JXC_Good_BaseInfo>("select * from jxc_good_baseinfo where goodcode='" + listServerOrders[i].GoodCode?.Replace("'", "''") + "'", CommandType.Text, null, null);
                listServerOrders[i].GoodName = listServerOrders[i].GoodName?.Trim();
                if (goodInfo != null)
                {
                    listServerOrders[i].IsFirstApvTable = goodInfo.IsFirstApvTable;
                }
            }
        }

        /// <summary>
        /// Refreshes fields from the goods master, then sets DataSource to null and back so the
        /// grid rebinds to the same list object.
        /// </summary>
        private void RefreshDgvDataSource()
        {
            CompareField();
            gridControlData.DataSource = null;
            gridControlData.DataSource = listServerOrders;
            gridControlData.Refresh();
        }

        /// <summary>
        /// The colour is dark orange when the cell is in colName and CompareValue finds no match
        /// with the picked value; black otherwise.
        /// </summary>
        private void SetGridViewCellColor(RowCellStyleEventArgs e, string colName, string newValue, string oldValue)
        {
            if (e.Column.FieldName != colName)
            {
                e.Appearance.ForeColor = Color.Black;
            }
            else if (!CompareValue(newValue, oldValue))
            {
                e.Appearance.ForeColor = Color.DarkOrange;
            }
            else
            {
                e.Appearance.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Loose text match. Spaces are dropped, 克 becomes G, full-width parentheses become ASCII
        /// ones and the text is upper-cased; then equality, or either string containing the other,
        /// counts as a match. So 10克×12 matches 10g ×12, and 0.25G matches 0.25g*24. A blank value
        /// on either side never matches.
        /// </summary>
        private bool CompareValue(string input, string target)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(input) || string.IsNullOrWhiteSpace(target))
                {
                    return false;
                }
                input = input.Replace(" ", "").Replace("克", "G").Replace("（", "(").Replace("）", ")").ToUpper();
                target = target.Replace(" ", "").Replace("克", "G").Replace("（", "(").Replace("）", ")").ToUpper();
                if (input == target)
                {
                    return true;
                }
                if (input.Contains(target))
                {
                    return true;
                }
                if (target.Contains(input))
                {
                    return true;
                }
            }
            catch
            {
                return false;
            }
            return false;
        }

        /// <summary>
        /// Copies a good's master data onto purList and returns the same object. The price is
        /// WholesalePrice when btnSupplier.Tag is "520000", else WholesalePrice2, or 0 if missing,
        /// and it is used for the cost, sale and business price alike. The header's PurTime is
        /// needed, and model must not be null because of OldPrice. isPick also records the name,
        /// spec, unit, factory and approval number as picked values for later comparison.
        /// </summary>
        private JXC_Trd_OutList ConvertEntity(JXC_Good_BaseInfo model, JXC_Trd_OutList purList, bool isPick = false)
        {
            decimal price = btnSupplier.Tag.ToSafeString() == "520000" ? model?.WholesalePrice ?? 0 : model?.WholesalePrice2 ?? 0;
            purList.PurNo = txtPurNo.Text;
            purList.SupplierID = (txtSupplier.Tag ?? "").ToString();
            purList.SupplierName = txtSupplier.Text;
            purList.GoodCode = model?.GoodCode;
            purList.GoodName = model?.GoodName;
            purList.Style = model?.Style;
            purList.GoodStdCode = model?.GoodStdCode;
            purList.Factory = model?.Factory;
            purList.FactoryAddr = model?.FactoryAddr;
            purList.DoesType = model?.DoesType;
            purList.ApvNo = model?.ApvNo;
            purList.SalePrice = price;
            purList.Price = price;
            purList.BusiPrice = price;
            purList.ProductName = model?.ProductName;
            purList.Unit = model?.Unit;
            purList.IsFirstApvTable = Convert.ToBoolean(model?.IsFirstApvTable);
            purList.PurTime = PurchaseMainModel.PurTime;
            purList.BatchNo = model?.BatchNo;
            purList.BatchNoOld = model?.BatchNo;
            purList.GoodType = model?.GoodType ?? 0;
            // Dates are stored as yyyy-MM-dd text.
            purList.UsefulDate = model?.UsefulDate?.ToString("yyyy-MM-dd");
            purList.MftDate = model?.MftDate?.ToString("yyyy-MM-dd");
            purList.StkQty = model?.StkQty;
            purList.OldPrice = model.NewPurcPrice;
            if (isPick)
            {
                purList.GoodNamePick = model?.GoodName;
                purList.StylePick = model?.Style;
                purList.UnitPick = model?.Unit;
                purList.FactoryPick = model?.Factory;
                purList.ApvNoPick = model?.ApvNo;
            }
            return purList;
        }

        /// <summary>
        /// Fills the clerk box with the logged-in user only.
        /// </summary>
        public void BindCmBox()
        {
            ComboBoxItem item = new ComboBoxItem
            {
                Text = Global.GetInstance().UserInfo.LoginName,
                Value = Global.GetInstance().UserInfo.ID
            };
            List<ComboBoxItem> items = new List<ComboBoxItem> { item };
            cbPurManName.DataSource = items;
            cbPurManName.DisplayMember = "Text";
            cbPurManName.ValueMember = "Value";
        }

        /// <summary>
        /// Puts a header into the form fields; null gives an empty header. With IsDefaultPer, the
        /// clerk list holds the current user and the header's clerk. A header with no time gets the
        /// current time, written back into the passed model. rxTypeList is also reloaded for the
        /// customer.
        /// </summary>
        public void BindMainModelToForm(JXC_Trd_OutMain model)
        {
            if (model == null)
            {
                model = new JXC_Trd_OutMain();
            }
            if (Global.GetInstance().IsDefaultPer)
            {
                ComboBoxItemService itemService = new ComboBoxItemService();
                string where = string.Format(" ID = '{0}' or ID = '{1}' ", Global.GetInstance().UserInfo.ID, model.PurManID);
                List<ComboBoxItem> users = itemService.GetUserList(0, where);
                cbPurManName.DataSource = users;
                cbPurManName.DisplayMember = "Text";
                cbPurManName.ValueMember = "Value";
            }
            txtPurNo.Text = model.PurNo;
            cbPurManName.SelectedValueEX_Int = model.PurManID;
            if (model.PurTime == DateTime.MinValue)
            {
                model.PurTime = DateTime.Now;
            }
            datePurTime.Value = model.PurTime;
            txtRemark.Text = model.Remark;
            txtSupplier.Text = model.SupplierName;
            txtSupplier.Tag = model.SupplierID;
            // ChkState 1 shows the audited label; GetMainModelFromFrm reads the state back from
            // this label's text.
            if (model.ChkState == 1)
            {
                lbChkState.Visible = true;
                lbChkState.Text = "已审核";
            }
            else
            {
                lbChkState.Visible = false;
                lbChkState.Text = "未审核";
            }
            if (model.SupplierID != null)
            {
                rxTypeList = trdService.GetRxType(model.SupplierID);
            }
        }

        /// <summary>
        /// Builds a document number from GC, the server time as yyyyMMddHHmmss and a random number
        /// from 10000 to 99998 (the upper bound of Next is exclusive), 21 characters in all.
        /// </summary>
        public string GetNo()
        {
            DateTime now = commonService.GetNow();
            Random random = new Random();
            int num = random.Next(10000, 99999);
            return string.Format("GC{0}{1}", now.ToString("yyyyMMddHHmmss"), num);
        }

        /// <summary>
        /// Prepares the control for a document. It enables buttons by permission, then either
        /// creates a new numbered header (Flag 0) or keeps the current one (Flag 1) and resets the
        /// grid. When the header has a number, it fills the fields and reloads the lines from the
        /// server in SortNo order, with a blank row last.
        /// </summary>
        public void LoadEdit()
        {
            try
            {
                this.Size = new Size(790, 468);
                permissions = commonHandle.GetPermissionsByCode("0212");
                // btnAudit, btnEdit, btnDel and btnSavePurMain start disabled in the designer;
                // these checks only enable them and never disable them again.
                if (commonHandle.IsPermissionMatch(permissions, "新增"))
                {
                    btnAddPurchaseMain.Enabled = true;
                    btnSavePurMain.Enabled = true;
                }
                if (commonHandle.IsPermissionMatch(permissions, "修改"))
                {
                    btnEdit.Enabled = true;
                    btnSavePurMain.Enabled = true;
                }
                if (commonHandle.IsPermissionMatch(permissions, "删除"))
                {
                    btnDel.Enabled = true;
                }
                if (commonHandle.IsPermissionMatch(permissions, "审核"))
                {
                    btnAudit.Enabled = true;
                }
                datePurTime.Enabled = Global.GetInstance().IsAllowEditTime;
                BindCmBox();
                CommonUtil.SetControlFocus(txtSupplier);
                if (Flag == 0)
                {
                    // For a new header, GetNo supplies a fresh number and the current user is set
                    // as maker; nothing is stored on the server until SaveMain.
                    PurchaseMainModel = new JXC_Trd_OutMain();
                    PurchaseMainModel.PurNo = GetNo();
                    JXC_S_User user = Global.GetInstance().UserInfo;
                    PurchaseMainModel.MakerName = user.UserName;
                    PurchaseMainModel.MakerID = Convert.ToInt32(user.ID);
                    model.IsVisible = cb_Visible.Checked;
                }
                else if (Flag == 1)
                {
                    CommonUtil.SetControlFocus(datePurTime);
                    // Outside a parent named tpEdit, the add and submit buttons are hidden for a
                    // loaded document.
                    if (this.Parent.Name != "tpEdit")
                    {
                        btnAddPurchaseMain.Visible = false;
                        btnAudit.Visible = false;
                    }
                }
                // The grid is reset before the lines are loaded, so no lines of the previous
                // document remain.
                ClearDataForControl();
                if (PurchaseMainModel != null && !string.IsNullOrEmpty(PurchaseMainModel.PurNo))
                {
                    BindMainModelToForm(PurchaseMainModel);
                    if (listServerOrders == null)
                    {
                        listServerOrders = new List<JXC_Trd_OutList>();
                        gridControlData.DataSource = listServerOrders;
                    }
                    listServerOrders.Clear();
                    List<JXC_Trd_OutList> list = purchaseService.GetPurchaseList(PurchaseMainModel.PurNo);
                    if (list.Count > 0)
                    {
                        // Lines are ordered by SortNo with nulls filtered out, and the blank row
                        // goes last.
                        listServerOrders.AddRange(list.OrderBy(a => a.SortNo).Where(a => a != null));
                    }
                    listServerOrders.Add(null);
                    gridControlData.RefreshDataSource();
                    gridViewData.IndicatorWidth =
                        (int)((20 + (list?.Count.ToString() ?? "1").Length * 15) * BaseFormParam.Scale);
                }
                if (IsLoadUse)
                {
                    IsLoadUse = false;
                    AddNewPurchase();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "销售单初始化失败!", ex, true);
            }
        }

        /// <summary>
        /// Flags a missing number or customer on the ErrorProvider; the customer needs both the
        /// text and the ID in Tag.
        /// </summary>
        public bool ValidateMain()
        {
            error.Clear();
            if (string.IsNullOrEmpty(txtPurNo.Text.Trim()))
            {
                CommonUtil.SetError(error, txtPurNo, "销售单号生成失败！");
                CommonUtil.SetControlFocus(datePurTime);
                return false;
            }
            if (string.IsNullOrEmpty(txtSupplier.Text.Trim()) || txtSupplier.Tag == null)
            {
                CommonUtil.SetError(error, txtSupplier, "请选择客商！");
                CommonUtil.SetControlFocus(datePurTime);
                txtSupplier.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns true when a header with this number is already on the server; it is called on
        /// every key release in the grid.
        /// </summary>
        public bool PurNoExist()
        {
            int count = purchaseService.GetBuyMainCount(string.Format("PurNo='{0}'", txtPurNo.Text.Trim().Replace("'", "''")));
            return count > 0;
        }

        /// <summary>
        /// Builds the header from the form. An existing PurchaseMainModel is filled in place rather
        /// than replaced, so anything holding it sees the changes. The total is GetSumPrice, the
        /// sum of quantity × cost price. With a customer chosen, rxTypeList is reloaded too.
        /// </summary>
        public JXC_Trd_OutMain GetMainModelFromFrm()
        {
            JXC_Trd_OutMain mainModel = new JXC_Trd_OutMain();
            if (PurchaseMainModel != null)
            {
                mainModel = PurchaseMainModel;
            }
            mainModel.PurNo = txtPurNo.Text.Trim();
            mainModel.PurTime = datePurTime.Value;
            mainModel.MakerName = Global.GetInstance().UserInfo.LoginName;
            mainModel.MakerID = Convert.ToInt32(Global.GetInstance().UserInfo.ID);
            mainModel.PurManID = Convert.ToInt32(cbPurManName.SelectedValue);
            mainModel.PurManName = Global.GetInstance().UserInfo.LoginName;
            mainModel.AuditorID = Global.GetInstance().UserInfo.ID;
            mainModel.AuditorName = Global.GetInstance().UserInfo.LoginName;
            // The audit state is taken from lbChkState's text.
            mainModel.ChkState = lbChkState.Text.Equals("已审核") ? 1 : 0;
            mainModel.Remark = txtRemark.Text;
            mainModel.TotalAmt = GetSumPrice();
            if (txtSupplier.Tag != null)
            {
                mainModel.SupplierID = txtSupplier.Tag.ToString();
                rxTypeList = trdService.GetRxType(mainModel.SupplierID);
            }
            mainModel.SupplierName = txtSupplier.Text;
            return mainModel;
        }

        /// <summary>
        /// Sums quantity × sale price over the lines, with the blank row counting 0; for example 2
        /// × 5.00 and 3 × 4.00 give 22.00. Any exception, such as when no list is bound, returns 0.
        /// </summary>
        public decimal GetSumBusiPrice()
        {
            try
            {
                var list = gridControlData.DataSource as List<JXC_Trd_OutList>;
                return list.Sum(l => l != null ? l.Quantity * l.BusiPrice : 0);
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Same sum over the cost price; GetMainModelFromFrm uses it as the header total.
        /// </summary>
        public decimal GetSumPrice()
        {
            try
            {
                var list = gridControlData.DataSource as List<JXC_Trd_OutList>;
                return list.Sum(l => l != null ? l.Quantity * l.Price : 0);
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Saves the header. A new number is inserted; an audited header goes through UpdateEx and
        /// is reloaded; any other header goes through UpdatePurchaseMain and its time is copied
        /// onto all of its lines. The form is read before validation runs.
        /// </summary>
        public bool SaveMain()
        {
            PurchaseMainModel = GetMainModelFromFrm();
            if (!ValidateMain())
            {
                return false;
            }
            bool result;
            if (!PurNoExist())
            {
                result = purchaseService.AddPurchaseMain(PurchaseMainModel);
            }
            else if (PurchaseMainModel.ChkState == 1)
            {
                result = purchaseService.UpdateEx(PurchaseMainModel);
                PurchaseMainModel = purchaseService.GetPurchaseMainModel(PurchaseMainModel.PurNo);
            }
            else
            {
                result = purchaseService.UpdatePurchaseMain(PurchaseMainModel);
                // PurTime is written as a quoted literal from DateTime.ToString(), which uses the
                // current culture's default format.
                commonService.UpdateFieldValue("JXC_Trd_OutList", "PurTime", "'" + PurchaseMainModel.PurTime.ToString() + "'", string.Format("PurNo='{0}'", PurchaseMainModel.PurNo?.Replace("'", "''")));
            }
            return result;
        }

        #endregion

        #region 属性
        /// <summary>
        /// Header record of the document; it is the same object as the model field.
        /// </summary>
        public JXC_Trd_OutMain PurchaseMainModel
        {
            get { return model; }
            set { model = value; }
        }
        /// <summary>
        /// 0 makes LoadEdit create a new header; 1 keeps the current header, as set by
        /// GetDraftList.
        /// </summary>
        public int Flag { get; set; }
        #endregion

        #region 组件设计器生成的代码

        /// <summary>
        /// Container for designer components such as the timer, the ErrorProvider and the tooltip;
        /// it is disposed with the control.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places the child controls and wires the handlers declared in the designer;
        /// the grid editor handlers hooked in UcPurchaseEditN_Load are not among them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelTTop = new System.Windows.Forms.Panel();
            this.btnExtractDraft = new System.Windows.Forms.Button();
            this.lbChkState = new System.Windows.Forms.Label();
            this.btnAudit = new System.Windows.Forms.Button();
            this.btnSetColumn = new System.Windows.Forms.Button();
            this.btnAddPurchaseMain = new System.Windows.Forms.Button();
            this.gbMain = new System.Windows.Forms.GroupBox();
            this.cb_Visible = new System.Windows.Forms.CheckBox();
            this.txtSupplier = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.btnSupplier = new System.Windows.Forms.Button();
            this.labelBase9 = new System.Windows.Forms.Label();
            this.labelBase4 = new System.Windows.Forms.Label();
            this.cbPurManName = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.txtRemark = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase2 = new System.Windows.Forms.Label();
            this.labelBase19 = new System.Windows.Forms.Label();
            this.datePurTime = new Evsatra.Base.UserCrl.BaseCrl.DateTimeEx(this.components);
            this.labelBase14 = new System.Windows.Forms.Label();
            this.btnSavePurMain = new System.Windows.Forms.Button();
            this.lbMark = new System.Windows.Forms.Label();
            this.txtPurNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase6 = new System.Windows.Forms.Label();
            this.panelBase1 = new System.Windows.Forms.Panel();
            this.lblBusiPriceSum = new System.Windows.Forms.Label();
            this.lab_Count = new System.Windows.Forms.Label();
            this.but_Clear = new System.Windows.Forms.Button();
            this.progressBarMain = new System.Windows.Forms.ProgressBar();
            this.btnEditGood = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnGoodManage = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.gridViewData = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlData = new Evsatra.Base.UserCrl.BaseCrl.DevGridControlEx();
            this.error = new System.Windows.Forms.ErrorProvider(this.components);
            this.dgvMinPrice = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.SupplierID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BatchNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SupplierName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodArrTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Quantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ToTalAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrdNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InStkNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.background_GetOrder = new System.ComponentModel.BackgroundWorker();
            this.timerMain = new System.Windows.Forms.Timer(this.components);
            this.lblGoodCodeTip = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panelTTop.SuspendLayout();
            this.gbMain.SuspendLayout();
            this.panelBase1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.error)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMinPrice)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTTop
            // 
            this.panelTTop.BackColor = System.Drawing.Color.Transparent;
            this.panelTTop.Controls.Add(this.btnExtractDraft);
            this.panelTTop.Controls.Add(this.lbChkState);
            this.panelTTop.Controls.Add(this.btnAudit);
            this.panelTTop.Controls.Add(this.btnSetColumn);
            this.panelTTop.Controls.Add(this.btnAddPurchaseMain);
            this.panelTTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTTop.Location = new System.Drawing.Point(0, 0);
            this.panelTTop.Name = "panelTTop";
            this.panelTTop.Size = new System.Drawing.Size(964, 32);
            this.panelTTop.TabIndex = 1;
            // 
            // btnExtractDraft
            // 
            this.btnExtractDraft.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExtractDraft.Location = new System.Drawing.Point(718, 5);
            this.btnExtractDraft.Name = "btnExtractDraft";
            this.btnExtractDraft.Size = new System.Drawing.Size(75, 23);
            this.btnExtractDraft.TabIndex = 169;
            this.btnExtractDraft.Text = "提取草稿";
            this.btnExtractDraft.UseVisualStyleBackColor = true;
            this.btnExtractDraft.Click += new System.EventHandler(this.btnExtractDraft_Click);
            // 
            // lbChkState
            // 
            this.lbChkState.AutoSize = true;
            this.lbChkState.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Bold);
            this.lbChkState.ForeColor = System.Drawing.Color.Red;
            this.lbChkState.Location = new System.Drawing.Point(281, 5);
            this.lbChkState.Name = "lbChkState";
            this.lbChkState.Size = new System.Drawing.Size(79, 22);
            this.lbChkState.TabIndex = 167;
            this.lbChkState.Tag = "0";
            this.lbChkState.Text = "未审核";
            this.lbChkState.Visible = false;
            // 
            // btnAudit
            // 
            this.btnAudit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAudit.Enabled = false;
            this.btnAudit.Location = new System.Drawing.Point(798, 5);
            this.btnAudit.Name = "btnAudit";
            this.btnAudit.Size = new System.Drawing.Size(75, 23);
            this.btnAudit.TabIndex = 165;
            this.btnAudit.Text = "提 交";
            this.btnAudit.UseVisualStyleBackColor = true;
            this.btnAudit.Click += new System.EventHandler(this.btnAudit_Click);
            // 
            // btnSetColumn
            // 
            this.btnSetColumn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSetColumn.Location = new System.Drawing.Point(879, 5);
            this.btnSetColumn.Name = "btnSetColumn";
            this.btnSetColumn.Size = new System.Drawing.Size(75, 23);
            this.btnSetColumn.TabIndex = 163;
            this.btnSetColumn.Text = "设 置 列";
            this.btnSetColumn.UseVisualStyleBackColor = true;
            this.btnSetColumn.Click += new System.EventHandler(this.btnSetColumn_Click);
            // 
            // btnAddPurchaseMain
            // 
            this.btnAddPurchaseMain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddPurchaseMain.Location = new System.Drawing.Point(637, 5);
            this.btnAddPurchaseMain.Name = "btnAddPurchaseMain";
            this.btnAddPurchaseMain.Size = new System.Drawing.Size(75, 23);
            this.btnAddPurchaseMain.TabIndex = 0;
            this.btnAddPurchaseMain.Text = "新增单据";
            this.btnAddPurchaseMain.UseVisualStyleBackColor = true;
            this.btnAddPurchaseMain.Click += new System.EventHandler(this.btnAddPurchaseMain_Click);
            // 
            // gbMain
            // 
            this.gbMain.BackColor = System.Drawing.Color.Transparent;
            this.gbMain.Controls.Add(this.cb_Visible);
            this.gbMain.Controls.Add(this.txtSupplier);
            this.gbMain.Controls.Add(this.btnSupplier);
            this.gbMain.Controls.Add(this.labelBase9);
            this.gbMain.Controls.Add(this.labelBase4);
            this.gbMain.Controls.Add(this.cbPurManName);
            this.gbMain.Controls.Add(this.txtRemark);
            this.gbMain.Controls.Add(this.labelBase2);
            this.gbMain.Controls.Add(this.labelBase19);
            this.gbMain.Controls.Add(this.datePurTime);
            this.gbMain.Controls.Add(this.labelBase14);
            this.gbMain.Controls.Add(this.btnSavePurMain);
            this.gbMain.Controls.Add(this.lbMark);
            this.gbMain.Controls.Add(this.txtPurNo);
            this.gbMain.Controls.Add(this.labelBase6);
            this.gbMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbMain.Location = new System.Drawing.Point(0, 32);
            this.gbMain.Name = "gbMain";
            this.gbMain.Size = new System.Drawing.Size(964, 68);
            this.gbMain.TabIndex = 2;
            this.gbMain.TabStop = false;
            this.gbMain.Text = "主信息";
            // 
            // cb_Visible
            // 
            this.cb_Visible.AutoSize = true;
            this.cb_Visible.Location = new System.Drawing.Point(436, 42);
            this.cb_Visible.Name = "cb_Visible";
            this.cb_Visible.Size = new System.Drawing.Size(15, 14);
            this.cb_Visible.TabIndex = 65;
            this.cb_Visible.UseVisualStyleBackColor = true;
            this.cb_Visible.CheckedChanged += new System.EventHandler(this.cb_Visible_CheckedChanged);
            // 
            // txtSupplier
            // 
            this.txtSupplier.Location = new System.Drawing.Point(292, 11);
            this.txtSupplier.Name = "txtSupplier";
            this.txtSupplier.Size = new System.Drawing.Size(138, 21);
            this.txtSupplier.TabIndex = 0;
            this.txtSupplier.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSupplier_KeyPress);
            // 
            // btnSupplier
            // 
            this.btnSupplier.Location = new System.Drawing.Point(447, 10);
            this.btnSupplier.Name = "btnSupplier";
            this.btnSupplier.Size = new System.Drawing.Size(27, 23);
            this.btnSupplier.TabIndex = 1;
            this.btnSupplier.Text = "...";
            this.btnSupplier.UseVisualStyleBackColor = true;
            this.btnSupplier.Click += new System.EventHandler(this.btnSupplier_Click);
            // 
            // labelBase9
            // 
            this.labelBase9.AutoSize = true;
            this.labelBase9.ForeColor = System.Drawing.Color.Red;
            this.labelBase9.Location = new System.Drawing.Point(434, 15);
            this.labelBase9.Name = "labelBase9";
            this.labelBase9.Size = new System.Drawing.Size(11, 12);
            this.labelBase9.TabIndex = 8;
            this.labelBase9.Text = "*";
            // 
            // labelBase4
            // 
            this.labelBase4.AutoSize = true;
            this.labelBase4.Location = new System.Drawing.Point(497, 15);
            this.labelBase4.Name = "labelBase4";
            this.labelBase4.Size = new System.Drawing.Size(47, 12);
            this.labelBase4.TabIndex = 36;
            this.labelBase4.Text = "开票员:";
            // 
            // cbPurManName
            // 
            this.cbPurManName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cbPurManName.Enabled = false;
            this.cbPurManName.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbPurManName.Location = new System.Drawing.Point(550, 11);
            this.cbPurManName.Name = "cbPurManName";
            this.cbPurManName.SelectedValueEX = null;
            this.cbPurManName.SelectedValueEX_Int = null;
            this.cbPurManName.SelectedValueEX_Str = "";
            this.cbPurManName.Size = new System.Drawing.Size(159, 20);
            this.cbPurManName.TabIndex = 3;
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(70, 38);
            this.txtRemark.MaxLength = 1000;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(140, 21);
            this.txtRemark.TabIndex = 4;
            // 
            // labelBase2
            // 
            this.labelBase2.AutoSize = true;
            this.labelBase2.Location = new System.Drawing.Point(252, 16);
            this.labelBase2.Name = "labelBase2";
            this.labelBase2.Size = new System.Drawing.Size(35, 12);
            this.labelBase2.TabIndex = 41;
            this.labelBase2.Text = "客商:";
            // 
            // labelBase19
            // 
            this.labelBase19.AutoSize = true;
            this.labelBase19.Location = new System.Drawing.Point(29, 42);
            this.labelBase19.Name = "labelBase19";
            this.labelBase19.Size = new System.Drawing.Size(41, 12);
            this.labelBase19.TabIndex = 30;
            this.labelBase19.Text = "备 注:";
            // 
            // datePurTime
            // 
            this.datePurTime.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.datePurTime.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.datePurTime.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(240)))));
            this.datePurTime.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.datePurTime.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.datePurTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.datePurTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.datePurTime.Location = new System.Drawing.Point(290, 40);
            this.datePurTime.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.datePurTime.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.datePurTime.Name = "datePurTime";
            this.datePurTime.Size = new System.Drawing.Size(140, 21);
            this.datePurTime.TabIndex = 2;
            // 
            // labelBase14
            // 
            this.labelBase14.AutoSize = true;
            this.labelBase14.Location = new System.Drawing.Point(228, 44);
            this.labelBase14.Name = "labelBase14";
            this.labelBase14.Size = new System.Drawing.Size(59, 12);
            this.labelBase14.TabIndex = 32;
            this.labelBase14.Text = "开票时间:";
            // 
            // btnSavePurMain
            // 
            this.btnSavePurMain.Enabled = false;
            this.btnSavePurMain.Location = new System.Drawing.Point(714, 10);
            this.btnSavePurMain.Name = "btnSavePurMain";
            this.btnSavePurMain.Size = new System.Drawing.Size(75, 23);
            this.btnSavePurMain.TabIndex = 5;
            this.btnSavePurMain.Text = "保存主信息";
            this.btnSavePurMain.UseVisualStyleBackColor = true;
            this.btnSavePurMain.Click += new System.EventHandler(this.btnSavePurMain_Click);
            // 
            // lbMark
            // 
            this.lbMark.AutoSize = true;
            this.lbMark.ForeColor = System.Drawing.Color.Red;
            this.lbMark.Location = new System.Drawing.Point(214, 15);
            this.lbMark.Name = "lbMark";
            this.lbMark.Size = new System.Drawing.Size(11, 12);
            this.lbMark.TabIndex = 16;
            this.lbMark.Text = "*";
            // 
            // txtPurNo
            // 
            this.txtPurNo.Location = new System.Drawing.Point(69, 11);
            this.txtPurNo.Name = "txtPurNo";
            this.txtPurNo.ReadOnly = true;
            this.txtPurNo.Size = new System.Drawing.Size(141, 21);
            this.txtPurNo.TabIndex = 9;
            // 
            // labelBase6
            // 
            this.labelBase6.AutoSize = true;
            this.labelBase6.Location = new System.Drawing.Point(11, 15);
            this.labelBase6.Name = "labelBase6";
            this.labelBase6.Size = new System.Drawing.Size(59, 12);
            this.labelBase6.TabIndex = 14;
            this.labelBase6.Text = "开票单号:";
            // 
            // panelBase1
            // 
            this.panelBase1.Controls.Add(this.lblBusiPriceSum);
            this.panelBase1.Controls.Add(this.lab_Count);
            this.panelBase1.Controls.Add(this.but_Clear);
            this.panelBase1.Controls.Add(this.progressBarMain);
            this.panelBase1.Controls.Add(this.btnEditGood);
            this.panelBase1.Controls.Add(this.btnEdit);
            this.panelBase1.Controls.Add(this.btnGoodManage);
            this.panelBase1.Controls.Add(this.btnDel);
            this.panelBase1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBase1.Location = new System.Drawing.Point(0, 457);
            this.panelBase1.Name = "panelBase1";
            this.panelBase1.Size = new System.Drawing.Size(964, 34);
            this.panelBase1.TabIndex = 62;
            // 
            // lblBusiPriceSum
            // 
            this.lblBusiPriceSum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBusiPriceSum.Location = new System.Drawing.Point(523, 6);
            this.lblBusiPriceSum.Name = "lblBusiPriceSum";
            this.lblBusiPriceSum.Size = new System.Drawing.Size(124, 23);
            this.lblBusiPriceSum.TabIndex = 69;
            this.lblBusiPriceSum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_Count
            // 
            this.lab_Count.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lab_Count.AutoSize = true;
            this.lab_Count.Location = new System.Drawing.Point(662, 11);
            this.lab_Count.Name = "lab_Count";
            this.lab_Count.Size = new System.Drawing.Size(23, 12);
            this.lab_Count.TabIndex = 68;
            this.lab_Count.Text = "000";
            this.lab_Count.Visible = false;
            // 
            // but_Clear
            // 
            this.but_Clear.Location = new System.Drawing.Point(353, 6);
            this.but_Clear.Name = "but_Clear";
            this.but_Clear.Size = new System.Drawing.Size(75, 23);
            this.but_Clear.TabIndex = 67;
            this.but_Clear.Text = "清空记录";
            this.but_Clear.UseVisualStyleBackColor = true;
            this.but_Clear.Click += new System.EventHandler(this.but_Clear_Click);
            // 
            // progressBarMain
            // 
            this.progressBarMain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBarMain.Location = new System.Drawing.Point(653, 6);
            this.progressBarMain.Name = "progressBarMain";
            this.progressBarMain.Size = new System.Drawing.Size(305, 23);
            this.progressBarMain.TabIndex = 65;
            this.progressBarMain.Visible = false;
            // 
            // btnEditGood
            // 
            this.btnEditGood.Location = new System.Drawing.Point(170, 6);
            this.btnEditGood.Name = "btnEditGood";
            this.btnEditGood.Size = new System.Drawing.Size(96, 23);
            this.btnEditGood.TabIndex = 16;
            this.btnEditGood.Text = "修改商品资料";
            this.btnEditGood.UseVisualStyleBackColor = true;
            this.btnEditGood.Click += new System.EventHandler(this.btnEditGood_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Enabled = false;
            this.btnEdit.Location = new System.Drawing.Point(11, 6);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(75, 23);
            this.btnEdit.TabIndex = 16;
            this.btnEdit.Text = "修 改";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnGoodManage
            // 
            this.btnGoodManage.Location = new System.Drawing.Point(272, 6);
            this.btnGoodManage.Name = "btnGoodManage";
            this.btnGoodManage.Size = new System.Drawing.Size(75, 23);
            this.btnGoodManage.TabIndex = 17;
            this.btnGoodManage.Text = "商品管理";
            this.btnGoodManage.UseVisualStyleBackColor = true;
            this.btnGoodManage.Click += new System.EventHandler(this.btnGoodManage_Click);
            // 
            // btnDel
            // 
            this.btnDel.Enabled = false;
            this.btnDel.Location = new System.Drawing.Point(90, 6);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(75, 23);
            this.btnDel.TabIndex = 17;
            this.btnDel.Text = "删 除";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // gridViewData
            // 
            this.gridViewData.GridControl = this.gridControlData;
            this.gridViewData.Name = "gridViewData";
            this.gridViewData.OptionsCustomization.AllowSort = false;
            this.gridViewData.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewData.OptionsView.ColumnAutoWidth = false;
            this.gridViewData.OptionsView.HeaderFilterButtonShowMode = DevExpress.XtraEditors.Controls.FilterButtonShowMode.Button;
            this.gridViewData.OptionsView.ShowFooter = true;
            this.gridViewData.OptionsView.ShowGroupPanel = false;
            this.gridViewData.RowHeight = 26;
            this.gridViewData.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridViewData_CustomDrawRowIndicator);
            this.gridViewData.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewData_CustomDrawCell);
            this.gridViewData.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewData_CellValueChanging);
            this.gridViewData.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewData_CustomColumnDisplayText);
            // 
            // gridControlData
            // 
            this.gridControlData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlData.Location = new System.Drawing.Point(0, 100);
            this.gridControlData.MainView = this.gridViewData;
            this.gridControlData.Name = "gridControlData";
            this.gridControlData.Size = new System.Drawing.Size(964, 357);
            this.gridControlData.TabIndex = 63;
            this.gridControlData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewData});
            this.gridControlData.Click += new System.EventHandler(this.gridControlData_Click);
            this.gridControlData.KeyUp += new System.Windows.Forms.KeyEventHandler(this.gridControlData_KeyUp);
            this.gridControlData.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gridControlData_MouseClick);
            // 
            // error
            // 
            this.error.ContainerControl = this;
            // 
            // dgvMinPrice
            // 
            this.dgvMinPrice.AllowUserToAddRows = false;
            this.dgvMinPrice.AllowUserToDeleteRows = false;
            this.dgvMinPrice.AllowUserToResizeRows = false;
            this.dgvMinPrice.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvMinPrice.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvMinPrice.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(226)))), ((int)(((byte)(226)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMinPrice.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvMinPrice.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMinPrice.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SupplierID,
            this.GoodName,
            this.BatchNo,
            this.SupplierName,
            this.Price,
            this.GoodArrTime,
            this.Quantity,
            this.ToTalAmt,
            this.OrdNo,
            this.InStkNo});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMinPrice.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvMinPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMinPrice.EnableHeadersVisualStyles = false;
            this.dgvMinPrice.GridColor = System.Drawing.SystemColors.InactiveBorder;
            this.dgvMinPrice.Location = new System.Drawing.Point(3, 17);
            this.dgvMinPrice.MultiSelect = false;
            this.dgvMinPrice.Name = "dgvMinPrice";
            this.dgvMinPrice.ReadOnly = true;
            this.dgvMinPrice.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMinPrice.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvMinPrice.RowHeadersVisible = false;
            this.dgvMinPrice.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvMinPrice.RowTemplate.Height = 23;
            this.dgvMinPrice.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMinPrice.Size = new System.Drawing.Size(956, 100);
            this.dgvMinPrice.Sort = new string[] {
        "SupplierID",
        ""};
            this.dgvMinPrice.TabIndex = 0;
            // 
            // SupplierID
            // 
            this.SupplierID.DataPropertyName = "SupplierID";
            this.SupplierID.HeaderText = "供应商ID";
            this.SupplierID.Name = "SupplierID";
            this.SupplierID.ReadOnly = true;
            this.SupplierID.Visible = false;
            // 
            // GoodName
            // 
            this.GoodName.DataPropertyName = "GoodName";
            this.GoodName.HeaderText = "商品名称";
            this.GoodName.Name = "GoodName";
            this.GoodName.ReadOnly = true;
            this.GoodName.Width = 150;
            // 
            // BatchNo
            // 
            this.BatchNo.DataPropertyName = "BatchNo";
            this.BatchNo.HeaderText = "批号";
            this.BatchNo.Name = "BatchNo";
            this.BatchNo.ReadOnly = true;
            // 
            // SupplierName
            // 
            this.SupplierName.DataPropertyName = "SupplierName";
            this.SupplierName.HeaderText = "收货商";
            this.SupplierName.Name = "SupplierName";
            this.SupplierName.ReadOnly = true;
            this.SupplierName.Width = 170;
            // 
            // Price
            // 
            this.Price.DataPropertyName = "Price";
            this.Price.HeaderText = "价格";
            this.Price.Name = "Price";
            this.Price.ReadOnly = true;
            // 
            // GoodArrTime
            // 
            this.GoodArrTime.DataPropertyName = "GoodArrTime";
            this.GoodArrTime.HeaderText = "日期";
            this.GoodArrTime.Name = "GoodArrTime";
            this.GoodArrTime.ReadOnly = true;
            this.GoodArrTime.Width = 120;
            // 
            // Quantity
            // 
            this.Quantity.DataPropertyName = "Quantity";
            this.Quantity.HeaderText = "数量";
            this.Quantity.Name = "Quantity";
            this.Quantity.ReadOnly = true;
            // 
            // ToTalAmt
            // 
            this.ToTalAmt.DataPropertyName = "ToTalAmt";
            this.ToTalAmt.HeaderText = "采购金额";
            this.ToTalAmt.Name = "ToTalAmt";
            this.ToTalAmt.ReadOnly = true;
            // 
            // OrdNo
            // 
            this.OrdNo.DataPropertyName = "OrdNo";
            this.OrdNo.HeaderText = "采购单号";
            this.OrdNo.Name = "OrdNo";
            this.OrdNo.ReadOnly = true;
            this.OrdNo.Width = 160;
            // 
            // InStkNo
            // 
            this.InStkNo.DataPropertyName = "InStkNo";
            this.InStkNo.HeaderText = "验收单号";
            this.InStkNo.Name = "InStkNo";
            this.InStkNo.ReadOnly = true;
            this.InStkNo.Width = 160;
            // 
            // background_GetOrder
            // 
            this.background_GetOrder.WorkerReportsProgress = true;
            this.background_GetOrder.WorkerSupportsCancellation = true;
            this.background_GetOrder.DoWork += new System.ComponentModel.DoWorkEventHandler(this.background_GetOrder_DoWork);
            this.background_GetOrder.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.background_GetOrder_ProgressChanged);
            this.background_GetOrder.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.background_GetOrder_RunWorkerCompleted);
            // 
            // timerMain
            // 
            this.timerMain.Interval = 1000;
            this.timerMain.Tick += new System.EventHandler(this.timerMain_Tick);
            // 
            // lblGoodCodeTip
            // 
            this.lblGoodCodeTip.AutoSize = true;
            this.lblGoodCodeTip.BackColor = System.Drawing.Color.Transparent;
            this.lblGoodCodeTip.Font = new System.Drawing.Font("微软雅黑", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblGoodCodeTip.ForeColor = System.Drawing.Color.YellowGreen;
            this.lblGoodCodeTip.Location = new System.Drawing.Point(6, 86);
            this.lblGoodCodeTip.Name = "lblGoodCodeTip";
            this.lblGoodCodeTip.Size = new System.Drawing.Size(119, 38);
            this.lblGoodCodeTip.TabIndex = 66;
            this.lblGoodCodeTip.Text = "123456";
            this.lblGoodCodeTip.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblGoodCodeTip.Visible = false;
            // 
            // UcOutEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblGoodCodeTip);
            this.Controls.Add(this.gridControlData);
            this.Controls.Add(this.panelBase1);
            this.Controls.Add(this.gbMain);
            this.Controls.Add(this.panelTTop);
            this.Name = "UcOutEdit";
            this.Size = new System.Drawing.Size(964, 491);
            this.Load += new System.EventHandler(this.UcPurchaseEditN_Load);
            this.panelTTop.ResumeLayout(false);
            this.panelTTop.PerformLayout();
            this.gbMain.ResumeLayout(false);
            this.gbMain.PerformLayout();
            this.panelBase1.ResumeLayout(false);
            this.panelBase1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.error)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMinPrice)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel panelTTop;
        private System.Windows.Forms.Button btnAudit;
        private System.Windows.Forms.Button btnSetColumn;
        private System.Windows.Forms.Button btnAddPurchaseMain;
        private System.Windows.Forms.GroupBox gbMain;
        /// <summary>
        /// Tag holds the chosen customer's ID; the box becomes read-only once a customer is picked.
        /// </summary>
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtSupplier;
        /// <summary>
        /// Tag holds the customer type that ConvertEntity uses to choose the wholesale price.
        /// </summary>
        private System.Windows.Forms.Button btnSupplier;
        private System.Windows.Forms.Label labelBase9;
        private System.Windows.Forms.Label labelBase4;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbPurManName;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtRemark;
        private System.Windows.Forms.Label labelBase2;
        private System.Windows.Forms.Label labelBase19;
        private Evsatra.Base.UserCrl.BaseCrl.DateTimeEx datePurTime;
        private System.Windows.Forms.Label labelBase14;
        private System.Windows.Forms.Button btnSavePurMain;
        private System.Windows.Forms.Label lbMark;
        /// <summary>
        /// Document number, read-only and filled from the header.
        /// </summary>
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtPurNo;
        private System.Windows.Forms.Label labelBase6;
        private System.Windows.Forms.CheckBox cb_Visible;
        private System.Windows.Forms.Panel panelBase1;
        private System.Windows.Forms.Label lab_Count;
        private System.Windows.Forms.Button but_Clear;
        private System.Windows.Forms.ProgressBar progressBarMain;
        private System.Windows.Forms.Button btnEditGood;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnGoodManage;
        private System.Windows.Forms.Button btnDel;
        /// <summary>
        /// User sorting is turned off in the designer; the handlers use row handles as positions in
        /// the bound list.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewData;
        private Evsatra.Base.UserCrl.BaseCrl.DevGridControlEx gridControlData;
        /// <summary>
        /// Its text also serves as the audit state that GetMainModelFromFrm reads.
        /// </summary>
        private System.Windows.Forms.Label lbChkState;
        private System.Windows.Forms.ErrorProvider error;
        /// <summary>
        /// Secondary grid that btnDel_Click empties after a delete.
        /// </summary>
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvMinPrice;
        private System.ComponentModel.BackgroundWorker background_GetOrder;
        /// <summary>
        /// Ticks every second to advance progressBarMain.
        /// </summary>
        private System.Windows.Forms.Timer timerMain;
        /// <summary>
        /// Large overlay that shows the goods code being typed.
        /// </summary>
        private System.Windows.Forms.Label lblGoodCodeTip;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btnExtractDraft;
        private System.Windows.Forms.DataGridViewTextBoxColumn SupplierID;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodName;
        private System.Windows.Forms.DataGridViewTextBoxColumn BatchNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn SupplierName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Price;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodArrTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn ToTalAmt;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrdNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn InStkNo;
        private System.Windows.Forms.Label lblBusiPriceSum;

        #endregion
    }

}
