// Stand-in for DevExpress (XtraPrinting): export options handed to the grid's export calls.
namespace DevExpress.XtraPrinting
{
    public class XlsExportOptions
    {
    }

    public class XlsxExportOptions : XlsExportOptions
    {
    }
}
