/*
 * Loads single trade header records (sale, purchase-in, return-in, return-out, LO) and lists of LO
 * and supervision-code rows through DBHelper, and writes a supervision-code report XML file for
 * one bill. A caller typically reads a bill and its code rows, fills a MainMonCodeInfo and a
 * MonCodeInfo list, and passes them to BuildMonCodeFile, which chooses the attributes it writes
 * from the bill's Name code. GetMonCodeFalse lists the numbers of audited, code-tracked bills
 * whose IsBuildMCDFile flag is still false. The class keeps no state between calls; the output
 * folder and time-format setting come from the Global singleton.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Windows.Forms;
using Evsatra.Busi.Entity;
using Evsatra.Base;
using Evsatra.Base.Utility;
using Evsatra.Base.DBUtility;
using Evsatra.Common.SysCommon;

namespace Evsatra.Frm.AppForm.Portal
{
    public class SystemService
    {

        /// <summary>
        /// 得到SaleMainModel
        /// </summary>
        /// <param name="SaleNo"></param>
        /// <returns></returns>
        public JXC_Trd_SaleMain GetSaleMainModel(string SaleNo)
        {
            StringBuilder SQLString = new StringBuilder();
            // Only these columns are selected here, unlike the select * lookups further down.
            SQLString.Append("select SaleNo, PerPayAmt, MemberID, OperID, OperName, OperTime, RptStatus, RptFileName, RptBeforeStatus, Integral, RevAmt, DealType, IsBuildMCDFile, RxSaleName, IdentityCard, BusiNumber, State, SSNumber, IDType, ClientCard, TrdTime, RcpNo, DueAmt, FavorableAmt, Payment, PayType, SBPayAmt  ");
            SQLString.Append("  from jxc_trd_salemain ");
            SQLString.Append(" where SaleNo=?SaleNo  ");
            DbParameter[] parameters = {
                DBFactory.CreateParameter("?SaleNo", DbType.String, 19, SaleNo)};
            return DBHelper.ReaderToModel<JXC_Trd_SaleMain>(SQLString.ToString().Trim(), CommandType.Text, parameters);
        }

        /// <summary>
        /// 得到BuyMainModel
        /// </summary>
        /// <param name="InStkNo"></param>
        /// <returns></returns>
        public JXC_Trd_BuyMain GetBuyMainModel(string InStkNo)
        {
            StringBuilder SQLString = new StringBuilder();
            SQLString.Append("select WaitPayAmt, Payment, RePsnID, RePsnName, OperID, OperName, InspectorID, InspectorName, ChkState, Remark, InStkNo, BillType, MakerID, MakerName, MakeTime, AuditorID, AuditorName, FirstChkTime, AdjSubmitTime, GoodArrTime, OrdNo, InvoiceNo, BillFileNo, SupplierID, SupplierName, TotalAmt,RptStatus,RptFileName,RptBeforeStatus,IsBuildMCDFile,UpStreamNo   ");
            SQLString.Append("  from JXC_Trd_BuyMain ");
            SQLString.Append(" where InStkNo=?InStkNo  ");
            DbParameter[] parameters = {
                DBFactory.CreateParameter("?InStkNo", DbType.String, 50, InStkNo)};
            return DBHelper.ReaderToModel<JXC_Trd_BuyMain>(SQLString.ToString().Trim(), CommandType.Text, parameters);
        }

        /// <summary>
        /// 得到RtnInMainModel
        /// </summary>
        /// <param name="RtnNo"></param>
        /// <returns></returns>
        public JXC_Trd_RtnInMain GetRtnInMainModel(string RtnNo)
        {
            StringBuilder SQLString = new StringBuilder();
            // select * returns every column of the table for the model mapping.
            SQLString.Append("select * ");
            SQLString.Append("  from JXC_Trd_RtnInMain ");
            SQLString.Append(" where RtnNo=?RtnNo  ");
            DbParameter[] parameters = {
                DBFactory.CreateParameter("?RtnNo", DbType.String, 32, RtnNo)};
            return DBHelper.ReaderToModel<JXC_Trd_RtnInMain>(SQLString.ToString().Trim(), CommandType.Text, parameters);
        }

        /// <summary>
        /// 得到RtnOutMainModel
        /// </summary>
        /// <param name="RtnNo"></param>
        /// <returns></returns>
        public JXC_Trd_RtnOutMain GetRtnOutMainModel(string RtnNo)
        {
            StringBuilder SQLString = new StringBuilder();
            SQLString.Append("select * ");
            SQLString.Append("  from JXC_Trd_RtnOutMain ");
            SQLString.Append(" where RtnNo=?RtnNo  ");
            DbParameter[] parameters = {
                DBFactory.CreateParameter("?RtnNo", DbType.String, 32, RtnNo)};
            return DBHelper.ReaderToModel<JXC_Trd_RtnOutMain>(SQLString.ToString().Trim(), CommandType.Text, parameters);
        }

        /// <summary>
        /// 得到LOMainModel
        /// </summary>
        /// <param name="LoNo"></param>
        /// <returns></returns>
        public JXC_Trd_LOMain GetLOMainModel(string LoNo)
        {
            StringBuilder SQLString = new StringBuilder();
            SQLString.Append("select * ");
            SQLString.Append("  from JXC_Trd_LOMain ");
            SQLString.Append(" where LoNo=?LoNo  ");
            DbParameter[] parameters = {
                DBFactory.CreateParameter("?LoNo", DbType.String, 32, LoNo)};
            return DBHelper.ReaderToModel<JXC_Trd_LOMain>(SQLString.ToString().Trim(), CommandType.Text, parameters);
        }

        /// <summary>
        /// 得到LOList
        /// </summary>
        /// <param name="query">查询条件</param>
        /// <param name="order">排序条件</param>
        /// <returns></returns>
        public List<JXC_Trd_LOList> GetLOList(string query, string order)
        {
            StringBuilder SQLString = new StringBuilder();
            SQLString.Append("select *  ");
            SQLString.Append("  from JXC_Trd_LOList ");
            // query is appended verbatim after where, so it must be a complete SQL condition; a
            // null or whitespace-only query leaves the list unfiltered. Example: query "LoNo='A1'"
            // gives "... from JXC_Trd_LOList  where LoNo='A1'".
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                SQLString.Append(" where " + query);
            }
            // order is appended verbatim after order by; a null or blank value leaves row order to
            // the database.
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                SQLString.Append(" order by " + order);
            }
            // Trim drops the trailing spaces left by the appended fragments before the text is
            // executed.
            return DBHelper.ReaderToList<JXC_Trd_LOList>(SQLString.ToString().Trim());
        }

        /// <summary>
        /// 得到Corp基本信息对象
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public JXC_B_Seller GetCorpModel(string ID)
        {
            StringBuilder SQLString = new StringBuilder();
            SQLString.Append("select * ");
            SQLString.Append("  from JXC_B_Seller ");
            SQLString.Append(" where ID=?ID ");
            DbParameter[] parameters = { 
                DBFactory.CreateParameter("?ID", DbType.String, ID)};
            return DBHelper.ReaderToModel<JXC_B_Seller>(SQLString.ToString().Trim(), CommandType.Text, parameters);
        }
        
        /// <summary>
        /// 生成监管码上报XML文件
        /// </summary>
        /// <param name="monModel">母监管码对象</param>
        /// <param name="list">子监管码列表</param>
        /// <returns></returns>
        public bool BuildMonCodeFile(MainMonCodeInfo monModel,List<MonCodeInfo> list)
        {
            // Assigned on both the success and the failure path, so the method returns a result
            // instead of throwing.
            bool bSuccess;
            try
            {
                // The file name joins Name, CorpOrderID and BillID with underscores; for example
                // Name "102", CorpOrderID "C1" and BillID "B1" give 102_C1_B1.xml.
                string filename = monModel.Name + "_" + monModel.CorpOrderID + "_" + monModel.BillID;
                string path = Global.GetInstance().MCDBuildFilePath;
                // A null or empty configured path falls back to a MonCodeDir folder under the
                // application's startup directory.
                if (String.IsNullOrEmpty(path))
                {
                    path = System.Windows.Forms.Application.StartupPath + @"\MonCodeDir";
                }
                // Directory.CreateDirectory also creates any missing parent folders of the path.
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }

                // FileMode.Create overwrites an existing file of the same name, so rebuilding a
                // bill's file replaces the earlier one.
                using (FileStream fs = new FileStream(path + @"\" + filename + ".xml", FileMode.Create))
                {
                    // The writer's UTF-8 encoding matches the encoding declared in the first line
                    // written.
                    using (StreamWriter sw = new StreamWriter(fs, System.Text.Encoding.UTF8))
                    {
                        sw.Write("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
                        sw.Write("\r\n<Document xmlns:xsi=\"http://www1.drugadmin.com\" Version=\"3.0\" SN=\"computer\" License=\"license\">");
                        sw.Write("\r\n\t" + string.Format("<Event ID=\"{0}\">", monModel.EventID));
                        // The Bill start tag is left open here; the Name-specific branch that
                        // follows adds its own attributes and the closing '>'.
                        sw.Write("\r\n\t\t" + string.Format("<Bill Name=\"{0}\" BillID=\"{1}\" CorpOrderID=\"{2}\" ", monModel.Name, monModel.BillID, monModel.CorpOrderID));
                        // Each Name code (102, 103, 202, 205, 206, 321) selects a different
                        // attribute set for the Bill element.
                        if (monModel.Name.Equals("102"))
                        {
                            sw.Write(string.Format("Actor=\"{0}\" ActDate=\"{1}\" FromCorpID=\"{2}\">", monModel.Actor, monModel.ActDate, monModel.FromCorpID));
                        }
                        else if (monModel.Name.Equals("103"))
                        {
                            sw.Write(string.Format("OutBillNo=\"{0}\" Actor=\"{1}\" ReturnType=\"{2}\" ReturnCase=\"{3}\" FromCorpID=\"{4}\" ActDate=\"{5}\">",
                                monModel.OutBillNo, monModel.Actor, monModel.ReturnType, monModel.ReturnCase, monModel.FromCorpID, monModel.ActDate));
                        }
                        else if (monModel.Name.Equals("202"))
                        {
                            sw.Write(string.Format("InCorpOrderID=\"{0}\" ReturnType=\"{1}\" ReturnCase=\"{2}\" ToCorpID=\"{3}\" Actor=\"{4}\" ActDate=\"{5}\">",
                                monModel.InCorpOrderID, monModel.ReturnType, monModel.ReturnCase, monModel.ToCorpID, monModel.Actor, monModel.ActDate));
                        }
                        else if (monModel.Name.Equals("205"))
                        {
                            sw.Write(string.Format("DestoryType=\"{0}\" DestoryCase=\"{1}\" DestructionExecutor=\"{2}\" DestrExecutorCID=\"{3}\" DestructionSupervisor=\"{4}\" DestrSupervisorCID=\"{5}\"  Actor=\"{6}\"  ActDate=\"{7}\">",
                                monModel.DestoryType, monModel.ReturnCase, monModel.DestructionExecutor, monModel.DestrExecutorCID, monModel.DestructionSupervisor, monModel.DestrSupervisorCID,
                                monModel.Actor, monModel.ActDate));
                        }
                        else if (monModel.Name.Equals("206"))
                        {
                            sw.Write(string.Format("Actor=\"{0}\" ActDate=\"{1}\" >", monModel.Actor, monModel.ActDate));
                        }
                        else if (monModel.Name.Equals("321"))
                        {
                            sw.Write(string.Format("Actor=\"{0}\" ActDate=\"{1}\">", monModel.Actor, monModel.ActDate));
                        }
                        sw.Write("\r\n\t\t\t<DataField>");
                        // Each MonCodeInfo becomes one self-closing Data element whose extra
                        // attributes after Code follow the same Name branches as the Bill tag; an
                        // empty list produces an empty DataField element.
                        foreach (var model in list)
                        {
                            sw.Write("\r\n\t\t\t\t" + string.Format("<Data Code=\"{0}\" ", model.Code));
                            if (monModel.Name.Equals("102"))
                            {
                                sw.Write(string.Format("UpperCorpOrderID=\"{0}\"/>", model.UpperCorpOrderID));
                            }
                            else if (monModel.Name.Equals("103"))
                            {
                                sw.Write(string.Format("UpperCorpOrderID=\"{0}\" CustomerID=\"{1}\" CustomerIDType=\"{2}\"/>",
                                    model.UpperCorpOrderID, model.CustomerID, model.CustomerIDType));
                            }
                            else if (monModel.Name.Equals("202"))
                            {
                                // Name 202 writes Code only and closes the element.
                                sw.Write("/>");
                            }
                            else if (monModel.Name.Equals("205") || monModel.Name.Equals("206"))
                            {
                                // Names 205 and 206 likewise write Code only.
                                sw.Write("/>");
                            }
                            else if (monModel.Name.Equals("321"))
                            {
                                // Name 321 adds the customer ID and its type but no upstream order
                                // ID.
                                sw.Write(string.Format("CustomerID=\"{0}\" CustomerIDType=\"{1}\"/>", model.CustomerID, model.CustomerIDType));
                            }
                        }
                        // Closing tags are written in reverse order of the opened DataField, Bill,
                        // Event and Document elements.
                        sw.Write("\r\n\t\t\t</DataField>");
                        sw.Write("\r\n\t\t</Bill>");
                        sw.Write("\r\n\t</Event>");
                        sw.Write("\r\n</Document>");
                        // Close flushes the buffered text to the file; the enclosing using blocks
                        // dispose both objects again on exit.
                        sw.Close();
                        fs.Close();
                    }
                }
                // Reached only when every write completed without an exception.
                bSuccess = true;
            }
            catch(Exception err)
            {
                // Any exception, such as a folder or file error or a null Name, is logged and
                // turned into a false return, so callers only check the result.
                ErrorHandler.LogError("Evsatra.Frm.TradeManage", "生成监管码上报文件失败",err,false);
                bSuccess = false;
            }
            return bSuccess;
        }

        /// <summary>
        /// 得到监管码子表的列表
        /// </summary>
        /// <param name="query">查询条件</param>
        /// <param name="order">排序条件</param>
        /// <returns></returns>
        public List<JXC_Trd_MonCode> GetMonCodeList(string query, string order)
        {
            StringBuilder SQLString = new StringBuilder();
            SQLString.Append("select *  ");
            SQLString.Append("  from jxc_trd_moncode ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                SQLString.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                SQLString.Append(" order by " + order);
            }
            return DBHelper.ReaderToList<JXC_Trd_MonCode>(SQLString.ToString().Trim());
        }

        /// <summary>
        /// Returns a data set with one TrdNo column holding the numbers of code-tracked bills from
        /// five trade tables whose IsBuildMCDFile is false and whose time column lies before a
        /// cutoff; all tables except the sale table also require ChkState to be true.
        /// </summary>
        public DataSet GetMonCodeFalse(DateTime time)
        {
            StringBuilder SQLString = new StringBuilder();
            string nowText;
            // The IsReportedData setting only changes how the current time is turned into the
            // ?NowText value, either the full DateTime.ToString() text or the date string from
            // DataTypeConvert; the SQL text is identical in both branches.
            if (Global.GetInstance().IsReportedData)
            {
                nowText = DateTime.Now.ToString();
                // Purchase rows compare GoodArrTime with ?NowText (the current time); return-in
                // rows also use ?NowText, while sale, return-out and LO rows use ?TimeText from
                // the time argument.
                SQLString.Append("SELECT InStkNo as TrdNo FROM jxc_trd_buymain WHERE ChkState = TRUE And IsMonCode = TRUE And IsBuildMCDFile = FALSE AND GoodArrTime <  ?NowText ");
                // UNION removes duplicate numbers, so a number present in two tables appears only
                // once in the result.
                SQLString.Append("UNION (SELECT SaleNo as TrdNo FROM jxc_trd_salemain WHERE IsMonCode = TRUE And IsBuildMCDFile = FALSE AND TrdTime < ?TimeText) ");
                SQLString.Append("UNION (SELECT RtnNo as TrdNo from jxc_trd_rtninmain WHERE ChkState = TRUE And IsMonCode = TRUE And IsBuildMCDFile = FALSE AND RtnTime < ?NowText) ");
                SQLString.Append("UNION (SELECT RtnNo as TrdNo FROM jxc_trd_rtnoutmain WHERE ChkState = TRUE And IsMonCode = TRUE And IsBuildMCDFile = FALSE AND RtnTime < ?TimeText) ");
                // Only LO bills whose number starts with XH or CJ are included.
                SQLString.Append("UNION (SELECT LoNo as TrdNo FROM jxc_trd_lomain WHERE ChkState = TRUE And (LoNo like 'XH%' or  LoNo like 'CJ%')  And IsMonCode = TRUE And IsBuildMCDFile = FALSE AND EnterTime < ?TimeText) ");
            }
            else
            {
                nowText = DataTypeConvert.datetime_to_datestring(DateTime.Now);
                SQLString.Append("SELECT InStkNo as TrdNo FROM jxc_trd_buymain WHERE ChkState = TRUE And IsMonCode = TRUE And IsBuildMCDFile = FALSE AND GoodArrTime <  ?NowText ");
                SQLString.Append("UNION (SELECT SaleNo as TrdNo FROM jxc_trd_salemain WHERE IsMonCode = TRUE And IsBuildMCDFile = FALSE AND TrdTime < ?TimeText) ");
                SQLString.Append("UNION (SELECT RtnNo as TrdNo from jxc_trd_rtninmain WHERE ChkState = TRUE And IsMonCode = TRUE And IsBuildMCDFile = FALSE AND RtnTime < ?NowText) ");
                SQLString.Append("UNION (SELECT RtnNo as TrdNo FROM jxc_trd_rtnoutmain WHERE ChkState = TRUE And IsMonCode = TRUE And IsBuildMCDFile = FALSE AND RtnTime < ?TimeText) ");
                SQLString.Append("UNION (SELECT LoNo as TrdNo FROM jxc_trd_lomain WHERE ChkState = TRUE And (LoNo like 'XH%' or  LoNo like 'CJ%')  And IsMonCode = TRUE And IsBuildMCDFile = FALSE AND EnterTime < ?TimeText) ");
            }
            // Both cutoffs are bound as strings; time.ToString() and DateTime.Now.ToString()
            // follow the current culture's format, so the comparison relies on the database
            // reading that text as a date.
            DbParameter[] parameters = {
                DBFactory.CreateParameter("?NowText", DbType.String, nowText),
                DBFactory.CreateParameter("?TimeText", DbType.String, time.ToString())};
            return DBHelper.GetDataSet(SQLString.ToString().Trim(), CommandType.Text, parameters);
        }
    } 
}
