// Stand-in for DevExpress (XtraCharts): a chart control that holds the series, points, titles and axis
// titles that the code fills, and draws them as plain lines or bars.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraCharts
{
    /// <summary>
    /// Holds chart series, points and titles as plain data, and ChartControl.OnPaint draws them.
    /// Visible titles are stacked at the top, then the axes and axis titles are drawn, and each
    /// series is scaled against the largest first value among all points. Series take one of four
    /// colours in turn, and a series with a single point is always drawn as a bar.
    /// </summary>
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

        /// <summary>
        /// OnPaint ignores Alignment and Antialiasing and always centres titles, unlike DevExpress,
        /// which honours a title's Alignment.
        /// </summary>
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

    /// <summary>Draws its titles and series plainly: a line or bars per series over the point values.</summary>
    public class ChartControl : Control, ISupportInitialize
    {
        private readonly XYDiagram2D diagram = new XYDiagram2D();

        public ChartControl()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint, true);
            BackColor = Color.White;
        }

        public SeriesCollection Series { get; } = new SeriesCollection();

        public ChartTitleCollection Titles { get; } = new ChartTitleCollection();

        public Legend Legend { get; } = new Legend();

        public Diagram Diagram
        {
            get { return diagram; }
        }

        public Series[] SeriesSerializable
        {
            get { return Series.ToArray(); }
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

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public void RefreshData()
        {
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            float top = 4;
            foreach (ChartTitle title in Titles.Where(t => t.Visible && !string.IsNullOrEmpty(t.Text)))
            {
                Font font = title.Font ?? Font;
                SizeF size = g.MeasureString(title.Text, font);
                g.DrawString(title.Text, font, Brushes.Black, (Width - size.Width) / 2, top);
                top += size.Height + 2;
            }

            var plot = new RectangleF(40, top + 4, Width - 50, Height - top - 34);
            if (plot.Width <= 0 || plot.Height <= 0)
            {
                return;
            }

            g.DrawLine(Pens.Gray, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
            g.DrawLine(Pens.Gray, plot.Left, plot.Top, plot.Left, plot.Bottom);
            DrawAxisTitle(g, diagram.AxisX.Title, plot.Right, plot.Bottom + 14, true);
            DrawAxisTitle(g, diagram.AxisY.Title, plot.Left, plot.Top - 2, false);
            double max = Series.SelectMany(s => s.Points).Select(ValueOf).DefaultIfEmpty(0).Max();
            Color[] colors = { Color.SteelBlue, Color.IndianRed, Color.SeaGreen, Color.DarkOrange };
            for (int i = 0; i < Series.Count; i++)
            {
                List<SeriesPoint> points = Series[i].Points.ToList();
                if (points.Count == 0 || max <= 0)
                {
                    continue;
                }

                float step = plot.Width / points.Count;
                PointF[] spots = points.Select((p, k) => new PointF(plot.Left + (k + 0.5f) * step, plot.Bottom - (float)(ValueOf(p) / max * plot.Height))).ToArray();
                using (var brush = new SolidBrush(colors[i % colors.Length]))
                using (var pen = new Pen(brush.Color, 2))
                {
                    // Only Bar is drawn as bars here, and every other ViewType, Pie and Area
                    // included, is drawn as a polyline, unlike DevExpress, which draws each view
                    // type in its own shape. The Legend is never painted here either.
                    if (Series[i].ViewType == ViewType.Bar || spots.Length == 1)
                    {
                        foreach (PointF spot in spots)
                        {
                            g.FillRectangle(brush, spot.X - step / 4, spot.Y, step / 2, plot.Bottom - spot.Y);
                        }
                    }
                    else
                    {
                        g.DrawLines(pen, spots);
                    }
                }

                for (int k = 0; k < points.Count; k++)
                {
                    g.DrawString(Convert.ToString(points[k].Argument), Font, Brushes.Black, spots[k].X - step / 2, plot.Bottom + 2);
                }
            }
        }

        private static double ValueOf(SeriesPoint point)
        {
            double value;
            return point.Values.Length > 0 && double.TryParse(Convert.ToString(point.Values[0]), out value) ? value : 0;
        }

        private void DrawAxisTitle(Graphics g, AxisTitle title, float x, float y, bool alignRight)
        {
            if (!title.Visible || string.IsNullOrEmpty(title.Text))
            {
                return;
            }

            Font font = title.Font ?? Font;
            SizeF size = g.MeasureString(title.Text, font);
            g.DrawString(title.Text, font, Brushes.Black, alignRight ? x - size.Width : x, alignRight ? y : y - size.Height);
        }
    }
}
