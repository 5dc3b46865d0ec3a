// Stand-in for the Excel interop types (Microsoft.Office.Interop.Excel), which no registry serves.
// Excel itself, the program these types drive, is not here: starting it throws a COMException, as it
// does on a machine without Office, and callers take their "Excel could not be opened" path.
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
            throw new COMException("Excel is not installed on this machine");
        }

        public Workbooks Workbooks { get; private set; }

        public void Quit()
        {
        }
    }

    public interface Workbooks
    {
        Workbook Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password, object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin, object Delimiter, object Editable, object Notify, object Converter, object AddToMru, object Local, object CorruptLoad);
    }

    public interface Workbook
    {
        Sheets Sheets { get; }

        void Save();

        void Close(object SaveChanges, object Filename, object RouteWorkbook);
    }

    public interface Sheets
    {
        int Count { get; }

        object this[object Index] { get; }
    }

    public interface Worksheet
    {
        string Name { get; set; }

        void Delete();

        void SaveAs(string Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup, object AddToMru, object TextCodepage, object TextVisualLayout, object Local);
    }
}
