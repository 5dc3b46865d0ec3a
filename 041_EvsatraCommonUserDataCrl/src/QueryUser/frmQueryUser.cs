/*
 * Lets the operator pick one user record from a paged, sorted grid and return it to the caller in
 * Model, with DialogResult set to OK. All searching goes through the single query string. Load
 * builds it from filter plus the State=0 condition. The name search and the advanced query
 * template either rebuild it or replace it. After each change, GetCount resets the pager total and
 * dgvExUser_BindingDataSourceChanged fetches the current page through QueryUserService. Pager
 * clicks reuse whatever query is current. Enter, a double-click or OK pick the current row.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data;

using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Common.SysCommon;
using Evsatra.Busi.Entity;
using Evsatra.Base.Utility;
using Evsatra.Common.UserDataCrl.QueryEx;


namespace Evsatra.Common.UserDataCrl.QueryUser
{
    /// <summary>
    /// 选择用户界面 
    /// </summary>
    public partial class frmQueryUser : frmManageEx
    {
        #region 属性
        /// <summary>
        /// 查询的Key用来传值从用户的表GUID
        /// </summary>
        public object objKey { get; set; }

        /// <summary>
        /// 查询条件
        /// </summary>
        private string query = "";

        /// <summary>
        /// 模型
        /// </summary>
        public JXC_S_User Model { get; set; }

        /// <summary>
        /// 查询的快捷条件
        /// </summary>
        public string filter { get; set; }

        /// <summary>
        /// 绑定时的带查询条件的filter
        /// </summary>
        public string innerFilter { get; set; }

        /// <summary>
        /// bll
        /// </summary>
        private QueryUserService bll = new QueryUserService();
        #endregion

        /// <summary>
        /// Callers set filter between construction and showing the form, because filter is read
        /// only in frmQueryUser_Load.
        /// </summary>
        public frmQueryUser()
        {
            // Builds the controls and subscribes every handler below, including Load, the pager's
            // PageIndexChanged and the grid's CellFormatting.
            InitializeComponent();
        }
        /// <summary>
        /// 界面加载事件
        /// <remarks>用户信息无删除状态</remarks>
        /// </summary>
        private void frmQueryUser_Load(object sender, EventArgs e)
        {
            try
            {
                //设置界面样式
                StyleSet.SetManageEx(this);
                StyleSet.SetDataGridView(dgvExUser);

                // Any value the caller put in innerFilter is overwritten here, so every search
                // built in this form adds State=0.
                innerFilter = " State=0 ";

                // The optional filter matches StaffCode. The later name search rebuilds query and
                // drops this filter.
                if (!string.IsNullOrEmpty(filter))
                {
                    // Doubling single quotes keeps a quote typed in filter inside the SQL literal.
                    // The fragment ends with "and" so the next condition can follow it.
                    query += string.Format(" StaffCode like '%{0}%'  and", filter.Replace("'", "''"));
                }

                if (!string.IsNullOrEmpty(innerFilter))
                {
                    // Each condition ends with " and ", so conditions can be chained in any
                    // number.
                    query += innerFilter + " and ";
                }

                // Cuts the last four characters to remove the trailing "and ". For example, with
                // no filter, " State=0  and " becomes " State=0  ". With filter "A", query becomes
                // " StaffCode like '%A%'  and State=0  ".
                query = query.IndexOf("and") > 0 ? query.Substring(0, query.Length - 4) : query;
                // The pager needs the total match count before the first page is fetched.
                page.RecordCount = bll.GetCount(query);

                // Sort holds a column and a direction. They are joined with a space into the order
                // string, here "ID asc", when each page is fetched.
                dgvExUser.Sort = new string[] { "ID", "asc" };
                // Called directly because the handler ignores both arguments. It just loads the
                // page at page.PageIndex.
                dgvExUser_BindingDataSourceChanged(null, null);

                // A width of 0 hides the advanced query panel until btnSearchEx calls
                // CloseQueryTemplate.
                ucQuery.Width = 0;
                //增加委托事件
                ucQuery.BtnClickEvent += new QueryEx.UCQueryTemplate.BtnClickDelegate(ucQuery_BtnClickEvent);
                // Tells the template which table its conditions are for. The string it builds
                // comes back through BtnClickEvent.
                ucQuery.TableName = "JXC_S_User";

                //设置焦点在Grid上，友爱回车
                dgvExUser.Select();
            }
            catch (Exception ex)
            {
                // Any failure during setup is logged and the form stays open with whatever loaded.
                ErrorHandler.LogError("frmQueryUser", "窗体初始化失败", ex, true);
            }
        }
        /// <summary>
        /// 列表刷新事件
        /// </summary>
        private void dgvExUser_BindingDataSourceChanged(object sender, EventArgs e)
        {
            // Shared refresh path. It reads query, the pager position and the sort order at call
            // time, so callers must update query and RecordCount first.
            List<JXC_S_User> list = bll.GetList(query, page.PageIndex, page.PageSize, (dgvExUser.Sort[0] + " " + dgvExUser.Sort[1]));
            dgvExUser.DataSource = list;
            // Updates the pager buttons to match the new page.
            page.SetBtnState();
        }

        /// <summary>
        /// 用户点了分页，刷新页面数据
        /// </summary>
        private void pageUser_PageIndexChanged(object sender, EventArgs e)
        {
            dgvExUser_BindingDataSourceChanged(null, null);
        }

        /// <summary>
        /// 控制界面的显示制式文字格式，在数据绑定Grid的时候会按一定的规则显示
        /// <remarks>以下是用到的格式功能：【性别男女】【婚姻】【是否和销售员】【是否为医生】【是否可使用系统】</remarks>
        /// </summary>
        private void dgvExUser_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Changes only the displayed text, not the bound value. True shows 女. False or null
            // shows 男.
            if (dgvExUser.Columns[e.ColumnIndex].Name == "Sex")
            {
                if (e.Value != null && Convert.ToBoolean(e.Value))
                {
                    e.Value = "女";
                }
                else
                {
                    e.Value = "男";
                }
            }
            if (dgvExUser.Columns[e.ColumnIndex].Name == "IsUseSysPerm")
            {
                if (e.Value != null && Convert.ToBoolean(e.Value))
                {
                    e.Value = "有";
                }
                else
                {
                    e.Value = "无";
                }
            }
            if (dgvExUser.Columns[e.ColumnIndex].Name == "IsSaler")
            {
                if (e.Value != null && Convert.ToBoolean(e.Value))
                {
                    e.Value = "是";
                }
                else
                {
                    e.Value = "否";
                }
            }
            if (dgvExUser.Columns[e.ColumnIndex].Name == "IsDoctor")
            {
                if (e.Value != null && Convert.ToBoolean(e.Value))
                {
                    e.Value = "是";
                }
                else
                {
                    e.Value = "否";
                }
            }
            // 1, 2 and 3 map to 已婚, 离异 and 丧偶. Any other integer, 0 included, shows 未婚. A null
            // value is left unchanged.
            if (dgvExUser.Columns[e.ColumnIndex].Name == "MaritalStatus")
            {
                if (e.Value != null)
                {
                    if (Convert.ToInt32(e.Value) == 1)
                    {
                        e.Value = "已婚";
                    }
                    else if (Convert.ToInt32(e.Value) == 2)
                    {
                        e.Value = "离异";
                    }
                    else if (Convert.ToInt32(e.Value) == 3)
                    {
                        e.Value = "丧偶";
                    }
                    else
                    {
                        e.Value = "未婚";
                    }
                }
            }
            if (dgvExUser.Columns[e.ColumnIndex].Name == "UserType")
            {
                if (e.Value != null)
                {
                    // Makes a service lookup each time a UserType cell is formatted, which happens
                    // on every repaint of that cell.
                    e.Value = bll.GetUserTypeName(Convert.ToInt32(e.Value));
                }
                else
                {
                    e.Value = string.Empty;
                }
            }
        }
        /// <summary>
        /// 键盘事件   支持KeyDown-Enter
        /// </summary>
        private void dgvExUser_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the grid confirms the current row, the same as the OK button.
            if (e.KeyCode == Keys.Return)
            {
                btnSure_Click(null, null);
            }
        }
        /// <summary>
        /// 双击事件
        /// </summary>
        private void dgvExUser_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Double-clicking the header row gives RowIndex -1, which is ignored.
            if (e.RowIndex < 0) return;

            // The grid allows only one full-row selection, so SelectedRows[0] is the highlighted
            // row.
            Model = dgvExUser.GetModelByRowIndex<JXC_S_User>(dgvExUser.SelectedRows[0].Index);
            // Setting DialogResult closes a dialog shown with ShowDialog and returns OK to the
            // caller.
            this.DialogResult = DialogResult.OK;
        }
        /// <summary>
        /// 支持KeyDown-Enter动作 快速查询的控件KeyDown
        /// </summary>
        private void control_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Control ctl = sender as Control;
                // Enter moves to the next control in tab order within the same panel. For example,
                // Enter in txtUserName (TabIndex 0) moves focus to btnSearch (TabIndex 1).
                Control nextCtl = ctl.Parent.GetNextControl(ctl, true);
                if (nextCtl != null)
                {
                    if (!nextCtl.Enabled)
                    {
                        // A disabled next control is skipped by repeating the step from it. When
                        // no next control is found, nothing happens.
                        control_KeyDown(nextCtl, e);
                    }
                    else
                    {
                        CommonUtil.SetControlFocus(nextCtl);
                    }
                }
            }
        }
        /// <summary>
        /// 点击查询按钮 刷新查询数据
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Starts from empty, so an earlier StaffCode filter or advanced query no longer
            // applies.
            query = "";
            if (!string.IsNullOrEmpty(txtUserName.Text.Trim()))
            {
                query = string.Format(" UserName like '%{0}%'  and", CommonUtil.InputText(txtUserName.Text.Trim()));
            }

            if (!string.IsNullOrEmpty(innerFilter))
            {
                query += innerFilter + " and ";
            }

            query = query.IndexOf("and") > 0 ? query.Substring(0, query.Length - 4) : query;
            page.RecordCount = bll.GetCount(query);
            // Goes back to page 1 because the old page number may be past the end of the new
            // result set.
            page.PageIndex = 1;
            dgvExUser_BindingDataSourceChanged(null, null);

            //设置焦点在Grid上，友爱回车
            dgvExUser.Select();
        }
        /// <summary>
        /// 选定完成，设置Model返回给上层
        /// </summary>
        private void btnSure_Click(object sender, EventArgs e)
        {
            try
            {
                // Guards against an empty grid or no current row. In that case the dialog stays
                // open.
                if (dgvExUser.RowCount > 0 && dgvExUser.CurrentRow != null)
                {
                    Model = dgvExUser.GetModelByRowIndex<JXC_S_User>(dgvExUser.CurrentRow.Index);
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                // Reading the row into the model can fail; the error is logged and the dialog
                // stays open.
                ErrorHandler.LogError("frmQueryUser", this.Text + "选择失败!", ex, true);
            }
        }
        /// <summary>
        /// 点击关闭按钮，关闭本页面
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // btnCancel is also the CancelButton with DialogResult.Cancel, so Model stays unset
            // and the caller sees Cancel.
            this.Close();
        }
        /// <summary>
        /// 点击查询按钮 显示/隐藏高级查询框
        /// </summary>
        private void btnSearchEx_Click(object sender, EventArgs e)
        {
            // Shows or hides the advanced query template docked to the right of the grid.
            ucQuery.CloseQueryTemplate();
        }
        /// <summary>
        /// 委托事件，高级查询的字段用于GetList方法中的查询条件
        /// </summary>
        private void ucQuery_BtnClickEvent(string str)
        {
            try
            {
                // The template's string replaces query as it is; innerFilter is not appended here.
                query = str;
                page.RecordCount = bll.GetCount(query);
                // Resets to the first page, as the name search does, because the match count has
                // changed.
                page.PageIndex = 1;
                dgvExUser_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("frmQueryUser", "高级查询失败!", ex, true);
            }
        }
    }//end class

}//end namespace
