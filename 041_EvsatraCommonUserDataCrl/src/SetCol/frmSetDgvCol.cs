/*
 * Loads, edits and saves the column settings stored for one grid, where each row holds a custom
 * header, default header, width, order number, visibility, lock flag and summary formula, and
 * rebuilds grids from those settings. The form is built with a target grid, which is a
 * DataGridViewEx or a GridView, and is given the grid's key in OuterDgvName. Load then queries the
 * rows into the shared list. The user edits cells, can copy live order and width from the target
 * grid, and confirms; confirming validates lock order and writes all rows back through the
 * service. The static builders read the same stored rows to clear and recreate a grid's columns,
 * scaling widths to the available space.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Evsatra.Busi.Entity;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.Utility;
using Evsatra.Common.SysCommon;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Evsatra.Base.WebServHelper;


namespace Evsatra.Common.UserDataCrl.SetCol
{
    public partial class frmSetDgvCol : Evsatra.Base.UserCrl.BaseForm.frmManageEx
    {
        /// <summary>
        /// The single service instance behind the initial query, the save on confirm and the header
        /// reset.
        /// </summary>
        JXC_S_DataGridViewService bll = new JXC_S_DataGridViewService();
        /// <summary>
        /// Holds the text box currently editing a cell; the key handlers read its Text and caret
        /// from here.
        /// </summary>
        public DataGridViewTextBoxEditingControl CellEdit = null;
        
        /// <summary>
        /// Rows for OuterDgvName, replaced by each data load and updated in place by the live-grid
        /// copy before being rebound.
        /// </summary>
        List<JXC_S_DataGridView> list = new List<JXC_S_DataGridView>();

        /// <summary>
        /// Picks the GridView path over the DataGridViewEx path in Load and in the live-grid copy.
        /// </summary>
        bool _isDev = false;

        /// <summary>
        /// Targets a DataGridViewEx; _isDev stays false.
        /// </summary>
        public frmSetDgvCol(DataGridViewEx dgv)
        {
            InitializeComponent();
            this.dgv = dgv;
        }

        /// <summary>
        /// Targets a GridView; _isDev is set to true whatever isDev holds.
        /// </summary>
        public frmSetDgvCol(GridView dev, bool isDev)
        {
            InitializeComponent();
            this.dev = dev;
            _isDev = true;
        }

        /// <summary>
        /// Has no target grid, so the live-grid copy returns early and the header reset has no grid
        /// to update.
        /// </summary>
        public frmSetDgvCol()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Key that selects the stored rows; it must be set before Load, because the query there is
        /// built from it.
        /// </summary>
        public string OuterDgvName { get; set; }

        /// <summary>
        /// Prepares the editor grid and fills it once; any exception is logged and not rethrown.
        /// </summary>
        private void frmSetDgvCol_Load(object sender, EventArgs e)
        {
            try
            {
                StyleSet.SetManageEx(this);
                StyleSet.SetDataGridView(this.dgvDataCol);
                // The designer marks the grid read-only, so editing is opened here, while the
                // default header column stays locked.
                this.dgvDataCol.ReadOnly = false;
                this.dgvDataCol.Columns["ColumnHeaderName"].ReadOnly = true;

                // Must be set before the load below, because the ORDER BY clause is assembled from
                // Sort[0] and Sort[1].
                this.dgvDataCol.Sort = new string[] { "ColumnSqo", "asc" };
                if (_isDev)
                {
                    // Only GridView targets get the formula combo filled and shown, since only
                    // RefreshCoulumsDev applies summaries.
                    BindStyle();
                    clmFormula.Visible = true;
                }

                // Called directly with nulls to run the query and binding without a real event.
                dgvDataCol_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "设定列初始化失败!", ex, true);
            }
        }

        /// <summary>
        /// Validates the lock order among visible rows, saves every row, and closes with OK.
        /// </summary>
        private void btnSure_Click(object sender, EventArgs e)
        {
            // The starting values make the check pass when no visible column is locked or none is
            // unlocked.
            int maxSqoLock = 0;
            int minSqoNotLock = 999999999;
            try
            {
                List<JXC_S_DataGridView> _list = new List<JXC_S_DataGridView>();
                for (int i = 0; i < this.dgvDataCol.RowCount; i++)
                {
                    JXC_S_DataGridView mod = dgvDataCol.GetModelByRowIndex<JXC_S_DataGridView>(i);
                    if (mod != null)
                    {
                        // Only visible rows take part in the check; a hidden row is also unlocked,
                        // because a hidden column cannot be frozen.
                        if (mod.ColumnVisible == true)
                        {
                            if (mod.IsLockCol && mod.ColumnSqo > maxSqoLock)
                            {
                                maxSqoLock = mod.ColumnSqo;
                            }
                            if ((mod.IsLockCol == false) && mod.ColumnSqo < minSqoNotLock)
                            {
                                minSqoNotLock = mod.ColumnSqo;
                            }
                        }
                        else
                        {
                            mod.IsLockCol = false;
                        }
                        _list.Add(mod);
                    }
                }
                // For example, locked rows 1 and 2 with unlocked rows 3 and 5 give 2 > 3, false,
                // so the save goes ahead; a locked row at 4 with an unlocked row at 3 is rejected.
                // Equal numbers pass.
                if (maxSqoLock > minSqoNotLock)
                {
                    CommonUtil.ShowWarning("锁定列顺序号必须小于非锁定列!");
                    return;
                }
                // With no rows the service is skipped, but the dialog still closes with OK.
                if (_list.Count != 0)
                {
                    bll.Update(_list);
                }
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "保存列设定失败!", ex, true);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Hooks key filters onto the text box that edits a cell, picked by the column's
        /// DataPropertyName.
        /// </summary>
        private void dgvDataCol_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            int columnIndex = this.dgvDataCol.CurrentCell.ColumnIndex;
            // Guards against a current cell with no valid column.
            if (columnIndex < 0) return;

            DataGridViewTextBoxEditingControl editCtrl = e.Control as DataGridViewTextBoxEditingControl;
            if (editCtrl != null)
            {
                // The grid reuses one editing control across cells, so both filters are first
                // removed to keep them from stacking or carrying over from another column.
                editCtrl.KeyPress -= new KeyPressEventHandler(this.Cells_KeyPress);
                editCtrl.KeyPress -= new KeyPressEventHandler(this.Cells_KeyPress1);
            }

            if (this.dgvDataCol.Columns[columnIndex].DataPropertyName == "ColumnWidth" || this.dgvDataCol.Columns[columnIndex].DataPropertyName == "ColumnSqo")
            {
                // Width and order cells accept numbers only, with at most four characters.
                CellEdit = (DataGridViewTextBoxEditingControl)e.Control;
                CellEdit.SelectAll();
                CellEdit.KeyPress += new KeyPressEventHandler(this.Cells_KeyPress);
            }

            if (this.dgvDataCol.Columns[columnIndex].DataPropertyName == "CustomColumnName")
            {
                // Custom header cells are limited to fifty characters.
                CellEdit = (DataGridViewTextBoxEditingControl)e.Control;
                CellEdit.SelectAll();
                CellEdit.KeyPress += new KeyPressEventHandler(this.Cells_KeyPress1);
            }


        }

        /// <summary>
        /// Lets through only digits '0'-'9', '.', Backspace and Enter, and blocks a second '.'.
        /// </summary>
        private void Cells_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((Convert.ToInt32(e.KeyChar) < 48 || Convert.ToInt32(e.KeyChar) > 57) && (Convert.ToInt32(e.KeyChar) != 46 && Convert.ToInt32(e.KeyChar) != 8) && Convert.ToInt32(e.KeyChar) != 13)
                e.Handled = true;
            else if (Convert.ToInt32(e.KeyChar) == 46 && CellEdit.Text.IndexOf(".") != -1)
                e.Handled = true;
            // Backspace and Enter are exempt, so editing can always delete or commit. Otherwise,
            // once the caret is past position 3, the text is cut to four characters and the key is
            // dropped: with "1234" and the caret at 4, typing '5' leaves "1234".
            if (e.KeyChar != (char)13 && e.KeyChar != (char)8)
            {
                int strLength = CellEdit.SelectionStart;
                if (strLength > 3)
                {
                    CellEdit.Text = CellEdit.Text.Substring(0, 4);
                    CellEdit.SelectionStart = 4;
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Applies the same caret-based cutoff at fifty characters, with no limit on which
        /// characters are allowed.
        /// </summary>
        private void Cells_KeyPress1(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)13 && e.KeyChar != (char)8)
            {
                int strLength = CellEdit.SelectionStart;
                if (strLength > 49)
                {
                    CellEdit.Text = CellEdit.Text.Substring(0, 50);
                    CellEdit.SelectionStart = 50;
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Handling DataError with an empty body keeps the grid from showing its default error
        /// dialog for bad cell values.
        /// </summary>
        private void dgvDataCol_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        /// <summary>
        /// Copies display order and width from the live target grid into the loaded rows, then
        /// rebinds them; nothing is saved until confirm.
        /// </summary>
        private void btnGetDgvInfo_Click(object sender, EventArgs e)
        {
            try
            {
                if (!_isDev)
                {
                    if (dgv == null || dgv.Columns.Count == 0)
                    {
                        return;
                    }
                    foreach (var item in list)
                    {
                        // Rows whose ColumnName has no column in the grid keep their stored
                        // values.
                        if (dgv.Columns.Contains(item.ColumnName))
                        {
                            item.ColumnSqo = dgv.Columns[item.ColumnName].DisplayIndex;
                            item.ColumnWidth = dgv.Columns[item.ColumnName].Width;
                        }
                    }
                }
                else
                {
                    if (dev == null || dev.Columns.Count == 0)
                    {
                        return;
                    }
                    foreach (var item in list)
                    {
                        foreach (GridColumn col in dev.Columns)
                        {
                            // GridView columns are matched on the trimmed ColumnName against
                            // FieldName, the same trimming that RefreshCoulumsDev uses when it
                            // sets FieldName.
                            if (item.ColumnName.Trim().Equals(col.FieldName))
                            {
                                //隐藏
                                if (col.VisibleIndex == -1)
                                {
                                    // A column with no visible index is marked hidden, and its
                                    // stored order and width are left unchanged.
                                    item.ColumnVisible = false;
                                    break;
                                }
                                item.ColumnSqo = col.VisibleIndex;
                                item.ColumnWidth = col.Width;
                                break;
                            }
                        }
                    }

                }

                this.dgvDataCol.DataSource = list;
                this.dgvDataCol.Refresh();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "获取列信息失败!", ex, true);
            }

        }

        /// <summary>
        /// After confirmation, sends all rows to the service's reset, then copies each default
        /// header into the custom header and onto the target grid's column.
        /// </summary>
        private void btnResetName_Click(object sender, EventArgs e)
        {
            try
            {
                if (CommonUtil.ShowQuestion("是否将列名还原为默认值？"))
                {
                    List<JXC_S_DataGridView> _list = new List<JXC_S_DataGridView>();
                    for (int i = 0; i < this.dgvDataCol.RowCount; i++)
                    {
                        JXC_S_DataGridView mod = dgvDataCol.GetModelByRowIndex<JXC_S_DataGridView>(i);
                        _list.Add(mod);
                    }
                    bll.ResetColumnName(_list);
                    
                    for (int i = 0; i < this.dgvDataCol.RowCount; i++)
                    {
                        this.dgvDataCol.Rows[i].Cells["CustomColumnName"].Value = this.dgvDataCol.Rows[i].Cells["ColumnHeaderName"].Value;

                        // Row i is paired with target column i by position, so the row order and
                        // the grid's column order must match.
                        if (dev == null)
                        {
                            dgv.Columns[i].HeaderText = this.dgvDataCol.Rows[i].Cells["CustomColumnName"].Value.ToString();
                        }
                        else
                        {
                            dev.Columns[i].Caption = this.dgvDataCol.Rows[i].Cells["CustomColumnName"].Value.ToString();
                        }
                    }
                    CommonUtil.ShowInformation("还原成功！");
                }
            }
            catch (Exception ex)
            {
                // The warning is shown before logging so the user sees the failure even if logging
                // also notifies.
                CommonUtil.ShowWarning("还原失败！");
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "保存列设定失败!", ex, true);
            }
        }

        /// <summary>
        /// Runs on the grid's event and from Load, reloading the rows with visible ones first. With
        /// Sort {"ColumnSqo","asc"} the order is "ColumnVisible desc,ColumnSqo asc".
        /// </summary>
        private void dgvDataCol_BindingDataSourceChanged(object sender, EventArgs e)
        {
            list = bll.GetList("DgvName='" + EscapeSqlValue(OuterDgvName) + "'", "ColumnVisible desc," + this.dgvDataCol.Sort[0] + " " + this.dgvDataCol.Sort[1]);
            this.dgvDataCol.DataSource = list;
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside the quoted literal: a'b becomes
        /// a''b. Null is returned as null.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }


        #region 构建Dgv列的静态方法
        /// <summary>
        /// Clears the grid and recreates one read-only text column per stored row, with hidden rows
        /// added but not shown.
        /// </summary>
        public static void RefreshCoulums(DataGridViewEx dgv, string frmDgvName, int dgvWidth)
        {
            try
            {
                if (dgv != null && !string.IsNullOrEmpty(frmDgvName))
                {
                    dgv.Columns.Clear();
                    
                    JXC_S_DataGridViewService bll = new JXC_S_DataGridViewService();
                    List<JXC_S_DataGridView> list = bll.GetList("DgvName='" + EscapeSqlValue(frmDgvName) + "'", "ColumnVisible desc,ColumnSqo asc");

                    // Sums only visible widths, because only they take up space on screen.
                    int width = 0;
                    double mult = 1;
                    foreach (var item in list)
                    {
                        if (item.ColumnVisible == true)
                        {
                            width += item.ColumnWidth;
                        }
                    }

                    // Widths are only scaled up, never down: visible widths of 100 and 200 give
                    // 300, and a 450-wide grid gives mult 1.5, so the columns become 150 and 300.
                    // A grid 300 wide or narrower keeps mult at 1.
                    if (dgvWidth > width)
                    {
                        mult = dgvWidth * 1.0 / width;
                    }

                    foreach (var item in list)
                    {
                        DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
                        col.Name = item.ColumnName;
                        // An empty custom header falls back to the default header.
                        if (!string.IsNullOrEmpty(item.CustomColumnName))
                        {
                            col.HeaderText = item.CustomColumnName;
                        }
                        else
                        {
                            col.HeaderText = item.ColumnHeaderName;
                        }
                        col.DataPropertyName = item.ColumnName;
                        col.Visible = item.ColumnVisible;
                        // Locked columns are frozen and drawn with the lock background colour.
                        col.Frozen = item.IsLockCol;
                        col.Width = Convert.ToInt32(Math.Ceiling(item.ColumnWidth * mult));
                        col.ReadOnly = true;
                        // the screens' key handlers read the column's settings back from its Tag
                        col.Tag = item;
                        if (item.IsLockCol)
                        {
                            col.DefaultCellStyle.BackColor = StyleSet.LockColBgColor;
                        }
                        dgv.Columns.Add(col);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "创建列失败!", ex, true);
            }
        }

        /// <summary>
        /// Builds GridView columns the way RefreshCoulums builds grid columns, adding text editors,
        /// contains-style auto filters, left fixing for locked rows and summaries.
        /// </summary>
        public static void RefreshCoulumsDev(GridView dgv,string frmDgvName ,int dgvWidth)
        {

            try
            {
                if (dgv != null && !string.IsNullOrEmpty(frmDgvName))
                {
                    dgv.Columns.Clear();
                    JXC_S_DataGridViewService bll = new JXC_S_DataGridViewService();
                    List<JXC_S_DataGridView> list = bll.GetList("DgvName='" + EscapeSqlValue(frmDgvName) + "'", "ColumnVisible desc,ColumnSqo asc");

                    int width = 0;
                    double mult = 1;
                    foreach (var item in list)
                    {
                        if (item.ColumnVisible == true)
                        {
                            width += item.ColumnWidth;
                        }
                    }

                    if (dgvWidth > width)
                    {
                        mult = dgvWidth * 1.0 / width;
                    }

                    foreach (var item in list)
                    {
                        DevExpress.XtraGrid.Columns.GridColumn col = new DevExpress.XtraGrid.Columns.GridColumn();
                        RepositoryItemTextEdit edit = new RepositoryItemTextEdit();
                        col.ColumnEdit = edit;
                        if (!string.IsNullOrEmpty(item.CustomColumnName))
                        {
                            col.Caption = item.CustomColumnName;
                        }
                        else
                        {
                            col.Caption = item.ColumnHeaderName;
                        }
                        // Trimming keeps FieldName and the "col_" name matching the data field
                        // even when the stored name has trailing spaces.
                        col.FieldName = item.ColumnName.Trim();
                        col.Name = "col_" + item.ColumnName.Trim();
                        col.Visible = item.ColumnVisible;
                        col.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
                        col.Width = Convert.ToInt32(Math.Ceiling(item.ColumnWidth * mult));
                        if (item.IsLockCol == true)
                        {
                            col.Fixed = FixedStyle.Left;
                        }

                        // Fields named PERCENT or Percent are shown in numeric "p" format.
                        if (col.FieldName.Equals("PERCENT") || col.FieldName.Equals("Percent"))
                        {
                            col.DisplayFormat.FormatString = "p";
                            col.DisplayFormat.FormatType = FormatType.Numeric;
                        }
                        // The cases match the values GetStyleList offers. Any other value, null
                        // included, leaves the summary type as the new column has it.
                        switch (item.Formula)
                        {
                            case  "合计" :
                                  col.SummaryItem.SummaryType = SummaryItemType.Sum ;
                                break;
                            case "最大值":
                                  col.SummaryItem.SummaryType = SummaryItemType.Max ;
                                break; 
                            case "最小值":
                                  col.SummaryItem.SummaryType = SummaryItemType.Min ;
                                break; 
                            case "平均值":
                                  col.SummaryItem.SummaryType = SummaryItemType.Average ;
                                break; 
                            case "无":
                                  col.SummaryItem.SummaryType = SummaryItemType.None ;
                                break; 
                            case "":
                                 col.SummaryItem.SummaryType = SummaryItemType.None ;
                                break;
                        }

                        dgv.Columns.Add(col);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("LS.Common.UserDataCrl", "创建列失败!", ex, true);
            }

        }

        /// <summary>
        /// The screens with a summary footer call this name: the columns are built as RefreshCoulumsDev
        /// builds them, each with the summary its saved formula names.
        /// </summary>
        public static void RefreshCoulumsDevFormula(GridView dgv, string frmDgvName, int dgvWidth)
        {
            RefreshCoulumsDev(dgv, frmDgvName, dgvWidth);
        }
        #endregion


        /// <summary>
        /// Binds the formula combo column to the fixed options, showing Text and storing Value.
        /// </summary>
        private void BindStyle()
        {
            var listFormula = GetStyleList();
            clmFormula.DataSource = listFormula;
            clmFormula.DisplayMember = "Text";
            clmFormula.ValueMember = "Value";
        }

        /// <summary>
        /// Text and Value are the same, so the stored Formula is exactly the string
        /// RefreshCoulumsDev switches on.
        /// </summary>
        public List<ComboBoxItem> GetStyleList() 
        {
            return new List<ComboBoxItem>()
            {
                new ComboBoxItem(){ Text="无",Value ="无"} ,
                new ComboBoxItem(){ Text="合计",Value = "合计"} , 
                new ComboBoxItem(){ Text="最大值",Value = "最大值"} , 
                new ComboBoxItem(){ Text="最小值",Value = "最小值"} , 
                new ComboBoxItem(){ Text="平均值",Value = "平均值"} , 
            };
        }
    }
}
