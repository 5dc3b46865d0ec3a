/*
 * Shows problem-drug records from frmQueryIffyGoodsService one page at a time, filtered by a SQL
 * condition string that the form builds itself. Both the Load handler and btnQuery_Click rebuild
 * the shared query and type fields, reset the pager's record count and page index, and then call
 * dgvExSeller_BindingDataSourceChanged, which fetches the current page. Page changes reuse the
 * stored query and type, and the Excel export fetches rows for that same pair. CellFormatting
 * turns the numeric DealType and State codes into display text.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;

using Evsatra.Base.Utility;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Common.SysCommon;
using Evsatra.Base.DBUtility;



namespace Evsatra.Common.UserDataCrl.IffyGoods
{
    public partial class frmQueryIffyGoods : Evsatra.Base.UserCrl.BaseForm.frmManage
    {
        #region 成员

        /// <summary>
        /// When set before the form loads, the first list is limited to this standard code. When
        /// null or empty, the first list shows records that are currently in force.
        /// </summary>
        public string GoodStdCode { get; set; }

        /// <summary>
        /// The condition text shared by counting, paging and export. btnQuery_Click replaces it and
        /// leaves it empty when no criterion is chosen.
        /// </summary>
        private string query = "";
        private frmQueryIffyGoodsService bll = new frmQueryIffyGoodsService();
        /// <summary>
        /// Either "all" or "part", taken from the radio buttons on each query and passed with every
        /// service call.
        /// </summary>
        private string type = "all";
        #endregion

        #region 窗体事件

        public frmQueryIffyGoods()
        {
            InitializeComponent();
        }

        private void frmQueryIffyGoods_Load(object sender, EventArgs e)
        {
            try
            {
                StyleSet.SetDataGridView(dgvExSeller);
                BindCmb();
                // Checking rbAll keeps the radio buttons in step with the initial type of "all".
                rbAll.Checked = true;
                if (string.IsNullOrEmpty(GoodStdCode))
                {
                    DateTime now = CommonService.GetInstance().GetNow();
                    // Together with the next line this gives "EndTime is null or '<now>' between
                    // StartTime and EndTime", the same condition cmbState's default "有效" produces
                    // in btnQuery_Click.
                    query += " EndTime is null  or  ";
                    query += string.Format(" '{0}' between StartTime and EndTime  ", now);
                }
                else
                {
                    // Single quotes are doubled before the code is embedded, so a code of A'1
                    // becomes 'A''1'.
                    query += string.Format(" {0} = '{1}' ", "jxc_b_iffygoods.GoodStdCode", GoodStdCode.Replace("'", "''"));
                }
                // The total is counted before the page index is set so that the pager knows how
                // many pages exist before page 1 is loaded.
                page_list.RecordCount = bll.GetCountDT(query, type);
                page_list.PageIndex = 1;
                // Replaces the designer's GoodStdCode sort. Binding joins these two entries into
                // the order text "ModifyTime desc".
                dgvExSeller.Sort = new string[] { "ModifyTime", "desc" };

                // Called directly because setting the pager values here does not run the grid's
                // binding handler.
                dgvExSeller_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "窗体初始化失败", ex, true);

            }

        }

        #endregion

        #region 事件
        private void BindCmb()
        {
            BindCmbDealTypeList();
            BindCmbStateList();
        }
        /// <summary>
        /// The order of the items matters. btnQuery_Click reads SelectedIndex, so index 0 "所有" adds
        /// no condition, 1 "有效" and 2 "无效" add the validity conditions.
        /// </summary>
        public List<ComboBoxItem> GetCmbStateList()
        {
            List<ComboBoxItem> list = new List<ComboBoxItem>();
            list.Add(new ComboBoxItem { Text = "所有", Value = "所有" });
            list.Add(new ComboBoxItem { Text = "有效", Value = "有效" });
            list.Add(new ComboBoxItem { Text = "无效", Value = "无效" });
            return list;
        }
        public void BindCmbStateList()
        {
            this.cmbState.DataSource = GetCmbStateList();

            this.cmbState.DisplayMember = "Text";
            this.cmbState.ValueMember = "Value";
            // Starts on "有效" so that the combo box matches the validity condition the Load handler
            // builds.
            this.cmbState.SelectedValue = "有效";
        }
        /// <summary>
        /// btnQuery_Click sends SelectedIndex as the DealType value: index 1 "停售" becomes '1' and
        /// index 2 "预警" becomes '2'. CellFormatting maps those same codes back, so reordering the
        /// list breaks both.
        /// </summary>
        public List<ComboBoxItem> GetCmbDealTypeList()
        {
            List<ComboBoxItem> list = new List<ComboBoxItem>();
            list.Add(new ComboBoxItem { Text = "所有", Value = "所有" });
            list.Add(new ComboBoxItem { Text = "停售", Value = "停售" });
            list.Add(new ComboBoxItem { Text = "预警", Value = "预警" });
            return list;
        }
        public void BindCmbDealTypeList()
        {
            this.cbbDealType.DataSource = GetCmbDealTypeList();

            this.cbbDealType.DisplayMember = "Text";
            this.cbbDealType.ValueMember = "Value";
            this.cbbDealType.SelectedValue = "所有";
        }
        #endregion

        #region 事件

        /// <summary>
        /// 绑定之后加载数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvExSeller_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                dgvExSeller.DataSource = bll.GetDataTable(query, page_list.PageIndex, page_list.PageSize, dgvExSeller.Sort[0] + " " + dgvExSeller.Sort[1], type);
                // Runs after every fetch so the pager's buttons reflect the new page and record
                // count.
                page_list.SetBtnState();
            }
            catch (Exception er)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "问题药品信息绑定失败！", er, true);
            }
        }

        /// <summary>
        /// 分页加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void page_list_PageIndexChanged(object sender, EventArgs e)
        {
            dgvExSeller_BindingDataSourceChanged(null, null);
        }
        private void dgvExSellerList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Only the codes "1" and "2" are translated. Any other value is shown unchanged.
            if (dgvExSeller.Columns[e.ColumnIndex].Name == "clmDealType")//状态项转换
            {
                if (e.Value != null && e.Value.ToString().Equals("1"))
                {
                    e.Value = "停售";
                }
                else if (e.Value != null && e.Value.ToString().Equals("2"))
                {
                    e.Value = "预警";
                }

            }
            // DBNull is excluded first because Convert.ToInt32 would throw on it. Codes other than
            // 0–3 and -1 are shown as the raw number.
            if (dgvExSeller.Columns[e.ColumnIndex].Name == "State" && !(e.Value is System.DBNull))
            {
                if (e.Value != null && Convert.ToInt32(e.Value) == 0)
                {
                    e.Value = "新商品";
                }
                else if (e.Value != null && Convert.ToInt32(e.Value) == 1)
                {
                    e.Value = "使用中";
                }
                else if (e.Value != null && Convert.ToInt32(e.Value) == 2)
                {
                    e.Value = "禁止使用";
                }
                else if (e.Value != null && Convert.ToInt32(e.Value) == 3)
                {
                    e.Value = "不再使用";
                }
                else if (e.Value != null && Convert.ToInt32(e.Value) == -1)
                {
                    e.Value = "删除";
                }
            }
        }


        private void btnQuery_Click(object sender, EventArgs e)
        {
            try
            {
                // Each clause is appended with a trailing " and" so that clauses can be chained.
                // The final one is trimmed further down.
                string where = "";
                DateTime now = CommonService.GetInstance().GetNow();
                where += string.IsNullOrEmpty(txtProductName.Text) ? ""
                : string.Format(" {0} like '%{1}%' and", "jxc_good_baseinfo.ProductName", txtProductName.Text.Trim().Replace("'", "''"));
                if (cbbDealType.SelectedIndex > 0)
                {
                    where += string.Format(" {0} = '{1}' and", "DealType", cbbDealType.SelectedIndex);
                }
                // Index 1 keeps rows with no end time or whose range covers now. Index 2 keeps
                // rows whose end time has already passed. Index 0 adds nothing.
                if (cmbState.SelectedIndex == 1)
                {
                    where += " (EndTime is null  or  ";
                    where += string.Format(" '{0}' between StartTime and EndTime ) and", now);
                }
                else if (cmbState.SelectedIndex == 2)
                {
                    where += " (EndTime is not null  and  ";
                    where += string.Format("  '{0}' > EndTime )  and", now);
                }
                if (rbPart.Checked)
                {
                    type = "part";
                }
                else
                {
                    type = "all";
                }
                where = where.IndexOf("and") > 0 ? where.Substring(0, where.Length - 4) : "";
                query = where;
                // New criteria change the total, so the record count is recounted and the view
                // returns to page 1.
                page_list.RecordCount = bll.GetCountDT(query, type);
                page_list.PageIndex = 1;
                dgvExSeller_BindingDataSourceChanged(null, null);
            }
            catch (Exception er)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "查询失败！", er, true);
            }
        }

        /// <summary>
        /// 导出至excel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvExSeller.DataSource == null)
                {
                    CommonUtil.ShowInformation("没有查询数据！");
                }
                else
                {
                    // The suggested file name is the fixed prefix followed by the server date as a
                    // string.
                    String fileName = "问题药品" + DataTypeConvert.datetime_to_datestring(CommonService.GetInstance().GetNow());
                    SaveFileDialog saveFileDialog = new SaveFileDialog();
                    saveFileDialog.Filter = "Excel 2007(*.xlsx)|*.xlsx|Excel 2003(*.xls)|*.xls|WPS表格(*.et)|*.et|所有文件(*.*)|*.*";
                    // FilterIndex is 1-based, so 2 preselects the .xls filter.
                    saveFileDialog.FilterIndex = 2;
                    saveFileDialog.RestoreDirectory = true;

                    saveFileDialog.FileName = fileName;
                    DialogResult dialogResult = saveFileDialog.ShowDialog();
                    if (dialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        String fileExtName = saveFileDialog.FileName.ToString();
                        // Uses the overload that takes no page index or size, with an empty sort,
                        // for the current query and type.
                        DataTable dtt = bll.GetDataTable(query, "",type);
                        // Processes pending window messages so the form can repaint after the
                        // dialog closes and before the export starts.
                        System.Windows.Forms.Application.DoEvents();
                        // The grid is passed along with the fetched table and the chosen path.
                        NPOIHelper.Export(dtt, fileName, saveFileDialog.FileName, dgvExSeller);
                        CommonUtil.ShowInformation("报表导出成功");
                    }
                }
            }
            catch (Exception er)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "报表导出失败！", er, true);
            }
        }

        #endregion




    }
}
