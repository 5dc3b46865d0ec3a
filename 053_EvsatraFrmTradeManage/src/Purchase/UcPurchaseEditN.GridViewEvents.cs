/*
 * Handles the grid, button and panel events of the purchase-order edit control. Most handlers read
 * or replace the List<JXC_Trd_PurchaseList> bound to gridControlData, so the grid rows are the
 * shared state. The handlers format date cells as the user types, number rows from SortNo, apply a
 * whole-order discount, pick a supplier, show goods-type text and history prices, and highlight
 * changed goods fields. They also save and reload drafts and record supervision codes into
 * arrSafeCodes-backed rows. The dragged toolbar panel relies on _downPoint being set on mouse-down
 * before mouse-move, and IsPanelMove tracks whether gbHistoryPrice is currently widened.
 */
using System;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Base.Utility;
using System.Drawing;
using Evsatra.Base.UserCrl.BaseCrl;
using System.ComponentModel;
using System.Text;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Evsatra.Frm.TradeManage.Purchase
{
    /// <summary>
    /// 采购单新
    /// </summary>
    public partial class UcPurchaseEditN : UserControl
    {
        #region 事件
        /// <summary>
        /// 实时判断效期格式
        /// </summary>
        private void gridViewData_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            // Only the MftDate and UsefulDate columns are handled. Each keystroke is checked by
            // the current text length, and the handler auto-inserts dashes toward a yyyy-MM-dd
            // shape. When a partial value cannot be completed into a parseable date, the handler
            // sends a backspace to remove the last typed character.
            if (new string[] { "MftDate", "UsefulDate" }.Contains(e.Column.FieldName))
            {
                // Any exception raised inside is swallowed by the empty catch below, so a bad
                // keystroke never interrupts editing. This includes a null value reaching a branch
                // that calls ToString without the null check.
                try
                {
                    // Four characters form a year. For example, "2023" parses as 2023-01-01, so
                    // the cell becomes "2023-" with the caret at the end. A non-numeric year such
                    // as "20a3" fails the parse and gets backspaced.
                    if (e.Value?.ToString().Length == 4)
                    {
                        // The literal "0000" clears the cell instead of being treated as a year.
                        // This happens only while a text editor is active.
                        if (e.Value.ToString() == "0000")
                        {
                            GridView focusView = sender as GridView;
                            TextEdit editor = focusView.ActiveEditor as TextEdit;
                            if (editor == null) return;
                            this.gridViewData.SetRowCellValue(e.RowHandle, e.Column, "");
                        }
                        else
                        {
                            string year = e.Value.ToString();
                            try
                            {
                                // The parsed date is discarded. The parse serves only as a
                                // validity test that throws for a bad year.
                                DateTime date = DateTime.Parse(year + "-01-01");
                                this.gridViewData.SetRowCellValue(e.RowHandle, e.Column, e.Value?.ToString() + "-");
                                GridView focusView = sender as GridView;
                                TextEdit editor = focusView.ActiveEditor as TextEdit;
                                if (editor == null) return;
                                // Moving the caret to the end lets typing continue after the dash
                                // that was just appended.
                                editor.SelectionStart = editor.Text.Length;
                                editor.SelectionLength = editor.Text.Length;
                                editor.ScrollToCaret();

                            }
                            catch
                            {
                                GridView focusView = sender as GridView;
                                TextEdit editor = focusView.ActiveEditor as TextEdit;
                                if (editor == null) return;
                                // SendKeys sends the backspace to the focused editor, removing the
                                // last character typed.
                                SendKeys.Send("{BS}");
                                editor.SelectionStart = editor.Text.Length - 1;
                                editor.SelectionLength = editor.Text.Length;
                                editor.ScrollToCaret();
                            }
                        }
                    }
                    else if (e.Value.ToString().Length == 5)
                    {
                        // A five-character value with no dash, such as "20231", gets a dash
                        // inserted at index 4 and becomes "2023-1". A value that already contains
                        // a dash, such as "2023-", is left alone.
                        string TextChangedValue = e.Value.ToString();
                        string[] strValue = TextChangedValue.Split('-');
                        if (strValue.Length == 1)
                        {
                            StringBuilder sb = new StringBuilder(TextChangedValue);
                            sb.Insert(4, "-");
                            TextChangedValue = sb.ToString();
                            GridView focusView = sender as GridView;
                            TextEdit editor = focusView.ActiveEditor as TextEdit;
                            if (editor == null) return;
                            this.gridViewData.SetRowCellValue(e.RowHandle, e.Column, TextChangedValue);
                            editor.SelectionStart = editor.Text.Length;
                            editor.SelectionLength = editor.Text.Length;
                            editor.ScrollToCaret();
                        }
                    }
                    else if (e.Value.ToString().Length == 6)
                    {
                        string year = e.Value.ToString();
                        try
                        {
                            // Appending "1-01" tests the first month digit. "2023-1" becomes
                            // "2023-11-01", which parses, while "2023-2" becomes "2023-21-01",
                            // which fails and is backspaced. So only 0 or 1 is accepted as the
                            // tens digit of the month.
                            DateTime date = DateTime.Parse(year + "1-01");
                            // This writes the typed value back into the row unchanged.
                            this.gridViewData.SetRowCellValue(e.RowHandle, e.Column, e.Value);
                            GridView focusView = sender as GridView;
                            TextEdit editor = focusView.ActiveEditor as TextEdit;
                            if (editor == null) return;
                            editor.SelectionStart = editor.Text.Length;
                            editor.SelectionLength = editor.Text.Length;
                            editor.ScrollToCaret();
                        }
                        catch
                        {
                            GridView focusView = sender as GridView;
                            TextEdit editor = focusView.ActiveEditor as TextEdit;
                            if (editor == null) return;
                            SendKeys.Send("{BS}");
                            editor.SelectionStart = editor.Text.Length;
                            editor.SelectionLength = editor.Text.Length;
                            editor.ScrollToCaret();
                        }
                    }
                    else if (e.Value.ToString().Length == 7)
                    {
                        string year = e.Value.ToString();
                        try
                        {
                            // The full month is checked by appending a day. "2023-12" becomes
                            // "2023-12-01", which is valid, and "2023-13" fails and is backspaced.
                            // On success the cell is left as typed.
                            DateTime date = DateTime.Parse(year + "-01");
                            GridView focusView = sender as GridView;
                            TextEdit editor = focusView.ActiveEditor as TextEdit;
                            if (editor == null) return;
                            editor.SelectionStart = editor.Text.Length;
                            editor.SelectionLength = editor.Text.Length;
                            editor.ScrollToCaret();
                        }
                        catch
                        {
                            GridView focusView = sender as GridView;
                            TextEdit editor = focusView.ActiveEditor as TextEdit;
                            if (editor == null) return;
                            SendKeys.Send("{BS}");
                            editor.SelectionStart = editor.Text.Length;
                            editor.SelectionLength = editor.Text.Length;
                            editor.ScrollToCaret();
                        }
                    }
                    else if (e.Value.ToString().Length == 8)
                    {
                        // Eight characters with only one dash, such as "2023-123", get a second
                        // dash inserted at index 7 and become "2023-12-3".
                        string TextChangedValue = e.Value.ToString();
                        string[] strValue = TextChangedValue.Split('-');
                        if (strValue.Length == 2)
                        {
                            StringBuilder sb = new StringBuilder(TextChangedValue);
                            sb.Insert(7, "-");
                            TextChangedValue = sb.ToString();
                            GridView focusView = sender as GridView;
                            TextEdit editor = focusView.ActiveEditor as TextEdit;
                            if (editor == null) return;
                            this.gridViewData.SetRowCellValue(e.RowHandle, e.Column, TextChangedValue);
                            editor.SelectionStart = editor.Text.Length;
                            editor.SelectionLength = editor.Text.Length;
                            editor.ScrollToCaret();
                        }
                    }
                    else if (e.Value.ToString().Length == 9)
                    {
                        string adate = e.Value.ToString();
                        // The first day digit is completed with a second digit so the parse can
                        // test it. A "0" gets "1" appended, so "2023-02-0" becomes "2023-02-01",
                        // and any other digit gets "0" appended. For example, "2023-02-3" becomes
                        // "2023-02-30", which fails, so the 3 is backspaced. "2023-12-3" becomes
                        // "2023-12-30", which passes.
                        string addValue = adate.ToString()[8].ToString() == "0" ? "1" : "0";
                        try
                        {
                            DateTime date = DateTime.Parse(adate + addValue);
                            this.gridViewData.SetRowCellValue(e.RowHandle, e.Column, e.Value);
                            GridView focusView = sender as GridView;
                            TextEdit editor = focusView.ActiveEditor as TextEdit;
                            if (editor == null) return;
                            editor.SelectionStart = editor.Text.Length;
                            editor.SelectionLength = editor.Text.Length;
                            editor.ScrollToCaret();
                        }
                        catch
                        {
                            GridView focusView = sender as GridView;
                            TextEdit editor = focusView.ActiveEditor as TextEdit;
                            if (editor == null) return;
                            SendKeys.Send("{BS}");
                            editor.SelectionStart = editor.Text.Length;
                            editor.SelectionLength = editor.Text.Length;
                            editor.ScrollToCaret();
                        }
                    }
                    else if (e.Value.ToString().Length == 10)
                    {
                        string year = e.Value.ToString();
                        try
                        {
                            // A full ten-character value must parse as a real date, otherwise its
                            // last character is removed. "2023-02-29" fails, and "2024-02-29"
                            // passes.
                            DateTime date = DateTime.Parse(year);
                        }
                        catch
                        {
                            GridView focusView = sender as GridView;
                            TextEdit editor = focusView.ActiveEditor as TextEdit;
                            if (editor == null) return;
                            SendKeys.Send("{BS}");
                            editor.SelectionStart = editor.Text.Length;
                            editor.SelectionLength = editor.Text.Length;
                            editor.ScrollToCaret();
                        }
                    }
                    else if (e.Value?.ToString().Length > 10)
                    {
                        // Anything longer than ten characters has the extra character removed by
                        // backspace.
                        GridView focusView = sender as GridView;
                        TextEdit editor = focusView.ActiveEditor as TextEdit;
                        if (editor == null) return;
                        SendKeys.Send("{BS}");
                        editor.SelectionStart = editor.Text.Length;
                        editor.SelectionLength = editor.Text.Length;
                        editor.ScrollToCaret();
                    }
                }
                catch { }
            }
        }
        /// <summary>
        /// 重置序号
        /// </summary>
        private void gridViewData_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Only row indicator cells with a non-negative handle, meaning data rows, get a
            // number.
            if (e.Info.IsRowIndicator)
            {
                if (e.RowHandle >= 0)
                {
                    //添加序号
                    List<JXC_Trd_PurchaseList> purTransList = gridControlData.DataSource as List<JXC_Trd_PurchaseList>;
                    // The indicator text comes from each item's SortNo rather than from its
                    // position. Rows beyond the list count, or a data source that is not the
                    // expected list, keep their default text.
                    if (e.RowHandle < purTransList?.Count)
                    {
                        // A null item yields null display text through the null-conditional
                        // operator.
                        e.Info.DisplayText = purTransList[e.RowHandle]?.SortNo.ToString();
                        //序号列宽度自适应
                        gridViewData.IndicatorWidth = (int)((20 + (purTransList?.Count.ToString() ?? "1").Length * 15) * AppBaseForm.BaseFormParam.Scale);
                    }
                }
            }
        }
        /// <summary>
        /// 购进折扣快捷键
        /// </summary>
        private void nudAllSaleRate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Pressing Enter applies the discount only after the user confirms with OK. Cancel
                // leaves the prices unchanged.
                if (MessageBox.Show("您确定要进行整单折扣吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.OK) return;
                List<JXC_Trd_PurchaseList> purList = gridControlData.DataSource as List<JXC_Trd_PurchaseList>;
                if (purList != null && purList.Count > 0)
                {
                    decimal allBusiAmt = 0;
                    foreach (var item in purList)
                    {
                        if(item == null)
                        {
                            continue;
                        }

                        // The rate is a percentage applied to both prices. At a rate of 90, a
                        // Price of 10.00 becomes 9.00 and a BusiPrice of 12.00 becomes 10.80. Null
                        // rows are skipped.
                        item.Price *= (nudAllSaleRate.Value / 100);
                        item.BusiPrice *= (nudAllSaleRate.Value / 100);

                        allBusiAmt += item.BusiPrice;
                    }
                    
                }
                // Disabling the input stops a second Enter from compounding the rate. Applying 90
                // twice would otherwise reduce 10.00 to 8.10.
                nudAllSaleRate.Enabled = false; //优化 不能重复计算折扣率
                // Clearing the DataSource and then reassigning the same list forces the grid to
                // rebind and show the changed prices.
                gridControlData.DataSource = null;
                gridControlData.DataSource = purList;
            }
        }
        /// <summary>
        /// 供应商文本框回车事件
        /// </summary>
        private void txtSupplier_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the supplier box starts supplier selection.
            if (e.KeyChar == '\r')
            {
                // lab_Count is hidden before the lookup.
                lab_Count.Visible = false;
                try
                {
                    List<JXC_Trd_PurchaseList> purList = gridControlData.DataSource as List<JXC_Trd_PurchaseList>;
                    // A supplier cannot be changed once the first grid row holds an item. The
                    // check looks only at whether index 0 is non-null.
                    if (purList != null && purList.Count > 0 && purList[0] != null)
                    {
                        CommonUtil.ShowWarning("采购单已添加商品，不能更改供应商");
                        return;
                    }
                    // The typed text is passed to the supplier query dialog as its starting
                    // filter.
                    frmQuerySeller f = new frmQuerySeller(txtSupplier.Text, true, false);
                    DialogResult result = f.ShowDialog();

                    if (result == DialogResult.OK)
                    {
                        // The supplier ID is kept in Tag and the name in Text. The box is then
                        // locked, so the supplier is fixed until something such as a draft save
                        // unlocks it again.
                        txtSupplier.Tag = f.Model.ID;
                        txtSupplier.Text = f.Model.SupplierName;
                        txtSupplier.ReadOnly = true;
                        cb_Visible.Checked = f.Model.IsHide;
                        // Focus moves to the purchase date if it is editable. Otherwise it moves
                        // to the save button when quick save is on, or else to the buyer combo.
                        if(datePurTime.Enabled)
                        {
                            CommonUtil.SetControlFocus(datePurTime);
                        }
                        else if(Global.GetInstance().IsQuickSave)
                        {
                            CommonUtil.SetControlFocus(btnSavePurMain);
                        }
                        else
                        {
                            CommonUtil.SetControlFocus(cbPurManName);
                        }
                        // The purchase header save is triggered directly with null arguments right
                        // after the supplier is chosen.
                        btnSavePurMain_Click(null, null);
                    }
                }
                catch (Exception ex)
                {
                    // Any failure during selection is logged through ErrorHandler rather than
                    // propagated.
                    ErrorHandler.LogError("JXC.Frm.TradeManage", "供应商选择出错!", ex, true);
                }
            }
        }
        /// <summary>
        /// 商品类型显示文本
        /// </summary>
        private void gridViewData_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Codes 0 to 5 and 9 get text. Because the switch uses constant patterns on an object,
            // a case matches only a boxed int, and anything else, including null, shows empty
            // text.
            if (e.Column.FieldName == "GoodType")
            {
                switch (e.Value)
                {
                    case 0: e.DisplayText = "药品"; break;
                    case 1: e.DisplayText = "器械"; break;
                    case 2: e.DisplayText = "化妆品"; break;
                    case 3: e.DisplayText = "保健品"; break;
                    case 4: e.DisplayText = "食品"; break;
                    case 5: e.DisplayText = "中药饮片"; break;
                    case 9: e.DisplayText = "其他"; break;
                    default: e.DisplayText = ""; break;
                }
            }
        }
        /// <summary>
        /// 显示库存选中行最低价格和最新批发单价
        /// </summary>
        private void gridControlData_Click(object sender, EventArgs e)
        {
            try
            {
                // When no entity row is focused, GoodCode is null. The history price display is
                // still called with it, and the edit button is disabled.
                JXC_Trd_PurchaseList m = gridViewData.GetFocusedRow() as JXC_Trd_PurchaseList;
                string GoodCode = m?.GoodCode;
                DisPlayHistoryPrice(GoodCode, 0, 0);

                if (string.IsNullOrEmpty(GoodCode))
                {
                    btnEdit.Enabled = false;
                }
                else
                {
                    btnEdit.Enabled = true;
                }
            }
            catch { }
        }
        /// <summary>
        /// 上下方向键加载批发单价和最低价
        /// </summary>
        private void gridControlData_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Only Up and Down keys refresh the history prices, and only when the grid has a
                // data source.
                if ((e.KeyCode == Keys.Down || e.KeyCode == Keys.Up) && (gridControlData.DataSource != null))
                {
                    JXC_Trd_PurchaseList m = gridViewData.GetFocusedRow() as JXC_Trd_PurchaseList;
                    // With no focused entity row, m is null, and this throws. The catch then
                    // clears dgvMinPrice so no stale prices remain.
                    string GoodCode = m.GoodCode;
                    DisPlayHistoryPrice(GoodCode, 0, 0);
                }
            }
            catch
            {

                dgvMinPrice.DataSource = null;
            }
        }
        /// <summary>
        /// 显示价格
        /// </summary>
        private void cbShowHisPrice6Month_CheckedChanged(object sender, EventArgs e)
        {
            // Toggling the six-month option redraws the history prices for the focused row,
            // passing its business price and handle. With no row, an empty code is passed.
            JXC_Trd_PurchaseList mo = gridViewData.GetFocusedRow() as JXC_Trd_PurchaseList;
            if (mo != null)
            {
                DisPlayHistoryPrice(mo.GoodCode, mo.BusiPrice, gridViewData.FocusedRowHandle);
            }
            else
            {
                DisPlayHistoryPrice("", 0, gridViewData.FocusedRowHandle);
            }
            
        }
        /// <summary>
        /// 异单查询高亮 名称 规格 厂家 单位
        /// </summary>
        void gridViewData_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            try
            {
                int rowHandle = e.RowHandle;
                // The cell's row handle indexes straight into the bound list. A negative handle or
                // a non-list source throws and is silently swallowed, so those cells draw with
                // default colors.
                var goodDetailList = gridViewData.DataSource as List<JXC_Trd_PurchaseList>;
                var isChangeGoods = goodDetailList[rowHandle];
                // Name, Style, Factory and Unit cells are compared with the row's matching *Pick
                // value. A null cell or any text difference paints the cell background light
                // green.
                if (e.Column.FieldName == "GoodName")
                {
                    var result = e.CellValue;
                    if (result == null || result.ToString() != isChangeGoods.GoodNamePick)
                    {
                        //名称发生变化
                        e.Appearance.BackColor = Color.FromArgb(240, 253, 231);
                    }
                }

                if (e.Column.FieldName == "Style")
                {
                    var result = e.CellValue;
                    if (result == null || result.ToString() != isChangeGoods.StylePick)
                    {
                        //规格发生变化
                        e.Appearance.BackColor = Color.FromArgb(240, 253, 231);
                    }
                }
                if (e.Column.FieldName == "Factory")
                {
                    var result = e.CellValue;
                    if (result == null || result.ToString() != isChangeGoods.FactoryPick)
                    {
                        //厂家发生变化
                        e.Appearance.BackColor = Color.FromArgb(240, 253, 231);
                    }
                }
                if (e.Column.FieldName == "Unit")
                {
                    var result = e.CellValue;
                    if (result == null || result.ToString() != isChangeGoods.UnitPick)
                    {
                        //单位发生变化
                        e.Appearance.BackColor = Color.FromArgb(240, 253, 231);
                    }
                }
            }
            catch
            {
            }
        }
        #endregion

        #region 按钮事件
        /// <summary>
        /// 保存草稿
        /// </summary>
        private void btnSaveDrafts_Click(object sender, EventArgs e)
        {
            List<JXC_Trd_PurchaseList> purList = gridViewData.DataSource as List<JXC_Trd_PurchaseList>;
            // Nothing is saved when the grid is empty or its first element is null.
            if (purList == null || purList.Count == 0 || !(purList[0] is JXC_Trd_PurchaseList))
            {
                return;
            }
            // Only the first row whose business price exceeds 1,000,000 is named in the
            // confirmation. Declining cancels the whole draft save.
            var big = purList.FirstOrDefault(a => a?.BusiPrice > 1000000);
            if (big != null)
                if (!CommonUtil.ShowQuestion($"商品[{big.GoodName}]业务价[{big.BusiPrice}]过大，是否继续？"))
                {
                    return;
                }
            // Each non-null row is passed to AddPurchaseList as a separate call.
            purList.ForEach(a => { if (a != null) purchaseService.AddPurchaseList(a); });//草稿赋值
            Global.DicBillNo[bType] = ""; //草稿保存之后重置单号
            // After saving, the form is reset for a new order, and the supplier box is unlocked
            // and cleared so a new supplier can be chosen.
            AddNewPurchase();
            txtSupplier.ReadOnly = false;
            txtSupplier.Text = "";
            txtSupplier.Tag = null;
            CommonUtil.ShowInformation("草稿保存完成！");
        }
        /// <summary>
        /// 草稿提取
        /// </summary>
        private void btnExtractDraft_Click(object sender, EventArgs e)
        {
            // The drafts dialog calls back with the chosen order number. Picking the order already
            // open does nothing.
            new FrmPurchaseSaveDrafts(purNo =>
            {
                if (txtPurNo.Text == purNo) return;
                GetDraftList(purNo);
            }).ShowDialog();
        }
        /// <summary>
        /// 获取草稿的数据并修改，保存
        /// </summary> 
        private void GetDraftList(string purNo)
        {
            // The draft header is loaded by order number, and its supplier, buyer and remark fill
            // the form before the grid is loaded by LoadEdit.
            txtPurNo.Text = purNo;
            PurchaseMainModel = purchaseService.GetPurchaseMainModel(purNo);
            txtSupplier.Text = PurchaseMainModel.SupplierName;
            txtSupplier.Tag = PurchaseMainModel.SupplierID; //供应商ID
            BindCmBox(new ComboBoxItem() { Text = PurchaseMainModel.PurManName, Value = PurchaseMainModel.PurManID });
            txtRemark.Text = PurchaseMainModel.Remark;
            Flag = 1; //有草稿数据则设置为更新不是插入
            LoadEdit();
            // The literal "Empty String" stored as an order number is displayed as a blank box.
            txtOrder.Text = PurchaseMainModel.OrderNo == "Empty String" ? "" : PurchaseMainModel.OrderNo;
            // Only an order source of 1 triggers the extra reload of mapped data.
            if (PurchaseMainModel?.OrderSource == 1)
            {
                ReLoadHasMapData();
            }
        }
        #endregion

        #region 监管码
        /// <summary>
        /// 监管码保存按钮事件
        /// </summary>
        private void btnMtSave_Click(object sender, EventArgs e)
        {
            // Saving supervision codes requires a focused goods row with a batch number. Each
            // failure is reported with a tooltip instead of a dialog.
            var model = gridViewData.GetFocusedRow() as JXC_Trd_PurchaseList;
            if (model == null)
            {
                toolTipSafeCode.ToolTipTitle = "商品未选择";
                toolTipSafeCode.IsBalloon = true;
                toolTipSafeCode.ToolTipIcon = ToolTipIcon.Warning;
                toolTipSafeCode.Show("请先选中一个商品", lblGoodCodeTip, 1500);
                return;
            }
            //判断选中的商品批号是否为空
            if (string.IsNullOrEmpty(model.BatchNo))
            {
                toolTipSafeCode.ToolTipTitle = "批号不能为空";
                toolTipSafeCode.IsBalloon = false;
                toolTipSafeCode.ToolTipIcon = ToolTipIcon.Warning;
                toolTipSafeCode.Show("请补全选中商品的批号", gridControlData, 2500);
                return;
            }
            // The same button toggles between two modes based on its text. "维护" unlocks the code
            // box and switches to "保存", placing the caret at the end of the existing text. "保存"
            // locks the box again and saves.
            if (btnMtSave.Text == "维护")
            {
                txtSafeCode.Enabled = true;
                btnMtSave.Text = "保存";
                txtSafeCode.Focus();
                txtSafeCode.Select(txtSafeCode.Text.Length, 0);
            }
            else if (btnMtSave.Text == "保存")
            {
                txtSafeCode.Enabled = false;
                btnMtSave.Text = "维护";

                List<jxc_gsp_safecode> list = new List<jxc_gsp_safecode>();
                // With arrSafeCodes null or empty, the button still switches back, but nothing is
                // saved and no tooltip appears.
                if (arrSafeCodes != null && arrSafeCodes.Length>0)
                {
                    //解决光标在行首编辑时因为数组默认值是空字符引起的添加问题
                    if (string.IsNullOrEmpty(arrSafeCodes[0]))
                    {
                        arrSafeCodes = arrSafeCodes.Where(s => !string.IsNullOrEmpty(s)).ToArray();
                    }
                    foreach (string s in arrSafeCodes)
                    {
                        // Each code becomes its own record carrying the goods details of the
                        // focused row. The batch number is taken from BatchNoOld, and the current
                        // user and time are stamped on it.
                        var safeModel = new jxc_gsp_safecode
                        {
                            GoodCode = model.GoodCode,
                            BatchNo = model.BatchNoOld,
                            SafeCode = s,
                            GoodStdCode = model.GoodStdCode,
                            GoodType = model.GoodType,
                            GoodName = model.GoodName,
                            ProductName = model.ProductName,
                            DoesType = model.DoesType,
                            Style = model.Style,
                            Factory = model.Factory,
                            FactoryAddr = model.FactoryAddr,
                            ApvNo = model.ApvNo,
                            InputFrom = 40,
                            CreateTime = DateTime.Now,
                            CreateBy = Global.Instance.UserInfo.UserName
                        };
                        list.Add(safeModel);
                    }

                    // All records are submitted in one call, and the single boolean result decides
                    // the success or failure tooltip.
                    var flag = purchaseService.AddSafeCodeModel(list);
                    if (flag)
                    {
                        toolTipSafeCode.ToolTipIcon = ToolTipIcon.Info;
                        toolTipSafeCode.IsBalloon = true;
                        toolTipSafeCode.ToolTipTitle = "监管码保存成功";
                        toolTipSafeCode.Show("保存成功", lblCodeLocation, 2000);
                    }
                    else
                    {
                        toolTipSafeCode.ToolTipIcon = ToolTipIcon.Error;
                        toolTipSafeCode.IsBalloon = true;
                        toolTipSafeCode.ToolTipTitle = "监管码保存失败";
                        toolTipSafeCode.Show("保存失败", lblCodeLocation, 2000);
                    }
                }
            }
        }
        #endregion

        #region 右侧浮动工具栏
        private void panMove_MouseDown(object sender, MouseEventArgs e)
        {
            // The press point is stored in the panel's own coordinates, so mouse-move can shift
            // the panel by the cursor's offset from it.
            _downPoint = new Point(e.X, e.Y);
        }

        private void panMove_MouseUp(object sender, MouseEventArgs e)
        {
            // The first release after a drag widens gbHistoryPrice by the panel width and sets
            // IsPanelMove. For example, widths of 300 and 40 give 340.
            if (!IsPanelMove)
            {
                IsPanelMove = true;
                gbHistoryPrice.Width += panMove.Width;
            }
            //是否为收起
            if (panMove.Location.X > gbHistoryPrice.Width - panMove.Width && panMove.Location.Y > gbHistoryPrice.Location.Y)//当历史价筐居右
            {
                IsPanelMove = false;
                gbHistoryPrice.Width -= panMove.Width;
            }
        }

        private void panMove_MouseMove(object sender, MouseEventArgs e)
        {
            // The panel follows the cursor only while the left button is held. The move adds the
            // cursor's offset from _downPoint to the panel's current location.
            if (e.Button == MouseButtons.Left)
            {
                Control control = sender as Control;
                control.Location = new Point(control.Location.X + e.X - _downPoint.X, control.Location.Y + e.Y - _downPoint.Y);
            }
        }
        #endregion
    }
}
