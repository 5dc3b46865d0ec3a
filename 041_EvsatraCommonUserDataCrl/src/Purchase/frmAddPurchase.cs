/*
 * Builds a purchase order from goods whose stock has fallen below their minimum stock level. On
 * load it fills the buyer list, generates a bill number and builds a SQL filter from GoodName1,
 * ApvNo1 and Factory1. It then counts matching rows for the pager and binds one page of them. The
 * user ticks rows and edits Price and Quantity; each edit recomputes the row total and shifts the
 * header total by the difference. Saving validates the header, turns the ticked rows of the
 * current page's table into line models, checks their quantities and hands everything to
 * PurchaseService.AddPurchase. The fields query, list, CellEdit and oldTotalAmt carry state
 * between these handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Evsatra.Busi.Entity;
using Evsatra.Base.DBUtility;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.Utility;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Common.UserDataCrl.QuerySeller;
using Evsatra.Common.SysCommon;

namespace Evsatra.Common.UserDataCrl.Purchase
{
    /// <summary>
    /// AddPurchase 的摘要说明。
    /// </summary>
    public partial class frmAddPurchase : Evsatra.Base.UserCrl.BaseForm.frmEdit
    {
        /// <summary>
        /// DataSet for the page now shown. Its first table is the grid's data source, and
        /// SetValueToListModelList reads line data from it by row index. Each page change or rebind
        /// replaces it, so edits held in the previous page's table are not kept.
        /// </summary>
        private DataSet list = null;
        /// <summary>
        /// Backing fields for the three filter properties; SetValueToForm reads them during Load.
        /// </summary>
        private string _goodName;
        private string _apvNo;
        private string _factory;
        private PurchaseService service = new PurchaseService();
        private CommonService commonService = new CommonService();
        /// <summary>
        /// Read once when the form is created; its ID and UserName become the order's maker.
        /// </summary>
        private JXC_S_User userInfo = Common.SysCommon.Global.GetInstance().UserInfo;//获取当前登录用户

        /// <summary>
        /// Text box hosted by the Price or Quantity cell being edited. CellEdit_KeyPress and IsPass
        /// read its Text and SelectionStart.
        /// </summary>
        private DataGridViewTextBoxEditingControl CellEdit = null;

        /// <summary>
        /// Header model; SetValueToMainModel replaces it with a fresh instance on every save
        /// attempt.
        /// </summary>
        private JXC_Trd_PurchaseMain mainModel = new JXC_Trd_PurchaseMain();
        private List<JXC_Trd_PurchaseList> listModelList = new List<JXC_Trd_PurchaseList>();

        /// <summary>
        /// Entries of the form "name(code)" for ticked rows with no quantity. ValidateList rebuilds
        /// it and GetErrorInformation joins it.
        /// </summary>
        private List<string> errorList = new List<string>();

        /// <summary>
        /// SQL filter built once in SetValueToForm; the same string is reused for the record count
        /// and for every page fetch.
        /// </summary>
        private string query = "";

        /// <summary>
        /// Row total as it stood before the latest Price or Quantity change; it is subtracted from
        /// the header total.
        /// </summary>
        private decimal oldTotalAmt = 0;

        /// <summary>
        /// 商品名称
        /// </summary>
        public string GoodName1
        {
            // Read only in SetValueToForm, which runs from Load, so it must be assigned before the
            // form is shown. Null or empty adds no filter.
            get { return _goodName; }
            set { _goodName = value; }
        }

        /// <summary>
        /// 批准文号
        /// </summary>
        public string ApvNo1
        {
            get { return _apvNo; }
            set { _apvNo = value; }
        }

        /// <summary>
        /// 生产厂家
        /// </summary>
        public string Factory1
        {
            get { return _factory; }
            set { _factory = value; }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public frmAddPurchase()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AddPurchase_Load(object sender, EventArgs e)
        {
            try
            {
                txtPurNo.Select();
                // Styling runs before the price formats are set, so the N formats below are
                // applied last.
                StyleSet.SetfrmEdit(this);
                StyleSet.SetDataGridView(dgvPurList);
                // The format is "N" plus the configured price digits. For example, 2 digits gives
                // "N2", so 12.5 displays as 12.50. With 0 digits the format is "N0", and IsPass
                // then rejects '.' in Price.
                Price.DefaultCellStyle.Format = "N" + Global.GetInstance().PrcDcPlaceDigit;
                TotalAmt.DefaultCellStyle.Format = "N" + Global.GetInstance().PrcDcPlaceDigit;
                // The designer fills both Sort entries with a space. Clearing them makes the bind
                // method fall back to ordering by GoodCode.
                dgvPurList.Sort[0] = "";
                dgvPurList.Sort[1] = "";
                BindCmBox();
                // Generates the bill number, builds the filter and binds the first page, so the
                // buyer list is bound before this runs.
                SetValueToForm();
                SetColumnColor();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "生成采购单加载失败！", ex, true);
            }
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvPurList_BindingDataSourceChanged(object sender, EventArgs e)
        {
            // Called directly with null arguments by SetValueToForm and the pager, as well as by
            // the grid event.
            try
            {
                //缺货查询
                string strOrderBy = dgvPurList.Sort[0].Trim() == "" ? "GoodCode" : dgvPurList.Sort[0];

                // The order clause is the column plus the direction, e.g. Sort {"Price","desc"}
                // gives "Price desc"; with empty entries it is "GoodCode ". Paging uses the
                // pager's PageIndex and PageSize (15 from the designer).
                list = service.GetLackStockList(query, page.PageIndex, page.PageSize, strOrderBy + " " + dgvPurList.Sort[1]);
                
                if (list.Tables[0] != null)
                {
                    // When the first table is null, the grid keeps its previous source.
                    dgvPurList.DataSource = list.Tables[0];
                }
                // Refreshes the pager buttons after the fetch so they match the current page.
                page.SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "数据绑定失败!", ex, true);
            }
        }

        /// <summary>
        /// 格式化单元格显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvPurList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // Matched by DataPropertyName, unlike the checks below, which use the column Name.
                // The stored integer type code is shown as its name from Global.GetGoodTypeName.
                if (dgvPurList.Columns[e.ColumnIndex].DataPropertyName == "GoodType")
                {
                    if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                    {
                        int mm = Convert.ToInt32(e.Value);
                        e.Value = Global.GetGoodTypeName(mm);
                    }
                }

                if (dgvPurList.Columns[e.ColumnIndex].Name == "Quantity")
                {
                    // Only the displayed value becomes 0; the underlying cell can still hold
                    // DBNull. This is why ValidateList and SetValueToListModelList map DBNull to 0
                    // themselves.
                    if (e.Value == null || e.Value.ToString() == "")
                    {
                        e.Value = 0;
                    }
                }

                if (dgvPurList.Columns[e.ColumnIndex].Name == "Price")
                {
                    if (e.Value == null || e.Value.ToString() == "")
                    {
                        e.Value = 0.0;
                    }
                }

                // The checkbox column has no DataPropertyName, so its cells start empty and are
                // shown unchecked.
                if (dgvPurList.Columns[e.ColumnIndex].Name == "IsChecked")
                {
                    if (e.Value == null || e.Value.ToString() == "")
                    {
                        e.Value = false;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "格式化显示数据失败！", ex, false);
            }
        }

        /// <summary>
        /// 单元格进入编辑状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvPurList_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // 获取当前单元格的列索引
                int colIndex = dgvPurList.CurrentCell.ColumnIndex;
                // 如果列索引为负数,则对象为空,不进行操作
                if (colIndex >= 0)
                {
                    // For columns other than Quantity and Price, CellEdit is left as an unattached
                    // box, and no key filter is hooked.
                    CellEdit = new DataGridViewTextBoxEditingControl();
                    // 判断当前单元格是否为预编辑状态(下拉框是否为显示状态)
                    if (dgvPurList.Columns[colIndex].DataPropertyName == "Quantity"
                        || dgvPurList.Columns[colIndex].DataPropertyName == "Price")
                    {
                        // 获取当前文本框控件句柄(原来是控件句柄)
                        CellEdit = (DataGridViewTextBoxEditingControl)e.Control;
                        // 将文本框中的文字全部选中
                        CellEdit.SelectAll();
                        // Selecting all text first means the first key typed replaces the old
                        // value instead of appending to it.
                        CellEdit.KeyPress += CellEdit_KeyPress;
                    }                    
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.TradeManage", "数值录入验证出错!", ex, true);
            }
        }

        /// <summary>
        /// 合计金额验证
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CellEdit_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // The Price branch allows digits and one '.'. The Quantity branch allows digits
                // only. Enter and Backspace pass through the character filter in both branches.
                if (dgvPurList.Columns[dgvPurList.CurrentCell.ColumnIndex].DataPropertyName == "Price")
                {
                    if (e.KeyChar != '\r' && e.KeyChar != (char)System.Windows.Forms.Keys.Back)
                    {
                        // 判断键入的值是否为数字,如果为数字,则判断该值是否要显示在文本框中
                        if (char.IsNumber(e.KeyChar) || e.KeyChar == '.')
                        {
                            // 设置处理该事件的PASS状态
                            if (IsPass(e.KeyChar))
                            {
                                e.Handled = false;
                            }
                            else
                            {
                                e.Handled = true;
                            }
                        }
                        else
                        {
                            // 设置处理该事件不通过
                            e.Handled = true;
                        }
                    }

                    // Only the length of this template (11 characters) is used. It caps a price at
                    // 8 integer digits, a point and 2 decimals.
                    string s = "99999999.99";

                    // Text to the right of the caret is dropped on every key press in this branch.
                    // For example, "1234" with the caret at 2 becomes "12" before the typed key is
                    // added.
                    int a1 = CellEdit.SelectionStart;   // 得到当前光标的位置 
                    if (a1 > s.Length)
                    {
                        CellEdit.Text = CellEdit.Text.Substring(0, s.Length);
                        CellEdit.SelectionStart = s.Length;
                        e.Handled = true;
                    }
                    else
                    {
                        CellEdit.Text = CellEdit.Text.Substring(0, a1);
                        CellEdit.SelectionStart = a1;
                        if (CellEdit.Text.Length == s.Length)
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
                else
                {
                    if (e.KeyChar != '\r' && e.KeyChar != (char)System.Windows.Forms.Keys.Back)
                    {
                        // 判断键入的值是否为数字,如果为数字,则判断该值是否要显示在文本框中
                        if (char.IsNumber(e.KeyChar))
                        {
                            // 设置处理该事件的PASS状态
                            if (IsPass(e.KeyChar))
                            {
                                e.Handled = false;
                            }
                            else
                            {
                                e.Handled = true;
                            }
                        }
                        else
                        {
                            // 设置处理该事件不通过
                            e.Handled = true;
                        }

                        // With the caret past position 8, the text is cut to 9 characters and the
                        // key is blocked. This limits quantities to 9 digits, which always fit the
                        // Int32 conversions used later.
                        int a1 = CellEdit.SelectionStart;   // 得到当前光标的位置 
                        if (a1 > 8)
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
                ErrorHandler.LogError("Evsatra.Frm.TradeManage", "数值验证出错!", ex, true);
            }
        }

        /// <summary>
        /// 单元格乘入编辑状态前
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvPurList_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                // Editing is cancelled for every column except Price, Quantity and the checkbox,
                // whatever the ReadOnly settings allow.
                if (dgvPurList.Columns[e.ColumnIndex].Name != "Price"
                    && dgvPurList.Columns[e.ColumnIndex].Name != "Quantity"
                    && dgvPurList.Columns[e.ColumnIndex].Name != "IsChecked")
                {
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.TradeManage", "可编辑列设置错误！", ex, false);
            }
        }

        /// <summary>
        /// 合计金额的值变化后
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvPurList_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                DataGridViewColumn col = dgvPurList.Columns[e.ColumnIndex];
                if (e.RowIndex >= 0)
                {
                    //UI控件中的当前行
                    DataGridViewRow dgvrow = dgvPurList.Rows[e.RowIndex];
                    // Writing TotalAmt below raises this event again, but that column is ignored
                    // here, so there is no recursion.
                    if (col.Name == "Price" || col.Name == "Quantity")
                    {
                        // The old row total is captured from the displayed text before TotalAmt is
                        // overwritten.
                        oldTotalAmt = Convert.ToDecimal(dgvrow.Cells["TotalAmt"].EditedFormattedValue);
                        if (dgvrow.Cells["Price"].Value != null && dgvrow.Cells["Price"].Value.ToString() != "")
                        {
                            decimal price = Convert.ToDecimal(dgvrow.Cells["Price"].Value);
                            if (dgvrow.Cells["Quantity"].Value != null && dgvrow.Cells["Quantity"].Value.ToString() != "")
                            {
                                int amount = Convert.ToInt32(dgvrow.Cells["Quantity"].Value);
                                // The row total is price times quantity. For example, price 2.5
                                // and quantity 4 give 10; if the row previously showed 6 and the
                                // header showed 100, the header becomes 100 - 6 + 10 = 104.
                                decimal value = price * amount;
                                dgvrow.Cells["TotalAmt"].Value = value;

                                //更改右上角总金额
                                txtTotalAmt.Text = (Convert.ToDecimal(txtTotalAmt.Text) - oldTotalAmt + value).ToString();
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

        /// <summary>
        /// 分页索引改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void page_PageIndexChanged(object sender, EventArgs e)
        {
            //解除只读属性设置
            dgvPurList.ReadOnly = false;
            try
            {
                // Refetches with the same query and the new page index; RecordCount is not
                // recomputed.
                dgvPurList_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "分页失败！", ex, false);
            }
        }

        /// <summary>
        /// 选择供应商按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSupplier_Click(object sender, EventArgs e)
        {
            try
            {
                // Modal supplier picker. On OK the supplier ID is kept in txtSupplier.Tag and the
                // name in its Text. The header and every line model read both values at save time.
                frmQuerySeller sale = new frmQuerySeller();
                DialogResult dr = sale.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    txtSupplier.Tag = sale.Model.ID;
                    txtSupplier.Text = sale.Model.SupplierName;
                    CommonUtil.SetControlFocus(datePurTime);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "供应商选择出错!", ex, true);
            }
        }

        /// <summary>
        /// Having any handler attached stops the grid from showing its default error dialog when a
        /// cell value fails to convert.
        /// </summary>
        private void dgvPurList_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            
        }

        /// <summary>
        /// 生 成 按 钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Order matters. The header is validated first, then both models are built. The
                // empty-selection and quantity checks come next, and only then is the order
                // written.
                if (ValidateMain())
                {
                    SetValueToMainModel();
                    SetValueToListModelList();

                    if (listModelList.Count == 0)
                    {
                        CommonUtil.ShowWarning("请选择采购药品！");
                    }
                    else if (!ValidateList())
                    {
                        CommonUtil.ShowWarning(GetErrorInformation());
                    }
                    else
                    {
                        //入库
                        bool rst = service.AddPurchase(mainModel, listModelList);
                        if (rst)
                        {
                            CommonUtil.ShowInformation("生成采购单成功！");
                            Close();
                        }
                    }                    
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "采购单生成失败！", ex, true);
            }
        }

        /// <summary>
        /// 关 闭 按 钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void control_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the next control in tab order within the same parent. A
            // disabled next control is skipped by recursing with it as the sender. At the end of
            // the tab order nothing happens.
            if (e.KeyCode == Keys.Return)
            {
                Control control = sender as Control;
                Control next = control.Parent.GetNextControl(control, true);
                if (next != null)
                {
                    if (!next.Enabled)
                    {
                        control_KeyDown(next, e);
                    }
                    else
                    {
                        error.Clear();                        
                        CommonUtil.SetControlFocus(next);
                    }
                }
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Inside the grid, Enter is turned into Tab so it commits the cell and moves right
            // instead of down. Returning true swallows the original key. Enter on other controls
            // falls through to base and reaches control_KeyDown.
            if (keyData == Keys.Return)
            {
                if (dgvPurList.IsCurrentCellInEditMode)
                {
                    int col = dgvPurList.CurrentCell.ColumnIndex;
                    int row = dgvPurList.CurrentCell.RowIndex;
                    SendKeys.Send("{Tab}");

                    return true;
                }
                else if(ActiveControl is DataGridView)
                {
                    SendKeys.Send("{Tab}");
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void cbALL_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Unlocks the checkbox column, then writes the box's state into column 0 of every
                // row on the current page only.
                dgvPurList.Columns[0].ReadOnly = false;
                for (int i = 0; i < dgvPurList.Rows.Count; i++)
                {
                    dgvPurList.Rows[i].Cells[0].Value = cbALL.Checked;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "全选失败！", ex, true);
            }
        }

        #region 方法

        /// <summary>
        /// 绑定采购人下拉框
        /// </summary>
        public void BindCmBox()
        {
            ComboBoxItemService serivce = new ComboBoxItemService();
            List<ComboBoxItem> items = serivce.GetUserList(0);
            // The Value member later becomes PurManID through Convert.ToInt32, and the Text
            // becomes PurManName.
            cbPurManName.DataSource = items;
            cbPurManName.DisplayMember = "Text";
            cbPurManName.ValueMember = "Value";
        }

        /// <summary>
        /// 绑定窗体数据
        /// </summary>
        public void SetValueToForm()
        {
            //单号，时间
            txtPurNo.Text = GetPurNo();
            // The purchase time default comes from commonService rather than the local clock.
            datePurTime.Value = commonService.GetNow();

            //需要采购查询
            query = " state=1  ";
            query += " and (  MinStcQty is not null and MinStcQty!=0 and MinStcQty>StkQty)";

            if (!string.IsNullOrEmpty(GoodName1))
            {
                // Single quotes are doubled so input like O'Neil stays inside the SQL literal; %…%
                // makes it a contains match.
                query += string.Format(" and GoodName like '%{0}%'", GoodName1.Trim().Replace("'", "''"));
            }
            if (!string.IsNullOrEmpty(ApvNo1))
            {
                query += string.Format(" and ApvNo like '%{0}%'", ApvNo1.Trim().Replace("'", "''"));
            }
            if (!string.IsNullOrEmpty(Factory1))
            {
                query += string.Format(" and Factory like '%{0}%'", Factory1.Trim().Replace("'", "''"));
            }

            // The count is set before the first fetch so the pager knows the total record count
            // when it draws its buttons.
            page.RecordCount = service.GetLackStockCount(query);
            dgvPurList_BindingDataSourceChanged(null, null);
        }

        /// <summary>
        /// 获取采购单号
        /// </summary>
        /// <returns></returns>
        public string GetPurNo()
        {
            // The prefix is "CG" plus the register number padded to two digits, e.g. register 3
            // gives "CG03". The current highest PurNo with that prefix is fetched, and
            // CommonHandle.GetBillNo derives the new number from it.
            object obj = commonService.GetMaxBillNo("CG" + Global.GetInstance().RegisterNo.ToString("D2"),
                "JXC_Trd_PurchaseMain", "PurNo");

            string billNo = CommonHandle.GetBillNo("CG" + Global.GetInstance().RegisterNo.ToString("D2"), obj.ToString());
            return billNo;
        }

        /// <summary>
        /// 列颜色设置
        /// </summary>
        public void SetColumnColor()
        {
            // Shades the two columns the user can edit.
            Price.DefaultCellStyle.BackColor = Global.CellEditColor;
            Quantity.DefaultCellStyle.BackColor = Global.CellEditColor;
        }

        public bool IsPass(char c)
        {
            // 处理键入的字符
            string s = CellEdit.Text;
            string format = dgvPurList.Columns[dgvPurList.CurrentCell.ColumnIndex].DefaultCellStyle.Format;
            // Under an "N0" format, '.' and '-' are refused.
            if (format == "N0")
            {
                if (c.Equals('.') || c.Equals('-'))
                {
                    return false;
                }
            }
            // 获得小数点的索引位置
            int i = s.IndexOf(".");
            // 得到当前光标的位置
            int a = CellEdit.SelectionStart;
            // A second '.' is refused when the text already contains one; everything else passes.
            if (c.Equals('.'))
            {
                if (i > -1)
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
        /// 验证主信息
        /// </summary>
        /// <returns></returns>
        public bool ValidateMain()
        {
            // Clears earlier marks. Only the first failing check is reported, and focus moves to
            // the date picker in both failure cases.
            error.Clear();
            if (string.IsNullOrEmpty(txtPurNo.Text.Trim()))
            {
                CommonUtil.SetError(error, txtPurNo, "采购单号生成失败！");
                CommonUtil.SetControlFocus(datePurTime);
                return false;
            }
            else if (string.IsNullOrEmpty(txtSupplier.Text.Trim()))
            {
                CommonUtil.SetError(error, txtSupplier, "请选择供应商！");
                CommonUtil.SetControlFocus(datePurTime);
                return false;
            }
            else
            {
                return true;
            }
        }


        /// <summary>
        /// 验证置采购数量
        /// </summary>
        /// <returns></returns>
        public bool ValidateList()
        {
            bool valid = true;           
            errorList = new List<string>();
            for (int i = 0; i < dgvPurList.Rows.Count; i++)
            {
                // A row fails when it is ticked and its quantity is DBNull or 0. It is reported as
                // "name(code)"; for example, name X with code 001 gives "X(001)". This check reads
                // grid cells, whereas SetValueToListModelList reads the DataTable.
                if (Convert.ToInt32(dgvPurList.Rows[i].Cells["Quantity"].Value==DBNull.Value?0:dgvPurList.Rows[i].Cells["Quantity"].Value) == 0
                    && (bool)(dgvPurList.Rows[i].Cells["IsChecked"].Value ==null?false :dgvPurList.Rows[i].Cells["IsChecked"].Value))
                {
                    errorList.Add(dgvPurList.Rows[i].Cells["GoodName"].Value.ToString() + "("
                        +dgvPurList.Rows[i].Cells["GoodCode"].Value+ ")");
                    valid = false;
                }
            }
            return valid;
        }

        /// <summary>
        /// 设置主信息表值
        /// </summary>
        public void SetValueToMainModel()
        {
            if (mainModel != null)
            {
                // mainModel starts non-null and is never set to null here, so every call builds a
                // new header.
                mainModel = new JXC_Trd_PurchaseMain();
            }
            mainModel.PurNo = txtPurNo.Text;
            // Tag is set only by the supplier dialog; ValidateMain has already required a
            // non-empty supplier name.
            mainModel.SupplierID = txtSupplier.Tag.ToString();
            mainModel.SupplierName = txtSupplier.Text;
            mainModel.MakerID = userInfo.ID.Value;
            mainModel.MakerName = userInfo.UserName;
            mainModel.PurManID = Convert.ToInt32(cbPurManName.SelectedValue);
            mainModel.PurManName = cbPurManName.Text;
            mainModel.Remark = txtRemark.Text;
            mainModel.PurTime = datePurTime.Value;
            // The header total is taken from the text box, which CellValueChanged has kept up to
            // date by differences.
            mainModel.TotalAmt = Convert.ToDecimal(txtTotalAmt.Text);
        }

        /// <summary>
        /// 设置列表表值
        /// </summary>
        public void SetValueToListModelList()
        {
            if (listModelList != null)
            {
                // Starts a new line list on each save attempt, so lines from earlier attempts are
                // not repeated.
                listModelList = new List<JXC_Trd_PurchaseList>();
            }
            if (list.Tables[0] != null)
            {
                for (int i = 0; i < list.Tables[0].Rows.Count; i++)
                {
                    DataRow dr = list.Tables[0].Rows[i];

                    // Table rows are paired with grid rows by the same index, so this relies on
                    // both being in the same order. Only rows of the current page are considered.
                    if (dgvPurList.Rows[i].Cells[0].Value != null
                        && (bool)dgvPurList.Rows[i].Cells[0].Value)
                    {
                        JXC_Trd_PurchaseList model = new JXC_Trd_PurchaseList();
                        model.PurNo = txtPurNo.Text;
                        model.PurTime = datePurTime.Value;
                        model.GoodCode = dr["GoodCode"].ToString();
                        model.GoodStdCode = dr["GoodStdCode"].ToString();
                        model.GoodType = Convert.ToInt32(dr["GoodType"]);
                        model.GoodName = dr["GoodName"].ToString();
                        model.ProductName = dr["ProductName"].ToString();
                        model.Factory = dr["Factory"].ToString();
                        model.Style = dr["Style"].ToString();
                        model.MonCode = dr["MonCode"].ToString();
                        // Empty quantity and price map to 0, and an IsRetailUnit of 1 maps to
                        // true.
                        model.Quantity = Convert.ToInt32(dr["Quantity"] == DBNull.Value ? 0 : dr["Quantity"]);
                        model.Unit = dr["Unit"].ToString();
                        model.IsRetailUnit = Convert.ToInt32(dr["IsRetailUnit"]) == 1 ? true : false;
                        model.Price = Convert.ToDecimal(dr["Price"] == DBNull.Value ? 0.0 : dr["Price"]);
                        model.TotalAmt = Convert.ToDecimal(dr["TotalAmt"]);
                        // Creation time is fetched from the service separately for each line.
                        model.CreateTime = commonService.GetNow();
                        model.SupplierID = txtSupplier.Tag.ToString();
                        model.SupplierName = txtSupplier.Text;
                        model.DoesType = dr["DoesType"].ToString();
                        model.ApvNo = dr["ApvNo"].ToString();
                        model.FactoryAddr = dr["FactoryAddr"].ToString();
                        listModelList.Add(model);
                    }
                }
            }
        }

        /// <summary>
        /// 获取错误信息
        /// </summary>
        /// <returns></returns>
        public string GetErrorInformation()
        {
            string str = "错误信息：请为以下商品输入数量！";
            foreach (string value in errorList)
            {
                // Each entry goes on its own line under the header text.
                str = str + "\r\n" + value;
            }
            return str;
        }

        #endregion
    }
}
