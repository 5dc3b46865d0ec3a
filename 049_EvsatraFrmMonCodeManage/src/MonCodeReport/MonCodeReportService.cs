/*
 * Provides the data access and file output for supervision-code reporting. It finds trade
 * documents that are flagged for supervision codes but have no built report file. It then loads
 * each document's header, line items, codes and counterparty, writes a report XML file, and
 * records upload log rows. The methods line up as a pipeline: GetMonCodeFalse or
 * GetMonCodeFalseByTime list TrdNo values, the Get...MainModel and Get...List readers load each
 * document, BuildMonCodeFile writes the file, and AddUploadMonCode or UpdateUploadMonCode save the
 * log. SQL runs through DBHelper, either with ?-prefixed parameters or with caller-supplied where
 * and order text appended as is. The only shared state read is Global.GetInstance(), for the
 * report-data flag and the output folder.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.Common;
using System.IO;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;

namespace Evsatra.Frm.MonCodeManage.MonCodeReport
{
    /// <summary>
    /// Holds no instance fields; every method builds its SQL from scratch and returns a fresh
    /// result, so calls do not depend on each other's order.
    /// </summary>
    public class MonCodeReportService
    {
        /// <summary>
        /// 获取当前未完成监管码上报的单据列表
        /// </summary>
        /// <returns></returns>
        public DataSet GetMonCodeFalse(DateTime time)
        {
            StringBuilder sb = new StringBuilder();
            // IsReportedData only changes how the current time is turned into SQL text. When true,
            // DateTime.Now is concatenated through its culture-dependent ToString; otherwise it
            // goes through DataTypeConvert.datetime_to_datestring. The time argument is
            // concatenated through ToString in both branches.
            if (Global.GetInstance().IsReportedData)
            {
                // Purchase and batch-return documents are cut off at the current time, while
                // sales, single returns and split/merge documents are cut off at the time
                // argument. Every part requires IsMonCode true and IsBuildMCDFile false, and every
                // table except sales also requires ChkState true.
                sb.Append("SELECT InStkNo as TrdNo FROM jxc_trd_buymain WHERE ChkState = TRUE And IsMonCode = TRUE And IsBuildMCDFile = FALSE AND GoodArrTime <  '" + DateTime.Now + "' ");
                // UNION rather than UNION ALL drops repeated numbers, so a number found in two
                // tables comes back once, in the single TrdNo column.
                sb.Append("UNION (SELECT SaleNo as TrdNo FROM jxc_trd_salemain WHERE IsMonCode = TRUE And IsBuildMCDFile = FALSE AND TrdTime < '" + time + "') ");
                sb.Append("UNION (SELECT RtnNo as TrdNo from jxc_trd_rtninmain WHERE ChkState = TRUE And IsMonCode = TRUE And IsBuildMCDFile = FALSE AND RtnTime < '" + DateTime.Now + "') ");
                sb.Append("UNION (SELECT RtnNo as TrdNo FROM jxc_trd_rtnoutmain WHERE ChkState = TRUE And IsMonCode = TRUE And IsBuildMCDFile = FALSE AND RtnTime < '" + time + "') ");
                // Only numbers with the prefix XH or CJ are taken from the split/merge table:
                // XH001 qualifies, AXH001 does not.
                sb.Append("UNION (SELECT LoNo as TrdNo FROM jxc_trd_lomain WHERE ChkState = TRUE And (LoNo like 'XH%' or  LoNo like 'CJ%')  And IsMonCode = TRUE And IsBuildMCDFile = FALSE AND EnterTime < '" + time + "') ");
            }
            else 
            {
                // Same five-part union as the branch above; only the text form of the current time
                // differs.
                sb.Append("SELECT InStkNo as TrdNo FROM jxc_trd_buymain WHERE ChkState = TRUE And IsMonCode = TRUE And IsBuildMCDFile = FALSE AND GoodArrTime <  '" +DataTypeConvert.datetime_to_datestring( DateTime.Now) + "' ");
                sb.Append("UNION (SELECT SaleNo as TrdNo FROM jxc_trd_salemain WHERE IsMonCode = TRUE And IsBuildMCDFile = FALSE AND TrdTime < '" + time + "') ");
                sb.Append("UNION (SELECT RtnNo as TrdNo from jxc_trd_rtninmain WHERE ChkState = TRUE And IsMonCode = TRUE And IsBuildMCDFile = FALSE AND RtnTime < '" + DataTypeConvert.datetime_to_datestring(DateTime.Now) + "') ");
                sb.Append("UNION (SELECT RtnNo as TrdNo FROM jxc_trd_rtnoutmain WHERE ChkState = TRUE And IsMonCode = TRUE And IsBuildMCDFile = FALSE AND RtnTime < '" + time + "') ");
                sb.Append("UNION (SELECT LoNo as TrdNo FROM jxc_trd_lomain WHERE ChkState = TRUE And (LoNo like 'XH%' or  LoNo like 'CJ%')  And IsMonCode = TRUE And IsBuildMCDFile = FALSE AND EnterTime < '" + time + "') ");
            }
            // Trim removes the trailing space left by the last Append. No parameters are passed
            // because every value is already in the text.
            return DBHelper.GetDataSet(sb.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// 获取当前未完成监管码上报的单据列表
        /// 按起始时间和结束时间
        /// </summary>
        /// <returns></returns>
        public DataSet GetMonCodeFalseByTime(string startTime, string endTime, bool IsStartAndEnd)
        {
            StringBuilder sb = new StringBuilder();
            // With IsStartAndEnd, each date column must lie in the inclusive range from startTime
            // to endTime. Otherwise only the upper bound applies and startTime has no effect,
            // although its parameter is still bound.
            if (IsStartAndEnd)
            {
                // Unlike GetMonCodeFalse, all five tables share the same bounds here, purchases
                // and batch returns included.
                sb.Append("SELECT InStkNo as TrdNo FROM jxc_trd_buymain WHERE ChkState = TRUE And IsMonCode = TRUE And IsBuildMCDFile = FALSE AND GoodArrTime between ?StartTime and ?EndTime ");
                // Sales stay the one table without a ChkState condition, in both branches.
                sb.Append("UNION (SELECT SaleNo as TrdNo FROM jxc_trd_salemain WHERE IsMonCode = TRUE And IsBuildMCDFile = FALSE AND TrdTime between ?StartTime and ?EndTime ) ");
                sb.Append("UNION (SELECT RtnNo as TrdNo from jxc_trd_rtninmain WHERE ChkState = TRUE And IsMonCode = TRUE And IsBuildMCDFile = FALSE AND RtnTime  between ?StartTime and ?EndTime ) ");
                sb.Append("UNION (SELECT RtnNo as TrdNo FROM jxc_trd_rtnoutmain WHERE ChkState = TRUE And IsMonCode = TRUE And IsBuildMCDFile = FALSE AND RtnTime  between ?StartTime and ?EndTime ) ");
                sb.Append("UNION (SELECT LoNo as TrdNo FROM jxc_trd_lomain WHERE ChkState = TRUE And (LoNo like 'XH%' or  LoNo like 'CJ%')  And IsMonCode = TRUE And IsBuildMCDFile = FALSE AND EnterTime  between ?StartTime and ?EndTime ) ");
            }
            else 
            {
                // Strict less-than: a row stamped exactly at endTime is excluded here but included
                // by the BETWEEN branch.
                sb.Append("SELECT InStkNo as TrdNo FROM jxc_trd_buymain WHERE ChkState = TRUE And IsMonCode = TRUE And IsBuildMCDFile = FALSE AND GoodArrTime <  ?EndTime ");
                sb.Append("UNION (SELECT SaleNo as TrdNo FROM jxc_trd_salemain WHERE IsMonCode = TRUE And IsBuildMCDFile = FALSE AND TrdTime < ?EndTime) ");
                sb.Append("UNION (SELECT RtnNo as TrdNo from jxc_trd_rtninmain WHERE ChkState = TRUE And IsMonCode = TRUE And IsBuildMCDFile = FALSE AND RtnTime < ?EndTime) ");
                sb.Append("UNION (SELECT RtnNo as TrdNo FROM jxc_trd_rtnoutmain WHERE ChkState = TRUE And IsMonCode = TRUE And IsBuildMCDFile = FALSE AND RtnTime < ?EndTime) ");
                sb.Append("UNION (SELECT LoNo as TrdNo FROM jxc_trd_lomain WHERE ChkState = TRUE And (LoNo like 'XH%' or  LoNo like 'CJ%')  And IsMonCode = TRUE And IsBuildMCDFile = FALSE AND EnterTime < ?EndTime) ");
            }
            // Both bounds are bound as DbType.String, so the database converts them when comparing
            // with the date columns. A null bound becomes an empty string rather than DBNull.
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?StartTime", DbType.String, startTime ?? ""),
					DBFactory.CreateParameter("?EndTime", DbType.String, endTime ?? "")			};
            return DBHelper.GetDataSet(sb.ToString().Trim(), CommandType.Text, parameters);
        }

        /// <summary>
        /// 获取已经上报的监管码日志列表
        /// </summary>
        /// <param name="query">查询条件</param>
        /// <param name="pageIndex">当前页数</param>
        /// <param name="pageSize">页面大小</param>
        /// <param name="order">排序字段</param>
        /// <returns></returns>
        public List<JXC_Trs_uploadMonCode> GetListUploadMonCode(string query, int pageIndex, int pageSize, string order)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("select *  ");
            sb.Append("  from JXC_Trs_uploadMonCode ");
            // query is appended as raw SQL after where, so it must be a complete condition in the
            // table's column names. Null or whitespace-only text adds no where clause and selects
            // every row.
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sb.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                // order is raw text too, for example a column name followed by desc.
                sb.Append(" order by " + order);
            }
            // The text from ExcuteDataSql.DataPage goes after the order by, so the page is cut
            // from the sorted rows. pageIndex and pageSize are passed through without checks.
            sb.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            return DBHelper.ReaderToList<JXC_Trs_uploadMonCode>(sb.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// 获取已经上报的监管码日志列表(查全部)
        /// </summary>
        /// <param name="query"></param>
        /// <param name="order"></param>
        /// <returns></returns>
        public List<JXC_Trs_uploadMonCode> GetListUploadMonCodeByQuery(string query, string order)
        {
            // Same query as GetListUploadMonCode without the paging suffix, so every matching log
            // row is read into memory at once.
            StringBuilder sb = new StringBuilder();
            sb.Append("select *  ");
            sb.Append("  from JXC_Trs_uploadMonCode ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sb.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                sb.Append(" order by " + order);
            }
            return DBHelper.ReaderToList<JXC_Trs_uploadMonCode>(sb.ToString().Trim(), CommandType.Text, null);
        }


        /// <summary>
        /// 插入事务
        /// </summary>
        /// <param name="listMonCode">集合对象</param>
        /// <returns></returns>
        public bool AddUploadMonCode(List<JXC_Trs_uploadMonCode> listMonCode)
        {
            // Statements are only collected here. Nothing is written until ExecuteNonQueryTran
            // receives the whole list, and its bool is returned unchanged.
            List<string> sqlMonCodeStringList = new List<string>();
            // A null list throws at Count. An empty list passes an empty statement list to
            // ExecuteNonQueryTran.
            if (listMonCode.Count > 0)
            {
                foreach (JXC_Trs_uploadMonCode model in listMonCode)
                {
                    StringBuilder strSql1 = new StringBuilder();
                    // Existence is tested by report file name, each test being its own count query
                    // that runs at once, before and outside the statement batch. So two models in
                    // one list with the same new RptFileName both see a count of 0 and both
                    // produce an INSERT.
                    string whereStr = string.Format("RptFileName='{0}'", EscapeSql(model.RptFileName));
                    if (GetCountUploadMonCode(whereStr) > 0)
                    {
                        // The matched row is then updated by TrdNo, not by file name. Every log
                        // row sharing this TrdNo gets the new status, modify time, content and
                        // file name.
                        strSql1.Append("UPDATE jxc_trs_uploadmoncode SET ");
                        // TreamentStatus and ModifyTime go in through their default string
                        // conversion without EscapeSql; string fields pass through EscapeSql
                        // before being quoted.
                        strSql1.Append(" treamentstatus='" + model.TreamentStatus + "',");
                        strSql1.Append(" modifytime='" + model.ModifyTime + "',");
                        strSql1.Append(" uploadfilecontent='" + EscapeSql(model.UploadFileContent) + "',");
                        strSql1.Append(" RptFileName='" + EscapeSql(model.RptFileName) + "'");
                        strSql1.Append(" WHERE trdNo='" + EscapeSql(model.TrdNo) + "'");
                        sqlMonCodeStringList.Add(strSql1.ToString());
                    }
                    else
                    {
                        // The new row receives RptId, file name, data type, report time, status,
                        // creation time, content and TrdNo. ModifyTime is not part of the insert.
                        strSql1.Append(@"insert into jxc_trs_uploadmoncode (RptId,RptFileName,DataType,RptTime,TreamentStatus,CreatTime,UploadFileContent,TrdNo");
                        strSql1.Append(" )values(" + @"'" + EscapeSql(model.RptId) + "'," + @"'" + EscapeSql(model.RptFileName) + "'," + @"'" + EscapeSql(model.DataType) + "'," + @"'" + model.RptTime + "'," + @" '" + model.TreamentStatus + "'," + @"'" + model.CreatTime + "'," + @"'" + EscapeSql(model.UploadFileContent) + "'," + @"'" + EscapeSql(model.TrdNo) + "'" + "");
                        strSql1.Append(" )");
                        sqlMonCodeStringList.Add(strSql1.ToString());
                    }
                }
            }

            return DBHelper.ExecuteNonQueryTran(sqlMonCodeStringList);
        }

        /// <summary>
        /// 插入或修改事务
        /// </summary>
        /// <param name="listMonCode">集合对象</param>
        /// <returns></returns>
        public bool UpdateUploadMonCode(List<JXC_Trs_uploadMonCode> listMonCode)
        {
            List<string> sqlMonCodeStringList = new List<string>();
            // Rows are matched by TrdNo here, and a model whose TrdNo has no log row is skipped
            // without notice. Nothing is ever inserted, so a list with no matches sends an empty
            // statement list.
            if (listMonCode.Count > 0)
            {
                foreach (JXC_Trs_uploadMonCode model in listMonCode)
                {
                    StringBuilder strSql1 = new StringBuilder();
                    string whereStr = string.Format("trdNo='{0}'", EscapeSql(model.TrdNo));
                    if (GetCountUploadMonCode(whereStr) > 0)
                    {
                        // Writes the same four columns as the update branch of AddUploadMonCode,
                        // including a possibly changed RptFileName.
                        strSql1.Append("UPDATE jxc_trs_uploadmoncode SET ");
                        strSql1.Append(" treamentstatus='" + model.TreamentStatus + "',");
                        strSql1.Append(" modifytime='" + model.ModifyTime + "',");
                        strSql1.Append(" uploadfilecontent='" + EscapeSql(model.UploadFileContent) + "',");
                        strSql1.Append(" RptFileName='" + EscapeSql(model.RptFileName) + "'");
                        strSql1.Append(" WHERE trdNo='" + EscapeSql(model.TrdNo) + "'");
                        sqlMonCodeStringList.Add(strSql1.ToString());
                    }
                }
            }

            return DBHelper.ExecuteNonQueryTran(sqlMonCodeStringList);
        }

        /// <summary>
        /// 转义SQL字符串中的特殊字符
        /// </summary>
        /// <param name="value">原始值</param>
        /// <returns></returns>
        private static string EscapeSql(string value)
        {
            // Null stays null. Once a caller concatenates it between quotes, it becomes the empty
            // literal '', because C# string concatenation treats null as empty.
            if (value == null)
            {
                return null;
            }
            // Backslashes are doubled, then single quotes are doubled: O'B\x becomes O''B\\x,
            // which stays one literal between the quotes the callers add.
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// 根据where条件统记个数
        /// </summary>
        /// <param name="query">条件</param>
        /// <returns></returns>
        public int GetCountUploadMonCode(string query)
        {
            // query is raw condition text, such as the RptFileName='...' or trdNo='...' strings
            // built by the two save methods. Without a query, every log row is counted.
            StringBuilder sb = new StringBuilder();
            sb.Append("select count(1) from JXC_Trs_uploadMonCode ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sb.Append(" where " + query);
            }
            object o = DBHelper.ExecuteScalar(sb.ToString().Trim(), CommandType.Text, null);
            // Convert.ToInt32 accepts whichever numeric type the provider returns for count(1); a
            // count above int.MaxValue would throw OverflowException.
            return Convert.ToInt32(o);
        }

        /// <summary>
        /// 获取零售主表
        /// </summary>
        /// <returns></returns>
        public JXC_Trd_SaleMain GetSaleMainModel(string SaleNo)
        {
            StringBuilder sb = new StringBuilder();
            // The columns are named explicitly instead of select *, so a column added to
            // jxc_trd_salemain is not read until it is added to this list.
            sb.Append("select SaleNo, PerPayAmt, MemberID, OperID, OperName, OperTime, RptStatus, RptFileName, RptBeforeStatus, Integral, RevAmt, DealType, IsBuildMCDFile, RxSaleName, IdentityCard, BusiNumber, State, SSNumber, IDType, ClientCard, TrdTime, RcpNo, DueAmt, FavorableAmt, Payment, PayType, SBPayAmt  ");
            sb.Append("  from jxc_trd_salemain ");
            sb.Append(" where SaleNo=?SaleNo  ");
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?SaleNo", DbType.String, 19, SaleNo)			};
            return DBHelper.ReaderToModel<JXC_Trd_SaleMain>(sb.ToString().Trim(), CommandType.Text, parameters);
        }

        /// <summary>
        ///获取进货主表
        /// </summary>
        /// <param name="InStkNo"></param>
        /// <returns></returns>
        public JXC_Trd_BuyMain GetBuyMainModel(string InStkNo)
        {
            StringBuilder sb = new StringBuilder();
            // Same explicit-column approach as the sale header, including the report status,
            // report file name and IsBuildMCDFile flags.
            sb.Append("select WaitPayAmt, Payment, RePsnID, RePsnName, OperID, OperName, InspectorID, InspectorName, ChkState, Remark, InStkNo, BillType, MakerID, MakerName, MakeTime, AuditorID, AuditorName, FirstChkTime, AdjSubmitTime, GoodArrTime, OrdNo, InvoiceNo, BillFileNo, SupplierID, SupplierName, TotalAmt,RptStatus,RptFileName,RptBeforeStatus,IsBuildMCDFile,UpStreamNo   ");
            sb.Append("  from JXC_Trd_BuyMain ");
            sb.Append(" where InStkNo=?InStkNo  ");
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?InStkNo", DbType.String, 50, InStkNo)			};
            return DBHelper.ReaderToModel<JXC_Trd_BuyMain>(sb.ToString().Trim(), CommandType.Text, parameters);
        }

        /// <summary>
        /// 批量退货主表
        /// </summary>
        /// <param name="RtnNo"></param>
        /// <returns></returns>
        public JXC_Trd_RtnInMain GetRtnInMainModel(string RtnNo)
        {
            StringBuilder sb = new StringBuilder();
            // select * here, so every column of the batch-return header is offered to
            // ReaderToModel for mapping.
            sb.Append("select * ");
            sb.Append("  from JXC_Trd_RtnInMain ");
            sb.Append(" where RtnNo=?RtnNo  ");
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?RtnNo", DbType.String, 32, RtnNo)			};
            return DBHelper.ReaderToModel<JXC_Trd_RtnInMain>(sb.ToString().Trim(), CommandType.Text, parameters);
        }

        /// <summary>
        ///单笔退货主表 
        /// </summary>
        /// <param name="RtnNo"></param>
        /// <returns></returns>
        public JXC_Trd_RtnOutMain GetRtnOutMainModel(string RtnNo)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("select * ");
            sb.Append("  from JXC_Trd_RtnOutMain ");
            sb.Append(" where RtnNo=?RtnNo  ");
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?RtnNo", DbType.String, 32, RtnNo)			};
            return DBHelper.ReaderToModel<JXC_Trd_RtnOutMain>(sb.ToString().Trim(), CommandType.Text, parameters);
        }

        /// <summary>
        /// 拆零拼零主表
        /// </summary>
        /// <param name="LoNo"></param>
        /// <returns></returns>
        public JXC_Trd_LOMain GetLOMainModel(string LoNo)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("select * ");
            sb.Append("  from JXC_Trd_LOMain ");
            sb.Append(" where LoNo=?LoNo  ");
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?LoNo", DbType.String, 32, LoNo)			};
            return DBHelper.ReaderToModel<JXC_Trd_LOMain>(sb.ToString().Trim(), CommandType.Text, parameters);
        }

        /// <summary>
        /// 根据条件获取对应的监管码集合
        /// </summary>
        /// <param name="query">查询条件</param>
        /// <param name="order">排序字段</param>
        /// <returns></returns>
        public List<JXC_Trd_MonCode> GetMonCodeList(string query, string order)
        {
            // Uses the same raw where and order pattern as the other list readers; an empty query
            // returns every code in the table.
            StringBuilder sb = new StringBuilder();
            sb.Append("select *  ");
            sb.Append("  from jxc_trd_moncode ");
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
        /// 供应商或客户信息
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public JXC_B_Seller GetCorpModel(string ID)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("select * ");
            sb.Append("  from JXC_B_Seller ");
            sb.Append(" where ID=?ID ");
            // ID is bound without a declared size, unlike the other header lookups.
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?ID", DbType.String, ID)			};
            return DBHelper.ReaderToModel<JXC_B_Seller>(sb.ToString().Trim(), CommandType.Text, parameters);
        }

        /// <summary>
        /// 生成xml文件
        /// </summary>
        /// <returns></returns>
        public bool BuildMonCodeFile(MainMonCodeInfo monModel, List<MonCodeInfo> list, out string uploadFileName, out string FName)
        {
            // Any exception while building names or writing the file is caught below, so the
            // caller gets false and empty out values instead of an exception.
            try
            {
                string CodeType = monModel.Name;
                string BillID = monModel.BillID;
                string OrderID = monModel.CorpOrderID;


                // Name, CorpOrderID and BillID are joined with underscores: Name 102, order A1 and
                // bill B2 give 102_A1_B2.xml under MCDBuildFilePath.
                string fileName = CodeType + "_" + OrderID + "_" + BillID;
                string buildFilePath = Global.GetInstance().MCDBuildFilePath;
                // Both out values are set before the file is opened; if opening or writing fails,
                // the catch block resets them to empty strings.
                FName = fileName + ".xml";
                uploadFileName = buildFilePath + "\\" + fileName + ".xml";
                // FileMode.Create overwrites an existing file of the same name, so rebuilding the
                // same bill replaces its earlier file.
                using (FileStream fs = new FileStream(buildFilePath + "\\" + fileName + ".xml", FileMode.Create))
                {
                    // Encoding.UTF8 also writes a byte-order mark ahead of the XML declaration.
                    using (StreamWriter sw = new StreamWriter(fs, System.Text.Encoding.UTF8))
                    {
                        sw.Write("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
                        // The XML is assembled as text, tabs and line breaks included, so
                        // attribute values appear exactly as the model holds them.
                        sw.Write("\r\n<Document xmlns:xsi=\"http://www1.drugadmin.com\" Version=\"3.0\" SN=\"computer\" License=\"license\">");
                        sw.Write(string.Format("\r\n\t<Event ID=\"{0}\">", monModel.EventID));
                        // The Bill start tag is left open here; each Name branch below appends its
                        // own attributes and the closing '>'.
                        sw.Write(string.Format("\r\n\t\t<Bill Name=\"{0}\" BillID=\"{1}\" CorpOrderID=\"{2}\" ", monModel.Name, monModel.BillID, monModel.CorpOrderID));
                        if (CodeType.Equals("102"))
                        {
                            sw.Write(string.Format("Actor=\"{0}\" ActDate=\"{1}\" FromCorpID=\"{2}\">", monModel.Actor, monModel.ActDate, monModel.FromCorpID));
                        }
                        else if (CodeType.Equals("103"))
                        {
                            sw.Write(string.Format("OutBillNo=\"{0}\" Actor=\"{1}\" ReturnType=\"{2}\" ReturnCase=\"{3}\" FromCorpID=\"{4}\" ActDate=\"{5}\">",
                               monModel.OutBillNo, monModel.Actor, monModel.ReturnType, monModel.ReturnCase, monModel.FromCorpID, monModel.ActDate));
                        }
                        else if (CodeType.Equals("202"))
                        {
                            sw.Write(string.Format("InCorpOrderID=\"{0}\" ReturnType=\"{1}\" ReturnCase=\"{2}\" ToCorpID=\"{3}\" Actor=\"{4}\" ActDate=\"{5}\">",
                          monModel.InCorpOrderID, monModel.ReturnType, monModel.ReturnCase, monModel.ToCorpID, monModel.Actor, monModel.ActDate));
                        }
                        else if (CodeType.Equals("205"))
                        {
                            // DestoryCase takes its value from ReturnCase.
                            sw.Write(string.Format("DestoryType=\"{0}\" DestoryCase=\"{1}\" DestructionExecutor=\"{2}\" DestrExecutorCID=\"{3}\" DestructionSupervisor=\"{4}\" DestrSupervisorCID=\"{5}\"  Actor=\"{6}\"  ActDate=\"{7}\">",
                                monModel.DestoryType, monModel.ReturnCase, monModel.DestructionExecutor, monModel.DestrExecutorCID, monModel.DestructionSupervisor, monModel.DestrSupervisorCID, monModel.Actor, monModel.ActDate));
                        }
                        else if (CodeType.Equals("206"))
                        {
                            sw.Write(string.Format("Actor=\"{0}\" ActDate=\"{1}\" >", monModel.Actor, monModel.ActDate));
                        }
                        else if (CodeType.Equals("321"))
                        {
                            sw.Write(string.Format("Actor=\"{0}\" ActDate=\"{1}\">",
                          monModel.Actor, monModel.ActDate));
                        }

                        // Each item in list becomes one Data element carrying its Code; Name
                        // decides which further attributes follow, and each branch closes the
                        // element with '/>'. An empty list yields an empty DataField.
                        sw.Write("\r\n\t\t\t<DataField>");
                        foreach (MonCodeInfo model in list)
                        {
                            sw.Write(string.Format("\r\n\t\t\t\t<Data Code=\"{0}\" ", model.Code));
                            if (CodeType.Equals("102"))
                            {
                                sw.Write(string.Format("UpperCorpOrderID=\"{0}\"/>", model.UpperCorpOrderID));
                            }
                            else if (CodeType.Equals("103"))
                            {
                                sw.Write(string.Format("UpperCorpOrderID=\"{0}\" CustomerID=\"{1}\" CustomerIDType=\"{2}\"/>",
                                   model.UpperCorpOrderID, model.CustomerID, model.CustomerIDType));
                            }
                            else if (CodeType.Equals("202"))
                            {
                                // Names 202, 205 and 206 carry only the code for each item.
                                sw.Write("/>");
                            }
                            else if (CodeType.Equals("205") || CodeType.Equals("206"))
                            {
                                sw.Write("/>");
                            }
                            else if (CodeType.Equals("321"))
                            {
                                sw.Write(string.Format("CustomerID=\"{0}\" CustomerIDType=\"{1}\"/>",
                                   model.CustomerID, model.CustomerIDType));
                            }

                        }
                        sw.Write("\r\n\t\t\t</DataField>");
                        sw.Write("\r\n\t\t</Bill>");
                        sw.Write("\r\n\t</Event>");
                        sw.Write("\r\n</Document>");
                        // These explicit Close calls are followed by Dispose when each using block
                        // ends; closing an already closed stream has no further effect.
                        sw.Close();
                        fs.Close();
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                // The exception is handed to ErrorHandler.LogError together with a module name and
                // the message for a failed report-file build.
                ErrorHandler.LogError("Evsatra.Frm.TradeManage", "生成监管码上报文件失败", ex, false);
                uploadFileName = "";
                FName = "";
                return false;
            }

        }

        /// <summary>
        /// 获取当前单据中以审核通过的药品列表
        /// </summary>
        /// <param name="query">查询条件</param>
        /// <param name="order">排序字段</param>
        /// <returns></returns>
        public List<JXC_Trd_BuyList> GetBuyList(string query, string order)
        {
            // Reads every column of the matching purchase lines with no paging, so an empty query
            // loads the whole table.
            StringBuilder sb = new StringBuilder();
            sb.Append("select *  ");
            sb.Append("  from JXC_Trd_BuyList ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sb.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                sb.Append(" order by " + order);
            }

            return DBHelper.ReaderToList<JXC_Trd_BuyList>(sb.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// 获取当前单据中以审核通过的药品列表(零售、建采)
        /// </summary>
        /// <param name="query">查询条件</param>
        /// <param name="order">排序字段</param>
        /// <returns></returns>
        public List<JXC_Trd_SaleList> GetSaleList(string query, string order)
        {
            // Same pattern for sale lines; the where text must use JXC_Trd_SaleList column names.
            StringBuilder sb = new StringBuilder();
            sb.Append("select *  ");
            sb.Append("  from JXC_Trd_SaleList ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sb.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                sb.Append(" order by " + order);
            }

            return DBHelper.ReaderToList<JXC_Trd_SaleList>(sb.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// 批量退货商品列表
        /// </summary>
        /// <param name="query">查询条件</param>
        /// <param name="order">排序字段</param>
        /// <returns></returns>
        public List<JXC_Trd_RtnInList> GetRtnInList(string query, string order)
        {
            // Same pattern for batch-return lines.
            StringBuilder sb = new StringBuilder();
            sb.Append("select *  ");
            sb.Append("  from JXC_Trd_RtnInList ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sb.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                sb.Append(" order by " + order);
            }

            return DBHelper.ReaderToList<JXC_Trd_RtnInList>(sb.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// 单笔退货商品列表 
        /// </summary>
        /// <param name="query">查询条件</param>
        /// <param name="order">排序字段</param>
        /// <returns></returns>
        public List<JXC_Trd_RtnOutList> GetRtnOutList(string query, string order)
        {
            // Same pattern for single-return lines.
            StringBuilder sb = new StringBuilder();
            sb.Append("select *  ");
            sb.Append("  from JXC_Trd_RtnOutList ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sb.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                sb.Append(" order by " + order);
            }

            return DBHelper.ReaderToList<JXC_Trd_RtnOutList>(sb.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// 拆零拼零商品列表 
        /// </summary>
        /// <param name="query">查询条件</param>
        /// <param name="order">排序字段</param>
        /// <returns></returns>
        public List<JXC_Trd_LOList> GetLOList(string query, string order)
        {
            // Same pattern for split/merge lines.
            StringBuilder sb = new StringBuilder();
            sb.Append("select *  ");
            sb.Append("  from JXC_Trd_LOList ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sb.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                sb.Append(" order by " + order);
            }

            return DBHelper.ReaderToList<JXC_Trd_LOList>(sb.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// 获取门店信息
        /// </summary>
        /// <returns></returns>
        public JXC_S_CorpInfo GetCorpInfo(string query, string order)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("select * from JXC_S_CorpInfo ");

            // Only null or empty is tested here, unlike the Trim checks in the other readers.
            if (!string.IsNullOrEmpty(query))
            {
                sb.Append(" where " + query);
            }
            if (!string.IsNullOrEmpty(order))
            {
                sb.Append(" order by  " + order);
            }
            List<JXC_S_CorpInfo> list = DBHelper.ReaderToList<JXC_S_CorpInfo>(sb.ToString(), CommandType.Text, null);
            // Only the first row is returned and any others are ignored; an empty result makes
            // list[0] throw ArgumentOutOfRangeException.
            return list[0];
        }
        /// <summary>
        /// 监管码文件处理状态 (JXC_Trs_uploadMonCode.TreamentStatus): 0 上传成功, 1 上传失败, 2 解析成功, 3 解析失败
        /// </summary>
        public enum UploadMonCodeStatus
        {
            /// <summary>
            /// Explicit numbers tie each member to its status code, so reordering the members does
            /// not change which number each one stands for.
            /// </summary>
            uploadSuccess = 0,
            UploadFail = 1,
            ParseSuccess = 2
        }

        /// <summary>
        /// 上报时需填退货情形的退货类型 (RtnInMain.ReturnType) 与销毁原因 (LOMain.DestroyReason)
        /// </summary>
        public enum ReturnType
        {
            /// <summary>
            /// The numbers 4 and 6 are fixed explicitly, so a member converted to int matches the
            /// return-type or destroy-reason value it describes.
            /// </summary>
            过期 = 4,
            质量问题退回销售 = 6
        }
    }
}
