/*
 * Builds a period-over-period sales comparison between a current and a previous date range, shown
 * in a two-band grid that puts current figures beside previous ones. A query fetches sale lines
 * and sale headers for both ranges through the server object and caches them in four fields.
 * CalcBindingData then groups the cached data by whichever tab is selected (day, goods code, type,
 * brand or supplier) and cuts one page of rows. Switching tabs and paging reuse the cached data
 * without querying again, so a query must run first for the grid to show anything beyond empty
 * rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;

namespace Evsatra.Frm.StatisticQuery.SynthesizeStatistic
{
    /// <summary> 
    /// 营业指标环比分析
    /// </summary>
    public partial class UcLoopAnalysis : UserControl
    {
        #region 字段
        /// <summary>
        /// 当前销售信息
        /// </summary>
        private DataTable currentSaleList = new DataTable();
        /// <summary>
        /// 当前抬头数据
        /// </summary>
        private List<JXC_Trd_SaleMain> currentSaleMains = new List<JXC_Trd_SaleMain>();
        /// <summary>
        /// 之前销售信息
        /// </summary>
        private DataTable lastSaleList = new DataTable();
        /// <summary>
        /// 之前抬头数据
        /// </summary>
        private List<JXC_Trd_SaleMain> lastSaleMains = new List<JXC_Trd_SaleMain>();
        /// <summary>
        /// 客户端服务对象
        /// </summary>
        private readonly SynthesizeStatisticServer server = new SynthesizeStatisticServer();
        #endregion

        #region 属性
        /// <summary>
        /// 当前查询条件
        /// </summary>
        private string QueryCondition
        {
            // Builds a SQL filter fragment from the chosen goods type, or returns an empty string
            // when nothing is chosen. Single quotes are doubled, so a value A'B becomes
            // jxc_good_baseinfo.GoodType='A''B'.
            get
            {
                List<string> conditions = new List<string>();
                string goddType = lueGoodType.EditValue?.ToString() ?? "";
                if (!string.IsNullOrWhiteSpace(goddType))
                {
                    conditions.Add(string.Format("jxc_good_baseinfo.GoodType='{0}'", goddType.Replace("'", "''")));
                }
                // With at most one condition the join adds no " and "; it only matters if more
                // conditions are appended later.
                return string.Join(" and ", conditions);
            }
        }
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public UcLoopAnalysis()
        {
            InitializeComponent();
        }
        #endregion

        #region 初始化
        /// <summary>
        /// 加载数据
        /// </summary>
        private void LoadInitial()
        {
            // The lookup shows the Value of each pair and returns its Key as EditValue, which
            // QueryCondition then reads.
            lueGoodType.Properties.DataSource = Global.GetGoodTypes();
            lueGoodType.Properties.DisplayMember = "Value";
            lueGoodType.Properties.ValueMember = "Key";
            // Defaults to the last 14 days, measured from the current moment rather than from
            // midnight.
            dtpCurrentStart.Value = DateTime.Now.AddDays(-14);
            dtpCurrentEnd.Value = DateTime.Now;
            // The previous period is the current one shifted back one calendar month. AddMonths
            // clamps the day, so a 31st maps to the last day of a shorter month.
            dtpLastStart.Value = dtpCurrentStart.Value.AddMonths(-1);
            dtpLastEnd.Value = dtpCurrentEnd.Value.AddMonths(-1);
        }
        /// <summary>
        /// 计算绑定的数据
        /// </summary>
        private void CalcBindingData()
        {
            // Each BindingData property name matches a grid column FieldName such as bqkds or
            // shqlr, which is how the list fills the grid.
            List<BindingData> queryCollection = new List<BindingData>();
            // 本期销售数据
            decimal payMentSumCurrent = currentSaleMains.Sum(a => a.Payment);
            // Period profit total used as the denominator for profit share. Per line it is
            // (FPrice, or Price when FPrice is blank, minus Cost) times Quantity. For FPrice 12,
            // Cost 8, Qty 3 that gives 12.
            decimal profitSumCurrent = currentSaleList.Rows.Cast<DataRow>().Sum(a =>
            {
                decimal sPrice = Convert.ToDecimal(string.IsNullOrWhiteSpace(a["FPrice"].ToString()) ? a["Price"] : a["FPrice"]);
                decimal cPrice = Convert.ToDecimal(string.IsNullOrWhiteSpace(a["Cost"].ToString()) ? "0" : a["Cost"]);
                decimal qty = Convert.ToDecimal(string.IsNullOrWhiteSpace(a["Quantity"].ToString()) ? "0" : a["Quantity"].ToString());
                return (sPrice - cPrice) * qty;
            });
            // 上期销售数据
            decimal payMentSumLast = lastSaleMains.Sum(a => a.Payment);
            decimal profitSumLast = lastSaleList.Rows.Cast<DataRow>().Sum(a =>
            {
                decimal sPrice = Convert.ToDecimal(string.IsNullOrWhiteSpace(a["FPrice"].ToString()) ? a["Price"] : a["FPrice"]);
                decimal cPrice = Convert.ToDecimal(string.IsNullOrWhiteSpace(a["Cost"].ToString()) ? "0" : a["Cost"]);
                decimal qty = Convert.ToDecimal(string.IsNullOrWhiteSpace(a["Quantity"].ToString()) ? "0" : a["Quantity"].ToString());
                return (sPrice - cPrice) * qty;
            });
            // Only the first band caption changes per tab; the other columns keep the same meaning
            // in every mode.
            if (tcCondition.SelectedTab == tpByDate)
            {
                bqflyj.Caption = "日期";
                shqflyj.Caption = "日期";
                // Row count is the larger of the two ranges in whole days. A range from 9:00 on
                // one day to 9:00 fourteen days later gives 14 rows: start day plus 0 through 13.
                System.TimeSpan span1 = dtpCurrentEnd.Value - dtpCurrentStart.Value;
                System.TimeSpan span2 = dtpLastEnd.Value - dtpLastStart.Value;
                int total = span1.Days;
                if (span2.Days - span1.Days > 0)
                {
                    total = span2.Days;
                }
                page.RecordCount = total;
                // Upper bound for this page. With total 40, PageSize 15 and PageIndex 2, take is
                // 30, so indexes 15 to 29 are built; on page 3, take falls back to 40.
                int take = total > page.PageIndex * page.PageSize ? page.PageIndex * page.PageSize : total;
                // A zero page size shows every day: the loop start becomes 0 and take becomes
                // total.
                if (page.PageSize == 0)
                { take = total; }
                for (int index = (page.PageIndex - 1) * page.PageSize; index < take; index++)
                {
                    BindingData data = new BindingData();
                    // Day rows are matched on the formatted "yyyy-MM-dd" string, so the time of
                    // day in TrdTime is ignored.
                    data.bqflyj = dtpCurrentStart.Value.AddDays(index).ToString("yyyy-MM-dd");
                    var tempsaleList = currentSaleList.Rows.Cast<DataRow>().Where(a => Convert.ToDateTime(a["TrdTime"]).ToString("yyyy-MM-dd") == data.bqflyj);
                    // In this mode the customer count and sales amount come from the header list,
                    // which is not filtered by goods type. Item counts and cost come from the line
                    // list, which is filtered.
                    var kds = currentSaleMains.Count(a => a.TrdTime.ToString("yyyy-MM-dd") == data.bqflyj);
                    var qty = tempsaleList.Sum(a => Convert.ToDecimal(string.IsNullOrWhiteSpace(a["Quantity"].ToString()) ? 0 : a["Quantity"]));
                    data.bqkds = kds;
                    // Average items per customer, rounded to 2 places; 0 when the day has no
                    // headers, so an empty day never divides by zero.
                    data.bqkps = kds == 0 ? 0 : Math.Round(qty / kds, 2);
                    data.bqxsje = currentSaleMains.Where(a => a.TrdTime.ToString("yyyy-MM-dd") == data.bqflyj)
                        .Sum(a => Convert.ToDecimal(a.Payment));
                    // Share of the period total as a percentage: 250 out of 1000 gives 25.00. A
                    // zero total yields 0 instead of dividing.
                    data.bqxszb = payMentSumCurrent == 0 ? 0 : Math.Round(data.bqxsje / payMentSumCurrent * 100, 2);
                    // Day profit is that day's header Payment total minus the sum of Cost times
                    // Quantity over that day's lines.
                    data.bqlr = currentSaleMains.Where(a => a.TrdTime.ToString("yyyy-MM-dd") == data.bqflyj)
                        .Sum(a => a.Payment) - tempsaleList.Sum(a =>
                         {
                             decimal cPrice = Convert.ToDecimal(string.IsNullOrWhiteSpace(a["Cost"].ToString()) ? 0 : a["Cost"]);
                             decimal qtyT = Convert.ToDecimal(string.IsNullOrWhiteSpace(a["Quantity"].ToString()) ? 0 : a["Quantity"]);
                             return cPrice * qtyT;
                         });
                    data.bqlrzb = profitSumCurrent == 0 ? 0 : Math.Round(data.bqlr / profitSumCurrent * 100, 2);
                    // The previous-period date uses the same index offset from its own start, so
                    // row N pairs day N of each range.
                    data.shqflyj = dtpLastStart.Value.AddDays(index).ToString("yyyy-MM-dd");
                    var templastList = lastSaleList.Rows.Cast<DataRow>().Where(a => Convert.ToDateTime(a["TrdTime"]).ToString("yyyy-MM-dd") == data.shqflyj);
                    var last_kds = lastSaleMains.Count(a => a.TrdTime.ToString("yyyy-MM-dd") == data.shqflyj);
                    var last_qty = templastList.Sum(a => Convert.ToDecimal(string.IsNullOrWhiteSpace(a["Quantity"].ToString()) ? 0 : a["Quantity"]));
                    data.shqkds = last_kds;
                    data.shqkps = last_kds == 0 ? 0 : Math.Round(last_qty / last_kds, 2);
                    data.shqxsje = lastSaleMains.Where(a => a.TrdTime.ToString("yyyy-MM-dd") == data.shqflyj)
                        .Sum(a => Convert.ToDecimal(a.Payment));
                    data.shqxszb = payMentSumLast == 0 ? 0 : Math.Round(data.shqxsje / payMentSumLast * 100, 2);
                    data.shqlr = lastSaleMains.Where(a => a.TrdTime.ToString("yyyy-MM-dd") == data.shqflyj)
                      .Sum(a => a.Payment) - templastList.Sum(a =>
                      {
                          decimal cPrice = Convert.ToDecimal(string.IsNullOrWhiteSpace(a["Cost"].ToString()) ? 0 : a["Cost"]);
                          decimal qtyT = Convert.ToDecimal(string.IsNullOrWhiteSpace(a["Quantity"].ToString()) ? 0 : a["Quantity"]);
                          return cPrice * qtyT;
                      });
                    data.shqlrzb = profitSumLast == 0 ? 0 : Math.Round(data.shqlr / profitSumLast * 100, 2);
                    queryCollection.Add(data);
                }
            }
            else if (tcCondition.SelectedTab == tpByDrug)
            {
                bqflyj.Caption = "药品";
                shqflyj.Caption = "药品";
                List<string> codes = new List<string>();
                // Goods codes from both periods are upper-cased before grouping, so codes that
                // differ only in case share one row. Codes present in either period appear.
                codes.AddRange(currentSaleList.Rows.Cast<DataRow>().Select(a => a["GoodCode"].ToString().ToUpper()));
                codes.AddRange(lastSaleList.Rows.Cast<DataRow>().Select(a => a["GoodCode"].ToString().ToUpper()));
                var groups = codes.GroupBy(str => str);
                // Each distinct code is one record for the pager.
                page.RecordCount = groups.Count();
                int takeResult = page.PageSize;
                if (takeResult == 0) { takeResult = page.RecordCount; }
                var result = groups.Select(group =>
                 {
                     string goods = group.Key;
                     // The default value is empty here, so rows with a blank code form one group
                     // keyed by the empty string and still match it.
                     return GetBindingData("GoodCode", "", goods, goods, payMentSumCurrent, profitSumCurrent, payMentSumLast, profitSumLast);
                 }).Skip((page.PageIndex - 1) * page.PageSize).Take(takeResult);
                queryCollection.AddRange(result);
            }
            else if (tcCondition.SelectedTab == tpByType)
            {
                bqflyj.Caption = "类别";
                shqflyj.Caption = "类别";
                List<int> types = new List<int>();
                string columnName = "GoodType";
                // A blank GoodType is counted as type 9. A non-numeric value becomes 0, because
                // TryParse overwrites goodType with 0 when it fails.
                string defaultColumnValue = "9";
                types.AddRange(currentSaleList.Rows.Cast<DataRow>().Select(a =>
                 {
                     string temp = a[columnName].ToString();
                     temp = string.IsNullOrWhiteSpace(temp) ? defaultColumnValue : temp;
                     int goodType = 9;
                     int.TryParse(temp, out goodType);
                     return goodType;
                 }));
                types.AddRange(lastSaleList.Rows.Cast<DataRow>().Select(a =>
                 {
                     string temp = a[columnName].ToString();
                     temp = string.IsNullOrWhiteSpace(temp) ? defaultColumnValue : temp;
                     int goodType = 9;
                     int.TryParse(temp, out goodType);
                     return goodType;
                 }));
                var groups = types.GroupBy(a => a);
                page.RecordCount = groups.Count();
                int takeResult = page.PageSize;
                if (takeResult == 0) { takeResult = page.RecordCount; }
                var result = groups.Select(group =>
                 {
                     int typeKey = group.Key;
                     // The display text is the type name from Global, while matching inside
                     // GetBindingData uses the numeric key as a string.
                     var cKey = Global.GetGoodTypeName(typeKey);
                     string compareValue = typeKey.ToString();
                     return GetBindingData(columnName, defaultColumnValue, compareValue, cKey, payMentSumCurrent, profitSumCurrent, payMentSumLast, profitSumLast);
                 }).Skip((page.PageIndex - 1) * page.PageSize).Take(takeResult);
                queryCollection.AddRange(result);
            }
            else if (tcCondition.SelectedTab == tpByRegmarks)
            {
                bqflyj.Caption = "品牌";
                shqflyj.Caption = "品牌";
                List<string> types = new List<string>();
                string columnName = "Regmarks";
                // Blank or missing brand values are grouped under the literal 未知, and
                // GetBindingData maps blanks to the same literal so they match.
                string defaultColumnValue = "未知";
                types.AddRange(currentSaleList.Rows.Cast<DataRow>().Select(a =>
                {
                    string temp = a[columnName]?.ToString() ?? defaultColumnValue;
                    temp = string.IsNullOrWhiteSpace(temp) ? defaultColumnValue : temp;
                    return temp;
                }));
                types.AddRange(lastSaleList.Rows.Cast<DataRow>().Select(a =>
                {
                    string temp = a[columnName]?.ToString() ?? defaultColumnValue;
                    temp = string.IsNullOrWhiteSpace(temp) ? defaultColumnValue : temp;
                    return temp;
                }));
                var groups = types.GroupBy(a => a);
                page.RecordCount = groups.Count();
                int takeResult = page.PageSize;
                if (takeResult == 0) { takeResult = page.RecordCount; }
                var result = groups.Select(group =>
                {
                    string key = group.Key;
                    string compareValue = key;
                    var cKey = key;
                    return GetBindingData(columnName, defaultColumnValue, compareValue, cKey, payMentSumCurrent, profitSumCurrent, payMentSumLast, profitSumLast);
                }).Skip((page.PageIndex - 1) * page.PageSize).Take(takeResult);
                queryCollection.AddRange(result);
            }
            else if (tcCondition.SelectedTab == tpBySupplier)
            {
                bqflyj.Caption = "货商";
                shqflyj.Caption = "货商";
                List<string> types = new List<string>();
                string columnName = "Factory";
                // Supplier grouping follows the brand path exactly, but reads the Factory column.
                string defaultColumnValue = "未知";
                types.AddRange(currentSaleList.Rows.Cast<DataRow>().Select(a =>
                {
                    string temp = a[columnName]?.ToString() ?? defaultColumnValue;
                    temp = string.IsNullOrWhiteSpace(temp) ? defaultColumnValue : temp;
                    return temp;
                }));
                types.AddRange(lastSaleList.Rows.Cast<DataRow>().Select(a =>
                {
                    string temp = a[columnName]?.ToString() ?? defaultColumnValue;
                    temp = string.IsNullOrWhiteSpace(temp) ? defaultColumnValue : temp;
                    return temp;
                }));
                var groups = types.GroupBy(a => a);
                page.RecordCount = groups.Count();
                int takeResult = page.PageSize;
                if (takeResult == 0) { takeResult = page.RecordCount; }
                var result = groups.Select(group =>
                {
                    string key = group.Key;
                    string compareValue = key;
                    var cKey = key;
                    return GetBindingData(columnName, defaultColumnValue, compareValue, cKey, payMentSumCurrent, profitSumCurrent, payMentSumLast, profitSumLast);
                }).Skip((page.PageIndex - 1) * page.PageSize).Take(takeResult);
                queryCollection.AddRange(result);
            }
            // Runs after RecordCount has been set in the selected branch, so the previous/next
            // buttons reflect the new total.
            page.SetBtnState();//设置上一页下一页按钮状态
            // Assigning a fresh list replaces the whole grid contents. Band captions changed above
            // take effect together with it.
            gridControl1.DataSource = queryCollection;
        }
        /// <summary>
        /// 合计利润
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        private decimal SumProfix(DataRow a)
        {
            // Line profit is the line amount (FPayment, else Payment, else 0) minus Cost times
            // Quantity. For a blank FPayment, Payment 50, Cost 8, Qty 5: 50 − 40 = 10.
            decimal sPrice = Convert.ToDecimal(string.IsNullOrWhiteSpace(a["FPayment"].ToString()) ? (string.IsNullOrWhiteSpace(a["Payment"].ToString()) ? "0" : a["Payment"].ToString()) : a["FPayment"].ToString());
            decimal cPrice = Convert.ToDecimal(string.IsNullOrWhiteSpace(a["Cost"].ToString()) ? 0 : a["Cost"]);
            decimal qty = Convert.ToDecimal(string.IsNullOrWhiteSpace(a["Quantity"].ToString()) ? 0 : a["Quantity"]);
            return sPrice - cPrice * qty;
        }
        /// <summary>
        /// 合计销售价格
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        private decimal SumPayment(DataRow a)
        {
            // Uses the same amount fallback as SumProfix, FPayment then Payment then 0, so sales
            // and profit figures agree per line.
            decimal sPrice = Convert.ToDecimal(string.IsNullOrWhiteSpace(a["FPayment"].ToString()) ? (string.IsNullOrWhiteSpace(a["Payment"].ToString()) ? "0" : a["Payment"].ToString()) : a["FPayment"].ToString());
            return sPrice;
        }
        /// <summary>
        /// 合数量
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        private decimal SumQuality(DataRow a)
        {
            // A blank Quantity counts as 0.
            decimal qty = Convert.ToDecimal(string.IsNullOrWhiteSpace(a["Quantity"].ToString()) ? "0" : a["Quantity"]);
            return qty;
        }
        /// <summary>
        /// 设置绑定的参数
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="defaultColumnValue"></param>
        /// <param name="compareValue"></param>
        /// <param name="bqflyj"></param>
        /// <param name="payMentSumCurrent"></param>
        /// <param name="profitSumCurrent"></param>
        /// <param name="payMentSumLast"></param>
        /// <param name="profitSumLast"></param>
        /// <returns></returns>
        private BindingData GetBindingData(string columnName, string defaultColumnValue,
            string compareValue, string bqflyj, decimal payMentSumCurrent, decimal profitSumCurrent,
            decimal payMentSumLast, decimal profitSumLast)
        {
            // Builds one grid row for a group key by filtering each period's lines on columnName
            // and summing them.
            var temp = new BindingData();
            temp.bqflyj = bqflyj;
            var tempsaleList = currentSaleList.Rows.Cast<DataRow>().Where(a =>
            {
                // Blank values become defaultColumnValue before the upper-case compare, which is
                // how blank rows join the default group.
                string value = a[columnName].ToString();
                value = string.IsNullOrWhiteSpace(value) ? defaultColumnValue : value;
                return value.ToUpper() == compareValue.ToUpper();
            });
            // Customer count is the number of distinct SaleNo values among the matching lines. A
            // sale with three lines of this group counts once.
            temp.bqkds = tempsaleList.GroupBy(a => a["SaleNo"].ToString()).Count();
            // Items per customer is rounded to 4 places here, against 2 in the date mode.
            temp.bqkps = temp.bqkds == 0 ? 0 : Math.Round(tempsaleList.Sum(SumQuality) / temp.bqkds, 4);
            temp.bqxsje = tempsaleList.Sum(SumPayment);
            temp.bqxszb = payMentSumCurrent == 0 ? 0 : Math.Round(temp.bqxsje / payMentSumCurrent * 100, 2);
            // Profit share divides by profitSumCurrent, which is computed from unit prices rather
            // than from SumProfix.
            temp.bqlr = tempsaleList.Sum(SumProfix);
            temp.bqlrzb = profitSumCurrent == 0 ? 0 : Math.Round(temp.bqlr / profitSumCurrent * 100, 2);
            // Both bands show the same key, since in grouped modes a row compares one key across
            // the two periods.
            temp.shqflyj = bqflyj;
            var templastList = lastSaleList.Rows.Cast<DataRow>().Where(a =>
            {
                string value = a[columnName]?.ToString() ?? defaultColumnValue;
                value = string.IsNullOrWhiteSpace(value) ? defaultColumnValue : value;
                // Previous-period rows match compareValue ignoring case.
                return value.ToUpper() == compareValue.ToUpper();
            });
            // Previous-period figures repeat the current-period steps on lastSaleList with the
            // last-period totals.
            temp.shqkds = templastList.GroupBy(a => a["SaleNo"].ToString()).Count();
            temp.shqkps = temp.shqkds == 0 ? 0 : Math.Round(templastList.Sum(SumQuality) / temp.shqkds, 4);
            temp.shqxsje = templastList.Sum(SumPayment);
            temp.shqxszb = payMentSumLast == 0 ? 0 : Math.Round(temp.shqxsje / payMentSumLast * 100, 2);
            temp.shqlr = templastList.Sum(SumProfix);
            temp.shqlrzb = profitSumLast == 0 ? 0 : Math.Round(temp.shqlr / profitSumLast * 100, 2);
            return temp;
        }
        #endregion

        #region 事件
        /// <summary>
        /// 加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UcLoopAnalysis_Load(object sender, EventArgs e)
        {
            // Skipping this in design mode keeps the designer from calling Global and setting the
            // date pickers.
            if (!DesignMode)
            {
                LoadInitial();
            }
        }
        /// <summary>
        /// 查询事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the line queries take the goods type filter; the header queries are bounded
                // by date alone.
                currentSaleList = server.SelectSaleList(QueryCondition, dtpCurrentStart.Value, dtpCurrentEnd.Value);
                // The four fields are replaced one after another. If a later call throws, the
                // earlier fields keep their new data and CalcBindingData does not run.
                currentSaleMains = server.SelectSaleMain(dtpCurrentStart.Value, dtpCurrentEnd.Value);
                lastSaleList = server.SelectSaleList(QueryCondition, dtpLastStart.Value, dtpLastEnd.Value);
                lastSaleMains = server.SelectSaleMain(dtpLastStart.Value, dtpLastEnd.Value);
                CalcBindingData();
            }
            catch (Exception ex)
            {
                // Any failure, whether from the server calls or from CalcBindingData, is shown as
                // a message and the grid keeps its previous contents.
                MessageBox.Show(ex.Message, "提示");
            }
        }
        /// <summary>
        /// 导出报表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExport_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            // Only .xls is offered. Cancelling the dialog writes nothing.
            saveFileDialog1.Filter = "*.xls|*.xls";
            if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Exports what the grid currently holds, which is only the current page of rows.
                gridControl1.ExportToXls(saveFileDialog1.FileName);
            }
        }
        /// <summary>
        /// 切换tab页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tcCondition_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Resets to the first page before recalculating, since the new grouping can have fewer
            // pages than the old one.
            page.PageIndex = 1;
            CalcBindingData();
        }
        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Prints the grid as it is bound, so only the current page is printed.
            gridControl1.Print();
        }
        private void bandedGridView1_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            var value = bandedGridView1.GetRowCellValue(e.RowHandle, "");
        }

        #endregion

        /// <summary>
        /// 翻页事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void page_PageIndexChanged(object sender, EventArgs e)
        {
            // Recalculates from the cached query results with the pager's new PageIndex; no server
            // call is made.
            CalcBindingData();
        }
    }
}
