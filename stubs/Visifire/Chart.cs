// Stand-in for the Visifire chart control (Visifire.Charts), which no registry serves. No chart
// renderer is rebuilt here: the chart holds the axes and data series it is given and draws nothing.
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;

namespace Visifire.Charts
{
    public enum RenderAs
    {
        Column,
        Line,
        Spline,
        Bar,
        StackedBar,
        Pie
    }

    public class Chart : Control
    {
        public Chart()
        {
            Titles = new Collection<Title>();
            AxesY = new Collection<Axis>();
            Series = new Collection<DataSeries>();
        }

        public bool ToolBarEnabled { get; set; }

        public bool ScrollingEnabled { get; set; }

        public bool View3D { get; set; }

        public Collection<Title> Titles { get; private set; }

        public Collection<Axis> AxesY { get; private set; }

        public Collection<DataSeries> Series { get; private set; }
    }

    public class Title
    {
        public string Text { get; set; }

        public Thickness Padding { get; set; }
    }

    public class Axis
    {
        public double? AxisMinimum { get; set; }

        public string Suffix { get; set; }
    }

    public class DataSeries
    {
        public DataSeries()
        {
            DataPoints = new Collection<DataPoint>();
        }

        public string Name { get; set; }

        public RenderAs RenderAs { get; set; }

        public Collection<DataPoint> DataPoints { get; private set; }
    }

    public class DataPoint
    {
        public string AxisXLabel { get; set; }

        public double YValue { get; set; }
    }
}
