/*
 * Shows the lines of the purchase order named by PurNo in a grid, lets the user tick lines, fill
 * in batch, dates, quantities, price and the combo columns, and returns the ticked lines as
 * ListModelList through DialogResult OK. Cell events keep derived cells in step: UnqlfQty and
 * TotalAmt follow Quantity, QlfQty and Price, and the dates follow BatchNo and MftDateEx. When the
 * global IsUseMonCode switch is on, scanned codes live in the ucMonCode1 grid and in ListMonCode,
 * which CellClick, CellLeave, the untick path and DeleteMonCode keep in sync. The OK button
 * converts combo texts to keys, fills goods data, then runs ValidateList and reports only the
 * first non-empty error list. Caller-set properties (PurNo, InStkNo, RxTypeList) must be in place
 * before Load and OK run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Busi.Entity;
using Evsatra.Base.DBUtility;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.UcMonCode;

namespace Evsatra.Common.UserDataCrl.Purchase
{
    public partial class frmSelectPurList : frmManageEx
    {
        /// <summary>
        /// Supplies the order lines, goods base info, the goods type and the goods Rx type used in
        /// loading, date derivation, conversion and validation.
        /// </summary>
        private PurchaseService service = new PurchaseService();
        /// <summary>
        /// Its GetNow supplies "now" for the scan-button date checks and the default dates in
        /// SetValueByDBNull.
        /// </summary>
        private CommonService commonService = new CommonService();
        /// <summary>
        /// Holds the text editor of the cell being edited; EditingControlShowing sets it, and
        /// CellEdit_KeyPress, CellEdit_KeyPress1 and IsPass read and rewrite its text and caret.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxEditingControl CellEdit = null;
        /// <summary>
        /// Used only in SetValueToListModelList to look up the key lists that turn combo texts back
        /// into keys.
        /// </summary>
        private ComboBoxItemService itemService = new ComboBoxItemService();
        /// <summary>
        /// The five lists are replaced with new empty lists by ValidateList on each non-empty run,
        /// one per kind of problem; btnOk_Click shows only the first non-empty one, in the order
        /// errorList to errorList5.
        /// </summary>
        private List<string> errorList = new List<string>();
        private List<string> errorList2 = new List<string>();
        private List<string> errorList3 = new List<string>();
        private List<string> errorList4 = new List<string>();
        private List<string> errorList5 = new List<string>();

        /// <summary>
        /// Must be set before the form loads, because the load path passes it straight to
        /// GetPurListList.
        /// </summary>
        public string PurNo { get; set; }

        /// <summary>
        /// Copied onto every returned line in SetValueToListModelList and handed to the scan
        /// dialog.
        /// </summary>
        public string InStkNo { get; set; }

        /// <summary>
        /// Rebuilt on each OK click from the ticked rows only; an empty list makes OK show the
        /// "select goods" warning.
        /// </summary>
        public List<JXC_Trd_BuyList> ListModelList { get; set; }

        /// <summary>
        /// Mirror of the list bound to ucMonCode1's grid; rows are matched to order lines by TrdID
        /// equal to the line's ID.
        /// </summary>
        public List<JXC_Trd_MonCode> ListMonCode { get; set; }

        /// <summary>
        /// Read only when the global IsControlScope flag is on; it then has to be non-null, because
        /// ValidateList calls Contains on it for every line.
        /// </summary>
        public List<string> RxTypeList { get; set; }

        public bool isCCSystem = false;

        /// <summary>
        /// Set by CellLeave on the Quantity column and read by CellValidating right after, since
        /// the grid raises CellLeave before CellValidating; true means the typed quantity is below
        /// the scanned total.
        /// </summary>
        private bool isNext = false;

        /// <summary>
        /// Only builds the controls; data is loaded in the Load handler.
        /// </summary>
        public frmSelectPurList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Styles the grid, then opens it for editing, colours and binds the editable columns,
        /// hides the scan UI when scanning is off, sets formats and sort, loads the rows and hooks
        /// the scan grid's rebind event.
        /// </summary>
        private void frmSelectPurList_Load(object sender, EventArgs e)
        {
            try
            {
                StyleSet.SetDataGridView(this.dgvBuyInList);
                // InitializeComponent makes the grid read-only; clearing it here lets
                // CellBeginEdit decide per column which cells may be edited.
                this.dgvBuyInList.ReadOnly = false;
                this.SetColumnColor();
                this.BindCmbColumn();
                //初始化扫码界面
                if (!Global.GetInstance().IsUseMonCode)
                {
                    // With scanning off both the code panel and the per-row scan button column are
                    // hidden, so CellClick never opens the scan dialog.
                    this.ucMonCode1.Visible = false;
                    this.dgvBuyInList.Columns["BtnUseMonCode"].Visible = false;
                }
                // Replaces the GoodCode sort set in InitializeComponent.
                dgvBuyInList.Sort[0] = "PurNo";
                dgvBuyInList.Sort[1] = "desc";
                // Price and TotalAmt show the global number of decimal places; for example
                // PrcDcPlaceDigit 2 gives format "N2", so 12.5 shows as 12.50, and 0 gives "N0",
                // which also makes IsPass refuse a decimal point in Price.
                this.Price.DefaultCellStyle.Format = "N" + Global.GetInstance().PrcDcPlaceDigit;
                this.TotalAmt.DefaultCellStyle.Format = "N" + Global.GetInstance().PrcDcPlaceDigit;
                // Calls the rebind handler directly so the rows for PurNo are fetched once at
                // load.
                this.dgvBuyInList_BindingDataSourceChanged(null, null);
                // Hooked after the first load so that any later rebind of the scan grid reloads it
                // from ListMonCode.
                this.ucMonCode1.dgvMonCode.BindingDataSourceChanged += new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx.EventHandler((dgvMonCode_BindingDataSourceChanged));
            }
            catch (Exception ex)
            {
                Base.Utility.ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "窗体加载失败！", ex, true);
            }
        }

        #region datagridview事件
        /// <summary>
        /// Each call fetches the lines for PurNo again and binds them; a null result leaves
        /// whatever was bound before, so edits in the grid survive it.
        /// </summary>
        private void dgvBuyInList_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                List<JXC_Trd_BuyList> list = service.GetPurListList(PurNo);
                if (list != null)
                {
                    this.dgvBuyInList.DataSource = list;
                }
            }
            catch (Exception ex)
            {
                Base.Utility.ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "数据绑定失败！", ex, true);
            }
        }

        /// <summary>
        /// Editing is allowed only in the listed columns; a start of edit in any other column,
        /// including combos and hidden cells, is cancelled. SetColumnColor marks the same columns
        /// except IsChecked.
        /// </summary>
        private void dgvBuyInList_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                string name = this.dgvBuyInList.Columns[e.ColumnIndex].Name;
                if (name != "IsChecked"
                    && name != "BatchNo"
                    && name != "MftDateEx"
                    && name != "UsefulDateEx"
                    && name != "Quantity"
                    && name != "Price"
                    && name != "QlfQty"
                    && name != "UnqlfRsn"
                    && name != "FaceQlty"
                    && name != "PackCase"
                    && name != "QltyCase"
                    && name != "VerifyRst")
                    e.Cancel = true;
            }
        }

        /// <summary>
        /// Changes only what is displayed: GoodType codes become names, empty Quantity and Price
        /// show as zero, an empty tick shows unticked, and IsRetailUnit becomes text. Any
        /// exception, such as a non-bool IsRetailUnit value, is logged without stopping painting.
        /// </summary>
        private void dgvBuyInList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                if (this.dgvBuyInList.Columns[e.ColumnIndex].DataPropertyName == "GoodType")
                {
                    if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                    {
                        e.Value = Global.GetGoodTypeName(Convert.ToInt32(e.Value));
                    }
                }
                if (this.dgvBuyInList.Columns[e.ColumnIndex].Name == "Quantity")
                {
                    if (e.Value == null || e.Value.ToString() == "")
                    {
                        e.Value = 0;
                    }
                }
                if (this.dgvBuyInList.Columns[e.ColumnIndex].Name == "Price")
                {
                    if (e.Value == null || e.Value.ToString() == "")
                    {
                        e.Value = 0.00;
                    }
                }
                if (this.dgvBuyInList.Columns[e.ColumnIndex].Name == "IsChecked")
                {
                    if (e.Value == null || e.Value.ToString() == "")
                    {
                        e.Value = false;
                    }
                }
                if (this.dgvBuyInList.Columns[e.ColumnIndex].Name == "IsRetailUnit")
                {
                    // Only a non-null false takes this branch, so a null IsRetailUnit is shown
                    // with the same text as true.
                    if (e.Value != null && (bool)e.Value == false)
                    {
                        e.Value = "否";
                    }
                    else
                    {
                        e.Value = "是";
                    }
                }
            }
            catch (Exception ex)
            {
                Base.Utility.ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "格式化显示数据失败！", ex, false);
            }

        }

        /// <summary>
        /// Keeps derived cells consistent after an edit. Because writing a cell value raises this
        /// event again, the writes to QlfQty, MftDateEx and UsefulDateEx below re-enter this
        /// handler for those columns before it returns.
        /// </summary>
        private void dgvBuyInList_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                DataGridViewColumn col = this.dgvBuyInList.Columns[e.ColumnIndex];
                if (e.RowIndex >= 0)
                {
                    DataGridViewRow row = this.dgvBuyInList.Rows[e.RowIndex];
                    // Quantity or Price changed: QlfQty is clamped to Quantity, a zero QlfQty is
                    // taken as fully passed, and TotalAmt is Price times QlfQty. Example: Quantity
                    // 10, QlfQty 7 gives UnqlfQty 3 and TotalAmt Price×7; Quantity 10, QlfQty 0
                    // gives QlfQty 10 and UnqlfQty 0; Quantity 5, QlfQty 7 gives QlfQty 5.
                    if (col.Name == "Price" || col.Name == "Quantity")
                    {
                        // With Price or Quantity empty nothing is derived, so TotalAmt keeps its
                        // old value.
                        if (row.Cells["Price"].Value == null || row.Cells["Price"].Value.ToString() == "")
                        {
                            return;
                        }
                        decimal price = Convert.ToDecimal(row.Cells["Price"].Value);
                        if (row.Cells["Quantity"].Value == null || row.Cells["Quantity"].Value.ToString() == "")
                        {
                            return;
                        }
                        int num = Convert.ToInt32(row.Cells["Quantity"].Value);

                        // A null QlfQty counts as zero, which the branch below treats as "all of
                        // Quantity".
                        int num2 = Convert.ToInt32(row.Cells["QlfQty"].Value == null ? 0 : row.Cells["QlfQty"].Value);
                        if (num <= num2)
                        {
                            num2 = num;
                            row.Cells["QlfQty"].Value = num2;
                            row.Cells["UnqlfQty"].Value = 0;
                        }
                        else if (num2 == 0)
                        {
                            num2 = num;
                            row.Cells["QlfQty"].Value = num2;
                            row.Cells["UnqlfQty"].Value = 0;
                        }
                        else
                        {
                            row.Cells["UnqlfQty"].Value = num - num2;
                        }
                        
                       // The amount follows QlfQty, not Quantity.
                       decimal totalAmt = price * num2;
                       row.Cells["TotalAmt"].Value = totalAmt;
                    }

                    // QlfQty changed: unlike the branch above a zero is kept, so Quantity 10 with
                    // QlfQty 0 gives UnqlfQty 10 and TotalAmt 0; a value above Quantity is cut
                    // back to Quantity.
                    if (col.Name == "QlfQty")
                    {
                        if (row.Cells["Price"].Value == null || row.Cells["Price"].Value.ToString() == "")
                        {
                            return;
                        }
                        decimal price = Convert.ToDecimal(row.Cells["Price"].Value);
                        if (row.Cells["Quantity"].Value == null || row.Cells["Quantity"].Value.ToString() == "")
                        {
                            return;
                        }
                        int num = Convert.ToInt32(row.Cells["Quantity"].Value);

                        int num2 = Convert.ToInt32(row.Cells["QlfQty"].Value == null ? 0 : row.Cells["QlfQty"].Value);
                        if (num <= num2)
                        {
                            num2 = num;
                            row.Cells["QlfQty"].Value = num2;
                            row.Cells["UnqlfQty"].Value = 0;
                        }
                        else
                        {
                            row.Cells["UnqlfQty"].Value = num - num2;
                        }

                        decimal totalAmt = price * num2;
                        row.Cells["TotalAmt"].Value = totalAmt;
                    }

                    // A batch number that CommonHandle.GetDateFromStr can turn into a date fills
                    // both date cells with that day, then moves UsefulDateEx forward by the goods'
                    // UseMonth; with UseMonth 24 it becomes that day plus 24 months.
                    if (col.Name == "BatchNo")
                    {
                        if (row.Cells["BatchNo"].Value != null)
                        {
                            try
                            {
                                string date = CommonHandle.GetDateFromStr(row.Cells["BatchNo"].Value.ToString());
                                if (!string.IsNullOrEmpty(date))
                                {
                                    DateTime dt = Convert.ToDateTime(date);
                                    // This write re-enters the handler for MftDateEx, whose branch
                                    // computes UsefulDateEx the same way again.
                                    row.Cells["MftDateEx"].Value = dt.ToString("yyyy-MM-dd");
                                    row.Cells["UsefulDateEx"].Value = dt.ToString("yyyy-MM-dd");
                                    // If no base info is found, UsefulDateEx stays equal to the
                                    // derived manufacturing day.
                                    JXC_Good_BaseInfo baseInfo = this.service.GetGoodBaseInfo(row.Cells["GoodCode"].Value.ToString());
                                    if (baseInfo != null)
                                    {
                                        row.Cells["UsefulDateEx"].Value = dt.AddMonths(baseInfo.UseMonth).ToString("yyyy-MM-dd");
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                Base.Utility.ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "生产日期生成失败！", ex, false);
                            }
                        }
                    }

                    // A changed MftDateEx recomputes UsefulDateEx as MftDateEx plus the goods'
                    // UseMonth, or as MftDateEx itself when no base info exists; a value that does
                    // not convert is only logged.
                    if (col.Name == "MftDateEx")
                    {
                        if (row.Cells["MftDateEx"].Value != null)
                        {
                            try
                            {
                                DateTime dt = Convert.ToDateTime(row.Cells["MftDateEx"].Value.ToString());
                                row.Cells["UsefulDateEx"].Value = dt.ToString("yyyy-MM-dd");
                                JXC_Good_BaseInfo baseInfo = this.service.GetGoodBaseInfo(row.Cells["GoodCode"].Value.ToString());
                                if (baseInfo != null)
                                {
                                    row.Cells["UsefulDateEx"].Value = dt.AddMonths(baseInfo.UseMonth).ToString("yyyy-MM-dd");
                                }
                            }
                            catch (Exception ex)
                            {
                                Base.Utility.ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "生产日期生成失败！", ex, false);
                            }
                        }
                    }

                    if (col.Name == "UsefulDateEx")
                    {
                        // A useful date entered as a month is stored as the last day of that month.
                        if (row.Cells["UsefulDateEx"].Value != null && row.Cells["UsefulDateEx"].Value.ToString().Length == 7)
                        {
                            // A seven-character year-month value converts to the first of that
                            // month; adding one month and subtracting one day gives its last day,
                            // so a leap-year February ends on day 29. The rewritten value has ten
                            // characters, so the event it raises does not repeat this step.
                            DateTime monthStart = Convert.ToDateTime(row.Cells["UsefulDateEx"].Value.ToString());
                            row.Cells["UsefulDateEx"].Value = monthStart.AddMonths(1).AddDays(-1).ToString("yyyy-MM-dd");
                        }
                    }

                    // Unticking a line that already has scanned codes asks before throwing those
                    // codes away; declining ticks the line again.
                    if (col.Name == "IsChecked")
                    {
                        if (row.Cells["IsChecked"].Value == null ||
                            (bool)row.Cells["IsChecked"].Value == false)
                        {
                            JXC_Trd_BuyList listModel = this.dgvBuyInList.GetModelByRow<JXC_Trd_BuyList>(this.dgvBuyInList.Rows[e.RowIndex]);
                            int num = 0;
                            // Counts scanned rows whose TrdID equals this line's ID; no prompt
                            // appears when there are none.
                            for (int i = this.ucMonCode1.dgvMonCode.Rows.Count - 1; i >= 0; i--)
                            {
                                JXC_Trd_MonCode monCodeModel = this.ucMonCode1.dgvMonCode.GetModelByRow<JXC_Trd_MonCode>(this.ucMonCode1.dgvMonCode.Rows[i]);
                                if (listModel.ID.Equals(monCodeModel.TrdID))
                                {
                                    num++;
                                }
                            }
                            if (num > 0)
                            {
                                if (!Base.Utility.CommonUtil.ShowQuestion("即将删除该条商品的所有扫码记录，是否继续？"))
                                {
                                    // Re-ticking raises this handler again, but with a true value
                                    // the untick branch is skipped.
                                    row.Cells["IsChecked"].Value = true;
                                    return;
                                }
                                
                                // Removes from the end so indexes of rows not yet visited stay
                                // valid.
                                for (int i = this.ucMonCode1.dgvMonCode.Rows.Count - 1; i >= 0; i--)
                                {
                                    JXC_Trd_MonCode monCodeModel = this.ucMonCode1.dgvMonCode.GetModelByRow<JXC_Trd_MonCode>(this.ucMonCode1.dgvMonCode.Rows[i]);
                                    if (listModel.ID.Equals(monCodeModel.TrdID))
                                    {
                                        this.ucMonCode1.dgvMonCode.RemoveRow<JXC_Trd_MonCode>(i);
                                    }
                                }

                                // Re-reads the grid's bound list so ListMonCode matches the rows
                                // left after removal.
                                this.ListMonCode = this.ucMonCode1.dgvMonCode.DataSource as List<JXC_Trd_MonCode>;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Base.Utility.ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "合计金额计算失败!", ex, true);
            }
        }

        /// <summary>
        /// Each time a text editor opens, the numeric columns get CellEdit_KeyPress and the two
        /// date columns get CellEdit_KeyPress1, both working on CellEdit.
        /// </summary>
        private void dgvBuyInList_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                int currentcol = this.dgvBuyInList.CurrentCell.ColumnIndex;//获取光标所在列
                if (currentcol >= 0)
                {
                    // For any other column CellEdit becomes a new control that is never shown, so
                    // it no longer refers to the grid's editor.
                    CellEdit = new DataGridViewTextBoxEditingControl();

                    if (this.dgvBuyInList.Columns[currentcol].Name == "Quantity"
                        || this.dgvBuyInList.Columns[currentcol].Name == "Price"
                        || this.dgvBuyInList.Columns[currentcol].Name == "QlfQty")
                    {
                        CellEdit = (DataGridViewTextBoxEditingControl)e.Control;
                        CellEdit.SelectAll();
                        CellEdit.KeyPress += new KeyPressEventHandler(CellEdit_KeyPress);
                    }
                    else if (this.dgvBuyInList.Columns[currentcol].DataPropertyName == "MftDateEx"
                        || this.dgvBuyInList.Columns[currentcol].DataPropertyName == "UsefulDateEx")
                    {
                        CellEdit = (DataGridViewTextBoxEditingControl)e.Control;
                        CellEdit.SelectAll();
                        CellEdit.KeyPress += new KeyPressEventHandler(CellEdit_KeyPress1);
                    }
                }
            }
            catch (Exception ex)
            {
                Base.Utility.ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "数值录入验证出错!", ex, true);
            }
        }

        /// <summary>
        /// Having a handler at all stops the grid's default error dialog; a value the grid cannot
        /// take, such as a combo text missing from its list, is dropped without a message.
        /// </summary>
        private void dgvBuyInList_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        /// <summary>
        /// The scan-button column opens frmUseMonCode for one ticked line that has batch, dates and
        /// quantity; on OK the line's Quantity, QlfQty and TotalAmt and the shared code list are
        /// taken from the dialog.
        /// </summary>
        private void dgvBuyInList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (Global.GetInstance().IsUseMonCode)
                {
                    if ((this.dgvBuyInList.Columns[e.ColumnIndex].Name == "BtnUseMonCode") && (e.RowIndex >= 0))
                    {
                        JXC_Trd_BuyList model = this.dgvBuyInList.GetModelByRow<JXC_Trd_BuyList>(this.dgvBuyInList.Rows[e.RowIndex]);

                        #region 判断是否选择
                        // Checks are made in order: ticked, required fields present, then dates
                        // plausible; only the first failure is shown.
                        if (this.dgvBuyInList.Rows[e.RowIndex].Cells["IsChecked"].Value == null
                            || !(bool)this.dgvBuyInList.Rows[e.RowIndex].Cells["IsChecked"].Value)
                        {
                            Base.Utility.CommonUtil.ShowWarning("请选择商品！");
                        }
                        else if (string.IsNullOrEmpty(model.BatchNo)
                            || model.MftDateEx == null
                            || model.UsefulDateEx == null
                            || model.Quantity == 0)
                        {
                            Base.Utility.CommonUtil.ShowWarning("请先输入批号、生产日期、有效期及数量！");
                        }
                        else if (Convert.ToDateTime(model.MftDateEx).Date > commonService.GetNow()
                            || Convert.ToDateTime(model.UsefulDateEx).Date <= commonService.GetNow()
                            || Convert.ToDateTime(model.UsefulDateEx).Date <= Convert.ToDateTime(model.MftDateEx).Date)
                        {
                            Base.Utility.CommonUtil.ShowWarning("生产日期不能晚于当前时间\r\n有效期不能早于生产日期和当前时间\r\n请核对您的生产日期及有效期！");
                        }
                        else
                        #endregion
                        {
                            frmUseMonCode frmUseMonCode = new frmUseMonCode();
                            frmUseMonCode.ListModels = new List<JXC_Trd_BuyList>();
                            frmUseMonCode.Quantity1 = model.Quantity;
                            frmUseMonCode.InStkNo = InStkNo;
                            JXC_Trd_BuyList newModel = new JXC_Trd_BuyList();
                            // Copies each public property of the row model into a new model, so
                            // the dialog works on a separate object.
                            System.Reflection.PropertyInfo[] infos = typeof(JXC_Trd_BuyList).GetProperties();
                            foreach (System.Reflection.PropertyInfo item in infos)
                            {
                                item.SetValue(newModel, item.GetValue(model, null), null);
                            }
                            // The copy's Quantity and TotalAmt are rebuilt from this line's
                            // scanned codes: codes of 5 and 3 give Quantity 8 and TotalAmt
                            // Price×8.
                            newModel.Quantity = 0;
                            newModel.TotalAmt = decimal.Zero;
                            List<JXC_Trd_MonCode> listMonCode = this.ucMonCode1.dgvMonCode.DataSource as List<JXC_Trd_MonCode>;
                            frmUseMonCode.ListMonCode = new List<JXC_Trd_MonCode>();
                            if (listMonCode != null)
                            {
                                // Walks the list backwards, so matching codes are added to the
                                // dialog's list in reverse order.
                                for (int i = listMonCode.Count - 1; i >= 0; i--)
                                {
                                    JXC_Trd_MonCode monModel = listMonCode[i];
                                    if (model.ID.Equals(monModel.TrdID))
                                    {
                                        frmUseMonCode.ListMonCode.Add(monModel);
                                        newModel.Quantity += monModel.Quantity;
                                        newModel.TotalAmt += newModel.Price * monModel.Quantity;
                                    }
                                }
                            }
                            frmUseMonCode.ListModels.Add(newModel);
                            // The whole code list goes in as well, and the dialog hands it back in
                            // ListMonCodeMain.
                            frmUseMonCode.ListMonCodeMain = listMonCode;
                            if (frmUseMonCode.ShowDialog() == DialogResult.OK)
                            {
                                if (frmUseMonCode.ListMonCode != null)
                                {
                                    if (frmUseMonCode.ListMonCode.Count > 0)
                                    {
                                        // The hidden MonCode cell is set true once the line has
                                        // any codes.
                                        this.dgvBuyInList.Rows[e.RowIndex].Cells["MonCode"].Value = true;
                                    }
                                    this.ListMonCode = frmUseMonCode.ListMonCodeMain;
                                    // Rebinds the scan grid to the list just taken from the
                                    // dialog.
                                    this.dgvMonCode_BindingDataSourceChanged(null, null);
                                    // These writes raise CellValueChanged, so the Quantity and
                                    // QlfQty branches also run and leave TotalAmt as Price times
                                    // QlfQty, which here equals the value written below.
                                    this.dgvBuyInList.Rows[e.RowIndex].Cells["Quantity"].Value = Convert.ToInt32(frmUseMonCode.Quantity1);
                                    this.dgvBuyInList.Rows[e.RowIndex].Cells["TotalAmt"].Value = (decimal)Convert.ToInt32(frmUseMonCode.Quantity1) * Convert.ToDecimal(this.dgvBuyInList.Rows[e.RowIndex].Cells["Price"].Value);
                                    this.dgvBuyInList.Rows[e.RowIndex].Cells["QlfQty"].Value = Convert.ToInt32(frmUseMonCode.Quantity1);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Base.Utility.ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "扫描监管码窗口初始化失败！", ex, true);
            }
        }

        /// <summary>
        /// Clearing the data source first makes the grid rebind even when ListMonCode is the same
        /// list object it already shows.
        /// </summary>
        private void dgvMonCode_BindingDataSourceChanged(object sender, EventArgs e)
        {
            this.ucMonCode1.dgvMonCode.DataSource = null;
            List<JXC_Trd_MonCode> list = this.ListMonCode;
            this.ucMonCode1.dgvMonCode.DataSource = list;
        }

        /// <summary>
        /// Keeps the user in a cell while its value is not acceptable: Quantity below the scanned
        /// total, or a date that does not parse, or a useful date before the manufacturing date.
        /// </summary>
        private void dgvBuyInList_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0)
                {
                    if (this.dgvBuyInList.Columns[e.ColumnIndex].Name == "Quantity")
                    {
                        // isNext was set in CellLeave from this same edit, which runs just before
                        // this event.
                        if (isNext)
                        {
                            Base.Utility.CommonUtil.ShowWarning("送货数量不能小于已扫码数量！");
                            e.Cancel = true;
                            return;
                        }
                    }
                    if (this.dgvBuyInList.Columns[e.ColumnIndex].Name == "MftDateEx"
                        || this.dgvBuyInList.Columns[e.ColumnIndex].Name == "UsefulDateEx")
                    {
                        object v = e.FormattedValue;
                        string str = "";
                        if (v != null && !string.IsNullOrEmpty(v.ToString()))
                        {
                            str = v.ToString();
                            // A seven-character year-month entry is checked as the first of that
                            // month; the cell value itself is not changed here.
                            if (v.ToString().Length == 7)
                            {
                                str = str + "-01";
                            }
                            DateTime d;
                            if (!DateTime.TryParse(str, out d))
                            {
                                Base.Utility.CommonUtil.ShowWarning("请录入正确的日期格式!\r\n例如:2012-01-01");
                                e.Cancel = true;
                                return;
                            }
                            JXC_Trd_ChkList MmodelChk = this.dgvBuyInList.GetModelByRow<JXC_Trd_ChkList>(this.dgvBuyInList.CurrentRow);
                            // Both dates are read from EditedFormattedValue because the cell being
                            // validated has not been committed yet.
                            string mftDate = this.dgvBuyInList.CurrentRow.Cells["MftDateEx"].EditedFormattedValue.ToString();
                            string useDate = this.dgvBuyInList.CurrentRow.Cells["UsefulDateEx"].EditedFormattedValue.ToString();

                            //允许录入月份
                            //系统默认有效期为月末最后一天
                            if (useDate.Length == 7)
                            {
                                DateTime useDate2 = Convert.ToDateTime(useDate);
                                useDate2 = useDate2.AddMonths(1).AddDays(-1);
                                useDate = useDate2.ToString("yyyy-MM-dd");
                            }

                            // The dates are compared as strings; for zero-padded yyyy-MM-dd text,
                            // string order is the same as date order.
                            if (this.dgvBuyInList.Columns[e.ColumnIndex].Name == "UsefulDateEx")
                            {
                                //有效期不能小于生产日期
                                if (!string.IsNullOrEmpty(mftDate)
                                    && !string.IsNullOrEmpty(useDate)
                                    && mftDate.CompareTo(useDate) > 0)
                                {
                                    Base.Utility.CommonUtil.ShowWarning(string.Format("有效期不能小于生产日期，\r\n请重新录入！"));
                                    e.Cancel = true;
                                    return;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Base.Utility.ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "CellValidating事件异常", ex, false);
            }
        }

        /// <summary>
        /// Sums the Quantity of all scanned codes whose TrdID equals the row's ID and flags the
        /// typed quantity if it is smaller; with codes of 5 and 3 a quantity of 6 sets isNext,
        /// which makes CellValidating cancel the edit.
        /// </summary>
        private void dgvBuyInList_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0)
                {
                    if (this.dgvBuyInList.Columns[e.ColumnIndex].Name == "Quantity")
                    {
                        int quantity = Convert.ToInt32(this.dgvBuyInList.Rows[e.RowIndex].Cells["Quantity"].EditedFormattedValue);
                        int sumMonCodeQty = 0;
                        string trdID = this.dgvBuyInList.Rows[e.RowIndex].Cells["ID"].Value.ToString();
                        // A null list is replaced by an empty one so a line with no scans sums to
                        // zero.
                        if (this.ListMonCode == null)
                        {
                            this.ListMonCode = new List<JXC_Trd_MonCode>();
                        }
                        foreach (JXC_Trd_MonCode monCode in this.ListMonCode)
                        {
                            if (trdID.Equals(monCode.TrdID))
                            {
                                sumMonCodeQty += monCode.Quantity;
                            }
                        }
                        if (quantity < sumMonCodeQty)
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
                Base.Utility.ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "判断送货数量是否大于已扫码数量出错！", ex, true);
            }
        }
        #endregion

        #region CheckBox
        /// <summary>
        /// Ticks or unticks every row. The tick column is read-only after InitializeComponent, so
        /// it is opened first; each write raises CellValueChanged, so unticking all asks once for
        /// every line that has scanned codes.
        /// </summary>
        private void cbALL_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                //修改第一列为允许修改
                this.dgvBuyInList.Columns[0].ReadOnly = false;
                for (int i = 0; i < this.dgvBuyInList.Rows.Count; i++)
                {
                    this.dgvBuyInList.Rows[i].Cells[0].Value = this.cbALL.Checked;
                }
            }
            catch (Exception ex)
            {
                Base.Utility.ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "全选失败！", ex, true);
            }
        }
        #endregion

        #region 数值录入验证
        /// <summary>
        /// Filters keys in Price, Quantity and QlfQty. Enter and backspace pass the character
        /// filter; digits, and '.' for Price only, go through IsPass, and everything else is
        /// blocked.
        /// </summary>
        private void CellEdit_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (this.dgvBuyInList.Columns[this.dgvBuyInList.CurrentCell.ColumnIndex].DataPropertyName == "Price")
                {
                    if (e.KeyChar != (char)Keys.Enter && e.KeyChar != (char)8)
                    {
                        if (char.IsNumber(e.KeyChar) || e.KeyChar == (char)46)
                        {
                            e.Handled = !IsPass(e.KeyChar);
                        }
                        else
                        {
                            e.Handled = true;
                        }
                    }
                    // The length of this text, 11, is the longest Price entry allowed.
                    string check = "99999999.99";    //不能超过最大范围

                    // KeyPress runs before the character is inserted, so everything after the
                    // caret is cut off and the new key lands at the end.
                    int selectionStart = CellEdit.SelectionStart;


                    if (selectionStart > check.Length)
                    {
                        CellEdit.Text = CellEdit.Text.Substring(0, check.Length);
                        CellEdit.SelectionStart = check.Length;
                        e.Handled = true;
                    }
                    else
                    {
                        CellEdit.Text = CellEdit.Text.Substring(0, selectionStart);
                        CellEdit.SelectionStart = selectionStart;
                        if (CellEdit.Text.Length == check.Length)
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
                else if (this.dgvBuyInList.Columns[this.dgvBuyInList.CurrentCell.ColumnIndex].DataPropertyName == "Quantity"
                    || this.dgvBuyInList.Columns[this.dgvBuyInList.CurrentCell.ColumnIndex].DataPropertyName == "QlfQty")
                {
                    if (e.KeyChar != (char)Keys.Enter && e.KeyChar != (char)8)
                    {
                        if (char.IsNumber(e.KeyChar))
                        {
                            e.Handled = !IsPass(e.KeyChar);
                        }
                        else
                        {
                            e.Handled = true;
                        }
                        // A caret past position 8 keeps the first nine characters and blocks the
                        // key, so a quantity has at most nine digits.
                        int selectionStart = CellEdit.SelectionStart;
                        if (selectionStart > 8)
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
                Base.Utility.ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "数值验证出错!", ex, true);
            }
        }

        /// <summary>
        /// Steers date typing in MftDateEx and UsefulDateEx: dashes are added after the year and
        /// month, and a key is blocked when the text plus that key plus the rest of a fixed
        /// template does not parse as a date.
        /// </summary>
        private void CellEdit_KeyPress1(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (this.dgvBuyInList.Columns[this.dgvBuyInList.CurrentCell.ColumnIndex].DataPropertyName == "MftDateEx"
                    || this.dgvBuyInList.Columns[this.dgvBuyInList.CurrentCell.ColumnIndex].DataPropertyName == "UsefulDateEx")
                {
                    if (CellEdit != null)
                    {
                        // This return is taken only for backspace, which is then left to the
                        // editor.
                        if (!((char.IsDigit(e.KeyChar) || e.KeyChar == (char)46 || e.KeyChar == (char)13) || e.KeyChar != (char)8))
                        {
                            return;
                        }
                        // The template gives the full length of 10 and the filler characters used
                        // to finish a partial entry before parsing.
                        string check = "2012-01-01";
                        check = Convert.ToDateTime(check).ToString("yyyy-MM-dd");

                        string result = "";
                        int selectionStart = CellEdit.SelectionStart;
                        if (selectionStart > check.Length)
                        {
                            CellEdit.Text = CellEdit.Text.Substring(0, check.Length);
                            CellEdit.SelectionStart = check.Length;
                            e.Handled = true;
                        }
                        else
                        {
                            // As in the numeric handler, text after the caret is dropped before
                            // the new key is tested.
                            CellEdit.Text = CellEdit.Text.Substring(0, selectionStart);
                            CellEdit.SelectionStart = selectionStart;
                            if (CellEdit.Text.Length == check.Length)
                            {
                                e.Handled = true;
                            }
                            else
                            {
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

                                // After year and month, a day starting with 3 would be finished
                                // with the template's last digit into day thirty-one, which fails
                                // for thirty-day months; '0' tests day thirty instead.
                                if (CellEdit.Text.Length == 8 && e.KeyChar == '3')
                                {
                                    result = CellEdit.Text + e.KeyChar.ToString() + "0";
                                }
                                else
                                {
                                    result = CellEdit.Text + e.KeyChar.ToString() + check.Substring(CellEdit.Text.Length + 1);
                                }

                            }
                            DateTime date;
                            if (!DateTime.TryParse(result, out date))
                            {
                                e.Handled = true;
                                return;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Base.Utility.ErrorHandler.LogError("Evsatra.Frm.TradeManage", "日期验证出错!", ex, true);
            }
        }
        #endregion

        #region 底部按钮
        /// <summary>
        /// Builds the returned list from the ticked rows, validates it, warns about unticked lines
        /// and only then closes with OK.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvBuyInList.Rows != null && dgvBuyInList.Rows.Count > 0)
                {
                    if (this.dgvBuyInList.CurrentRow.Index >= 0)
                    {
                        List<JXC_Trd_BuyList> listModel = new List<JXC_Trd_BuyList>();
                        //未被调取明细
                        string message = "";

                        for (int i = 0; i < this.dgvBuyInList.Rows.Count; i++)
                        {
                            // Empty database values are replaced first, so the model read from the
                            // row below has defaults instead of DBNull.
                            SetValueByDBNull(i);
                            if (this.dgvBuyInList.Rows[i].Cells[0].Value != null && (bool)dgvBuyInList.Rows[i].Cells[0].Value == true)
                            {
                                JXC_Trd_BuyList item = this.dgvBuyInList.GetModelByRow<JXC_Trd_BuyList>(this.dgvBuyInList.Rows[i]);
                                // The combo cells store their display text; EditedFormattedValue
                                // also yields the column's NullValue text for an empty cell, which
                                // SetValueToListModelList then turns into a key.
                                item.VerifyRst = this.dgvBuyInList.Rows[i].Cells["VerifyRst"].EditedFormattedValue.ToString();
                                item.QltyCase = this.dgvBuyInList.Rows[i].Cells["QltyCase"].EditedFormattedValue.ToString();
                                item.PackCase = this.dgvBuyInList.Rows[i].Cells["PackCase"].EditedFormattedValue.ToString();
                                item.FaceQlty = this.dgvBuyInList.Rows[i].Cells["FaceQlty"].EditedFormattedValue.ToString();
                                item.UnqlfRsn = this.dgvBuyInList.Rows[i].Cells["UnqlfRsn"].EditedFormattedValue.ToString();
                                item.IsOrdNo = true;
                                listModel.Add(item);
                            }
                            else
                            {
                                // Unticked rows are only named in a message; they are not
                                // returned.
                                JXC_Trd_BuyList item = this.dgvBuyInList.GetModelByRow<JXC_Trd_BuyList>(this.dgvBuyInList.Rows[i]);
                                message += "\r\n" + item.GoodName + "(" + item.GoodCode + ")";
                            }
                        }
                        SetValueToListModelList(listModel);
                        // ValidateList also returns false for an empty list, which is why the
                        // count is tested first.
                        if (!ValidateList())
                        {
                            if (ListModelList.Count == 0)
                            {
                                Base.Utility.CommonUtil.ShowWarning("请选择购进商品！");
                                return;
                            }
                            else if (errorList.Count > 0)
                            {
                                Base.Utility.CommonUtil.ShowWarning(GetErrorInformation("错误信息：以下商品批号、数量或生产日期为空！", errorList));
                                return;
                            }
                            else if (errorList2.Count > 0)
                            {
                                Base.Utility.CommonUtil.ShowWarning(GetErrorInformation("生产日期不能大于当前时间！", errorList2));
                                return;
                            }
                            else if (errorList3.Count > 0)
                            {
                                Base.Utility.CommonUtil.ShowWarning(GetErrorInformation("有效日期不能小于当前时间和生产日期，有效日期不能和生产日期相同！", errorList3));
                                return;
                            }
                            else if (errorList4.Count > 0)
                            {
                                Base.Utility.CommonUtil.ShowWarning(GetErrorInformation("处于严格控制供商经营范围状态，以下商品不在该供商经营范围内！", errorList4));
                                return;
                            }
                            else if (errorList5.Count > 0)
                            {
                                Base.Utility.CommonUtil.ShowWarning(GetErrorInformation("不能同商品同批次录入！", errorList5));
                                return;
                            }
                        }

                        #region 提示未被调取明细
                        // Asks once, listing every unticked line; declining leaves the form open.
                        if (!string.IsNullOrEmpty(message))
                        {
                            if (!Base.Utility.CommonUtil.ShowQuestion("下列采购明细未被调取，未被调取的明细将不能再被调取，是否继续？" + message))
                            {
                                return;
                            }
                        }
                        #endregion
                        // Setting DialogResult closes a form shown with ShowDialog and hands OK to
                        // the caller.
                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                        
                    }
                }
                
            }
            catch (Exception ex)
            {
                Base.Utility.ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "购进单添加失败！", ex, true);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Sets Cancel only when the user agrees to the question.
            if (Base.Utility.CommonUtil.ShowQuestion("关闭该页，当前购进信息将不会保存,是否关闭？"))
            {
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            }

        }
        #endregion


        /// <summary>
        /// Enter is turned into Tab while a grid cell is being edited or the grid has focus, so it
        /// moves to the next cell; returning true stops the grid's own Enter handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            #region
            if (keyData == Keys.Return)
            {
                if (this.dgvBuyInList.IsCurrentCellInEditMode)
                {
                    int col = this.dgvBuyInList.CurrentCell.ColumnIndex;
                    int row = this.dgvBuyInList.CurrentCell.RowIndex;
                    SendKeys.Send("{Tab}");
                    return true;
                }
                else
                {
                    if (this.ActiveControl is DataGridView)
                    {
                        SendKeys.Send("{Tab}");
                        return true;
                    }
                }
            }
            #endregion
            return base.ProcessCmdKey(ref msg, keyData);
        }


        //删除监管码
        private void ucMonCode1_Delete(object sender, EventArgs e)
        {
            try
            {
                // Acts only on a selected code that belongs to an order line (non-empty TrdID),
                // and only after the user confirms.
                JXC_Trd_MonCode monModel = ucMonCode1.Model;
                if (monModel != null && !string.IsNullOrEmpty(monModel.TrdID))
                {
                    if (Base.Utility.CommonUtil.ShowQuestion("是否删除监管码:" + monModel.MonCode + "?"))
                    {
                        DeleteMonCode(monModel);
                    }
                }
            }
            catch (Exception ex)
            {
                Base.Utility.ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "删除监管码失败!", ex, true);
            }

        }

        /// <summary>
        /// 新增批次
        /// </summary>
        private void btnAddNewBatch_Click(object sender, EventArgs e)
        {
            try
            {
                // Duplicates the current line as a second batch: every public property is copied,
                // a new GUID becomes its ID, and the copy is inserted just below. The copy has no
                // scanned codes, since codes are matched by ID, and ValidateList reports it in
                // errorList5 until its BatchNo differs from the original.
                if (this.dgvBuyInList.CurrentRow == null)
                {
                    Base.Utility.CommonUtil.ShowWarning("请选择要拆分的商品记录！");
                    return;
                }
                
                JXC_Trd_BuyList mBuyModel = this.dgvBuyInList.GetModelByRow<JXC_Trd_BuyList>(this.dgvBuyInList.CurrentRow);
                JXC_Trd_BuyList buyModel = new JXC_Trd_BuyList();
                System.Reflection.PropertyInfo[] infos = typeof(JXC_Trd_BuyList).GetProperties();
                foreach (System.Reflection.PropertyInfo item in infos)
                {
                    item.SetValue(buyModel, item.GetValue(mBuyModel, null), null);
                }
                buyModel.ID = Evsatra.Base.Utility.CommonUtil.CreateGUID();
                this.dgvBuyInList.AddRow<JXC_Trd_BuyList>(this.dgvBuyInList.CurrentRow.Index + 1, buyModel);
            }
            catch (Exception ex)
            {
                Base.Utility.ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "新增批次失败!", ex, true);
            }
        }

        #region 方法


        /// <summary>
        /// Marks the editable columns with the global edit colour; the list matches CellBeginEdit
        /// apart from the tick column.
        /// </summary>
        public void SetColumnColor()
        {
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
        /// Decides whether a number key may be typed, based on CellEdit's text and the current
        /// column's format: under "N0" a '.' or '-' is refused, a second '.' is refused, and
        /// anything else passes. Example: text "12.5" and key '.' returns false.
        /// </summary>
        public bool IsPass(char c)
        {
            bool result;

            string nowValue = CellEdit.Text;
            //oldValue所有的文本
            string format = this.dgvBuyInList.Columns[this.dgvBuyInList.CurrentCell.ColumnIndex].DefaultCellStyle.Format;
            if (format == "N0")
            {
                if (c.Equals('.') || c.Equals('-'))
                {
                    result = false;
                    return result;
                }
            }
            int index = nowValue.IndexOf(".");   //小数点索引

            int selectionStart = CellEdit.SelectionStart;

            if (c.Equals('.'))    //判断是否为小数点 并判断是否存在
            {
                if (index > -1)
                {
                    if (c.Equals('.'))    //判断是否为小数点 并判断是否存在
                    {
                        result = false;
                        return result;
                    }
                }
            }

            result = true;
            return result;
        }

        /// <summary>
        /// Turns the ticked rows into ListModelList, changing the same model objects: combo texts
        /// become keys, goods data is added, and the profit fields are derived. Example: SalePrice
        /// 12, Quantity 10, TotalAmt 80 gives PresellTotalAmt 120 and PreProfit 40.
        /// </summary>
        public void SetValueToListModelList(List<JXC_Trd_BuyList> listModelList)
        {
            this.ListModelList = new List<JXC_Trd_BuyList>();
            foreach (JXC_Trd_BuyList item in listModelList)
            {
                JXC_Trd_BuyList model = item;
                JXC_Good_BaseInfo goodModel = service.GetGoodBaseInfo(model.GoodCode);
                if (goodModel == null)
                {
                    // Goods without base info get an empty one, so the goods fields below take
                    // that object's defaults instead of failing.
                    goodModel = new JXC_Good_BaseInfo();
                }
                model.InStkNo = this.InStkNo;
                // A text not found in its key list is stored as "-1" by GetComboBoxValue.
                model.UnqlfRsn = GetComboBoxValue(itemService.GetKeyList(0, "UnqlfRsn"), item.UnqlfRsn == null ? "" : item.UnqlfRsn);
                model.FaceQlty = GetComboBoxValue(itemService.GetKeyList(-1, "FaceCase"), item.FaceQlty == null ? "" : item.FaceQlty);
                model.PackCase = GetComboBoxValue(itemService.GetKeyList(-1, "PackCase"), item.PackCase == null ? "" : item.PackCase);

                model.QltyCase = GetComboBoxValue(itemService.GetKeyList(-1, "QltyCase"), item.QltyCase == null ? "" : item.QltyCase);
                model.VerifyRst = GetComboBoxValue(itemService.GetKeyList(-1, "VerifyRst"), item.VerifyRst == null ? "" : item.VerifyRst);
                model.State = false;

                model.PresellPrice = goodModel.SalePrice;
                model.PresellTotalAmt = model.PresellPrice * model.Quantity;
                model.PreProfit = model.PresellTotalAmt - model.TotalAmt;
                model.GbCode = goodModel.GbCode;
                model.MinUnit = goodModel.MinUnit;
                model.MinUnitCount = goodModel.MinUnitCount;
                model.ConvertRate = goodModel.ConvertRate;
                model.RetailRate = goodModel.RetailRate;
                model.DoesType = goodModel.DoesType;
                // An empty date text becomes DateTime.MinValue instead of failing the conversion.
                model.MftDate = string.IsNullOrEmpty(model.MftDateEx) ? DateTime.MinValue : Convert.ToDateTime(model.MftDateEx).Date;
                model.UsefulDate = string.IsNullOrEmpty(model.UsefulDateEx) ? DateTime.MinValue : Convert.ToDateTime(model.UsefulDateEx).Date;
                // Goods of type 5 with no batch get "--" as their batch number.
                if (string.IsNullOrEmpty(model.BatchNo) && service.GetGoodTypeByGoodCode(model.GoodCode) == 5)
                {
                    model.BatchNo = "--";
                }
                this.ListModelList.Add(model);
            }
        }

        /// <summary>
        /// Sorts problems into the five error lists and returns true only when all are empty. An
        /// empty ListModelList returns false without touching the lists, so btnOk_Click tests the
        /// count first.
        /// </summary>
        public bool ValidateList()
        {
            bool result;

            if (ListModelList.Count == 0)
            {
                result = false;
            }
            else
            {
                errorList = new List<string>();
                errorList2 = new List<string>();
                errorList3 = new List<string>();
                errorList4 = new List<string>();
                errorList5 = new List<string>();
                for (int i = 0; i < ListModelList.Count; i++)
                {
                    JXC_Trd_BuyList item = ListModelList[i];

                    // Goods of type 5 are exempt from the required batch, quantity and
                    // manufacturing-date check and get the lighter date checks below.
                    if ((string.IsNullOrEmpty(item.BatchNo) || item.Quantity == 0 || string.IsNullOrEmpty(item.MftDateEx)) && service.GetGoodTypeByGoodCode(item.GoodCode) != 5)
                    {
                        errorList.Add(item.GoodName + "(" + item.GoodCode + ")");
                    }


                    if (service.GetGoodTypeByGoodCode(item.GoodCode) != 5)
                    {
                        if (Convert.ToDateTime(item.MftDateEx).Date > DateTime.Now)
                        {
                            errorList2.Add(item.GoodName + "(" + item.GoodCode + ")");
                        }
                        // The date part is compared with the full current time, so a useful date
                        // of today counts as past: midnight today is earlier than now.
                        if (Convert.ToDateTime(item.UsefulDateEx).Date < DateTime.Now || Convert.ToDateTime(item.UsefulDateEx).Date <= Convert.ToDateTime(item.MftDateEx).Date)
                        {
                            errorList3.Add(item.GoodName + "(" + item.GoodCode + ")");
                        }
                    }
                    else
                    {
                        // For type 5 the date checks run only when a date is present, and the
                        // useful date is not compared with the manufacturing date.
                        if (!string.IsNullOrEmpty(item.MftDateEx) && Convert.ToDateTime(item.MftDateEx).Date > DateTime.Now)
                        {
                            errorList2.Add(item.GoodName + "(" + item.GoodCode + ")");
                        }
                        if (!string.IsNullOrEmpty(item.UsefulDateEx) && Convert.ToDateTime(item.UsefulDateEx).Date < DateTime.Now)
                        {
                            errorList3.Add(item.GoodName + "(" + item.GoodCode + ")");
                        }
                    }

                    // With scope control on, a line is flagged when the goods' Rx type, as text,
                    // is not in RxTypeList.
                    if (Global.GetInstance().IsControlScope && !this.RxTypeList.Contains(service.GetGoodRxTypeByGoodCode(item.GoodCode).ToString()))
                    {
                        errorList4.Add(item.GoodName + "(" + item.GoodCode + ")");
                    }


                    //不能同商品同批次录入。
                    for (int j = i + 1; j < ListModelList.Count; j++)
                    {
                        JXC_Trd_BuyList item2 = ListModelList[j];
                        if (item.GoodCode == item2.GoodCode && item.BatchNo == item2.BatchNo)
                        {
                            string str = item.GoodName + "(" + item.GoodCode + ")";
                            if (!errorList5.Contains(str))
                            {
                                errorList5.Add(str);
                            }
                        }
                    }
                }

                result = errorList.Count <= 0 && errorList2.Count <= 0 && errorList3.Count <= 0 && errorList4.Count <= 0 && errorList5.Count <= 0;
            }

            return result;
        }

        /// <summary>
        /// Puts the title first and each entry on its own line; an empty list gives just the title.
        /// </summary>
        public string GetErrorInformation(string title, List<string> list)
        {
            string message = title;
            foreach (string strErrorInfo in list)
            {
                message = message + "\r\n" + strErrorInfo;
            }
            return message;
        }

        //设置GridView中的空值列
        public void SetValueByDBNull(int i)
        {
            // Only DBNull is replaced, not null: Quantity and Price become zero, BatchNo empty,
            // and both dates the current day from commonService.
            if (this.dgvBuyInList.Rows[i].Cells["Quantity"].Value == System.DBNull.Value)
            {
                this.dgvBuyInList.Rows[i].Cells["Quantity"].Value = 0;
            }
            if (this.dgvBuyInList.Rows[i].Cells["Price"].Value == System.DBNull.Value)
            {
                this.dgvBuyInList.Rows[i].Cells["Price"].Value = 0.00;
            }
            if (this.dgvBuyInList.Rows[i].Cells["BatchNo"].Value == System.DBNull.Value)
            {
                this.dgvBuyInList.Rows[i].Cells["BatchNo"].Value = "";
            }
            if (this.dgvBuyInList.Rows[i].Cells["MftDateEx"].Value == System.DBNull.Value)
            {
                this.dgvBuyInList.Rows[i].Cells["MftDateEx"].Value = commonService.GetNow().Date.ToString("yyyy-MM-dd");
            }
            if (this.dgvBuyInList.Rows[i].Cells["UsefulDateEx"].Value == System.DBNull.Value)
            {
                this.dgvBuyInList.Rows[i].Cells["UsefulDateEx"].Value = commonService.GetNow().Date.ToString("yyyy-MM-dd");
            }
        }

        /// <summary>
        /// 删除监管码
        /// </summary>
        /// <param name="monModel"></param>
        public void DeleteMonCode(JXC_Trd_MonCode monModel)
        {
            // Looks for rows whose first cell equals the code, removes them, then rebuilds
            // ListMonCode from the rows still in the scan grid.
            for (int i = 0; i < ucMonCode1.dgvMonCode.Rows.Count; i++)
            {
                if (this.ucMonCode1.dgvMonCode.Rows[i].Cells[0].Value.ToString().Equals(monModel.MonCode))
                {
                    ucMonCode1.dgvMonCode.RemoveRow<JXC_Trd_MonCode>(i);
                }
            }
            ListMonCode = ucMonCode1.dgvMonCode.GetAllRow<JXC_Trd_MonCode>();
        }

        /// <summary>
        /// 绑定下拉列
        /// </summary>
        private void BindCmbColumn()
        {
            // Binds each combo column to its key list with Text as both display and value, so
            // cells hold texts; the NullValue text is what an empty cell shows and what OK reads
            // from it.
            try
            {
                ComboBoxItemService svr = new Common.SysCommon.ComboBoxItemService();
                // These locals have the same names as the column fields, but they are the same
                // column objects looked up by name.
                DataGridViewComboBoxColumn UnqlfRsn = (DataGridViewComboBoxColumn)dgvBuyInList.Columns["UnqlfRsn"];
                UnqlfRsn.DataSource = svr.GetKeyList(0, "UnqlfRsn");
                UnqlfRsn.DisplayMember = "Text";
                UnqlfRsn.ValueMember = "Text";
                UnqlfRsn.DefaultCellStyle.NullValue = "请选择";

                DataGridViewComboBoxColumn FaceQlty = (DataGridViewComboBoxColumn)dgvBuyInList.Columns["FaceQlty"];
                FaceQlty.DataSource = svr.GetKeyList(-1, "FaceCase");
                FaceQlty.DisplayMember = "Text";
                FaceQlty.ValueMember = "Text";
                FaceQlty.DefaultCellStyle.NullValue = "合格";


                DataGridViewComboBoxColumn PackCase = (DataGridViewComboBoxColumn)dgvBuyInList.Columns["PackCase"];
                PackCase.DataSource = svr.GetKeyList(-1, "PackCase");
                PackCase.DisplayMember = "Text";
                PackCase.ValueMember = "Text";
                PackCase.DefaultCellStyle.NullValue = "合格";

                DataGridViewComboBoxColumn QltyCase = (DataGridViewComboBoxColumn)dgvBuyInList.Columns["QltyCase"];
                QltyCase.DataSource = svr.GetKeyList(-1, "QltyCase");
                QltyCase.DisplayMember = "Text";
                QltyCase.ValueMember = "Text";
                QltyCase.DefaultCellStyle.NullValue = "合格";

                DataGridViewComboBoxColumn VerifyRst = (DataGridViewComboBoxColumn)dgvBuyInList.Columns["VerifyRst"];
                VerifyRst.DataSource = svr.GetKeyList(-1, "VerifyRst");
                VerifyRst.DisplayMember = "Text";
                VerifyRst.ValueMember = "Text";
                VerifyRst.DefaultCellStyle.NullValue = "同意入库";
            }
            catch (Exception ex)
            {
                Base.Utility.ErrorHandler.LogError("Evsatra.Frm.BaseInfoForm.GoodAdjPrc", "数据列表中的价格类型绑定失败！", ex, true);
            }
        }

        /// <summary>
        /// 得到控件的值 如果没有返回-1
        /// </summary>
        /// <param name="list">键值下拉框</param>
        /// <param name="text">文字</param>
        /// <returns>值</returns>
        public string GetComboBoxValue(List<ComboBoxItem> list, string text)
        {
            // Returns the Value of the item whose Text equals the given text, or "-1" when none
            // does; if texts repeat, the last match wins, since the loop does not stop.
            string key = "-1";
            foreach (ComboBoxItem item in list)
            {
                if (item.Text.Equals(text))
                {
                    key = item.Value.ToString();
                }
            }
            return key;
        }
        #endregion

    }
}
