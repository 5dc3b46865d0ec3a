/*
 * Lists the handovers begun in a chosen period, for one operator or for all, a page at a time. A
 * search builds a where clause from the date range and the optional operator and stores it in
 * query. It then takes the count, returns to page 1 and binds. Page changes reuse the stored
 * clause, so every page matches the count. Viewing copies the selected row's values into a
 * frmChangeShifts opened with isSearch set, and shows it modally.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.Utility;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.AppSale.ChangeShifts;
using Evsatra.Common.UserDataCrl.QueryUser;

namespace Evsatra.Common.UserDataCrl.ChangeShifts
{
    /// <summary>
    /// 换班记录查询 (051 ModulProtal ChangeShifts): the handovers (JXC_Trd_ShiftDuty) begun in the chosen period,
    /// of one operator or all, a page at a time (frmChangeShiftsService.GetListShift / GetListShiftCount).
    /// 查看 (or a double click) opens the handover in frmChangeShifts' view mode.
    /// </summary>
    public class frmQueryChangeShifts : frmManageEx
    {
        private frmChangeShiftsService service = new frmChangeShiftsService();
        private Evsatra.Base.UserCrl.BaseCrl.TimeSpan timeSpan1;
        private UserSelectControl userSelectControl1;
        private Button btnSearch;
        private Button btnView;
        public DataGridViewEx dgvShift;
        private WinFormPager page;
        /// <summary>
        /// This holds the filter from the last search. BindShift reads it on every page change, so
        /// changing the date or operator controls has no effect until the next search.
        /// </summary>
        private string query = "";

        public frmQueryChangeShifts()
        {
            timeSpan1 = new Evsatra.Base.UserCrl.BaseCrl.TimeSpan { Location = new System.Drawing.Point(10, 6) };
            userSelectControl1 = new UserSelectControl { Location = new System.Drawing.Point(285, 6) };
            userSelectControl1.lbl2.Text = "收银员：";
            btnSearch = new Button { Text = "查 询", Location = new System.Drawing.Point(540, 7), Size = new System.Drawing.Size(75, 23) };
            btnView = new Button { Text = "查 看", Location = new System.Drawing.Point(620, 7), Size = new System.Drawing.Size(75, 23) };
            btnSearch.Click += btnSearch_Click;
            btnView.Click += btnView_Click;
            this.panelTop_Base.Controls.AddRange(new Control[] { timeSpan1, userSelectControl1, btnSearch, btnView });

            dgvShift = new DataGridViewEx();
            dgvShift.Dock = DockStyle.Fill;
            dgvShift.ReadOnly = true;
            dgvShift.AllowUserToAddRows = false;
            dgvShift.AutoGenerateColumns = false;
            dgvShift.MultiSelect = false;
            dgvShift.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            AddColumn("OpreationName", "收银员", 80);
            AddColumn("CashID", "收银台", 60);
            AddColumn("BeginDate", "开始时间", 130);
            AddColumn("EndDate", "交班时间", 130);
            AddColumn("TotalCash", "现金金额", 80);
            AddColumn("TotalCard", "刷卡金额", 80);
            AddColumn("TotalRtnIn", "退货金额", 80);
            AddColumn("TotalAmt", "总金额", 80);
            AddColumn("ShiftAmount", "交班金额", 80);
            AddColumn("ChangeAmount", "备用金", 80);
            AddColumn("DifReason", "差异原因", 160);
            // RowIndex is -1 for the header row, so double-clicking the header does nothing. A
            // double click on a data row works the same as the view button.
            dgvShift.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) btnView_Click(null, null); };
            this.panelData.Controls.Add(dgvShift);

            page = new WinFormPager { Dock = DockStyle.Right, Width = 420, PageSize = 20 };
            page.PageIndexChanged += (s, e) => BindShift();
            this.panelBottom_Base.Controls.Add(page);

            this.Text = "换班记录查询";
            this.Load += frmQueryChangeShifts_Load;
        }

        private void AddColumn(string name, string header, int width)
        {
            dgvShift.Columns.Add(new DataGridViewTextBoxColumn { Name = name, DataPropertyName = name, HeaderText = header, Width = width });
        }

        private void frmQueryChangeShifts_Load(object sender, EventArgs e)
        {
            try
            {
                StyleSet.SetDataGridView(dgvShift);
                this.lbTitle.Text = "换班记录查询";
                // Load runs a search at once, so the grid opens filled from the time span
                // control's starting dates.
                btnSearch_Click(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "换班记录查询加载失败！", ex, true);
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The range is widened to whole days, from 00:00:00 on the start date to 23:59:59 on
            // the end date. For example, the same date at both ends covers that entire day of
            // BeginDate values.
            query = string.Format(" JXC_Trd_ShiftDuty.BeginDate between '{0:yyyy-MM-dd 00:00:00}' and '{1:yyyy-MM-dd 23:59:59}' ", timeSpan1.StartDate, timeSpan1.EndDate);
            // The operator filter is added only when SelectUserInfo succeeds and a model is
            // selected. Otherwise all operators are listed.
            if (userSelectControl1.SelectUserInfo() && userSelectControl1.Model != null)
            {
                query += " and JXC_Trd_ShiftDuty.OperID = " + Convert.ToInt32(userSelectControl1.Model.ID);
            }
            // The count comes first and the page index is reset before binding. This keeps a new,
            // shorter result from being asked for a page past its end.
            page.RecordCount = service.GetListShiftCount(query, "");
            page.PageIndex = 1;
            BindShift();
        }

        private void BindShift()
        {
            // The newest handovers, by highest ID, come first.
            DataSet ds = service.GetListShift(query, page.PageSize, page.PageIndex, "JXC_Trd_ShiftDuty.ID desc");
            dgvShift.DataSource = ds.Tables[0];
            page.SetBtnState();
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            try
            {
                // With no current row, nothing opens.
                if (dgvShift.CurrentRow == null) return;
                // The grid is bound to a DataTable, so each row's bound item is a DataRowView that
                // can be read by column name.
                DataRowView row = (DataRowView)dgvShift.CurrentRow.DataBoundItem;
                using (frmChangeShifts frm = new frmChangeShifts())
                {
                    // The handover opens in frmChangeShifts' view mode, filled from this row
                    // rather than from live totals.
                    frm.isSearch = true;
                    frm.OperID = Convert.ToInt32(row["OperID"]);
                    frm.OperName = Convert.ToString(row["OpreationName"]);
                    frm.CashID = Convert.ToInt32(row["CashID"]);
                    frm.StartDate = Convert.ToDateTime(row["BeginDate"]);
                    // A handover with no EndDate is shown up to the present moment. Missing
                    // amounts become 0.
                    frm.EndDate = row["EndDate"] == DBNull.Value ? DateTime.Now : Convert.ToDateTime(row["EndDate"]);
                    frm.ShiftAmount = row["ShiftAmount"] == DBNull.Value ? 0 : Convert.ToDecimal(row["ShiftAmount"]);
                    frm.ChangeAmount = row["ChangeAmount"] == DBNull.Value ? 0 : Convert.ToDecimal(row["ChangeAmount"]);
                    // Convert.ToString turns a DBNull reason into an empty string.
                    frm.DifReason = Convert.ToString(row["DifReason"]);
                    // The using block disposes the dialog once it closes.
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "查看交班记录失败！", ex, true);
            }
        }
    }
}
