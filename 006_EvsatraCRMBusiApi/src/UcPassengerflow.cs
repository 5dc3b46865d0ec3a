/*
 * Fills four charts and a total label with passenger counts for a date range. On load, outside the
 * designer, LoadInitial sets up chart titles and axes and defaults the range from today's midnight
 * to now. It then clicks the query button, whose handler runs each chart loader in turn.
 * LoadTimeFlow and LoadDayFlow both split the range into whole days and call WdzFaceApi once per
 * day with the WdzFaceConfig ids. They aggregate the replies into a single series that replaces
 * the chart's old one. Failures in every step are logged through ErrorHandler rather than thrown.
 */
using DevExpress.XtraCharts;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Evsatra.CRM.Busi.Api.WdzFace;
using Evsatra.CRM.Busi.Api.WdzFace.Params;
using Evsatra.CRM.Busi.Api.WdzFace.Result;
using Evsatra.Base.Utility;

namespace Evsatra.CRM.Busi.Api
{
    public partial class UcPassengerflow : UserControl
    {
        public UcPassengerflow()
        {
            InitializeComponent();
        }

        private void UcPassengerflow_Load(object sender, EventArgs e)
        {
            // Skipping this in the designer keeps the design surface from calling the remote API
            // when the control is opened for editing.
            if (!DesignMode)
            {
                LoadInitial();
            }
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // The four loaders run one after another on the UI thread, each making its own per-day
            // API calls, so the control is unresponsive until all return.
            LoadTimeFlow();
            LoadDayFlow();
            LoadGenderChar();
            LoadAgeChar();
        }

        private void LoadInitial()
        {
            try
            {
                InitFlowChart(chartTimeFlow, "时段", "客流数", "时段客流");
                InitFlowChart(chartDayFlow, "日期", "客流数", "日客流量");

                // Unlike the flow charts, these titles are added only when none exist, so running
                // this setup again does not stack duplicate titles.
                if (chartGender.Titles.Count == 0)
                {
                    chartGender.Titles.Add(new ChartTitle());
                    chartGender.Titles[0].Text = "男女比例";
                }
                if (chartAge.Titles.Count == 0)
                {
                    chartAge.Titles.Add(new ChartTitle());
                    chartAge.Titles[0].Text = "年龄段分布";
                }
                // The start picker is set to midnight of the current day and the end picker to the
                // current moment, so the first query covers today only.
                deDateStart.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
                deDateEnd.Value = DateTime.Now;
                // PerformClick routes through btnQuery_Click, so the initial load and a manual
                // query take the same path.
                btnQuery.PerformClick();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.CRM.Busi.Api", "数据初始化失败", ex, true);
            }
        }

        private void InitFlowChart(ChartControl chartCtl, string xName, string yName, string title)
        {
            try
            {
                // This placeholder series is added before the diagram is read so the chart has an
                // XY diagram to cast. The loaders later clear it and add their own series.
                var time_flow = new DevExpress.XtraCharts.Series(title, ViewType.Line);
                time_flow.ArgumentScaleType = ScaleType.Auto;
                chartCtl.Series.Add(time_flow);

                var diagram = (XYDiagram)chartCtl.Diagram;
                diagram.AxisX.Title.Visible = true;
                diagram.AxisX.Title.Alignment = StringAlignment.Center;
                diagram.AxisX.Title.Text = xName;
                diagram.AxisX.Title.Antialiasing = true;
                diagram.AxisX.Title.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
                diagram.AxisY.Title.Visible = true;
                diagram.AxisY.Title.Alignment = StringAlignment.Center;
                diagram.AxisY.Title.Text = yName;
                diagram.AxisY.Title.Antialiasing = true;
                diagram.AxisY.Title.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
                ((XYDiagram2D)chartCtl.Diagram).EnableAxisXZooming = true;
                chartCtl.Legend.Visible = false;
                chartCtl.Titles.Add(new ChartTitle());
                chartCtl.Titles[0].Text = title;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.CRM.Busi.Api", "[InitFlowChart]初始化失败", ex, true);
            }
        }

        /// <summary>
        /// 查询时段客流量
        /// </summary>
        private void LoadTimeFlow()
        {
            try
            {
                string DateStart = deDateStart.Value.ToString("yyyy-MM-dd");
                string DateEnd = deDateEnd.Value.ToString("yyyy-MM-dd");
                // Both pickers are cut to their date part before subtracting, so dif is a whole
                // number of days. For example, a start at 10:00 on one day and an end at 08:00 two
                // days later gives dif 2.
                double dif = (DateTime.Parse(DateEnd) - DateTime.Parse(DateStart)).TotalDays;
                if (dif < 0)
                {
                    // An end date before the start date leaves the chart and its old series
                    // unchanged.
                    return;
                }
                //时间段集合
                var time_list = new List<Fr3ShopDailyPassengersResult>();
                var start = DateTime.Parse(DateStart);
                // The inclusive bound makes one request per calendar day: dif 2 gives requests for
                // days 0, 1 and 2.
                for (int i = 0; i <= dif; i++)
                {
                    var param = new Fr3ShopDailyPassengersParam()
                    {
                        orgid = WdzFaceConfig.Orgid,
                        depId = WdzFaceConfig.DepID,
                        time = start.AddDays(i).ToString("yyy-MM-dd"),
                    };
                    BackResult<List<Fr3ShopDailyPassengersResult>> result;
                    WdzFaceApi.Fr3ShopDailyPassengers(param, out result);
                    // Days whose call fails or does not report success are skipped silently, so
                    // they add nothing to the totals.
                    if (result.ResultState && result.result == "成功")
                    {
                        if (result.data != null)
                        {
                            time_list.AddRange(result.data);
                        }
                    }
                }
                //将时段客流根据时间段的time属性进行分组
                var list = (from s in time_list
                            group s by s.time into g
                            select new { XValue = g.First().time, YValue = g.Sum(a => a.customerNum) }).ToList();

                // Rows are grouped by their time value, so a slot that appears on several days
                // becomes one point holding the sum of its customerNum over the range.
                chartTimeFlow.Series.Clear();
                //绘制时间段图表
                var view_type = list.Count > 1 ? ViewType.Line : ViewType.Bar;
                var series_time = new DevExpress.XtraCharts.Series("时段客流", view_type);
                foreach (var item in list)
                {
                    series_time.Points.Add(new SeriesPoint(item.XValue, new object[] { item.YValue }));
                }
                chartTimeFlow.Series.Add(series_time);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.CRM.Busi.Api", "[时段客流]查询失败", ex, true);
            }
        }

        /// <summary>
        /// 查询日客流
        /// </summary>
        private void LoadDayFlow()
        {
            try
            {
                string DateStart = deDateStart.Value.ToString("yyyy-MM-dd");
                string DateEnd = deDateEnd.Value.ToString("yyyy-MM-dd");
                double dif = (DateTime.Parse(DateEnd) - DateTime.Parse(DateStart)).TotalDays;
                if (dif < 0)
                {
                    return;
                }

                // The key is the formatted day string, which differs for each loop step, so Add
                // never meets a duplicate key.
                var time_dic = new Dictionary<string, Fr3DailyPassengersResult>();
                var start = DateTime.Parse(DateStart);
                for (int i = 0; i <= dif; i++)
                {
                    var param = new Fr3DailyPassengersParam()
                    {
                        orgid = WdzFaceConfig.Orgid,
                        depId = WdzFaceConfig.DepID,
                        deviceMac = WdzFaceConfig.DeviceMacs,
                        time = start.AddDays(i).ToString("yyy-MM-dd"),
                    };
                    BackResult<Fr3DailyPassengersResult> result;
                    WdzFaceApi.Fr3DailyPassengers(param, out result);
                    if (result.ResultState && result.result == "成功")
                    {
                        if (result.data != null)
                        {
                            time_dic.Add(param.time, result.data);
                        }
                        else
                        {
                            // A successful reply with no data still records the day with an empty
                            // list, so that day plots as zero instead of vanishing. A failed call
                            // leaves the day out entirely.
                            time_dic.Add(param.time, new Fr3DailyPassengersResult()
                            {
                                list = new List<Fr3DailyPassengersData>()
                            });
                        }
                    }
                }
                var list = time_dic.Select(d => new
                {
                    XValue = d.Key,
                    YValue = d.Value.list.Select(s => s.customerNum).Sum()
                }).ToList();

                //绘制图表
                chartDayFlow.Series.Clear();

                var view_type = list.Count > 1 ? ViewType.Line : ViewType.Bar;
                var series_time = new DevExpress.XtraCharts.Series("日客流量", view_type);
                foreach (var item in list)
                {
                    series_time.Points.Add(new SeriesPoint(item.XValue, new object[] { item.YValue }));
                }
                chartDayFlow.Series.Add(series_time);
                chartDayFlow.RefreshData();

                // The total shown is the sum of the daily totals plotted above, so days with
                // failed calls are not counted.
                lblFlowCount.Text = string.Format("客流总数量:{0}", list.Select(s => s.YValue).Sum());

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.CRM.Busi.Api", "[日客流量]查询失败", ex, true);
            }
        }
    }
}
