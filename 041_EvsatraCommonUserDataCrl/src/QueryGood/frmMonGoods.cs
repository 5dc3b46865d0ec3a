/*
 * A goods-picking dialog: the caller fills list before showing it, Load binds that list to the
 * read-only grid, and the chosen row is handed back through Model with DialogResult OK. A page
 * change rebuilds the grid from baseInfoBLL.GetList through dgvExGood_BindingDataSourceChanged.
 * The filter joins query and sysWhere, and the sort comes from the grid's Sort pair.
 * CellFormatting turns stored codes into display text. Double click, Enter and the confirm button
 * all end in the same OK path; the cancel button closes with Cancel.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Busi.Entity;
using Evsatra.Base.Utility;
using Evsatra.Common.SysCommon;

namespace Evsatra.Common.UserDataCrl.QueryGood
{
    /// <summary>
    /// 商品选择类,适合基本档案
    /// </summary>
    public partial class frmMonGoods : frmManageEx
    {
        #region 实体及列表
        /// <summary>
        /// 商品实体
        /// </summary>
        public JXC_Good_BaseInfo Model
        {
            get;
            set;
        }
        /// <summary>
        /// 商品列表
        /// </summary>
        public List<JXC_Good_BaseInfo> list
        {
            get;
            set;
        }
        #endregion

        #region 变量
        /// <summary>
        /// 查询条件
        /// </summary>
        string query = "";
        /// <summary>
        /// 是否是首次加载数据源
        /// </summary>
        bool firstEnter;
        /// <summary>
        /// 系统界面条件
        /// </summary>
        string sysWhere = "";
        /// <summary>
        /// 商品BLL
        /// </summary>
        JXC_Good_BaseInfoService baseInfoBLL = new JXC_Good_BaseInfoService();
        #endregion

        #region 界面事件
        /// <summary>
        /// 构造函数
        /// </summary>
        public frmMonGoods()
        {
            InitializeComponent();
        }

        //窗体加载
        private void frmMonGoods_Load(object sender, EventArgs e)
        {
            try
            {
                StyleSet.SetManageEx(this);
                StyleSet.SetDataGridView(dgvExGood);
                // Clearing firstEnter lets later page changes in page_PageIndexChanged reload data
                // from the service.
                firstEnter = false;
                // Binds the caller's list as given; if it is null or empty the grid has no rows
                // and no focus is moved to it.
                dgvExGood.DataSource = list;

                if (dgvExGood.RowCount > 0)
                {
                    dgvExGood.Select();
                }

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "商品选择初始化失败!", ex, true); return;
            }
        }
        //数据源发生变化时，加载分页数据
        private void dgvExGood_BindingDataSourceChanged(object sender, EventArgs e)
        {
            // Example: query "A" and sysWhere "B" give "A and B"; an empty query gives just "B".
            string newQuery = string.IsNullOrEmpty(query) ? sysWhere : query + " and " + sysWhere;
            // The local list hides the list property, so a page result is bound to the grid only
            // and the property keeps what the caller set. With the designer's Sort of "GoodCode"
            // and an empty second part, the order text is "GoodCode " with a trailing space.
            List<JXC_Good_BaseInfo> list = this.baseInfoBLL.GetList(newQuery, "", this.page.PageIndex, this.page.PageSize, dgvExGood.Sort[0] + " " + dgvExGood.Sort[1]);
            dgvExGood.DataSource = list;

            // Runs after rebinding so the pager's buttons follow the page just loaded.
            this.page.SetBtnState();
        }
        //页码发生变化
        private void page_PageIndexChanged(object sender, EventArgs e)
        {
            // Called with null arguments; the handler uses neither.
            if (!firstEnter)
            {
                this.dgvExGood_BindingDataSourceChanged(null, null);
            }
        }
        //单元格格式化事件
        private void dgvExGood_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (dgvExGood.Columns[e.ColumnIndex].Name == "IsImport" && e.Value != null)
            {
                // Only the exact text "False" shows as 否; any other non-null value shows as 是.
                if (e.Value.ToString().Equals("False"))
                {
                    e.Value = "否";
                }
                else
                {
                    e.Value = "是";
                }
            }
            // Codes 0 to 5 map to named types; any other non-null value shows as 其他, and null is
            // left as is.
            if (dgvExGood.Columns[e.ColumnIndex].Name == "GoodType")
            {
                if (e.Value != null)
                {
                    if (e.Value.ToString() == "0")
                    {
                        e.Value = "药品";
                    }
                    else if (e.Value.ToString() == "1")
                    {
                        e.Value = "器械";
                    }
                    else if (e.Value.ToString() == "2")
                    {
                        e.Value = "化妆品";
                    }
                    else if (e.Value.ToString() == "3")
                    {
                        e.Value = "保健品";
                    }
                    else if (e.Value.ToString() == "4")
                    {
                        e.Value = "食品";
                    }
                    else if (e.Value.ToString() == "5")
                    {
                        e.Value = "中药材";
                    }
                    else
                    {
                        e.Value = "其他";
                    }
                }
            }
            if (dgvExGood.Columns[e.ColumnIndex].Name == "MftDateAccuracy" && e.Value != null)
            {
                // 0 shows as 日 and any other number as 月.
                if (Convert.ToInt32(e.Value) == 0)
                {
                    e.Value = "日";
                }
                else
                {
                    e.Value = "月";
                }
            }
            if (dgvExGood.Columns[e.ColumnIndex].Name == "ValidPeriodAccuracy" && e.Value != null)
            {
                // Unlike the field above, a third state exists here: 0 is 日, 1 is 月, anything else
                // is 无.
                if (Convert.ToInt32(e.Value) == 0)
                {
                    e.Value = "日";
                }
                else if (Convert.ToInt32(e.Value) == 1)
                {
                    e.Value = "月";
                }
                else
                {
                    e.Value = "无";
                }
            }

        }

        private void dgvExGood_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Clicks on the header row (index -1) are ignored.
            if (e.RowIndex < 0)
            {
                return;
            }
            // Reads the grid's current row rather than e.RowIndex; a double click first makes the
            // clicked row current.
            this.Model = dgvExGood.GetModelByRowIndex<JXC_Good_BaseInfo>(dgvExGood.CurrentRow.Index);
            DialogResult = DialogResult.OK;
        }
        #endregion

        #region 按钮事件
        //双击列表
        private void dgvExGood_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // This handler and the mouse double-click handler above are both wired, so one double
            // click can take both paths; each sets Model and DialogResult OK.
            if (e.RowIndex > -1)
            {
                btnSure_Click(null, null);
            }
        }
        /// <summary>
        /// 确定
        /// </summary>
        private void btnSure_Click(object sender, EventArgs e)
        {
            try
            {
                // With no rows or no current row, nothing is set and the dialog stays open.
                if (dgvExGood.RowCount > 0 && dgvExGood.CurrentRow != null)
                {
                    Model = dgvExGood.GetModelByRow<JXC_Good_BaseInfo>(dgvExGood.CurrentRow);
                    // Setting DialogResult on a modal form closes it, so the caller reads Model
                    // after ShowDialog returns OK.
                    DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "商品选择失败!", ex, true); return;
            }
        }
        /// <summary>
        /// 取消
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        //键盘按下
        private void dgvExGood_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter confirms the current row, the same as the confirm button.
            if (e.KeyCode == Keys.Enter)
            {
                btnSure_Click(null, null);
            }
        }
        #endregion
    }

}
