/*
 * Lists goods whose stock is below a nonzero minimum, lets the user tick rows and edit price and
 * quantity, and sends the ticked rows out as an upload, a purchase order or an inquiry. On load,
 * SetValueToForm builds the filter and calls the bind handler, which fetches rows from
 * CCSystemService, fills in default quantities and computes each row total. Each of the three
 * buttons copies the ticked rows into the same six-column table in the field ds. It checks that
 * table against the warning list and may ask frmWarningMessage whether to send all rows or a
 * filtered subset. The fields ds, flag, allList, partList, idList and message carry state from a
 * button handler into the upload method it calls; flag decides which list goes to UpdateData after
 * a successful send.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Busi.Entity;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.UserCrl.CommonFrm;
using Evsatra.Base.Utility;
using Evsatra.Common.SysCommon;
using EncryptionLibrary;

namespace Evsatra.Frm.CCSystem.CollaborativeCommerceSystem
{
    public partial class frmUploadEarlyWarning : frmEdit
    {
        /// <summary>
        /// Data set returned by GetLackStockList; its first table is the grid's data source after
        /// each rebind.
        /// </summary>
        private DataSet list;
        /// <summary>
        /// Filter text built by SetValueToForm and passed to GetLackStockList on every rebind.
        /// </summary>
        private string query = "";
        /// <summary>
        /// Captures the row total as displayed just before a Price or Quantity edit is recomputed
        /// in dgvPurList_CellValueChanged.
        /// </summary>
        private decimal oldTotalAmt = 0;
        CCSystemService service = new CCSystemService();
        /// <summary>
        /// Text box of the Price or Quantity cell being edited; CellEdit_KeyPress and IsPass read
        /// and rewrite its Text and SelectionStart.
        /// </summary>
        DataGridViewTextBoxEditingControl CellEdit = null;
        /// <summary>
        /// When non-null after a background upload, bgw_RunWorkerCompleted parses it into a DataSet
        /// and may open the URL it holds.
        /// </summary>
        byte[] dataResult = null;
        /// <summary>
        /// Outgoing data set built by the button handlers from ticked rows; for a filtered send it
        /// is replaced by the result of PartGetData before the upload runs.
        /// </summary>
        DataSet ds = null;
        /// <summary>
        /// Text reported by a send; in bgw_RunWorkerCompleted a non-empty value is shown as-is
        /// instead of the success text.
        /// </summary>
        string message = string.Empty;
        /// <summary>
        /// Filled by GetSqlList; passed to UpdateData after a successful send when flag is 1.
        /// </summary>
        List<string> allList = new List<string>();
        /// <summary>
        /// Filled by the whitelist overload of GetSqlList; passed to UpdateData after a successful
        /// send when flag is 2, and a non-empty list makes the dialog offer a partial upload.
        /// </summary>
        List<string> partList = new List<string>();
        /// <summary>
        /// Returned by GetSqlList and passed to PartGetData to cut ds down when the user picks the
        /// filtered send.
        /// </summary>
        string idList = string.Empty;
        /// <summary>
        /// Choice of send: 1 sends all ticked rows and marks allList, 2 sends the filtered rows and
        /// marks partList, 0 sends nothing. It is copied from frmWarningMessage.flag or set to 1
        /// directly.
        /// </summary>
        int flag =0;
        /// <summary>
        /// Progress dialog shown modally by Upload while bgw runs; bgw_RunWorkerCompleted closes,
        /// disposes and nulls it.
        /// </summary>
        private Form frm;
        public frmUploadEarlyWarning()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Applies the shared styles, sets number formats, clears the sort keys, then binds data
        /// before coloring the editable columns.
        /// </summary>
        private void frmUploadEarlyWarning_Load(object sender, EventArgs e)
        {
            try
            {
                StyleSet.SetfrmEdit(this);
                StyleSet.SetDataGridView(dgvPurList);
                // The format is "N" plus the configured digit count; with PrcDcPlaceDigit 2 the
                // format is "N2", so 1234.5 shows as 1,234.50.
                Price.DefaultCellStyle.Format = "N" + Global.GetInstance().PrcDcPlaceDigit;
                TotalAmt.DefaultCellStyle.Format = "N" + Global.GetInstance().PrcDcPlaceDigit;
                // With both sort entries empty, the bind handler falls back to ordering by
                // GoodCode followed by an empty direction.
                dgvPurList.Sort[0] = "";
                dgvPurList.Sort[1] = "";
                SetValueToForm();
                SetColumnColor();
            }
            catch (Exception ex)
            {
                // Any failure during setup is logged through ErrorHandler with the last argument
                // true.
                Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Frm.CCSystem", "上传预警单加载失败！", ex, true);
            }
        }

        /// <summary>
        /// 根据Query绑定数据
        /// </summary>
        public void SetValueToForm()
        {
            // Keeps rows with state 1 whose MinStcQty is set, nonzero and above StkQty. For
            // example, MinStcQty 10 with StkQty 4 is listed, but MinStcQty 0 is not.
            query = " state=1  ";
            query += " and (  MinStcQty is not null and MinStcQty!=0 and MinStcQty>StkQty)";
            // Calls the bind handler directly with null arguments, so that handler must not depend
            // on sender or e.
            dgvPurList_BindingDataSourceChanged(null, null);
        }
        /// <summary>
        /// 设置明细列颜色
        /// </summary>
        public void SetColumnColor()
        {
            // Colors Price and Quantity, the two text columns that dgvPurList_CellBeginEdit leaves
            // editable.
            Price.DefaultCellStyle.BackColor = Evsatra.Common.SysCommon.Global.CellEditColor;
            Quantity.DefaultCellStyle.BackColor = Evsatra.Common.SysCommon.Global.CellEditColor;
        }

        /// <summary>
        /// 数据绑定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvPurList_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                // The designer marks the grid read-only; clearing that here lets
                // dgvPurList_CellBeginEdit decide per column which cells can be edited.
                dgvPurList.ReadOnly = false;
                // The order text is Sort[0], or "GoodCode" when Sort[0] is blank, then a space and
                // Sort[1]. Sort {"", ""} gives "GoodCode ", and {"GoodName", "DESC"} gives
                // "GoodName DESC".
                list = service.GetLackStockList(query, (dgvPurList.Sort[0].Trim() == "" ? "GoodCode" : dgvPurList.Sort[0]) + " " + dgvPurList.Sort[1]);
                // Only a null first table is guarded; a data set with no tables throws here, and
                // the catch block logs it.
                if (list.Tables[0] != null)
                {
                    dgvPurList.DataSource = list.Tables[0];
                    for (int i = 0; i < dgvPurList.Rows.Count; i++)
                    {
                        // Conditions short-circuit left to right, so Convert.ToInt32 is reached
                        // only for a non-empty value other than "0". DBNull prints as "" and is
                        // caught by the empty test. A missing, zero or negative quantity becomes
                        // Global's CCSystemStock.
                        if (dgvPurList.Rows[i].Cells["Quantity"].Value == null || dgvPurList.Rows[i].Cells["Quantity"].Value.ToString() == "" || dgvPurList.Rows[i].Cells["Quantity"].Value.ToString() == "0" || Convert.ToInt32(dgvPurList.Rows[i].Cells["Quantity"].Value) < 0)
                        {
                            dgvPurList.Rows[i].Cells["Quantity"].Value = Global.GetInstance().CCSystemStock;
                        }
                        // Total is the integer quantity times the price, with a null or DBNull
                        // price counted as 0. For example, Quantity 5 and Price 12.30 give 61.50.
                        dgvPurList.Rows[i].Cells["TotalAmt"].Value = Convert.ToInt32(dgvPurList.Rows[i].Cells["Quantity"].Value) * (dgvPurList.Rows[i].Cells["Price"].Value == null || dgvPurList.Rows[i].Cells["Price"].Value == DBNull.Value ? 0m : Convert.ToDecimal(dgvPurList.Rows[i].Cells["Price"].Value));
                    }
                }
            }
            catch (Exception ex)
            {
                Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Frm.CCSystem", "数据绑定失败!", ex, true);
            }
        }
        /// <summary>
        /// 设置格式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvPurList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // GoodType is matched by data property, the others by column name. Only the
                // displayed value is replaced by the type name from Global.GetGoodTypeName; the
                // bound numeric code is kept.
                if (dgvPurList.Columns[e.ColumnIndex].DataPropertyName == "GoodType")
                {
                    if (e.Value != null && !String.IsNullOrEmpty(e.Value.ToString()))
                    {
                        e.Value = Global.GetGoodTypeName(Convert.ToInt32(e.Value));
                    }
                }
                if (this.dgvPurList.Columns[e.ColumnIndex].Name == "Quantity")
                {
                    // Blank quantity displays as 0 and blank price as 0.00. The data is left as it
                    // is; only the formatted value changes.
                    if (e.Value == null || e.Value.ToString() == "")
                    {
                        e.Value = 0;
                    }
                }
                if (this.dgvPurList.Columns[e.ColumnIndex].Name == "Price")
                {
                    if (e.Value == null || e.Value.ToString() == "")
                    {
                        e.Value = 0.00;
                    }
                }
                // IsChecked has no data property, so its cells start empty; showing false gives an
                // unticked box until a value is written.
                if (this.dgvPurList.Columns[e.ColumnIndex].Name == "IsChecked")
                {
                    if (e.Value == null || e.Value.ToString() == "")
                    {
                        e.Value = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // Formatting failures are logged with the last argument false, unlike the other
                // handlers in this form.
                Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Frm.CCSystem", "格式化显示数据失败！", ex, false);
            }
        }
        /// <summary>
        /// 无法修改列为只读属性
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvPurList_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                int colFocusIndex = this.dgvPurList.CurrentCell.ColumnIndex;
                if (colFocusIndex < 0)
                    return;
                // For columns other than Quantity and Price, CellEdit is left as a new, unattached
                // text box.
                CellEdit = new DataGridViewTextBoxEditingControl();
                if (this.dgvPurList.Columns[colFocusIndex].DataPropertyName == "Quantity" || this.dgvPurList.Columns[colFocusIndex].DataPropertyName == "Price")
                {
                    // Takes the grid's own editing text box so the key handler sees what the user
                    // types. SelectAll makes the first keystroke replace the old value.
                    CellEdit = (DataGridViewTextBoxEditingControl)e.Control;
                    CellEdit.SelectAll();
                    this.CellEdit.KeyPress += new KeyPressEventHandler(this.CellEdit_KeyPress);
                }
            }
            catch (Exception ex)
            {
                Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Frm.CCSystem", "数值录入验证出错!", ex, true);
            }
        }

        /// <summary>
        /// Filters keys typed into the Price and Quantity editors. Enter (13) and Backspace (8)
        /// always pass; digits, plus '.' for Price only, go through IsPass, and any other key is
        /// rejected.
        /// </summary>
        private void CellEdit_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (this.dgvPurList.Columns[this.dgvPurList.CurrentCell.ColumnIndex].DataPropertyName == "Price")//金额
                {
                    if (e.KeyChar != 13 && e.KeyChar != 8)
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
                    //大小验证
                    string format = "99999999.99";
                    int index = CellEdit.SelectionStart;
                    // With the caret past 11, the text is cut to 11 characters, the caret is moved
                    // to the end and the key is dropped.
                    if (index > format.Length)
                    {
                        CellEdit.Text = CellEdit.Text.Substring(0, format.Length);
                        CellEdit.SelectionStart = format.Length;
                        e.Handled = true;
                    }
                    else
                    {
                        // Text to the right of the caret is cut off before the key is inserted.
                        // Reaching 11 characters blocks further keys.
                        CellEdit.Text = CellEdit.Text.Substring(0, index);
                        CellEdit.SelectionStart = index;
                        if (CellEdit.Text.Length == format.Length)
                        {
                            e.Handled = true;
                        }
                        else if (CellEdit.Text.Length == 8 && CellEdit.Text.IndexOf('.') < 0)
                        {
                            CellEdit.Text += ".";
                            CellEdit.SelectionStart = CellEdit.Text.Length;
                        }
                    }
                }
                else
                {
                    // Quantity accepts digits only. With the caret past 8 the text is cut to 9
                    // characters and the key is dropped, so the largest entry is 999999999. That
                    // value still fits the Convert.ToInt32 calls used when totals are computed.
                    if (e.KeyChar != 13 && e.KeyChar != 8)
                    {
                        if (Char.IsNumber(e.KeyChar))
                        {
                            e.Handled = !IsPass(e.KeyChar);
                        }
                        else
                        {
                            e.Handled = true;
                        }
                        int index = CellEdit.SelectionStart;
                        if (index > 8)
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
                Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Frm.CCSystem", "数值验证出错!", ex, true);
            }
        }

        /// <summary>
        /// Returns false when the column format is "N0" and the key is '.' or '-', or when the key
        /// is '.' and the text already contains a point. For example, "12.5" followed by '.' is
        /// refused. It returns true in all other cases.
        /// </summary>
        public bool IsPass(char c)//只允许输入\d+.\d+  或  \d+格式的字符串
        {
            string strValue = CellEdit.Text;
            // Reads the format of the column being edited, so a Price format of "N0" also refuses
            // the decimal point.
            string format = this.dgvPurList.Columns[this.dgvPurList.CurrentCell.ColumnIndex].DefaultCellStyle.Format;
            if (format == "N0")
            {
                if (c.Equals('.') || c.Equals('-'))
                {
                    return false;
                }
            }
            int index = strValue.IndexOf(".");
            int location = CellEdit.SelectionStart;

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
        /// Cancels editing for every column except Price, Quantity and IsChecked, matched by column
        /// name.
        /// </summary>
        private void dgvPurList_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                if (this.dgvPurList.Columns[e.ColumnIndex].Name != "Price" && this.dgvPurList.Columns[e.ColumnIndex].Name != "Quantity" && this.dgvPurList.Columns[e.ColumnIndex].Name != "IsChecked")
                {
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Frm.CCSystem", "可编辑列设置错误！", ex, false);
            }
        }
        private void dgvPurList_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                DataGridViewColumn col = dgvPurList.Columns[e.ColumnIndex];
                // Header cells report RowIndex -1 and are skipped.
                if (e.RowIndex < 0)
                    return;
                DataGridViewRow row = dgvPurList.Rows[e.RowIndex];
                if (col.Name == "Price" || col.Name == "Quantity")
                {
                    // EditedFormattedValue is the displayed text. For example, "1,234.50" converts
                    // to 1234.5 under a culture that uses those separators.
                    oldTotalAmt = Convert.ToDecimal(row.Cells["TotalAmt"].EditedFormattedValue);

                    if (row.Cells["Price"].Value != null && row.Cells["Price"].Value.ToString() != "")
                    {
                        Decimal PrcBuy = Convert.ToDecimal(row.Cells["Price"].Value);
                        if (row.Cells["Quantity"].Value != null && row.Cells["Quantity"].Value.ToString() != "")
                        {
                            int MinBuyQty = Convert.ToInt32(row.Cells["Quantity"].Value);
                            // The total is recomputed only when both Price and Quantity are
                            // non-empty; 3.50 × 4 gives 14.00. Writing TotalAmt raises this event
                            // again, but that column fails the Price/Quantity test, so the handler
                            // does not loop.
                            Decimal TotalAmt = PrcBuy * MinBuyQty;
                            row.Cells["TotalAmt"].Value = TotalAmt;
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Frm.CCSystem", "合计金额计算失败!", ex, true);
            }
        }
        /// <summary>
        /// 重写回车事件为Tab
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Enter is turned into Tab while a grid cell is being edited or any DataGridView has
            // focus. Returning true stops the grid's default Enter move to the next row.
            if (keyData == Keys.Return)
            {
                if (dgvPurList.IsCurrentCellInEditMode)
                {
                    int colFocusIndex = dgvPurList.CurrentCell.ColumnIndex;
                    int rowFocusIndex = dgvPurList.CurrentCell.RowIndex;
                    // SendKeys.Send queues a Tab keystroke, moving focus to the next cell in the
                    // grid.
                    SendKeys.Send("{Tab}");
                    return true;
                }
                else if (this.ActiveControl is DataGridView)
                {
                    SendKeys.Send("{Tab}");
                    return true;
                }
            }
            // All other keys, and Enter outside a grid, get the base handling.
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// 上传
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUpload_Click(object sender, EventArgs e)
        {
            try
            {
                // Builds the outgoing table from ticked rows. Cells[0] is the unbound IsChecked
                // column: it stays null until ticked and holds a bool afterwards.
                ds = new DataSet();
                DataTable dt = new DataTable("Table");
                dt.Columns.Add("PRODUCT_ID");
                dt.Columns.Add("REQUEST_QTY");
                dt.Columns.Add("UNIT_PRICE");
                dt.Columns.Add("METRIC_NAME");
                dt.Columns.Add("BAK_PRODUCT_NAME");
                dt.Columns.Add("BAK_MEDICAL_SPEC");
                for (int i = 0; i < dgvPurList.Rows.Count; i++)
                {
                    if (dgvPurList.Rows[i].Cells[0].Value != null && (bool)dgvPurList.Rows[i].Cells[0].Value)
                    {
                        DataRow newRow = dt.NewRow();
                        // Column mapping: GoodStdCode to PRODUCT_ID, Quantity to REQUEST_QTY,
                        // Price to UNIT_PRICE, Unit to METRIC_NAME, GoodName to BAK_PRODUCT_NAME,
                        // Style to BAK_MEDICAL_SPEC.
                        newRow["PRODUCT_ID"]=dgvPurList.Rows[i].Cells["GoodStdCode"].Value;
                        newRow["REQUEST_QTY"]=dgvPurList.Rows[i].Cells["Quantity"].Value;
                        newRow["UNIT_PRICE"]=dgvPurList.Rows[i].Cells["Price"].Value;
                        newRow["METRIC_NAME"]=dgvPurList.Rows[i].Cells["Unit"].Value;
                        newRow["BAK_PRODUCT_NAME"]=dgvPurList.Rows[i].Cells["GoodName"].Value;
                        newRow["BAK_MEDICAL_SPEC"] = dgvPurList.Rows[i].Cells["Style"].Value;
                        dt.Rows.Add(newRow);
                    }
                }
                ds.Tables.Add(dt);

                // With nothing ticked, the user is prompted and the method returns before the
                // service is called.
                if (ds.Tables[0].Rows.Count == 0)
                {
                    CommonUtil.ShowInformation("请勾选商品！");
                    return;
                }

                // Lists are reset here so a cancelled dialog or an earlier send leaves no stale
                // entries for UpdateData.
                allList = new List<string>();
                partList = new List<string>();
                idList = string.Empty;
                // A non-empty warning list runs the whitelist check. GetSqlList returning true
                // leads to the dialog, false sends everything with flag 1, and an empty or null
                // list uses the single-list overload followed by a full send.
                List<JXC_Trd_CCSWarning> warningList = service.GetWarningList();
                //是否设置预警白名单
                if (warningList != null && warningList.Count > 0)
                {
                    //判断是否进行过滤
                    if (service.GetSqlList(ds, warningList, out allList, out partList, out idList))
                    {
                        //判断是否为部分上传
                        if (partList.Count > 0)
                        {
                            // The dialog is told a partial upload is possible because partList has
                            // entries. Only an OK result with flag 1 or 2 sends anything, and flag
                            // is stored before the send so the completion handler marks the
                            // matching list.
                            frmWarningMessage frm = new frmWarningMessage();
                            frm.IsAllUpload = false;
                            //是否继续上传
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                flag = frm.flag;
                                if (frm.flag != 0)
                                {
                                    if (frm.flag == 1)
                                    {
                                        Upload();
                                    }
                                    if (frm.flag == 2)
                                    {
                                        // For flag 2, ds is replaced by the subset PartGetData
                                        // returns for idList before uploading.
                                        ds = service.PartGetData(ds, idList);
                                        Upload();
                                    }
                                }
                            }
                        }
                        else
                        {
                            // partList is empty here, so the dialog is opened with IsAllUpload set
                            // to true; the flag handling matches the partial case.
                            frmWarningMessage frm = new frmWarningMessage();
                            frm.IsAllUpload = true;
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                flag = frm.flag;
                                if (frm.flag != 0)
                                {
                                    if (frm.flag == 1)
                                    {
                                        Upload();
                                    }
                                    if (frm.flag == 2)
                                    {
                                        ds = service.PartGetData(ds, idList);
                                        Upload();
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        flag = 1;
                        Upload();
                    }
                }
                else
                {
                    service.GetSqlList(ds, out allList);
                    flag = 1;
                    Upload();
                }
            }
            catch (Exception ex)
            {
                Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Frm.CCSystem", "上传预警单失败!", ex, true);
            }
        }

        /// <summary>
        /// 数据上传
        /// </summary>
        private void Upload()
        {
            // Starts bgw with the argument 1, then shows the progress dialog modally. The local
            // flag is only that argument; the field flag set by the caller is what
            // bgw_RunWorkerCompleted reads.
            frm = new GifProcess();
            int flag = 1;
            bgw.RunWorkerAsync(flag);
            if (frm != null)
            {
                // RunWorkerCompleted is posted back to the UI thread, so it runs while ShowDialog
                // pumps messages. It then sets DialogResult and disposes frm, which ends this
                // modal wait.
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// 采购单数据上传
        /// </summary>
        private void UploadPurchase()
        {
            // Runs synchronously on the UI thread: ds is converted to bytes and sent through
            // WebServiceSet.UploadPurchase, which returns a message and a URL.
            byte[] byt = Encryption.GetByteByDataset(ds);
            string URLaddr = string.Empty;
            if (WebServiceSet.UploadPurchase(byt, out message, out URLaddr))
            {
                // On success the list that matches flag is passed to UpdateData (allList for 1,
                // partList for 2), and then the returned URL is opened. On failure the message is
                // shown after "上传失败！".
                if (flag == 1)
                {
                    service.UpdateData(allList);
                }
                else if (flag == 2)
                {
                    service.UpdateData(partList);
                }

                OpenWebPage(URLaddr);

            }
            else
            {
                CommonUtil.ShowInformation("上传失败！" + message);
            }
        }

        /// <summary>
        /// 询价单数据上传
        /// </summary>
        private void UploadInQuiry()
        {
            // Same flow as UploadPurchase, but the bytes go through WebServiceSet.UploadInQuiry.
            byte[] byt = Encryption.GetByteByDataset(ds);
            string URLaddr = string.Empty;
            if (WebServiceSet.UploadInQuiry(byt, out message, out URLaddr))
            {
                if (flag == 1)
                {
                    service.UpdateData(allList);
                }
                else if (flag == 2)
                {
                    service.UpdateData(partList);
                }

                OpenWebPage(URLaddr);

            }
            else
            {
                CommonUtil.ShowInformation("上传失败！" + message);
            }
        }
        /// <summary>
        /// Opens the URL only when it parses as an absolute http or https address; relative paths
        /// and other schemes such as file: are ignored silently.
        /// </summary>
        private static void OpenWebPage(string url)
        {
            Uri uri;
            if (Uri.TryCreate(url, UriKind.Absolute, out uri)
                && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
            {
                // Process.Start hands the address to the system, which opens it in the default
                // browser.
                System.Diagnostics.Process.Start(uri.AbsoluteUri);
            }
        }

        /// <summary>
        /// Runs on the worker thread and touches no controls. Clearing message first means the
        /// completion handler reports success unless a message is set.
        /// </summary>
        private void bgw_DoWork(object sender, DoWorkEventArgs e)
        {
            message = string.Empty;
            byte[] byt = Encryption.GetByteByDataset(ds);
        }

        private void bgw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The progress dialog is closed and disposed first, so the message box below is not
            // hidden behind it.
            if (frm != null)
            {
                frm.DialogResult = DialogResult.Cancel;
                frm.Dispose();
                frm = null;
            }
            // A non-empty message is shown as the result. Otherwise success is reported and the
            // list matching flag is marked through UpdateData.
            if (!string.IsNullOrEmpty(message))
            {
                CommonUtil.ShowInformation(message);
            }
            else
            {
                CommonUtil.ShowInformation("上传成功！");
                if (flag == 1)
                {
                    service.UpdateData(allList);
                }
                else if (flag == 2)
                {
                    service.UpdateData(partList);
                }
                //解析byt到ds
                if (dataResult != null)
                {
                    DataSet dsResult = new DataSet();
                    dsResult = DataConversion.GetDatasetByByte(dataResult);
                    if (dsResult.Tables[0].Rows.Count > 0)
                    {
                        if ("1".Equals(Convert.ToString(dsResult.Tables[0].Rows[0]["URL_FLAG"])))
                        {
                            OpenWebPage(Convert.ToString(dsResult.Tables[0].Rows[0]["URL"]));
                        }
                    }
                }
            }

        }

        private void cbALL_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The designer makes the checkbox column read-only; clearing that lets these
                // writes through and allows manual ticking afterwards.
                this.dgvPurList.Columns[0].ReadOnly = false;
                // Every bound row gets the state of the select-all box, so unticking it clears
                // every row.
                for (int i = 0; i < dgvPurList.Rows.Count; i++)
                {
                    dgvPurList.Rows[i].Cells[0].Value = cbALL.Checked;
                }
            }
            catch (Exception ex)
            {
                Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Frm.CCSystem", "全选失败！", ex, true);
            }
        }

        /// <summary>
        /// Builds the same six-column table of ticked rows and runs the same whitelist and dialog
        /// flow as btnUpload_Click. Each send is done synchronously by UploadPurchase, with no
        /// progress dialog.
        /// </summary>
        private void btnPurchase_Click(object sender, EventArgs e)
        {
            try
            {
                ds = new DataSet();
                DataTable dt = new DataTable("Table");
                dt.Columns.Add("PRODUCT_ID");
                dt.Columns.Add("REQUEST_QTY");
                dt.Columns.Add("UNIT_PRICE");
                dt.Columns.Add("METRIC_NAME");
                dt.Columns.Add("BAK_PRODUCT_NAME");
                dt.Columns.Add("BAK_MEDICAL_SPEC");
                for (int i = 0; i < dgvPurList.Rows.Count; i++)
                {
                    if (dgvPurList.Rows[i].Cells[0].Value != null && (bool)dgvPurList.Rows[i].Cells[0].Value)
                    {
                        DataRow newRow = dt.NewRow();
                        newRow["PRODUCT_ID"] = dgvPurList.Rows[i].Cells["GoodStdCode"].Value;
                        newRow["REQUEST_QTY"] = dgvPurList.Rows[i].Cells["Quantity"].Value;
                        newRow["UNIT_PRICE"] = dgvPurList.Rows[i].Cells["Price"].Value;
                        newRow["METRIC_NAME"] = dgvPurList.Rows[i].Cells["Unit"].Value;
                        newRow["BAK_PRODUCT_NAME"] = dgvPurList.Rows[i].Cells["GoodName"].Value;
                        newRow["BAK_MEDICAL_SPEC"] = dgvPurList.Rows[i].Cells["Style"].Value;
                        dt.Rows.Add(newRow);
                    }
                }
                ds.Tables.Add(dt);

                if (ds.Tables[0].Rows.Count == 0)
                {
                    CommonUtil.ShowInformation("请勾选商品！");
                    return;
                }

                // Reset before GetSqlList so UploadPurchase never marks entries left over from an
                // earlier attempt.
                allList = new List<string>();
                partList = new List<string>();
                idList = string.Empty;
                List<JXC_Trd_CCSWarning> warningList = service.GetWarningList();
                //是否设置预警白名单
                if (warningList != null && warningList.Count > 0)
                {
                    //判断是否进行过滤
                    if (service.GetSqlList(ds, warningList, out allList, out partList, out idList))
                    {
                        //判断是否为部分上传
                        if (partList.Count > 0)
                        {
                            frmWarningMessage frm = new frmWarningMessage();
                            frm.IsAllUpload = false;
                            //是否继续上传
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                flag = frm.flag;
                                if (frm.flag != 0)
                                {
                                    if (frm.flag == 1)
                                    {
                                        UploadPurchase();
                                    }
                                    if (frm.flag == 2)
                                    {
                                        // For flag 2, ds is narrowed to the rows PartGetData
                                        // returns for idList before the purchase order is sent.
                                        ds = service.PartGetData(ds, idList);
                                        UploadPurchase();
                                    }
                                }
                            }
                        }
                        else
                        {
                            frmWarningMessage frm = new frmWarningMessage();
                            frm.IsAllUpload = true;
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                flag = frm.flag;
                                if (frm.flag != 0)
                                {
                                    if (frm.flag == 1)
                                    {
                                        UploadPurchase();
                                    }
                                    if (frm.flag == 2)
                                    {
                                        ds = service.PartGetData(ds, idList);
                                        UploadPurchase();
                                    }
                                }
                            }


                        }
                    }
                    else
                    {
                        // GetSqlList returning false means no filtering applies, so the whole
                        // table is sent and allList is marked.
                        flag = 1;
                        UploadPurchase();
                    }
                }
                else
                {
                    // With no warning entries, only allList is filled and the full table is sent.
                    service.GetSqlList(ds, out allList);
                    flag = 1;
                    UploadPurchase();
                }
            }
            catch (Exception ex)
            {
                Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Frm.CCSystem", "上传预警单失败!", ex, true);
            }
        }

        /// <summary>
        /// Same selection, whitelist and dialog flow as btnPurchase_Click, but each send goes
        /// through UploadInQuiry.
        /// </summary>
        private void btnInQuiry_Click(object sender, EventArgs e)
        {
            try
            {
                ds = new DataSet();
                DataTable dt = new DataTable("Table");
                dt.Columns.Add("PRODUCT_ID");
                dt.Columns.Add("REQUEST_QTY");
                dt.Columns.Add("UNIT_PRICE");
                dt.Columns.Add("METRIC_NAME");
                dt.Columns.Add("BAK_PRODUCT_NAME");
                dt.Columns.Add("BAK_MEDICAL_SPEC");
                for (int i = 0; i < dgvPurList.Rows.Count; i++)
                {
                    if (dgvPurList.Rows[i].Cells[0].Value != null && (bool)dgvPurList.Rows[i].Cells[0].Value)
                    {
                        DataRow newRow = dt.NewRow();
                        newRow["PRODUCT_ID"] = dgvPurList.Rows[i].Cells["GoodStdCode"].Value;
                        newRow["REQUEST_QTY"] = dgvPurList.Rows[i].Cells["Quantity"].Value;
                        newRow["UNIT_PRICE"] = dgvPurList.Rows[i].Cells["Price"].Value;
                        newRow["METRIC_NAME"] = dgvPurList.Rows[i].Cells["Unit"].Value;
                        newRow["BAK_PRODUCT_NAME"] = dgvPurList.Rows[i].Cells["GoodName"].Value;
                        newRow["BAK_MEDICAL_SPEC"] = dgvPurList.Rows[i].Cells["Style"].Value;
                        dt.Rows.Add(newRow);
                    }
                }
                ds.Tables.Add(dt);

                if (ds.Tables[0].Rows.Count == 0)
                {
                    CommonUtil.ShowInformation("请勾选商品！");
                    return;
                }

                allList = new List<string>();
                partList = new List<string>();
                idList = string.Empty;
                List<JXC_Trd_CCSWarning> warningList = service.GetWarningList();
                //是否设置预警白名单
                if (warningList != null && warningList.Count > 0)
                {
                    //判断是否进行过滤
                    if (service.GetSqlList(ds, warningList, out allList, out partList, out idList))
                    {
                        //判断是否为部分上传
                        if (partList.Count > 0)
                        {
                            frmWarningMessage frm = new frmWarningMessage();
                            frm.IsAllUpload = false;
                            //是否继续上传
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                flag = frm.flag;
                                if (frm.flag != 0)
                                {
                                    if (frm.flag == 1)
                                    {
                                        UploadInQuiry();
                                    }
                                    if (frm.flag == 2)
                                    {
                                        // For flag 2, ds is narrowed to the rows PartGetData
                                        // returns for idList before the inquiry is sent.
                                        ds = service.PartGetData(ds, idList);
                                        UploadInQuiry();
                                    }
                                }
                            }
                        }
                        else
                        {
                            frmWarningMessage frm = new frmWarningMessage();
                            frm.IsAllUpload = true;
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                flag = frm.flag;
                                if (frm.flag != 0)
                                {
                                    if (frm.flag == 1)
                                    {
                                        UploadInQuiry();
                                    }
                                    if (frm.flag == 2)
                                    {
                                        ds = service.PartGetData(ds, idList);
                                        UploadInQuiry();
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        flag = 1;
                        UploadInQuiry();
                    }
                }
                else
                {
                    // With no warning entries, only allList is filled; flag 1 then makes
                    // UploadInQuiry mark that list after a successful send.
                    service.GetSqlList(ds, out allList);
                    flag = 1;
                    UploadInQuiry();
                }
            }
            catch (Exception ex)
            {
                Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Frm.CCSystem", "上传预警单失败!", ex, true);
            }
        }

    }
}
