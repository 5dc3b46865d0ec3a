/*
 * Lets the user pick one member from a paged, sortable grid and hands it back to the caller
 * through Model with DialogResult.OK. The shared query field holds the current filter condition;
 * Load, the simple search, the advanced query template and the pager all write or read it and then
 * call dgvExUser_BindingDataSourceChanged. That method asks bll for one page using query, the
 * pager position and the grid's sort. Confirming a row by button, Enter or double-click, or
 * creating a new member, sets Model and closes the dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.SetCol;
using Evsatra.Common.UserDataCrl.MemberEdit;

namespace Evsatra.Common.UserDataCrl.QueryMember
{
    /// <summary>
    /// 会员选择
    /// </summary>
    public partial class frmQueryMember : Evsatra.Base.UserCrl.BaseForm.frmManageEx
    {
        /// <summary>
        /// 返回的结果集
        /// </summary>
        public JXC_B_Member Model { get; set; }
        /// <summary>
        /// 过滤条件
        /// </summary>
        public string filter { get; set; }
        private string _loadQueryConditions;
        /// <summary>
        /// 是否最后一次运行的查询方案
        /// </summary>
        public string LoadQueryConditions
        {
            get { return _loadQueryConditions; }
            set { _loadQueryConditions = value; }
        }
        /// <summary>
        /// Service that supplies both the total row count for the pager and each page of members
        /// for the current condition.
        /// </summary>
        frmQueryMemberService bll = new frmQueryMemberService();

        public frmQueryMember()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Current filter condition shared by every binding path; each search path replaces it
        /// completely before rebinding.
        /// </summary>
        public string query = "";
        /// <summary>
        /// 窗体加载
        /// </summary>
        private void frmQueryMember_Load(object sender, EventArgs e)
        {
            try
            {
                BindDgvHeader();
                this.SetManageEx();
                this.dgvExUser.SetDataGridView();
                // Every condition starts from the state filter, so only members whose State
                // contains 1 are listed.
                query = string.Format(" State like '%{0}%' and", "1");
                // A caller-supplied filter is expected to end with a trailing and, because the
                // last four characters of the trimmed text are cut next.
                if (!string.IsNullOrEmpty(filter))
                {
                    query += filter;
                }
                // Example: with filter " Name like '%a%' and" the text becomes "State like '%1%'
                // and Name like '%a%' and", and dropping four characters leaves "State like '%1%'
                // and Name like '%a%'".
                query = query.IndexOf("and") > 0 ? query.Trim().Substring(0, query.Trim().Length - 4) : "";
                //绑定数据
                page.RecordCount = bll.GetCount(query);
                // The record count is set before the first page is fetched, and the sort is fixed
                // to ID ascending for the binding call below.
                dgvExUser.Sort = new string[] { "ID", "asc" };
                dgvExUser_BindingDataSourceChanged(null, null);
                // The advanced query template starts with zero width, so only the simple search
                // fields show at first.
                ucQuery.Width = 0;
                ucQuery.BtnClickEvent += new QueryEx.UCQueryTemplate.BtnClickDelegate(ucQuery_BtnClickEvent);
                this.ucQuery.TableName = "JXC_B_Member";
                this.dgvExUser.Select();
                // IsAddMember is read only here, so the caller must set it before the form loads.
                if (IsAddMember)
                {
                    btAddMember.Visible = true;
                }
                else
                {
                    btAddMember.Visible = false;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(this.Name, "窗体初始化失败", ex, true);
            }
        }
        /// <summary>
        /// 是否添加会员按钮
        /// </summary>
        public bool IsAddMember = false;

        #region 控件操作

        /// <summary>
        /// 各控件响应回车键事件
        /// </summary>
        private void control_KeyDown(object sender, KeyEventArgs e)
        {
            //回车事件
            if (e.KeyCode == Keys.Return)
            {
                // Enter moves focus to the next control in the parent's tab order.
                Control ctr = sender as Control;
                Control NextControl = ctr.Parent.GetNextControl(ctr, true);
                if (NextControl != null)
                {
                    //如果下一个控件未激发，寻找下一个控件
                    if (!NextControl.Enabled)
                    {
                        // A disabled control cannot take focus, so the search repeats from that
                        // control and continues forward until an enabled one is found.
                        control_KeyDown(NextControl, e);
                        return;
                    }
                    else
                    {
                        //激发控件
                        NextControl.SetControlFocus();
                    }
                }
            }
        }
        /// <summary>
        /// 确定
        /// </summary>
        private void btnSure_Click(object sender, EventArgs e)
        {
            try
            {
                // With an empty grid or no current row nothing is selected and the dialog stays
                // open.
                if (dgvExUser.RowCount > 0 && dgvExUser.CurrentRow != null)
                {
                    // The bound member object behind the current row becomes the result read by
                    // the caller.
                    Model = this.dgvExUser.GetModelByRowIndex<JXC_B_Member >(dgvExUser.CurrentRow.Index);
                    DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(this.Name, "会员选择失败!", ex, true);
            }
        }
        /// <summary>
        /// 关闭
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        #endregion

        #region dgvExUser
        /// <summary>
        /// 回车绑定
        /// </summary>
        private void dgvExUser_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter in the grid confirms the current row, just like the confirm button.
                btnSure_Click(null, null);
            }
        }
        /// <summary>
        /// 绑定数据源
        /// </summary>
        private void dgvExUser_BindingDataSourceChanged(object sender, EventArgs e)
        {
            // Fetches only the page the pager shows, using PageSize from the pager (15 by default)
            // and a sort clause such as "ID asc" built from the grid's two Sort entries.
            List<JXC_B_Member> lstTemp = bll.GetList(query, page.PageIndex, page.PageSize, dgvExUser.Sort[0] + " " + dgvExUser.Sort[1]);
            dgvExUser.DataSource = lstTemp;
            // Refreshes the pager's button state after each bind so it matches the current page
            // and RecordCount.
            page.SetBtnState();
        }
        /// <summary>
        /// 单元格转换
        /// </summary>
        private void dgvExUser_CellFormatting(object sender,
            DataGridViewCellFormattingEventArgs e)
        {
            if (dgvExUser.Columns[e.ColumnIndex].Name == "Sex")
            {
                // A null or false value is shown as female; only a value that converts to true is
                // shown as male.
                if (e.Value != null && Convert.ToBoolean(e.Value))
                {
                    e.Value = "男";
                }
                else
                {
                    e.Value = "女";
                }
            }
            //证件类型
            if (dgvExUser.Columns[e.ColumnIndex].Name == "CertificateType")
            {
                // A null value converts to 0 and so displays as 身份证; codes other than 0, 1, 2 and
                // 9 are left as the raw number.
                if (Convert.ToInt32 (e.Value) == 0)
                {
                    e.Value = "身份证";
                }
                else if (Convert.ToInt32(e.Value) == 1)
                {
                    e.Value = "军官证";
                }
                else if (Convert.ToInt32(e.Value) == 2 )
                {
                    e.Value = "驾驶证";
                }
                else if(Convert.ToInt32(e.Value) == 9)
                {
                    e.Value = "其它";
                }
            }
            //卡类型
            if (dgvExUser.Columns[e.ColumnIndex].Name == "CardType")
            {
                // Only codes 1 through 4 get a label; any other card type keeps its raw value.
                if (Convert.ToInt32(e.Value) == 1)
                {
                    e.Value = "普通卡";
                }
                else if (Convert.ToInt32(e.Value) == 2)
                {
                    e.Value = "打折卡";
                }
                else if (Convert.ToInt32(e.Value) == 3)
                {
                    e.Value = "老人卡";
                }
                else if (Convert.ToInt32(e.Value) == 4)
                {
                    e.Value = "特殊卡";
                }
            }
            //状态
            if (dgvExUser.Columns[e.ColumnIndex].DataPropertyName == "State")
            {
                if (e.Value == null || !Convert.ToBoolean(e.Value))
                {
                    e.Value = "注销";
                }
                else
                {
                    e.Value = "正常";
                }
            }
        }
        /// <summary>
        /// 分页
        /// </summary>
        private void pageUser_PageIndexChanged(object sender, EventArgs e)
        {
            dgvExUser_BindingDataSourceChanged(null, null);
        }
        private void SetFrmEdit()
        {
            if (dgvExUser.CurrentRow != null)
            {
                JXC_B_Member model = dgvExUser.GetModelByRowIndex<JXC_B_Member>(dgvExUser.CurrentRow.Index);               
            }
        }
        /// <summary>
        /// 双击
        /// </summary>        
        private void dgvExUser_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A double-click on the header row gives index -1 and is ignored.
            if (e.RowIndex >= 0)  //双击表头会造成e.RowIndex为-1
            {
                btnSure_Click(null, null);
            }
        }
        /// <summary>
        /// 绑定重命名过的列标题
        /// </summary>
        private void BindDgvHeader()
        {
            try
            {
                // The key built from the form and grid names must match the one used by the column
                // settings dialog so saved headers and widths are found.
                frmSetDgvCol.RefreshCoulums(dgvExUser, this.Name + "_" + dgvExUser.Name, StyleSet.dgvWidth_Emb);
            }
            catch (Exception e)
            {
                ErrorHandler.LogError(this.Name, "列标题绑定失败", e, true);
            }
        }
        #endregion

        /// <summary>
        /// 查询
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // A simple search drops any advanced or caller-supplied condition and rebuilds it from
            // the text boxes.
            query = "";
            //enabled表示可用状态
            query = string.Format(" State like '%{0}%' and ", "1");
            if (!string.IsNullOrEmpty(txtUserName.Text.Trim()))
            {
                // Name and certificate number match anywhere, ID must end with the input, and
                // phone, mobile and card number must start with it.
                query += string.Format(" Name like '%{0}%' and", CommonUtil.InputText(txtUserName.Text.Trim()));
            }

            if (!string.IsNullOrEmpty(txtId.Text.Trim()))
            {
                query += string.Format(" ID like '%{0}' and", CommonUtil.InputText(txtId.Text.Trim()));
            }

            if (!string.IsNullOrEmpty(txtZjhm.Text.Trim()))
            {
                query += string.Format(" CertificateNo like '%{0}%' and", CommonUtil.InputText(txtZjhm.Text.Trim()));
            }

            if (!string.IsNullOrEmpty(txtNo.Text))
            {
                query += string.Format(" (PhoneNo like '{0}%' or  MobileNo like '{0}%') and", CommonUtil.InputText(txtNo.Text.Trim()));
            }

            if (!string.IsNullOrEmpty(txtCardNo.Text.Trim()))
            {
                query += string.Format(" CardNo like '{0}%' and ", CommonUtil.InputText(txtCardNo.Text.Trim()));
            }

            // Example: with only a name entered the text is "State like '%1%' and  Name like '%x%'
            // and", and removing the final three characters drops the last and.
            if (!query.Equals(""))
            {
                query = query.Trim().Substring(0, query.Trim().Length - 3);
            }

            //绑定数据
            page.RecordCount = bll.GetCount(query);
            // Every new condition returns to page 1 so the page index cannot exceed the new page
            // count.
            page.PageIndex = 1;
            dgvExUser_BindingDataSourceChanged(null, null);
            dgvExUser.Select();
        }

        /// <summary>
        /// 高级查询
        /// </summary>
        private void btnSearchEx_Click(object sender, EventArgs e)
        {
            ucQuery.CloseQueryTemplate();
        }
        /// <summary>
        /// 高级查询的拼接条件
        /// </summary>
        /// <param name="str"></param>
        void ucQuery_BtnClickEvent(string str)
        {
            try
            {
                // The template's condition replaces query as given, so neither the state filter
                // nor the simple search fields apply to an advanced query.
                query = str;
                //绑定数据
                page.RecordCount = bll.GetCount(query);
                page.PageIndex = 1;
                dgvExUser_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(this.Name, "高级查询失败!", ex, true);
            }
        }

        /// <summary>
        /// 列设置
        /// </summary>
        private void btnBSetCol_Click(object sender, EventArgs e)
        {
            try
            {
                frmSetDgvCol setCol = new frmSetDgvCol(dgvExUser);
                setCol.OuterDgvName = this.Name + "_" + dgvExUser.Name;
                // Headers are rebound only when the settings dialog closes with OK.
                DialogResult dr = setCol.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    BindDgvHeader();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(this.Name, "列设置失败", ex, true);
            }
        }

        private void btAddMember_Click(object sender, EventArgs e)
        {
            // flag 0 and the 新增 suffix open the edit form for adding a new member.
            frmMemberEdit frmEdit = new frmMemberEdit();
            frmEdit.Text += "新增";
            frmEdit.flag = 0;
            DialogResult dr = frmEdit.ShowDialog();
            if (dr == DialogResult.OK)
            {
                query = "";
                // A member created here is returned to the caller as the selection, closing this
                // dialog with OK without searching the grid.
                this.Model = frmEdit.model;
                this.DialogResult = DialogResult.OK;
            }
        }
    }
}
