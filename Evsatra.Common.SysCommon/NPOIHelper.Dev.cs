/*
 * Rebuilds the source table as the Dev grid shows it, then hands it to GridToExcelByNPOI: only
 * visible columns the table also has, in visible-index order, headed by their captions, with every
 * source row copied in that column order.
 */
using System.Data;
using System.Linq;
using DevExpress.XtraGrid.Views.Base;

namespace Evsatra.Common.SysCommon
{
    public partial class NPOIHelper
    {
        /// <summary>
        /// DataTable 按 Dev 表格导出 (053 UcpayList): the grid's visible columns, in their order and under their
        /// captions, written by GridToExcelByNPOI
        /// </summary>
        public static void Exportbydev(DataTable dtSource, string sheetName, string strFileName, ColumnView view)
        {
            var columns = view.Columns.Where(c => c.Visible && dtSource.Columns.Contains(c.FieldName)).OrderBy(c => c.VisibleIndex).ToList();
            DataTable dt = new DataTable(sheetName);
            foreach (var column in columns)
            {
                string caption = string.IsNullOrEmpty(column.Caption) ? column.FieldName : column.Caption;
                // A caption already used falls back to the field name, so two columns both
                // captioned "金额" give "金额" and the second one's field name.
                dt.Columns.Add(dt.Columns.Contains(caption) ? column.FieldName : caption);
            }
            foreach (DataRow row in dtSource.Rows)
            {
                // Values are picked by field name in the same list order as the headers, so each
                // cell lands under its own column.
                dt.Rows.Add(columns.Select(c => row[c.FieldName]).ToArray());
            }
            GridToExcelByNPOI(dt, strFileName);
        }
    }
}
