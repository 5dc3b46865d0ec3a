/*
 * Reads and updates the jxc_s_dbASetTable settings rows and reads a corporate type code. Each
 * method issues its own SQL through DBHelper and keeps no state between calls. GetModel maps a row
 * from an unfiltered select, GetList adds optional filter and ordering text, and UpdateTable
 * writes every flag change as one transactional batch.
 */
namespace Evsatra.Common.UserDataCrl.AutoBackUpSetTable
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Common;
    using System.Text;
    using Evsatra.Base.DBUtility;
    using Evsatra.Busi.Entity;

    public class ASetTableService
    {
        public jxc_s_dbASetTable GetModel()
        {
            StringBuilder sql = new StringBuilder();
            sql.Append("select *");
            sql.Append("  from jxc_s_dbasettable ");
            return DBHelper.ReaderToModel<jxc_s_dbASetTable>(sql.ToString().Trim(), CommandType.Text);
        }
        public bool UpdateTable(List<jxc_s_dbASetTable> lst)
        {
            List<string> lstsql = new List<string>();
            foreach (jxc_s_dbASetTable model in lst)
            {
                // Single quotes are doubled so a name such as a'b stays inside one SQL string
                // literal. A null name formats as an empty string, giving where AuBackName=''.
                string backName = model.AuBackName == null ? null : model.AuBackName.ToString().Replace("'", "''");
                lstsql.Add(string.Format("update jxc_s_dbASetTable set isBack={0} where AuBackName='{1}'", model.IsBack, backName));
            }
            // Each list item contributes exactly one update statement, and all of them go to
            // ExecuteNonQueryTran together, so an empty list sends no statements.
            return DBHelper.ExecuteNonQueryTran(lstsql);
        }
        public List<jxc_s_dbASetTable> GetList(string query, string order)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append("select * ");
            sql.Append("  from jxc_s_dbASetTable ");
            // Null, empty or whitespace-only query and order strings are skipped; otherwise they
            // are appended verbatim after where and order by.
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                sql.Append(" order by " + order);
            }
            return DBHelper.ReaderToList<jxc_s_dbASetTable>(sql.ToString().Trim(), CommandType.Text);
        }

        public int GetSetTableID()
        {
            string sqlStr = "SELECT ID from jxc_s_dbASetTable";
            object o = DBHelper.ExecuteScalar(sqlStr, CommandType.Text);
            int ID;
            // An empty table or a null ID yields 0 instead of a conversion error.
            if (o == null || o == DBNull.Value)
            {
                ID = 0;
            }
            else
            {
                ID = Convert.ToInt32(o);
            }
            return ID;
        }


        public string GetCorpTypeCode()
        {
            string sqlStr = "SELECT CorpTypeCode from jxc_s_corpinfo";
            object o = DBHelper.ExecuteScalar(sqlStr, CommandType.Text);
            string CorpTypeCode;

            // With no jxc_s_corpinfo row or a null code, an empty string is returned.
            if (o == null || o == DBNull.Value)
            {
                CorpTypeCode = "";
            }
            else
            {
                CorpTypeCode = o.ToString();
            }
            return CorpTypeCode;
        }
    }
}
