/*
 * Loads Excel workbooks into DataTables and makes small edits to workbooks. ExcelToTable reads one
 * sheet through NPOI, and ExcelToDataTable and getExcelField wrap it. ExcelToDataTableDuoYe and
 * GetCountExcelToName read through OLE DB instead, with getExcelConn choosing the ACE or Jet
 * provider from the registered ODBC drivers and the processor address width found through WMI.
 * ExcelSaveAs and ExcelDelSheet drive an installed Excel through COM interop and release their
 * worksheet, workbook and application objects with ReleaseCom. The read methods report failure by
 * returning null, an empty table or list, or 0, mostly after logging through ErrorHandler.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Management;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
namespace Evsatra.Base.Utility
{
    public class ExcelControl
    {
        /// <summary>
        /// sheetName picks the sheet, and an unknown or null name falls back to the first sheet at
        /// index 0. Row 0 supplies the column names, and rows 1 to LastRowNum become data rows.
        /// </summary>
        public static System.Data.DataTable ExcelToTable(string fileName, string sheetName = "Sheet0")
        {
            ISheet m_sheet = null;       //明细表
            System.Data.DataTable data = new System.Data.DataTable();
            FileStream fs = null;
            try
            {
                fs = new FileStream(fileName, FileMode.Open, FileAccess.Read);
                IWorkbook workbook = WorkbookFactory.Create(fs);
                if (sheetName != null)
                {
                    m_sheet = workbook.GetSheet(sheetName);
                    if (m_sheet == null)
                    {
                        //如果没有找到指定的sheetName对应的sheet，则尝试获取第一个sheet
                        m_sheet = workbook.GetSheetAt(0);
                    }
                }
                else
                {
                    m_sheet = workbook.GetSheetAt(0);
                }

                if (m_sheet != null)
                {
                    IRow headerRow = m_sheet.GetRow(0);

                    // LastCellNum is one past the last cell, so with FirstCellNum 2 and
                    // LastCellNum 5 the header cells 2, 3 and 4 become columns 0, 1 and 2. A
                    // missing header cell gets the name Columns plus its index, such as Columns3.
                    // Duplicate header text makes Columns.Add throw, which ends in the catch and
                    // returns null.
                    for (int j = headerRow.FirstCellNum; j < headerRow.LastCellNum; j++)
                    {
                        ICell cell = headerRow.GetCell(j);
                        if (cell != null)
                        {
                            string cellValue = cell.ToString();
                            if (cellValue != null)
                            {
                                DataColumn column = new DataColumn(cellValue);
                                data.Columns.Add(column);
                            }
                        }
                        else
                        {
                            DataColumn column = new DataColumn("Columns" + j.ToString().Trim());
                            data.Columns.Add(column);
                        }
                    }
                    // LastRowNum is the zero-based index of the last row, which is why the bound
                    // below is inclusive.
                    int rowCount = m_sheet.LastRowNum;

                    for (int i = (1); i <= rowCount; ++i)
                    {
                        IRow row = m_sheet.GetRow(i);
                        if (row == null)
                        {
                            continue;
                        }

                        bool isAllNull = true;
                        DataRow dataRow = data.NewRow();
                        for (int j = headerRow.FirstCellNum; j < headerRow.LastCellNum; j++)
                        {
                            // Only cells inside the header's range are read, so data further right
                            // is dropped. A missing cell leaves its DataRow value as DBNull.
                            if (row.GetCell(j) != null)
                            {
                                // Emptiness is tested before trimming, so a cell holding only
                                // spaces keeps the row even though its stored value becomes an
                                // empty string.
                                if (row.GetCell(j).ToString() != "")
                                    isAllNull = false;

                                dataRow[j - headerRow.FirstCellNum] = row.GetCell(j).ToString().TrimStart().TrimEnd();
                            }

                        }
                        // Null rows, and rows whose cells are all missing or empty, are skipped so
                        // that blank lines do not become empty DataRows.
                        if (!isAllNull)
                        {
                            data.Rows.Add(dataRow);
                        }
                    }
                }

                if (fs != null)
                    fs.Close();
                return data;
            }
            catch (Exception ex)
            {
                if (fs != null)
                    fs.Close();
                // Any failure ends here, including a sheet with no row 0. The stream is closed and
                // null returned, and the message goes only to the console.
                Console.WriteLine("Exception: " + ex.Message);
                return null;
            }
        }
        public static void ExcelSaveAs(string ExcelNmame)
        {
            // The extension test ignores case. .xlsx files are left untouched, and any other file
            // is opened in Excel and rewritten.
            if (!Path.GetExtension(ExcelNmame).ToLower().Equals(".xlsx"))
            {
                object m_objOpt = System.Reflection.Missing.Value;
                Microsoft.Office.Interop.Excel.Application myexcelapp = new Microsoft.Office.Interop.Excel.Application();
                Microsoft.Office.Interop.Excel.Workbook myexcelworkbook = myexcelapp.Workbooks.Open(ExcelNmame, m_objOpt, m_objOpt, m_objOpt,
                                                                                    m_objOpt, m_objOpt, m_objOpt, m_objOpt,
                                                                                    m_objOpt, m_objOpt, m_objOpt, m_objOpt,
                                                                                    m_objOpt, m_objOpt, m_objOpt);
                // Interop collections start at 1, so Sheets[1] is the first sheet, and only this
                // sheet is saved.
                Microsoft.Office.Interop.Excel.Worksheet myexcelworksheet = (Microsoft.Office.Interop.Excel.Worksheet)myexcelworkbook.Sheets[1];
                string strSheetName = myexcelworksheet.Name;
                // The temporary path under the startup folder is cleared first so SaveAs finds no
                // existing file there. File.Delete does nothing when the file is absent.
                File.Delete(Application.StartupPath + @"\1e18b2bd-34f9-46b6-8e49-e8a7a0d74b53.xls");
                // Saved with XlFileFormat.xlAddIn while the temporary name keeps the .xls
                // extension.
                myexcelworksheet.SaveAs(Application.StartupPath + @"\1e18b2bd-34f9-46b6-8e49-e8a7a0d74b53.xls",
                                        Microsoft.Office.Interop.Excel.XlFileFormat.xlAddIn,
                                        m_objOpt, m_objOpt, m_objOpt, m_objOpt,
                                        m_objOpt,
                                        m_objOpt, m_objOpt, m_objOpt);
                if (myexcelapp != null)
                {
                    if (myexcelworkbook != null)
                    {
                        if (myexcelworksheet != null)
                            ReleaseCom(myexcelworksheet);
                        myexcelworkbook.Close(false, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                        ReleaseCom(myexcelworkbook);
                    }
                    // Excel is closed and its COM objects released before the original file is
                    // touched, because an open workbook keeps that file in use.
                    myexcelapp.Quit();
                    ReleaseCom(myexcelapp);
                    System.GC.Collect();
                    // The original is replaced by deleting it and copying the temporary file to
                    // its name, after which the temporary file is removed. A failure between these
                    // steps throws out of the method.
                    File.Delete(ExcelNmame);
                    File.Copy(Application.StartupPath + @"\1e18b2bd-34f9-46b6-8e49-e8a7a0d74b53.xls", ExcelNmame);
                    File.Delete(Application.StartupPath + @"\1e18b2bd-34f9-46b6-8e49-e8a7a0d74b53.xls");
                }
            }

        }

        public static void ExcelDelSheet(string ExcelNmame, string sheetName)
        {

            object m_objOpt = System.Reflection.Missing.Value;
            Microsoft.Office.Interop.Excel.Worksheet myexcelworksheet = null;
            Microsoft.Office.Interop.Excel.Application myexcelapp = new Microsoft.Office.Interop.Excel.Application();
            Microsoft.Office.Interop.Excel.Workbook myexcelworkbook = myexcelapp.Workbooks.Open(ExcelNmame, m_objOpt, m_objOpt, m_objOpt,
                                                                                m_objOpt, m_objOpt, m_objOpt, m_objOpt,
                                                                                m_objOpt, m_objOpt, m_objOpt, m_objOpt,
                                                                                m_objOpt, m_objOpt, m_objOpt);
            // Sheets are searched from index 1 by exact, case-sensitive name. Only the first match
            // is deleted, and the workbook is saved even when no sheet matched.
            for (int j = 1; j <= myexcelworkbook.Sheets.Count; j++)
            {
                myexcelworksheet = (Microsoft.Office.Interop.Excel.Worksheet)myexcelworkbook.Sheets[j];
                if (myexcelworksheet.Name == sheetName)
                {
                    myexcelworksheet.Delete();
                    break;
                }
            }
            myexcelworkbook.Save();

            if (myexcelapp != null)
            {
                if (myexcelworkbook != null)
                {
                    // myexcelworksheet holds the deleted sheet or, when nothing matched, the last
                    // sheet examined. It stays null only if the loop never ran.
                    if (myexcelworksheet != null)
                        ReleaseCom(myexcelworksheet);
                    // Close is told not to save because Save has already run above.
                    myexcelworkbook.Close(false, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                    ReleaseCom(myexcelworkbook);
                }
                myexcelapp.Quit();
                ReleaseCom(myexcelapp);
                System.GC.Collect();
            }



        }


        private static void ReleaseCom(object o)
        {
            // Failures to release are swallowed so that the rest of the caller's cleanup still
            // runs.
            try
            {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(o);
            }
            catch
            {
            }
            finally
            {
                o = null;
            }
        }


        /// <summary>
        /// 获取装的Office版本
        /// </summary>
        /// <returns>装的Office版本</returns>
        private static int CheckOfficeVersion()
        {
            // Returns 12 when the Office 12.0 InstallRoot key exists, else 14 when the 14.0 key
            // exists, else 9. The starting value of 11 is overwritten on every path that returns.
            int version = 11;
            Microsoft.Win32.RegistryKey reg = null;
            Microsoft.Win32.RegistryKey installKey = null;
            try
            {
                reg = Microsoft.Win32.Registry.LocalMachine;
                if (installKey == null)
                {
                    installKey = reg.OpenSubKey("SOFTWARE\\Microsoft\\Office\\12.0\\Common\\InstallRoot", false);
                    version = 12;
                }
                if (installKey == null)
                {
                    installKey = reg.OpenSubKey("SOFTWARE\\Microsoft\\Office\\14.0\\Common\\InstallRoot", false);
                    version = 14;
                }
                if (installKey == null)
                {
                    version = 9;
                }
            }
            catch (System.Security.SecurityException ex)
            {
                // Registry errors are thrown again wrapped, with the original as InnerException,
                // and the finally block still closes the keys.
                throw new System.Security.SecurityException("您没有读取注册表的权限", ex);
            }
            catch (Exception ex)
            {
                throw new Exception("读取注册表出错!", ex);
            }
            finally
            {
                if (reg != null)
                {
                    reg.Close();
                    reg = null;
                }
                if (installKey != null)
                {
                    installKey.Close();
                    installKey = null;
                }
            }
            return version;
        }
        /// <summary>
        /// Evaluated once during static initialization, which runs the WMI query in GetOSBit, and
        /// reused by getExcelConn.
        /// </summary>
        private static bool ISWin32 = (GetOSBit() == 32);
        /// <summary>
        /// 查询ODBC驱动中是否有Excel驱动
        /// </summary>
        /// <returns></returns>
        private static bool checkAceOdbc()
        {
            bool installed = false;
            Microsoft.Win32.RegistryKey localMachine = Microsoft.Win32.Registry.LocalMachine;
            string rpath = "SOFTWARE\\ODBC\\ODBCINST.INI\\ODBC Drivers";
            Microsoft.Win32.RegistryKey ODBCDrivers = localMachine.OpenSubKey(rpath);
            // A missing ODBC Drivers key means no drivers are listed, so the result is false.
            if (ODBCDrivers == null)
            {
                return false;
            }
            string[] drivers = ODBCDrivers.GetValueNames();
            foreach (string driver in drivers)
            {
                // An exact, case-sensitive match on the value name. getExcelConn treats this
                // driver as the sign that the ACE provider is available.
                if (driver.Equals("Microsoft Access Driver (*.mdb, *.accdb)"))
                {
                    installed = true;
                    break;
                }
            }
            return installed;
        }


        public static int GetOSBit()
        {
            int osBit;
            try
            {
                string addressWidth = string.Empty;
                ConnectionOptions mConnOption = new ConnectionOptions();
                ManagementScope mMs = new ManagementScope(@"\\localhost", mConnOption);
                ObjectQuery mQuery = new ObjectQuery("select AddressWidth from Win32_Processor");
                ManagementObjectSearcher mOSearcher = new ManagementObjectSearcher(mMs, mQuery);
                ManagementObjectCollection mObjCol = mOSearcher.Get();
                // When several processors are returned, the last one's AddressWidth wins. If none
                // are returned the string stays empty and int.Parse throws, and the catch falls
                // back to 32, as it does for any WMI failure.
                foreach (ManagementObject mObj in mObjCol)
                {
                    addressWidth = mObj["AddressWidth"].ToString();
                }
                osBit = int.Parse(addressWidth);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
                osBit = 32;
            }
            return osBit;
        }


        public static System.Data.DataTable ExcelToDataTable(string strExcelFileName, bool hasReSave)
        {
            // Both shorter overloads call the three-argument overload with SheetIndex 0.
            return ExcelToDataTable(strExcelFileName, 0, hasReSave);
        }
        public static System.Data.DataTable ExcelToDataTable(string strExcelFileName)
        {
            return ExcelToDataTable(strExcelFileName, 0, false);
        }
        /// <summary>
        /// With hasReSave set, the file is first rewritten by ExcelSaveAs; a failure there is
        /// wrapped, caught by the outer handler and returned as an empty table. The read goes
        /// through ExcelToTable with its default sheet name. ExcelToTable returns null on its own
        /// failures, so callers can receive null as well as an empty table.
        /// </summary>
        public static System.Data.DataTable ExcelToDataTable(string strExcelFileName, int SheetIndex, bool hasReSave)
        {
            try
            {
                if (hasReSave)
                {
                    try
                    {
                        ExcelControl.ExcelSaveAs(strExcelFileName);

                    }
                    catch (Exception ex)
                    {
                        throw new Exception("Excel打开失败！" + ex.Message);
                    }
                }
                try
                {
                    return ExcelControl.ExcelToTable(strExcelFileName);
                }
                catch (Exception ex)
                {
                    ErrorHandler.LogError("MIVETRO.Base.Utility", "打开Excel文档失败！", ex, false);
                    return new System.Data.DataTable();
                }
            }
            catch (Exception)
            {
                return new System.Data.DataTable();
            }
        }

        public static List<System.Data.DataTable> ExcelToDataTableDuoYe(string strExcelFileName)
        {
            return ExcelToDataTableDuoYe(strExcelFileName, 0, false);
        }

        public static List<System.Data.DataTable> ExcelToDataTableDuoYe(string strExcelFileName, int SheetIndex, bool hasReSave)
        {
            try
            {
                if (hasReSave)
                {
                    try
                    {
                        ExcelControl.ExcelSaveAs(strExcelFileName);

                    }
                    catch (Exception ex)
                    {
                        throw new Exception("Excel打开失败！" + ex.Message);
                    }
                }
                //查询excel并生成DataTable通用方法
                //连接语句，连接Excel
                string excelConn = getExcelConn(strExcelFileName);
                //创建DateSet
                DataSet myDataSet = new DataSet();
                List<System.Data.DataTable> tableList = new List<System.Data.DataTable>();
                using (System.Data.OleDb.OleDbConnection dataConn = new System.Data.OleDb.OleDbConnection(excelConn))
                {
                    //以内存效率最高的方式读取表格数据
                    dataConn.Open();
                    // Tables_Info returns one schema row for each table the provider exposes, with
                    // TABLE_NAME holding the name as the provider reports it, such as 'Sheet 1$'.
                    System.Data.DataTable table = dataConn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables_Info, null);
                    //将所有的Sheet名称拼入excelName
                    string excelName = "";
                    int indexSheet = 0;
                    foreach (DataRow dr in table.Rows)
                    {
                        indexSheet++;
                        // Only rows whose CARDINALITY is 0 are read.
                        if (dr["CARDINALITY"].ToString() == "0")
                        {
                            //提取每个sheet名
                            int sindex = indexSheet - 1;
                            excelName = excelName + "|" + dr["TABLE_NAME"].ToString();
                            // The name for this row is taken back out of the accumulated list by
                            // position, then stripped of $ and quotes. For example, 'Sheet 1$'
                            // becomes Sheet 1 and the query becomes select * from [Sheet 1$].
                            string excelSheet = excelName.Substring(1).Split('|')[sindex].Trim().Replace("$", "").Replace("'", "");

                            string selectString = string.Format("select * from [{0}$]", excelSheet);
                            OleDbDataAdapter myCommand = new OleDbDataAdapter(selectString, excelConn);
                            //OleDbDataAdapter填充数据
                            myCommand.Fill(myDataSet, excelSheet);
                            tableList.Add(myDataSet.Tables[excelSheet]);
                        }
                    }
                    dataConn.Close();
                }
                return tableList;
            }
            catch (Exception ex)
            {
                // Any failure, including a getExcelConn refusal or a failed re-save, is logged to
                // Error.log and yields an empty list.
                ErrorHandler.LogError("MIVETRO.Base.Utility", "打开Excel文档失败！", ex, false);
                return new List<System.Data.DataTable>();
            }
        }

        /// <summary>
        /// 获得传名称过来的Excel有多少Sheet 
        /// </summary>
        /// <param name="strExcelFileName">文件路径</param>
        /// <param name="hasReSave">是否清空重新保存打开</param>
        /// <returns>返回Excel有多少Sheet,异常返回0</returns>
        public static int GetCountExcelToName(string strExcelFileName, bool hasReSave)
        {
            try
            {
                if (hasReSave)
                {
                    try
                    {
                        ExcelControl.ExcelSaveAs(strExcelFileName);

                    }
                    catch (Exception ex)
                    {
                        throw new Exception("Excel打开失败！" + ex.Message);
                    }
                }
                string excelConn = getExcelConn(strExcelFileName);
                int et0 = 0;
                int et = 0;
                System.Data.DataSet myDataSet = new System.Data.DataSet();
                using (System.Data.OleDb.OleDbConnection dataConn = new System.Data.OleDb.OleDbConnection(excelConn))
                {
                    //以内存效率最高的方式读取表格数据
                    dataConn.Open();
                    System.Data.DataTable table = dataConn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables_Info, null);
                    // The loop leaves et at the number of schema rows minus one: three rows give
                    // 2, and no rows leave it at 0.
                    foreach (DataRow dr in table.Rows)
                    {
                        et0++;
                        et = et0 - 1;
                    }
                    dataConn.Close();
                }
                return et;
            }
            catch (System.Exception ex)
            {
                ErrorHandler.LogError("MIVETRO.Base.Utility", "打开Excel文档失败！", ex, false);
                return 0;
            }
        }

        private static string getExcelConn(string strExcelFileName)
        {
            return getExcelConn(strExcelFileName, true);
        }

        private static string getExcelConn(string strExcelFileName, bool isRead)
        {
            string excelConn;
            // ACE 12.0 is used whenever the Access ODBC driver is registered. Otherwise Jet 4.0 is
            // used, which this method refuses on 64-bit machines and for .xlsx files.
            if (checkAceOdbc())
            {
                //连接语句，连接Excel
                if (isRead)
                {
                    // For reading, HDR=YES makes the first row the column names and IMEX=1 sets
                    // import mode for mixed-type columns.
                    excelConn = @"Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + strExcelFileName + @";Extended Properties='Excel 12.0;HDR=YES;IMEX=1;'";
                }
                else
                {
                    excelConn = @"Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + strExcelFileName + @";Extended Properties=Excel 12.0";
                }
            }
            else
            {
                if (!ISWin32)
                {
                    throw (new Exception("64位系统不能使用此方法导入数据!"));
                }

                if (isRead)
                {
                    excelConn = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + strExcelFileName + @";Extended Properties='Excel 8.0;HDR=YES;IMEX=1;'";
                }
                else
                {
                    excelConn = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + strExcelFileName + @";Extended Properties=Excel 8.0";
                }
                //Excel文件导入只支持到2003。
                if (Path.GetExtension(strExcelFileName).ToLower().Equals(".xlsx"))
                {
                    throw (new Exception("不能导入Excel(2007)xslx文件!"));
                }
            }
            return excelConn;
        }


        /// <summary>
        /// 取得Excel文件的列头返回一个列表
        /// </summary>
        /// <param name="ExcelName">Excel路径</param>
        /// <returns></returns>
        public static List<string> getExcelField(string ExcelName)
        {
            // Reads the file through ExcelToDataTable without re-saving and lists its column
            // names. A null result from the read gives null here.
            return getExcelField(ExcelToDataTable(ExcelName));
        }

        /// <summary>
        /// 取得已读入表的列头返回一个列表
        /// </summary>
        public static List<string> getExcelField(System.Data.DataTable dt)
        {
            List<string> cs = new List<string>();
            if (dt == null)
                return null;
            else
            {
                foreach (System.Data.DataColumn col in dt.Columns)
                {
                    // For columns without an expression, DataColumn.ToString returns the column
                    // name, so these are the header texts or the generated Columns<n> names.
                    cs.Add(col.ToString());
                }
                return cs;
            }
        }
    }
}
