/*
 * Lists goods records whose required fields are incomplete (or every record when "显示所有" is
 * ticked), lets the user edit them in the grid, and saves either one row through its "确 定" button
 * or the whole page in one batch. Load fills the combo columns' sources, unlocks the grid, and
 * calls the binding handler, which builds the filter, fetches the record count and the current
 * page, and binds the list. Paging, the checkbox and a successful batch save all reload through
 * that same handler. Key-press and validation handlers limit numeric input, and a value-change
 * handler resets the commission amount when the commission type changes. eGoodType must be set
 * before Load, because it picks both the drug-type list and the filter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;


namespace Evsatra.Common.UserDataCrl.QueryGood
{
    /// <summary>
    /// 修改商品信息
    /// </summary>
    public partial class frmGoodStd : frmEdit
    {
        /// <summary>
        /// Business services used for counting, paging, single-row updates and building batch
        /// update SQL.
        /// </summary>
        JXC_Good_BaseInfoService baseInfoBLL = new JXC_Good_BaseInfoService();
        ComboBoxItemService itemBLL = new ComboBoxItemService();

        /// <summary>
        /// Holds the editing control of the numeric cell being edited; IsPass reads its Text, so
        /// EditingControlShowing must set it before any key press reaches IsPass.
        /// </summary>
        public DataGridViewTextBoxEditingControl CellEdit = null;
        /// <summary>
        /// Set to false in Load; page_main_PageIndexChanged reloads the grid only while this is
        /// false.
        /// </summary>
        private bool firstEnter;

        /// <summary>
        /// 0 药品管理 1器械管理
        /// </summary>
        public int eGoodType = 0;

        public frmGoodStd()
        {
            // Builds the controls and wires the grid, pager, checkbox and button events; the data
            // itself is not loaded until frmGoodStd_Load.
            InitializeComponent();
        }

        private void frmGoodStd_Load(object sender, EventArgs e)
        {
            try
            {
                // Caps the form at the primary screen's working area, which also bounds the
                // maximized size set in the designer.
                this.MaximumSize = new System.Drawing.Size(Screen.PrimaryScreen.WorkingArea.Width,
                                                        Screen.PrimaryScreen.WorkingArea.Height);
                StyleSet.SetfrmEdit(this);
                StyleSet.SetDataGridView(dgvExGoodInfo);

                firstEnter = false;
                // The designer creates the grid read-only; clearing it here allows editing, and
                // columns 0 to 3 (product code, product name, factory and approval number, in
                // designer order) are then locked again and tinted.
                dgvExGoodInfo.ReadOnly = false;//允许修改

                dgvExGoodInfo.Columns[0].ReadOnly = true;
                dgvExGoodInfo.Columns[0].DefaultCellStyle.BackColor = StyleSet.LockColBgColor;

                dgvExGoodInfo.Columns[1].ReadOnly = true;
                dgvExGoodInfo.Columns[1].DefaultCellStyle.BackColor = StyleSet.LockColBgColor;

                dgvExGoodInfo.Columns[2].ReadOnly = true;
                dgvExGoodInfo.Columns[2].DefaultCellStyle.BackColor = StyleSet.LockColBgColor;

                dgvExGoodInfo.Columns[3].ReadOnly = true;
                dgvExGoodInfo.Columns[3].DefaultCellStyle.BackColor = StyleSet.LockColBgColor;


                // Builds a numeric format from the configured price decimals; for example a
                // setting of 2 gives "N2", so 12.5 shows as 12.50. IsPass reads this format, and
                // only "N0" blocks the decimal point, so UseMonth never accepts '.' while
                // SalePrice does unless the setting is 0.
                SalePrice.DefaultCellStyle.Format = "N" + Global.GetInstance().PrcDcPlaceDigit;
                UseMonth.DefaultCellStyle.Format = "N" + 0;


                #region 下拉框值绑定
                List<ComboBoxItem> cbItem3 = new List<ComboBoxItem>();
                // eGoodType 0 loads the drug type list and 1 loads the device type list; any other
                // value leaves the DrugType combo with an empty list.
                if (eGoodType == 0)
                    cbItem3 = itemBLL.GetDrugType(0);
                else if (eGoodType == 1)
                    cbItem3 = itemBLL.GetQXDrugType(0);

                DrugType.DataSource = cbItem3; DrugType.DisplayMember = "Text"; DrugType.ValueMember = "Value";


                List<ComboBoxItem> cbItemState = new List<ComboBoxItem>();
                // StmType is bound to boolean values; a null cell is displayed as "购销" by
                // dgvExGoodInfo_CellFormatting.
                cbItemState.Add(new ComboBoxItem() { Value = false, Text = "购销" });
                cbItemState.Add(new ComboBoxItem() { Value = true, Text = "代销" });
                StmType.DataSource = cbItemState; StmType.DisplayMember = "Text"; StmType.ValueMember = "Value";
                StorageCdtion.DataSource = itemBLL.GetStorageCondition(0); StorageCdtion.DisplayMember = "Text"; StorageCdtion.ValueMember = "Value";


                List<ComboBoxItem> cbItem5 = new List<ComboBoxItem>();
                // -1 is the "请选择" placeholder; the row save turns -1 into null, and the incomplete
                // filter treats both -1 and null as unfilled.
                cbItem5.Add(new ComboBoxItem() { Value = -1, Text = "请选择" });
                cbItem5.Add(new ComboBoxItem() { Value = 1, Text = "巡查养护" });
                cbItem5.Add(new ComboBoxItem() { Value = 2, Text = "重点养护" });
                cbItem5.Add(new ComboBoxItem() { Value = 0, Text = "无" });
                CuringWay.DataSource = cbItem5; CuringWay.DisplayMember = "Text"; CuringWay.ValueMember = "Value";

                MftDateAccuracy.DataSource = itemBLL.GetMdfAccuracy(0);
                MftDateAccuracy.ValueMember = "Value";
                MftDateAccuracy.DisplayMember = "Text";
                ValidPeriodAccuracy.DataSource = itemBLL.GetPeriodAccuracy(0);
                ValidPeriodAccuracy.ValueMember = "Value";
                ValidPeriodAccuracy.DisplayMember = "Text";
                List<ComboBoxItem> cbItem2 = new List<ComboBoxItem>();
                // The filter hides states 2 and 3 and treats state 0 as unfilled, so a new good
                // stays listed until its state is changed.
                cbItem2.Add(new ComboBoxItem() { Value = -1, Text = "请选择" });
                cbItem2.Add(new ComboBoxItem() { Value = 0, Text = "新商品" });
                cbItem2.Add(new ComboBoxItem() { Value = 1, Text = "使用中" });
                cbItem2.Add(new ComboBoxItem() { Value = 2, Text = "禁止使用" });
                cbItem2.Add(new ComboBoxItem() { Value = 3, Text = "不再使用" });
                State.DataSource = cbItem2; State.DisplayMember = "Text"; State.ValueMember = "Value";

                List<ComboBoxItem> cbItem6 = new List<ComboBoxItem>();
                // These values match the switch in dgvExGoodInfo_CellValueChanged, and value 1
                // makes dgvExGoodInfo_CellValidating treat CommQty as a percentage capped at 100.
                cbItem6.Add(new ComboBoxItem() { Value = 0, Text = "请选择" });
                cbItem6.Add(new ComboBoxItem() { Value = 1, Text = "按比例提成" });
                cbItem6.Add(new ComboBoxItem() { Value = 2, Text = "按固定金额提成" });
                CommMethod.DataSource = cbItem6; CommMethod.DisplayMember = "Text"; CommMethod.ValueMember = "Value";//CommMethod

                ComboBoxItemService cbService = new ComboBoxItemService();
                // Warehouse and shelf combos list every entry regardless of the goods shown.
                List<ComboBoxItem> stkItem = cbService.GetStkList(0, null);//取所有仓库列表
                StkNo.DataSource = stkItem; StkNo.DisplayMember = "Text"; StkNo.ValueMember = "Value";//仓库号
                List<ComboBoxItem> shelf = cbService.GetShelfList(0, null);//取所有货架列表
                ShelfNo.DataSource = shelf; ShelfNo.DisplayMember = "Text"; ShelfNo.ValueMember = "Value";//货架号
                #endregion
                //排序
                dgvExGoodInfo.Sort[0] = "GoodCode";
                // The two Sort slots are joined with a space when paging, giving "GoodCode asc".
                dgvExGoodInfo.Sort[1] = "asc";
                // The initial load goes through the same handler used for paging and filtering,
                // called directly with null arguments.
                dgvExGoodInfo_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                // Any failure during setup is logged rather than thrown, leaving the form open and
                // possibly only partly bound.
                ErrorHandler.LogError("Evsatra.Frm.SysManage.DrgBatchInitial", "自动匹配初始化失败", ex, true);
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Enter is turned into Tab so it moves focus instead of ending the edit in place;
            // returning true stops the grid from also handling Enter.
            if (keyData == Keys.Enter)
            {
                SendKeys.Send("{Tab}");
                return true;
            }
            else// 使不处理的消息继续传递给基类
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
        }

        private void dgvExGoodInfo_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                // When the box is unticked, the filter keeps goods of the current eGoodType that
                // are not in state 2 or 3 and have at least one required field unfilled. For
                // example, a row with State 1 and SalePrice 0 matches, while a State 2 row never
                // appears. When the box is ticked, an empty string is passed to both queries.
                StringBuilder sb = new StringBuilder();
                if (!cbDisplayALL.Checked)
                {
                    sb.Append(" GoodType=" + eGoodType + " and State!=2 and State!=3  ");
                    sb.Append(" and (DrugType=-1 or DrugType is  null ");
                    sb.Append(" or GoodBarCode='' or GoodBarCode is  null ");
                    sb.Append(" or Style='' or Style is  null ");
                    sb.Append(" or UseMonth=0 or UseMonth is  null ");
                    sb.Append(" or SalePrice=0 or SalePrice is  null ");
                    sb.Append(" or StmType=-1 or StmType is  null ");
                    sb.Append(" or StorageCdtion=-1 or StorageCdtion is  null ");
                    sb.Append(" or CuringWay=-1 or CuringWay is  null ");
                    sb.Append(" or State=0 or State is  null) ");
                }
                // The count is set before the page is fetched so that SetBtnState enables the
                // previous and next buttons from the new total.
                page.RecordCount = baseInfoBLL.GetCount(sb.ToString());
                var list = baseInfoBLL.GetList(sb.ToString(), "", page.PageIndex, page.PageSize, dgvExGoodInfo.Sort[0] + " " + dgvExGoodInfo.Sort[1]);
                dgvExGoodInfo.DataSource = list;
                page.SetBtnState();
                // Batch save is available only when the current page has rows.
                if (dgvExGoodInfo.Rows.Count <= 0)
                {
                    btnBSureAll.Enabled = false;
                }
                else
                {
                    btnBSureAll.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.SysManage.DrgBatchInitial", "商品列表绑定出错!", ex, true);
            }
        }

        private void dgvExGoodInfo_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Negative row indexes come from header clicks and are ignored; the button column
                // is found by its header text "确 定" (with the space), so changing that text stops
                // row saves.
                if (e.RowIndex >= 0)
                {
                    if (this.dgvExGoodInfo.Columns[e.ColumnIndex].HeaderText == "确 定")
                    {
                        // The record is read from CurrentRow, not from e.RowIndex.
                        JXC_Good_BaseInfo model = this.dgvExGoodInfo.GetModelByRow<JXC_Good_BaseInfo>(this.dgvExGoodInfo.CurrentRow);
                        // The -1 placeholders for storage condition and curing method are stored
                        // as null.
                        if (model.StorageCdtion == -1)
                            model.StorageCdtion = null;
                        if (model.CuringWay == -1)
                            model.CuringWay = null;
                        // Drug type is mandatory only for goods of type 0 or 1; for those, an
                        // unchosen drug type stops the save before any update.
                        if (model.GoodType == 0 || model.GoodType == 1) {
                            if (model.DrugType == -1) {
                                CommonUtil.ShowWarning("请选择药品类型！");
                                return;
                            }
                        }

                        if (baseInfoBLL.Update(model))
                        {
                            CommonUtil.ShowInformation("修改成功");
                            if (!cbDisplayALL.Checked)
                            {
                                // In incomplete-only mode, a row that now passes all of these
                                // checks is removed from the page through
                                // DeleteRefresDataGridView, which also receives the pager.
                                if (model.DrugType != -1
                                        && !string.IsNullOrEmpty(model.GoodBarCode)
                                        && !string.IsNullOrEmpty(model.Style)
                                        && model.UseMonth != 0
                                        && model.SalePrice != 0
                                        && model.StorageCdtion != null
                                        && model.StorageCdtion != -1
                                        && model.CuringWay != null
                                        && model.CuringWay != -1
                                        && model.State != 0
                                    )
                                {
                                    this.dgvExGoodInfo.DeleteRefresDataGridView(page, this.dgvExGoodInfo.CurrentRow.Index);
                                }
                            }
                        }
                        else
                        {
                            CommonUtil.ShowInformation("修改商品信息失败");
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.SysManage.DrgBatchInitial", "操作失败", ex, true);
            }
        }

        /// <summary>
        /// 关闭窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes only after the user confirms in the dialog.
            if (CommonUtil.ShowQuestion("即将要离开本页面，是否继续？"))
                this.Close();
        }

        private void page_main_PageIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Reloads the page that the pager now points to, using the current filter and
                // sort.
                if (!firstEnter)
                {
                    dgvExGoodInfo_BindingDataSourceChanged(null, null);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.SysManage.DrgBatchInitial", "分页改变页出错!", ex, true);
            }
        }

        private void dgvExGoodInfo_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // Hooks key filtering onto the editor by column property name, so the checks still
                // find the right columns if users reorder them.
                int index = this.dgvExGoodInfo.CurrentCell.ColumnIndex;

                if (index >= 0)
                {
                    // A placeholder control is assigned first; for the numeric columns below, it
                    // is replaced by the grid's real editing control.
                    CellEdit = new DataGridViewTextBoxEditingControl();
                    if (this.dgvExGoodInfo.Columns[this.dgvExGoodInfo.CurrentCell.ColumnIndex].DataPropertyName == "SalePrice" || this.dgvExGoodInfo.Columns[this.dgvExGoodInfo.CurrentCell.ColumnIndex].DataPropertyName == "UseMonth" | this.dgvExGoodInfo.Columns[this.dgvExGoodInfo.CurrentCell.ColumnIndex].DataPropertyName == "CommQty")
                    {
                        CellEdit = (DataGridViewTextBoxEditingControl)e.Control;
                        CellEdit.SelectAll();
                        // Selecting all lets the first keystroke replace the old value. SalePrice,
                        // UseMonth and CommQty share CellEdit_KeyPress, which allows digits and
                        // '.'.
                        CellEdit.KeyPress += new KeyPressEventHandler(CellEdit_KeyPress);
                    }
                    if (dgvExGoodInfo.Columns[this.dgvExGoodInfo.CurrentCell.ColumnIndex].DataPropertyName == "MaxStcQty" || dgvExGoodInfo.Columns[this.dgvExGoodInfo.CurrentCell.ColumnIndex].DataPropertyName == "MinStcQty")
                    {
                        CellEdit = (DataGridViewTextBoxEditingControl)e.Control;
                        CellEdit.SelectAll();
                        // The maximum and minimum stock columns route to CellEdit_KeyPress2, which
                        // allows digits only.
                        CellEdit.KeyPress += new KeyPressEventHandler(CellEdit_KeyPress2);
                    }

                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.SysManage.DrgBatchInitial", "数值录入验证出错!", ex, true);
            }
        }

        private void CellEdit_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (this.dgvExGoodInfo.Columns[this.dgvExGoodInfo.CurrentCell.ColumnIndex].DataPropertyName == "SalePrice" || this.dgvExGoodInfo.Columns[this.dgvExGoodInfo.CurrentCell.ColumnIndex].DataPropertyName == "UseMonth" | this.dgvExGoodInfo.Columns[this.dgvExGoodInfo.CurrentCell.ColumnIndex].DataPropertyName == "CommQty")
                {
                    // Enter ('\r') and Backspace (8) always pass. A digit or '.' (code 46) goes
                    // through IsPass, and any other key is swallowed; for example, typing 'a' sets
                    // Handled so the character is dropped.
                    if (e.KeyChar != '\r' && e.KeyChar != 8)
                    {
                        if (Char.IsNumber(e.KeyChar) || e.KeyChar == 46)
                        {
                            e.Handled = (IsPass(e.KeyChar) ? false : true);
                        }
                        else
                        {
                            e.Handled = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.SysManage.DrgBatchInitial", "数值验证出错!", ex, true);
            }
        }

        private void CellEdit_KeyPress2(object sender, KeyPressEventArgs e)
        {
            try
            {
                // This handler filters keys only when the MaxStcQty column is current.
                if (dgvExGoodInfo.Columns[this.dgvExGoodInfo.CurrentCell.ColumnIndex].DataPropertyName == "MaxStcQty")
                {
                    if (e.KeyChar != '\r' && e.KeyChar != 8)
                    {
                        // Only digits reach IsPass, so '.' and '-' are always rejected here.
                        if (Char.IsNumber(e.KeyChar))
                        {
                            e.Handled = (IsPass(e.KeyChar) ? false : true);
                        }
                        else
                        {
                            e.Handled = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.BaseInfoForm", "数值验证出错!", ex, true);
            }
        }

        #region 检查输入信息是否符合要求
        /// <summary>
        /// Returns false to reject the character. Under "N0", '.' and '-' are refused. Otherwise, a
        /// second '.' is refused by looking at the whole current text; for example, with "12.5" in
        /// the cell, IndexOf gives 2, so a further '.' returns false.
        /// </summary>
        public bool IsPass(char c)
        {
            string strold = CellEdit.Text;
            string str = dgvExGoodInfo.Columns[dgvExGoodInfo.CurrentCell.ColumnIndex].DefaultCellStyle.Format;
            if (str == "N0")
            {
                if (c.Equals('.') || c.Equals('-'))
                {
                    return false;
                }
            }
            int iCharPos = strold.IndexOf(".");
            int i = CellEdit.SelectionStart;
            if (c.Equals('.'))
            {
                if (iCharPos > -1)
                {
                    if (c.Equals('.'))
                    {
                        return false;
                    }
                }
            }
            return true;
        }
        #endregion

        private void dgvExGoodInfo_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                // Checks run only for a cell that was actually put into edit mode, so moving
                // through cells without editing skips them.
                if (dgvExGoodInfo.CurrentCell.IsInEditMode)
                {
                    string colName = dgvExGoodInfo.Columns[e.ColumnIndex].DataPropertyName;

                    if (colName == "SalePrice")
                    {
                        object value = dgvExGoodInfo.CurrentCell.EditedFormattedValue;
                        if (value == null || string.IsNullOrEmpty(value.ToString()))
                            e.Cancel = true;
                        double a = Convert.ToDouble(value);
                        // For example, 10000000 is refused with a warning and the cell stays in
                        // edit mode.
                        if (a > 9999999.00)
                        {
                            CommonUtil.ShowWarning("零售价格不能超过9999999");
                            e.Cancel = true;
                        }
                    }
                    else if (colName == "UseMonth")
                    {
                        object value = dgvExGoodInfo.CurrentCell.EditedFormattedValue;
                        if (value == null || string.IsNullOrEmpty(value.ToString()))
                            e.Cancel = true;
                        double a = Convert.ToDouble(value);
                        // The shelf-life value may be at most 3000; larger entries are refused.
                        if (a > 3000)
                        {
                            CommonUtil.ShowWarning("有效期限不能超过3000");
                            e.Cancel = true;
                        }
                    }
                    else if (colName == "MftDateAccuracy" || colName == "ValidPeriodAccuracy")
                    {
                        // The accuracy combos are validated by their displayed text, so choosing
                        // the "请选择" entry is refused.
                        object value = dgvExGoodInfo.CurrentCell.EditedFormattedValue;
                        if (value == null || string.IsNullOrEmpty(value.ToString()))
                            e.Cancel = true;
                        else if (value.ToString() == "请选择")
                        {
                            CommonUtil.ShowWarning("请选择值");
                            e.Cancel = true;
                        }
                    }

                    #region 提成比例验证
                    // The cell one column to the left is read as the commission type (CommMethod
                    // in designer order); only type 1, the percentage, triggers the check.
                    if (colName == "CommQty" && Convert.ToInt32(dgvExGoodInfo.Rows[e.RowIndex].Cells[e.ColumnIndex - 1].Value) == 1)
                    {
                        object value = dgvExGoodInfo.CurrentCell.EditedFormattedValue;
                        if (value == null || string.IsNullOrEmpty(value.ToString()))
                            e.Cancel = true;
                        double a = Convert.ToDouble(value);//值小于等于100的数
                        if (a > 100)
                        {
                            // An over-100 percentage is cleared as well as refused, so the user
                            // re-enters it from an empty cell.
                            dgvExGoodInfo.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = null;
                            CommonUtil.ShowWarning("提成比例不能超过100%");
                            e.Cancel = true;
                        }
                    }
                    #endregion
                }
            }
            catch (Exception)
            {
                // Any conversion or parse failure in the checks above ends here, blocking the edit
                // until a valid number is entered.
                CommonUtil.ShowWarning("请录入数值");
                e.Cancel = true;
            }
        }

        /// <summary>
        /// 转换类型为中文
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvExGoodInfo_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Only the displayed text changes: a null StmType shows as "购销", and null DrugType,
            // StorageCdtion, CuringWay or State shows as "请选择". The bound value stays null.
            if (dgvExGoodInfo.Columns[e.ColumnIndex].DataPropertyName == "StmType")
            {
                if (e.Value == null || string.IsNullOrEmpty(e.Value.ToString()))
                {
                    e.Value = "购销";
                }
            }
            else if (dgvExGoodInfo.Columns[e.ColumnIndex].DataPropertyName == "DrugType" || dgvExGoodInfo.Columns[e.ColumnIndex].DataPropertyName == "StorageCdtion" || dgvExGoodInfo.Columns[e.ColumnIndex].DataPropertyName == "CuringWay" || dgvExGoodInfo.Columns[e.ColumnIndex].DataPropertyName == "State")
            {
                if (e.Value == null || string.IsNullOrEmpty(e.Value.ToString()))
                {
                    e.Value = "请选择";
                }
            }
        }

        /// <summary>
        /// Handling this event stops the grid from raising its default data-error dialog, for
        /// example when a stored value is missing from a combo's list.
        /// </summary>
        private void dgvExGoodInfo_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        /// <summary>
        /// 显示所有未维护完成的字段
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbDisplayALL_CheckedChanged(object sender, EventArgs e)
        {
            // Returns to page 1 before reloading, since the record count and page count change
            // with the filter.
            page.PageIndex = 1;
            dgvExGoodInfo_BindingDataSourceChanged(null, null);
        }

        private void btnBSureAll_Click(object sender, EventArgs e)
        {
            try
            {
                // Row count is checked again at click time; an empty page disables the button and
                // reports that there is nothing to save.
                if (dgvExGoodInfo.Rows.Count <= 0)
                {
                    btnBSureAll.Enabled = false;
                    CommonUtil.ShowInformation("没有可修改的商品记录！");
                    return;
                }
                List<string> updateSqlList = new List<string>();
                // Every row on the current page is checked in order, and the first invalid row
                // stops the whole batch before anything is written. Messages give a 1-based row
                // number; for example, index 2 reports "第3行".
                for (int i = 0; i < dgvExGoodInfo.Rows.Count; i++)
                {
                    JXC_Good_BaseInfo model = this.dgvExGoodInfo.GetModelByRowIndex<JXC_Good_BaseInfo>(i);
                    if (model.GoodType == 0 || model.GoodType == 1) {
                        if (model.DrugType == -1) {
                            CommonUtil.ShowWarning(string.Format("当前页第{0}行，请选择药品类型！", i + 1));
                            return;
                        }
                    }
                    if (string.IsNullOrEmpty(model.Style))
                    {
                        CommonUtil.ShowWarning(string.Format("当前页第{0}行，包装规格不能为空！", i + 1));
                        return;
                    }
                    // Each row in a batch save gets MaintanceFlag 1 before its update SQL is
                    // generated.
                    model.MaintanceFlag = 1;
                    updateSqlList.Add(baseInfoBLL.GetUpdateSql(model));
                }
                if (updateSqlList.Count > 0)
                {
                    // All update statements are handed to ExecuteNonQueryTran in one call; on
                    // success, the page reloads, so in incomplete-only mode rows that are now
                    // complete drop out.
                    if (DBHelper.ExecuteNonQueryTran(updateSqlList))
                    {
                        CommonUtil.ShowInformation("当前页数据成功修改完成！");
                        dgvExGoodInfo_BindingDataSourceChanged(null, null);
                    }
                    else
                    {
                        if (updateSqlList.Count > 0)
                            CommonUtil.ShowError("批量修改当前页所有记录失败！");
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the batch are logged with the last argument false, unlike the
                // other handlers in this form.
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl.QueryGood", "批量修改当前页所有记录过程中出现异常", ex, false);
            }
        }

        /// <summary>
        /// 设置是否允许设定方式（提成）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvExGoodInfo_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Header changes (row -1) are ignored.
                if (e.RowIndex > -1)
                {
                    if (dgvExGoodInfo.Columns[e.ColumnIndex].DataPropertyName == "CommMethod")
                    {
                        DataGridViewCell curr_cell = dgvExGoodInfo.Rows[e.RowIndex].Cells[e.ColumnIndex];
                        // The unboxing cast expects the combo to hold a boxed int; any other value
                        // throws, and the error is logged below.
                        int cmeth = (int)curr_cell.Value;

                        DataGridViewRow curr_row = dgvExGoodInfo.Rows[e.RowIndex];

                        // The commission amount sits in the next column (CommQty in designer
                        // order). Each listed type clears it, so an old fixed amount is not read
                        // as a percentage; type 0 also locks it, while types 1 and 2 unlock it for
                        // entry. Any other value leaves the cell unchanged.
                        switch (cmeth)
                        {
                            case 0: //不允许（清空提成金额）
                                curr_row.Cells[e.ColumnIndex + 1].Value = null;
                                curr_row.Cells[e.ColumnIndex + 1].ReadOnly = true;
                                break;
                            case 1: //按比例提成
                                curr_row.Cells[e.ColumnIndex + 1].Value = null;
                                curr_row.Cells[e.ColumnIndex + 1].ReadOnly = false;
                                break;
                            case 2: //按固定金额提成
                                curr_row.Cells[e.ColumnIndex + 1].Value = null;
                                curr_row.Cells[e.ColumnIndex + 1].ReadOnly = false;
                                break;
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "提成金额（提成比例%）列设置错误！", ex, false);
            }
        }
    }
}
