/*
 * Shows a member's points-change history in a paged grid, filtered by member, name, change type
 * and time range, and exports it to Excel. When Global.Instance.IsMemberShared is true, each page
 * comes from ApiMemberServer.GetMemMonHis. Otherwise a filter string is built into the field
 * query, and bll.GetCount and bll.GetList read from it. The load handler, btnQuery_Click and the
 * pager all bind through dgvMemMonHistory_BindingDataSourceChanged. In non-shared mode, query must
 * be rebuilt before binding, because page changes reuse whatever it holds.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Busi.Entity;
using EvsaTra.Base.Busi.Api.Chain;
using Evsatra.Common.SysCommon;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Common.UserDataCrl.QueryMember;
using Evsatra.Common.UserDataCrl.SetCol;

namespace Evsatra.Common.UserDataCrl.MemMonInAndOut
{
    public partial class frmMemIntegralInAndOut : frmManage
    {
        /// <summary>
        /// A value above zero set before the form loads fills in the member ID, disables the member
        /// picker and limits the first non-shared query to that member.
        /// </summary>
        public int MemID { get; set; }
        /// <summary>
        /// Filter text without the WHERE keyword, for example " MemID = 5 and OperaTime between '…'
        /// and '…' ". It is rebuilt by the load handler and btnQuery_Click and read unchanged on
        /// every page change.
        /// </summary>
        string query = "";
        frmMemIntegralInAndOutService bll = new frmMemIntegralInAndOutService();

        public frmMemIntegralInAndOut()
        {
            InitializeComponent();
        }
        private void frmMemMonInAndOut_Load(object sender, EventArgs e)
        {
            try
            {
                gridView1.OptionsView.ColumnAutoWidth = false;
                // The key "frmMemIntegralInAndOut_dgvMemMonHistory" is also used by
                // btnSetColumn_Click, so column settings saved there are restored here.
                frmSetDgvCol.RefreshCoulumsDev(gridView1, "frmMemIntegralInAndOut_dgvMemMonHistory", StyleSet.dgvWidth_Emb);
                BindCmb();//绑定下拉列表

                // The range starts at the 1st of the previous month at 00:00:01 and ends at
                // 23:59:59 today, using the time from CommonService. For example, if now is the
                // 15th, the start becomes the 1st of last month.
                DateTime date = CommonService.GetInstance().GetNow();
                timeSpan1.dtpEndDate.Text = date.ToString("yyyy-MM-dd 23:59:59");
                timeSpan1.dtpStartDate.Text = date.AddMonths(-1).ToString("yyyy-MM-01 00:00:01");
                if (this.MemID > 0)
                {
                    txtMemID.Text = MemID.ToString();
                    btnSelectMember.Enabled = false;
                }


                #region 联盟
                if (Global.Instance.IsMemberShared)
                {
                }
                else
                {
                    #region 非联盟
                    // With a member given, the filter starts with an ID clause ending in "and" so
                    // the time clause can follow. Without one, the close button is hidden and
                    // focus goes to the member picker.
                    if (MemID > 0 && !string.IsNullOrEmpty(MemID.ToString()))
                    {
                        query = string.Format(" {0} = {1} and", "MemID", MemID);
                        CommonUtil.SetControlFocus(timeSpan1);
                    }
                    else
                    {
                        btnBCancel.Visible = false;
                        CommonUtil.SetControlFocus(btnSelectMember);
                    }
                    // This clause ends without "and", so no trimming is needed here, unlike
                    // btnQuery_Click. RecordCount is set before the page index so the pager knows
                    // the total.
                    query += string.Format(" OperaTime between '{0}' and '{1}' ", timeSpan1.StartDate, timeSpan1.EndDate);
                    page_list.RecordCount = bll.GetCount(query);
                    page_list.PageIndex = 1;
                    dgvMemMonHistory_BindingDataSourceChanged(null, null);
                    #endregion
                }
                #endregion
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "窗体初始化失败", ex, true);
            }
        }

        private void BindCmb()//绑定下拉列表
        {
            BindCmbTrdTypeList();
        }
        public List<ComboBoxItem> GetCmbTrdTypeList()
        {
            List<ComboBoxItem> lstOutcome = new List<ComboBoxItem>
            {
                new ComboBoxItem { Text = "所有", Value = 3 },
                new ComboBoxItem { Text = "后台修改", Value = 2 },
                new ComboBoxItem { Text = "消费", Value = 0 },
                new ComboBoxItem { Text = "兑换", Value = 1 },
            };
            return lstOutcome;
        }
        public void BindCmbTrdTypeList()
        {
            cmbTrdType.DataSource = GetCmbTrdTypeList();
            cmbTrdType.DisplayMember = "Text";
            cmbTrdType.ValueMember = "Value";
            cmbTrdType.SelectedValueEX_Int = 3;
        }



        /// <summary>
        /// Binds one page of rows. In shared mode the member ID is parsed, giving 0 if empty or
        /// invalid. The combo's display text, not its value, is sent as the type, and on success
        /// Data1 fills the grid and Data the pager total. In non-shared mode the stored query and
        /// current page are used, and the total is left to the caller.
        /// </summary>
        private void dgvMemMonHistory_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                #region 联盟
                if (Global.Instance.IsMemberShared)
                {
                    // The grid is cleared first, so a failed API call leaves it empty instead of
                    // showing the previous page.
                    gridControlData.DataSource = null;
                    long MemId = 0;
                    long.TryParse(txtMemID.Text, out MemId);

                    EvsaTra.Base.Busi.Api.BackResult<int, List<JXC_Trd_MemMonHistory>> res;
                    bool b = ApiMemberServer.GetMemMonHis(MemId, cmbTrdType.Text, timeSpan1.StartDate, timeSpan1.EndDate, page_list.PageIndex, page_list.PageSize, out res);
                    if (b)
                    {
                        gridControlData.DataSource = res.Data1;
                        page_list.RecordCount = res.Data;
                    }

                }
                # endregion
                else
                {
                    #region 非联盟
                    gridControlData.DataSource = bll.GetList(query, page_list.PageIndex, page_list.PageSize, "");
                    page_list.SetBtnState();
                    #endregion
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "积分变更信息绑定失败！", ex, true);
            }
        }

        /// <summary>
        /// A page change reuses the current filter. In non-shared mode, edits to the filter
        /// controls take effect only after Query is pressed again.
        /// </summary>
        private void page_list_PageIndexChanged(object sender, EventArgs e)
        {
            dgvMemMonHistory_BindingDataSourceChanged(null, null);
        }

        /// <summary>
        /// Maps TrdType codes 0, 1 and 2 to the same labels the type combo offers. Any other value,
        /// or null, keeps its default text.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            try
            {
                if (e.Column.FieldName == "TrdType")
                {
                    if (e.Value != null && e.Value.ToString() == "1")
                    {
                        e.DisplayText = "兑换";
                    }
                    else if (e.Value != null && e.Value.ToString() == "0")
                    {
                        e.DisplayText = "消费";
                    }
                    else if (e.Value != null && e.Value.ToString() == "2")
                    {
                        e.DisplayText = "后台修改";
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "列格式化错误！", ex, false);
            }
        }
        /// <summary>
        /// The same code-to-label mapping for a DataGridView cell-formatting event. The column is
        /// looked up in gridView1.Columns by e.ColumnIndex.
        /// </summary>
        private void dgvMemMonHistory_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (gridView1.Columns[e.ColumnIndex].Name == "TrdType")
            {
                if (e.Value != null && e.Value.ToString() == "1")
                {
                    e.Value = "兑换";
                }
                else if (e.Value != null && e.Value.ToString() == "0")
                {
                    e.Value = "消费";
                }
                else if (e.Value != null && e.Value.ToString() == "2")
                {
                    e.Value = "后台修改";
                }
            }
        }

        /// <summary>
        /// If the picker returns OK, its member ID is filled in and a query runs. Otherwise the
        /// user is asked whether to query everything, which clears ID and name first. Answering no
        /// changes nothing.
        /// </summary>
        private void btnSelectMember_Click(object sender, EventArgs e)
        {
            try
            {
                frmQueryMember form = new frmQueryMember();
                if (form.ShowDialog() == DialogResult.OK)
                {
                    txtMemID.Text = form.Model.ID.ToString();
                    btnQuery_Click(null, null);
                    CommonUtil.SetControlFocus(btnQuery);
                    return;
                }
                if (CommonUtil.ShowQuestion("是否查询所有积分变更明细？"))
                {
                    txtMemID.Text = "";
                    txtMemName.Text = "";
                    btnQuery_Click(null, null);
                    CommonUtil.SetControlFocus(btnQuery);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "选择会员失败", ex, true);
            }
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // The Enabled flag guards against running again while busy. It is set back after the
            // try/catch, so it returns even when an exception was logged.
            if (!btnQuery.Enabled)
            {
                return;
            }
            btnQuery.Enabled = false;
            try
            {
                #region 联盟
                if (Global.Instance.IsMemberShared)
                {
                    page_list.PageIndex = 1;
                    dgvMemMonHistory_BindingDataSourceChanged(null, null);
                }
                # endregion
                else
                {
                    #region  非联盟
                    query = string.Empty;

                    if (!string.IsNullOrEmpty(txtMemID.Text.Trim()))
                    {
                        // Convert.ToInt32 throws on a non-numeric ID; the catch below logs it. The
                        // box is read-only, so its text normally comes from MemID or the picker.
                        query += string.Format(" {0} = {1} and", "MemID", Convert.ToInt32(txtMemID.Text.Trim()));
                    }
                    if (!string.IsNullOrEmpty(txtMemName.Text.Trim()))
                    {
                        // Single quotes are doubled so the name stays inside the quoted literal.
                        query += string.Format(" {0} = '{1}' and", "MemName", txtMemName.Text.Trim().Replace("'", "''"));
                    }
                    // Value 3 is the "all types" entry, so no type clause is added.
                    if (cmbTrdType.SelectedValueEX_Int != 3)
                    {
                        query += string.Format(" {0} = {1} and", "TrdType", cmbTrdType.SelectedValueEX_Int);
                    }
                    query += string.Format(" OperaTime between '{0}' and '{1}'  and", timeSpan1.StartDate, timeSpan1.EndDate);

                    // Every clause ends in " and", and the time clause is always appended and
                    // contains "and", so the last four characters are always cut. For example, "…
                    // '…' and '…'  and" becomes "… '…' and '…' ".
                    query = query.IndexOf("and") > 0 ? query.Substring(0, query.Length - 4) : "";
                    page_list.RecordCount = bll.GetCount(query);
                    page_list.PageIndex = 1;
                    dgvMemMonHistory_BindingDataSourceChanged(null, null);
                    #endregion
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "查询失败！", ex, true);
            }
            btnQuery.Enabled = true;
        }
        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            frmSetDgvCol frm = new frmSetDgvCol(gridView1, true);
            frm.OuterDgvName = "frmMemIntegralInAndOut_dgvMemMonHistory";
            DialogResult dr = frm.ShowDialog();
            // The column layout is reapplied only when the settings dialog returns OK.
            if (dr == System.Windows.Forms.DialogResult.OK)
            {
                frmSetDgvCol.RefreshCoulumsDev(gridView1, frm.OuterDgvName, StyleSet.dgvWidth_Emb);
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
                // In shared mode the source stays null after a failed call; an empty list still
                // passes this check and exports.
                if (gridControlData.DataSource == null)
                {
                    CommonUtil.ShowInformation("没有查询数据！");
                    return;
                }

                string filename = "积分变更记录" + Evsatra.Base.Utility.DataTypeConvert.datetime_to_datestring(timeSpan1.dtpStartDate.Value) + "到" + Evsatra.Base.Utility.DataTypeConvert.datetime_to_datestring(timeSpan1.dtpEndDate.Value);
                SaveFileDialog sf = new SaveFileDialog();
                sf.Filter = "Excel 2007(*.xlsx)|*.xlsx|Excel 2003(*.xls)|*.xls|WPS表格(*.et)|*.et|所有文件(*.*)|*.*";
                // FilterIndex is 1-based, so the dialog starts on the .xls filter.
                sf.FilterIndex = 2;
                sf.RestoreDirectory = true;

                sf.FileName = filename;
                DialogResult dr = sf.ShowDialog();
                if (dr == System.Windows.Forms.DialogResult.OK)
                {
                    XlsExportOptions xls = new XlsExportOptions();
                    // A .xlsx name is written in XLSX format; any other name is written in XLS
                    // format. The options object is never passed in.
                    if (sf.FileName.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase))
                    {
                        this.gridControlData.ExportToXlsx(sf.FileName);
                    }
                    else
                    {
                        this.gridControlData.ExportToXls(sf.FileName);
                    }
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
