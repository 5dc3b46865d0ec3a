/*
 * Reads JXC_B_Seller rows for the enterprise approval list and its report, and JXC_B_DataLib rows
 * for the same window. Each query appends the caller's filter and sort text to a fixed select
 * through Where and OrderBy. So the count, the paged list and the report see the same rows for the
 * same arguments. Updates go to the inherited Audit.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using Evsatra.Base.DBUtility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.EnterpriseApv;

namespace Evsatra.Frm.GSPManage.EnterpriseApv
{
    /// <summary>
    /// 首营企业审批表 (jxc_b_seller): the list, its count and report data of frmEnterpriseApv. The
    /// approval update is 041's BusChkInfoService.Audit, which this extends.
    /// </summary>
    public class EnterpriseApvService : BusChkInfoService
    {
        public int GetCount(string query)
        {
            // Shares Where with GetList, so the count agrees with the rows the pager walks
            // through.
            string strSql = "select count(1) from JXC_B_Seller" + Where(query);
            return Convert.ToInt32(DBHelper.ExecuteScalar(strSql, CommandType.Text, null));
        }

        public List<JXC_B_Seller> GetList(string query, int pageIndex, int pageSize, string order)
        {
            // DataPage's clause goes last, after the filter and the sort.
            string strSql = "select * from JXC_B_Seller" + Where(query) + OrderBy(order) + ExcuteDataSql.DataPage(pageIndex, pageSize);
            return DBHelper.ReaderToList<JXC_B_Seller>(strSql, CommandType.Text, null);
        }

        public bool Update(JXC_B_Seller model)
        {
            return Audit(model);
        }

        public List<JXC_B_DataLib> GetListDataLib(string query, string order)
        {
            return DataLibList(query, order);
        }

        //首营企业审批表、台账
        public DataSet getDataSetByReport(string query, string order)
        {
            return DBHelper.GetDataSet("select * from JXC_B_Seller" + Where(query) + OrderBy(order), CommandType.Text, null);
        }

        internal static List<JXC_B_DataLib> DataLibList(string query, string order)
        {
            return DBHelper.ReaderToList<JXC_B_DataLib>("select * from JXC_B_DataLib" + Where(query) + OrderBy(order), CommandType.Text, null);
        }

        private static string Where(string query)
        {
            // A null, empty or blank filter adds nothing; any other text goes in as written, e.g.
            // "ID>5" gives " where ID>5".
            return string.IsNullOrEmpty(query) || string.IsNullOrEmpty(query.Trim()) ? "" : " where " + query;
        }

        private static string OrderBy(string order)
        {
            return string.IsNullOrEmpty(order) || string.IsNullOrEmpty(order.Trim()) ? "" : " order by " + order;
        }
    }
}
