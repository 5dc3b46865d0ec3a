/*
 * Reads and writes rows of the jxc_gsp_registerdevice table, each row mapped to a
 * JXC_Gsp_RegisterDevice entity. Every method builds its SQL text in a StringBuilder, trims it and
 * hands it to DBHelper together with parameters made by DBFactory.CreateParameter. Add and Update
 * write the same eleven data columns. Delete and GetModel select one row by ID. GetCount, both
 * GetList overloads and GetListDS take a caller-written condition and sort text and splice them in
 * after where and order by. No state is kept between calls, so the methods can be called in any
 * order.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
namespace Evsatra.Frm.GSPManage.RegisterDevice
{
    /// <summary>
    /// 设备登记 数据访问类
    /// </summary>
    public class RegisterDeviceService
    {

        #region 设备登记 基本方法

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public Boolean Add(Evsatra.Busi.Entity.JXC_Gsp_RegisterDevice model)
        {
            // ID is not among the inserted columns, so the value in model.ID is never written by
            // this method.
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("insert into jxc_gsp_registerdevice(");
            strSql.Append("Running,Custodian,Remark,RegisterDate,CorpCode,FactoryCode,DeviceName,DeviceType,Factory,FactoryDate,StoragePlace");
            strSql.Append(") values (");
            strSql.Append("?Running,?Custodian,?Remark,?RegisterDate,?CorpCode,?FactoryCode,?DeviceName,?DeviceType,?Factory,?FactoryDate,?StoragePlace");
            strSql.Append(") ");
            // Each parameter name matches a ?Name placeholder in the values list. String sizes are
            // 32, 64 or 255 per column; the two DateTime parameters are given no size.
            System.Data.Common.DbParameter[] parameters = { 
											   	  Evsatra.Base.DBUtility.DBFactory.CreateParameter("?Running", DbType.String, 32, model.Running),
				  Evsatra.Base.DBUtility.DBFactory.CreateParameter("?Custodian", DbType.String, 32, model.Custodian),
				  Evsatra.Base.DBUtility.DBFactory.CreateParameter("?Remark", DbType.String, 255, model.Remark),
				  Evsatra.Base.DBUtility.DBFactory.CreateParameter("?RegisterDate", DbType.DateTime, model.RegisterDate),
				  Evsatra.Base.DBUtility.DBFactory.CreateParameter("?CorpCode", DbType.String, 32, model.CorpCode),
				  Evsatra.Base.DBUtility.DBFactory.CreateParameter("?FactoryCode", DbType.String, 32, model.FactoryCode),
				  Evsatra.Base.DBUtility.DBFactory.CreateParameter("?DeviceName", DbType.String, 64, model.DeviceName),
				  Evsatra.Base.DBUtility.DBFactory.CreateParameter("?DeviceType", DbType.String, 64, model.DeviceType),
				  Evsatra.Base.DBUtility.DBFactory.CreateParameter("?Factory", DbType.String, 64, model.Factory),
				  Evsatra.Base.DBUtility.DBFactory.CreateParameter("?FactoryDate", DbType.DateTime, model.FactoryDate),
				  Evsatra.Base.DBUtility.DBFactory.CreateParameter("?StoragePlace", DbType.String, 32, model.StoragePlace)};

            // Returns true only when the insert reports at least one affected row; an error from
            // the database is not caught here.
            return (Evsatra.Base.DBUtility.DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters) > 0);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int ID)
        {

            // Deletes by primary key only; there is no other filter.
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("delete from jxc_gsp_registerdevice ");
            strSql.Append(" where ID=?ID  ");
            System.Data.Common.DbParameter[] parameters = {
					Evsatra.Base.DBUtility.DBFactory.CreateParameter("?ID", DbType.Int32,ID)			};

            // A missing ID affects zero rows and returns false rather than throwing, so callers
            // can treat false as "nothing deleted".
            return (Evsatra.Base.DBUtility.DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters) > 0);
        }

        /// <summary>
        /// 得到记录条数
        /// </summary>
        /// <returns></returns>
        public int GetCount(string query)
        {
            // Counts with the same kind of condition text the GetList methods take, so a count and
            // a list built from one query string describe the same rows.
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("select count(1) from jxc_gsp_registerdevice ");
            // Only null or empty text skips the where clause here; the list methods also trim
            // before testing.
            if (!string.IsNullOrEmpty(query))
            {
                // The condition is appended as raw SQL text and the call below passes no
                // parameters, so any values must already be written into the condition.
                strSql.Append(" where " + query);
            }
            // ExecuteScalar returns the single count value, and Convert.ToInt32 turns it into an
            // int.
            return Convert.ToInt32(Evsatra.Base.DBUtility.DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, null));
        }

        /// <summary>
        /// 获取实体列表
        /// </summary>
        /// <param name="query">查询条件</param>
        /// <param name="order">排序条件  格式 例如："sLogID desc"</param>
        /// <returns></returns>
        public List<Evsatra.Busi.Entity.JXC_Gsp_RegisterDevice> GetList(string query, string order)
        {
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            // This column list is repeated in the other GetList, GetListDS and GetModel; keep all
            // four identical so every read returns the same fields.
            strSql.Append("select ID, Running, Custodian, Remark, RegisterDate, CorpCode, FactoryCode, DeviceName, DeviceType, Factory, FactoryDate, StoragePlace  ");
            strSql.Append("  from jxc_gsp_registerdevice ");
            // Null, empty or blank query text all mean no filter, which returns every row.
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                // The order clause follows the where clause. For example, query "CorpCode='A'"
                // with order "RegisterDate desc" gives "select ... from jxc_gsp_registerdevice
                // where CorpCode='A' order by RegisterDate desc" once trimmed.
                strSql.Append(" order by " + order);
            }
            // ReaderToList builds one entity per returned row; with no matching rows the list
            // comes from whatever ReaderToList returns for an empty reader.
            return Evsatra.Base.DBUtility.DBHelper.ReaderToList<Evsatra.Busi.Entity.JXC_Gsp_RegisterDevice>(strSql.ToString().Trim(), CommandType.Text, null);
        }
        /// <summary>
        /// 获取实体列表
        /// </summary>
        /// <param name="pageIndex">第几页</param>
        /// <param name="pageSize">每页的记录条数</param>
        /// <param name="query">查询条件</param>
        /// <param name="order">排序条件  格式 例如："sLogID desc"</param>
        /// <returns></returns>
        public List<Evsatra.Busi.Entity.JXC_Gsp_RegisterDevice> GetList(string query, int pageIndex, int pageSize, string order)
        {
            // Same SQL as the unpaged GetList, plus a paging suffix at the end.
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("select ID, Running, Custodian, Remark, RegisterDate, CorpCode, FactoryCode, DeviceName, DeviceType, Factory, FactoryDate, StoragePlace  ");
            strSql.Append("  from jxc_gsp_registerdevice ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                // The order clause must come before the paging suffix so that pages are cut from
                // the sorted rows.
                strSql.Append(" order by " + order);
            }
            // DataPage turns pageIndex and pageSize into the SQL text appended here; it is added
            // last, after where and order by.
            strSql.Append(Evsatra.Common.SysCommon.ExcuteDataSql.DataPage(pageIndex, pageSize));
            return Evsatra.Base.DBUtility.DBHelper.ReaderToList<Evsatra.Busi.Entity.JXC_Gsp_RegisterDevice>(strSql.ToString().Trim(), CommandType.Text, null);
        }
        /// <summary>
        /// 获取数据集
        /// </summary>
        public DataSet GetListDS(string query, string order)
        {

            // Builds exactly the SQL of the unpaged GetList but returns a DataSet instead of
            // entities, for callers that bind tables directly.
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("select ID, Running, Custodian, Remark, RegisterDate, CorpCode, FactoryCode, DeviceName, DeviceType, Factory, FactoryDate, StoragePlace  ");
            strSql.Append("  from jxc_gsp_registerdevice ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return Evsatra.Base.DBUtility.DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// 得到一个实体对象
        /// </summary>
        public Evsatra.Busi.Entity.JXC_Gsp_RegisterDevice GetModel(int ID)
        {
            // Fetches one row by its primary key, using the same column list as the list methods.
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("select ID, Running, Custodian, Remark, RegisterDate, CorpCode, FactoryCode, DeviceName, DeviceType, Factory, FactoryDate, StoragePlace  ");
            strSql.Append("  from jxc_gsp_registerdevice ");
            strSql.Append(" where ID=?ID  ");
            System.Data.Common.DbParameter[] parameters = {
					Evsatra.Base.DBUtility.DBFactory.CreateParameter("?ID", DbType.Int32,ID)			};

            // ReaderToModel maps the returned row onto a single entity.
            return Evsatra.Base.DBUtility.DBHelper.ReaderToModel<Evsatra.Busi.Entity.JXC_Gsp_RegisterDevice>(strSql.ToString().Trim(), CommandType.Text, parameters);
        }


        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Evsatra.Busi.Entity.JXC_Gsp_RegisterDevice model)
        {
            // Every data column is overwritten from the model, so a caller that changes one field
            // should load the full entity first, for example with GetModel, or the other columns
            // take whatever the model holds.
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("update jxc_gsp_registerdevice set ");
            strSql.Append(" Running = ?Running , ");
            strSql.Append(" Custodian = ?Custodian , ");
            strSql.Append(" Remark = ?Remark , ");
            strSql.Append(" RegisterDate = ?RegisterDate , ");
            strSql.Append(" CorpCode = ?CorpCode , ");
            strSql.Append(" FactoryCode = ?FactoryCode , ");
            strSql.Append(" DeviceName = ?DeviceName , ");
            strSql.Append(" DeviceType = ?DeviceType , ");
            strSql.Append(" Factory = ?Factory , ");
            strSql.Append(" FactoryDate = ?FactoryDate , ");
            strSql.Append(" StoragePlace = ?StoragePlace  ");
            // Only the row whose ID equals model.ID is changed; ID itself is never updated.
            strSql.Append(" where ID=?ID  ");
            // The ?ID entry is listed first although its placeholder comes last in the SQL; each
            // entry has the same name as one placeholder in the set and where clauses.
            System.Data.Common.DbParameter[] parameters = { 
											   	  Evsatra.Base.DBUtility.DBFactory.CreateParameter("?ID", DbType.Int32, model.ID),
				  Evsatra.Base.DBUtility.DBFactory.CreateParameter("?Running", DbType.String, 32, model.Running),
				  Evsatra.Base.DBUtility.DBFactory.CreateParameter("?Custodian", DbType.String, 32, model.Custodian),
				  Evsatra.Base.DBUtility.DBFactory.CreateParameter("?Remark", DbType.String, 255, model.Remark),
				  Evsatra.Base.DBUtility.DBFactory.CreateParameter("?RegisterDate", DbType.DateTime, model.RegisterDate),
				  Evsatra.Base.DBUtility.DBFactory.CreateParameter("?CorpCode", DbType.String, 32, model.CorpCode),
				  Evsatra.Base.DBUtility.DBFactory.CreateParameter("?FactoryCode", DbType.String, 32, model.FactoryCode),
				  Evsatra.Base.DBUtility.DBFactory.CreateParameter("?DeviceName", DbType.String, 64, model.DeviceName),
				  Evsatra.Base.DBUtility.DBFactory.CreateParameter("?DeviceType", DbType.String, 64, model.DeviceType),
				  Evsatra.Base.DBUtility.DBFactory.CreateParameter("?Factory", DbType.String, 64, model.Factory),
				  Evsatra.Base.DBUtility.DBFactory.CreateParameter("?FactoryDate", DbType.DateTime, model.FactoryDate),
				  Evsatra.Base.DBUtility.DBFactory.CreateParameter("?StoragePlace", DbType.String, 32, model.StoragePlace)};

            // Returns false when no row has model.ID, so a missing record shows up as false rather
            // than an exception.
            return (Evsatra.Base.DBUtility.DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters) > 0);
        }
        #endregion 设备登记 基本方法

    }
}
