// Stand-in for Microsoft.Office.Interop.Excel (Excel automation through COM). No Excel runs here:
// creating an Application fails as it does on a machine without Excel, so callers take their
// error path. Only the members the code calls are declared.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlFileFormat
    {
        xlAddIn = 18
    }

    public class Application
    {
        public Application()
        {
            throw new COMException("Excel is not installed (Microsoft.Office.Interop.Excel stand-in).");
        }

        public Workbooks Workbooks { get; } = new Workbooks();

        public void Quit()
        {
        }
    }

    public class Workbooks
    {
        public Workbook Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password,
            object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin, object Delimiter, object Editable,
            object Notify, object Converter, object AddToMru, object Local, object CorruptLoad)
        {
            throw new COMException("Excel is not installed (Microsoft.Office.Interop.Excel stand-in).");
        }
    }

    public class Workbook
    {
        public Sheets Sheets { get; } = new Sheets();

        public void Save()
        {
        }

        public void Close(object SaveChanges, object Filename, object RouteWorkbook)
        {
        }
    }

    public class Sheets
    {
        private readonly List<Worksheet> list = new List<Worksheet>();

        public int Count => list.Count;

        /// <summary>Sheets are numbered from 1, as in Excel.</summary>
        public object this[object index] => list[Convert.ToInt32(index) - 1];
    }

    public class Worksheet
    {
        public string Name { get; set; }

        public void Delete()
        {
        }

        public void SaveAs(string Filename, object FileFormat, object Password, object WriteResPassword,
            object ReadOnlyRecommended, object CreateBackup, object AddToMru, object TextCodepage,
            object TextVisualLayout, object Local)
        {
        }
    }
}
