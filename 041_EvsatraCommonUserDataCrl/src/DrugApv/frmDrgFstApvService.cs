/*
 * Stores and reads drug first-approval (首营) forms and the records around them. It reads and
 * updates first-approval rows and marks goods in the goods master table. It also counts and pages
 * purchase lists and quality-inspection lists, keeps quality files, lists image records and
 * previews an inspection report. Every method builds one SQL string with a StringBuilder and hands
 * it to DBHelper. List, count and report methods splice caller-supplied where and order by text in
 * exactly as written, while inserts, single-record reads and AuditMore pass values as ?-named
 * DbParameters. The approval methods pair an update of jxc_good_firstapvtable with an update of
 * jxc_good_baseinfo and send both to ExecuteNonQueryTran in one call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Evsatra.Busi.Entity;
using Evsatra.Base.DBUtility;
using System.Data.Common;
using Evsatra.Base.Utility;
using Evsatra.Common.SysCommon;
using System.IO;
using System.Windows.Forms;
using System.Text;
using FastReport;
using Evsatra.TelService;
using FastReport.Data;
using FastReport.Utils;
namespace Evsatra.Common.UserDataCrl.DrugApv
{
    /// <summary>
    /// Holds no data between calls apart from report1, so the query and update methods can be
    /// called in any order on one instance.
    /// </summary>
    public class frmDrgFstApvService
    {
        #region 获取首营审批表实体
        //获取首营审批表数据
        public DataSet getDataSetByReportFstApv(string query, string order)
        {
            // Codes become display text inside the SQL. GoodType 0 gives the drug label and any
            // other value, null included, gives the non-drug label. StorageCdtion 0 and 1 give
            // normal and cool storage, and anything else gives cold storage, so both 2 and null
            // show as cold storage.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" select ID,jxc_good_firstapvtable.GoodCode,(case when GoodType = 0 then '药品' else '非药品' end) as GoodType,RptDept,  ");
            strSql.Append(" RptDate,jxc_good_baseinfo.ProductName,Style,DoesType,UseMonth,NewPurcPrice,SalePrice,ApvNo,QltyStandard,(case when StorageCdtion = 0 then '常温库' when StorageCdtion = 1 then '阴凉库' else '冷藏库' end) as StorageCdtion,  ");
            strSql.Append(" Factory,FactoryAddr,IndicationAndMainFction,BuyInUserViews,BuyInUserName,BuyInUserSignDate,BuyInMngDeptViews,BuyInMngDeptUserName,BuyInMngDeptSignDate,PrcDeptViews,PrcDeptUserName,  ");
            strSql.Append(" PrcDeptSignDate,SaleDeptMngViews,SaleDeptMngerName,SaleDeptMngSignDate,QltyDeptViews,QltyDeptUserName,QltyDeptSignDate,MngLeaderViews,MngLeaderName,MngLeaderSignDate,OutQltyChkCase,  ");
            strSql.Append("  LabelReadmeCase,QltyStdChangeCase,QltyQueryCase,InQltyChkCase,Remark ");
            // The left join keeps approval rows whose GoodCode has no goods record; their
            // ProductName comes back null. GoodCode exists in both tables, which is why it is
            // qualified in the select list, and where or order text that names GoodCode must
            // qualify it the same way.
            strSql.Append(" from jxc_good_firstapvtable left join jxc_good_baseinfo on jxc_good_firstapvtable.GoodCode = jxc_good_baseinfo.GoodCode  ");
            // query is appended after where exactly as given; null, empty or whitespace-only text
            // leaves the statement with no where clause, and order follows the same rule.
            if (!String.IsNullOrEmpty(query) && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (!String.IsNullOrEmpty(order) && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            // Columns of the returned DataSet carry the aliases above, so GoodType and
            // StorageCdtion arrive as text labels rather than numbers.
            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text, null);
        }

        //获取产品
        public JXC_Good_FirstApvTable GetModelFstApv(string GoodCode)
        {
            // ORDER BY ID DESC puts the newest approval row for the code at index 0 of the list
            // read below.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append("  from JXC_Good_FirstApvTable ");
            strSql.Append(" where GoodCode=?GoodCode  ");
            strSql.Append(" ORDER BY ID DESC ");
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?GoodCode",DbType.String,GoodCode)			};
            List<JXC_Good_FirstApvTable> cList = DBHelper.ReaderToList<JXC_Good_FirstApvTable>(strSql.ToString().Trim(), CommandType.Text, parameters);
            JXC_Good_FirstApvTable model = null;
            // No matching row gives a new, empty model instead of null, so callers always get an
            // object back.
            if (cList.Count == 0)
            {
                model = new JXC_Good_FirstApvTable();
            }
            else if (cList.Count > 1)
            {
                // Several rows for one GoodCode: the one with the highest ID wins, e.g. rows with
                // IDs 7 and 12 give the row with ID 12.
                model = cList[0];
            }
            else
            {
                // Exactly one row: the same SQL and the same parameters array run a second time,
                // and ReaderToModel maps that single row.
                model = DBHelper.ReaderToModel<JXC_Good_FirstApvTable>(strSql.ToString().Trim(), CommandType.Text, parameters);
            }
            return model;
        }
        

        #endregion

        /// <summary>
        /// Turns a value into text for a single-quoted SQL literal. Null becomes empty text and
        /// each ' is doubled, so O'Brien becomes O''Brien and the literal reads 'O''Brien'. Dates
        /// and other types go through ToString, so their text follows the current culture's format.
        /// </summary>
        private static string SqlText(object value)
        {
            return value == null ? string.Empty : value.ToString().Replace("'", "''");
        }

        #region 首营审批表单据的审批方法
        /// <summary>
        /// Writes the opinion, signer and date fields of model onto the approval row whose ID
        /// equals model.ID, and writes State into the State column of the goods row with
        /// model.GoodCode. Both statements go to ExecuteNonQueryTran in one list, and its bool is
        /// returned.
        /// </summary>
        public bool Audit(JXC_Good_FirstApvTable model, int State)
        {

            List<string> stringList = new List<string>();
            StringBuilder queryString1 = new StringBuilder();
            StringBuilder queryString2 = new StringBuilder();
            queryString1.Append("update jxc_good_firstapvtable set ");
            // Text and date values pass through SqlText and sit inside quotes, so a null date is
            // written as the empty literal ''.
            queryString1.Append(string.Format("BuyInUserViews = '{0}',", SqlText(model.BuyInUserViews)));
            queryString1.Append(string.Format("BuyInUserName='{0}',", SqlText(model.BuyInUserName)));
            queryString1.Append(string.Format("BuyInUserSignDate='{0}',", SqlText(model.BuyInUserSignDate)));
            queryString1.Append(string.Format("BuyInMngDeptViews = '{0}',", SqlText(model.BuyInMngDeptViews)));
            queryString1.Append(string.Format("BuyInMngDeptUserName='{0}',", SqlText(model.BuyInMngDeptUserName)));
            queryString1.Append(string.Format("BuyInMngDeptSignDate='{0}',", SqlText(model.BuyInMngDeptSignDate)));
            queryString1.Append(string.Format("MngLeaderViews = '{0}',", SqlText(model.MngLeaderViews)));
            queryString1.Append(string.Format("MngLeaderName='{0}',", SqlText(model.MngLeaderName)));
            queryString1.Append(string.Format("MngLeaderSignDate='{0}',", SqlText(model.MngLeaderSignDate)));
            queryString1.Append(string.Format("QltyDeptViews = '{0}',", SqlText(model.QltyDeptViews)));
            queryString1.Append(string.Format("QltyDeptUserName='{0}',", SqlText(model.QltyDeptUserName)));
            queryString1.Append(string.Format("QltyDeptSignDate='{0}',", SqlText(model.QltyDeptSignDate)));
            queryString1.Append(string.Format("FirstChkTime='{0}',", SqlText(model.FirstChkTime)));
            // ChkState, AuditorID and IsAgreeVal are inserted unquoted through string.Format, so
            // the SQL contains whatever their ToString produces.
            queryString1.Append(string.Format("ChkState = {0},", model.ChkState));
            queryString1.Append(string.Format("AuditorID={0},", model.AuditorID));
            queryString1.Append(string.Format("AuditorName='{0}',", SqlText(model.AuditorName)));
            queryString1.Append(string.Format("FirstChkTime='{0}',", SqlText(model.FirstChkTime)));
            queryString1.Append(string.Format("IsAgreeVal={0} ", model.IsAgreeVal));
            // ID is quoted here and compared as text; the trailing semicolon ends each statement.
            queryString1.Append(string.Format(" where ID = '{0}';", SqlText(model.ID)));
            stringList.Add(queryString1.ToString());
            // The second statement matches the goods master by GoodCode, not by ID, so every
            // baseinfo row with that code gets the new State.
            queryString2.Append("update jxc_good_BaseInfo set ");
            // State is an int but is written quoted, e.g. State 2 gives State='2'.
            queryString2.Append(string.Format("State='{0}'", State));
            queryString2.Append(string.Format(" where GoodCode = '{0}';", SqlText(model.GoodCode)));
            stringList.Add(queryString2.ToString());
            return DBHelper.ExecuteNonQueryTran(stringList);

        }
        #endregion

        #region 保存首营审批表信息（ 弃用）
        /// <summary>
        /// Writes the same approval fields as Audit(model, State), plus report department, report
        /// date, case number and editor fields. The goods row gets IsFirstApvTable set to
        /// model.ChkState rather than a State value.
        /// </summary>
        public bool Audit(JXC_Good_FirstApvTable model)
        {
            List<string> stringList = new List<string>();
            StringBuilder queryStr = new StringBuilder();
            queryStr.Append("update jxc_good_firstapvtable set ");
            queryStr.Append(string.Format("BuyInUserViews = '{0}',", SqlText(model.BuyInUserViews)));
            queryStr.Append(string.Format("BuyInUserName='{0}',", SqlText(model.BuyInUserName)));
            queryStr.Append(string.Format("BuyInUserSignDate='{0}',", SqlText(model.BuyInUserSignDate)));
            queryStr.Append(string.Format("BuyInMngDeptViews = '{0}',", SqlText(model.BuyInMngDeptViews)));
            queryStr.Append(string.Format("BuyInMngDeptUserName='{0}',", SqlText(model.BuyInMngDeptUserName)));
            queryStr.Append(string.Format("BuyInMngDeptSignDate='{0}',", SqlText(model.BuyInMngDeptSignDate)));
            queryStr.Append(string.Format("MngLeaderViews = '{0}',", SqlText(model.MngLeaderViews)));
            queryStr.Append(string.Format("MngLeaderName='{0}',", SqlText(model.MngLeaderName)));
            queryStr.Append(string.Format("MngLeaderSignDate='{0}',", SqlText(model.MngLeaderSignDate)));
            queryStr.Append(string.Format("QltyDeptViews = '{0}',", SqlText(model.QltyDeptViews)));
            queryStr.Append(string.Format("QltyDeptUserName='{0}',", SqlText(model.QltyDeptUserName)));
            queryStr.Append(string.Format("QltyDeptSignDate='{0}',", SqlText(model.QltyDeptSignDate)));
            queryStr.Append(string.Format("FirstChkTime='{0}',", SqlText(model.FirstChkTime)));
            queryStr.Append(string.Format("ChkState = {0},", model.ChkState));
            queryStr.Append(string.Format("AuditorID={0},", model.AuditorID));
            queryStr.Append(string.Format("AuditorName='{0}',", SqlText(model.AuditorName)));
            queryStr.Append(string.Format("FirstChkTime='{0}',", SqlText(model.FirstChkTime)));
            queryStr.Append(string.Format(" RptDept='{0}',", SqlText(model.RptDept)));
            queryStr.Append(string.Format(" RptDate='{0}',", SqlText(model.RptDate)));
            queryStr.Append(string.Format(" CaseNo='{0}',", SqlText(model.CaseNo)));
            queryStr.Append(string.Format(" EditUserID='{0}',", SqlText(model.EditUserID)));
            queryStr.Append(string.Format(" EditUserName='{0}',", SqlText(model.EditUserName)));
            queryStr.Append(string.Format("IsAgreeVal={0} ", model.IsAgreeVal));
            // Unlike the two-argument overload, ID goes in unquoted and the statement has no
            // trailing semicolon.
            queryStr.Append(string.Format(" where ID = {0}", model.ID));
            stringList.Add(queryStr.ToString());
            // IsFirstApvTable takes the same ChkState value as the approval row, so the goods flag
            // follows the form's check state.
            stringList.Add(string.Format("update jxc_good_baseinfo set IsFirstApvTable={0} where GoodCode='{1}' ", model.ChkState, SqlText(model.GoodCode)));
            return DBHelper.ExecuteNonQueryTran(stringList);
        }
        #endregion

        #region 一键审批
        /// <summary>
        /// 一键审批: the opinions and signatures of model go onto every first-approval form in apvIds, and
        /// the goods in goodCodes are marked as first-approved (ChkState), all in one transaction.
        /// </summary>
        public bool AuditMore(JXC_Good_FirstApvTable model, List<string> apvIds, List<string> goodCodes)
        {
            // Each entry is {SQL text, CommandType, DbParameter[]}, the shape handed to this
            // ExecuteNonQueryTran overload.
            List<object[]> list = new List<object[]>();
            // A null apvIds or goodCodes counts as empty; with both null or empty, an empty list
            // is passed on.
            foreach (string id in apvIds ?? new List<string>())
            {
                // Every form gets the same values from model and only ?ID changes per statement. A
                // fresh parameter array is built for each statement, so no DbParameter object
                // appears in two commands.
                list.Add(new object[] {
                    "update jxc_good_firstapvtable set BuyInUserViews=?BuyInUserViews,BuyInUserName=?BuyInUserName,BuyInUserSignDate=?BuyInUserSignDate,"
                    + "BuyInMngDeptViews=?BuyInMngDeptViews,BuyInMngDeptUserName=?BuyInMngDeptUserName,BuyInMngDeptSignDate=?BuyInMngDeptSignDate,"
                    + "MngLeaderViews=?MngLeaderViews,MngLeaderName=?MngLeaderName,MngLeaderSignDate=?MngLeaderSignDate,"
                    + "QltyDeptViews=?QltyDeptViews,QltyDeptUserName=?QltyDeptUserName,QltyDeptSignDate=?QltyDeptSignDate,"
                    + "FirstChkTime=?FirstChkTime,ChkState=?ChkState,AuditorID=?AuditorID,AuditorName=?AuditorName,IsAgreeVal=?IsAgreeVal where ID=?ID",
                    CommandType.Text,
                    new DbParameter[] {
                        DBFactory.CreateParameter("?BuyInUserViews", DbType.String, model.BuyInUserViews),
                        DBFactory.CreateParameter("?BuyInUserName", DbType.String, model.BuyInUserName),
                        DBFactory.CreateParameter("?BuyInUserSignDate", DbType.DateTime, model.BuyInUserSignDate),
                        DBFactory.CreateParameter("?BuyInMngDeptViews", DbType.String, model.BuyInMngDeptViews),
                        DBFactory.CreateParameter("?BuyInMngDeptUserName", DbType.String, model.BuyInMngDeptUserName),
                        DBFactory.CreateParameter("?BuyInMngDeptSignDate", DbType.DateTime, model.BuyInMngDeptSignDate),
                        DBFactory.CreateParameter("?MngLeaderViews", DbType.String, model.MngLeaderViews),
                        DBFactory.CreateParameter("?MngLeaderName", DbType.String, model.MngLeaderName),
                        DBFactory.CreateParameter("?MngLeaderSignDate", DbType.DateTime, model.MngLeaderSignDate),
                        DBFactory.CreateParameter("?QltyDeptViews", DbType.String, model.QltyDeptViews),
                        DBFactory.CreateParameter("?QltyDeptUserName", DbType.String, model.QltyDeptUserName),
                        DBFactory.CreateParameter("?QltyDeptSignDate", DbType.DateTime, model.QltyDeptSignDate),
                        DBFactory.CreateParameter("?FirstChkTime", DbType.DateTime, model.FirstChkTime),
                        DBFactory.CreateParameter("?ChkState", DbType.Boolean, model.ChkState),
                        DBFactory.CreateParameter("?AuditorID", DbType.Int32, model.AuditorID),
                        DBFactory.CreateParameter("?AuditorName", DbType.String, model.AuditorName),
                        DBFactory.CreateParameter("?IsAgreeVal", DbType.Boolean, model.IsAgreeVal),
                        DBFactory.CreateParameter("?ID", DbType.String, id) } });
            }
            // Goods updates are queued after all form updates, each setting IsFirstApvTable to
            // model.ChkState. goodCodes does not have to match apvIds in count or order.
            foreach (string goodCode in goodCodes ?? new List<string>())
            {
                list.Add(new object[] {
                    "update jxc_good_baseinfo set IsFirstApvTable=?IsFirstApvTable where GoodCode=?GoodCode",
                    CommandType.Text,
                    new DbParameter[] {
                        DBFactory.CreateParameter("?IsFirstApvTable", DbType.Boolean, model.ChkState),
                        DBFactory.CreateParameter("?GoodCode", DbType.String, goodCode) } });
            }
            // Returns the single bool ExecuteNonQueryTran gives for the whole batch, not a per-row
            // result.
            return DBHelper.ExecuteNonQueryTran(list);
        }
        #endregion

        #region 采购进货单
        /// <summary>
        /// 查询进货单的数量
        /// </summary>
        /// <returns>进货单条数</returns>
        public int GetCountBuyList(string query)
        {
            StringBuilder strSql = new StringBuilder();
            // count(1) counts the matching rows of the purchase list.
            strSql.Append("select count(1) from JXC_Trd_BuyList ");
            // Only null or empty query skips the where clause; unlike the list methods, the text
            // is not trimmed first.
            if (!String.IsNullOrEmpty(query))
            { 
               strSql.Append(" where "+query);
            }
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, null);
            // Convert.ToInt32 accepts the boxed count whatever integer type the driver returns,
            // and a null result gives 0.
            return Convert.ToInt32(obj);
        }
        /// <summary>
        /// 获取进货单信息
        /// </summary>
        /// <param name="order">排序</param>
        /// <returns>进货单信息</returns>
        public List<JXC_Trd_BuyList> GetListBuyList(string query,int pageIndex, int pageSize, string order)
        {
            StringBuilder strSql = new StringBuilder();

            strSql.Append("select * ");
            strSql.Append("  from JXC_Trd_BuyList ");
                
            // Null, empty or whitespace-only query or order adds no clause.
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            // Paging text from DataPage goes last, after where and order by, built from pageIndex
            // and pageSize as given. GetCountBuyList takes the same query text, so the two agree
            // on the row set being paged.
            strSql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            return DBHelper.ReaderToList<JXC_Trd_BuyList>(strSql.ToString().Trim(), CommandType.Text, null);
        }
        #endregion
        #region 药品质量检验记录
        /// <summary>
        /// 查询药品质量验收记录的数量
        /// </summary>
        /// <returns>药品质量验收记录条数</returns>
        public int GetCountMTList(string query)
        {
            StringBuilder strSql = new StringBuilder();
            // Same counting pattern as GetCountBuyList, applied to the inspection records.
            strSql.Append("select count(1) from JXC_Gsp_MTList ");
            // Only null or empty query skips the where clause; the text is not trimmed here.
            if (!String.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, null);
            return Convert.ToInt32(obj);
        }
        /// <summary>
        /// 获取药品质量检验记录
        /// </summary>
        /// <param name="order">排序</param>
        /// <returns>药品质量检验记录</returns>
        public List<JXC_Gsp_MTList> GetListMTList(string query, int pageIndex, int pageSize, string order)
        {
            StringBuilder strSql = new StringBuilder();
            // Explicit column list; columns of the table not named here are not read into the
            // returned objects.
            strSql.Append("select ID, DoseType, Factory, MftDate, UsefulDate, MTStkQty, Unit, MTRetailStkQty, RetailUnit, Quality, Solution, MTNo, Result, Remark, GoodCode, GoodName, BatchNo, MTDate, MTStyle, MTUseful, Style, LastMTDate  ");
            strSql.Append("  from JXC_Gsp_MTList ");

            if (!String.IsNullOrEmpty(query) && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (!String.IsNullOrEmpty(order) && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            // Paging is appended after where and order by, as in GetListBuyList.
            strSql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            return DBHelper.ReaderToList<JXC_Gsp_MTList>(strSql.ToString().Trim(), CommandType.Text, null);
        }
        /// <summary>
        /// 获取药品质量检验记录的数据集，返回的集合为强类型的形式
        /// 用于药品质量检验记录的报表(序时)
        /// </summary>
        public List<JXC_Gsp_MTList> getDataSetByReportMTList(string query, string order)
        {
            StringBuilder strSql = new StringBuilder();
            // Reads the same columns as GetListMTList in another order and without paging;
            // DrgMTList uses the result to fill its report.
            strSql.Append(" SELECT BatchNo,DoseType,Factory,GoodCode,GoodName,ID,LastMTDate,MftDate,MTDate,MTNo,MTRetailStkQty,MTStkQty, MTStyle, MTUseful, Quality, ");
            strSql.Append(" Remark,Result,RetailUnit,Solution,Style,Unit,UsefulDate");               
            strSql.Append(" FROM jxc_gsp_mtlist");            
            if (!String.IsNullOrEmpty(query) && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (!String.IsNullOrEmpty(order) && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            // Rows are first read into a DataSet and then mapped to JXC_Gsp_MTList objects through
            // ReaderToList's DataSet overload.
            DataSet myDataSet = DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text, null);
            return DBHelper.ReaderToList<JXC_Gsp_MTList>(myDataSet);            
        }
        #endregion
        #region 公共质量档案
        //增加质量档案
        public bool AddQltyFile(JXC_Gsp_QualityFiles model)
        {
            // ID is not in the column list, so the database supplies it for the new quality file.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into JXC_Gsp_QualityFiles(");
            strSql.Append("InQltyChkCase,Remark,GoodCode,RegisterDate,Characters,Volume,OutQltyChkCase,LabelReadmeCase,QltyStdChangeCase,QltyQueryCase");
            strSql.Append(") values (");
            strSql.Append("?InQltyChkCase,?Remark,?GoodCode,?RegisterDate,?Characters,?Volume,?OutQltyChkCase,?LabelReadmeCase,?QltyStdChangeCase,?QltyQueryCase");
            strSql.Append(") ");
            // String parameters carry sizes: GoodCode 8, Remark 500, Characters and Volume 100,
            // and the four case texts 255.
            DbParameter[] parameters ={
	            	   DBFactory.CreateParameter("?InQltyChkCase",DbType.String,255,model.InQltyChkCase),
					   DBFactory.CreateParameter("?Remark",DbType.String,500,model.Remark),
					   DBFactory.CreateParameter("?GoodCode",DbType.String,8,model.GoodCode),
				    	DBFactory.CreateParameter("?RegisterDate",DbType.DateTime,model.RegisterDate),
						DBFactory.CreateParameter("?Characters",DbType.String,100,model.Characters),
						DBFactory.CreateParameter("?Volume",DbType.String,100,model.Volume),
						DBFactory.CreateParameter("?OutQltyChkCase",DbType.String,255,model.OutQltyChkCase),
						DBFactory.CreateParameter("?LabelReadmeCase",DbType.String,255,model.LabelReadmeCase),
						DBFactory.CreateParameter("?QltyStdChangeCase",DbType.String,255,model.QltyStdChangeCase),
						DBFactory.CreateParameter("?QltyQueryCase",DbType.String,255,model.QltyQueryCase)
                                          };
            int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
            // true when at least one row was inserted.
            return rows > 0 ? true : false;
        }
        //修改质量档案
        public bool UpdateQltyFile(JXC_Gsp_QualityFiles model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update JXC_Gsp_QualityFiles set ");
            strSql.Append(" InQltyChkCase = ?InQltyChkCase , ");
            strSql.Append(" Remark = ?Remark , ");
            strSql.Append(" GoodCode = ?GoodCode , ");
            strSql.Append(" RegisterDate = ?RegisterDate , ");
            strSql.Append(" Characters = ?Characters , ");
            strSql.Append(" Volume = ?Volume , ");
            strSql.Append(" OutQltyChkCase = ?OutQltyChkCase , ");
            strSql.Append(" LabelReadmeCase = ?LabelReadmeCase , ");
            strSql.Append(" QltyStdChangeCase = ?QltyStdChangeCase , ");
            strSql.Append(" QltyQueryCase = ?QltyQueryCase  ");
            // The row is chosen by model.ID alone, and every listed column is overwritten with
            // model's value, including empty ones.
            strSql.Append(" where ID=?ID  ");
            DbParameter[] parameters ={
					   DBFactory.CreateParameter("?ID",DbType.Int32,model.ID),
	            	   DBFactory.CreateParameter("?InQltyChkCase",DbType.String,255,model.InQltyChkCase),
					   DBFactory.CreateParameter("?Remark",DbType.String,500,model.Remark),
					   DBFactory.CreateParameter("?GoodCode",DbType.String,8,model.GoodCode),
				    	DBFactory.CreateParameter("?RegisterDate",DbType.DateTime,model.RegisterDate),
						DBFactory.CreateParameter("?Characters",DbType.String,100,model.Characters),
						DBFactory.CreateParameter("?Volume",DbType.String,100,model.Volume),
						DBFactory.CreateParameter("?OutQltyChkCase",DbType.String,255,model.OutQltyChkCase),
						DBFactory.CreateParameter("?LabelReadmeCase",DbType.String,255,model.LabelReadmeCase),
						DBFactory.CreateParameter("?QltyStdChangeCase",DbType.String,255,model.QltyStdChangeCase),
						DBFactory.CreateParameter("?QltyQueryCase",DbType.String,255,model.QltyQueryCase)
                                          };
            int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
            // false when no row has that ID.
            return rows > 0 ? true : false;
        }
        //获取质量档案数据
        public DataSet getDataSetByReportQltyFile(string query, string order)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" SELECT jxc_gsp_qualityfiles.Characters, jxc_gsp_qualityfiles.GoodCode, jxc_gsp_qualityfiles.ID, jxc_gsp_qualityfiles.InQltyChkCase, ");
            strSql.Append(" jxc_gsp_qualityfiles.LabelReadmeCase, jxc_gsp_qualityfiles.OutQltyChkCase, jxc_gsp_qualityfiles.QltyQueryCase, ");
            strSql.Append(" jxc_gsp_qualityfiles.QltyStdChangeCase, jxc_gsp_qualityfiles.RegisterDate, jxc_gsp_qualityfiles.Remark, jxc_gsp_qualityfiles.Volume, ");
            strSql.Append(" jxc_good_baseinfo.GoodName, jxc_good_baseinfo.DoesType, jxc_good_baseinfo.Category, jxc_good_baseinfo.Style, jxc_good_baseinfo.UseMonth, ");
            // QltyStandard comes from the approval table and the other goods columns from
            // baseinfo. StorageCdtion gets the same three labels as in getDataSetByReportFstApv,
            // so null or 2 shows as cold storage.
            strSql.Append(" jxc_good_baseinfo.ApvNo,jxc_good_baseinfo.ProductName, jxc_good_firstapvtable.QltyStandard, jxc_good_baseinfo.Factory, (case when jxc_good_baseinfo.StorageCdtion = 0 then '常温库' when jxc_good_baseinfo.StorageCdtion = 1 then '阴凉库' else '冷藏库' end) as StorageCdtion ");
            strSql.Append(" FROM jxc_gsp_qualityfiles left join jxc_good_baseinfo");
            strSql.Append(" on jxc_gsp_qualityfiles.GoodCode = jxc_good_baseinfo.GoodCode");
            // Both joins are on GoodCode, so a good with two approval rows shows its quality file
            // twice. A good with no approval row shows it once, with QltyStandard null.
            strSql.Append(" LEFT JOIN  jxc_good_firstapvtable ");
            strSql.Append(" on jxc_gsp_qualityfiles.GoodCode = jxc_good_firstapvtable.GoodCode ");
            // Columns in query or order that exist in more than one joined table, such as GoodCode
            // or Style, must carry their table name.
            if (!String.IsNullOrEmpty(query) && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (!String.IsNullOrEmpty(order) && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text, null);
        }
        #endregion


        #region 首营审批表

        public JXC_Good_BaseInfo GetModelGood(string GoodCode)
        {
            // Explicit column list for the goods master; the model is filled from these columns
            // only.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select GoodCode, ProductName, DoCode, DoesType, Style, UseMonth, IsImport, Factory, FactoryAddr,");
            strSql.Append(" MftDateAccuracy, GoodStdCode, ValidPeriodAccuracy, DrugType, ApvNo, StmType, Category, IsCanRetail, NewPurcPrice,");
            strSql.Append(" NewRetailPurcPrice, SalePrice, Unit, GbCode, RetailUnit,RetailRate, RetailPrice, MinSalePrice, StkQty, RetailStkQty,");
            strSql.Append(" MemberPrice, OPrice, SpcPriceFDate, SpcPriceTDate, GoodType, DaySpcPrice, DaySpcLmtQty, TimeSpcStart, TimeSpcEnd, TimePrice, TimeSpcLmtQty,");
            strSql.Append(" PurcPeriod, MinPurcQty, MaxStcQty, MinStcQty, BType, StkNo, ShelfNo, LmtPurcQty, GradeRate, CommMethod, CommQty, IsFavourable, ");
            strSql.Append(" RcpDrgType, SBNo, MiType, YBDrgType, RegNo, PrdctionLcsNo, RegMarks, ChkRpt, InPart, StorageCdtion, IsChinaReame, IsFirstApvTable, RxType, ");
            strSql.Append(" SubType, CuringWay, State, GoodBarCode, GoodName,MinUnit,MinUnitCount,ConvertRate,AddType,FactoryDoCode,BaseStyle  ");
            strSql.Append(" ,MonType");
            strSql.Append(", CreateTime, EditUserID, EditUserName, EditTime");
            strSql.Append("  from JXC_Good_BaseInfo ");
            // Rows with State -1 are excluded, so a code whose goods row has State -1 reads like
            // an unknown code.
            strSql.Append(" where GoodCode=?GoodCode and State!=-1 ");
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?GoodCode",DbType.String,GoodCode)			};
            return DBHelper.ReaderToModel<JXC_Good_BaseInfo>(strSql.ToString().Trim(), CommandType.Text, parameters);
        }

        #endregion



        #region 获取图片列表

        /// <summary>
        /// 获取图片信息列表
        /// </summary>
        /// <param name="query">查询条件</param>
        /// <param name="order">排序</param>
        /// <returns>图片信息</returns>
        public List<JXC_S_ImgFiles> GetListImgFiles(string query, string order)
        {
            StringBuilder strSql = new StringBuilder();

            // Only ID, OrdID, Type and FileName are read; the image content itself is not part of
            // this query.
            strSql.Append("select ID, OrdID, Type, FileName  ");
            strSql.Append("  from jxc_s_imgfiles ");

            // Null, empty or whitespace-only query or order adds no clause, and no paging is
            // applied.
            if (!String.IsNullOrEmpty(query) && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (!String.IsNullOrEmpty(order) && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.ReaderToList<JXC_S_ImgFiles>(strSql.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// 查询图片数量
        /// </summary>
        /// <param name="query">查询条件</param>
        /// <returns></returns>
        public int GetCountImgFiles(string query)
        {
            StringBuilder strSql = new StringBuilder();
            // Counts image records with the same where text a caller passes to GetListImgFiles.
            strSql.Append("select count(1) from jxc_s_imgfiles ");
            // Only null or empty query skips the where clause; the text is not trimmed first.
            if (!String.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, null);
            return Convert.ToInt32(obj);
        }
        #endregion


        #region 药品质量检验记录报表打印
        /// <summary>
        /// Previews the inspection records that match reportQuery in the UcMTEdit.frx template;
        /// nothing is returned, and failures only show or log a message.
        /// </summary>
        public void DrgMTList(string reportQuery)
        {

            try
            {
                // Template path is built from the program's start folder, under FstRptTemplate.
                string testFilePath1 = Application.StartupPath + "\\FstRptTemplate\\UcMTEdit.frx";
                // A missing template shows a warning and returns before any query runs.
                if (!File.Exists(testFilePath1))
                {
                    CommonUtil.ShowWarning("报表文件不存在！");
                    return;
                }
                // An empty order adds no order by, so rows come in the database's own order unless
                // the template sorts them.
                List<JXC_Gsp_MTList> cList1 = getDataSetByReportMTList(reportQuery, "");
                // report1 is shared by every call; Load replaces whatever template it held before.
                report1.Load(testFilePath1);
                // The name given here must match the data source name the template binds to.
                report1.RegisterData(cList1, "JXC_Gsp_MTList");         
                report1.Show();
            }
            catch (Exception err)
            {

                // Any failure while loading, querying or showing is logged through ErrorHandler
                // instead of being thrown to the caller.
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl.DrugApv", "生成预览报表失败！", err, true);
            }
        }
        /// <summary>
        /// Created with the service object and kept for its lifetime, so repeated previews reuse
        /// one Report instance.
        /// </summary>
        Report report1 = new Report();
        #endregion

        /// <summary>
        /// 新增首营审批记录 (053 UcCarGoodsItem: a goods record taken from the purchase platform gets its
        /// first-approval row)
        /// </summary>
        public bool InsertInfoFirstApvTable(JXC_Good_FirstApvTable model)
        {
            // Only code, names and creation time are written; other columns take the database
            // defaults, and the approval fields stay empty until an Audit method fills them.
            string sql = "insert into JXC_Good_FirstApvTable(GoodCode,GoodName,ProductName,CreateTime) values (?GoodCode,?GoodName,?ProductName,?CreateTime)";
            // An unset CreateTime (DateTime.MinValue) is replaced with the current local time when
            // the parameters are built.
            DbParameter[] parameters = {
                    DBFactory.CreateParameter("?GoodCode",DbType.String,model.GoodCode),
                    DBFactory.CreateParameter("?GoodName",DbType.String,model.GoodName),
                    DBFactory.CreateParameter("?ProductName",DbType.String,model.ProductName),
                    DBFactory.CreateParameter("?CreateTime",DbType.DateTime,model.CreateTime == DateTime.MinValue ? DateTime.Now : model.CreateTime)};
            // true when the insert affected at least one row.
            return DBHelper.ExecuteNonQuery(sql, CommandType.Text, parameters) > 0;
        }
    }
}
