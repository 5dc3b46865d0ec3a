/*
 * Shows a paged grid of a member's recharge (充值) and consumption (消费) records, filtered by member
 * ID, name, transaction type and date range, and exports the matching rows to a spreadsheet. The
 * form keeps one shared filter string, query, which the load handler and the query button rebuild,
 * each time recounting records and resetting the pager to page 1. Load, query and page changes all
 * rebind through dgvMemMonHistory_BindingDataSourceChanged, which fetches only the current page,
 * ordered by the grid's Sort pair. Export reuses the same filter but fetches every matching row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Evsatra.Base.DBUtility;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.Utility;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.QueryMember;
using Evsatra.Common.UserDataCrl.SetCol;

namespace Evsatra.Common.UserDataCrl.MemMonInAndOut
{
    public partial class frmMemMonInAndOut : frmManage
    {
        //会员ID，如果不为0，则自动查找并填充相关信息
        public int MemID {get;set;}

        public frmMemMonInAndOut()
        {
            InitializeComponent();
        }
        private string query = "";
        private frmMemMonInAndOutService bll = new frmMemMonInAndOutService();

        private void frmMemMonInAndOut_Load(object sender, EventArgs e)
        {
            try
            {
                StyleSet.SetDataGridView(dgvMemMonHistory);
                // The layout key "frmMemMonInAndOut_" plus the grid name must match the one
                // btnSetColumn_Click saves under, or saved column settings are not reloaded.
                SetCol.frmSetDgvCol.RefreshCoulums(dgvMemMonHistory, "frmMemMonInAndOut_" + dgvMemMonHistory.Name, StyleSet.dgvWidth_Emb);

                this.BindCmb();

                DateTime now = CommonService.GetInstance().GetNow();
                this.timeSpan1.dtpEndDate.Value = now;
                this.timeSpan1.dtpStartDate.Value = now.AddMonths(-1);

                // A preset MemID fixes the member: the picker is disabled and the filter starts
                // with the MemID clause; otherwise the Close button is hidden.
                if (MemID > 0 && !string.IsNullOrEmpty(this.MemID.ToString()))
                {
                    this.txtMemID.Text = this.MemID.ToString().Trim();
                    this.btnSelectMember.Enabled = false;
                    // The clause ends with "and" so the date clause appended below completes it,
                    // e.g. MemID 5 gives " MemID = 5 and TrdTime between ...".
                    query = string.Format(" {0} = {1} and", "MemID", MemID);
                    CommonUtil.SetControlFocus(this.timeSpan1);
                }
                else
                {
                    this.btnBCancel.Visible = false;
                    CommonUtil.SetControlFocus(this.btnSelectMember);
                }

                // The upper bound is the end date plus one day.
                query += string.Format(" TrdTime between '{0}' and '{1}' ", timeSpan1.StartDate, timeSpan1.EndDate.AddDays(1));

                // The count uses the same filter as the page fetch so pager totals and rows agree;
                // the page is reset to 1 before binding.
                this.page_list.RecordCount = bll.GetCount(query);
                this.page_list.PageIndex = 1;

                // Replaces the designer's sort pair, whose second element is blank, so the first
                // load orders by "MemID desc".
                this.dgvMemMonHistory.Sort = new string[] { "MemID", "desc" };
                dgvMemMonHistory_BindingDataSourceChanged(null, null);

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "窗体初始化失败", ex, true);
            }
        }

        private void BindCmb()
        {
            BindCmbTrdTypeList();
        }

        /// <summary>
        /// Value 2 stands for all types; btnQuery_Click leaves out the TrdType clause when 2 is
        /// selected, while 0 and 1 filter on that column.
        /// </summary>
        public List<ComboBoxItem> GetCmbTrdTypeList()
        {
            return new List<ComboBoxItem>
                {
                    new ComboBoxItem{Text="所有",Value=2},
                    new ComboBoxItem{Text="充值",Value=0},
                    new ComboBoxItem{Text="消费",Value=1}
                };
        }

        public void BindCmbTrdTypeList()
        {
            this.cmbTrdType.DataSource = this.GetCmbTrdTypeList();
            this.cmbTrdType.DisplayMember = "Text";
            this.cmbTrdType.ValueMember = "Value";
            this.cmbTrdType.SelectedValueEX_Int = 2;
        }

        private void dgvMemMonHistory_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                // Sort[0] and Sort[1] are joined with a space into the ordering text, e.g. "MemID
                // desc"; pager buttons are refreshed after the page is bound.
                dgvMemMonHistory.DataSource = bll.GetList(query, this.page_list.PageIndex, this.page_list.PageSize, dgvMemMonHistory.Sort[0] + " " + dgvMemMonHistory.Sort[1]);
                this.page_list.SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "充值消费信息绑定失败！", ex, true);
            }
        }

        private void page_list_PageIndexChanged(object sender, EventArgs e)
        {
            // Refetches with the current filter only; the record count is not recalculated here.
            this.dgvMemMonHistory_BindingDataSourceChanged(null, null);
        }

        private void dgvMemMonHistory_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (this.dgvMemMonHistory.Columns[e.ColumnIndex].Name == "TrdType")
            {
                // Stored values are read as booleans: false (0) displays as recharge, true
                // (nonzero) as consumption, and null is left as is.
                if (e.Value != null && !Convert.ToBoolean(e.Value))
                {
                    e.Value = "充值";
                }
                else if (e.Value != null && Convert.ToBoolean(e.Value))
                {
                    e.Value = "消费";
                }
            }
        }

        private void btnSelectMember_Click(object sender, EventArgs e)
        {
            try
            {
                frmQueryMember frmQuery = new frmQueryMember();
                if (frmQuery.ShowDialog() == DialogResult.OK)
                {
                    // Picking a member runs the full query at once, so the name, type and date
                    // filters on the form apply as well.
                    this.txtMemID.Text = frmQuery.Model.ID.ToString();
                    btnQuery_Click(null, null);
                    CommonUtil.SetControlFocus(this.btnQuery);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "选择会员失败", ex, true);
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            try
            {
                // Every clause is written ending in " and"; the date clause is always appended
                // last, so the check below is true and the last four characters, " and", are cut
                // off.
                query = string.Empty;
                if (!string.IsNullOrEmpty(this.txtMemID.Text.Trim()))
                {
                    // The ID box is read-only and filled from MemID or the picker; non-numeric
                    // text would throw here and be logged by the catch.
                    query += string.Format(" {0} = {1} and", "MemID", Convert.ToInt32(this.txtMemID.Text.Trim()));
                }
                if (!string.IsNullOrEmpty(this.txtMemName.Text.Trim()))
                {
                    // Single quotes are doubled so the name stays inside its string literal.
                    query += string.Format(" {0} = '{1}' and", "MemName", this.txtMemName.Text.Trim().Replace("'", "''"));
                }
                if (this.cmbTrdType.SelectedValueEX_Int != 2)
                {
                    query += string.Format(" {0} = {1} and", "TrdType", this.cmbTrdType.SelectedValueEX_Int);
                }

                query += string.Format(" TrdTime between '{0}' and '{1}'  and", timeSpan1.StartDate, timeSpan1.EndDate.AddDays(1));
                query = query.IndexOf("and") > 0 ? query.Substring(0, query.Length - 4) : "";

                this.page_list.RecordCount = bll.GetCount(query);
                this.page_list.PageIndex = 1;
                this.dgvMemMonHistory_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "查询失败！", ex, true);
            }
        }

        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            frmSetDgvCol frmSet = new frmSetDgvCol(this.dgvMemMonHistory);
            frmSet.OuterDgvName = "frmMemMonInAndOut_" + dgvMemMonHistory.Name;
            DialogResult dr = frmSet.ShowDialog();
            if (dr == System.Windows.Forms.DialogResult.OK)
            {
                SetCol.frmSetDgvCol.RefreshCoulums(dgvMemMonHistory, frmSet.OuterDgvName, StyleSet.dgvWidth_Emb);
            }
        }

        private void btnBCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // DataSource is null only before any page has been bound.
                if (dgvMemMonHistory.DataSource == null)
                {
                    CommonUtil.ShowInformation("没有查询数据！");
                    return;
                }
                string title = "充值消费记录" + DataTypeConvert.datetime_to_datestring(this.timeSpan1.dtpStartDate.Value) + "到" + DataTypeConvert.datetime_to_datestring(this.timeSpan1.dtpEndDate.Value);
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.Filter = "Excel 2007(*.xlsx)|*.xlsx|Excel 2003(*.xls)|*.xls|WPS表格(*.et)|*.et|所有文件(*.*)|*.*";
                // FilterIndex is one-based, so 2 preselects the .xls entry.
                sfd.FilterIndex = 2;
                //设置默认文件类型显示顺序
                sfd.RestoreDirectory = true;
                //保存对话框是否记忆上次打开的目录
                sfd.FileName = title;
                DialogResult dr = sfd.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    string localFilePath = sfd.FileName.ToString();
                    // Export fetches all rows matching the current filter with no ordering text,
                    // not only the page shown in the grid.
                    DataTable dt = bll.GetDataTable(query, "");
                    Application.DoEvents();
                    NPOIHelper.Export(dt, title, sfd.FileName, dgvMemMonHistory);
                    CommonUtil.ShowInformation("报表导出成功");
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "报表导出失败！", ex, true);
            }
        }




    }
}
