/*
 * Reads and updates first-business drug approval forms joined to goods base info. GetCount and
 * GetList take the same raw where-clause text, so a pager can pair them. GetModel loads one form
 * by ID. Update writes only the approval opinions, signers, audit state and editor columns.
 * UpdateGood sets a good's first-approval flag. The report and data-library methods pass straight
 * through to inherited or static methods.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Text;
using Evsatra.Base.DBUtility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.DrugApv;

namespace Evsatra.Frm.GSPManage.DrugApv
{
    /// <summary>
    /// 首营药品审批表 (jxc_good_firstapvtable): the list, its count, the approval update and the report
    /// data of frmDrugApv (and of 045/053's first-business screens). The goods look-up and the
    /// report/quality-archive queries are 041's frmDrgFstApvService, which this extends.
    /// </summary>
    public class DrugApvService : frmDrgFstApvService
    {
        /// <summary>
        /// The left join keeps forms whose GoodCode has no goods row, and it lets the where clause
        /// filter on goods columns. Because both tables have GoodCode, callers must qualify shared
        /// column names with the table name.
        /// </summary>
        private const string FromSql = " from JXC_Good_FirstApvTable left join JXC_Good_BaseInfo on JXC_Good_FirstApvTable.GoodCode = JXC_Good_BaseInfo.GoodCode ";

        public int GetCount(string query)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1)" + FromSql);
            // A null, empty or blank query adds no where clause, so every form is counted. Any
            // other text is appended exactly as given.
            if (!string.IsNullOrEmpty(query) && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            return Convert.ToInt32(DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, null));
        }

        public List<JXC_Good_FirstApvTable> GetList(string query, int pageIndex, int pageSize, string order)
        {
            StringBuilder strSql = new StringBuilder();
            // Only the approval table's columns are selected, so goods columns can filter the rows
            // but never reach the returned objects.
            strSql.Append("select JXC_Good_FirstApvTable.*" + FromSql);
            if (!string.IsNullOrEmpty(query) && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (!string.IsNullOrEmpty(order) && !string.IsNullOrEmpty(order.Trim()))
            {
                // The order text is prefixed with the approval table's name, so it should name one
                // of that table's columns, such as "ID desc". With "A, B" only A would be
                // qualified.
                strSql.Append(" order by JXC_Good_FirstApvTable." + order.Trim());
            }
            // The paging text is always appended last, after any order by, and is added even when
            // there is no where or order clause.
            strSql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            return DBHelper.ReaderToList<JXC_Good_FirstApvTable>(strSql.ToString().Trim(), CommandType.Text, null);
        }

        public JXC_Good_FirstApvTable GetModel(int ID)
        {
            DbParameter[] parameters = { DBFactory.CreateParameter("?ID", DbType.Int32, ID) };
            return DBHelper.ReaderToModel<JXC_Good_FirstApvTable>("select * from JXC_Good_FirstApvTable where ID=?ID", CommandType.Text, parameters);
        }

        /// <summary>
        /// 保存审批意见与签名 (the approval columns of one form)
        /// </summary>
        public bool Update(JXC_Good_FirstApvTable model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update JXC_Good_FirstApvTable set BuyInUserViews=?BuyInUserViews,BuyInUserName=?BuyInUserName,");
            strSql.Append("BuyInMngDeptViews=?BuyInMngDeptViews,BuyInMngDeptUserName=?BuyInMngDeptUserName,QltyDeptViews=?QltyDeptViews,");
            strSql.Append("QltyDeptUserName=?QltyDeptUserName,MngLeaderViews=?MngLeaderViews,MngLeaderName=?MngLeaderName,");
            strSql.Append("ChkState=?ChkState,AuditorID=?AuditorID,AuditorName=?AuditorName,IsAgreeVal=?IsAgreeVal,");
            strSql.Append("EditUserID=?EditUserID,EditUserName=?EditUserName,EditTime=now() where ID=?ID");
            // The editor is taken from the logged-in user, and the ID falls back to 0 when
            // UserInfo.ID is null.
            DbParameter[] parameters = {
                DBFactory.CreateParameter("?BuyInUserViews", DbType.String, model.BuyInUserViews),
                DBFactory.CreateParameter("?BuyInUserName", DbType.String, model.BuyInUserName),
                DBFactory.CreateParameter("?BuyInMngDeptViews", DbType.String, model.BuyInMngDeptViews),
                DBFactory.CreateParameter("?BuyInMngDeptUserName", DbType.String, model.BuyInMngDeptUserName),
                DBFactory.CreateParameter("?QltyDeptViews", DbType.String, model.QltyDeptViews),
                DBFactory.CreateParameter("?QltyDeptUserName", DbType.String, model.QltyDeptUserName),
                DBFactory.CreateParameter("?MngLeaderViews", DbType.String, model.MngLeaderViews),
                DBFactory.CreateParameter("?MngLeaderName", DbType.String, model.MngLeaderName),
                DBFactory.CreateParameter("?ChkState", DbType.Boolean, model.ChkState),
                DBFactory.CreateParameter("?AuditorID", DbType.Int32, model.AuditorID),
                DBFactory.CreateParameter("?AuditorName", DbType.String, model.AuditorName),
                DBFactory.CreateParameter("?IsAgreeVal", DbType.Boolean, model.IsAgreeVal),
                DBFactory.CreateParameter("?EditUserID", DbType.Int32, Global.GetInstance().UserInfo.ID ?? 0),
                DBFactory.CreateParameter("?EditUserName", DbType.String, Global.GetInstance().UserInfo.UserName),
                DBFactory.CreateParameter("?ID", DbType.Int32, model.ID) };
            // Returns true when at least one row was affected; an ID with no row gives false.
            // GoodCode and the other form fields are left unchanged.
            return DBHelper.ExecuteNonQuery(strSql.ToString(), CommandType.Text, parameters) > 0;
        }

        /// <summary>
        /// 商品的首营标志 (IsFirstApvTable)
        /// </summary>
        public bool UpdateGood(JXC_Good_BaseInfo model)
        {
            DbParameter[] parameters = {
                DBFactory.CreateParameter("?IsFirstApvTable", DbType.Boolean, model.IsFirstApvTable),
                DBFactory.CreateParameter("?GoodCode", DbType.String, model.GoodCode) };
            // Sets the flag on every goods row with this GoodCode and returns true if any row was
            // affected.
            return DBHelper.ExecuteNonQuery("update JXC_Good_BaseInfo set IsFirstApvTable=?IsFirstApvTable where GoodCode=?GoodCode", CommandType.Text, parameters) > 0;
        }

        public List<JXC_B_DataLib> GetListDataLib(string query, string order)
        {
            // Passes the query and order straight to the static EnterpriseApvService.DataLibList
            // and returns its list unchanged.
            return EnterpriseApv.EnterpriseApvService.DataLibList(query, order);
        }

        //首营药品审批表、台账
        public DataSet getDataSetByReport(string query, string order)
        {
            // Returns the inherited report query's DataSet for the same query and order.
            return getDataSetByReportFstApv(query, order);
        }

        //药品质量档案
        public DataSet getDataSetByReportQuality(string query, string order)
        {
            // Returns the inherited quality-file query's DataSet for the same query and order.
            return getDataSetByReportQltyFile(query, order);
        }
    }
}
