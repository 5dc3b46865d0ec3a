/*
 * Runs the passenger-flow control's query handler by reflection, with the cloud address pointed at
 * a LocalServer, and reads the control's private label and charts back. The server answers each
 * path with fixed figures. When failedDay is set and a request body contains it, the two per-day
 * paths get a failure result instead.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using Evsatra.CRM.Busi.Api;
using Xunit;

namespace PartsC.Tests
{
    /// <summary>
    /// 006: the passenger-flow dashboard's query, day by day against the face-camera cloud (played here).
    /// </summary>
    public class PassengerflowTests : IDisposable
    {
        readonly LocalServer cloud = new LocalServer();
        readonly UcPassengerflow control = new UcPassengerflow();
        string failedDay;

        public PassengerflowTests()
        {
            Settings.Set("WdzFaceUrl", cloud.Url.TrimEnd('/'));
            cloud.Answer = (path, body) =>
            {
                // Only the two per-day paths use result, so gender and the age-bucket data always
                // succeed.
                string result = failedDay != null && body.Contains(failedDay) ? "失败" : "成功";
                switch (path)
                {
                    case "/fr3/shopDailyPassengers":
                        // Each day has 3 passengers at hour 09 and 2 at hour 10.
                        return "{\"result\":\"" + result + "\",\"data\":[{\"customerNum\":3,\"time\":\"09\"},{\"customerNum\":2,\"time\":\"10\"}]}";
                    case "/fr3/dailyPassengers":
                        // Each day gives 5 + 4 = 9 passengers.
                        return "{\"result\":\"" + result + "\",\"data\":{\"list\":[{\"customerNum\":5},{\"customerNum\":4}]}}";
                    case "/fr3/genderData":
                        return "{\"result\":\"成功\",\"data\":{\"male\":1,\"female\":2}}";
                    default:
                        return "{\"result\":\"成功\",\"data\":{\"20-30\":4}}";
                }
            };
        }

        public void Dispose()
        {
            control.Dispose();
            cloud.Dispose();
        }

        T Field<T>(string name) => (T)typeof(UcPassengerflow).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(control);

        void Query(DateTime start, DateTime end)
        {
            Field<DateTimePicker>("deDateStart").Value = start;
            Field<DateTimePicker>("deDateEnd").Value = end;
            Assert.Empty(Dialogs.Answering(() => typeof(UcPassengerflow).GetMethod("btnQuery_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(control, new object[] { null, EventArgs.Empty })));
        }

        /// <summary>
        /// Expects exactly one series per chart and renders each point as argument=first value.
        /// </summary>
        static object[] Points(ChartControl chart) => chart.Series.Single().Points.Select(p => p.Argument + "=" + p.Values[0]).ToArray();

        [Fact]
        public void EachDayOfTheRangeIsAskedForAndSummed()
        {
            // The end time is earlier in its day than the start time, yet both calendar days are
            // expected to be asked for.
            Query(new DateTime(2026, 3, 1, 10, 0, 0), new DateTime(2026, 3, 2, 8, 0, 0));

            // Two days of 9 make 18. The hours add up over both days, 3 + 3 = 6 at 09 and 2 + 2 =
            // 4 at 10, and gender comes from the single answer.
            Assert.Equal("客流总数量:18", Field<Label>("lblFlowCount").Text);
            Assert.Equal(new object[] { "2026-03-01=9", "2026-03-02=9" }, Points(Field<ChartControl>("chartDayFlow")));
            Assert.Equal(new object[] { "09=6", "10=4" }, Points(Field<ChartControl>("chartTimeFlow")));
            Assert.Equal(new object[] { "男=1", "女=2" }, Points(Field<ChartControl>("chartGender")));
        }

        [Fact]
        public void ADayTheCloudDoesNotAnswerIsLeftOut()
        {
            failedDay = "2026-03-02";

            Query(new DateTime(2026, 3, 1), new DateTime(2026, 3, 2));

            // Only the first day counts, so the total is 9 and the hour chart holds that one day's
            // figures.
            Assert.Equal("客流总数量:9", Field<Label>("lblFlowCount").Text);
            Assert.Equal(new object[] { "09=3", "10=2" }, Points(Field<ChartControl>("chartTimeFlow")));
        }
    }
}
