/*
 * Writes DataTables to Excel workbooks with NPOI and reads the first sheet of an .xls file back
 * into a DataTable. The grid export path runs Sort to put the table's columns into the order of
 * the DataGridView's visible columns. It then writes a header row and typed cells into an
 * in-memory HSSF workbook, and the file overload saves those bytes. That path changes the caller's
 * DataTable: it adds a serial column, reorders the columns and fills in serials. The instance
 * Export picks the .xlsx or .xls writer by extension, and both writers turn rows with a TitleName
 * into one merged title row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using NPOI.HPSF;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;
using NPOI.POIFS.FileSystem;
using NPOI.OpenXmlFormats.Dml;
using NPOI.OpenXmlFormats.Dml.Spreadsheet;
 
namespace Evsatra.Common.SysCommon
{
    public partial class NPOIHelper
    {
        /// <summary>
        /// Datatable导出为Excel
        /// </summary>
        /// <param name="dtSource"></param>
        /// <param name="sheetName"></param>
        /// <param name="strFileName"></param>
        /// <param name="dgv"></param>
        public static void Export(DataTable dtSource, string sheetName, string strFileName, DataGridView dgv)
        {
            //导出Excel
            using (MemoryStream ms = Export(dtSource, sheetName, dgv))
            {
                // FileMode.Create overwrites any existing file at strFileName.
                using (FileStream fs = new FileStream(strFileName, FileMode.Create, FileAccess.Write))
                {
                    // The whole workbook is copied out as one byte array before it is written.
                    byte[] data = ms.ToArray();
                    fs.Write(data, 0, data.Length);
                    fs.Flush();
                }
            }
        }

        /// <summary>
        /// Datatable导出为Excel
        /// 自动识别含合并Cell的数据（TitleName列不为空的Row将合并为一行标题）
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="path"></param>
        public void Export(DataTable dt, string path)
        {
            // A null table returns silently, without any message.
            if (dt == null) { return; }
            try
            {
                // .xlsx is tested first because ".xlsx" also contains ".xls"; an extension that
                // matches neither writes nothing.
                if (Path.GetExtension(path).ToLower().Contains(".xlsx"))
                    ExportXLSX(dt, path);
                else if (Path.GetExtension(path).ToLower().Contains(".xls"))
                    ExportXLS(dt, path);
                 

                // The message depends only on whether a file is at path after the writers have
                // run.
                if (File.Exists(path))
                    MessageBox.Show("导出成功");
                else
                    MessageBox.Show("导出失败");
            }
            catch (Exception ex)
            {
                // Errors from either writer, such as a file that cannot be opened, are shown
                // rather than thrown.
                MessageBox.Show(ex.Message);
            }
        }

        #region 导出实现
        /// <summary>
        /// 导出.xls
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="path"></param>
        private void ExportXLS(DataTable dt, string path)
        {
            var book = new HSSFWorkbook();
            string sheetName = "Sheet1";
            // An empty or whitespace-only TableName keeps the default sheet name Sheet1.
            if (!string.IsNullOrEmpty(dt.TableName.TrimEnd()))
            {
                sheetName = dt.TableName.TrimEnd();
            }
            var sh1 = book.CreateSheet(sheetName);

            var f1 = (HSSFDataFormat)book.CreateDataFormat();
            int cnt = dt.Columns.Count;

            // Sheet rows use the DataTable row index directly; no header row with column names is
            // written.
            for (int row = 0; row < dt.Rows.Count; row++)
            {
                string nvl = string.Empty;
                if (dt.Columns.Contains("TitleName"))
                {
                    // A DBNull TitleName is not null, but its ToString is empty, so that row is
                    // written as ordinary data.
                    nvl = dt.Rows[row]["TitleName"] == null ? "" : dt.Rows[row]["TitleName"].ToString().TrimEnd();
                }
                if (string.IsNullOrEmpty(nvl))
                {
                    // Every column is written as trimmed text, including the TitleName column
                    // itself, which is empty here.
                    var curRow = (HSSFRow)sh1.CreateRow(row);

                    for (int col = 0; col < cnt; col++)
                    {
                        var cell = (HSSFCell)curRow.CreateCell(col);
                        string val = dt.Rows[row][col] == null ? "" : dt.Rows[row][col].ToString().TrimEnd();
                        cell.SetCellValue(val);
                    }
                }
                else
                {
                    // A title row spans columns 0 to cnt-1; with 5 columns that is A to E, and
                    // only the first cell gets the text.
                    CellRangeAddress area = new CellRangeAddress(row, row, 0, (cnt - 1));
                    sh1.AddMergedRegion(area);

                    var curRow = (HSSFRow)sh1.CreateRow(row);
                    var cell = (HSSFCell)curRow.CreateCell(0);
                    if (cell != null)
                        cell.SetCellValue(dt.Rows[row]["TitleName"].ToString().TrimEnd());
                }
            }

            // FileMode.Create replaces any existing file, and the workbook is written in one pass.
            var fs = new FileStream(path, FileMode.Create);
            book.Write(fs);
            fs.Flush();
            fs.Close();
        }

        /// <summary>
        /// 导出.xlsx
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="path"></param>
        public void ExportXLSX(DataTable dt, string path)
        {
            // A null table becomes an empty one, so the file still gets a sheet named Sheet1 with
            // no rows.
            if (dt == null)
                dt = new DataTable();

            var book = new XSSFWorkbook();
            string sheetName = "Sheet1";
            if (!string.IsNullOrEmpty(dt.TableName.TrimEnd()))
            {
                sheetName = dt.TableName.TrimEnd();
            }
            var sh1 = book.CreateSheet(sheetName);

            var dateFormat = (XSSFDataFormat)book.CreateDataFormat();
            int cnt = dt.Columns.Count;

            // Follows the same row rules as ExportXLS, using the XSSF classes for the .xlsx
            // format.
            for (int row = 0; row < dt.Rows.Count; row++)
            {
                string nvl = string.Empty;
                if (dt.Columns.Contains("TitleName"))
                {
                    nvl = dt.Rows[row]["TitleName"] == null ? "" : dt.Rows[row]["TitleName"].ToString().TrimEnd();
                }

                if (string.IsNullOrEmpty(nvl))
                {
                    var curRow = (XSSFRow)sh1.CreateRow(row);

                    for (int col = 0; col < cnt; col++)
                    {
                        var cell = (XSSFCell)curRow.CreateCell(col);
                        string val = dt.Rows[row][col] == null ? "" : dt.Rows[row][col].ToString().TrimEnd();
                        cell.SetCellValue(val);
                    }
                }
                else
                {
                    CellRangeAddress area = new CellRangeAddress(row, row, 0, (cnt - 1));
                    sh1.AddMergedRegion(area);

                    var curRow = (XSSFRow)sh1.CreateRow(row);
                    var cell = (XSSFCell)curRow.CreateCell(0);
                    if (cell != null)
                        cell.SetCellValue(dt.Rows[row]["TitleName"].ToString().TrimEnd());
                }
            }

            // The workbook is closed after writing, then the file stream.
            var fs = new FileStream(path, FileMode.Create);
            book.Write(fs);
            book.Close();
            fs.Close();
        }
        #endregion

        /// <summary>  
        /// Datatable导出Excel  
        /// </summary>  
        /// <param name="dtSource">Table源数据</param>  
        /// <param name="sheetName">myexcle工作表标题</param>  
        /// <returns>Excel工作表</returns>  
        public static MemoryStream Export(DataTable dtSource, string sheetName, DataGridView dgv)
        {
            //添加一个序号列
            dtSource.Columns.Add();
            // 获取数据列的头列  
            List<string> columnstrList = Sort(dtSource, dgv);

            // Sort has moved the column named Column1 to ordinal 0; when the table had no column
            // of that name before, that is the column just added with its default name.
            HSSFWorkbook workbook = new HSSFWorkbook();
            HSSFSheet sheet = (HSSFSheet)workbook.CreateSheet(sheetName);

            #region 右击文件 属性信息
            {
                //DocumentSummaryInformation是描述文件的类
                DocumentSummaryInformation dsi = PropertySetFactory.CreateDocumentSummaryInformation();
                dsi.Company = "NPOI";
                workbook.DocumentSummaryInformation = dsi;

                //SummaryInformation
                SummaryInformation si = PropertySetFactory.CreateSummaryInformation();
                si.Author = "文件作者信息"; //填加xls文件作者信息  
                si.ApplicationName = "创建程序信息"; //填加xls文件创建程序信息  
                si.LastAuthor = "最后保存者信息"; //填加xls文件最后保存者信息  
                si.Comments = "作者信息"; //填加xls文件作者信息  
                si.Title = "标题信息"; //填加xls文件标题信息  
                si.Subject = "主题信息";//填加文件主题信息  
                si.CreateDateTime = DateTime.Now;
                workbook.SummaryInformation = si;
            }
            #endregion

            #region 样式及列宽
            //设置单元格样式
            HSSFCellStyle cellStyle = (HSSFCellStyle)workbook.CreateCellStyle();
            HSSFDataFormat format = (HSSFDataFormat)workbook.CreateDataFormat();
            // Date cells get their yyyy-mm-dd display format through this shared style.
            cellStyle.DataFormat = format.GetFormat("yyyy-mm-dd");

            //按GBK字节数计算列宽
            int[] colWidths = new int[dtSource.Columns.Count];
            for (int i = 0; i < columnstrList.Count; i++)
            {
                // In GBK a Chinese character counts 2 bytes and an ASCII character 1, so the
                // header "序号" starts at width 4.
                colWidths[i] = Encoding.GetEncoding(936).GetBytes(columnstrList[i]).Length;
            }

            for (int row = 0; row < dtSource.Rows.Count; ++row)
            {
                // Serials are the zero-based row index written into column 0, so the first data
                // row shows 0; this overwrites whatever column 0 held.
                dtSource.Rows[row][0] = row.ToString();
                for (int col = 0; col < dtSource.Columns.Count; col++)
                {
                    // Each width grows to the longest value in its column, measured the same way
                    // as the headers.
                    int len = Encoding.GetEncoding(936).GetBytes(dtSource.Rows[row][col].ToString()).Length;
                    if (len > colWidths[col])
                    {
                        colWidths[col] = len;
                    }
                }
            }
            #endregion 

            #region 循环写入
            int rowIndex = 0;
            foreach (DataRow row in dtSource.Rows)
            {
                #region 新建表，填充表头，填充列头，样式
                // A new sheet with its own header row is started at the first row and again
                // whenever rowIndex reaches 65535. Each sheet therefore holds the header plus up
                // to 65534 data rows.
                if (rowIndex == 65535 || rowIndex == 0)
                {
                    if (rowIndex != 0)
                    {
                        // Sheets after the first get default names from NPOI rather than
                        // sheetName.
                        sheet = (HSSFSheet)workbook.CreateSheet();
                    }

                    // 填充表头   
                    HSSFRow headerRow = (HSSFRow)sheet.CreateRow(0);

                    //设置列头样式
                    var headSyle = (HSSFCellStyle)workbook.CreateCellStyle();
                    var headFont = (HSSFFont)workbook.CreateFont();
                    headFont.FontHeightInPoints = 10;//设置字体大小
                    headFont.Boldweight = 700;//字体加粗样式
                    headSyle.SetFont(headFont);

                    for (int i = 0; i < columnstrList.Count; i++)
                    {
                        var dc = dtSource.Columns[i];
                        var cell = headerRow.CreateCell(dc.Ordinal);
                        cell.SetCellValue(columnstrList[i]);
                        headerRow.GetCell(dc.Ordinal).CellStyle = headSyle;
                        // Widths are in 1/256 of a character: a 10-byte column becomes
                        // (10+1)*256-1 = 2815, and any width from 255 up is capped at 254*256-1 =
                        // 65023.
                        sheet.SetColumnWidth(dc.Ordinal, (colWidths[dc.Ordinal] >= 255 ? 254 : colWidths[dc.Ordinal] + 1) * 256 - 1);
                    }
                    // Data rows start at row 1, under the header.
                    rowIndex = 1;
                }
                #endregion

                #region 填充内容
                HSSFRow dataRow = (HSSFRow)sheet.CreateRow(rowIndex);
                // Only the first columnstrList.Count table columns are written, one per header;
                // any further columns are left out.
                for (int i = 0; i < columnstrList.Count; i++)
                {
                    var column = dtSource.Columns[i];
                    HSSFCell newCell = (HSSFCell)dataRow.CreateCell(column.Ordinal);

                    string drValue = row[column].ToString();
                    // The full name of the column's DataType, such as System.Int32, picks through
                    // getType how the cell is typed.
                    string cstr = column.DataType.ToString();
                    if (cstr != null)
                    {
                        switch (getType(cstr))
                        {
                            case 0:
                                newCell.SetCellValue(drValue);
                                break;
                            case 1:

                                DateTime dateV;
                                // An empty or DBNull date fails the parse and writes a blank cell.
                                if (DateTime.TryParse(drValue, out dateV))
                                    newCell.SetCellValue(dateV);
                                else
                                    newCell.SetCellValue("");

                                newCell.CellStyle = cellStyle;//格式化显示  
                                break;
                            case 2:
                                // A value that does not parse as a bool, including an empty one,
                                // is written as false.
                                bool boolV = false;
                                bool.TryParse(drValue, out boolV);
                                newCell.SetCellValue(boolV);
                                break;
                            case 3:
                            case 4:
                            case 5:
                            case 6:
                            case 7:
                                // Every integer type, including Int64, goes through long.TryParse;
                                // a failed or empty parse writes 0.
                                long intV = 0;
                                long.TryParse(drValue, out intV);
                                newCell.SetCellValue(intV);
                                break;
                            case 8:
                            case 9:
                            case 10:
                                // Decimal, Double and Single all go through double, and a value
                                // that fails to parse is written as 0.
                                double doubV = 0;
                                double.TryParse(drValue, out doubV);

                                newCell.SetCellValue(doubV);
                                break;
                            // Columns typed DBNull, and any type getType does not list, are
                            // written as empty text.
                            case 11:
                                newCell.SetCellValue("");
                                break;
                            default:
                                newCell.SetCellValue("");
                                break;
                        }
                    }
                    else
                    {
                        newCell.SetCellValue("");
                    }
                }
                #endregion

                rowIndex++;
            }
            #endregion

            // The workbook is written to memory and rewound to position 0 before it is returned.
            using (MemoryStream memoryStream = new MemoryStream())
            {
                workbook.Write(memoryStream);
                memoryStream.Flush();
                memoryStream.Position = 0;
                return memoryStream;
            }
        }

        /// <summary>
        /// 获取类型映射
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public static int getType(string text)
        {
            // Names are compared exactly, as Type.ToString produces them for the column's
            // DataType; any type not listed maps to 12.
            if ("System.String" == text)
                return 0;
            else if ("System.DateTime" == text)
                return 1;
            else if ("System.Boolean" == text)
                return 2;
            else if ("System.Int16" == text)
                return 3;
            else if ("System.Int32" == text)
                return 4;
            else if ("System.Int64" == text)
                return 5;
            else if ("System.Byte" == text)
                return 6;
            else if ("System.SByte" == text)
                return 7;
            else if ("System.Decimal" == text)
                return 8;
            else if ("System.Double" == text)
                return 9;
            else if ("System.Single" == text)
                return 10;
            else if ("System.DBNull" == text)
                return 11;
            else
                return 12;
        }

        /// <summary>
        /// 读取excel
        /// </summary>
        /// <param name="strFileName">excel文档路径</param>
        /// <returns></returns>
        public static DataTable Import(string strFileName)
        {
            // Only .xls (HSSF) workbooks are read, and only their first sheet.
            DataTable dt = new DataTable();

            HSSFWorkbook hssfworkbook;

            // The stream is closed once the workbook has been loaded; later reads use the
            // in-memory workbook.
            using (FileStream stm = new FileStream(strFileName, FileMode.Open, FileAccess.Read))
            {
                hssfworkbook = new HSSFWorkbook(stm);
            }

            //填充数据
            HSSFSheet sheet = (HSSFSheet)hssfworkbook.GetSheetAt(0);

            System.Collections.IEnumerator rows = sheet.GetRowEnumerator();
            HSSFRow headerRow = (HSSFRow)sheet.GetRow(0);
            // LastCellNum is one more than the last cell index, so a header using A to C gives 3
            // columns, each named by its header cell's text.
            int cellCount = headerRow.LastCellNum;

            for (int j = 0; j < cellCount; j++)
            {
                HSSFCell cell = (HSSFCell)headerRow.GetCell(j);
                dt.Columns.Add(cell.ToString());
            }

            // Data rows start one after the sheet's first row and run up to LastRowNum inclusive.
            for (int i = (sheet.FirstRowNum + 1); i <= sheet.LastRowNum; i++)
            {
                // GetRow returns null for a row that does not exist, so a blank row in the middle
                // is skipped.
                HSSFRow row = (HSSFRow)sheet.GetRow(i);
                if (row == null) continue;
                DataRow dataRow = dt.NewRow();

                // Cells before the row's FirstCellNum, and missing cells, stay DBNull; each
                // present cell is stored as its ToString text, so every column holds strings.
                for (int j = row.FirstCellNum; j < cellCount; j++)
                {
                    if (row.GetCell(j) != null)
                    {
                        dataRow[j] = row.GetCell(j).ToString();
                    }
                }
                dt.Rows.Add(dataRow);
            }
            return dt;
        }

        /// <summary>
        /// 获取DataTable的列标题
        /// </summary> 
        /// <param name="ds">DataTable</param>
        /// <returns>返回标题集合</returns>
        public static List<string> Sort(DataTable ds)
        {
            // 获取数据列的头列
            List<string> columnstrList = new List<string>();
            for (int i = 0; i < ds.Columns.Count; i++)
            {
                // Each entry is the column's ToString text, in the table's current column order.
                columnstrList.Add(ds.Columns[i] == null ? "" : ds.Columns[i].ToString());
            }
            return columnstrList;
        }

        public static List<string> Sort(DataTable ds, DataGridView dgv)
        {
            List<string> columnstrList = new List<string>();
            List<string> columnTitlestrList = new List<string>();

            //取得窗体可现实字段
            columnstrList.Add("序号");
            // The serial header "序号" is paired with the name Column1, so the loop below moves that
            // column to the front.
            columnTitlestrList.Add("Column1");
            for (int i = 0; i < dgv.Columns.Count; i++)
            {
                // A grid column is listed only if it is visible and its DataPropertyName names a
                // column in the table; its HeaderText becomes the Excel header.
                if (dgv.Columns[i].Visible && ds.Columns.Contains(dgv.Columns[i].DataPropertyName))
                {
                    columnstrList.Add(dgv.Columns[i].HeaderText.ToString());
                    columnTitlestrList.Add(dgv.Columns[i].DataPropertyName);
                }
            }
            //重排列序
            for (int j = 0; j < columnTitlestrList.Count; j++)
            {
                for (int k = 0; k < ds.Columns.Count; k++)
                {
                    // Matching is case-insensitive; only visible grid columns with a matching
                    // table column are listed, so headers and data columns stay in line.
                    if (ds.Columns[k].ColumnName.ToUpper().Equals(columnTitlestrList[j].ToUpper()))
                    {
                        // SetOrdinal(j) moves the j-th listed column to position j and shifts the
                        // rest along. Titles [Column1, NAME, AGE] end up as columns 0, 1 and 2,
                        // with unlisted columns after them.
                        ds.Columns[k].SetOrdinal(j);
                    }
                }
            }
            return columnstrList;
        }

        /// <summary>
        /// 利用NPOI把Grid导出成Excel 
        /// </summary>
        /// <param name="dt">数据源</param>
        /// <param name="strExcelFileName">保存的路径</param>
        public static void GridToExcelByNPOI(DataTable dt, string strExcelFileName)
        {
            // Errors are shown in a message box rather than thrown; the finally only drops the
            // local reference.
            HSSFWorkbook book = null;
            try
            {
                book = new HSSFWorkbook();
                ISheet sheet = book.CreateSheet("Sheet1");

                //设置框线
                ICellStyle tstyle = book.CreateCellStyle();
                //边框
                tstyle.BorderBottom = NPOI.SS.UserModel.BorderStyle.Thin;
                tstyle.BorderLeft = NPOI.SS.UserModel.BorderStyle.Thin;
                tstyle.BorderRight = NPOI.SS.UserModel.BorderStyle.Thin;
                tstyle.BorderTop = NPOI.SS.UserModel.BorderStyle.Thin;
                //对齐
                tstyle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
                //字体
                IFont nfont = book.CreateFont();
                nfont.Boldweight = (short)FontBoldWeight.Bold;
                tstyle.SetFont(nfont);

                //写入表头
                int columnCount = 0;

                // Row 0 holds the column names in bold and centered, with thin borders on all
                // sides.
                IRow topRow = sheet.CreateRow(0);
                foreach (DataColumn column in dt.Columns)
                {
                    ICell cell = topRow.CreateCell(columnCount);
                    cell.SetCellValue(column.ColumnName);
                    cell.CellStyle = tstyle;
                    columnCount++;
                }

                #region 负责表内容
                // Body cells get the built-in text format "@" and thin borders, and every value is
                // written as its ToString text, so numbers and dates arrive as text.
                ICellStyle bstyle = book.CreateCellStyle();
                //设置为文本格式 
                bstyle.DataFormat = NPOI.HSSF.UserModel.HSSFDataFormat.GetBuiltinFormat("@");
                //边框
                bstyle.BorderBottom = NPOI.SS.UserModel.BorderStyle.Thin;
                bstyle.BorderLeft = NPOI.SS.UserModel.BorderStyle.Thin;
                bstyle.BorderRight = NPOI.SS.UserModel.BorderStyle.Thin;
                bstyle.BorderTop = NPOI.SS.UserModel.BorderStyle.Thin;

                IFont bfont = book.CreateFont();
                bfont.Boldweight = (short)FontBoldWeight.Normal;
                bstyle.SetFont(bfont);

                // Data rows start at 1 under the header, and columnIndex is reset to 0 after each
                // row.
                int rowIndex = 1;
                int columnIndex = 0;
                foreach (DataRow row in dt.Rows)
                {
                    IRow awardsRow = sheet.CreateRow(rowIndex);
                    foreach (DataColumn column in dt.Columns)
                    {
                        ICell cell = awardsRow.CreateCell(columnIndex);
                        cell.SetCellValue(row[column].ToString());
                        cell.CellStyle = bstyle;

                        columnIndex++;
                    }
                    columnIndex = 0;
                    rowIndex++;
                }
                #endregion

                //自动列宽 
                for (int i = 0; i < columnCount; i++)
                    sheet.AutoSizeColumn(i);
                // Columns are auto-sized before saving, and FileMode.Create overwrites any
                // existing file.
                FileStream fs = new FileStream(strExcelFileName, FileMode.Create);
                book.Write(fs);
                fs.Flush();
                fs.Close();

                // Success is announced only after the file stream has been closed.
                MessageBox.Show("导出成功", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally
            {
                book = null;
            }
        }
    }
}
