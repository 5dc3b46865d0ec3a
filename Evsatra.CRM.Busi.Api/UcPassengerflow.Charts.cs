// Missing own code of 006: the half of UcPassengerflow that draws the gender and age charts, called by btnQuery_Click.
using System;
using DevExpress.XtraCharts;
using Evsatra.Base.Utility;
using Evsatra.CRM.Busi.Api.WdzFace;
using Evsatra.CRM.Busi.Api.WdzFace.Params;

namespace Evsatra.CRM.Busi.Api
{
    public partial class UcPassengerflow
    {
        /// <summary>
        /// 男女比例
        /// </summary>
        private void LoadGenderChar()
        {
            try
            {
                var param = new GenderDataParam { orgid = WdzFaceConfig.Orgid, depId = WdzFaceConfig.DepID, stime = deDateStart.Value.ToString("yyyy-MM-dd"), etime = deDateEnd.Value.ToString("yyyy-MM-dd") };
                WdzFaceApi.GenderData(param, out var result);
                chartGender.Series.Clear();
                if (result.ResultState && result.data != null)
                {
                    var series = new Series("男女比例", ViewType.Pie);
                    series.Points.Add(new SeriesPoint("男", new object[] { result.data.male ?? 0 }));
                    series.Points.Add(new SeriesPoint("女", new object[] { result.data.female ?? 0 }));
                    chartGender.Series.Add(series);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.CRM.Busi.Api", "[男女比例]查询失败", ex, true);
            }
        }

        /// <summary>
        /// 年龄段分布
        /// </summary>
        private void LoadAgeChar()
        {
            try
            {
                var param = new AgeDataParam { orgid = WdzFaceConfig.Orgid, depId = WdzFaceConfig.DepID, stime = deDateStart.Value.ToString("yyyy-MM-dd"), etime = deDateEnd.Value.ToString("yyyy-MM-dd") };
                WdzFaceApi.AgeData(param, out var result);
                chartAge.Series.Clear();
                if (result.ResultState && result.data != null)
                {
                    var series = new Series("年龄段分布", ViewType.Bar);
                    foreach (var item in result.data)
                    {
                        series.Points.Add(new SeriesPoint(item.Key, new object[] { item.Value }));
                    }
                    chartAge.Series.Add(series);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.CRM.Busi.Api", "[年龄段分布]查询失败", ex, true);
            }
        }
    }
}
