/*
 * Writes a DataTable's rows to an Excel file, either with every column or with a DataGridView's
 * visible columns in display order. Both ExportExcel overloads reduce their input to a list of
 * (column name, header text) pairs. Export then picks the format from the file extension, builds
 * one sheet and saves it. Failures inside Export are logged and returned as false.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace Evsatra.Base.Utility
{
    /// <summary>
    /// 报表导出到Excel文件（扩展名 .xlsx 为2007格式，其余为2003格式）
    /// </summary>
    public class ExcelReport
    {
        /// <summary>
        /// Target path, used both to choose the workbook format and as the output file.
        /// </summary>
        private readonly string fileName;

        public ExcelReport(string fileName)
        {
            this.fileName = fileName;
        }

        /// <summary>
        /// 导出数据集的第一张表，列名作表头
        /// </summary>
        public bool ExportExcel(DataSet ds, string sheetName)
        {
            if (ds == null || ds.Tables.Count == 0) return false;
            DataTable dt = ds.Tables[0];
            List<KeyValuePair<string, string>> cols = new List<KeyValuePair<string, string>>();
            foreach (DataColumn col in dt.Columns)
            {
                // Caption returns ColumnName when no caption was set, so the header falls back to
                // the column name.
                cols.Add(new KeyValuePair<string, string>(col.ColumnName, col.Caption));
            }
            return Export(dt, cols, sheetName);
        }

        /// <summary>
        /// 导出数据集的第一张表，按列表中可见列的顺序与标题
        /// </summary>
        public bool ExportExcel(DataSet ds, DataGridView dgv, string sheetName)
        {
            if (ds == null || ds.Tables.Count == 0) return false;
            DataTable dt = ds.Tables[0];
            // dgv is read outside any try block, so a null grid throws to the caller instead of
            // returning false.
            List<DataGridViewColumn> gridCols = new List<DataGridViewColumn>();
            foreach (DataGridViewColumn col in dgv.Columns)
            {
                if (col.Visible) gridCols.Add(col);
            }
            // Sorting by DisplayIndex follows the column order the user sees after reordering, not
            // the order of the Columns collection.
            gridCols.Sort((a, b) => a.DisplayIndex.CompareTo(b.DisplayIndex));
            List<KeyValuePair<string, string>> cols = new List<KeyValuePair<string, string>>();
            foreach (DataGridViewColumn col in gridCols)
            {
                // Bound columns are matched by DataPropertyName and unbound ones by Name; grid
                // columns with no matching table column are dropped silently.
                string name = string.IsNullOrEmpty(col.DataPropertyName) ? col.Name : col.DataPropertyName;
                if (dt.Columns.Contains(name))
                {
                    cols.Add(new KeyValuePair<string, string>(name, col.HeaderText));
                }
            }
            return Export(dt, cols, sheetName);
        }

        private bool Export(DataTable dt, List<KeyValuePair<string, string>> cols, string sheetName)
        {
            try
            {
                // The extension is lowercased first, so ".XLSX" also gets the 2007 format; ".xls"
                // and anything else, including no extension, get the 2003 format.
                IWorkbook workbook = Path.GetExtension(fileName).ToLower() == ".xlsx" ? (IWorkbook)new XSSFWorkbook() : new HSSFWorkbook();
                ISheet sheet = workbook.CreateSheet(string.IsNullOrEmpty(sheetName) ? "Sheet1" : sheetName);
                IRow header = sheet.CreateRow(0);
                for (int c = 0; c < cols.Count; c++)
                {
                    header.CreateCell(c).SetCellValue(cols[c].Value);
                }
                // Data rows start at sheet row 1 because row 0 holds the headers.
                for (int r = 0; r < dt.Rows.Count; r++)
                {
                    IRow row = sheet.CreateRow(r + 1);
                    for (int c = 0; c < cols.Count; c++)
                    {
                        object value = dt.Rows[r][cols[c].Key];
                        ICell cell = row.CreateCell(c);
                        // Only these numeric types become numeric cells; byte, uint and any other
                        // types fall through to text.
                        if (value is decimal || value is double || value is float || value is int || value is long || value is short)
                        {
                            cell.SetCellValue(Convert.ToDouble(value));
                        }
                        else if (value is DateTime)
                        {
                            // Dates are written as fixed-format text, not as Excel date cells, so
                            // Excel sorts them as strings.
                            cell.SetCellValue(((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss"));
                        }
                        else
                        {
                            cell.SetCellValue(value == DBNull.Value ? "" : value.ToString());
                        }
                    }
                }
                // FileMode.Create replaces an existing file; if the file is open elsewhere, the
                // exception is caught and false is returned.
                using (FileStream fs = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                {
                    workbook.Write(fs);
                }
                return true;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Base.Utility.ExcelReport", "导出Excel失败：" + fileName, ex);
                return false;
            }
        }
    }
}
