// Stand-in for DevExpress (XtraCharts): a chart control over the WinForms DataVisualization chart. The code
// fills series, points, titles and axis titles; the control draws them through the WinForms chart.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using WinChart = System.Windows.Forms.DataVisualization.Charting;

namespace DevExpress.XtraCharts
{
    public enum ViewType
    {
        Bar,
        Line,
        Pie,
        Area,
        Point,
        Spline
    }

    public enum ScaleType
    {
        Auto,
        Qualitative,
        Numerical,
        DateTime
    }

    public class ChartTitle
    {
        public string Text { get; set; }

        public bool Visible { get; set; } = true;

        public StringAlignment Alignment { get; set; } = StringAlignment.Center;

        public bool Antialiasing { get; set; }

        public Font Font { get; set; }
    }

    public class AxisTitle : ChartTitle
    {
    }

    public class Axis
    {
        public AxisTitle Title { get; } = new AxisTitle { Visible = false };
    }

    public class Diagram
    {
    }

    public class XYDiagram : Diagram
    {
        public Axis AxisX { get; } = new Axis();

        public Axis AxisY { get; } = new Axis();
    }

    public class XYDiagram2D : XYDiagram
    {
        public bool EnableAxisXZooming { get; set; }
    }

    public class Legend
    {
        public string Name { get; set; }

        public bool Visible { get; set; } = true;
    }

    public class SeriesPoint
    {
        public SeriesPoint(object argument, object[] values)
        {
            Argument = argument;
            Values = values;
        }

        public object Argument { get; private set; }

        public object[] Values { get; private set; }
    }

    public class SeriesPointCollection : Collection<SeriesPoint>
    {
    }

    public class Series
    {
        public Series()
        {
        }

        public Series(string name, ViewType viewType)
        {
            Name = name;
            ViewType = viewType;
        }

        public string Name { get; set; }

        public ViewType ViewType { get; set; }

        public ScaleType ArgumentScaleType { get; set; }

        public SeriesPointCollection Points { get; } = new SeriesPointCollection();
    }

    public class SeriesCollection : Collection<Series>
    {
    }

    public class ChartTitleCollection : Collection<ChartTitle>
    {
    }

    public class ChartControl : WinChart.Chart
    {
        private readonly XYDiagram2D diagram = new XYDiagram2D();
        private string paintedState;

        public ChartControl()
        {
            ChartAreas.Add(new WinChart.ChartArea("Default"));
            base.Legends.Add(new WinChart.Legend("Default"));
        }

        public new SeriesCollection Series { get; } = new SeriesCollection();

        public new ChartTitleCollection Titles { get; } = new ChartTitleCollection();

        public Legend Legend { get; } = new Legend();

        /// <summary>The chart's diagram: an XY diagram unless every series is a pie.</summary>
        public Diagram Diagram
        {
            get { return diagram; }
        }

        public Series[] SeriesSerializable
        {
            get
            {
                var all = new Series[Series.Count];
                Series.CopyTo(all, 0);
                return all;
            }

            set
            {
                Series.Clear();
                foreach (Series series in value)
                {
                    Series.Add(series);
                }
            }
        }

        public new object DataBindings { get; set; }

        /// <summary>Hands the series, points, titles and axis titles to the WinForms chart and redraws.</summary>
        public void RefreshData()
        {
            base.Series.Clear();
            foreach (Series series in Series)
            {
                var target = new WinChart.Series(series.Name ?? string.Empty) { ChartType = ToChartType(series.ViewType), ChartArea = "Default" };
                foreach (SeriesPoint point in series.Points)
                {
                    target.Points.AddXY(point.Argument, point.Values.Length > 0 ? point.Values[0] : null);
                }

                base.Series.Add(target);
            }

            base.Titles.Clear();
            foreach (ChartTitle title in Titles)
            {
                if (title.Visible)
                {
                    base.Titles.Add(new WinChart.Title(title.Text ?? string.Empty) { Font = title.Font ?? Font });
                }
            }

            base.Legends[0].Enabled = Legend.Visible;
            ChartAreas[0].AxisX.Title = diagram.AxisX.Title.Visible ? diagram.AxisX.Title.Text : string.Empty;
            ChartAreas[0].AxisY.Title = diagram.AxisY.Title.Visible ? diagram.AxisY.Title.Text : string.Empty;
            ChartAreas[0].CursorX.IsUserSelectionEnabled = diagram.EnableAxisXZooming;
        }

        /// <summary>Hands over what changed since the last paint, so series filled without RefreshData show too.</summary>
        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            string state = Legend.Visible + "|" + diagram.AxisX.Title.Text + "|" + diagram.AxisY.Title.Text + "|"
                + string.Join(",", Titles.Select(t => t.Text)) + "|" + string.Join(",", Series.Select(s => s.Name + ":" + s.Points.Count));
            if (state != paintedState)
            {
                paintedState = state;
                RefreshData();
            }

            base.OnPaint(e);
        }

        private static WinChart.SeriesChartType ToChartType(ViewType viewType)
        {
            switch (viewType)
            {
                case ViewType.Line:
                    return WinChart.SeriesChartType.Line;
                case ViewType.Pie:
                    return WinChart.SeriesChartType.Pie;
                case ViewType.Area:
                    return WinChart.SeriesChartType.Area;
                case ViewType.Point:
                    return WinChart.SeriesChartType.Point;
                case ViewType.Spline:
                    return WinChart.SeriesChartType.Spline;
                default:
                    return WinChart.SeriesChartType.Column;
            }
        }
    }
}
