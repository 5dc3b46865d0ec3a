/*
 * Drives line editing on the purchase-order grid. The Enter key validates and stores the focused
 * cell, row styling compares lines with picking data in state 3, and new orders are started and
 * whole orders checked. All of it is keyed by grid row handle into listServerOrders or
 * _remotePurList, so row handles must match list indexes. OperationType gates behaviour: 1 turns
 * on the search in GridViewData_CellValueChanged and 3 turns on the colouring. The key handler
 * detaches itself while it runs and reattaches in its finally block. It also briefly detaches the
 * cell-value handler when it writes a looked-up code back into the grid.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using Evsatra.Frm.TradeManage;
using System.Data.SqlClient;
using DevExpress.Utils.Menu;
using Evsatra.Base.DrugCode;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Menu;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Newtonsoft.Json;

namespace Evsatra.Frm.TradeManage.Purchase
{
    /// <summary>
    /// 采购单编辑界面
    /// </summary>
    public partial class UcPurchaseEditN : UserControl
    {
        /// <summary>
        /// Runs on every key pressed inside a grid cell editor. Only Enter gets past the
        /// saved-header check to the per-column validation and storage. Each rejection sets
        /// e.Handled, shows a message and refocuses the same cell with its editor reopened, so the
        /// user stays on the bad value.
        /// </summary>
        private void GridControlData_EditorKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Left and Right are swallowed so they do not move to another cell; the caret is
                // put at the end of the editor text instead.
                if (e.KeyData == Keys.Right || e.KeyData == Keys.Left)
                {
                    e.Handled = true;
                    TextEdit daytextEdit = this.gridViewData.ActiveEditor as TextEdit;
                    if (daytextEdit != null)
                    {
                        daytextEdit.SelectionStart = daytextEdit.Text.Length;
                        daytextEdit.SelectionLength = daytextEdit.Text.Length;
                    }
                }
                // Detached for the whole run and reattached in the finally block, so every early
                // return below still restores it, and no EditorKeyDown raised while a message box
                // or refocus is in progress is handled again.
                this.gridControlData.EditorKeyDown -= GridControlData_EditorKeyDown;
                // This check runs for any key, not only Enter, so typing in a line before the
                // order header is saved warns and moves focus to the supplier box.
                if (!PurNoExist())
                {
                    CommonUtil.ShowWarning("请先保存主信息!");
                    txtSupplier.Focus();
                    return;
                }
                if (e.KeyData != Keys.Return) return;

                #region 当前单元格跳转到下一列
                var col = gridViewData.FocusedColumn;
                var editValue = gridViewData.EditingValue;
                // The row handle comes from the focused view when it is a ColumnView, otherwise
                // from gridViewData itself.
                var currNo = this.gridControlData.FocusedView is ColumnView focusedView ? focusedView.FocusedRowHandle : this.gridViewData.FocusedRowHandle;
                decimal oldValue;
                JXC_Trd_PurchaseList temp;//未更改之前的值
                decimal newValue;
                decimal amount;//数量
                decimal newmount;

                // Negative row handles are not data rows, so there is nothing to validate or
                // store.
                if (currNo < 0) return;
                DevExpress.XtraGrid.Columns.GridColumn busiColumn = this.gridViewData.Columns["BusiPrice"];
                decimal salePrice;//销售价
                // TryParse leaves 0 when the text is not a number, so a blank business price
                // counts as 0 in the totals below; "12.50" gives 12.50.
                decimal.TryParse((this.gridViewData.GetRowCellDisplayText(currNo, busiColumn) ?? "0").ToString(), out salePrice);
                // The stored line before this edit, looked up by row handle; it is used later for
                // the history-price call and to keep Id and SortNo when the goods code is
                // replaced.
                temp = listServerOrders[currNo];

                // Price and quantity are read from the displayed cells before the edit is
                // committed, so they hold the pre-edit values whichever column is being edited.
                decimal.TryParse((this.gridViewData.GetRowCellDisplayText(currNo, "Price") ?? "0").ToString(), out oldValue);
                decimal.TryParse((this.gridViewData.GetRowCellDisplayText(currNo, "Quantity") ?? "0").ToString(), out amount);
                #region 价格
                // A positive new price is also copied into BusiPrice, and TotalAmt becomes price ×
                // quantity; PriceSum is recomputed in every case. Example: price 3.5 with quantity
                // 10 gives TotalAmt 35 and PriceSum 35.
                if (col.FieldName == "Price")
                {
                    decimal.TryParse((editValue ?? "0").ToString(), out newValue);

                    if (newValue > 0)
                    {
                        this.gridViewData.SetRowCellValue(currNo, busiColumn, editValue);
                        this.gridViewData.SetRowCellValue(currNo, "TotalAmt", newValue * amount);
                        DisPlayHistoryPrice(temp?.GoodCode, salePrice, currNo);
                    }
                    //进价修改 汇总金额同步更新
                    this.gridViewData.SetRowCellValue(currNo, "PriceSum", newValue * amount);

                    // Non-positive prices are rejected after PriceSum has already been written;
                    // text that is not a number makes Convert.ToDecimal throw, and the outer catch
                    // logs it.
                    if (!string.IsNullOrWhiteSpace(editValue.ToString()))
                    {
                        if (Convert.ToDecimal(editValue) <= 0)
                        {
                            e.Handled = true;
                            MessageBox.Show("进价输入有误");
                            this.gridViewData.FocusedRowHandle = currNo;
                            this.gridViewData.FocusedColumn = this.gridViewData.Columns["Price"];
                            this.gridViewData.ShowEditorByMouse();
                            return;
                        }
                    }
                }
                #endregion
                #region 业务价
                // Values above 1,000,000 need the user's confirmation; answering no returns to the
                // cell before anything is stored. Otherwise TotalAmt = business price × quantity,
                // e.g. 20 × 5 = 100.
                if (col.FieldName == "BusiPrice")
                {
                    decimal.TryParse((editValue ?? "0").ToString(), out salePrice);
                    if (salePrice > 1000000)
                    {
                        if (!CommonUtil.ShowQuestion($"商品业务价[{salePrice}]过大，是否继续？"))
                        {
                            this.gridViewData.FocusedRowHandle = currNo;
                            this.gridViewData.FocusedColumn = this.gridViewData.Columns["BusiPrice"];
                            this.gridViewData.ShowEditorByMouse();
                            return;
                        }
                    }

                    DisPlayHistoryPrice(temp?.GoodCode, salePrice, currNo);
                    this.gridViewData.SetRowCellValue(currNo, "TotalAmt", salePrice * amount);
                }
                #endregion
                #region 数量
                // PriceSum uses the existing price and TotalAmt uses the business price, both
                // times the new quantity. Price 3.5, business price 4 and quantity 10 give
                // PriceSum 35 and TotalAmt 40. Both are written before the ≤ 0 check.
                if (col.FieldName == "Quantity")
                {
                    decimal.TryParse((editValue ?? "0").ToString(), out newmount);
                    this.gridViewData.SetRowCellValue(currNo, "PriceSum", oldValue * newmount);
                    this.gridViewData.SetRowCellValue(currNo, "TotalAmt", salePrice * newmount);
                    if (!string.IsNullOrWhiteSpace(editValue.ToString()))
                    {
                        if (Convert.ToDecimal(editValue) <= 0)
                        {
                            e.Handled = true;
                            MessageBox.Show("数量输入有误");
                            this.gridViewData.FocusedRowHandle = currNo;
                            this.gridViewData.FocusedColumn = this.gridViewData.Columns["Quantity"];
                            this.gridViewData.ShowEditorByMouse();
                            return;
                        }
                    }
                }
                #endregion
                #region 编码
                // Only the tip is hidden here; the goods lookup for this column happens in the
                // storage section below.
                if (col.FieldName == "GoodCode")
                {
                    lblGoodCodeTip.Visible = false;
                }
                #endregion
                #region 批号
                // Looks up the batch by the row's goods code and the entered batch number. If it
                // is found, its dates are copied as yyyy-MM-dd; if not, both are cleared. The
                // empty-batch check comes after this, so an empty entry has already cleared the
                // dates.
                if (col.FieldName == "BatchNo")
                {
                    JXC_Trd_PurchaseList model = this.gridViewData.GetFocusedRow() as JXC_Trd_PurchaseList;
                    JXC_Good_Batch batch = purchaseService.GetGoodBatch(model.GoodCode, editValue);
                    if (batch != null)
                    {
                        model.UsefulDate = batch.UsefulDate?.ToString("yyyy-MM-dd");
                        model.MftDate = batch.MftDate?.ToString("yyyy-MM-dd");
                    }
                    else
                    {
                        model.UsefulDate = string.Empty;
                        model.MftDate = string.Empty;
                    }
                    if (editValue == null || string.IsNullOrEmpty(editValue.ToString()))
                    {
                        e.Handled = true;
                        MessageBox.Show("批号不能为空");
                        this.gridViewData.FocusedRowHandle = currNo;
                        this.gridViewData.FocusedColumn = this.gridViewData.Columns["BatchNo"];
                        this.gridViewData.ShowEditorByMouse();
                        return;
                    }
                }
                #endregion
                #region 生产日期
                // A production date must be exactly 10 characters and parse as a date. It must
                // also be no later than now and no later than the row's expiry date.
                if (col.FieldName == "MftDate")
                {
                    string MftDateVal = editValue?.ToString() ?? "";
                    if (MftDateVal?.Length != 10)
                    {
                        e.Handled = true;
                        MessageBox.Show("日期格式错误");
                        this.gridViewData.FocusedRowHandle = currNo;
                        this.gridViewData.FocusedColumn = this.gridViewData.Columns["MftDate"];
                        this.gridViewData.ShowEditorByMouse();
                        return;
                    };
                    try
                    {
                        var date = DateTime.Parse(MftDateVal);

                    }
                    catch
                    {
                        e.Handled = true;
                        MessageBox.Show("日期格式错误");
                        // When the active editor is not a TextEdit, the handler returns after the
                        // message without refocusing the cell.
                        DevExpress.XtraEditors.TextEdit daytextEdit = this.gridViewData.ActiveEditor as DevExpress.XtraEditors.TextEdit;
                        if (daytextEdit == null) return;
                        this.gridViewData.FocusedRowHandle = currNo;
                        this.gridViewData.FocusedColumn = this.gridViewData.Columns["MftDate"];
                        this.gridViewData.ShowEditorByMouse();
                        return;
                    }


                    if (!string.IsNullOrWhiteSpace(MftDateVal))
                    {
                        DateTime dtMft;
                        DateTime.TryParse(MftDateVal, out dtMft);//生产日期
                        if (dtMft > DateTime.Now)
                        {
                            e.Handled = true;
                            MessageBox.Show("生产日期不能大于当前时间");
                            DevExpress.XtraEditors.TextEdit daytextEdit = this.gridViewData.ActiveEditor as DevExpress.XtraEditors.TextEdit;
                            if (daytextEdit == null) return;
                            this.gridViewData.FocusedRowHandle = currNo;
                            this.gridViewData.FocusedColumn = this.gridViewData.Columns["MftDate"];
                            this.gridViewData.ShowEditorByMouse();
                            return;
                        }
                        // A 7-character expiry (yyyy-MM) gets "-01" and an 8-character one
                        // (yyyy-MM-) gets "01", so a month-only expiry is compared as the first
                        // day of that month. If it still fails to parse, dt stays
                        // DateTime.MinValue and any production date counts as later.
                        string usefulDate = this.gridViewData.GetRowCellValue(currNo, "UsefulDate")?.ToString() ?? "";//有效期
                        if (!string.IsNullOrWhiteSpace(usefulDate))
                        {
                            if (usefulDate?.Length == 7)
                            {
                                usefulDate = usefulDate + "-01";
                            }
                            if (usefulDate?.Length == 8)
                            {
                                usefulDate = usefulDate + "01";
                            }
                            DateTime dt;
                            DateTime.TryParse(usefulDate, out dt);
                            if (dtMft > dt)
                            {
                                e.Handled = true;
                                MessageBox.Show("生产日期不能大于有效期");
                                DevExpress.XtraEditors.TextEdit daytextEdit = this.gridViewData.ActiveEditor as DevExpress.XtraEditors.TextEdit;
                                if (daytextEdit == null) return;
                                this.gridViewData.FocusedRowHandle = currNo;
                                this.gridViewData.FocusedColumn = this.gridViewData.Columns["MftDate"];
                                this.gridViewData.ShowEditorByMouse();
                                return;
                            }
                        }
                    }
                }
                #endregion
                #region 有效期
                // Uses the same month-only normalisation as the production-date check, but only
                // for the comparisons; the value stored below is editValue exactly as typed.
                if (col.FieldName == "UsefulDate")
                {
                    string mftDate = this.gridViewData.GetRowCellValue(currNo, "MftDate")?.ToString() ?? "";//生产日期
                    string usefulDateVal = editValue?.ToString() ?? "";
                    DateTime usefulDate;
                    try
                    {
                        if (usefulDateVal?.Length == 7)
                        {
                            usefulDateVal = usefulDateVal + "-01";
                        }
                        if (usefulDateVal?.Length == 8)
                        {
                            usefulDateVal = usefulDateVal + "01";
                        }
                        var date = DateTime.Parse(usefulDateVal);

                    }
                    catch
                    {
                        e.Handled = true;
                        MessageBox.Show("日期格式错误");
                        DevExpress.XtraEditors.TextEdit daytextEdit = this.gridViewData.ActiveEditor as DevExpress.XtraEditors.TextEdit;
                        if (daytextEdit == null) return;
                        this.gridViewData.FocusedRowHandle = currNo;
                        this.gridViewData.FocusedColumn = this.gridViewData.Columns["UsefulDate"];
                        this.gridViewData.ShowEditorByMouse();
                        return;
                    }
                    DateTime.TryParse(usefulDateVal, out usefulDate);
                    // Compared with DateTime.Now including the time of day, so an expiry equal to
                    // today's date parses to midnight, is earlier than now, and is rejected.
                    if (usefulDate < DateTime.Now)
                    {
                        e.Handled = true;
                        MessageBox.Show("有效期不能小于当前时间");
                        DevExpress.XtraEditors.TextEdit daytextEdit = this.gridViewData.ActiveEditor as DevExpress.XtraEditors.TextEdit;
                        if (daytextEdit == null) return;
                        this.gridViewData.FocusedRowHandle = currNo;
                        this.gridViewData.FocusedColumn = this.gridViewData.Columns["UsefulDate"];
                        this.gridViewData.ShowEditorByMouse();
                        return;
                    }

                    // A production date that fails to parse leaves dtMft at DateTime.MinValue,
                    // which never exceeds the expiry.
                    if (!string.IsNullOrWhiteSpace(mftDate) && !string.IsNullOrWhiteSpace(usefulDateVal))
                    {
                        DateTime dtMft;
                        DateTime.TryParse(mftDate, out dtMft);//生产日期
                        DateTime dtUsEnd;
                        DateTime.TryParse(usefulDateVal, out dtUsEnd);//有效期
                        if (dtMft > dtUsEnd)
                        {
                            e.Handled = true;
                            MessageBox.Show("生产日期不能大于有效期");
                            DevExpress.XtraEditors.TextEdit daytextEdit = this.gridViewData.ActiveEditor as DevExpress.XtraEditors.TextEdit;
                            if (daytextEdit == null) return;
                            this.gridViewData.FocusedRowHandle = currNo;
                            this.gridViewData.FocusedColumn = this.gridViewData.Columns["UsefulDate"];
                            this.gridViewData.ShowEditorByMouse();
                            return;
                        }
                    }
                }

                #endregion

                // Reached only after every check for the edited column has passed.
                lblGoodCodeTip.Visible = false;



                #region 更新存储
                // For any column other than the goods code, the edited field is written by line Id
                // with the raw editor value, then the line's TotalAmt is written. Storage failures
                // are ignored and do not stop the edit.
                if (col.FieldName != "GoodCode")
                {
                    try
                    {
                        JXC_Trd_PurchaseList model = listServerOrders[currNo];
                        purchaseService.UpdatePurList(model.Id, col.FieldName, editValue);
                        purchaseService.UpdatePurList(model.Id, "TotalAmt", model.TotalAmt);
                    }
                    catch
                    {
                    }
                }
                else
                {
                    // SearchGood resolves the typed code for this row. A null result keeps the
                    // editor open with its whole text selected so the code can be retyped.
                    string code = editValue?.ToString() ?? "";
                    JXC_Trd_PurchaseList model = SearchGood(code, currNo);
                    e.Handled = model == null;
                    if (e.Handled)
                    {
                        TextEdit edit = this.gridViewData.ActiveEditor as TextEdit;
                        if (edit != null)
                        {
                            edit.SelectionStart = 0;
                            edit.SelectionLength = edit.Text.Length;
                        }
                        return;
                    }

                    try
                    {
                        // Detached so that writing the code back does not run
                        // GridViewData_CellValueChanged for this programmatic change; it is
                        // attached again right after.
                        this.gridViewData.CellValueChanged -= GridViewData_CellValueChanged;
                        // The grid's data source is cast to a List of lines, and the code written
                        // into the cell is the one now held at this row index.
                        List<JXC_Trd_PurchaseList> items = (List<JXC_Trd_PurchaseList>)this.gridControlData.DataSource;
                        this.gridViewData.SetRowCellValue(currNo, col, items[currNo].GoodCode);
                        this.gridViewData.CellValueChanged += GridViewData_CellValueChanged;
                        // An existing line gives its Id and SortNo to the looked-up model so it
                        // replaces that line; a row with no stored line is added as a new purchase
                        // line.
                        if (temp != null)
                        {
                            model.Id = temp.Id;
                            model.SortNo = temp.SortNo;
                        }
                        else
                        {
                            purchaseService.AddPurchaseList(model);
                        }
                        this.gridControlData.RefreshDataSource();
                    }
                    catch
                    {
                    }
                }
                #endregion
                #endregion
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "编辑单元格数据失败!", ex,true);
            }
            finally
            {
                this.gridControlData.EditorKeyDown += GridControlData_EditorKeyDown;
            }
        }

        /// <summary>
        /// Double-click does the same as pressing the edit button.
        /// </summary>
        private void GridControlData_DoubleClick(object sender, EventArgs e)
        {
            btnEdit_Click(btnEdit, null);
        }

        /// <summary>
        /// 审核状态下按拣货信息设置单元格颜色
        /// </summary>
        private void GridViewData_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Colouring applies only when OperationType is 3.
            if (OperationType != 3) return;
            try
            {
                Color normal = Color.Black;
                // _remotePurList is indexed by row handle, so a missing list or a handle past its
                // end leaves the row black.
                if (_remotePurList == null || e.RowHandle >= _remotePurList.Count)
                {
                    e.Appearance.ForeColor = normal;
                    return;
                }

                var remote = _remotePurList[e.RowHandle];


                // The cell's text is passed to each call together with the column name and the
                // matching picking value from the remote line.
                var cellVal = e.CellValue?.ToString();
                SetGridViewCellColor(e, "GoodName", cellVal, remote.GoodNamePick);
                SetGridViewCellColor(e, "Style", cellVal, remote.StylePick);
                SetGridViewCellColor(e, "Factory", cellVal, remote.FactoryPick);
                SetGridViewCellColor(e, "Unit", cellVal, remote.UnitPick);



            }
            catch (Exception ex)
            {
                
                ErrorHandler.LogError("JXC.Frm.TradeManage", "颜色样式设置失败!", ex, false);
            }
        }

        /// <summary>
        /// 编辑的时候是否搜索这个单元格中的值
        /// </summary>
        private void GridViewData_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // The focused column is used rather than the column in the event arguments, and its
            // Tag must hold a JXC_S_DataGridView configuration.
            GridColumn col = ((GridView)sender).FocusedColumn;
            if (col.Tag == null || !(col.Tag is JXC_S_DataGridView)) return;

            JXC_S_DataGridView config = (JXC_S_DataGridView)col.Tag;
            //非新增状态下 不搜索
            if (OperationType != 1 || !config.ColumnIsSearch) return;

            var rowhandle = e.RowHandle;

            lblGoodCodeTip.Visible = false;

            var val = gridViewData.EditingValue?.ToString();
            // A blank editing value cancels the pending row changes and then commits the row, so
            // the row keeps what it had before.
            if (string.IsNullOrWhiteSpace(val))
            {
                gridViewData.CancelUpdateCurrentRow();
                gridViewData.UpdateCurrentRow();
            }
        }

        private void gridControlData_MouseClick(object sender, MouseEventArgs e)
        {
            
        }

      

        //新增采购单
        private void btnAddPurchaseMain_Click(object sender, EventArgs e)
        {
            try
            {
                // Only a Yes answer continues; the message says server data is left alone and only
                // the screen is reset.
                DialogResult dr = MessageBox.Show("新增会清空界面数据[不会清空服务器的数据,若要清空服务器的数据,请使用“清空”按钮]\n是否继续操作?",
                 "新增数据提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                if (dr != DialogResult.Yes) return;
                // Clears the bill number stored under this bill type before the screen is reset.
                Global.DicBillNo[bType] = "";
                AddNewPurchase();
                // The supplier box is unlocked and cleared, including its Tag, so a new supplier
                // can be chosen.
                txtSupplier.ReadOnly = false;
                txtSupplier.Text = "";
                txtSupplier.Tag = null;

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "新增采购单失败!", ex, true);
            }
        }

        /// <summary>
        /// 新增状态
        /// </summary>
        private void AddNewPurchase()
        {
            // Sets the state the other handlers test for: OperationType 1 turns on the
            // searchable-column handling in GridViewData_CellValueChanged, and a null
            // _remotePurList makes GridViewData_RowCellStyle paint rows black. OperationType is
            // set after LoadEdit runs, and ResetContextMenu is called last.
            this.PurchaseMainModel = null;
            this.Flag = 0;
            this._remotePurList = null;
            LoadEdit();
            this.OperationType = 1;
            ResetContextMenu();
        }

        /// <summary>
        /// 验证单据的所有数据
        /// </summary>
        /// <returns></returns>
        private Dictionary<int, string> ValidateDataResult()
        {
            // Keys are row indexes and values are that row's problems joined by tabs; rows without
            // problems have no entry and null rows are skipped. The checks run in a fixed order,
            // so row 2 with quantity 0 and no batch gives "数量输入有误\t 批号不能为空".
            Dictionary<int, string> result = new Dictionary<int, string>();
            for (int i = 0; i < listServerOrders.Count; i++)
            {
                var msg = string.Empty;
                var pur = listServerOrders[i];
                if (pur == null)
                {
                    continue;
                }

                if(string.IsNullOrWhiteSpace(pur.GoodCode))
                {
                    if (result.ContainsKey(i))
                    {
                        result[i] += "\t 编码为空";
                    }
                    else
                    {
                        result[i] = "\t 编码为空";
                    }
                }

                // Name, spec, origin and unit are compared with the picking values, the same pairs
                // that GridViewData_RowCellStyle colours.
                if (!CompareValue(pur.GoodName, pur.GoodNamePick))
                {
                    if (result.ContainsKey(i))
                    {
                        result[i] += "\t 商品名称不相同";
                    }
                    else
                    {
                        result[i] = "商品名称不相同";
                    }
                }
                if(!CompareValue(pur.Style,pur.StylePick))
                {
                    if (result.ContainsKey(i))
                    {
                        result[i] += "\t 规格不相同";
                    }
                    else
                    {
                        result[i] = "规格不相同";
                    }
                    msg += "\t 规格不相同";
                }
                if (!CompareValue(pur.Factory, pur.FactoryPick))
                {
                    if (result.ContainsKey(i))
                    {
                        result[i] += "\t 产地不相同";
                    }
                    else
                    {
                        result[i] = "产地不相同";
                    }
                }
                if (!CompareValue(pur.Unit, pur.UnitPick))
                {
                    if (result.ContainsKey(i))
                    {
                        result[i] += "\t 单位不相同";
                    }
                    else
                    {
                        result[i] = "单位不相同";
                    }
                }

                // Only the length is checked here. A production date needs exactly 10 characters,
                // while an expiry may have 10 or the month-only 7 that the key handler also
                // accepts.
                if (string.IsNullOrEmpty(pur.MftDate) || pur.MftDate.Length != 10)
                {
                    if (result.ContainsKey(i))
                    {
                        result[i] += "\t 生产日期格式错误";
                    }
                    else
                    {
                        result[i] = "生产日期格式错误";
                    }
                }

                if (string.IsNullOrEmpty(pur.UsefulDate) || (pur.UsefulDate.Length != 10 && pur.UsefulDate.Length != 7))
                {
                    if (result.ContainsKey(i))
                    {
                        result[i] += "\t 有效期格式错误";
                    }
                    else
                    {
                        result[i] = "有效期格式错误";
                    }
                }

                // Quantity and price must both be greater than 0.
                if (string.IsNullOrEmpty(pur.Quantity.ToString()) || pur.Quantity <= 0)
                {
                    if (result.ContainsKey(i))
                    {
                        result[i] += "\t 数量输入有误";
                    }
                    else
                    {
                        result[i] = "数量输入有误";
                    }
                }
                if (string.IsNullOrEmpty(pur.Price.ToString()) || pur.Price <= 0)
                {
                    if (result.ContainsKey(i))
                    {
                        result[i] += "\t 进价输入有误";
                    }
                    else
                    {
                        result[i] = "进价输入有误";
                    }
                }
                // A null or empty batch number is reported, matching the Enter-key rule for the
                // batch column.
                if (pur.BatchNo == null || string.IsNullOrEmpty(pur.BatchNo.ToString()))
                {
                    if (result.ContainsKey(i))
                    {
                        result[i] += "\t 批号不能为空";
                    }
                    else
                    {
                        result[i] = "批号不能为空";
                    }                 
                }
            }

            return result;
        }
    }
}
