/*
 * Reads and writes rows of the JXC_Trd_RemotAudit table through DBHelper. GetCount and GetList
 * both build SQL text around a caller-supplied filter, so passing the same filter to each gives
 * the total alongside one page of rows. GetList also adds ordering and paging. Add inserts one
 * record through named parameters built by DBFactory. The class keeps no state, so its methods can
 * be called in any order.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Data.Common;
using Evsatra.Base.DBUtility;
using Evsatra.Busi.Entity;
namespace Evsatra.Frm.AppSale.Remote
{
    public class RemoteAuditService
    {
        /// <summary>
        /// Counts the rows that match the filter, or all rows when query is null or empty. The
        /// filter text is placed verbatim inside parentheses, so it must be a complete SQL boolean
        /// expression.
        /// </summary>
        public int GetCount(string query)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(" select count(1) from JXC_Trd_RemotAudit ");
            if (!string.IsNullOrEmpty(query))
            {
                sb.Append(" where (" + query + ")");
            }
            object aa = DBHelper.ExecuteScalar(sb.ToString().Trim(), System.Data.CommandType.Text, null);
            // The scalar's runtime type depends on the database provider, so Convert.ToInt32 turns
            // it into an int.
            return Convert.ToInt32(aa);
        }

        /// <summary>
        /// pageIndex is 1-based. The order text replaces the default sort entirely.
        /// </summary>
        public List<JXC_Trd_RemotAudit> GetList(string query, int pageIndex, int pageSize, string order)
        {
            StringBuilder cmdText = new StringBuilder();
            cmdText.Append("select * ");
            cmdText.Append("  from JXC_Trd_RemotAudit ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                cmdText.Append(" where (" + query + ")");
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                cmdText.Append(" order by " + order);
            }
            else
            {
                // With no order given, the newest submissions come first.
                cmdText.Append(" order by SubmitTime desc");
            }
            // LIMIT takes an offset and then a count. For example, pageIndex 3 with pageSize 20
            // gives offset (3-1)*20 = 40, which returns rows 41 to 60.
            cmdText.Append(string.Format(" limit {0},{1} ", (pageIndex - 1) * pageSize, pageSize));
            return DBHelper.ReaderToList<JXC_Trd_RemotAudit>(cmdText.ToString().Trim(), System.Data.CommandType.Text, null);
        }

        public bool Add(JXC_Trd_RemotAudit model)
        {
            StringBuilder cmdText = new StringBuilder();
            cmdText.Append("insert into JXC_Trd_RemotAudit(");
            cmdText.Append("ID,SaleNo,ImageName,Remarks,SubmitTime,SubmitMan,State,Hospital,Doctor,PatientName,PrescriptionNo,PrescriptionKinds,Conclusion");
            cmdText.Append(") values (");
            cmdText.Append("?ID,?SaleNo,?ImageName,?Remarks,?SubmitTime,?SubmitMan,?State,?Hospital,?Doctor,?PatientName,?PrescriptionNo,?PrescriptionKinds,?Conclusion");
            cmdText.Append(") ");
            // Each ?Name placeholder in the insert text must have a parameter of the same name
            // here. ID comes from the model and is not generated.
            DbParameter[] parameters = {

					  DBFactory.CreateParameter("?ID",System.Data.DbType.String,model.ID),
					  DBFactory.CreateParameter("?SaleNo",System.Data.DbType.String,model.SaleNo),
					  DBFactory.CreateParameter("?ImageName",System.Data.DbType.String,model.ImageName),
					  DBFactory.CreateParameter("?Remarks",System.Data.DbType.String,model.Remarks),
					  DBFactory.CreateParameter("?SubmitTime",System.Data.DbType.DateTime,model.SubmitTime),
					  DBFactory.CreateParameter("?SubmitMan",System.Data.DbType.String,model.SubmitMan),
					  DBFactory.CreateParameter("?State",System.Data.DbType.String,model.State),
					  DBFactory.CreateParameter("?Hospital",System.Data.DbType.String,model.Hospital),
					  DBFactory.CreateParameter("?Doctor",System.Data.DbType.String,model.Doctor),
					  DBFactory.CreateParameter("?PatientName",System.Data.DbType.String,model.PatientName),
					  DBFactory.CreateParameter("?PrescriptionNo",System.Data.DbType.String,model.PrescriptionNo),
					  DBFactory.CreateParameter("?PrescriptionKinds",System.Data.DbType.String,model.PrescriptionKinds),
					  DBFactory.CreateParameter("?Conclusion",System.Data.DbType.String,model.Conclusion)};
            int rows = DBHelper.ExecuteNonQuery(cmdText.ToString().Trim(), System.Data.CommandType.Text, parameters);
            // Returns true when the insert affected at least one row.
            return rows > 0;
        }
    }
}
