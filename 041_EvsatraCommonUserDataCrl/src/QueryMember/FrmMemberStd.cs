/*
 * Shows member records one page at a time in a grid and saves edits either row by row or for the
 * whole page in one transaction. On load it fills the three dropdown columns, fixes the sort to
 * CardNo ascending and calls the binding handler, which is also what paging and a successful batch
 * save call to reload the page. The binding handler fetches the record count and the current page
 * from the service with an empty filter. Birthday cells get a key handler that builds a yyyy-MM-dd
 * date as digits are typed, and leaving a Name cell fills the column after it from the typed name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Base.UserCrl.BaseCrl;


namespace Evsatra.Common.UserDataCrl.QueryMember
{
    public partial class FrmMemberStd : frmEdit
    {
        /// <summary>
        /// Shared by the binding, single-row update and batch update handlers.
        /// </summary>
        frmQueryMemberService service = new frmQueryMemberService();

        #region 键盘录入
        /// <summary>
        /// Holds the text box used to edit a Birthday cell; CellEdit_KeyPress and IsPass both read
        /// it, so it must be set before either runs.
        /// </summary>
        public DataGridViewTextBoxEditingControl CellEdit = null;
        #endregion

        #region 自定义方法
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmMemberStd()
        {
            InitializeComponent();
        }

        #endregion

        #region 窗体事件

        /// <summary>
        /// 功能窗口加载
        /// </summary>
        private void FrmMemberStd_Load(object sender, EventArgs e)
        {
            try
            {
                // Caps the form at the primary screen's working area so maximizing cannot exceed
                // it.
                MaximumSize = new Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);

                // Styling runs before the dropdown data sources are set.
                StyleSet.SetfrmEdit(this);
                StyleSet.SetDataGridView(dgvExMemberInfo);

                //编辑同时允许文本框录入
                dgvExMemberInfo.ReadOnly = false;
                //性别下拉列表初始化
                List<ComboBoxItem> SexLst = new List<ComboBoxItem>();
                // Sex values are booleans (false shows 女, true shows 男); the value type must match
                // the bound property or the grid raises DataError.
                SexLst.Add(new ComboBoxItem { Value = false, Text = "女" });
                SexLst.Add(new ComboBoxItem { Value = true, Text = "男" });
                Sex.DataSource = SexLst;
                Sex.DisplayMember = "Text";
                Sex.ValueMember = "Value";
                //证件类型
                List<ComboBoxItem> CertificateTypeLst = new List<ComboBoxItem>();
                // Certificate type values are 0, 1, 2 and 9, so the codes are not contiguous.
                CertificateTypeLst.Add(new ComboBoxItem { Value = 0, Text = "身份证" });
                CertificateTypeLst.Add(new ComboBoxItem { Value = 1, Text = "军官证" });
                CertificateTypeLst.Add(new ComboBoxItem { Value = 2, Text = "驾驶证" });
                CertificateTypeLst.Add(new ComboBoxItem { Value = 9, Text = "其它" });
                CertificateType.DataSource = CertificateTypeLst;
                CertificateType.DisplayMember = "Text";
                CertificateType.ValueMember = "Value";
              
                //状态
                List<ComboBoxItem> StateLst = new List<ComboBoxItem>();
                // State values 1 and 2; an empty state is shown as 请选择 by the CellFormatting
                // handler.
                StateLst.Add(new ComboBoxItem { Value = 1, Text = "正常" });
                StateLst.Add(new ComboBoxItem { Value = 2, Text = "注销" });
                State.DataSource = StateLst;
                State.DisplayMember = "Text";
                State.ValueMember = "Value";

                dgvExMemberInfo.Sort[0] = "CardNo";
                dgvExMemberInfo.Sort[1] = "asc";
                // Loads the first page directly; the handler ignores its sender and args, so
                // passing null is fine.
                dgvExMemberInfo_BindingDataSourceChanged(null, null);

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(this.GetType().FullName, "自动匹配初始化失败", ex, true);
            }
        }

        #endregion

        #region 控件事件

        /// <summary>
        /// 分页查询
        /// </summary>
        private void dgvExMemberInfo_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                // Nothing is ever appended, so both the count and the list queries receive an
                // empty filter string and agree on the same record set.
                StringBuilder whereStr = new StringBuilder();
                page.RecordCount = service.GetCount(whereStr.ToString());
                //排序
                dgvExMemberInfo.Sort[0] = "CardNo";
                // Sort is forced back to CardNo asc on every bind, so the order string passed to
                // GetList is always "CardNo asc".
                dgvExMemberInfo.Sort[1] = "asc";
                //数据集
                List<JXC_B_Member> lst = service.GetList(whereStr.ToString(), page.PageIndex, page.PageSize, dgvExMemberInfo.Sort[0] + " " + dgvExMemberInfo.Sort[1]);
                // Replaces the grid's rows with the fetched page of JXC_B_Member objects.
                dgvExMemberInfo.DataSource = lst;

                // Refreshes the pager buttons once the record count and page index are current.
                page.SetBtnState();

                // This handler only disables the batch button; it contains no step that enables it
                // again.
                if (dgvExMemberInfo.Rows.Count <= 0)
                {
                    btnBSureAll.Enabled = false;  //如果无记录，则不能批量修改
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(this.GetType().FullName, "会员列表绑定出错!", ex, true);
            }
        }

        /// <summary>
        /// 每行操作
        /// </summary>
        private void dgvExMemberInfo_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A click on the column header arrives with RowIndex -1 and is ignored.
                if (e.RowIndex < 0)
                    return;
                // The button column is found by its header text, including the space, so changing
                // BtnOK's HeaderText in the designer stops row saves.
                if (dgvExMemberInfo.Columns[e.ColumnIndex].HeaderText == "确 定")
                {
                    // Reads the model from CurrentRow rather than from e.RowIndex.
                    JXC_B_Member good = dgvExMemberInfo.GetModelByRow<JXC_B_Member>(dgvExMemberInfo.CurrentRow);
                    if (service.Update(good))
                    {
                        CommonUtil.ShowInformation("修改成功");
                        // After a successful save the grid is refreshed through
                        // DeleteRefresDataGridView using the pager and the saved row's index.
                        dgvExMemberInfo.DeleteRefresDataGridView(page, dgvExMemberInfo.CurrentRow.Index);
                    }
                    else
                    {
                        CommonUtil.ShowInformation("修改商品信息失败");
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(this.GetType().FullName, "操作失败", ex, true);
            }      
        }

        /// <summary>
        /// 数值录入验证事件
        /// </summary>
        private void dgvExMemberInfo_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // Reading CurrentCell throws if no cell is current; the catch below logs it.
                int i = dgvExMemberInfo.CurrentCell.ColumnIndex;
                if (i < 0)
                    return;
                // Reset on every edit start, so for columns other than Birthday CellEdit no longer
                // points at the previous cell's control.
                CellEdit = new DataGridViewTextBoxEditingControl();

                if (dgvExMemberInfo.Columns[dgvExMemberInfo.CurrentCell.ColumnIndex].DataPropertyName == "Birthday")
                {
                    // Birthday is a text box column, so its editing control is a
                    // DataGridViewTextBoxEditingControl and the cast holds.
                    CellEdit = (DataGridViewTextBoxEditingControl)e.Control;
                    CellEdit.SelectAll();
                    // The grid reuses its editing control, so the handler is removed before being
                    // added; otherwise it would attach once per edit and run several times per
                    // key.
                    CellEdit.KeyPress -= CellEdit_KeyPress;
                    CellEdit.KeyPress += CellEdit_KeyPress;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(this.GetType().FullName, "数值录入验证出错!", ex, true);
            }
        }

        #endregion

        #region 分页

        /// <summary>
        /// 分页事件
        /// </summary>
        void page_PageIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The binding handler reads the new page.PageIndex, so paging is simply a rebind.
                dgvExMemberInfo_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(this.GetType().FullName, "分页改变页出错!", ex, true);
            }
        }
        #endregion

        #region DataGridView的键盘录入验证
        /// <summary>
        /// 键盘录入验证
        /// </summary>   
        private void CellEdit_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {

                //日期键盘录入
                if (dgvExMemberInfo.Columns[dgvExMemberInfo.CurrentCell.ColumnIndex].DataPropertyName == "Birthday")
                {

                    if (CellEdit != null)
                    {
                        // The last test is true for every key except backspace (char 8), so any
                        // other key is processed here and backspace passes straight to the text
                        // box.
                        if (char.IsDigit(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == '\r' || e.KeyChar != (char)8)
                        {
                            string defaultDate = "2012-01-01";
                            // Round-tripping through DateTime gives a 10-character yyyy-MM-dd
                            // template used both as the length limit and to pad partial input.
                            defaultDate = Convert.ToDateTime(defaultDate).ToString("yyyy-MM-dd");
                            string fullDate = "";

                            // Caret position; text after it is dropped below, so typing mid-text
                            // truncates the rest.
                            int selectStart = CellEdit.SelectionStart;
                            //输入自动加日期格式
                            if (selectStart > defaultDate.Length)
                            {
                                // Caret past 10 characters: text is cut to 10 and the key is
                                // swallowed.
                                CellEdit.Text = CellEdit.Text.Substring(0, defaultDate.Length);
                                CellEdit.SelectionStart = defaultDate.Length;
                                e.Handled = true;
                            }
                            else
                            {
                                CellEdit.Text = CellEdit.Text.Substring(0, selectStart);
                                CellEdit.SelectionStart = selectStart;
                                // Already a full date: the key is swallowed; fullDate stays empty,
                                // so the parse check below also fails.
                                if (CellEdit.Text.Length == defaultDate.Length)
                                    e.Handled = true;
                                else
                                {
                                    // After four year digits a dash is appended, and again after
                                    // the month at length 7, so the user types digits only.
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
                                    // Length 8 is "yyyy-MM-" and the key is the first day digit;
                                    // '3' is tested as day 30, because padding with the template's
                                    // trailing 1 would give 31, which fails for 30-day months.
                                    if (CellEdit.Text.Length == 8)
                                    {
                                        if (e.KeyChar == '3')
                                            fullDate = CellEdit.Text + e.KeyChar.ToString() + "0";
                                        else
                                            fullDate = CellEdit.Text + e.KeyChar.ToString() + defaultDate.Substring(CellEdit.Text.Length + 1);
                                    }
                                    else
                                        fullDate = CellEdit.Text + e.KeyChar.ToString() + defaultDate.Substring(CellEdit.Text.Length + 1);
                                }
                                DateTime d;
                                // The padded text is parsed, e.g. "2012-0" plus '5' becomes
                                // "2012-05-01"; if parsing fails the key is swallowed, so letters
                                // and impossible months never enter the cell.
                                if (!DateTime.TryParse(fullDate, out d))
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
                ErrorHandler.LogError(this.GetType().FullName, "日期验证出错!", ex, true);
            }
        }
        #endregion

        #region 格式化单元格的显示
        /// <summary>
        /// 对单元格中的数据进行格式化
        /// </summary>
        private void dgvExMemberInfo_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Only the displayed text changes to 请选择; the cell's underlying value stays empty.
            if (dgvExMemberInfo.Columns[e.ColumnIndex].DataPropertyName == "State" || dgvExMemberInfo.Columns[e.ColumnIndex].DataPropertyName == "CertificateType")  //如果是会员状态或证件类型
            {
                if (e.Value == null || string.IsNullOrEmpty(e.Value.ToString()))
                {
                    e.Value = "请选择";
                }
            }
        }
        #endregion

        #region 批量修改当前页所有数据
        /// <summary>
        /// 批量修改当前页所有数据
        /// </summary>  
        private void btnBSureAll_Click(object sender, EventArgs e)
        {
            try
            {                              
                if (dgvExMemberInfo.Rows.Count <= 0)
                {
                    btnBSureAll.Enabled = false;  //如果无记录，则不能批量修改
                    CommonUtil.ShowInformation("没有可修改的商品记录！");
                    return;
                }
                
                // One update statement per row, collected so all rows are written together.
                List<string> lstSql = new List<string>();  //update sql语句         

                //当前页
                for (int i = 0; i < dgvExMemberInfo.Rows.Count; i++)
                {
                    // Every row on the page is sent, whether or not it was edited.
                    JXC_B_Member gd = dgvExMemberInfo.GetModelByRowIndex<JXC_B_Member>(i);

                    lstSql.Add(service.GetUpdateSql(gd));                   
                }

                // All statements run in one transaction through ExecuteNonQueryTran; the page is
                // reloaded only when it reports success.
                if (lstSql.Count > 0 && DBHelper.ExecuteNonQueryTran(lstSql))
                {
                    CommonUtil.ShowInformation("当前页数据成功修改完成！");
                    dgvExMemberInfo_BindingDataSourceChanged(null, null);
                }
                else if (lstSql.Count > 0)
                {
                    CommonUtil.ShowError("批量修改当前页所有记录失败！");
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(this.GetType().FullName, "批量修改当前页所有记录过程中出现异常", ex, false);
            }
        }

        /// <summary>
        /// 窗体数据显示错误处理事件
        /// </summary>
        private void dgvExMemberInfo_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Having this handler attached suppresses the grid's default error dialog for every
            // data error; only a DBNull DiscountRate is corrected, by setting it to 0.
            if (dgvExMemberInfo.Rows[e.RowIndex].Cells["DiscountRate"].Value == DBNull.Value)
            {
                dgvExMemberInfo.Rows[e.RowIndex].Cells["DiscountRate"].Value = 0;
            }
        }
        #endregion

        /// <summary>
        /// 自动生成快捷码
        /// </summary>
        private void dgvExMemberInfo_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                DataGridViewEx dgv = sender as DataGridViewEx;
                if (dgv.Columns[e.ColumnIndex].DataPropertyName == "Name")
                {
                    // Writes to the column right after Name by index, which relies on DoCode
                    // following MemberName in the designer's column order; a null name throws and
                    // is logged.
                    dgv.Rows[e.RowIndex].Cells[e.ColumnIndex + 1].Value = ConvertToPy.GetSpellStringLower(dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString(), true);
                }
            }
            catch (Exception ex)
            {

                ErrorHandler.LogError(this.GetType().FullName, "快捷码生成失败！", ex, false);
            }
        }
        
        /// <summary>
        /// 处理enter按键的上下左右的移动
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Enter is turned into Tab so it moves focus onward instead of using the grid's own
            // Enter handling.
            if (keyData == Keys.Return)
            {
                SendKeys.Send("{Tab}");
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        ///  添加和编辑时候的控制
        /// </summary>
        public bool IsPass(char c)
        {
            // Reads CellEdit, so it throws if no editing control has been stored.
            string s1 = CellEdit.Text;
            string format = dgvExMemberInfo.Columns[dgvExMemberInfo.CurrentCell.ColumnIndex].DefaultCellStyle.Format;
            // For whole-number columns (format N0) a decimal point or minus sign is rejected.
            if (format == "N0")
            {
                if (c.Equals('.') || c.Equals('-'))
                    return false;
            }
            int index = s1.IndexOf(".");
            int start = CellEdit.SelectionStart;
            if (c.Equals('.'))
            {
                // A second decimal point is rejected when the text already contains one; every
                // other character returns true.
                if (index > -1)
                {
                    if (c.Equals('.'))
                        return false;
                }
            }
            return true;
        }
        
    }
}
