/*
 * Loads trade documents and related records for the portal, and writes supervision-code report
 * files. The single-record getters bind the key as a parameter and map the row through
 * DBHelper.ReaderToModel. The list getters append caller-supplied condition and order text
 * verbatim after where and order by. BuildMonCodeFile writes one XML file per bill, with a layout
 * chosen by the bill's Name code, and GetMonCodeFalse lists flagged documents that have no file
 * built yet; Global supplies the output folder and the reporting mode.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Data;
using System.Data.Common;
using Evsatra.Base.DBUtility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Base.Utility;

namespace Evsatra.Frm.AppForm.Portal
{
    /// <summary>
    /// 系统级别方法
    /// </summary>
    public class SystemService
    {
        /// <summary>
        /// 获取销售数据
        /// </summary>
        public JXC_Trd_SaleMain GetSaleMainModel(string SaleNo)
        {
            // The sale header columns are listed explicitly, so a column added to jxc_trd_salemain
            // is only loaded if it is also added here.
            System.Text.StringBuilder sb = new StringBuilder();
            sb.Append("select SaleNo, PerPayAmt, MemberID, OperID, OperName, OperTime, RptStatus, RptFileName, RptBeforeStatus, Integral, RevAmt, DealType, IsBuildMCDFile, RxSaleName, IdentityCard, BusiNumber, State, SSNumber, IDType, ClientCard, TrdTime, RcpNo, DueAmt, FavorableAmt, Payment, PayType, SBPayAmt  ");
            sb.Append("  from jxc_trd_salemain ");
            sb.Append(" where SaleNo=?SaleNo  ");
            // The sale number parameter has size 19, unlike the 50 or 32 used by the other
            // getters.
            DbParameter[] dbparams = new DbParameter[] { DBFactory.CreateParameter("?SaleNo", DbType.String, 19, SaleNo) };
            return DBHelper.ReaderToModel<JXC_Trd_SaleMain>(sb.ToString().Trim(), CommandType.Text, dbparams);
        }

        /// <summary>
        /// 获取入库数据
        /// </summary>
        public JXC_Trd_BuyMain GetBuyMainModel(string InStkNo)
        {
            System.Text.StringBuilder sb = new StringBuilder();
            // Uses an explicit column list as in GetSaleMainModel, including the report fields
            // RptStatus, RptFileName, RptBeforeStatus and IsBuildMCDFile.
            sb.Append("select WaitPayAmt, Payment, RePsnID, RePsnName, OperID, OperName, InspectorID, InspectorName, ChkState, Remark, InStkNo, BillType, MakerID, MakerName, MakeTime, AuditorID, AuditorName, FirstChkTime, AdjSubmitTime, GoodArrTime, OrdNo, InvoiceNo, BillFileNo, SupplierID, SupplierName, TotalAmt,RptStatus,RptFileName,RptBeforeStatus,IsBuildMCDFile,UpStreamNo   ");
            sb.Append("  from JXC_Trd_BuyMain ");
            sb.Append(" where InStkNo=?InStkNo  ");
            DbParameter[] dbparams = new DbParameter[] { DBFactory.CreateParameter("?InStkNo", DbType.String, 50, InStkNo) };
            return DBHelper.ReaderToModel<JXC_Trd_BuyMain>(sb.ToString().Trim(), CommandType.Text, dbparams);
        }

        /// <summary>
        /// 获取入库退货数据
        /// </summary>
        public JXC_Trd_RtnInMain GetRtnInMainModel(string RtnNo)
        {
            System.Text.StringBuilder sb = new StringBuilder();
            sb.Append("select * ");
            sb.Append("  from JXC_Trd_RtnInMain ");
            sb.Append(" where RtnNo=?RtnNo  ");
            DbParameter[] dbparams = new DbParameter[] { DBFactory.CreateParameter("?RtnNo", DbType.String, 32, RtnNo) };
            return DBHelper.ReaderToModel<JXC_Trd_RtnInMain>(sb.ToString().Trim(), CommandType.Text, dbparams);
        }

        /// <summary>
        /// 获取退出库数据
        /// </summary>
        public JXC_Trd_RtnOutMain GetRtnOutMainModel(string RtnNo)
        {
            System.Text.StringBuilder sb = new StringBuilder();
            sb.Append("select * ");
            sb.Append("  from JXC_Trd_RtnOutMain ");
            sb.Append(" where RtnNo=?RtnNo  ");
            DbParameter[] dbparams = new DbParameter[] { DBFactory.CreateParameter("?RtnNo", DbType.String, 32, RtnNo) };
            return DBHelper.ReaderToModel<JXC_Trd_RtnOutMain>(sb.ToString().Trim(), CommandType.Text, dbparams);
        }

        /// <summary>
        /// 获取配送数据
        /// </summary>
        public JXC_Trd_LOMain GetLOMainModel(string LoNo)
        {
            System.Text.StringBuilder sb = new StringBuilder();
            sb.Append("select * ");
            sb.Append("  from JXC_Trd_LOMain ");
            sb.Append(" where LoNo=?LoNo  ");
            DbParameter[] dbparams = new DbParameter[] { DBFactory.CreateParameter("?LoNo", DbType.String, 32, LoNo) };
            return DBHelper.ReaderToModel<JXC_Trd_LOMain>(sb.ToString().Trim(), CommandType.Text, dbparams);
        }

        /// <summary>
        /// 获取配送列表
        /// </summary>
        public List<JXC_Trd_LOList> GetLOList(string query, string order)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("select *  ");
            sb.Append("  from JXC_Trd_LOList ");
            // query is appended after where exactly as given and must be a complete SQL condition,
            // e.g. "LoNo='X1'"; null or blank text skips the clause.
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sb.Append(" where " + query);
            }
            // order is appended after order by as written, e.g. "LoNo desc"; null or blank text
            // leaves the rows unsorted.
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                sb.Append(" order by " + order);
            }
            return DBHelper.ReaderToList<JXC_Trd_LOList>(sb.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// 获取上游企业
        /// </summary>
        public JXC_B_Seller GetCorpModel(string ID)
        {
            System.Text.StringBuilder sb = new StringBuilder();
            sb.Append("select * ");
            sb.Append("  from JXC_B_Seller ");
            sb.Append(" where ID=?ID ");
            // No size is given for this parameter, unlike the other getters.
            DbParameter[] dbparams = new DbParameter[] { DBFactory.CreateParameter("?ID", DbType.String, ID) };
            return DBHelper.ReaderToModel<JXC_B_Seller>(sb.ToString().Trim(), CommandType.Text, dbparams);
        }
        /// <summary>
        /// 生成监管码上报文件
        /// </summary>
        public bool BuildMonCodeFile(MainMonCodeInfo monModel, List<MonCodeInfo> list)
        {
            try
            {
                // Name, CorpOrderID and BillID form the file name; for example, Name 102,
                // CorpOrderID C1 and BillID B9 give 102_C1_B9.xml.
                string fileName = monModel.Name + "_" + monModel.CorpOrderID + "_" + monModel.BillID;

                string strFileNamePath = Global.GetInstance().MCDBuildFilePath;

                // An empty configured path falls back to a MonCodeDir folder beside the
                // executable.
                if (string.IsNullOrEmpty(strFileNamePath))
                {
                    strFileNamePath = System.Windows.Forms.Application.StartupPath + @"\MonCodeDir";
                }
                // Creates the folder on first use so the FileStream below can open the file.
                if (!Directory.Exists(strFileNamePath))
                {
                    Directory.CreateDirectory(strFileNamePath);
                }

                // FileMode.Create overwrites an existing file of the same name, so rebuilding a
                // bill replaces its earlier file.
                using (FileStream fsDocFile = new FileStream(strFileNamePath + "\\" + fileName + ".xml", FileMode.Create))
                {
                    // With Encoding.UTF8 the writer emits a byte order mark before the XML
                    // declaration.
                    using (StreamWriter swDocWriter = new StreamWriter(fsDocFile, Encoding.UTF8))
                    {
                        //写<Document>标记
                        swDocWriter.Write("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
                        swDocWriter.Write("\r\n<Document xmlns:xsi=\"http://www1.drugadmin.com\" Version=\"3.0\" SN=\"computer\" License=\"license\">");
                        swDocWriter.Write(string.Format("\r\n\t<Event ID=\"{0}\">", monModel.EventID));
                        // The Bill start tag is left open here; each branch below adds the
                        // attributes for its Name code and then closes the tag.
                        swDocWriter.Write(string.Format("\r\n\t\t<Bill Name=\"{0}\" BillID=\"{1}\" CorpOrderID=\"{2}\" ", monModel.Name, monModel.BillID, monModel.CorpOrderID));
                        // Name selects the bill layout: 102 and 103 carry FromCorpID, 202 carries
                        // ToCorpID and InCorpOrderID, 205 carries destruction details, and 206 and
                        // 321 carry only Actor and ActDate.
                        if (monModel.Name.Equals("102"))
                        {
                            swDocWriter.Write(string.Format("Actor=\"{0}\" ActDate=\"{1}\" FromCorpID=\"{2}\">", monModel.Actor, monModel.ActDate, monModel.FromCorpID));
                        }
                        else if (monModel.Name.Equals("103"))
                        {
                            swDocWriter.Write(string.Format("OutBillNo=\"{0}\" Actor=\"{1}\" ReturnType=\"{2}\" ReturnCase=\"{3}\" FromCorpID=\"{4}\" ActDate=\"{5}\">", monModel.OutBillNo, monModel.Actor, monModel.ReturnType, monModel.ReturnCase, monModel.FromCorpID, monModel.ActDate));
                        }
                        else if (monModel.Name.Equals("202"))
                        {
                            swDocWriter.Write(string.Format("InCorpOrderID=\"{0}\" ReturnType=\"{1}\" ReturnCase=\"{2}\" ToCorpID=\"{3}\" Actor=\"{4}\" ActDate=\"{5}\">", monModel.InCorpOrderID, monModel.ReturnType, monModel.ReturnCase, monModel.ToCorpID, monModel.Actor, monModel.ActDate));
                        }
                        else if (monModel.Name.Equals("205"))
                        {
                            swDocWriter.Write(string.Format("DestoryType=\"{0}\" DestoryCase=\"{1}\" DestructionExecutor=\"{2}\" DestrExecutorCID=\"{3}\" DestructionSupervisor=\"{4}\" DestrSupervisorCID=\"{5}\"  Actor=\"{6}\"  ActDate=\"{7}\">", monModel.DestoryType, monModel.ReturnCase, monModel.DestructionExecutor, monModel.DestrExecutorCID, monModel.DestructionSupervisor, monModel.DestrSupervisorCID, monModel.Actor, monModel.ActDate));
                        }
                        else if (monModel.Name.Equals("206"))
                        {
                            swDocWriter.Write(string.Format("Actor=\"{0}\" ActDate=\"{1}\" >", monModel.Actor, monModel.ActDate));
                        }
                        else if (monModel.Name.Equals("321"))
                        {
                            swDocWriter.Write(string.Format("Actor=\"{0}\" ActDate=\"{1}\">", monModel.Actor, monModel.ActDate));
                        }
                        swDocWriter.Write("\r\n\t\t\t<DataField>");
                        // Writes one Data element per MonCodeInfo; an empty list gives an empty
                        // DataField element.
                        foreach (var mon in list)
                        {
                            swDocWriter.Write(string.Format("\r\n\t\t\t\t<Data Code=\"{0}\" ", mon.Code));
                            // The Data attributes follow the same Name codes: 102 adds
                            // UpperCorpOrderID, 103 adds that plus customer ID and type, 321 adds
                            // customer ID and type, and 202, 205 and 206 write only Code.
                            if (monModel.Name.Equals("102"))
                            {
                                swDocWriter.Write(string.Format("UpperCorpOrderID=\"{0}\"/>", mon.UpperCorpOrderID));
                            }
                            else if (monModel.Name.Equals("103"))
                            {
                                swDocWriter.Write(string.Format("UpperCorpOrderID=\"{0}\" CustomerID=\"{1}\" CustomerIDType=\"{2}\"/>", mon.UpperCorpOrderID, mon.CustomerID, mon.CustomerIDType));
                            }
                            else if (monModel.Name.Equals("202"))
                            {
                                swDocWriter.Write(string.Format("/>"));
                            }
                            else if (monModel.Name.Equals("205") || monModel.Name.Equals("206"))
                            {
                                swDocWriter.Write(string.Format("/>"));
                            }
                            else if (monModel.Name.Equals("321"))
                            {
                                swDocWriter.Write(string.Format("CustomerID=\"{0}\" CustomerIDType=\"{1}\"/>", mon.CustomerID, mon.CustomerIDType));
                            }
                        }
                        swDocWriter.Write("\r\n\t\t\t</DataField>");
                        swDocWriter.Write("\r\n\t\t</Bill>");
                        swDocWriter.Write("\r\n\t</Event>");
                        swDocWriter.Write("\r\n</Document>");

                        swDocWriter.Close();
                        fsDocFile.Close();
                    }
                }
                // True means the whole document was written and the file was closed.
                return true;
            }
            catch (Exception ex)
            {
                // Any failure, including folder or file errors, is logged under the trade-manage
                // module name and reported as false instead of being thrown.
                ErrorHandler.LogError("Evsatra.Frm.TradeManage", "生成监管码上报文件失败", ex, false);
                return false;
            }
        }

        /// <summary>
        /// 获取监管码列表
        /// </summary>
        public List<JXC_Trd_MonCode> GetMonCodeList(string query, string order)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("select *  ");
            sb.Append("  from jxc_trd_moncode ");
            // Same verbatim where and order by handling as GetLOList, applied to jxc_trd_moncode.
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sb.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                sb.Append(" order by " + order);
            }
            return DBHelper.ReaderToList<JXC_Trd_MonCode>(sb.ToString().Trim(), CommandType.Text, null);
        }
        /// <summary>
        /// 获取监管码错误单据
        /// </summary>
        public DataSet GetMonCodeFalse(DateTime time)
        {
            // Lists the numbers of flagged documents (IsMonCode) whose supervision-code file is
            // not yet built, each compared with a cutoff time; UNION merges the five document
            // types into one TrdNo column and removes duplicate numbers.
            StringBuilder sb = new StringBuilder();
            // When IsReportedData is set, the buy and return-in cutoffs use the ?Now parameter;
            // otherwise they embed the current time as a date string from
            // DataTypeConvert.datetime_to_datestring. Sale, return-out and distribution rows
            // always use the caller's time.
            if(Global.GetInstance().IsReportedData)
            {
                sb.Append("SELECT InStkNo as TrdNo FROM jxc_trd_buymain WHERE ChkState = TRUE And IsMonCode = TRUE And IsBuildMCDFile = FALSE AND GoodArrTime <  ?Now ");
                // Sales are not filtered by ChkState, unlike the other document types.
                sb.Append("UNION (SELECT SaleNo as TrdNo FROM jxc_trd_salemain WHERE IsMonCode = TRUE And IsBuildMCDFile = FALSE AND TrdTime < ?Time) ");
                sb.Append("UNION (SELECT RtnNo as TrdNo from jxc_trd_rtninmain WHERE ChkState = TRUE And IsMonCode = TRUE And IsBuildMCDFile = FALSE AND RtnTime < ?Now) ");
                sb.Append("UNION (SELECT RtnNo as TrdNo FROM jxc_trd_rtnoutmain WHERE ChkState = TRUE And IsMonCode = TRUE And IsBuildMCDFile = FALSE AND RtnTime < ?Time) ");
                // Only distribution numbers that start with XH or CJ are included.
                sb.Append("UNION (SELECT LoNo as TrdNo FROM jxc_trd_lomain WHERE ChkState = TRUE And (LoNo like 'XH%' or  LoNo like 'CJ%')  And IsMonCode = TRUE And IsBuildMCDFile = FALSE AND EnterTime < ?Time) ");
            }
            else
            {
                sb.Append("SELECT InStkNo as TrdNo FROM jxc_trd_buymain WHERE ChkState = TRUE And IsMonCode = TRUE And IsBuildMCDFile = FALSE AND GoodArrTime <  '" + DataTypeConvert.datetime_to_datestring(DateTime.Now) + "' ");
                sb.Append("UNION (SELECT SaleNo as TrdNo FROM jxc_trd_salemain WHERE IsMonCode = TRUE And IsBuildMCDFile = FALSE AND TrdTime < ?Time) ");
                sb.Append("UNION (SELECT RtnNo as TrdNo from jxc_trd_rtninmain WHERE ChkState = TRUE And IsMonCode = TRUE And IsBuildMCDFile = FALSE AND RtnTime < '" + DataTypeConvert.datetime_to_datestring(DateTime.Now) + "') ");
                sb.Append("UNION (SELECT RtnNo as TrdNo FROM jxc_trd_rtnoutmain WHERE ChkState = TRUE And IsMonCode = TRUE And IsBuildMCDFile = FALSE AND RtnTime < ?Time) ");
                sb.Append("UNION (SELECT LoNo as TrdNo FROM jxc_trd_lomain WHERE ChkState = TRUE And (LoNo like 'XH%' or  LoNo like 'CJ%')  And IsMonCode = TRUE And IsBuildMCDFile = FALSE AND EnterTime < ?Time) ");
            }
            // Both parameters are always supplied, even when the SQL uses only ?Time; ?Now holds
            // the current time at the moment of this call.
            DbParameter[] dbparams = new DbParameter[] {
                DBFactory.CreateParameter("?Now", DbType.DateTime, DateTime.Now),
                DBFactory.CreateParameter("?Time", DbType.DateTime, time) };
            // Each returned row carries a single TrdNo column.
            return DBHelper.GetDataSet(sb.ToString().Trim(), CommandType.Text, dbparams);
        }
    }
}
