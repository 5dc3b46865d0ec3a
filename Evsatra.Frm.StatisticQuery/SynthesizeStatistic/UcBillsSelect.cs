/*
 * Base query control in which a date range and a key box feed a paged grid through three virtual
 * hooks, GetCount, GetData and KeyCondition, that derived controls such as UcRegMarks override.
 * btnSelect_Click counts with the current conditions, resets the pager to page 1 and loads that
 * page. Every page change calls GetData again with QueryStr and the date properties rebuilt from
 * the controls at that moment, so edits made without pressing 查询 show up on the next page.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Evsatra.Base.Utility;

namespace Evsatra.Frm.StatisticQuery.SynthesizeStatistic
{
    /// <summary>
    /// (万能)单据查询：the checked receipt, purchase-return and loss/overflow bills of the chosen days.
    /// UcBillInOutSelect, UcBillDeficit and UcRegMarks show their own statistics on this layout.
    /// </summary>
    public partial class UcBillsSelect : UserControl
    {
        /// <summary>
        /// 业务类
        /// </summary>
        protected readonly SynthesizeStatisticServer billServer = new SynthesizeStatisticServer();

        protected DateTime StartTime
        {
            get { return dtpStart.Value.Date; }
        }

        /// <summary>
        /// The day after the picked end day: the services take it as an exclusive upper bound.
        /// </summary>
        protected DateTime EndTime
        {
            // A picked day D gives D+1 at midnight, so bills at any time on D still fall below the
            // bound.
            get { return dtpEnd.Value.Date.AddDays(1); }
        }

        public UcBillsSelect()
        {
            InitializeComponent();
        }

        protected virtual int GetCount(string query)
        {
            return billServer.GetCountBillSelect(query, StartTime, EndTime);
        }

        protected virtual DataTable GetData(string query)
        {
            return billServer.GetDataBillSelect(query, page.PageIndex, page.PageSize, StartTime, EndTime);
        }

        /// <summary>
        /// 关键字条件 (single quotes escaped)
        /// </summary>
        protected virtual string KeyCondition(string key)
        {
            return string.Format("(billNo like '%{0}%' or SupplierName like '%{0}%')", key);
        }

        private string QueryStr
        {
            get
            {
                // Starting from 1=1 lets the key condition always be joined with and; an empty or
                // blank key leaves just 1=1.
                string query = "1=1";
                if (!string.IsNullOrWhiteSpace(txtKey.Text))
                {
                    // Quotes are doubled here before KeyCondition sees the key, so overrides get a
                    // key in which a'b is already a''b.
                    query += " and " + KeyCondition(txtKey.Text.Trim().Replace("'", "''"));
                }
                return query;
            }
        }

        private void UcBillsSelect_Load(object sender, EventArgs e)
        {
            // Skips the query when the control is hosted in the designer.
            if (this.DesignMode) return;
            // The start date defaults to one month before the picker's initial value.
            dtpStart.Value = dtpStart.Value.AddMonths(-1);
            btnSelect_Click(null, null);
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            try
            {
                page.RecordCount = GetCount(QueryStr);
                page.PageIndex = 1;
                page_PageIndexChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.StatisticQuery.SynthesizeStatistic", "查询失败!", ex, true);
            }
        }

        private void page_PageIndexChanged(object sender, EventArgs e)
        {
            try
            {
                gridControlData.DataSource = GetData(QueryStr);
                page.SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.StatisticQuery.SynthesizeStatistic", "数据绑定失败!", ex, true);
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "Excel 2003(*.xls)|*.xls|所有文件(*.*)|*.*";
            saveFileDialog.RestoreDirectory = true;
            // The file name shows the picked end day, not the following day that EndTime returns.
            saveFileDialog.FileName = Text + StartTime.ToString("yyyy-MM-dd") + "到" + dtpEnd.Value.ToString("yyyy-MM-dd");
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    gridControlData.ExportToXls(saveFileDialog.FileName);
                    CommonUtil.ShowInformation("报表导出成功");
                }
                catch (Exception ex)
                {
                    ErrorHandler.LogError("JXC.Frm.StatisticQuery.SynthesizeStatistic", "报表导出失败!", ex, true);
                }
            }
        }
    }
}
