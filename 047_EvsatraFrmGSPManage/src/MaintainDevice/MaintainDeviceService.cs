/*
 * Reads and writes rows of the jxc_gsp_maintaindevice table, one row per device maintenance record
 * held in a jxc_gsp_maintaindevice entity. Each method builds its SQL text in a StringBuilder and
 * hands it to DBHelper, which runs it and returns a row count, a scalar, a DataSet or mapped
 * entities. Add, Update, Delete and GetModel bind their values through ?-prefixed parameters made
 * by DBFactory. The count and list methods instead paste caller-written where and order fragments
 * into the text unchanged. No state is kept between calls, so the methods can be called in any
 * order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Text;
using Evsatra.Base.DBUtility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
namespace Evsatra.Frm.GSPManage.MaintainDevice
{
	/// <summary>
	/// Holds no fields; every method builds a new command from its arguments alone.
	/// </summary>
	public class MaintainDeviceService
    {
        /// <summary>
        /// Inserts one record from model and returns true when at least one row was affected. ID is
        /// absent from the column list, so the database has to supply it.
        /// </summary>
        public bool Add(jxc_gsp_maintaindevice model)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("insert into jxc_gsp_maintaindevice(");
            strSql.Append("Running,MaintainUser,Remark,MaintainDate,DeviceID,FactoryCode,DeviceName,DeviceType,Factory,FactoryDate,MaintainTime");
            strSql.Append(") values (");
            strSql.Append("?Running,?MaintainUser,?Remark,?MaintainDate,?DeviceID,?FactoryCode,?DeviceName,?DeviceType,?Factory,?FactoryDate,?MaintainTime");
            strSql.Append(") ");
            // Each string parameter carries a size (32, 64 or 255) along with its value, while the
            // two DateTime values are passed without one. The names match the placeholders in the
            // values list.
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?Running",  DbType.String,  32, model.Running),
					DBFactory.CreateParameter("?MaintainUser",  DbType.String,  32, model.MaintainUser),
					DBFactory.CreateParameter("?Remark",  DbType.String,  255, model.Remark),
					DBFactory.CreateParameter("?MaintainDate",  DbType.DateTime,  model.MaintainDate),
					DBFactory.CreateParameter("?DeviceID",  DbType.String,  32, model.DeviceID),
					DBFactory.CreateParameter("?FactoryCode",  DbType.String,  32, model.FactoryCode),
					DBFactory.CreateParameter("?DeviceName",  DbType.String,  64, model.DeviceName),
					DBFactory.CreateParameter("?DeviceType",  DbType.String,  64, model.DeviceType),
					DBFactory.CreateParameter("?Factory",  DbType.String,  64, model.Factory),
					DBFactory.CreateParameter("?FactoryDate",  DbType.DateTime,  model.FactoryDate),
					DBFactory.CreateParameter("?MaintainTime",  DbType.String,  32, model.MaintainTime)};
            int result = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
            return result > 0;
        }
        /// <summary>
        /// Deletes the row whose ID equals the argument, and returns false when nothing matched,
        /// for example an ID already removed.
        /// </summary>
        public bool Delete(int ID)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("delete from jxc_gsp_maintaindevice ");
            strSql.Append(" where ID=?ID  ");
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?ID", DbType.Int32,ID)};
            int result = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
            return result > 0;
        }

        /// <summary>
        /// Counts rows, where query is the body of a where clause without the keyword. For example
        /// "DeviceType='x'" yields "select count(1) from jxc_gsp_maintaindevice  where
        /// DeviceType='x'". A null or empty query counts the whole table.
        /// </summary>
        public int GetCount(string query)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select count(1) from jxc_gsp_maintaindevice ");
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(" where "+query);
            }
            // Convert.ToInt32 gives an int whatever numeric type the provider returns for
            // count(1).
            return Convert.ToInt32(DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, null));
        }
        /// <summary>
        /// Returns matching rows mapped to entities. Query and order are skipped when null or only
        /// whitespace, so GetList(null, null) returns every row in whatever order the database
        /// yields. The order text follows "order by", for example "MaintainDate desc".
        /// </summary>
        public List<jxc_gsp_maintaindevice> GetList(string query, string order)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select ID, Running, MaintainUser, Remark, MaintainDate, DeviceID, FactoryCode, DeviceName, DeviceType, Factory, FactoryDate, MaintainTime  ");
            strSql.Append("  from jxc_gsp_maintaindevice ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.ReaderToList<jxc_gsp_maintaindevice>(strSql.ToString().Trim(), System.Data.CommandType.Text, null);
        }
        /// <summary>
        /// Builds the same filtered and sorted select as the two-argument GetList, then adds the
        /// paging text from ExcuteDataSql.DataPage.
        /// </summary>
        public List<jxc_gsp_maintaindevice> GetList(string query, int pageIndex, int pageSize, string order)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select ID, Running, MaintainUser, Remark, MaintainDate, DeviceID, FactoryCode, DeviceName, DeviceType, Factory, FactoryDate, MaintainTime  ");
            strSql.Append("  from jxc_gsp_maintaindevice ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
               strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            // The paging text is appended last, so it follows any where and order by clauses
            // already in the builder.
            strSql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
			return DBHelper.ReaderToList<jxc_gsp_maintaindevice>(strSql.ToString().Trim(), System.Data.CommandType.Text, null);
        }
        /// <summary>
        /// Uses the same select and filtering as GetList(query, order), but returns a DataSet for
        /// callers that work with tables instead of entities.
        /// </summary>
        public DataSet GetListDS(string query, string order)
        {
            StringBuilder strSql=new StringBuilder();
			strSql.Append("select ID, Running, MaintainUser, Remark, MaintainDate, DeviceID, FactoryCode, DeviceName, DeviceType, Factory, FactoryDate, MaintainTime  ");
			strSql.Append("  from jxc_gsp_maintaindevice ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
               strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.GetDataSet(strSql.ToString().Trim(), System.Data.CommandType.Text, null);
        }
        /// <summary>
        /// Loads one record by its ID, bound as an Int32 parameter and mapped through
        /// ReaderToModel.
        /// </summary>
        public jxc_gsp_maintaindevice GetModel(int ID)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select ID, Running, MaintainUser, Remark, MaintainDate, DeviceID, FactoryCode, DeviceName, DeviceType, Factory, FactoryDate, MaintainTime  ");
            strSql.Append("  from jxc_gsp_maintaindevice ");
            strSql.Append(" where ID=?ID  ");
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?ID", DbType.Int32,ID)};
            return DBHelper.ReaderToModel<jxc_gsp_maintaindevice>(strSql.ToString().Trim(), System.Data.CommandType.Text, parameters);
        }
        /// <summary>
        /// Overwrites all eleven data columns on the row whose ID equals model.ID, so any field
        /// left unset on model replaces the stored value. Returns true when a row matched.
        /// </summary>
        public bool Update(jxc_gsp_maintaindevice model)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("update jxc_gsp_maintaindevice set ");
			strSql.Append(" Running = ?Running , ");
			strSql.Append(" MaintainUser = ?MaintainUser , ");
			strSql.Append(" Remark = ?Remark , ");
			strSql.Append(" MaintainDate = ?MaintainDate , ");
			strSql.Append(" DeviceID = ?DeviceID , ");
			strSql.Append(" FactoryCode = ?FactoryCode , ");
			strSql.Append(" DeviceName = ?DeviceName , ");
			strSql.Append(" DeviceType = ?DeviceType , ");
			strSql.Append(" Factory = ?Factory , ");
			strSql.Append(" FactoryDate = ?FactoryDate , ");
			strSql.Append(" MaintainTime = ?MaintainTime  ");
            strSql.Append(" where ID=?ID  ");
            // ?ID is first in this array but last in the SQL text; each value is tied to its
            // placeholder by the name given here.
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?ID", DbType.Int32,model.ID),
					DBFactory.CreateParameter("?Running",  DbType.String,  32, model.Running),
					DBFactory.CreateParameter("?MaintainUser",  DbType.String,  32, model.MaintainUser),
					DBFactory.CreateParameter("?Remark",  DbType.String,  255, model.Remark),
					DBFactory.CreateParameter("?MaintainDate",  DbType.DateTime,  model.MaintainDate),
					DBFactory.CreateParameter("?DeviceID",  DbType.String,  32, model.DeviceID),
					DBFactory.CreateParameter("?FactoryCode",  DbType.String,  32, model.FactoryCode),
					DBFactory.CreateParameter("?DeviceName",  DbType.String,  64, model.DeviceName),
					DBFactory.CreateParameter("?DeviceType",  DbType.String,  64, model.DeviceType),
					DBFactory.CreateParameter("?Factory",  DbType.String,  64, model.Factory),
					DBFactory.CreateParameter("?FactoryDate",  DbType.DateTime,  model.FactoryDate),
					DBFactory.CreateParameter("?MaintainTime",  DbType.String,  32, model.MaintainTime)};
            // ExecuteNonQuery's affected-row count drives the return value, so an ID with no row
            // gives false instead of an error.
            int result = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
            return result > 0;
        }
    }
}
