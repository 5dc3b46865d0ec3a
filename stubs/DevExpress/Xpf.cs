// Stand-in for DevExpress (WPF grid, DevExpress.Xpf.Grid): a grid control that shows its ItemsSource in a
// WPF DataGrid, and a table view that holds the view options and exports the rows to Excel.
using System.Collections;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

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
            // Only AddNew or None comes back, so KeepOld and RemoveOld read back as AddNew;
            // DevExpress returns the mode that was set.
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
                    // AllowEditing is read only at this assignment, so later changes to it do not
                    // reach the DataGrid, unlike DevExpress.
                    dataGrid.IsReadOnly = !value.AllowEditing;
                }
            }
        }
    }

    public class TableView : FrameworkContentElement
    {
        /// <summary>
        /// Has no effect in this stub, as no group panel is ever shown.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;

        public bool AllowEditing { get; set; } = true;

        internal GridControl Grid { get; set; }

        /// <summary>Writes the column names and the rows of the grid to an xls workbook.</summary>
        public void ExportToXls(string filePath)
        {
            Export(filePath, new HSSFWorkbook());
        }

        /// <summary>Writes the column names and the rows of the grid to an xlsx workbook.</summary>
        public void ExportToXlsx(string filePath)
        {
            Export(filePath, new XSSFWorkbook());
        }

        private void Export(string filePath, IWorkbook workbook)
        {
            ISheet sheet = workbook.CreateSheet("Sheet1");
            IEnumerable rows = Grid?.ItemsSource;
            if (rows != null)
            {
                // Every public property of the items becomes a column and its value is written as
                // text, whatever columns the grid shows.
                PropertyDescriptor[] properties = System.Windows.Forms.ListBindingHelper.GetListItemProperties(rows).Cast<PropertyDescriptor>().ToArray();
                IRow header = sheet.CreateRow(0);
                for (int c = 0; c < properties.Length; c++)
                {
                    header.CreateCell(c).SetCellValue(properties[c].Name);
                }

                int r = 1;
                foreach (object item in rows)
                {
                    IRow row = sheet.CreateRow(r++);
                    for (int c = 0; c < properties.Length; c++)
                    {
                        row.CreateCell(c).SetCellValue(System.Convert.ToString(properties[c].GetValue(item)));
                    }
                }
            }

            using (var stream = new FileStream(filePath, FileMode.Create, FileAccess.Write))
            {
                workbook.Write(stream);
            }
        }
    }
}

namespace DevExpress.Xpf.Grid.TreeList
{
    internal static class NamespaceMarker
    {
    }
}
