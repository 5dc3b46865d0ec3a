/*
 * Shows, a page at a time in a read-only grid, the sale and return lines one operator handled
 * between StartDate and EndDate. The caller sets OperID, OperName, StartDate and EndDate before
 * the form loads. Load then formats both dates as text and asks for the total row count once, to
 * size the pager. BindDetail then fetches the current page, and it runs again on every page
 * change. CellFormatting turns the numeric Type column into a sale or return label.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.Utility;
using Evsatra.Common.SysCommon;

namespace Evsatra.Common.UserDataCrl.AppSale.ChangeShifts
{
    /// <summary>
    /// 交班明细 (frmChangeShifts' 详细 button): the sale and return lines the operator handled in the shift's
    /// period, a page at a time (frmChangeShiftsService.GetOperationDetail / GetOperationDetailCount).
    /// </summary>
    public class frmShiftDetial : frmManageEx
    {
        /// <summary>
        /// These four values are read only when the form loads, so they must be set before it is
        /// shown. Changing them afterwards affects neither the title nor the row count.
        /// </summary>
        public int OperID { get; set; }
        public string OperName { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }

        private frmChangeShiftsService service = new frmChangeShiftsService();
        private DataGridViewEx dgvDetail;
        private WinFormPager page;

        public frmShiftDetial()
        {
            dgvDetail = new DataGridViewEx();
            page = new WinFormPager();
            dgvDetail.Dock = DockStyle.Fill;
            dgvDetail.ReadOnly = true;
            dgvDetail.AllowUserToAddRows = false;
            dgvDetail.AutoGenerateColumns = false;
            dgvDetail.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            AddColumn("Type", "类型", 50);
            AddColumn("OddNo", "单号", 130);
            AddColumn("OperationName", "销售员", 70);
            AddColumn("GoodCode", "商品编码", 90);
            AddColumn("GoodName", "商品名称", 140);
            AddColumn("Style", "规格", 90);
            AddColumn("Unit", "单位", 45);
            AddColumn("BatchNo", "批号", 90);
            AddColumn("Count", "数量", 60);
            AddColumn("Price", "单价", 60);
            AddColumn("Amount", "金额", 70);
            AddColumn("OperationTime", "时间", 130);
            AddColumn("Factory", "生产厂家", 140);
            dgvDetail.CellFormatting += dgvDetail_CellFormatting;
            page.Dock = DockStyle.Right;
            page.Width = 420;
            page.PageSize = 20;
            // A page change re-runs only the page query. RecordCount keeps the value taken at
            // load.
            page.PageIndexChanged += (s, e) => BindDetail();
            this.panelData.Controls.Add(dgvDetail);
            this.panelBottom_Base.Controls.Add(page);
            this.ClientSize = new System.Drawing.Size(1000, 520);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "交班明细";
            this.Load += frmShiftDetial_Load;
        }

        /// <summary>
        /// Name and DataPropertyName get the same text, so binding and the name test in
        /// CellFormatting both rely on the query's column names.
        /// </summary>
        private void AddColumn(string name, string header, int width)
        {
            dgvDetail.Columns.Add(new DataGridViewTextBoxColumn { Name = name, DataPropertyName = name, HeaderText = header, Width = width });
        }

        /// <summary>
        /// Both bounds are 24-hour text with seconds, so 8:05 pm is given as 20:05:00. The count
        /// and the page query receive the same strings and so cover the same period.
        /// </summary>
        private string Start { get { return StartDate.ToString("yyyy-MM-dd HH:mm:ss"); } }
        private string End { get { return EndDate.ToString("yyyy-MM-dd HH:mm:ss"); } }

        private void frmShiftDetial_Load(object sender, EventArgs e)
        {
            try
            {
                StyleSet.SetDataGridView(dgvDetail);
                this.lbTitle.Text = OperName + "  " + Start + " 至 " + End;
                // The count is set before the first bind, so SetBtnState in BindDetail already
                // knows how many pages exist.
                page.RecordCount = service.GetOperationDetailCount(OperID, Start, End);
                BindDetail();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "交班明细加载失败！", ex, true);
            }
        }

        private void BindDetail()
        {
            // Rows come in OperationTime order, and only the first table of the result is shown.
            DataSet ds = service.GetOperationDetail(OperID, page.PageSize, page.PageIndex, Start, End, "OperationTime");
            dgvDetail.DataSource = ds.Tables[0];
            page.SetBtnState();
        }

        private void dgvDetail_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // the detail query marks sale lines 1 and return lines 2
            if (dgvDetail.Columns[e.ColumnIndex].Name == "Type" && e.Value != null && e.Value != DBNull.Value)
            {
                // Any value other than 2 is shown as a sale. Null and DBNull cells are left
                // unchanged.
                e.Value = Convert.ToInt32(e.Value) == 2 ? "退货" : "销售";
            }
        }
    }
}
