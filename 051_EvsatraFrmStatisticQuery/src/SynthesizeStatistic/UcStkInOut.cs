/*
 * Builds an SQL filter string from the filter controls and passes it, with the two picker dates,
 * to SynthesizeStatisticServer. The server returns a total row count and one page of stock in/out
 * rows, which are bound to the banded grid. On load the start date moves back a month, the goods
 * type list is filled and a first query runs. Goods type, big class, middle class and small class
 * combos cascade, each refilling the next. Pager changes fetch the current page again. Export
 * writes the grid to an Excel file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Evsatra.Base.Utility;
using DevExpress.XtraPrinting;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Common.SysCommon;

namespace Evsatra.Frm.StatisticQuery.SynthesizeStatistic
{
    /// <summary>
    /// 进销存统计
    /// </summary>
    public partial class UcStkInOut : UserControl
    {

        /// <summary>
        /// Formatting to a date string and parsing it back drops the time of day, so 15:30 on a day
        /// becomes 00:00 of that day. The picker displays only year and month, but Value still
        /// keeps the day.
        /// </summary>
        private DateTime StartTime
        {
            get { return DateTime.Parse(dtpStart.Value.ToString("yyyy-MM-dd")); }
        }

        /// <summary>
        /// Gives midnight of the day after the picked end day, so 09:00 on a day yields 00:00 of
        /// the next day.
        /// </summary>
        private DateTime EndTime
        {
            get { return DateTime.Parse(dtpEnd.Value.ToString("yyyy-MM-dd")).AddDays(1); }
        }
        /// <summary>   
        /// 业务类
        /// </summary>
        private readonly SynthesizeStatisticServer billServer = new SynthesizeStatisticServer();

        /// <summary>
        /// 下拉列表数据获取
        /// </summary>
        private ComboBoxItemService BllCmbItem = new ComboBoxItemService();

        /// <summary>
        /// Stays true until InitLoad ends; page_PageIndexChanged ignores pager events while it is
        /// set.
        /// </summary>
        private bool _isFirstLoad = true;

        public UcStkInOut()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        private void InitLoad()
        {
            try
            {
                // Shifts the start picker back one month from whatever value it holds at load.
                dtpStart.Value = dtpStart.Value.AddMonths(-1);
                var list = new List<object>();
                // Keys are two-digit strings; QueryStr turns them into integers, so "05" filters
                // as 5 and "09" as 9.
                list.Add(new { Key = "00", Value = "药品" });
                list.Add(new { Key = "01", Value = "器械" });
                list.Add(new { Key = "02", Value = "化妆品" });
                list.Add(new { Key = "03", Value = "保健品" });
                list.Add(new { Key = "04", Value = "食品" });
                list.Add(new { Key = "05", Value = "中药饮片" });
                list.Add(new { Key = "09", Value = "其它" });
                this.cmbGoodType.DataSource = list;
                this.cmbGoodType.DisplayMember = "Value";
                this.cmbGoodType.ValueMember = "Key";
                // With index -1 no goods type is chosen, so QueryStr adds no type filter and
                // cmbGoodType_SelectedIndexChanged returns at once.
                this.cmbGoodType.SelectedIndex = -1;
                // Runs the first query with only the date filters, while _isFirstLoad is still
                // true.
                this.btnSelect.PerformClick();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.StatisticQuery.SynthesizeStatistic", "报表加载失败!", ex, true);
            }
            // Set after the try/catch, so the flag clears even when loading fails.
            this._isFirstLoad = false;
        }

        /// <summary>
        /// 绑定业务数据源
        /// </summary>
        private void BindGridViewDataSource()
        {
            // Reads the pager's current index and size, and recomputes the dates and filter on
            // every call.
            this.gridControlData.DataSource = billServer.GetDataStkInOut(this.QueryStr, page.PageIndex, page.PageSize, this.StartTime, EndTime);
        }

        /// <summary>
        /// 绑定下拉列表值
        /// </summary>
        /// <param name="AryCmb">下拉列表对象</param>
        /// <param name="ListCmbItem">下拉列表数据项</param>
        private void BindCmbValue(ComboBox AryCmb, List<ComboBoxItem> ListCmbItem)
        {
            try
            {
                AryCmb.DataSource = ListCmbItem;
                AryCmb.DisplayMember = "Text";
                AryCmb.ValueMember = "Value";
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "下拉框值绑定失败！", ex, true);
            }
        }

        private void UcStkInOut_Load(object sender, EventArgs e)
        {
            // Skips service calls when the control is hosted in the designer.
            if (this.DesignMode) return;
            this.InitLoad();
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            try
            {
                // Detaching first keeps the RecordCount and PageIndex resets from firing
                // page_PageIndexChanged and fetching the page twice. Removing a handler that is
                // not attached does nothing, so the handler count stays at one.
                this.page.PageIndexChanged -= new WinFormPager.EventHandler(page_PageIndexChanged);
                // The count uses the same filter and dates as the page fetch, so the pager totals
                // match the rows shown.
                this.page.RecordCount = billServer.GetCountStkInOut(QueryStr, this.StartTime, this.EndTime);
                this.page.PageIndex = 1;
                this.BindGridViewDataSource();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.StatisticQuery.SynthesizeStatistic", "查询失败!", ex, true);
            }
            // Reattached outside the try, so paging keeps working after a failed query.
            this.page.PageIndexChanged += new WinFormPager.EventHandler(this.page_PageIndexChanged);
        }

        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // Uses EndTime, which is one day past the picked day, so an end on a month's last day
            // names the following month.
            string saveFileName = "进销存查询" + StartTime.ToString("yyyy-MM") + "到" + EndTime.ToString("yyyy-MM");
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "Excel 2007(*.xlsx)|*.xlsx|Excel 2003(*.xls)|*.xls|WPS表格(*.et)|*.et|所有文件(*.*)|*.*";
            // FilterIndex is 1-based, so the Excel 2003 entry is preselected.
            saveFileDialog.FilterIndex = 2;
            saveFileDialog.RestoreDirectory = true;
            saveFileDialog.FileName = saveFileName;
            DialogResult dialogResult = saveFileDialog.ShowDialog();
            if (dialogResult == System.Windows.Forms.DialogResult.OK)
            {
                string filename = saveFileDialog.FileName.ToString();
                try
                {
                    // Any name not ending in .xlsx, including .et or other extensions, is written
                    // in xls format.
                    if (filename.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase)) this.gridControlData.ExportToXlsx(filename);
                    else this.gridControlData.ExportToXls(filename);
                    CommonUtil.ShowInformation("报表导出成功");
                }
                catch (Exception ex)
                {
                    ErrorHandler.LogError("JXC.Frm.StatisticQuery.SynthesizeStatistic", "报表导出失败!", ex, true);
                }
            }
        }

        private void page_PageIndexChanged(object sender, EventArgs e)
        {
            if (this._isFirstLoad) return;
            this.BindGridViewDataSource();
        }

        /// <summary>
        /// 商品类型改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbGoodType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A negative index occurs when the list is cleared at load.
            if (this.cmbGoodType.SelectedIndex < 0) return;
            // Passes the two-digit key, such as "00", to fetch the big class list.
            this.BindCmbValue(this.cmbBBType, this.BllCmbItem.GetTypeList(0, this.cmbGoodType.SelectedValue.ToString()));
        }

        /// <summary>
        /// 大类改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbBBType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Refills the small class list with the empty-parent list unless it holds exactly one
            // item.
            if (this.cmbBSubType.Items.Count != 1)
            {
                this.BindCmbValue(this.cmbBSubType, this.BllCmbItem.GetTypeList(0, string.Empty));
            }

            // Index 0 counts as no selection, matching QueryStr, which filters only on indexes
            // above 0.
            if (this.cmbBBType.SelectedIndex > 0)
            {
                // The cast relies on the list having been bound as ComboBoxItem objects by
                // BindCmbValue.
                string value = ((ComboBoxItem)this.cmbBBType.SelectedItem).Value.ToString();
                this.BindCmbValue(this.cmbBMiType, this.BllCmbItem.GetTypeList(0, value));
            }
            else
            {
                // Resets the middle class list only when it holds more than one item.
                if (this.cmbBMiType.Items.Count > 1)
                {
                    this.BindCmbValue(this.cmbBMiType, this.BllCmbItem.GetTypeList(0, string.Empty));
                }
            }
        }

        /// <summary>
        /// 中类改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbBMiType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same cascade one level down: a middle class choice above index 0 loads its small
            // classes, otherwise the small class list is reset.
            if (this.cmbBMiType.SelectedIndex > 0)
            {
                string value = ((ComboBoxItem)this.cmbBMiType.SelectedItem).Value.ToString();
                this.BindCmbValue(this.cmbBSubType, this.BllCmbItem.GetTypeList(0, value));
            }
            else
            {
                if (this.cmbBSubType.Items.Count > 1)
                {
                    this.BindCmbValue(this.cmbBSubType, this.BllCmbItem.GetTypeList(0, string.Empty));
                }
            }
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubles single quotes so the value stays inside its quoted literal, e.g. a'b becomes
            // a''b; null gives an empty string.
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        /// <summary>
        /// 查询条件
        /// </summary>
        private string QueryStr
        {
            get
            {
                List<string> searchStr = new List<string>();
                // Seeds the list so the joined string is never empty; with no filters the result
                // is just "1=1".
                searchStr.Add("1=1");

                if (!string.IsNullOrWhiteSpace(this.goodSelectControl1.txtGoodCode.Text))
                {
                    searchStr.Add("g.GoodCode='" + EscapeSql(this.goodSelectControl1.txtGoodCode.Text) + "'");
                }

                if (!string.IsNullOrWhiteSpace(this.txtRegMarks.Text))
                {
                    searchStr.Add("g.RegMarks like '%" + EscapeSql(this.txtRegMarks.Text) + "%'");
                }

                if (this.cmbGoodType.SelectedIndex >= 0)
                {
                    searchStr.Add(string.Format("g.GoodType = '{0}'", Convert.ToInt32(this.cmbGoodType.SelectedValue)));

                    // Category filters apply only when the goods type and every parent level are
                    // chosen, and they match the displayed text, not Value.
                    if (this.cmbBBType.SelectedIndex > 0)
                    {
                        searchStr.Add("g.BType = '" + EscapeSql(this.cmbBBType.Text) + "'");

                        if (this.cmbBMiType.SelectedIndex > 0)
                        {
                            searchStr.Add("g.MiType = '" + EscapeSql(this.cmbBMiType.Text) + "'");

                            if (this.cmbBSubType.SelectedIndex > 0)
                            {
                                searchStr.Add("g.SubType = '" + EscapeSql(this.cmbBSubType.Text) + "'");
                            }
                        }
                    }
                }

                // For good code A1 and brand X this gives "1=1 and g.GoodCode='A1' and g.RegMarks
                // like '%X%'".
                return string.Join(" and ", searchStr);
            }
        }
    }
}
