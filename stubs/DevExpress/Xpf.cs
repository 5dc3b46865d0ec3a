// Stand-in for DevExpress (WPF grid, DevExpress.Xpf.Grid): a grid control that shows its ItemsSource in a
// WPF DataGrid, and a table view that holds the view options and exports the rows.
using System.Collections;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.devexpress.com/winfx/2008/xaml/grid", "DevExpress.Xpf.Grid")]

namespace DevExpress.Xpf.Grid
{
    public enum AutoGenerateColumnsMode
    {
        None,
        AddNew,
        KeepOld,
        RemoveOld
    }

    public class GridControl : ContentControl
    {
        private readonly DataGrid dataGrid = new DataGrid { IsReadOnly = true, CanUserAddRows = false };
        private TableView view;

        public GridControl()
        {
            Content = dataGrid;
        }

        public AutoGenerateColumnsMode AutoGenerateColumns
        {
            get { return dataGrid.AutoGenerateColumns ? AutoGenerateColumnsMode.AddNew : AutoGenerateColumnsMode.None; }
            set { dataGrid.AutoGenerateColumns = value != AutoGenerateColumnsMode.None; }
        }

        public IEnumerable ItemsSource
        {
            get { return dataGrid.ItemsSource; }
            set { dataGrid.ItemsSource = value; }
        }

        public TableView View
        {
            get { return view; }
            set
            {
                view = value;
                if (value != null)
                {
                    value.Grid = this;
                    dataGrid.IsReadOnly = !value.AllowEditing;
                }
            }
        }
    }

    public class TableView : FrameworkContentElement
    {
        public bool ShowGroupPanel { get; set; } = true;

        public bool AllowEditing { get; set; } = true;

        internal GridControl Grid { get; set; }

        /// <summary>Writes the column names and the rows of the grid, tab separated, to the file.</summary>
        public void ExportToXls(string filePath)
        {
            IEnumerable rows = Grid?.ItemsSource;
            var lines = new StringBuilder();
            PropertyDescriptorCollection properties = rows == null ? null : System.Windows.Forms.ListBindingHelper.GetListItemProperties(rows);
            if (properties != null)
            {
                lines.AppendLine(string.Join("\t", properties.Cast<PropertyDescriptor>().Select(p => p.Name)));
                foreach (object row in rows)
                {
                    lines.AppendLine(string.Join("\t", properties.Cast<PropertyDescriptor>().Select(p => System.Convert.ToString(p.GetValue(row)))));
                }
            }

            File.WriteAllText(filePath, lines.ToString(), Encoding.Unicode);
        }
    }
}

namespace DevExpress.Xpf.Grid.TreeList
{
    internal static class NamespaceMarker
    {
    }
}
