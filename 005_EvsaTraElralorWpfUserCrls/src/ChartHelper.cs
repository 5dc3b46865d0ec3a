/*
 * Builds a Visifire chart from category labels and one or more named numeric series, then adds it
 * to a WPF Canvas through a lazily created shared helper. Each call makes a new chart with a
 * title, a single Y axis starting at zero, and one data series per dictionary entry.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Visifire.Charts;
using Evsatra.Common.SysCommon;

namespace EvsaTra.Elralor.Wpf.UserCrls {
    public class ChartHelper {
        private static ChartHelper _instance;
        /// <summary>
        /// Replaced on every call, so it only refers to the most recently created chart.
        /// </summary>
        private Chart chart;

        public static ChartHelper Instance {
            get {
                // The helper is created on the first read of Instance, and later reads return that
                // same object.
                if (_instance == null) { _instance = new ChartHelper(); }
                return _instance;
            }
            private set { _instance = value; }
        }

        /// <summary>
        /// 画图表
        /// </summary>
        /// <param name="canvas">画到哪个容器</param>
        /// <param name="name">图表名称</param>
        /// <param name="renderAs">图表类型</param>
        /// <param name="valuex">横坐标的数据</param>
        /// <param name="valueYs">一个或多个Y坐标的数据</param>
        public void CreateChartColumn(Canvas canvas, string name, RenderAs renderAs, List<string> valuex, Dictionary<string, List<decimal>> valueYs) {
            ///容器实例化
            chart = new Chart();
            chart.BorderThickness = new Thickness(0);
            ///容器宽度
            chart.Width = canvas.Width - 10;
            ///容器高度
            chart.Height = canvas.Height;
            ///容器离画布左右间距，放在画布上的位置由canvas的Left和Top决定
            chart.Margin = new Thickness(0);
            ///设置chart不显示工具栏
            chart.ToolBarEnabled = false;
            // 没有滚动条
            chart.ScrollingEnabled = false;
            ///禁用3D
            chart.View3D = false;

            ///设置图表的Title
            Title title = new Title();
            title.Text = name;
            title.Padding = new Thickness(0, 10, 5, 0);
            chart.Titles.Add(title);
            ///设置Y轴
            Axis yAxis = new Axis();
            // Fixing the minimum at zero keeps the baseline at zero even when every value is
            // large.
            yAxis.AxisMinimum = 0;
            yAxis.Suffix = "";
            // 左Y轴
            chart.AxesY.Add(yAxis);

            foreach (var item in valueYs) {

                DataSeries dataSeries = new DataSeries();
                dataSeries.Name = item.Key;
                dataSeries.RenderAs = renderAs;
                // The loop runs over the labels, so each value list needs at least valuex.Count
                // items or indexing throws.
                for (int i = 0; i < valuex.Count; i++) {
                    DataPoint dataPoint = new DataPoint();
                    dataPoint.AxisXLabel = valuex[i];
                    // The decimal is formatted with ToSafeString and parsed back as a double.
                    dataPoint.YValue = double.Parse(item.Value[i].ToSafeString());
                    dataSeries.DataPoints.Add(dataPoint);
                }
                chart.Series.Add(dataSeries);
            }

            ///添加图表
            canvas.Children.Add(chart);

        }
    }
}
