/*
 * Implements the stock-count detail grid of the goods detail form. Keystrokes are filtered while a
 * cell is being edited and values are checked when the cell is left. Accepted values feed the
 * derived difference and amount columns. Entering a batch number or a counted quantity looks up
 * the batch through BLLBaseInfo.GetGoodBatchModel and refreshes the row's stock, prices and dates;
 * CacluteSumAmt then recomputes the row's differences and totals. The shared rowEditState flag is
 * set by CellValueChanged for tracked columns and consumed by RowValidated, which saves the row
 * through BLLBaseInfo.SaveChkList. The shared CellEdit field holds the active text editor, so the
 * key-press filters and IsPass can read its text and caret.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Base.DBUtility;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.Utility;

namespace  Evsatra.Frm.BaseInfoForm.GoodManage
{
    /// <summary>
    /// 编辑盘点单窗体
    /// </summary>
    public partial class frmGoodDetail : frmEdit
    {
        #region 事件
        /// <summary>
        /// 单元格值改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvChkList_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // The column name is read before the try block because the edit-state check after the
            // catch also needs it.
            string columnName = dgvChkList.Columns[e.ColumnIndex].DataPropertyName;
            try
            {
                // Header cells report an index of -1. Returning here leaves the whole method, so
                // such changes skip the recalculation and the edit-state marking below.
                if (e.ColumnIndex < 0 || e.RowIndex < 0)
                {
                    return;
                }

                // Only quantity and price columns reach the batch lookup. Changes in the other
                // columns still fall through to CacluteSumAmt.
                if (columnName == "ActualQty" || columnName == "ActualRetailQty" || columnName == "Price" || columnName == "ActualPrice")
                {
                    //更改盘点前库存数
                    if (columnName == "ActualQty" || columnName == "ActualRetailQty")
                    {
                        // EditedFormattedValue gives the text currently shown, including an
                        // uncommitted edit, so the lookup uses what the user sees rather than the
                        // bound value.
                        string goodCode = dgvChkList.CurrentRow.Cells["GoodCode"].EditedFormattedValue.ToString();
                        string batchNo = dgvChkList.CurrentRow.Cells["BatchNo"].EditedFormattedValue.ToString();

                        // The batch is looked up again so that SysQty and SysRetailQty reflect
                        // stock at the moment the count is entered, not when the row was loaded.
                        JXC_Good_Batch batchModel = BLLBaseInfo.GetGoodBatchModel(goodCode, batchNo);
                        // If no batch matches, batchModel is null and the stock quantities are
                        // left as they are.
                        if (batchModel != null)
                        {
                            dgvChkList.CurrentRow.Cells["SysQty"].Value = batchModel.StkQty;
                            dgvChkList.CurrentRow.Cells["SysRetailQty"].Value = batchModel.RetailsStkQty;
                        }
                    }
                }
                //重新计算金额
                CacluteSumAmt();
            }
            catch (Exception ex)
            {
                // A failure in the lookup or the recalculation is only logged. Execution continues
                // to the edit-state marking below, so the row is still saved on validation.
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm", "计算金额出错!", ex, true);
            }

            //设置行修改状态
            if (columnName == "BatchNo" || columnName == "MftDateEx" ||
                columnName == "UsefulDateEx" || columnName == "ActualQty" ||
                columnName == "Price" || columnName == "NewPurcPrice" ||
                columnName == "SalePrice" || columnName == "ActualRetailQty" ||
                columnName == "ActualPrice" || columnName == "NewRetailPurcPrice" ||
                columnName == "RetailPrice")
            {
                // Marks the row as changed. RowValidated reads and clears this flag, so an edit
                // only in a column outside this list, such as Remark, does not by itself trigger a
                // save.
                rowEditState = true;
            }

        }
 
        /// <summary>
        /// 行值改变保存数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvChkList_RowValidated(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // CurrentRow is the row being left when this event fires, so that row is the one
                // turned into a model and saved.
                if (dgvChkList.CurrentRow != null)
                {
                    // The flag is cleared before the save is attempted, so a failed save is not
                    // repeated on the next row validation unless the row is edited again.
                    if (rowEditState)
                    {
                        //恢复初始状态
                        rowEditState = false;
                        //保存
                        JXC_Trd_ChkList chkListModel = dgvChkList.GetModelByRow<JXC_Trd_ChkList>(dgvChkList.CurrentRow);
                        // If no model can be built from the row, nothing is saved and no warning
                        // is shown.
                        if (chkListModel != null)
                        {
                            //修改盘点明细
                            bool state = BLLBaseInfo.SaveChkList(chkListModel);
                            // A false result only shows a warning. The edited values stay in the
                            // grid and the row is not marked as changed again.
                            if (!state)
                            {
                                CommonUtil.ShowWarning("保存失败！");
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm", "更新盘点明细出错", ex, true);
            }

        }

        /// <summary>
        /// 激活单元格编辑事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvChkList_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // CurrentCell is the cell whose editor is being shown, so its column decides which
                // key filter is attached.
                int columnIndex = dgvChkList.CurrentCell.ColumnIndex;
                if (columnIndex < 0)
                {
                    return;
                }

                // CellEdit is reset to a fresh, unattached editor. Without this, a column that has
                // no filter would leave the previous column's editor in the shared field for the
                // key handlers and IsPass to read.
                CellEdit = new DataGridViewTextBoxEditingControl();

                #region 激活数值验证事件
                if (dgvChkList.Columns[columnIndex].DataPropertyName == "ActualQty" ||
                    dgvChkList.Columns[columnIndex].DataPropertyName == "ActualRetailQty" ||
                    dgvChkList.Columns[columnIndex].DataPropertyName == "ActualPrice" ||
                    dgvChkList.Columns[columnIndex].DataPropertyName == "Price")
                {
                    // Selecting all of the text lets the first keystroke replace the old number.
                    // CellEdit_KeyPress then limits input to digits and one decimal point, with
                    // the checks in IsPass.
                    CellEdit = (DataGridViewTextBoxEditingControl)e.Control;
                    CellEdit.SelectAll();
                    //验证输入
                    CellEdit.KeyPress += new KeyPressEventHandler(CellEdit_KeyPress);
                }
                #endregion

                #region 激活日期验证事件
                if (dgvChkList.Columns[columnIndex].DataPropertyName == "MftDateEx" ||
                    dgvChkList.Columns[columnIndex].DataPropertyName == "UsefulDateEx")
                {//验证输入
                    // Date columns use CellEdit_KeyPress1, which builds a yyyy-MM-dd value as the
                    // user types and rejects any key that would make the date impossible.
                    CellEdit = (DataGridViewTextBoxEditingControl)e.Control;
                    CellEdit.SelectAll();
                    CellEdit.KeyPress += new KeyPressEventHandler(CellEdit_KeyPress1);
                }
                #endregion
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm", "数值录入验证出错!", ex, true);
            }

        }

        /// <summary>
        /// 单元格开始编辑事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvChkList_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            string columnName = dgvChkList.Columns[e.ColumnIndex].DataPropertyName;
            // System quantities, differences and amounts are written only by UpdateBatchInfo and
            // CacluteSumAmt, so editing them directly is cancelled.
            if (columnName == "SysQty" || columnName == "DiffQty" || columnName == "SysRetailQty" || columnName == "DiffRetailQty" || columnName == "TotalAmt" || columnName == "DiffTotalAmt")
            {
                e.Cancel = true;
            }
            else if (columnName == "BatchNo")
            {
                // A batch number can be edited only while the row is flagged as a new batch.
                // UpdateBatchInfo sets IsNewBatch to false when the number matches an active stock
                // batch, which locks the cell from then on. The cast expects the cell to hold a
                // bool.
                if (!(bool)dgvChkList["IsNewBatch", e.RowIndex].Value)
                {
                    e.Cancel = true;
                }
            }
        }



        /// <summary>
        /// 单元格值录入验证
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvChkList_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                // The check runs only when the cell is actually in edit mode, so merely moving
                // through cells does not validate or refresh anything.
                if (dgvChkList.CurrentCell.IsInEditMode)
                {
                    string columnName = dgvChkList.Columns[e.ColumnIndex].DataPropertyName;
                    if (columnName == "BatchNo")
                    {//批次号验证
                        #region 批次号录入是否重复
                        // The good code comes from the committed cell value, while the batch
                        // number comes from e.FormattedValue, the text in the editor that has not
                        // yet been committed.
                        object goodCode = dgvChkList["GoodCode", e.RowIndex].Value;
                        object val = e.FormattedValue;//录入框的值

                        // An empty good code or an empty batch entry is accepted without a
                        // duplicate check and without a batch lookup.
                        if (goodCode == null || string.IsNullOrEmpty(goodCode.ToString()) || val == null || string.IsNullOrEmpty(val.ToString()))
                        {
                            return;
                        }

                        // This expects the grid's data source to be a List<JXC_Trd_ChkList>, as
                        // BindData sets it. The loop counts the other rows that have the same good
                        // code and batch number, telling rows apart by comparing each item's list
                        // position with the current row index.
                        List<JXC_Trd_ChkList> mList = dgvChkList.DataSource as List<JXC_Trd_ChkList>;
                        int count = 0;
                        foreach (JXC_Trd_ChkList m in mList)
                        {
                            if (mList.IndexOf(m) != dgvChkList.CurrentRow.Index)
                            {
                                if (m.GoodCode == goodCode.ToString() && m.BatchNo == val.ToString())
                                {
                                    count++;
                                }
                            }
                        }
                        // For example, if row 0 already holds good A with batch B1, typing B1 for
                        // good A in row 2 gives a count of 1. The warning is shown and the edit is
                        // cancelled, so focus stays in the cell.
                        if (count > 0)
                        {
                            CommonUtil.ShowWarning("商品批次重复，请重新录入!");
                            e.Cancel = true;
                        }
                        else
                        {//更新批次信息
                            // A batch number that is not a duplicate triggers the stock lookup,
                            // which fills dates, prices and quantities for this row.
                            UpdateBatchInfo(e.RowIndex, goodCode.ToString(), val.ToString());
                        }

                        #endregion
                    }
                    if (columnName == "MftDateEx" || columnName == "UsefulDateEx")
                    {//验证日期
                        // Both date columns share this branch. An empty entry is accepted, which
                        // leaves the date blank until ValidateList reports it before saving.
                        object val = e.FormattedValue;//录入框的值

                        if (val == null || string.IsNullOrEmpty(val.ToString()))
                        {
                            return;
                        }

                        string strVal = val.ToString();
                        // A seven-character entry such as 2013-05 is treated as month precision
                        // and gets day 01 appended, so it parses as 2013-05-01.
                        if (val.ToString().Length == 7)
                        {
                            strVal = strVal + "-01";
                        }
                        DateTime time;
                        // TryParse follows the current culture's date rules. Text it cannot read
                        // cancels the edit and shows the expected format.
                        if (!DateTime.TryParse(strVal, out time))
                        {
                            CommonUtil.ShowWarning("请录入正确的日期格式!\r\n例如:2012-01-01");
                            e.Cancel = true;
                        }
                        else
                        {//结果时间
                            #region 生产日期、有效期比较
                            JXC_Trd_ChkList chklistModel = dgvChkList.GetModelByRow<JXC_Trd_ChkList>(dgvChkList.CurrentRow);
                            // Both dates are read from the edited text, so the comparison pairs
                            // the value just typed with the other column's current text.
                            string txtMftDateEx = dgvChkList.CurrentRow.Cells["MftDateEx"].EditedFormattedValue.ToString();
                            string txtUsefulDateEx = dgvChkList.CurrentRow.Cells["UsefulDateEx"].EditedFormattedValue.ToString();
                            // A month-only expiry date becomes the last day of that month. For
                            // example, 2013-02 parses as 2013-02-01; adding one month gives
                            // 2013-03-01, and subtracting one day gives 2013-02-28.
                            if (txtUsefulDateEx.Length == 7)
                            {//如果输入精确到月，则转换时间值
                                DateTime temp = Convert.ToDateTime(txtUsefulDateEx);
                                temp = temp.AddMonths(1);
                                temp = temp.AddDays(-1);
                                txtUsefulDateEx = temp.ToString("yyyy-MM-dd");
                            }
                            // The two texts are compared as strings, and yyyy-MM-dd text orders
                            // the same way as the dates it represents. If either date is empty,
                            // the order check is skipped.
                            if (!string.IsNullOrEmpty(txtMftDateEx) && !string.IsNullOrEmpty(txtUsefulDateEx) && txtMftDateEx.CompareTo(txtUsefulDateEx) > 0)
                            {
                                CommonUtil.ShowWarning(string.Format("有效期不能小于生产日期，\r\n请重新录入！"));
                                e.Cancel = true;
                            }
                            #endregion
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm", "单元格录入值验证出错!", ex, true);
            }

        }

        /// <summary>
        /// 数据加载错误事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvChkList_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }
        #endregion

        #region 重写方法
        /// <summary>
        /// 热键keydown 事件
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            // Enter is turned into a Tab keystroke while a grid cell is being edited or the grid
            // itself has focus, so the cursor moves to the next cell instead of the next row.
            // Returning true stops any further handling of the Enter key.
            if (keyData == Keys.Return)//Enter事件
            {
                if ((this.dgvChkList.IsCurrentCellInEditMode) || (this.ActiveControl is System.Windows.Forms.DataGridView))
                {
                    SendKeys.Send("{Tab}");
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion
        /// <summary>
        /// 局部类验证
        /// </summary>
        /// <returns></returns>
        public bool ValidateList()
        {
            // Three message lists are built over every row. Missing batch numbers and date
            // problems block the save, while rows with nothing counted only ask the user to
            // confirm.
            string strChkBatch = "";
            string strChkDate = "";
            string strChkQty = "";
            CommonService comService = new CommonService();
            // The time returned by CommonService.GetNow is the reference for checking that
            // manufacture dates do not lie in the future.
            DateTime now = comService.GetNow();

            for (int i = 0; i < dgvChkList.Rows.Count; i++)
            {
                // Each grid row is turned into its model, so the checks use the bound values
                // rather than any text still being edited.
                JXC_Trd_ChkList model = dgvChkList.GetModelByRowIndex<JXC_Trd_ChkList>(i);
                if (string.IsNullOrEmpty(model.BatchNo))
                {
                    strChkBatch += string.Format("商品{0}({1});\r\n", model.GoodName, model.GoodCode);
                }
                if (string.IsNullOrEmpty(model.MftDateEx) == true)
                {
                    strChkDate += string.Format("商品{0}({1})-批号{2};\r\n", model.GoodName, model.GoodCode, model.BatchNo);
                }
                else
                {//验证生产日期是否大于当前日期
                    // The manufacture date is checked against now together with the row's
                    // MftDateAccuracy. A failing check adds the row to the date messages.
                    if (!CommonHandle.ValidateGoodDate(now, Convert.ToDateTime(model.MftDateEx), model.MftDateAccuracy, true))
                    {
                        strChkDate += string.Format("商品{0}({1})-批号{2}生产日期不能大于当前系统日期{0}，请重新录入;\r\n", model.GoodName, model.GoodCode, model.BatchNo, model.MftDateEx);
                    }
                }

                if (string.IsNullOrEmpty(model.UsefulDateEx) == true)
                {
                    strChkDate += string.Format("商品{0}({1})-批号{2};\r\n", model.GoodName, model.GoodCode, model.BatchNo);
                }

                // A row is flagged only when both counts are zero. A row with only whole-unit or
                // only retail quantity counted passes.
                if (model.ActualQty == 0 && model.ActualRetailQty == 0)
                {
                    strChkQty += string.Format("商品{0}({1})-批号{2};", model.GoodName, model.GoodCode, model.BatchNo);
                }
            }
            // Problems are reported in priority order: missing batch numbers first, then dates,
            // and the zero-quantity question only when neither of those exists. Several save
            // attempts may therefore be needed to surface every message.
            if (!string.IsNullOrEmpty(strChkBatch))
            {
                strChkBatch = "错误信息:请修改盘点单，录入商品批号：\r\n" + strChkBatch;
                CommonUtil.ShowWarning(strChkBatch);
                return false;
            }
            else if (!string.IsNullOrEmpty(strChkDate))
            {
                strChkDate = "错误信息:请修改盘点单，录入以下商品批次的生产日期或有效期：\r\n" + strChkDate;
                CommonUtil.ShowWarning(strChkDate);
                return false;
            }
            else
            {
                if (!string.IsNullOrEmpty(strChkQty))
                {
                    strChkQty = "警告信息:盘点单中以下商品库存为零,是否继续？\r\n" + strChkQty;
                    // Answering no to the question returns false, the same result as a blocking
                    // error.
                    if (!CommonUtil.ShowQuestion(strChkQty))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// 重新计算总金额
        /// </summary>
        public void CacluteSumAmt()
        {
            // System quantities come from committed cell values, while counted quantities and
            // prices come from EditedFormattedValue, so figures typed but not yet committed are
            // included. Convert.ToInt32 throws on text that is not an integer; both callers catch
            // and log such exceptions.
            int qty = Convert.ToInt32(dgvChkList.CurrentRow.Cells["SysQty"].Value);
            int fact_qty = Convert.ToInt32(dgvChkList.CurrentRow.Cells["ActualQty"].EditedFormattedValue);
            decimal price = Convert.ToDecimal(dgvChkList.CurrentRow.Cells["Price"].EditedFormattedValue);
            int retailQty = Convert.ToInt32(dgvChkList.CurrentRow.Cells["SysRetailQty"].Value);
            int retailFact_qty = Convert.ToInt32(dgvChkList.CurrentRow.Cells["ActualRetailQty"].EditedFormattedValue);
            decimal retailPrice = Convert.ToDecimal(dgvChkList.CurrentRow.Cells["ActualPrice"].EditedFormattedValue);
            string showcolumn = dgvChkList.Columns[dgvChkList.CurrentCell.ColumnIndex].DataPropertyName;

            // Example: with SysQty 10, ActualQty 12, Price 3.5, SysRetailQty 4, ActualRetailQty 1
            // and ActualPrice 0.8, DiffQty is 2 and DiffRetailQty is -3. DiffTotalAmt is 2×3.5 +
            // (-3)×0.8 = 4.6, and TotalAmt is 12×3.5 + 1×0.8 = 42.8.
            dgvChkList.CurrentRow.Cells["DiffQty"].Value = fact_qty - qty;
            dgvChkList.CurrentRow.Cells["DiffRetailQty"].Value = retailFact_qty - retailQty;
            dgvChkList.CurrentRow.Cells["DiffTotalAmt"].Value = ((fact_qty - qty) * price + (retailFact_qty - retailQty) * retailPrice);
            dgvChkList.CurrentRow.Cells["TotalAmt"].Value = (fact_qty * price + retailFact_qty * retailPrice);

        }

        /// <summary>
        /// 更新批次信息，使用输入的批次号查询商品库存信息
        /// </summary>
        /// <param name="rowIndex"></param>
        /// <param name="goodCode"></param>
        /// <param name="batchNo"></param>
        public void UpdateBatchInfo(int rowIndex, string goodCode, string batchNo)
        {
            // If the batch number matches an active stock batch, the row is filled from that
            // batch. Otherwise the row is prepared as a new batch, with prices taken from the good
            // and dates taken from the batch number.
            if (!string.IsNullOrEmpty(goodCode))
            {
                JXC_Trd_ChkList model = dgvChkList.GetModelByRowIndex<JXC_Trd_ChkList>(rowIndex);
                JXC_Good_Batch batchModel = BLLBaseInfo.GetGoodBatchModel(goodCode, batchNo);

                // The shelf-life months in nUDPeriod are copied into EntityGoodInfo, so the expiry
                // date computed below uses the value currently shown on the form.
                if (!string.IsNullOrEmpty(nUDPeriod.Value.ToString()))
                {
                    EntityGoodInfo.UseMonth = Convert.ToInt32(nUDPeriod.Value);
                }


                // An unknown or inactive batch is replaced by a new, empty JXC_Good_Batch. The
                // quantity cells below then take whatever stock values that new object holds.
                if (batchModel == null || !batchModel.Status)
                {
                    batchModel = new JXC_Good_Batch();
                    JXC_Good_BaseInfo goodModel = EntityGoodInfo;
                    if (goodModel != null)
                    {
                        dgvChkList.Rows[rowIndex].Cells["Price"].Value = goodModel.NewPurcPrice;
                        dgvChkList.Rows[rowIndex].Cells["ActualPrice"].Value = goodModel.NewRetailPurcPrice;
                    }

                    // GetDateFromStr is asked for a date contained in the batch number. If it
                    // finds one, that date becomes the manufacture date, and the expiry date is
                    // that date plus UseMonth months. Each date is formatted according to the
                    // row's accuracy setting.
                    string dateVal = CommonHandle.GetDateFromStr(batchNo);
                    if (!string.IsNullOrEmpty(dateVal))
                    {
                        DateTime valiDateTime = Convert.ToDateTime(dateVal);
                        dgvChkList.Rows[rowIndex].Cells["MftDateEx"].Value = CommonHandle.GetDateStrByAccurate(model.MftDateAccuracy, true, valiDateTime);
                        dgvChkList.Rows[rowIndex].Cells["UsefulDateEx"].Value = CommonHandle.GetDateStrByAccurate(model.ValidPeriodAccuracy, false, valiDateTime.AddMonths(goodModel.UseMonth));
                    }
                }
                else
                {//取库存的批次信息
                    // A matching active batch locks the batch number. Setting IsNewBatch to false
                    // makes CellBeginEdit refuse further edits, and the lock colour shows this.
                    dgvChkList.Rows[rowIndex].Cells["IsNewBatch"].Value = false;
                    dgvChkList.Rows[rowIndex].Cells["MftDateEx"].Value = batchModel.MftDateEx;
                    dgvChkList.Rows[rowIndex].Cells["UsefulDateEx"].Value = batchModel.UsefulDateEx;
                    dgvChkList.Rows[rowIndex].Cells["Price"].Value = batchModel.NewPurcPrice;
                    dgvChkList.Rows[rowIndex].Cells["ActualPrice"].Value = batchModel.NewRetailsPurcPrice;

                    dgvChkList.Rows[rowIndex].Cells["BatchNo"].Style.BackColor = StyleSet.LockColBgColor;

                }
                // On both paths the counted quantities start equal to system stock with zero
                // difference. CacluteSumAmt works on the current row, which is this row when the
                // call comes from CellValidating.
                dgvChkList.Rows[rowIndex].Cells["SysQty"].Value = batchModel.StkQty;
                dgvChkList.Rows[rowIndex].Cells["ActualQty"].Value = batchModel.StkQty;

                dgvChkList.Rows[rowIndex].Cells["SysRetailQty"].Value = batchModel.RetailsStkQty;
                dgvChkList.Rows[rowIndex].Cells["ActualRetailQty"].Value = batchModel.RetailsStkQty;
                dgvChkList.Rows[rowIndex].Cells["DiffQty"].Value = 0;
                dgvChkList.Rows[rowIndex].Cells["DiffRetailQty"].Value = 0;

                CacluteSumAmt();
            }
        }

        private void CellEdit_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // The column is checked again because the handler stays attached to the editor
                // after the user moves to another column.
                if (dgvChkList.Columns[dgvChkList.CurrentCell.ColumnIndex].DataPropertyName == "ActualQty" ||
                    dgvChkList.Columns[dgvChkList.CurrentCell.ColumnIndex].DataPropertyName == "ActualRetailQty" ||
                    dgvChkList.Columns[dgvChkList.CurrentCell.ColumnIndex].DataPropertyName == "ActualPrice" ||
                    dgvChkList.Columns[dgvChkList.CurrentCell.ColumnIndex].DataPropertyName == "Price")
                {
                    // Enter and Backspace are passed through unchanged. Digits and '.' are checked
                    // by IsPass, and any other character, including '-', is swallowed by setting
                    // Handled.
                    if (!(e.KeyChar == (char)Keys.Enter || e.KeyChar == '\b'))
                    {
                        if (Char.IsNumber(e.KeyChar) || e.KeyChar == '.')
                        {
                            e.Handled = !IsPass(e.KeyChar);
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
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm", "数值验证出错!", ex, true);
            }
        }

        private void CellEdit_KeyPress1(object sender, KeyPressEventArgs e)
        {
            try
            {
                // The column is checked again for the same reason as in the numeric filter: the
                // handler stays attached to the editor after the column changes.
                if (dgvChkList.Columns[dgvChkList.CurrentCell.ColumnIndex].DataPropertyName == "MftDateEx" ||
                    dgvChkList.Columns[dgvChkList.CurrentCell.ColumnIndex].DataPropertyName == "UsefulDateEx")
                {//验证日期
                    if (CellEdit != null)
                    {
                        // This condition is true for every key except Backspace. Backspace
                        // therefore keeps normal editing, and every other key goes through the
                        // date mask below.
                        if (Char.IsDigit(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == (char)Keys.Enter || e.KeyChar != '\b')
                        {//不是退格键
                            // The template fixes the target length at ten characters. Its
                            // remaining characters complete a partial entry so it can be
                            // trial-parsed.
                            string str = "2012-01-01";
                            str = Convert.ToDateTime(str).ToString("yyyy-MM-dd");
                            string text = "";
                            int start = CellEdit.SelectionStart;//当前光标

                            // If the caret is beyond ten characters, the text is cut to ten
                            // characters and the key is dropped.
                            if (start > str.Length)
                            {
                                CellEdit.Text = CellEdit.Text.Substring(0, str.Length);
                                CellEdit.SelectionStart = str.Length;
                                e.Handled = true;
                            }
                            else
                            {

                                // Everything after the caret is discarded, so typing in the middle
                                // of a date rewrites the rest of it.
                                CellEdit.Text = CellEdit.Text.Substring(0, start);
                                CellEdit.SelectionStart = start;
                                // A text that is already ten characters long accepts no more keys.
                                // Because text stays empty here, the trial parse below also fails.
                                if (CellEdit.Text.Length == str.Length)
                                {
                                    e.Handled = true;
                                }
                                else
                                {
                                    // A dash is added automatically after the year (length 4) and
                                    // after the month (length 7), giving the yyyy-MM-dd shape.
                                    if (CellEdit.Text.Length == 4)
                                    {
                                        CellEdit.Text += "-";
                                        CellEdit.SelectionStart = CellEdit.Text.Length;
                                    }
                                    else if (CellEdit.Text.Length == 7)
                                    {
                                        CellEdit.Text += "-";
                                        CellEdit.SelectionStart = CellEdit.Text.Length;
                                    }

                                    // At length 8 (yyyy-MM-), a day tens digit of 3 is completed
                                    // as 30 rather than from the template; for example, 2013-02-
                                    // plus 3 tries 2013-02-30, which fails, so the key is dropped.
                                    // Otherwise the template fills the rest: 2013-1 plus 5 tries
                                    // 2013-15-01, which also fails to parse.
                                    if (CellEdit.Text.Length == 8 && e.KeyChar == '3')
                                    {
                                        //当月最大天数的问题
                                        text = CellEdit.Text + e.KeyChar + "0";
                                    }
                                    else
                                        text = CellEdit.Text + e.KeyChar + str.Substring(CellEdit.Text.Length + 1);

                                }
                                DateTime time;
                                // The trial parse uses the current culture. A partial date that
                                // can never become valid is blocked one key at a time.
                                if (!DateTime.TryParse(text, out time))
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
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm", "日期验证出错!", ex, true);
            }
        }

        public bool IsPass(char c)
        {
            // CellEdit holds the text before the pending key is inserted, and the column's Format
            // decides whether decimals are allowed.
            string value = CellEdit.Text;
            string format = dgvChkList.Columns[dgvChkList.CurrentCell.ColumnIndex].DefaultCellStyle.Format;
            if (format == "N0")
            {
                if (c.Equals('.') || c.Equals('-'))
                {
                    return false;
                }
            }
            // Example: text 12.5 with key '.' returns false. Text 12 in a column formatted N2 with
            // key '.' returns true, and the same key returns false in an N0 column.
            int index = value.IndexOf(".");
            int start = CellEdit.SelectionStart;
            if (c.Equals('.'))
            {
                if (index > -1)
                {
                    if (c.Equals('.'))
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// 根据返回单状态进行相关设置
        /// </summary>
        private void SetControlState()
        {
            try
            {
                bool state = false;
                // With no bill loaded, the bill counts as not yet effective.
                if (mainModel != null)
                {
                    state = mainModel.ChkState;
                }

                // Everything starts locked: the editable columns are white, all four buttons are
                // disabled and the grid is read-only. The branches below unlock only what the mode
                // and bill state allow.
                ActualQty.DefaultCellStyle.BackColor = Color.White;
                ActualRetailQty.DefaultCellStyle.BackColor = Color.White;
                Remark.DefaultCellStyle.BackColor = Color.White;
                MftDateEx.DefaultCellStyle.BackColor = Color.White;
                UsefulDateEx.DefaultCellStyle.BackColor = Color.White;
                Price.DefaultCellStyle.BackColor = Color.White;
                NewPurcPrice.DefaultCellStyle.BackColor = Color.White;
                SalePrice.DefaultCellStyle.BackColor = Color.White;
                ActualPrice.DefaultCellStyle.BackColor = Color.White;
                NewRetailPurcPrice.DefaultCellStyle.BackColor = Color.White;
                RetailPrice.DefaultCellStyle.BackColor = Color.White;

                btnAudit.Enabled = false;
                btnNewRow.Enabled = false;
                btnDelAllRow.Enabled = false;
                btnDelRow.Enabled = false;
                dgvChkList.ReadOnly = true;

                // A view form stays locked whatever the state. Only the audit button caption
                // reflects ChkState.
                if (OperType == OperationType.ViewForm)
                {
                    if (state)
                    {
                        btnAudit.Text = "已生效";
                    }
                    else
                    {
                        btnAudit.Text = "生  效";
                    }
                }
                else
                {
                    // In edit mode an effective bill stays fully locked. A bill that is not yet
                    // effective enables the buttons and the grid.
                    if (state)
                    {
                        btnAudit.Text = "已生效";
                        btnAudit.Enabled = false;
                        btnNewRow.Enabled = false;
                        btnDelAllRow.Enabled = false;
                        btnDelRow.Enabled = false;
                        dgvChkList.ReadOnly = true;
                    }
                    else
                    {
                        btnAudit.Enabled = true;
                        btnNewRow.Enabled = true;
                        btnDelAllRow.Enabled = true;
                        btnDelRow.Enabled = true;
                        dgvChkList.ReadOnly = false;

                        //设置单元格编辑状态
                        for (int i = 0; i < dgvChkList.Columns.Count; i++)
                        {
                            // Each listed column becomes editable and every other column becomes
                            // read-only. The edit colour assignments inside the branch give the
                            // listed columns their edit background once any of them is found.
                            string propertyName = dgvChkList.Columns[i].DataPropertyName;
                            //编辑状态
                            if (propertyName == "ActualQty" || propertyName == "ActualRetailQty" || propertyName == "Remark" ||
                                propertyName == "MftDateEx" || propertyName == "UsefulDateEx" || propertyName == "Price" ||
                                propertyName == "NewPurcPrice" || propertyName == "SalePrice" || propertyName == "ActualPrice" ||
                                propertyName == "NewRetailPurcPrice" || propertyName == "RetailPrice" || propertyName == "BatchNo")
                            {

                                ActualQty.DefaultCellStyle.BackColor = Global.CellEditColor;
                                ActualRetailQty.DefaultCellStyle.BackColor = Global.CellEditColor;
                                Remark.DefaultCellStyle.BackColor = Global.CellEditColor;
                                MftDateEx.DefaultCellStyle.BackColor = Global.CellEditColor;
                                UsefulDateEx.DefaultCellStyle.BackColor = Global.CellEditColor;
                                Price.DefaultCellStyle.BackColor = Global.CellEditColor;
                                NewPurcPrice.DefaultCellStyle.BackColor = Global.CellEditColor;
                                SalePrice.DefaultCellStyle.BackColor = Global.CellEditColor;
                                ActualPrice.DefaultCellStyle.BackColor = Global.CellEditColor;
                                NewRetailPurcPrice.DefaultCellStyle.BackColor = Global.CellEditColor;
                                RetailPrice.DefaultCellStyle.BackColor = Global.CellEditColor;
                                BatchNo.DefaultCellStyle.BackColor = Global.CellEditColor;
                                //设置可编辑列
                                dgvChkList.Columns[i].ReadOnly = false;
                            }
                            //只读状态
                            else
                            {
                                dgvChkList.Columns[i].ReadOnly = true;
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm", "按钮状态设置失败", ex, false);
            }
        }

        /// <summary>
        /// 设置数据网格控件中的批次单元格背影色
        /// </summary>
        public void SetDataGridViewCellBackColor()
        {
            // This runs only when the grid has rows and the audit button is enabled, which
            // SetControlState allows only for an editable bill that is not yet effective.
            if (dgvChkList.Rows.Count != 0 && btnAudit.Enabled == true)
            {
                // The loop stops before the last row. In each row it visited, BatchNo is coloured
                // to match CellBeginEdit's rule: the edit colour for new batches and the lock
                // colour otherwise.
                for (int i = 0; i < dgvChkList.Rows.Count - 1; i++)
                {
                    if ((bool)dgvChkList.Rows[i].Cells["IsNewBatch"].Value)
                    {//录入状态
                        dgvChkList.Rows[i].Cells["BatchNo"].Style.BackColor = Global.CellEditColor;
                    }
                    else
                    {//锁定状态
                        dgvChkList.Rows[i].Cells["BatchNo"].Style.BackColor = StyleSet.LockColBgColor;
                    }
                }
                // The current row is then moved back to the first row.
                dgvChkList.SetCurrentRow(0);
            }
        }

        /// <summary>
        /// 返回盘点单号
        /// </summary>
        /// <returns></returns>
        public string GetChkNo()
        {
            // The prefix is PD followed by the register number padded to two digits; register 3
            // gives PD03. GetMaxBillNo is queried with that prefix, the table and the column, and
            // its result is passed to GetBillNo with the same prefix to form the bill number.
            object obj = commonService.GetMaxBillNo("PD" + Global.GetInstance().RegisterNo.ToString("D2"), "JXC_Trd_ChkMain", "ChkNo");
            string chkNo = CommonHandle.GetBillNo("PD" + Global.GetInstance().RegisterNo.ToString("D2"), obj.ToString());
            return chkNo;
        }

        /// <summary>
        /// 绑定盘点单明细数据
        /// </summary>
        /// <returns></returns>
        private void BindData(string chkNo)
        {
            // An empty bill number binds an empty list. This clears the grid while keeping the
            // List type that CellValidating casts the data source to.
            List<JXC_Trd_ChkList> list = new List<JXC_Trd_ChkList>();
            if (!string.IsNullOrEmpty(chkNo))
            {
                // The filter is built as text with single quotes doubled and is limited to
                // IsSelectBatch rows. The ordering joins the first two entries of dgvChkList.Sort
                // with a space.
                list = BLLBaseInfo.GetChkList(string.Format("  IsSelectBatch=true and ChkNo='{0}'", txtChkNo.Text.Replace("'", "''")),
                    dgvChkList.Sort[0] + " " + dgvChkList.Sort[1]);
            }
            dgvChkList.DataSource = list;
        }


        /// <summary>
        /// 返回Model实体
        /// </summary>
        /// <returns></returns>
        private JXC_Trd_ChkMain GetChkMainModel()
        {
            // Builds a new header that is not yet effective. The logged-in user is recorded as
            // both counter and maker, both times are set to local time, ChkType and PriceType are
            // fixed values, and all totals start at zero.
            JXC_Trd_ChkMain model = new JXC_Trd_ChkMain()
            {
                ChkNo = txtChkNo.Text.Trim(),
                ChkTime = DateTime.Now,
                ChkType = 2,
                ChkStaffID = Global.GetInstance().UserInfo.ID,
                ChkStaffName = Global.GetInstance().UserInfo.LoginName,
                PriceType = 1,
                Remark = "",
                IntoChkNo = "",
                ChkState = false,
                MakerID = Global.GetInstance().UserInfo.ID,
                MakerName = Global.GetInstance().UserInfo.LoginName,
                MakeTime = DateTime.Now,
                TotalAmt = 0,
                DiffTotalAmt = 0,
                SaleTotalAmt = 0
            };
            return model;
        }
    }
}
