/*
 * Provides create, read, update, delete, count and paged list access to JXC_S_CashRegister rows,
 * each holding a network card number, a register number and a state. Every method builds its own
 * SQL and runs it through DBHelper, with no shared state. Values taken from the model are bound as
 * parameters, while the query and order text given to GetCount and GetList is appended as written.
 * GetMaxNo reports the highest register number stored so far.
 */
namespace Evsatra.Common.UserDataCrl.CashReg
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Common;
    using System.Text;
    using Evsatra.Base.DBUtility;
    using Evsatra.Busi.Entity;

    public class JXC_S_CashRegisterService
    {
        public JXC_S_CashRegister GetModel(int ID)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append("select ID, NetCardNo, CashNo, State  ");
            sql.Append("  from JXC_S_CashRegister ");
            sql.Append(" where ID=?ID  ");
            DbParameter[] parameters = { DBFactory.CreateParameter("?ID", DbType.Int32, ID) };

            return DBHelper.ReaderToModel<JXC_S_CashRegister>(sql.ToString().Trim(), CommandType.Text, parameters);
        }
        public int GetCount(string query)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append("select count(1) from JXC_S_CashRegister ");

            // A null or empty query counts every row; any other text is appended after where as
            // given.
            if (!string.IsNullOrEmpty(query))
            {
                sql.Append(" where " + query);
            }
            object result = DBHelper.ExecuteScalar(sql.ToString().Trim(), CommandType.Text);
            // count(1) always yields one value, so the conversion gives the row count, which is 0
            // for an empty table.
            return Convert.ToInt32(result);
        }
        public bool Add(JXC_S_CashRegister model)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append("insert into JXC_S_CashRegister(");
            sql.Append("NetCardNo,CashNo,State");
            sql.Append(") values (");
            sql.Append("?NetCardNo,?CashNo,?State");
            sql.Append(") ");

            // ID is not part of the insert. NetCardNo is bound with a length of 17.
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?NetCardNo", DbType.String, 17, model.NetCardNo),
					DBFactory.CreateParameter("?CashNo", DbType.Int32, model.CashNo),
					DBFactory.CreateParameter("?State", DbType.Int32, model.State)};
            int result = DBHelper.ExecuteNonQuery(sql.ToString().Trim(), CommandType.Text, parameters);
            // True when at least one row was inserted; Update and Delete use the same test, so an
            // ID that matches no row makes them return false.
            return result > 0;
        }
        public bool Update(JXC_S_CashRegister model)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append("update JXC_S_CashRegister set ");
            sql.Append(" NetCardNo = ?NetCardNo , ");
            sql.Append(" CashNo = ?CashNo , ");
            sql.Append(" State = ?State  ");
            sql.Append(" where ID=?ID  ");

            // All three columns are set from the model in one statement, so any field the caller
            // did not change must still hold its stored value or it is overwritten.
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?ID", DbType.Int32, model.ID),
					DBFactory.CreateParameter("?NetCardNo", DbType.String, 17, model.NetCardNo),
					DBFactory.CreateParameter("?CashNo", DbType.Int32, model.CashNo),
					DBFactory.CreateParameter("?State", DbType.Int32, model.State)};
            int result = DBHelper.ExecuteNonQuery(sql.ToString().Trim(), CommandType.Text, parameters);
            return result > 0;
        }
        public bool Delete(int ID)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append("delete from JXC_S_CashRegister ");
            sql.Append(" where ID=?ID  ");
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?ID", DbType.Int32, ID)
					};
            int result = DBHelper.ExecuteNonQuery(sql.ToString().Trim(), CommandType.Text, parameters);
            return result > 0;
        }
        public List<JXC_S_CashRegister> GetList(string query, string order)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append("select ID, NetCardNo, CashNo, State  ");
            sql.Append("  from JXC_S_CashRegister ");
            // Null, empty or whitespace-only query and order strings are left out; otherwise each
            // is appended verbatim.
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                sql.Append(" order by " + order);
            }
            return DBHelper.ReaderToList<JXC_S_CashRegister>(sql.ToString().Trim(), CommandType.Text);
        }
        public List<JXC_S_CashRegister> GetList(string query, int pageIndex, int pageSize, string order)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append("select ID, NetCardNo, CashNo, State  ");
            sql.Append("  from JXC_S_CashRegister ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sql.Append(" where " + query);
            }

            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                sql.Append(" order by " + order);
            }
            // The paging text from ExcuteDataSql.DataPage for pageIndex and pageSize is appended
            // last, after the where and order by clauses.
            sql.Append(Evsatra.Common.SysCommon.ExcuteDataSql.DataPage(pageIndex, pageSize));
            return DBHelper.ReaderToList<JXC_S_CashRegister>(sql.ToString().Trim(), CommandType.Text);
        }

        public int GetMaxNo()
        {
            StringBuilder sql = new StringBuilder();
            // CashNo is cast to UNSIGNED before MAX, so values compare as numbers: 10 beats 9,
            // whereas as text '9' would beat '10'.
            sql.Append("select MAX(CAST(a.CashNo AS UNSIGNED)) from JXC_S_CashRegister a ");
            object result = DBHelper.ExecuteScalar(sql.ToString().Trim(), CommandType.Text);
            int code = 0;
            // On an empty table MAX returns DBNull, so the conversion throws and the catch returns
            // 0; any other conversion failure also gives 0.
            try { code = Convert.ToInt32(result); }
            catch (Exception) { code = 0; }

            return code;
        }
    }
}
