/*
 * Checks and books a retail checkout, and writes drug monitoring-code report files for finished
 * trades. PostBill is the main path. It merges the sale lines and checks stock unless negative
 * stock is allowed. It then collects every insert and update (sale header and lines, payments,
 * member balance and points, monitoring codes, batch and good stock, return-history links) into
 * one list that DBHelper.ExecuteNonQueryTran runs at the end. The stock helpers take batches by
 * earliest UsefulDate first with undated batches last, and convert between whole packs and loose
 * units through the good's RetailRate. BuildMonCodeFile(TrdNo) reads a saved trade back through
 * ConvertToMainMonModel and ConvToMonCodeInfo and passes the result to the XML writer, while the
 * remaining methods are small queries over the same tables.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.Common;
using System.Data;
using System.Windows.Forms;
using System.Reflection;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;

namespace Evsatra.Frm.AppSale.CheckOut
{
    /// <summary>
    /// 结算管理
    /// </summary>
    public class CheckOutService
    {
        /// <summary>
        /// Shared instance used by the monitoring-code methods for GetNow and UpdateFieldValue; the
        /// query methods instead create their own CommonService or call
        /// CommonService.GetInstance().
        /// </summary>
        private CommonService commonService = new CommonService();

        /// <summary>
        /// 获取基本信息
        /// </summary>
        /// <param name="GoodCode"></param>
        /// <returns></returns>
        public JXC_Good_BaseInfo GetModelGood(string GoodCode)
        {
            // Reads one good by its code, bound as a parameter; rows with State -1 are excluded.
            // getSaleListSql treats a null result as "skip this line", while the stock checks in
            // PostBill and the batch helpers read fields from the result directly.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append("  from JXC_Good_BaseInfo ");
            strSql.Append(" where GoodCode=?GoodCode and State!=-1 ");
            DbParameter[] parameters = new DbParameter[] {
                    DBFactory.CreateParameter("?GoodCode", DbType.String,GoodCode)};
            return DBHelper.ReaderToModel<JXC_Good_BaseInfo>(strSql.ToString().Trim(), CommandType.Text, parameters);
        }

        /// <summary>
        /// Returns one batch matching a raw WHERE fragment such as "GoodCode = 'A' and BatchNo =
        /// 'B'"; the fragment is appended as text, so callers quote the values themselves. A null
        /// or blank query adds no WHERE clause at all.
        /// </summary>
        public JXC_Good_Batch GetModelBatch(string query)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append("  from JXC_Good_Batch ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            return DBHelper.ReaderToModel<JXC_Good_Batch>(strSql.ToString().Trim(), CommandType.Text);
        }

        /// <summary>
        /// Lists batches with an optional raw WHERE fragment and an optional ORDER BY fragment,
        /// each dropped when null or blank; OutOfDateQuantity passes a single space as the order,
        /// which counts as blank.
        /// </summary>
        public List<JXC_Good_Batch> GetListBatch(string query, string order)
        {
            StringBuilder strSql = new StringBuilder();
            // Only these columns are loaded, so any JXC_Good_Batch property not named here keeps
            // its default in the returned objects; the stock, cost and date fields used by the
            // checkout helpers are all included.
            strSql.Append("select ID, NewRetailsPurcPrice, FirstCreateTime, LastMdfTime, Status, CommonMTDate, MajorMTDate, UsefulMTDate, GoodCode, GoodStdCode, BatchNo, MftDate, UsefulDate,MftDateEx, UsefulDateEx,  StkQty, RetailsStkQty, NewPurcPrice,MftDateAccuracy,ValidPeriodAccuracy,Cost,RetailCost  ");
            strSql.Append("  from JXC_Good_Batch ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.ReaderToList<JXC_Good_Batch>(strSql.ToString().Trim(), CommandType.Text);
        }

        /// <summary>
        /// Totals today's quantity per good for one client card, counting only headers with IDType
        /// 1 and lines whose IsRetail equals isRetail, for example 0 or 1. The day window runs from
        /// 00:00:00 to 23:59:59 of the date from CommonService.GetNow. The b.* conditions in WHERE
        /// mean only lines with a matching header are counted despite the left join.
        /// </summary>
        public List<JXC_Trd_SaleList> GetTodaySale(string idNo, int isRetail)
        {
            CommonService common = new CommonService();
            DateTime dt = common.GetNow();
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select goodcode,sum(Quantity) as Quantity");
            strSql.Append(" from jxc_trd_salelist as a left JOIN jxc_trd_salemain as b on a.SaleNo=b.SaleNo");
            strSql.Append(" where b.IDType=1 and b.ClientCard=?ClientCard and " +
                string.Format("(b.TrdTime between '{0}' and '{1}') and a.IsRetail={2}",
                                dt.ToString("yyyy-MM-dd 00:00:00"), dt.ToString("yyyy-MM-dd 23:59:59"),
                                isRetail));
            strSql.Append(" group by GoodCode");
            DbParameter[] parameters = new DbParameter[] {
                    DBFactory.CreateParameter("?ClientCard", DbType.String, idNo)};
            return DBHelper.ReaderToList<JXC_Trd_SaleList>(strSql.ToString(), CommandType.Text, parameters);
        }

        /// <summary>
        /// Lists the return headers for one ID number whose RtnTime falls between 00:00:00 and
        /// 23:59:59 of the date from CommonService.GetNow.
        /// </summary>
        public List<JXC_Trd_RtnInMain> GetTodayRtnInMain(string IDNum)
        {
            CommonService common = new CommonService();
            DateTime dt = common.GetNow();
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from JXC_Trd_RtnInMain");
            strSql.Append(string.Format(" where IDNum=?IDNum and (RtnTime between '{0}' and '{1}')",
                                dt.ToString("yyyy-MM-dd 00:00:00"), dt.ToString("yyyy-MM-dd 23:59:59")));
            DbParameter[] parameters = new DbParameter[] {
                    DBFactory.CreateParameter("?IDNum", DbType.String, IDNum)};
            return DBHelper.ReaderToList<JXC_Trd_RtnInMain>(strSql.ToString(), CommandType.Text, parameters);
        }

        /// <summary>
        /// Lists the lines of one return whose IsRetailUnit equals isRetail. No date is part of the
        /// filter, so any day limit comes from the RtnNo the caller passes, such as one taken from
        /// GetTodayRtnInMain.
        /// </summary>
        public List<JXC_Trd_RtnInList> GetTodayRtnInList(string RtnNo, int isRetail)
        {
            CommonService common = new CommonService();
            DateTime dt = common.GetNow();
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from JXC_Trd_RtnInList");
            strSql.Append(string.Format(" where RtnNo=?RtnNo and IsRetailUnit={0}",
                                isRetail));
            DbParameter[] parameters = new DbParameter[] {
                    DBFactory.CreateParameter("?RtnNo", DbType.String, RtnNo)};
            return DBHelper.ReaderToList<JXC_Trd_RtnInList>(strSql.ToString(), CommandType.Text, parameters);
        }

        /// <summary>
        /// 处方药
        /// </summary>
        /// <param name="idNo"></param>
        /// <param name="isRetail"></param>
        /// <returns></returns>
        public List<JXC_Trd_SaleList> GetTodaySaleBySpecialDrug(string idNo, int isRetail)
        {
            CommonService common = new CommonService();
            DateTime dt = common.GetNow();
            StringBuilder strSql = new StringBuilder();
            // Gives the same daily per-client totals as GetTodaySale, but joined to
            // jxc_good_baseinfo so each row also carries SpecialDrgType. Grouping is by the
            // base-info good code, so lines whose good has no base-info row fall into one group
            // with a null code.
            strSql.Append("select g.goodcode,sum(Quantity) as Quantity,g.SpecialDrgType");
            strSql.Append(" from jxc_trd_salelist as a left JOIN jxc_trd_salemain as b on a.SaleNo=b.SaleNo left join jxc_good_baseinfo g on a.goodcode=g.goodcode");
            strSql.Append(" where b.IDType=1 and b.ClientCard=?ClientCard and " +
                string.Format("(b.TrdTime between '{0}' and '{1}') and a.IsRetail={2}",
                                dt.ToString("yyyy-MM-dd 00:00:00"), dt.ToString("yyyy-MM-dd 23:59:59"),
                                isRetail));
            strSql.Append(" group by g.GoodCode");
            DbParameter[] parameters = new DbParameter[] {
                    DBFactory.CreateParameter("?ClientCard", DbType.String, idNo)};
            return DBHelper.ReaderToList<JXC_Trd_SaleList>(strSql.ToString(), CommandType.Text, parameters);
        }

        /// <summary>
        /// Returns exactly what GetTodayRtnInMain returns for the same ID number and the same day
        /// window.
        /// </summary>
        public List<JXC_Trd_RtnInMain> GetTodayRtnInMainBySpecialDrug(string IDNum)
        {
            CommonService common = new CommonService();
            DateTime dt = common.GetNow();
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from JXC_Trd_RtnInMain");
            strSql.Append(string.Format(" where IDNum=?IDNum and (RtnTime between '{0}' and '{1}')",
                                dt.ToString("yyyy-MM-dd 00:00:00"), dt.ToString("yyyy-MM-dd 23:59:59")));
            DbParameter[] parameters = new DbParameter[] {
                    DBFactory.CreateParameter("?IDNum", DbType.String, IDNum)};
            return DBHelper.ReaderToList<JXC_Trd_RtnInMain>(strSql.ToString(), CommandType.Text, parameters);
        }

        /// <summary>
        /// Lists the lines of one return with only the good code, Quantity and the good's
        /// SpecialDrgType filled in; all other JXC_Trd_RtnInList fields stay at their defaults. As
        /// in GetTodayRtnInList, no date filter is applied.
        /// </summary>
        public List<JXC_Trd_RtnInList> GetTodayRtnInListBySpecialDrug(string RtnNo, int isRetail)
        {
            CommonService common = new CommonService();
            DateTime dt = common.GetNow();
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  a.goodcode,Quantity,g.SpecialDrgType from JXC_Trd_RtnInList a  left join jxc_good_baseinfo g on a.goodcode=g.goodcode ");
            strSql.Append(string.Format(" where RtnNo=?RtnNo and IsRetailUnit={0}",
                                isRetail));
            DbParameter[] parameters = new DbParameter[] {
                    DBFactory.CreateParameter("?RtnNo", DbType.String, RtnNo)};
            return DBHelper.ReaderToList<JXC_Trd_RtnInList>(strSql.ToString(), CommandType.Text, parameters);
        }

        /// <summary>
        /// 生成监管文件
        /// </summary>
        /// <param name="TrdNo"></param>
        public void BuildMonCodeFile(string TrdNo)
        {
            // Runs only when Global.IsUseMonCode is on. The header and the code lines are rebuilt
            // from the database for the trade number, and a file is written only when there is at
            // least one code line. Any exception is logged with the last flag true and not
            // rethrown, so a caller learns of a failed write only through
            // CommonUtil.ShowInformation.
            try
            {
                if (Global.GetInstance().IsUseMonCode)
                {
                    MainMonCodeInfo mainModel = new MainMonCodeInfo();
                    List<MonCodeInfo> list = new List<MonCodeInfo>();
                    if (TrdNo.Substring(0, 2).Equals("XS"))
                    {
                        //销售数据
                        JXC_Trd_SaleMain sale = new JXC_Trd_SaleMain();
                        sale = GetSaleMainModel(TrdNo);
                    }
                    // ConvertToMainMonModel always returns an object. ConvToMonCodeInfo returns
                    // null for numbers starting with "XH" and for trades without stored codes, and
                    // that null is what stops the write.
                    mainModel = ConvertToMainMonModel(TrdNo);
                    list = ConvToMonCodeInfo(TrdNo);

                    if (list != null && list.Count > 0)
                    {
                        if (mainModel != null)
                        {
                            if (!BuildMonCodeFile(mainModel, list))
                            {
                                CommonUtil.ShowInformation("监管码上报文件生成失败！");
                            }
                            else
                            {
                                // Only numbers starting with "XS" get IsBuildMCDFile set to true
                                // on their JXC_Trd_SaleMain row after a successful write; for "TR"
                                // numbers the file is written but no flag is stored.
                                if (TrdNo.Substring(0, 2).Equals("XS"))
                                {
                                    commonService.UpdateFieldValue("JXC_Trd_SaleMain", "IsBuildMCDFile", "true",
                                        string.Format("SaleNo='{0}'", TrdNo));
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception er)
            {
                ErrorHandler.LogError("Evsatra.Frm.TradeManage", "监管码上报文件生成失败！", er, true);
            }
        }

        /// <summary>
        /// Builds the report header for a trade, choosing the layout by the first two characters of
        /// TrdNo. "XS" loads the sale header and sets EventID "StockOut" with Name "321"; "TR"
        /// loads the return header and sets "StockIn" with Name "103". Any other prefix returns a
        /// fresh model with every field at its default. TrdNo needs at least two characters or
        /// Substring throws. CorpOrderID comes from the trade's time through
        /// DataTypeConvert.datetime_to_timestring and later forms part of the file name.
        /// </summary>
        public MainMonCodeInfo ConvertToMainMonModel(string TrdNo)
        {
            MainMonCodeInfo mainModel = new MainMonCodeInfo();
            if (TrdNo.Substring(0, 2).Equals("XS"))
            {
                JXC_Trd_SaleMain sale = new JXC_Trd_SaleMain();
                sale = GetSaleMainModel(TrdNo);
                mainModel.EventID = "StockOut";
                mainModel.Name = "321";
                mainModel.CorpOrderID = DataTypeConvert.datetime_to_timestring(sale.OperTime);
                // The Actor configured in Global takes priority; only when it is empty does the
                // operator name stored on the sale become the actor.
                if (!string.IsNullOrEmpty(Global.GetInstance().Actor))
                {
                    mainModel.Actor = Evsatra.Common.SysCommon.Global.GetInstance().Actor;
                }
                else
                {
                    mainModel.Actor = sale.OperName;
                }
                // ActDate is the moment the report is built, taken from CommonService.GetNow, not
                // the time of the trade.
                mainModel.ActDate = DataTypeConvert.datetime_to_string(commonService.GetNow());
            }
            else if (TrdNo.Substring(0, 2).Equals("TR"))
            {
                JXC_Trd_RtnInMain rtn = new JXC_Trd_RtnInMain();
                rtn = GetRtnInMainModel(TrdNo);
                mainModel.EventID = "StockIn";
                mainModel.Name = "103";
                mainModel.OutBillNo = "";
                // ReturnType is copied as text. ReturnCase is "1" only when ReturnType is 6 and
                // empty otherwise, which is the value the "103" branch of the XML writer puts into
                // the ReturnCase attribute.
                mainModel.ReturnType = rtn.ReturnType.ToString();
                if (rtn.ReturnType == 6)
                {
                    mainModel.ReturnCase = "1";
                }
                else
                {
                    mainModel.ReturnCase = "";
                }
                mainModel.CorpOrderID = DataTypeConvert.datetime_to_timestring(rtn.RtnTime);
                if (!string.IsNullOrEmpty(Global.GetInstance().Actor))
                {
                    mainModel.Actor = Global.GetInstance().Actor;
                }
                else
                {
                    mainModel.Actor = rtn.MakerName;
                }
                mainModel.ActDate = DataTypeConvert.datetime_to_string(commonService.GetNow());
                mainModel.FromCorpID = "";
            }

            return mainModel;
        }

        /// <summary>
        /// Converts the stored monitoring codes of a trade into report lines. Rows come from
        /// jxc_trd_moncode where TrdNo matches, and rows with an empty MonCode are skipped. The
        /// customer ID and type come from the sale header for "XS" or the return header for "TR";
        /// for any other prefix apart from "XH" a line with only default fields is added. The
        /// result is null when there are no rows, and an empty list when every row has an empty
        /// code.
        /// </summary>
        public List<MonCodeInfo> ConvToMonCodeInfo(string TrdNo)
        {
            List<MonCodeInfo> list = new List<MonCodeInfo>();
            if (TrdNo.Substring(0, 2).Equals("XH"))
            {
                return null;
            }
            else
            {
                string query = string.Format(" {0}='{1}' ", "TrdNo", TrdNo);
                List<JXC_Trd_MonCode> monList = GetMonCodeList(query, "");
                if (monList != null && monList.Count > 0)
                {
                    foreach (JXC_Trd_MonCode mon in monList)
                    {
                        if (!string.IsNullOrEmpty(mon.MonCode))
                        {
                            MonCodeInfo model = new MonCodeInfo();
                            if (TrdNo.Substring(0, 2).Equals("XS"))
                            {
                                JXC_Trd_SaleMain sale = new JXC_Trd_SaleMain();
                                // The header is read again for every code row, so a trade with 20
                                // codes issues 20 identical header queries.
                                sale = GetSaleMainModel(TrdNo);
                                model.Code = mon.MonCode;
                                model.CustomerID = sale.ClientCard;
                                model.CustomerIDType = sale.IDType.ToString();
                            }
                            else if (TrdNo.Substring(0, 2).Equals("TR"))
                            {
                                JXC_Trd_RtnInMain Rtn = new JXC_Trd_RtnInMain();
                                Rtn = GetRtnInMainModel(TrdNo);
                                model.Code = mon.MonCode;
                                model.UpperCorpOrderID = "";
                                model.CustomerID = Rtn.IDNum;
                                model.CustomerIDType = Rtn.IDType.ToString();
                            }
                            list.Add(model);
                        }
                    }
                    return list;
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// 生成监管码上报文件
        /// </summary>
        /// <param name="monModel"></param>
        /// <param name="list"></param>
        public bool BuildMonCodeFile(MainMonCodeInfo monModel, List<MonCodeInfo> list)
        {
            try
            {
                // The file name joins Name, CorpOrderID and BillID with underscores and adds
                // ".xml", for example "321_<time text>_<bill id>.xml". The file goes in a MonCode
                // folder under Application.StartupPath, and the folder is created when absent.
                // FileMode.Create replaces an existing file of the same name, so writing the same
                // trade twice keeps only the latest content.
                string FileName = monModel.Name + "_" + monModel.CorpOrderID + "_" + monModel.BillID;
                string dirpath = Application.StartupPath + "\\MonCode";
                if (string.IsNullOrEmpty(dirpath))
                {
                    dirpath = Application.StartupPath + "\\MonCodeDir";
                }
                if (!System.IO.Directory.Exists(dirpath))
                {
                    System.IO.Directory.CreateDirectory(dirpath);
                }
                // The document is written as literal text, line breaks and tabs included, and the
                // StreamWriter uses UTF-8 to match the declaration written first.
                using (System.IO.FileStream wstream = new System.IO.FileStream(dirpath + "\\" + FileName + ".xml", System.IO.FileMode.Create))
                {
                    using (System.IO.StreamWriter writer = new System.IO.StreamWriter(wstream, Encoding.UTF8))
                    {
                        writer.Write("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
                        writer.Write("\r\n<Document xmlns:xsi=\"http://www1.drugadmin.com\" Version=\"3.0\" SN=\"computer\" License=\"license\">");
                        writer.Write(string.Format("\r\n\t<Event ID=\"{0}\">", monModel.EventID));
                        writer.Write(string.Format("\r\n\t\t<Bill Name=\"{0}\" BillID=\"{1}\" CorpOrderID=\"{2}\" ", monModel.Name, monModel.BillID, monModel.CorpOrderID));
                        // The Bill element's remaining attributes and its closing ">" depend on
                        // Name, and each of "102", "103", "202" and "321" writes its own attribute
                        // set. ConvertToMainMonModel only ever produces "103" and "321".
                        if (monModel.Name.Equals("102"))
                        {
                            writer.Write(string.Format("Actor=\"{0}\" ActDate=\"{1}\" FromCorpID=\"{2}\">", monModel.Actor, monModel.ActDate, monModel.FromCorpID));
                        }
                        else if (monModel.Name.Equals("103"))
                        {
                            writer.Write(string.Format("OutBillNo=\"{0}\" Actor=\"{1}\" ReturnType=\"{2}\" ReturnCase=\"{3}\" FromCorpID=\"{4}\" ActDate=\"{5}\">", monModel.OutBillNo, monModel.Actor, monModel.ReturnType, monModel.ReturnCase, monModel.FromCorpID, monModel.ActDate));
                        }
                        //供应企业采购退货  
                        else if (monModel.Name.Equals("202"))
                        {
                            writer.Write(string.Format("InCorpOrderID=\"{0}\" ReturnType=\"{1}\" ReturnCase=\"{2}\" ToCorpID=\"{3}\" Actor=\"{4}\" ActDate=\"{5}\">", monModel.InCorpOrderID, monModel.ReturnType, monModel.ReturnCase, monModel.ToCorpID, monModel.Actor, monModel.ActDate));
                        }
                        //零售企业终端销售        
                        else if (monModel.Name.Equals("321"))
                        {
                            writer.Write(string.Format("Actor=\"{0}\" ActDate=\"{1}\">", monModel.Actor, monModel.ActDate));
                        }
                        //数据类容
                        writer.Write("\r\n\t\t\t<DataField>");
                        // Each code becomes one self-closing Data element, and its extra
                        // attributes follow the same Name choice as the Bill header. "321" adds
                        // CustomerID and CustomerIDType, and "103" also adds UpperCorpOrderID,
                        // which ConvToMonCodeInfo sets to empty.
                        foreach (MonCodeInfo model in list)
                        {
                            writer.Write(string.Format("\r\n\t\t\t\t<Data Code=\"{0}\" ", model.Code));
                            if (monModel.Name.Equals("102"))
                            {
                                writer.Write(string.Format("UpperCorpOrderID=\"{0}\"/>", model.UpperCorpOrderID));
                            }
                            else if (monModel.Name.Equals("103"))
                            {
                                writer.Write(string.Format("UpperCorpOrderID=\"{0}\" CustomerID=\"{1}\" CustomerIDType=\"{2}\"/>", model.UpperCorpOrderID, model.CustomerID, model.CustomerIDType));
                            }
                            else if (monModel.Name.Equals("202"))
                            {
                                writer.Write(string.Format("/>"));
                            }
                            else if (monModel.Name.Equals("321"))
                            {
                                writer.Write(string.Format("CustomerID=\"{0}\" CustomerIDType=\"{1}\"/>", model.CustomerID, model.CustomerIDType));
                            }
                        }
                        writer.Write("\r\n\t\t\t</DataField>");
                        writer.Write("\r\n\t\t</Bill>");
                        writer.Write("\r\n\t</Event>");
                        writer.Write("\r\n</Document>");
                        writer.Close();
                        wstream.Close();
                    }
                }
                // true is returned only after the whole document has been written. Any I/O or
                // formatting exception is logged with the last flag false and reported as false,
                // which BuildMonCodeFile(TrdNo) turns into a message for the user.
                return true;
            }
            catch (Exception er)
            {
                ErrorHandler.LogError("Evsatra.Frm.TradeManage", "生成监管码上报文件失败", er, false);
                return false;
            }
        }

        /// <summary>
        /// 在查询语句后完善条件和排序
        /// </summary>
        /// <param name="query">条件</param> e.g. ID='1'
        /// <param name="order">排序</param> e.g. ID ASC, Name DESC
        /// <returns></returns>
        public List<JXC_Trd_MonCode> GetMonCodeList(string query, string order)
        {
            // Uses the same pattern as GetListBatch over jxc_trd_moncode: both fragments are raw
            // SQL, and each is dropped when null or blank. ConvToMonCodeInfo passes " TrdNo='...'
            // " and an empty order.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select *  ");
            strSql.Append("  from jxc_trd_moncode ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.ReaderToList<JXC_Trd_MonCode>(strSql.ToString().Trim(), CommandType.Text);
        }

        /// <summary>
        /// Reads one sale header with a fixed column list, binding SaleNo as a string parameter of
        /// size 19; columns not listed stay at their defaults in the returned model.
        /// </summary>
        public JXC_Trd_SaleMain GetSaleMainModel(string SaleNo)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select SaleNo, PerPayAmt, MemberID, OperID, OperName, OperTime, RptStatus, RptFileName, RptBeforeStatus, Integral, RevAmt, DealType, IsBuildMCDFile, RxSaleName, IdentityCard, BusiNumber, State, SSNumber, IDType, ClientCard, TrdTime, RcpNo, DueAmt, FavorableAmt, Payment, PayType, SBPayAmt  ");
            strSql.Append("  from jxc_trd_salemain ");
            strSql.Append(" where SaleNo=?SaleNo  ");
            DbParameter[] parameters = new DbParameter[] {
                    DBFactory.CreateParameter("?SaleNo", DbType.String, 19, SaleNo)};
            return DBHelper.ReaderToModel<JXC_Trd_SaleMain>(strSql.ToString().Trim(), CommandType.Text, parameters);
        }

        /// <summary>
        /// Reads one return header with all columns, binding RtnNo as a string parameter of size
        /// 32.
        /// </summary>
        public JXC_Trd_RtnInMain GetRtnInMainModel(string RtnNo)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append("  from JXC_Trd_RtnInMain ");
            strSql.Append(" where RtnNo=?RtnNo  ");
            DbParameter[] parameters = new DbParameter[] {
                    DBFactory.CreateParameter("?RtnNo", DbType.String, 32, RtnNo)};
            return DBHelper.ReaderToModel<JXC_Trd_RtnInMain>(strSql.ToString().Trim(), CommandType.Text, parameters);
        }

        /// <summary>
        /// 记录异常销售结果
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool AddYBOPLog(JXC_S_YBOpLog model)
        {
            StringBuilder strSql = new StringBuilder();
            // Inserts one jxc_s_yboplog row from the model, with every value bound as a typed
            // parameter rather than pasted into the text.
            strSql.Append("insert into jxc_s_yboplog(");
            strSql.Append("BusiNumber,SSNumber,OpTime,OpPerson,SaleNo,SaleAmt,YbAmt,State");
            strSql.Append(") values (");
            strSql.Append("?BusiNumber,?SSNumber,?OpTime,?OpPerson,?SaleNo,?SaleAmt,?YbAmt,?State");
            strSql.Append(") ");
            // When a row with the same key already exists, the insert becomes an update of OpTime
            // to the database's sysdate() and all other stored values stay. Repeating the call
            // therefore only refreshes the time. The method returns true when the statement
            // reports at least one affected row.
            strSql.Append(" ON DUPLICATE KEY UPDATE OpTime=sysdate() ");
            DbParameter[] parameters = new DbParameter[] {
                    DBFactory.CreateParameter("?BusiNumber", DbType.String, 64,model.BusiNumber),
                    DBFactory.CreateParameter("?SSNumber", DbType.String, 64,model.SsNumber),
                    DBFactory.CreateParameter("?OpTime", DbType.DateTime,model.OpTime),
                    DBFactory.CreateParameter("?OpPerson", DbType.String, 64,model.OpPerson),
                    DBFactory.CreateParameter("?SaleNo", DbType.String, 64,model.SaleNo),
                    DBFactory.CreateParameter("?SaleAmt", DbType.Decimal,model.SaleAmt),
                    DBFactory.CreateParameter("?YbAmt", DbType.Decimal,model.YbAmt),
                    DBFactory.CreateParameter("?State", DbType.Int32,model.State)};
            int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
            return rows > 0;
        }

        /// <summary>
        /// 修改记录的状态
        /// </summary>
        /// <param name="busiNumber"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        public bool UpdateOPLogState(string busiNumber, int state)
        {
            StringBuilder strSql = new StringBuilder();
            // Sets the state of every jxc_s_yboplog row with the given BusiNumber, and returns
            // true when the statement reports at least one affected row.
            strSql.Append("update jxc_s_yboplog set state=?state where BusiNumber=?BusiNumber");
            DbParameter[] parameters = new DbParameter[] {
                    DBFactory.CreateParameter("?BusiNumber", DbType.String, 64,busiNumber),
                    DBFactory.CreateParameter("?State", DbType.Int32,state)};
            int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
            return rows > 0;
        }

        /// <summary>
        /// Loads every return-history record with a positive Retailsum, for all goods. PostBill
        /// loads this list once per checkout and shares it across all sale lines.
        /// </summary>
        private List<JXC_Good_RetailHistory> GetRetailHistoryRetailSumAll()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" select * from JXC_Good_RetailHistory  where  Retailsum>0  ");
            return DBHelper.ReaderToList<JXC_Good_RetailHistory>(strSql.ToString().Trim(), CommandType.Text);
        }

        #region 出库单据

        /// <summary>
        /// Counts the stock of one good held in active batches (Status 1) with positive quantity
        /// whose UsefulDate is earlier than now. isRetail selects RetailsStkQty instead of StkQty.
        /// Batches without a UsefulDate fail the comparison and are never counted. For example, two
        /// expired batches with RetailsStkQty 4 and 6 give 10 when isRetail is true.
        /// </summary>
        public int OutOfDateQuantity(string strGoodCode, bool isRetail)
        {
            int returns = 0;
            string query = string.Empty;
            DateTime dt = CommonService.GetInstance().GetNow();
            if (!isRetail)
            {
                query = string.Format("GoodCode = '{0}' and StkQty > 0 and Status=1 and UsefulDate < '{1}'", strGoodCode, dt);
            }
            else
            {
                query = string.Format("GoodCode = '{0}' and RetailsStkQty > 0 and Status=1 and UsefulDate < '{1}'", strGoodCode, dt);
            }
            List<JXC_Good_Batch> list = GetListBatch(query, " ");
            if (list != null && list.Count > 0)
            {
                foreach (JXC_Good_Batch batch in list)
                {
                    if (isRetail)
                    {
                        returns = returns + batch.RetailsStkQty;
                    }
                    else
                    {
                        returns += batch.StkQty;
                    }
                }
            }
            return returns;
        }

        /// <summary>
        /// 结算
        /// </summary>
        /// <param name="salemain"></param>
        /// <param name="salelist"></param>
        /// <param name="salepay"></param>
        /// <returns></returns>
        public bool PostBill(JXC_Trd_SaleMain salemain, List<SaleInfo> saleList, List<JXC_Trd_SalePay> salepayList, List<JXC_Trd_MonCode> monList, bool CanNgtvStock, JXC_B_Member member, out string ErrorMsg, JXC_Trd_YBMonthBill ybzfModel, JXC_Trd_PrintYBSaleBill PrintModel, bool IsMonBalance = false)
        {
            try
            {
                // The merged lines (same good, batch and retail flag) drive the stock check and
                // the stock deduction. The unmerged saleList drives the sale-line inserts,
                // return-history use and upload records. No statement built here runs until the
                // final ExecuteNonQueryTran call, so every early return with an ErrorMsg leaves
                // the database tables unchanged. ErrorMsg is empty only on success.
                List<SaleInfo> saleLists = GetNewSaleList(saleList);
                foreach (SaleInfo sale in saleLists)
                {
                    // Stock is checked only when negative stock is not allowed. With CanNgtvStock
                    // true the check is skipped, and the deduction helpers may push the last
                    // candidate batch below zero.
                    if (!CanNgtvStock)
                    {
                        // Without a batch number, availability comes from the good's totals in
                        // JXC_Good_BaseInfo. When Global.IsSaleExpiredDrug is on, the expired
                        // quantities from OutOfDateQuantity are taken off those totals first.
                        if (string.IsNullOrEmpty(sale.BatchNo))
                        {
                            int outDateNum = 0;
                            int outDateRetailNum = 0;
                            JXC_Good_BaseInfo good = new JXC_Good_BaseInfo();
                            good = GetModelGood(sale.GoodCode);
                            if (Global.GetInstance().IsSaleExpiredDrug)
                            {
                                outDateNum = OutOfDateQuantity(sale.GoodCode, false);
                                outDateRetailNum = OutOfDateQuantity(sale.GoodCode, true);
                            }
                            if (sale.SaleRetail)
                            {
                                // A loose-unit sale draws on loose units first and then on whole
                                // packs opened at RetailRate units each. For example, RetailStkQty
                                // 3 with nothing expired and SaleNum 10 leaves a shortfall of 7.
                                // With StkQty 2 and RetailRate 5, (2 - 0) * 5 - 7 = 3, which is
                                // not negative, so the sale passes.
                                if (good.RetailStkQty - outDateRetailNum - sale.SaleNum < 0)
                                {
                                    int quantity = -(good.RetailStkQty - outDateRetailNum - sale.SaleNum);
                                    if (((good.StkQty - outDateNum) * good.RetailRate) - quantity < 0)
                                    {
                                        // The message mentions expired stock when either expired
                                        // count is positive, because both counts were subtracted
                                        // in this branch.
                                        if (outDateRetailNum > 0 || outDateNum > 0)
                                        {
                                            ErrorMsg = "商品 <" + sale.GoodName + "> 库存不足! 库存中存在过期药品!";
                                        }
                                        else
                                        {
                                            ErrorMsg = "商品 <" + sale.GoodName + "> 库存不足！";
                                        }
                                        return false;
                                    }
                                }
                            }
                            else
                            {
                                // A whole-pack sale compares packs only: StkQty minus expired
                                // packs must cover SaleNum, and loose units are not counted back
                                // into packs.
                                if (good.StkQty - outDateNum - sale.SaleNum < 0)
                                {
                                    if (outDateNum > 0)
                                    {
                                        ErrorMsg = "商品 <" + sale.GoodName + "> 库存不足! 库存中存在过期药品!";
                                    }
                                    else
                                    {
                                        ErrorMsg = "商品 <" + sale.GoodName + "> 库存不足！";
                                    }
                                    return false;
                                }
                            }
                        }
                        else
                        {
                            //单品批次销售
                            if (sale.SaleRetail)
                            {
                                // With a batch number, the check is per batch and ignores expiry.
                                // A loose-unit sale needs RetailsStkQty ≥ SaleNum in that batch,
                                // and a whole sale needs StkQty ≥ SaleNum; packs are not opened to
                                // cover loose units here.
                                JXC_Good_Batch Batch = new JXC_Good_Batch();
                                string query = " GoodCode = '" + sale.GoodCode + "' and BatchNo = '" + sale.BatchNo + "'";
                                Batch = GetModelBatch(query);
                                if (Batch.RetailsStkQty - sale.SaleNum < 0)
                                {
                                    ErrorMsg = sale.BatchNo + " 该批次商品 <" + sale.GoodName + "> 拆零库存不足！";
                                    return false;
                                }
                            }
                            else
                            {
                                JXC_Good_Batch Batch = new JXC_Good_Batch();
                                string query = " GoodCode = '" + sale.GoodCode + "' and BatchNo = '" + sale.BatchNo + "'";
                                Batch = GetModelBatch(query);
                                if (Batch.StkQty - sale.SaleNum < 0)
                                {
                                    ErrorMsg = sale.BatchNo + " 该批次商品 <" + sale.GoodName + "> 整库存不足！";
                                    return false;
                                }
                            }
                        }
                    }
                }
                #region 组装结算SQL

                // Statements are collected in a fixed order: sale header, then per-line sale rows
                // and return-history updates, then insurance month bill, insurance print data,
                // payments, member update, monitoring codes, stock deductions and batch sale-time
                // updates. Empty strings returned by the builders are skipped.
                List<string> sqlList = new List<string>();

                //主表结算
                string sql = getSaleMainSql(saleList, salemain);
                if (sql != "") sqlList.Add(sql);

                ////    退货记录
                List<JXC_Good_RetailHistory> GoodNetailHistoryall = GetRetailHistoryRetailSumAll();
                // Every loaded record is marked IsOperEnd so that GetRetailHistory will consider
                // it. Records that get used up are switched off again, so different lines of the
                // same checkout cannot consume the same record twice.
                if (GoodNetailHistoryall != null) GoodNetailHistoryall.ForEach(p => { p.IsOperEnd = true; });

                //销售明细
                foreach (SaleInfo md in saleList)
                {
                    decimal Cost = 0;
                    // The unit cost written into the sale line also comes back through Cost, which
                    // the upload record below stores as TotalAmt. When getSaleListSql returns ""
                    // because the good is missing, Cost stays 0.
                    sql = getSaleListSql(md, salemain, out Cost);
                    if (sql != "") sqlList.Add(sql);
                    // Only loose-unit lines consume return-history records. The shared list is
                    // changed in memory as lines are processed, so later lines see reduced
                    // RetailSum values and closed records.
                    if (md.SaleRetail && GoodNetailHistoryall != null)
                    {
                        //  退货记录
                        List<string> RetailsqlList;
                        List<JXC_Good_RetailHistory> RetailHistoryList = GetRetailHistory(md, GoodNetailHistoryall, out RetailsqlList);
                        List<string> GoodRetailHistorylist = RetailHistorySaleList(md, salemain, RetailHistoryList);

                        foreach (string item in RetailsqlList)
                        {
                            if (item != "")
                            {
                                sqlList.Add(item);
                            }
                        }

                        foreach (string item in GoodRetailHistorylist)
                        {
                            if (item != "")
                            {
                                sqlList.Add(item);
                            }
                        }
                    }
                    //添加 dataset 数据集 
                    try
                    {
                        // A copy of each line is handed to LoadDataSale and LoadDataSaleWCF before
                        // the database write. Any exception here is swallowed so the upload cannot
                        // stop the checkout, and nothing here is withdrawn if the final write
                        // fails.
                        Evsatra_UpLoad ul = new Evsatra_UpLoad();
                        ul.OperaType = 1;
                        ul.OperaTime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        ul.OrderNo = salemain.SaleNo;

                        try
                        {
                            // Formatting TrdTime is wrapped separately, so a failure leaves
                            // OrderTime empty instead of dropping the whole upload record.
                            ul.OrderTime = salemain.TrdTime.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                        catch
                        {
                            ul.OrderTime = "";
                        }

                        ul.GoodCode = md.GoodCode;
                        ul.GoodName = md.GoodName;
                        ul.Factory = md.Factory;
                        ul.BatchNo = md.BatchNo;
                        // The manufacture and expiry dates are always sent empty in the upload
                        // record, whatever batch the line has.
                        ul.MftDate = "";
                        ul.UsefulDate = "";
                        ul.Unit = md.Unit;
                        ul.Style = md.Style;
                        ul.ApvNo = md.ApvNo;
                        ul.ConvertRate = md.ConvertRate.ToString();
                        ul.Style = md.Style;
                        ul.Quantity = md.SaleNum;
                        ul.Price = md.SalePrice;
                        ul.TotalAmt = Cost;

                        LoadDataSale.SetStaticList(ul);
                        Evsatra.Common.WCF.LoadDataSaleWCF.Add(ul);
                    }
                    catch
                    { }

                }

                // The insurance month bill is added only when its model has a non-empty SaleNo;
                // the print record below likewise needs a non-empty ID.
                if (ybzfModel != null && ybzfModel.SaleNo != null && !string.IsNullOrEmpty(ybzfModel.SaleNo))
                {
                    string sql_ybzf = getYBMonthBillSql(ybzfModel); if (sql_ybzf != "") sqlList.Add(sql_ybzf);
                }

                #region 医保销售打印数据
                if (PrintModel != null && PrintModel.ID != null && !string.IsNullOrEmpty(PrintModel.ID))
                {
                    string sqlPring = getYBPrintSql(PrintModel); if (sqlPring != "") sqlList.Add(sqlPring);
                }
                #endregion

                //支付方式
                JXC_Trd_SalePay item_salepay = new JXC_Trd_SalePay();
                // Every payment row is inserted. A row with PayCode "HYK" is remembered for the
                // member step, and when several such rows exist the last one wins.
                foreach (JXC_Trd_SalePay md in salepayList)
                {
                    if (md.PayCode.Equals("HYK"))
                    {
                        item_salepay = md;
                    }

                    sql = getSalePaySql(md, salemain);
                    if (sql != "") sqlList.Add(sql);
                }

                // MemberID 0 means no member, and then no member update is added. With a
                // remembered HYK row that has a CardNo, the balance drops by that row's PayAmt and
                // a history row is added. Otherwise IsMonBalance decides whether the balance drops
                // by the whole Payment. In every member case both point columns rise by Integral
                // with two decimals, so for example 12.5 adds "12.50".
                if (salemain.MemberID != 0)//会员
                {
                    // item_salepay starts as an empty JXC_Trd_SalePay. When no HYK row exists, its
                    // empty CardNo is what sends the flow to the else branch.
                    if (item_salepay != null && !string.IsNullOrEmpty(item_salepay.CardNo))
                    {
                        //会员卡支付
                        sqlList.Add(GetMemMonHisAddSql(item_salepay, member));
                        sqlList.Add(string.Format("update JXC_B_Member set "
                                                    + "MonBalance = MonBalance-" + item_salepay.PayAmt + ", "
                                                    + "TotalIntegral=TotalIntegral+" + salemain.Integral.ToString("f2") + " , "
                                                    + "CurrIntegral=CurrIntegral+" + salemain.Integral.ToString("f2") + " ,"
                                                    + "EditTime=NOW() ,"
                                                    + "RecentBuyTime=NOW() , RecentMonOutTime = NOW() where ID='" + salemain.MemberID + "'"));
                    }
                    else
                    {
                        if (!IsMonBalance)
                        {
                            sqlList.Add(string.Format("update JXC_B_Member set "
                            + "TotalIntegral=TotalIntegral+" + salemain.Integral.ToString("f2") + " , "
                            + "CurrIntegral=CurrIntegral+" + salemain.Integral.ToString("f2") + " ,"
                            + "EditTime=NOW() ,"
                            + "RecentBuyTime=NOW() where ID='" + salemain.MemberID + "'"));
                        }
                        else
                        {
                            sqlList.Add(string.Format("update JXC_B_Member set "
                            + "TotalIntegral=TotalIntegral+" + salemain.Integral.ToString("f2") + " , "
                            + "CurrIntegral=CurrIntegral+" + salemain.Integral.ToString("f2") + " ,"
                            + "EditTime=NOW() ,"
                            + "RecentBuyTime=NOW(),"
                            + "MonBalance=MonBalance-" + salemain.Payment.ToString("f2")
                            + " where ID='" + salemain.MemberID + "'"));
                        }
                    }
                }
                //监管码
                foreach (JXC_Trd_MonCode md in monList)
                {
                    // Monitoring codes are inserted exactly as given. monList is iterated without
                    // a null check, so callers pass an empty list when there are no codes.
                    sql = getMonListSql(md);
                    if (sql != "") sqlList.Add(sql);
                }

                //单品扣库存
                foreach (SaleInfo sale in saleLists)
                {
                    // Deduction uses the merged lines, so each good, batch and mode is deducted
                    // once with the summed quantity. An empty statement list from a helper means
                    // no usable batch was found, and the checkout is refused with 无批次 before
                    // anything is written. The good-level total is updated after that line's batch
                    // statements.
                    List<string> list = new List<string>();
                    if (sale.SaleRetail)
                    {
                        list = getRetailBatchQtySql(sale, CanNgtvStock);
                        if (list.Count == 0)
                        {
                            ErrorMsg = " 商品 <" + sale.GoodName + "> 无批次！";
                            return false;
                        }
                        foreach (string batchSql in list)
                        {
                            if (batchSql != "") sqlList.Add(batchSql);
                        }
                        sqlList.Add(getRetailGoodQtySql(sale));
                    }
                    else
                    {
                        list = getBatchQtySql(sale, CanNgtvStock);
                        if (list.Count == 0)
                        {
                            ErrorMsg = " 商品 <" + sale.GoodName + "> 无批次！";
                            return false;
                        }
                        foreach (string batchSql in list)
                        {
                            if (batchSql != "") sqlList.Add(batchSql);
                        }
                        sqlList.Add(getGoodQtySql(sale));
                    }
                }
                //更新最近销售时间
                foreach (string editLastMdfTimeSql in UpdateBatchLastMdfTime(saleList))
                {
                    // Adds one LastMdfTime/LatelySaleTime update for each distinct batch-numbered
                    // line. Lines without a batch number already got sale-time updates from the
                    // batch helpers for each batch they drew on.
                    if (editLastMdfTimeSql != "")
                    {
                        sqlList.Add(editLastMdfTimeSql);
                    }
                }

                // All collected statements are passed together to ExecuteNonQueryTran. A false
                // result becomes 保存失败！, and any exception above is logged and reported with the
                // same message.
                if (!DBHelper.ExecuteNonQueryTran(sqlList))
                {
                    ErrorMsg = "保存失败！";
                    return false;
                }

                #endregion

                ErrorMsg = "";
                return true;
            }
            catch (Exception er)
            {
                ErrorMsg = "保存失败！";
                ErrorHandler.LogError("Evsatra.Frm.AppSale", "保存失败！", er, true);
                return false;
            }
        }

        /// <summary>
        /// Sums the Integral of the given lines and builds the same member points update as
        /// PostBill's non-card branch. For example, lines with 1.5 and 2 points add "3.50" to both
        /// point columns; the float sum is formatted with two decimals.
        /// </summary>
        private string getUpdateMemberSql(List<SaleInfo> saleList, int memberID)
        {
            float Integral = 0;
            foreach (SaleInfo sale in saleList)
            {
                Integral += sale.Integral;
            }
            return "update JXC_B_Member set "
                    + "TotalIntegral=TotalIntegral+" + Integral.ToString("f2") + " , "
                    + "CurrIntegral=CurrIntegral+" + Integral.ToString("f2") + " ,"
                    + "EditTime=NOW() ,"
                    + "RecentBuyTime=NOW() where ID='" + memberID + "'";
        }

        /// <summary>
        /// Builds one LastMdfTime/LatelySaleTime update for each distinct GoodCode and BatchNo pair
        /// among lines that carry a batch number, so two lines of the same good and batch give one
        /// statement. BatchNo must not be null, because Equals is called on it.
        /// </summary>
        private List<string> UpdateBatchLastMdfTime(List<SaleInfo> saleList)
        {
            List<SaleInfo> saleInfoList = new List<SaleInfo>();
            List<string> sqlList = new List<string>();

            foreach (SaleInfo sale in saleList)
            {
                bool isExist = false;
                foreach (SaleInfo info in saleInfoList)
                {
                    if (info.GoodCode.Equals(sale.GoodCode) && info.BatchNo.Equals(sale.BatchNo))
                    {
                        isExist = true;
                        break;
                    }
                }

                if (!isExist)
                {
                    saleInfoList.Add(sale);
                    if (!string.IsNullOrEmpty(sale.BatchNo))
                    {
                        string sqlLastMdfTime = string.Format("update JXC_Good_Batch set LastMdfTime = NOW(),LatelySaleTime= NOW() where GoodCode='{0}' and BatchNo='{1}'", sale.GoodCode, sale.BatchNo);
                        sqlList.Add(sqlLastMdfTime);
                    }
                }
            }
            saleInfoList.Sort(SaleInfoCompare);
            return sqlList;
        }

        /// <summary>
        /// Orders sale lines so that those with a batch number come before those without, and null
        /// entries sort first. Only whether BatchNo is empty matters; the batch numbers themselves
        /// are never compared.
        /// </summary>
        private static int SaleInfoCompare(SaleInfo obj1, SaleInfo obj2)
        {
            if ((obj1 == null) && (obj2 == null))
            {
                return 0;
            }
            if ((obj1 != null) && (obj2 == null))
            {
                return 1;
            }
            if ((obj1 == null) && (obj2 != null))
            {
                return -1;
            }

            if (string.IsNullOrEmpty(obj1.BatchNo) && string.IsNullOrEmpty(obj2.BatchNo))
            {
                return 0;
            }
            if (!string.IsNullOrEmpty(obj1.BatchNo) && string.IsNullOrEmpty(obj2.BatchNo))
            {
                return -1;
            }
            return 1;
        }
        /// <summary>
        /// 合并相同的药品数据
        /// </summary>
        /// <param name="saleList"></param>
        /// <returns></returns>
        private List<SaleInfo> GetNewSaleList(List<SaleInfo> saleList)
        {
            // Merges lines that share GoodCode, BatchNo and SaleRetail by adding up SaleNum. For
            // example, two unbatched whole-pack lines of one good with 2 and 3 give one line of 5.
            // Each new entry is a property-by-property copy made through reflection, so merging
            // never changes the caller's SaleInfo objects, and all other fields keep the first
            // line's values.
            List<SaleInfo> resultList = new List<SaleInfo>();

            foreach (SaleInfo sale in saleList)
            {
                bool isexist = false;
                foreach (SaleInfo info in resultList)
                {
                    if (info.GoodCode.Equals(sale.GoodCode) && info.BatchNo.Equals(sale.BatchNo) && info.SaleRetail.Equals(sale.SaleRetail))
                    {
                        info.SaleNum += sale.SaleNum;
                        isexist = true;
                        break;
                    }

                }
                if (!isexist)
                {
                    SaleInfo newModel = new SaleInfo();
                    PropertyInfo[] infos = typeof(SaleInfo).GetProperties();
                    for (int i = 0; i < infos.Length; i++)
                    {
                        PropertyInfo info = infos[i];
                        info.SetValue(newModel, info.GetValue(sale, null), null);
                    }
                    resultList.Add(newModel);
                }
            }
            // Sorting with SaleInfoCompare makes PostBill check and deduct batch-numbered lines
            // before unbatched ones.
            resultList.Sort(SaleInfoCompare);
            return resultList;
        }

        /// <summary>
        /// 批次药品扣库存
        /// </summary>
        /// <param name="sale"></param>
        /// <returns></returns>
        private List<string> getBatchQtySql(SaleInfo sale, bool CanNgtvStock)
        {
            string query = string.Empty;
            List<string> batchSql = new List<string>();

            // Picks the batches for a whole-pack sale. Without a batch number, the candidates are
            // the good's active batches. With Global.CanNgtvStk off they also need StkQty ≥ 0, and
            // with Global.IsSaleExpiredDrug on they must be unexpired or undated. The last-batch
            // overdraw rule below uses the CanNgtvStock argument, not the Global setting.
            if (sale.BatchNo == "")
            {
                DateTime dates = CommonService.GetInstance().GetNow();
                if (Global.GetInstance().CanNgtvStk)
                {
                    if (Global.GetInstance().IsSaleExpiredDrug)
                    {
                        query = string.Format(" GoodCode = '{0}' and Status=1 and (UsefulDate > '{1}' or UsefulDate is NULL) ", sale.GoodCode, dates);
                    }
                    else
                    {
                        query = string.Format(" GoodCode = '{0}' and Status=1 ", sale.GoodCode);
                    }
                }
                else
                {
                    if (Global.GetInstance().IsSaleExpiredDrug)
                    {
                        query = string.Format(" GoodCode = '{0}' and StkQty >=0 and Status=1 and (UsefulDate > '{1}' or UsefulDate is NULL) ", sale.GoodCode, dates);
                    }
                    else
                    {
                        query = string.Format(" GoodCode = '{0}' and StkQty >=0 and Status=1 ", sale.GoodCode);
                    }
                }

                // Candidates are sorted by UsefulDate ascending, and then every undated batch is
                // moved to the end.
                List<JXC_Good_Batch> batchList = GetListBatch(query, @"UsefulDate asc");

                List<JXC_Good_Batch> otherBatch = new List<JXC_Good_Batch>();
                // Scanning backwards keeps the indexes of unvisited items valid while items are
                // removed. Because of this, the undated batches are appended in the reverse of
                // their query order.
                for (int i = batchList.Count - 1; i > -1; --i)
                {
                    JXC_Good_Batch batch = batchList[i];
                    if (!batch.UsefulDate.HasValue)
                    {
                        otherBatch.Add(batch);
                        batchList.Remove(batch);
                    }
                }

                batchList.AddRange(otherBatch);

                // Consumes batches earliest expiry first. For example, with saleNum 10, batch A
                // with StkQty 4 and batch B with 20: A is emptied (StkQty-StkQty) and logged with
                // quantity 4, saleNum becomes 6, then B covers 6 and the loop stops. Each batch
                // used gets a stock update, a JXC_S_SaleBatch row linking it to sale.ID, and a
                // sale-time update.
                int saleNum = sale.SaleNum;
                foreach (JXC_Good_Batch batch in batchList)
                {
                    if (batch.StkQty >= saleNum)
                    {
                        batchSql.Add(string.Format("update JXC_Good_Batch set StkQty = StkQty -{0} where GoodCode='{1}' and BatchNo='{2}'", saleNum, batch.GoodCode, batch.BatchNo));
                        batchSql.Add(@"insert into JXC_S_SaleBatch(ListID,GoodCode,BatchNo,Quantity,IsRetail) value('" + sale.ID + @"','" + sale.GoodCode + @"','" + batch.BatchNo + @"','" + saleNum + @"'," + sale.IsCanRetail + ")");
                        batchSql.Add(string.Format("update JXC_Good_Batch set LastMdfTime = NOW(),LatelySaleTime= NOW() where GoodCode='{0}' and BatchNo='{1}'", batch.GoodCode, batch.BatchNo));
                        break;
                    }
                    else
                    {
                        // Otherwise a batch with no positive stock is passed over and contributes
                        // nothing, and the remainder moves on to the next candidate.
                        if (CanNgtvStock && batchList.IndexOf(batch) == batchList.Count - 1)//可负库存，并且是最后一个批次，则最后一个批次处理负数完成结算
                        {
                            batchSql.Add(string.Format("update JXC_Good_Batch set StkQty = StkQty-{0} where GoodCode='{1}' and BatchNo='{2}'", saleNum, batch.GoodCode, batch.BatchNo));
                            batchSql.Add(@"insert into JXC_S_SaleBatch(ListID,GoodCode,BatchNo,Quantity,IsRetail) value('" + sale.ID + @"','" + sale.GoodCode + @"','" + batch.BatchNo + @"','" + saleNum + @"'," + sale.IsCanRetail + ")");
                            batchSql.Add(string.Format("update JXC_Good_Batch set LastMdfTime = NOW(),LatelySaleTime= NOW() where GoodCode='{0}' and BatchNo='{1}'", batch.GoodCode, batch.BatchNo));
                        }
                        else
                        {
                            if (batch.StkQty > 0)
                            {
                                saleNum -= batch.StkQty;
                                batchSql.Add(@"update JXC_Good_Batch set StkQty = StkQty-StkQty where GoodCode='" + batch.GoodCode + @"' and BatchNo='" + batch.BatchNo + "'");
                                batchSql.Add(@"insert into JXC_S_SaleBatch(ListID,GoodCode,BatchNo,Quantity,IsRetail) value('" + sale.ID + @"','" + sale.GoodCode + @"','" + batch.BatchNo + @"','" + batch.StkQty + @"'," + sale.IsCanRetail + ")");
                                batchSql.Add(string.Format("update JXC_Good_Batch set LastMdfTime = NOW(),LatelySaleTime= NOW() where GoodCode='{0}' and BatchNo='{1}'", batch.GoodCode, batch.BatchNo));
                            }
                        }
                    }
                }
            }
            else
            {
                // With an explicit batch number, only this single pack update is produced, even if
                // it goes below zero. No JXC_S_SaleBatch row is written and no sale-time update is
                // added here; PostBill adds the sale-time update through UpdateBatchLastMdfTime.
                batchSql.Add(@"update JXC_Good_Batch set StkQty = StkQty-" + sale.SaleNum + @" where GoodCode='" + sale.GoodCode + @"' and BatchNo='" + sale.BatchNo + "'");
            }
            return batchSql;
        }

        /// <summary>
        /// 药品表扣库存
        /// </summary>
        /// <param name="sale"></param>
        /// <returns></returns>
        private string getGoodQtySql(SaleInfo sale)
        {
            // Builds the good-level pack deduction. SaleNum is already merged per good, batch and
            // mode, so a good sold from two batches gets two of these updates.
            return @"update JXC_Good_BaseInfo set StkQty = StkQty-" + sale.SaleNum + @" where GoodCode='" + sale.GoodCode + "'";
        }

        /// <summary>
        /// 批次药品扣库存（拆零）
        /// </summary>
        /// <param name="sale"></param>
        /// <returns></returns>
        private List<string> getRetailBatchQtySql(SaleInfo sale, bool CanNgtvStock)
        {
            string query = string.Empty;
            List<string> batchSql = new List<string>();
            // Works like getBatchQtySql but in loose units. The good is read first because
            // RetailRate, the number of units per pack, is needed to open packs. The candidate
            // selection and ordering are the same as in getBatchQtySql.
            JXC_Good_BaseInfo good = GetModelGood(sale.GoodCode);

            if (sale.BatchNo == "")
            {
                DateTime dates = CommonService.GetInstance().GetNow();
                if (Global.GetInstance().CanNgtvStk)
                {
                    if (Global.GetInstance().IsSaleExpiredDrug)
                    {
                        query = string.Format(" GoodCode = '{0}' and Status=1 and (UsefulDate > '{1}' or UsefulDate is NULL) ", sale.GoodCode, dates);
                    }
                    else
                    {
                        query = string.Format(" GoodCode = '{0}' and Status=1 ", sale.GoodCode);
                    }
                }
                else
                {
                    if (Global.GetInstance().IsSaleExpiredDrug)
                    {
                        query = string.Format(" GoodCode = '{0}' and StkQty >=0 and Status=1 and (UsefulDate > '{1}' or UsefulDate is NULL) ", sale.GoodCode, dates);
                    }
                    else
                    {
                        query = string.Format(" GoodCode = '{0}' and StkQty >=0 and Status=1 ", sale.GoodCode);
                    }
                }

                List<JXC_Good_Batch> batchList = GetListBatch(query, @"UsefulDate asc");

                List<JXC_Good_Batch> otherBatch = new List<JXC_Good_Batch>();
                for (int i = batchList.Count - 1; i > -1; --i)
                {
                    JXC_Good_Batch batch = batchList[i];
                    if (!batch.UsefulDate.HasValue)
                    {
                        otherBatch.Add(batch);
                        batchList.Remove(batch);
                    }
                }

                batchList.AddRange(otherBatch);

                // saleNum counts loose units still to be taken. A batch whose RetailsStkQty covers
                // it is decremented directly. A batch whose packs plus loose units exceed it has
                // packs opened. A batch that cannot cover it is emptied completely, and the loop
                // moves on.
                int saleNum = sale.SaleNum;
                foreach (JXC_Good_Batch batch in batchList)//循环批次集合，跳出条件：拆零批次库存大于销售数量 或者 （大于零的）批次零库存大于销售数量 或者 数据库里面批次库存不允免负销售且当前批次是数据库查询出来的最后一个批次
                {
                    if (batch.RetailsStkQty >= saleNum)//剩余的批次库存（拆零）大于此次销售数量，则更新拆零库存
                    {
                        batchSql.Add(string.Format("update JXC_Good_Batch set RetailsStkQty = RetailsStkQty-{0} where GoodCode='{1}' and BatchNo='{2}'", saleNum, batch.GoodCode, batch.BatchNo));
                        batchSql.Add(@"insert into JXC_S_SaleBatch(ListID,GoodCode,BatchNo,Quantity,IsRetail) value('" + sale.ID + @"','" + sale.GoodCode + @"','" + batch.BatchNo + @"','" + saleNum + @"'," + sale.IsCanRetail + ")");
                        batchSql.Add(string.Format("update JXC_Good_Batch set LastMdfTime = NOW(),LatelySaleTime=NOW() where GoodCode='{0}' and BatchNo='{1}'", batch.GoodCode, batch.BatchNo));
                        break;
                    }
                    else
                    {
                        if ((batch.StkQty * good.RetailRate + batch.RetailsStkQty) > saleNum)//剩余的批次库存（拆零）+（理论上）整个剩余批次库存大于此次销售数量，则拆包操作
                        {
                            //拆包操作计算
                            int Big = saleNum / good.RetailRate;
                            // Big is the number of packs opened and Little the signed change to
                            // loose units. For example, RetailRate 10, RetailsStkQty 3 and saleNum
                            // 25 give Big 2 and Little 5. Since 5 > 3, one more pack is opened:
                            // Big 3 and Little 10 - 5 = 5, so 30 + 3 - 25 leaves 8 loose units.
                            // With saleNum 22, Little 2 ≤ 3, so Big 2 and Little -2, leaving 1.
                            int Little = saleNum % good.RetailRate;
                            if (Little > batch.RetailsStkQty)
                            {
                                Big = Big + 1;
                                Little = good.RetailRate - Little;
                            }
                            else
                            {
                                Little = -1 * Little;
                            }
                            batchSql.Add(string.Format("update JXC_Good_Batch set StkQty = StkQty -{3},RetailsStkQty= RetailsStkQty+{4} where GoodCode='{1}' and BatchNo='{2}'", saleNum, batch.GoodCode, batch.BatchNo, Big, Little));
                            batchSql.Add(@"insert into JXC_S_SaleBatch(ListID,GoodCode,BatchNo,Quantity,IsRetail) value('" + sale.ID + @"','" + sale.GoodCode + @"','" + batch.BatchNo + @"','" + saleNum + @"'," + sale.IsCanRetail + ")");
                            batchSql.Add(string.Format("update JXC_Good_Batch set LastMdfTime = NOW(),LatelySaleTime=NOW() where GoodCode='{0}' and BatchNo='{1}'", batch.GoodCode, batch.BatchNo));
                            break;
                        }
                        else if (CanNgtvStock && batchList.IndexOf(batch) == batchList.Count - 1)//可负库存，并且是最后一个批次，则最后一个批次处理负数完成结算
                        {
                            //拆包操作计算
                            int Big = saleNum / good.RetailRate;
                            // The same split is applied to the last batch when negative stock is
                            // allowed, so StkQty may go below zero. For example, RetailRate 10,
                            // RetailsStkQty 0, StkQty 1 and saleNum 25 give Big 3 and Little 5,
                            // leaving StkQty -2 and 5 loose units.
                            int Little = saleNum % good.RetailRate;
                            if (Little > batch.RetailsStkQty)
                            {
                                Big = Big + 1;
                                Little = good.RetailRate - Little;
                            }
                            else
                            {
                                Little = -1 * Little;
                            }
                            batchSql.Add(string.Format("update JXC_Good_Batch set StkQty = StkQty -{3},RetailsStkQty= RetailsStkQty+{4} where GoodCode='{1}' and BatchNo='{2}'", saleNum, batch.GoodCode, batch.BatchNo, Big, Little));
                            batchSql.Add(@"insert into JXC_S_SaleBatch(ListID,GoodCode,BatchNo,Quantity,IsRetail) value('" + sale.ID + @"','" + sale.GoodCode + @"','" + batch.BatchNo + @"','" + saleNum + @"'," + sale.IsCanRetail + ")");
                            batchSql.Add(string.Format("update JXC_Good_Batch set LastMdfTime = NOW(),LatelySaleTime=NOW() where GoodCode='{0}' and BatchNo='{1}'", batch.GoodCode, batch.BatchNo));
                        }
                        else
                        {
                            saleNum -= good.RetailRate * batch.StkQty + batch.RetailsStkQty;//销售数量满足批次库存，扣库存
                            // The batch is zeroed in both columns, and the JXC_S_SaleBatch row
                            // records its whole content in loose units. For example, StkQty 2 and
                            // RetailsStkQty 3 at RetailRate 10 logs 23.
                            batchSql.Add("update JXC_Good_Batch set StkQty = StkQty-StkQty,RetailsStkQty=RetailsStkQty-RetailsStkQty where GoodCode='" + batch.GoodCode + @"' and BatchNo='" + batch.BatchNo + "'");
                            batchSql.Add(@"insert into JXC_S_SaleBatch(ListID,GoodCode,BatchNo,Quantity,IsRetail) value('" + sale.ID + @"','" + sale.GoodCode + @"','" + batch.BatchNo + @"','" + (good.RetailRate * batch.StkQty + batch.RetailsStkQty) + @"'," + sale.IsCanRetail + ")");
                            batchSql.Add(string.Format("update JXC_Good_Batch set LastMdfTime = NOW(),LatelySaleTime=NOW() where GoodCode='{0}' and BatchNo='{1}'", batch.GoodCode, batch.BatchNo));
                        }
                    }
                }
            }
            else
            {
                // With an explicit batch number, the batch is looked up with RetailsStkQty ≥ 0,
                // and only its loose units are reduced, possibly below zero. If no such row
                // exists, the list stays empty and PostBill refuses the sale.
                List<JXC_Good_Batch> list = GetListBatch("GoodCode ='" + sale.GoodCode + "' and RetailsStkQty >=0 and BatchNo='" + sale.BatchNo + "'", "UsefulDate asc");
                if (list.Count > 0)
                {
                    batchSql.Add(@"update JXC_Good_Batch set RetailsStkQty= RetailsStkQty-" + sale.SaleNum + @" where GoodCode='" + list[0].GoodCode + @"' and BatchNo='" + list[0].BatchNo + "'");
                }
            }
            return batchSql;
        }

        /// <summary>
        /// 药品表扣库存（拆零）
        /// </summary>
        /// <param name="sale"></param>
        /// <returns></returns>
        private string getRetailGoodQtySql(SaleInfo sale)
        {
            // Applies the same pack and loose-unit split to the good's totals in
            // JXC_Good_BaseInfo, using the RetailStkQty read before the statements run. For
            // example, RetailRate 10, RetailStkQty 3 and SaleNum 25 subtract 3 packs and add 5
            // loose units. A line with a batch number only subtracts loose units, matching the
            // explicit-batch case of getRetailBatchQtySql.
            JXC_Good_BaseInfo good = GetModelGood(sale.GoodCode);
            string GoodSql;
            if (sale.BatchNo == "")
            {
                int Big = sale.SaleNum / good.RetailRate;
                int Little = sale.SaleNum % good.RetailRate;
                if (Little > good.RetailStkQty)
                {
                    Big = Big + 1;
                    Little = good.RetailRate - Little;
                }
                else
                {
                    Little = -1 * Little;
                }
                GoodSql = @"update JXC_Good_BaseInfo set StkQty = StkQty -" + Big + @",RetailStkQty=RetailStkQty+" + Little + @" where GoodCode='" + good.GoodCode + "'";
            }
            else
            {
                GoodSql = @"update JXC_Good_BaseInfo set RetailStkQty=RetailStkQty-" + sale.SaleNum + @" where GoodCode='" + good.GoodCode + "'";
            }
            return GoodSql;
        }

        /// <summary>
        /// 结算单支付方式
        /// </summary>
        /// <param name="salePay"></param>
        /// <param name="salemain"></param>
        /// <returns></returns>
        private string getSalePaySql(JXC_Trd_SalePay salePay, JXC_Trd_SaleMain salemain)
        {
            // Builds the payment insert by pasting values into the SQL text. Every value is quoted
            // except IsCard, and PayTime is written in its default string form.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into JXC_Trd_SalePay(");
            strSql.Append("SaleNo,PayCode,PayAmt,ExcRate,CardNo,PayTime,OperID,CashID,IsCard");
            strSql.Append(") values (");
            strSql.Append("'" + salePay.SaleNo + "',");
            strSql.Append("'" + salePay.PayCode + "',");
            strSql.Append("'" + salePay.PayAmt + "',");
            strSql.Append("'" + salePay.ExcRate + "',");
            strSql.Append("'" + salePay.CardNo + "',");
            strSql.Append("'" + salePay.PayTime + "',");
            strSql.Append("'" + salePay.OperID + "',");
            strSql.Append("'" + salePay.CashID + "',");
            strSql.Append("" + salePay.IsCard);
            strSql.Append(") ");
            return strSql.ToString();
        }

        /// <summary>
        /// 监管码sql
        /// </summary>
        /// <param name="monCode"></param>
        /// <returns></returns>
        private string getMonListSql(JXC_Trd_MonCode monCode)
        {
            // Inserts one monitoring-code row with ID, trade number and line ID exactly as given;
            // Quantity is written unquoted as a number.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into jxc_trd_moncode(");
            strSql.Append("ID,TrdNo,TrdID,MonCode,GoodCode,Quantity");
            strSql.Append(") values (");
            strSql.Append("'" + monCode.ID + "',");
            strSql.Append("'" + monCode.TrdNo + "',");
            strSql.Append("'" + monCode.TrdID + "',");
            strSql.Append("'" + monCode.MonCode + "',");
            strSql.Append("'" + monCode.GoodCode + "',");
            strSql.Append("" + monCode.Quantity + ")");
            return strSql.ToString();
        }

        /// <summary>
        /// 结算单单据
        /// </summary>
        /// <param name="saleList"></param>
        /// <param name="salemain"></param>
        /// <returns></returns>
        private string getSaleMainSql(List<SaleInfo> saleList, JXC_Trd_SaleMain salemain)
        {
            // Builds the sale-header insert from salemain. Only ClientCard and RxSaleName pass
            // through EscapeSqlText, Integral is written with two decimals, and IsMonCode,
            // Discount and MalingAmt are written unquoted.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into JXC_Trd_SaleMain(");
            strSql.Append(@"SaleNo,PerPayAmt,MemberID,OperID,OperName,OperTime,RptFileName,DealType,TrdTime,RcpNo,DueAmt,FavorableAmt,
                            Payment,PayType,SBPayAmt,Integral,RevAmt,BusiNumber,SsNumber,IDType,ClientCard,RxSaleName,IsMonCode,
                            Discount,MalingAmt,HospitalNumber");
            strSql.Append(") values (");
            strSql.Append("'" + salemain.SaleNo + "','" + salemain.PerPayAmt + "','" + salemain.MemberID + "','");
            strSql.Append(salemain.OperID + "','" + salemain.OperName + "','" + salemain.OperTime + "','");
            strSql.Append(" " + salemain.RptFileName + "','" + salemain.DealType + "','");
            strSql.Append(salemain.TrdTime + "','" + salemain.RcpNo + "','" + salemain.DueAmt + "','" + salemain.FavorableAmt + "','");
            strSql.Append(salemain.Payment + "','" + salemain.PayType + "','" + salemain.SBPayAmt + "','" + salemain.Integral.ToString("f2") + "','" +
                salemain.RevAmt + "','" + salemain.BusiNumber + "','" + salemain.SsNumber + "','" + salemain.IDType + "','" + EscapeSqlText(salemain.ClientCard) + "','" + EscapeSqlText(salemain.RxSaleName) + "'," + salemain.IsMonCode + "," + salemain.Discount + "," + salemain.MalingAmt + ",'" + salemain.HospitalNumber + "'");
            strSql.Append(")");
            return strSql.ToString();
        }

        /// <summary>
        ///  结算销售明细
        /// </summary>
        /// <param name="sale"></param>
        /// <returns></returns>
        private string getSaleListSql(SaleInfo sale, JXC_Trd_SaleMain salemain, out decimal Cost)
        {
            // Builds one sale-line insert from the SaleInfo, the good's base data and, when a
            // batch number is given, that batch's dates. It returns "" when the good cannot be
            // found, and PostBill skips that. The cost is chosen per unit type: for loose units
            // RetailCost, falling back to NewRetailsPurcPrice when it is 0; for packs Cost,
            // falling back to NewPurcPrice.
            Cost = 0;
            StringBuilder strSql = new StringBuilder();
            JXC_Good_BaseInfo good = GetModelGood(sale.GoodCode);
            if (good == null) return "";
            JXC_Good_Batch batch = new JXC_Good_Batch();
            // Without a batch number, or when the batch is not found, batch stays an empty object.
            // Then MftDate and UsefulDate are written as null, and MftDateEx and UsefulDateEx take
            // their default values.
            if (!string.IsNullOrEmpty(sale.BatchNo))
            {
                List<JXC_Good_Batch> listBatch = GetListBatch(string.Format("GoodCode = '{0}' and BatchNo='{1}'", sale.GoodCode, sale.BatchNo), "");
                if (listBatch.Count > 0)
                {
                    batch = listBatch[0];
                }
            }
            strSql.Append("insert into JXC_Trd_SaleList(");
            strSql.Append(@"ID,MonCode,ProductName,Factory,DoCode,DoesType,Style,BatchNo,MftDate,UsefulDate,IsImport,SaleNo,FactoryAddr,DrgType,ApvNo,IsRetail,Unit,Quantity,Price,Cost,Payment,CommAmt,
                            TrdTime,Integral,RcpDrgType,SBNo,YBDrgType,RxType,SellerID,MemberID,DealType,SaleType,GiftGoodCode,GoodCode,OperID,OperTime,GoodStdCode,GBCode,GoodType,
                            GoodBarCode,MftDateEx,UsefulDateEx,MonType,GoodName,RetailRate,IsYBDrug,DiscountIntegralState,RxSaleName,IdentityCard");
            strSql.Append(") values (");
            strSql.Append("'" + sale.ID + "',");
            // MonCode is written without quotes, so it must already be valid SQL literal text,
            // such as a number or null.
            strSql.Append(sale.MonCode + ",");
            strSql.Append("'" + good.ProductName + "',");
            strSql.Append("'" + good.Factory + "',");
            strSql.Append("'" + good.DoCode + "',");
            strSql.Append("'" + good.DoesType + "',");
            strSql.Append("'" + good.Style + "',");
            strSql.Append("'" + sale.BatchNo + "',");

            if (batch.MftDate.HasValue) strSql.Append("'" + batch.MftDate + "',");
            else strSql.Append(" null , ");

            if (batch.UsefulDate.HasValue) strSql.Append("'" + batch.UsefulDate + "',");
            else strSql.Append(" null , ");

            strSql.Append(good.IsImport + ",");
            strSql.Append("'" + salemain.SaleNo + "',");
            strSql.Append("'" + good.FactoryAddr + "',");
            strSql.Append("'" + good.DrugType + "',");
            strSql.Append("'" + good.ApvNo + "',");
            // SaleRetail is a bool written unquoted, so the text becomes True or False.
            strSql.Append(sale.SaleRetail + ",");
            strSql.Append("'" + sale.Unit + "',");
            strSql.Append("'" + sale.SaleNum + "',");
            strSql.Append("'" + sale.SalePrice + "',");
            //此处有关拆零单价及单位成本单价问题 已解决 
            //GetBatchNo当用包装时当拆零销售时，销售单上应该取拆零成本，否则取单位成本以及单价
            if (GlobalSale.GetInstance().IsSltBatchNoSale)
            {
                // When batch-number selling is on and the line has a batch, the cost comes from
                // that batch. Otherwise GetBatchNo picks a batch with the same candidate query and
                // ordering as the stock helpers. For example, RetailCost 0 and NewRetailsPurcPrice
                // 1.2 on a loose-unit line give a cost of 1.2.
                if (!string.IsNullOrEmpty(sale.BatchNo))
                {
                    if (sale.SaleRetail)
                    {
                        strSql.Append("'" + (batch.RetailCost == 0 ? batch.NewRetailsPurcPrice : batch.RetailCost) + "',");
                        Cost = (batch.RetailCost == 0 ? batch.NewRetailsPurcPrice : batch.RetailCost);
                    }
                    else
                    {
                        strSql.Append("'" + (batch.Cost == 0 ? batch.NewPurcPrice : batch.Cost) + "',");
                        Cost = (batch.Cost == 0 ? batch.NewPurcPrice : batch.Cost);
                    }
                }
                else
                {
                    JXC_Good_Batch consumeBatch = GetBatchNo(sale);
                    Cost = sale.SaleRetail ? (consumeBatch.RetailCost == 0 ? consumeBatch.NewRetailsPurcPrice : consumeBatch.RetailCost) : (consumeBatch.Cost == 0 ? consumeBatch.NewPurcPrice : consumeBatch.Cost);
                    strSql.Append("'" + Cost + "',");
                }
            }
            else
            {
                // Here the cost always comes from GetBatchNo, which searches candidates only for
                // lines without a batch number.
                JXC_Good_Batch consumeBatch = GetBatchNo(sale);
                if (sale.SaleRetail)
                {
                    strSql.Append("'" + (consumeBatch.RetailCost == 0 ? consumeBatch.NewRetailsPurcPrice : consumeBatch.RetailCost) + "',");
                    Cost = (consumeBatch.RetailCost == 0 ? consumeBatch.NewRetailsPurcPrice : consumeBatch.RetailCost);
                }
                else
                {
                    strSql.Append("'" + (consumeBatch.Cost == 0 ? consumeBatch.NewPurcPrice : consumeBatch.Cost) + "',");
                    Cost = (consumeBatch.Cost == 0 ? consumeBatch.NewPurcPrice : consumeBatch.Cost);
                }
            }
            strSql.Append("'" + sale.Allprice + "',");
            strSql.Append("'" + sale.CommAmt + "',");
            strSql.Append("'" + salemain.TrdTime + "',");
            strSql.Append("'" + sale.Integral + "',");

            // Nullable good attributes are written as SQL null when unset. IsImport, RetailRate,
            // IsYBDrug and DiscountIntegralState go in unquoted, and RxSaleName and IdentityCard
            // pass through EscapeSqlText.
            if (good.RcpDrgType.HasValue) strSql.Append("'" + good.RcpDrgType + "',");
            else strSql.Append(" null , ");

            strSql.Append("'" + good.SBNo + "',");

            if (good.YBDrgType.HasValue) strSql.Append("'" + good.YBDrgType + "',");
            else strSql.Append(" null , ");

            strSql.Append("'" + good.RxType + "',");
            strSql.Append("'" + sale.SalerID + "',");
            strSql.Append("'" + sale.memberID + "',");
            strSql.Append("'" + salemain.DealType + "',");
            strSql.Append("'" + sale.SaleType + "',");
            strSql.Append("'" + sale.GiftsParentCode + "',");
            strSql.Append("'" + good.GoodCode + "',");
            strSql.Append("'" + salemain.OperID + "',");
            strSql.Append("'" + salemain.OperTime + "',");
            strSql.Append("'" + good.GoodStdCode + "',");
            strSql.Append("'" + good.GbCode + "',");
            strSql.Append("'" + good.GoodType + "',");
            strSql.Append("'" + good.GoodBarCode + "',");
            strSql.Append("'" + batch.MftDateEx + "',");
            strSql.Append("'" + batch.UsefulDateEx + "',");
            strSql.Append("'" + good.MonType + "',");
            strSql.Append("'" + good.GoodName + "',");
            strSql.Append(good.RetailRate + ",");
            strSql.Append(sale.IsYBDrug + ",");
            strSql.Append(sale.DiscountIntegralState + ",");
            strSql.Append("'" + EscapeSqlText(sale.RxSaleName) + "',");
            strSql.Append("'" + EscapeSqlText(sale.IdentityCard) + "'");
            strSql.Append(") ");

            return strSql.ToString();
        }
        /// <summary>
        ///  查询出所有正数退货记录一一对应
        /// </summary>
        /// <param name="sale"></param>
        /// <param name="items"></param>
        /// <param name="retailSql"></param>
        /// <returns></returns>
        private List<JXC_Good_RetailHistory> GetRetailHistory(SaleInfo sale, List<JXC_Good_RetailHistory> items, out List<string> retailSql)
        {
            // Takes SaleNum units from the shared return-history list, oldest OperTime first,
            // among records of the same good (and batch, when one is given) that are still marked
            // IsOperEnd. Each record used gets an UPDATE from RetailHistoryChange, and the
            // returned list holds the quantity taken from each. For example, with SaleNum 5 and
            // records R1 (RetailSum 3) and R2 (10): R1 is set to 0 with an end time and returned
            // with 3, and R2 is set to 8 and returned as a new object with RetailSum 2.
            retailSql = new List<string>();
            int Num = sale.SaleNum;
            List<JXC_Good_RetailHistory> list = new List<JXC_Good_RetailHistory>();

            while (Num > 0)
            {
                var item = items
                .Where(p => p.GoodCode == sale.GoodCode && (string.IsNullOrEmpty(sale.BatchNo) || p.BatchNo == sale.BatchNo)
                && p.IsOperEnd).OrderBy(p => p.OperTime).Take(1).FirstOrDefault();
                if (item == null)
                    break;
                var itemmodel = new JXC_Good_RetailHistory();
                itemmodel = item;
                string sql = string.Empty;
                // Equality counts as using the record up, so a record holding exactly Num units is
                // closed with an end time. The in-memory item changes too, so later sale lines in
                // the same checkout see it as closed or reduced.
                if (itemmodel.RetailSum - Num <= 0)
                {
                    Num = Num - itemmodel.RetailSum;
                    sql = RetailHistoryChange(itemmodel, 0, System.DateTime.Now, true);
                    item.IsOperEnd = false;
                }
                else
                {
                    sql = RetailHistoryChange(itemmodel, itemmodel.RetailSum - Num, System.DateTime.Now, false);
                    item.RetailSum = itemmodel.RetailSum - Num;
                    // A partial use returns a new object, so the shared record keeps its remaining
                    // quantity while the returned entry carries only the units taken here.
                    itemmodel = new JXC_Good_RetailHistory { ID = item.ID, RetailSum = Num };
                    Num = 0;
                }
                retailSql.Add(sql);
                list.Add(itemmodel);
            }
            return list;
        }

        /// <summary>
        /// Reads the single oldest return-history record with a positive Retailsum for the sale's
        /// good, and its batch when one is given, using "limit 0,1". PostBill works from the
        /// preloaded list instead.
        /// </summary>
        private JXC_Good_RetailHistory GetRetailHistoryRetailSum(SaleInfo sale)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" select * from JXC_Good_RetailHistory  where  Retailsum>0 and");
            strSql.Append(string.Format("  GoodCode='{0}'", sale.GoodCode));
            if (!string.IsNullOrEmpty(sale.BatchNo))
            {
                strSql.Append(string.Format(" and batchno='{0}'", sale.BatchNo));
            }
            strSql.Append(" order by OperTime  asc limit 0,1");
            return DBHelper.ReaderToModel<JXC_Good_RetailHistory>(strSql.ToString().Trim(), CommandType.Text);
        }

        /// <summary>
        /// 退货记录修改
        /// </summary>
        /// <param name="item"></param>
        /// <param name="num"></param>
        /// <param name="dt"></param>
        /// <returns></returns>
        private string RetailHistoryChange(JXC_Good_RetailHistory item, int num, System.DateTime dt, bool IsUpdateOperEndTime)
        {
            // Produces an UPDATE that sets retailsum to num. When IsUpdateOperEndTime is true, it
            // also stamps operendtime with dt in its default string form. The record is addressed
            // by its ID, written unquoted.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" UPDATE JXC_Good_RetailHistory ");
            strSql.Append(string.Format("  set retailsum={0} ", num));
            if (IsUpdateOperEndTime)
            {
                strSql.Append(string.Format(" ,operendtime='{0}' ", dt));
            }
            strSql.Append(string.Format(" where id={0}", item.ID));
            return strSql.ToString();
        }

        /// <summary>
        /// 记录单药品销售关联
        /// </summary>
        /// <param name="sale"></param>
        /// <param name="salemain"></param>
        /// <param name="retailHistory"></param>
        /// <returns></returns>
        private List<string> RetailHistorySaleList(SaleInfo sale, JXC_Trd_SaleMain salemain, List<JXC_Good_RetailHistory> retailHistory)
        {
            // Writes one link row per record returned by GetRetailHistory. Each row gets a new
            // GUID in "N" format (32 hex digits) as ID, the units taken as RetailSaleNum, and the
            // sale line and header identifiers. An empty input list yields no statements.
            List<string> Listret = new List<string>();
            foreach (JXC_Good_RetailHistory item in retailHistory)
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("insert into jxc_trd_RetailHistorySaleList(");
                strSql.Append("ID,RetailId,SaleId,SaleNo,RetailSaleNum,GoodCode,BatchNo,TrdTime");
                strSql.Append(") values (");
                strSql.Append("'" + Guid.NewGuid().ToString("N") + "',");
                strSql.Append(item.ID + ",");
                strSql.Append("'" + sale.ID + "',");
                strSql.Append("'" + salemain.SaleNo + "',");
                strSql.Append(item.RetailSum + ",");
                strSql.Append("'" + sale.GoodCode + "',");
                strSql.Append("'" + sale.BatchNo + "',");
                strSql.Append("'" + salemain.TrdTime + "')");
                Listret.Add(strSql.ToString());
            }
            return Listret;
        }

        /// <summary>
        /// Lists goods types with optional raw WHERE and ORDER BY fragments, each dropped when null
        /// or blank.
        /// </summary>
        public List<JXC_B_GoodsType> GetListGoodsType(string query, string order)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select *  ");
            strSql.Append("  from JXC_B_GoodsType ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.ReaderToList<JXC_B_GoodsType>(strSql.ToString().Trim(), CommandType.Text);
        }

        /// <summary>
        /// 医保 - 月结单
        /// </summary>
        /// <param name="ybModel"></param>
        /// <returns></returns>
        private string getYBMonthBillSql(JXC_Trd_YBMonthBill ybModel)
        {
            // Builds the month-bill insert. SaleNo, SaleTime and the text fields are quoted, while
            // YBMoney and GRMoney are written as bare numbers.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into JXC_Trd_YBMonthBill(");
            strSql.Append("SaleNo,SaleTime,YBMoney,GRMoney,SsNumber,MedicalInstitutionID,PersonCategory");
            strSql.Append(") values (");
            strSql.Append("'" + ybModel.SaleNo + "','" + ybModel.SaleTime + "'," + ybModel.YBMoney + ",");
            strSql.Append("" + ybModel.GRMoney + ",'" + ybModel.SsNumber + "','" + ybModel.MedicalInstitutionID + "','" + ybModel.PersonCategory + "'");
            strSql.Append(")");
            return strSql.ToString();
        }

        /// <summary>
        /// 医保 - 销售打印数据
        /// </summary>
        /// <param name="PrintModel"></param>
        /// <returns></returns>
        private string getYBPrintSql(JXC_Trd_PrintYBSaleBill PrintModel)
        {
            // Builds the print-data insert with values in the same order as the column list. Nl,
            // Yjfjs, Zzjye, Zhye, Ylfzj and the amounts from Qetc through Ybdfje are unquoted;
            // everything else is quoted text. Adding a column means changing both lists in step.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into JXC_Trd_PrintYBSaleBill(");
            strSql.Append(@"ID,Ylggmc,Sbjbjg,Jssj,BusiNumber,Ybywh,Ks,Dwbh,Dwmc,Jfqk,Xm,Xb,SsNumber,Rysf,
                            Mzlb,Nl,Yjfjs,Mzpd,Zzjye,Zhye,Jsxm,Qetc,Bftz,Bfzf,Qzf,Hj,Zhtczf,Cjzzj,Cwfbz,
                            Fdxyxgb,Fdxysgb,Jjtczf,Dejjzf,Gwyjjzf,Grzhzf,Lxjjzf,Eyjjzf,Yysqbrje,Ybdfje,
                            Ylfzj_dx,Ylfzj,Yy_gz,Dyr,Dyrq,SaleNo
                                                ");
            strSql.Append(") values (");
            strSql.Append("'" + PrintModel.ID + "','" + PrintModel.Ylggmc + "','" + PrintModel.Sbjbjg + "',");
            strSql.Append("'" + PrintModel.Jssj + "','" + PrintModel.BusiNumber + "','" + PrintModel.Ybywh + "','" + PrintModel.Ks + "',");
            strSql.Append("'" + PrintModel.Dwbh + "','" + PrintModel.Dwmc + "','" + PrintModel.Jfqk + "','" + PrintModel.Xm + "',");
            strSql.Append("'" + PrintModel.Xb + "','" + PrintModel.SsNumber + "','" + PrintModel.Rysf + "','" + PrintModel.Mzlb + "',");
            strSql.Append("" + PrintModel.Nl + "," + PrintModel.Yjfjs + ",'" + PrintModel.Mzpd + "'," + PrintModel.Zzjye + ",");
            strSql.Append("" + PrintModel.Zhye + ",'" + PrintModel.Jsxm + "'," + PrintModel.Qetc + "," + PrintModel.Bftz + ",");
            strSql.Append("" + PrintModel.Bfzf + "," + PrintModel.Qzf + "," + PrintModel.Hj + "," + PrintModel.Zhtczf + ",");
            strSql.Append("" + PrintModel.Cjzzj + "," + PrintModel.Cwfbz + "," + PrintModel.Fdxyxgb + "," + PrintModel.Fdxysgb + ",");
            strSql.Append("" + PrintModel.Jjtczf + "," + PrintModel.Dejjzf + "," + PrintModel.Gwyjjzf + "," + PrintModel.Grzhzf + ",");
            strSql.Append("" + PrintModel.Lxjjzf + "," + PrintModel.Eyjjzf + "," + PrintModel.Yysqbrje + "," + PrintModel.Ybdfje + ",");
            strSql.Append("'" + PrintModel.Ylfzj_dx + "'," + PrintModel.Ylfzj + ",'" + PrintModel.Yy_gz + "','" + PrintModel.Dyr + "',");
            strSql.Append("'" + PrintModel.Dyrq + "','" + PrintModel.SaleNo + "'");
            strSql.Append(")");
            return strSql.ToString();
        }

        /// <summary>
        /// 会员卡记录
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public string GetMemMonHisAddSql(JXC_Trd_SalePay model, JXC_B_Member member)
        {
            // Builds the member-card history insert for PostBill's card-payment branch. It uses a
            // new ID from CommonUtil.CreateGUID, the member's ID and escaped name, the payment's
            // time, amount and sale number, and TrdType fixed at 1.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into jxc_trd_memmonhistory(");
            strSql.Append("ID,MemID,MemName,TrdTime,TotalAmt,TrdType,SaleNo");
            strSql.Append(") values (");
            strSql.Append("'" + CommonUtil.CreateGUID() + "',");
            strSql.Append("" + member.ID + ",");
            strSql.Append("'" + EscapeSqlText(member.Name) + "',");
            strSql.Append("'" + model.PayTime + "',");
            strSql.Append("" + model.PayAmt + ",");
            strSql.Append("1,");
            strSql.Append("'" + model.SaleNo + "')");
            return strSql.ToString();
        }

        /// <summary>
        /// Doubles backslashes and single quotes so the text can sit inside a quoted SQL literal.
        /// For example, it's becomes it''s and a\b becomes a\\b. A null input returns null, which
        /// string concatenation then writes as nothing between the quotes.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value == null ? null : value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Chooses the batch whose cost getSaleListSql uses for a line without a batch number. It
        /// walks the candidates in the same order as the stock helpers and returns the first one
        /// that either has RetailsStkQty ≥ SaleNum or has positive StkQty, falling back to the last
        /// one. RetailsStkQty is compared for whole-pack and loose-unit lines alike. For example,
        /// with A (RetailsStkQty 0, StkQty 0) and B (RetailsStkQty 2, StkQty 5) and SaleNum 4, A is
        /// skipped and B, the last candidate, is returned. With a batch number, or with no
        /// candidates, it returns a new empty JXC_Good_Batch.
        /// </summary>
        public JXC_Good_Batch GetBatchNo(SaleInfo sale)
        {
            string query = string.Empty;
            List<string> batchSql = new List<string>();
            JXC_Good_BaseInfo good = GetModelGood(sale.GoodCode);

            List<JXC_Good_Batch> batchList = new List<JXC_Good_Batch>();
            JXC_Good_Batch LastBatch = new JXC_Good_Batch();
            if (sale.BatchNo == "")
            {
                DateTime dates = CommonService.GetInstance().GetNow();
                if (Global.GetInstance().CanNgtvStk)
                {
                    if (Global.GetInstance().IsSaleExpiredDrug)
                    {
                        query = string.Format(" GoodCode = '{0}' and Status=1 and (UsefulDate > '{1}' or UsefulDate is NULL) ", sale.GoodCode, dates);
                    }
                    else
                    {
                        query = string.Format(" GoodCode = '{0}' and Status=1 ", sale.GoodCode);
                    }
                }
                else
                {
                    if (Global.GetInstance().IsSaleExpiredDrug)
                    {
                        query = string.Format(" GoodCode = '{0}' and StkQty >=0 and Status=1 and (UsefulDate > '{1}' or UsefulDate is NULL) ", sale.GoodCode, dates);
                    }
                    else
                    {
                        query = string.Format(" GoodCode = '{0}' and StkQty >=0 and Status=1 ", sale.GoodCode);
                    }
                }

                // The candidate query, the expiry ordering and the moving of undated batches to
                // the end match getBatchQtySql and getRetailBatchQtySql.
                batchList = GetListBatch(query, @"UsefulDate asc");
                
                List<JXC_Good_Batch> otherBatch = new List<JXC_Good_Batch>();
                for (int i = batchList.Count - 1; i > -1; --i)
                {
                    JXC_Good_Batch batch = batchList[i];
                    if (!batch.UsefulDate.HasValue)
                    {
                        otherBatch.Add(batch);
                        batchList.Remove(batch);
                    }
                }

                batchList.AddRange(otherBatch);

                int saleNum = sale.SaleNum;
                foreach (JXC_Good_Batch batch in batchList)
                {
                    if (batch.RetailsStkQty >= saleNum)
                    {
                        LastBatch = batch;
                        break;
                    }
                    else
                    {
                        if (batchList.IndexOf(batch) == batchList.Count - 1)
                        {
                            LastBatch = batch;
                            break;
                        }
                        else
                        {
                            if (batch.StkQty > 0)
                            {
                                LastBatch = batch;
                                break;
                            }
                        }
                    }
                }
            }
            return LastBatch;
        }
        #endregion
    }
}
