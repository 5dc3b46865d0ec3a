/*
 * Reads and writes maintenance records: header rows in JXC_Gsp_MTMain keyed by MTNo, detail rows
 * in JXC_Gsp_MTList that share that MTNo, and the per-batch maintenance dates in JXC_Good_Batch.
 * Single-row methods bind values as DBFactory parameters. The multi-statement paths (Save, SaveMT,
 * DeleteMT, DeleteByMTNo) build literal SQL escaped by SqlText and pass the whole list to
 * DBHelper.ExecuteNonQueryTran. Save rewrites a form and its details. SaveMT then moves a batch
 * date forward and records the replaced date in LastMTDate, which DeleteMT later uses to restore
 * it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.Common;
using Evsatra.Base.DBUtility;
using Evsatra.Busi.Entity;
using Evsatra.Base.Utility;

namespace Evsatra.Frm.GSPManage.MainTain
{
    /// <summary>
    /// 养护表服务
    /// </summary>
    public class MainTainService 
    {
        #region 养护主表（成员方法）
        /// <summary>
        /// 获取模型
        /// </summary>
        /// <param name="ID">编号</param>
        /// <returns>模型</returns>
        public JXC_Gsp_MTMain GetModel(int ID)
        {
            // Reads one header row by its numeric ID through a bound ?ID parameter and maps it
            // with DBHelper.ReaderToModel; what comes back when no row matches is decided by
            // ReaderToModel.
            StringBuilder sqlStr = new StringBuilder();
            sqlStr.Append("select ID, AuditorID, AuditorName, AuditTime, MTNo, MTDate,MTStyle, MTUseful, AuditState, MakerID, MakerName, MakeTime ,Remark  ");
            sqlStr.Append("  from JXC_Gsp_MTMain ");
            sqlStr.Append(" where ID=?ID  ");
            DbParameter[] parameters = {
                    DBFactory.CreateParameter("?ID",DbType.Int32,ID)             };

            return DBHelper.ReaderToModel<JXC_Gsp_MTMain>(sqlStr.ToString().Trim(), CommandType.Text, parameters);
        }

        /// <summary>
        /// Uses the same column list as GetModel but looks the header up by MTNo, the value that
        /// Update, Save and DeleteByMTNo also use to find a header. If MTNo were not unique, which
        /// row comes back would depend on ReaderToModel.
        /// </summary>
        public JXC_Gsp_MTMain GetModelByMTNo(string MTNo)
        {
            StringBuilder sqlStr = new StringBuilder();
            sqlStr.Append("select ID, AuditorID, AuditorName, AuditTime, MTNo, MTDate, MTStyle, MTUseful, AuditState, MakerID, MakerName, MakeTime ,Remark  ");
            sqlStr.Append("  from JXC_Gsp_MTMain ");
            sqlStr.Append(" where MTNo=?MTNo  ");
            DbParameter[] parameters = {
                    DBFactory.CreateParameter("?MTNo",DbType.String,MTNo)             };

            return DBHelper.ReaderToModel<JXC_Gsp_MTMain>(sqlStr.ToString().Trim(), CommandType.Text, parameters);
        }

        /// <summary>
        /// 获取总记录数
        /// </summary>
        /// <param name="query">查询语句</param>
        /// <returns></returns>
        public int GetCount(string query)
        {
            // Counts header rows. The query text is placed raw after where, so "MTStyle = 1" gives
            // select count(1) from JXC_Gsp_MTMain where MTStyle = 1. A null or empty query counts
            // every row.
            StringBuilder sqlStr = new StringBuilder();
            sqlStr.Append("select count(1) from JXC_Gsp_MTMain ");
            if (!string.IsNullOrEmpty(query))
            {
                sqlStr.Append(" where "+query);
            }
            // No parameters are passed because the condition is already inlined; Convert.ToInt32
            // turns whatever numeric scalar the driver returns into an int.
            object obj = DBHelper.ExecuteScalar(sqlStr.ToString().Trim(), CommandType.Text, null);
            return Convert.ToInt32(obj);
        }

        /// <summary>
        /// 增加一条记录
        /// </summary>
        /// <param name="model">模型</param>
        /// <returns>增加记录是否成功</returns>
        public bool Add(JXC_Gsp_MTMain model)
        {
            // Inserts a header from every model field except ID, so the ID column is left for the
            // database to assign or default. GetModel(int) and Delete later find the row by that
            // ID.
            StringBuilder sqlStr = new StringBuilder();
            sqlStr.Append("insert into JXC_Gsp_MTMain(");
            sqlStr.Append("AuditorID,AuditorName,AuditTime,MTNo,MTDate,MTStyle,MTUseful,AuditState,MakerID,MakerName,MakeTime,Remark");
            sqlStr.Append(") values (");
            sqlStr.Append("?AuditorID,?AuditorName,?AuditTime,?MTNo,?MTDate,?MTStyle,?MTUseful,?AuditState,?MakerID,?MakerName,?MakeTime,?Remark");
            sqlStr.Append(") ");
            // Each placeholder is bound by name. String fields carry an extra width argument (32
            // for names, 50 for MTNo, 200 for Remark), and Update repeats the same widths for the
            // same fields.
            DbParameter[] parameters = {
                     DBFactory.CreateParameter("?AuditorID",DbType.Int32,model.AuditorID),
                     DBFactory.CreateParameter("?AuditorName",DbType.String,32,model.AuditorName),
                     DBFactory.CreateParameter("?AuditTime",DbType.DateTime,model.AuditTime),
                     DBFactory.CreateParameter("?MTNo",DbType.String,50,model.MTNo),
                     DBFactory.CreateParameter("?MTDate",DbType.DateTime,model.MTDate),
                     DBFactory.CreateParameter("?MTStyle",DbType.Int32,model.MTStyle),
                     DBFactory.CreateParameter("?MTUseful",DbType.Int32,model.MTUseful),
                     DBFactory.CreateParameter("?AuditState",DbType.Boolean,model.AuditState),
                     DBFactory.CreateParameter("?MakerID",DbType.Int32,model.MakerID),
                     DBFactory.CreateParameter("?MakerName",DbType.String,32,model.MakerName),
                     DBFactory.CreateParameter("?MakeTime",DbType.DateTime,model.MakeTime),
                     DBFactory.CreateParameter("?Remark",DbType.String,200,model.Remark)            };
            // Success means at least one affected row, so an insert that changes nothing returns
            // false. Exceptions raised by DBHelper are not caught in this method.
            int res = DBHelper.ExecuteNonQuery(sqlStr.ToString().Trim(), CommandType.Text, parameters);

            return res > 0;
        }

        /// <summary>
        /// 更新主记录表
        /// </summary>
        /// <param name="model">模型</param>
        /// <returns>更新主记录表是否成功</returns>
        public bool Update(JXC_Gsp_MTMain model)
        {
            // Rewrites every header column, including the audit fields, for the row whose MTNo
            // equals model.MTNo. Because MTNo is both the key and a set column, this method cannot
            // renumber a header. A model whose MTNo matches nothing updates zero rows and returns
            // false.
            StringBuilder sqlStr = new StringBuilder();
            sqlStr.Append("update JXC_Gsp_MTMain set ");
            sqlStr.Append(" AuditorID = ?AuditorID , ");
            sqlStr.Append(" AuditorName = ?AuditorName , ");
            sqlStr.Append(" AuditTime = ?AuditTime , ");
            sqlStr.Append(" MTNo = ?MTNo , ");
            sqlStr.Append(" MTDate = ?MTDate , ");
            sqlStr.Append(" MTStyle = ?MTStyle , ");
            sqlStr.Append(" MTUseful = ?MTUseful , ");
            sqlStr.Append(" AuditState = ?AuditState , ");
            sqlStr.Append(" MakerID = ?MakerID , ");
            sqlStr.Append(" MakerName = ?MakerName , ");
            sqlStr.Append(" MakeTime = ?MakeTime ,  ");
            sqlStr.Append(" Remark = ?Remark  ");
            sqlStr.Append(" where MTNo=?MTNo  ");
            // The parameter array mirrors Add's exactly, and ?MTNo feeds both the set clause and
            // the where clause.
            DbParameter[] parameters = {
                     DBFactory.CreateParameter("?AuditorID",DbType.Int32,model.AuditorID),
                     DBFactory.CreateParameter("?AuditorName",DbType.String,32,model.AuditorName),
                     DBFactory.CreateParameter("?AuditTime",DbType.DateTime,model.AuditTime),
                     DBFactory.CreateParameter("?MTNo",DbType.String,50,model.MTNo),
                     DBFactory.CreateParameter("?MTDate",DbType.DateTime,model.MTDate),
                     DBFactory.CreateParameter("?MTStyle",DbType.Int32,model.MTStyle),
                     DBFactory.CreateParameter("?MTUseful",DbType.Int32,model.MTUseful),
                     DBFactory.CreateParameter("?AuditState",DbType.Boolean,model.AuditState),
                     DBFactory.CreateParameter("?MakerID",DbType.Int32,model.MakerID),
                     DBFactory.CreateParameter("?MakerName",DbType.String,32,model.MakerName),
                     DBFactory.CreateParameter("?MakeTime",DbType.DateTime,model.MakeTime),
                     DBFactory.CreateParameter("?Remark",DbType.String,200,model.Remark)            };
            int res = DBHelper.ExecuteNonQuery(sqlStr.ToString().Trim(), CommandType.Text, parameters);

            return res > 0;
        }

      
        /// <summary>
        /// 删除一条记录
        /// </summary>
        /// <param name="ID">编号</param>
        /// <returns>删除一条记录是否成功</returns>
        public bool Delete(int ID)
        {
            // Removes only the header row with this ID. Detail rows in JXC_Gsp_MTList with the
            // same MTNo stay in place, whereas DeleteByMTNo removes both together.
            StringBuilder sqlStr = new StringBuilder();
            sqlStr.Append("delete from JXC_Gsp_MTMain ");
            sqlStr.Append(" where ID=?ID  ");
            DbParameter[] parameters = {
                     DBFactory.CreateParameter("?ID",DbType.Int32,ID)            };
            int res = DBHelper.ExecuteNonQuery(sqlStr.ToString().Trim(), CommandType.Text, parameters);

            return res > 0;
        }

        /// <summary>
        /// 获取主记录表列表
        /// </summary>
        /// <param name="query">查询语句</param>
        /// <param name="order">排序语句</param>
        /// <returns>主记录表列表</returns>
        public List<JXC_Gsp_MTMain> GetList(string query, string order)
        {
            // Returns all matching headers. The query goes after where and the order after order
            // by, each only when it is non-null and not just whitespace. Both are appended as
            // given, so they are SQL fragments rather than values.
            StringBuilder sqlStr = new StringBuilder();
            sqlStr.Append("select ID, AuditorID, AuditorName, AuditTime, MTNo, MTDate,MTStyle, MTUseful, AuditState, MakerID, MakerName, MakeTime ,Remark ");
            sqlStr.Append("  from JXC_Gsp_MTMain ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sqlStr.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                sqlStr.Append(" order by " + order);
            }

            // Null is passed for parameters because the built text has no placeholders left.
            return DBHelper.ReaderToList<JXC_Gsp_MTMain>(sqlStr.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// 获取主记录表列表
        /// </summary>
        /// <param name="query">查询语句</param>
        /// <param name="pageIndex">页索引</param>
        /// <param name="pageSize">页尺寸</param>
        /// <param name="order">排序语句</param>
        /// <returns>主记录表列表</returns>
        public List<JXC_Gsp_MTMain> GetList(string query, int pageIndex, int pageSize, string order)
        {
            // Same as the unpaged GetList, but the text ends with the clause that
            // Common.SysCommon.ExcuteDataSql.DataPage returns. That clause follows order by, so
            // the ordering applies before the page is taken.
            StringBuilder sqlStr = new StringBuilder();
            sqlStr.Append("select ID, AuditorID, AuditorName, AuditTime, MTNo, MTDate,MTStyle, MTUseful, AuditState, MakerID, MakerName, MakeTime ,Remark ");
            sqlStr.Append("  from JXC_Gsp_MTMain ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sqlStr.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                sqlStr.Append(" order by " + order);
            }
            // pageIndex and pageSize go straight to DataPage, which decides how they map to
            // skipped rows, including whether the first page is 0 or 1.
            sqlStr.Append(Common.SysCommon.ExcuteDataSql.DataPage(pageIndex, pageSize));

            return DBHelper.ReaderToList<JXC_Gsp_MTMain>(sqlStr.ToString().Trim(), CommandType.Text, null);
        }


        #endregion


       #region 养护明细表（成员方法）
        /// <summary>
        /// 获取模型
        /// </summary>
        /// <param name="ID">编号</param>
        /// <returns>模型</returns>
        public JXC_Gsp_MTList GetModelDetail(string ID)
        {
            // Reads one detail row by its text ID, bound with width 36 as in AddDetail,
            // UpdateDetail and DeleteDetail. Unlike the unpaged GetListDetail, ApvNo here is the
            // value stored on the detail row itself.
            StringBuilder sqlStr = new StringBuilder();
            sqlStr.Append("select ID, DoseType, Factory, MftDate, UsefulDate, MTStkQty, Unit, MTRetailStkQty, RetailUnit, Quality, Solution, MTNo, Result, Remark, GoodCode, GoodName, BatchNo, MTDate, MTStyle, MTUseful, Style, LastMTDate,ApvNo  ");
            sqlStr.Append("  from JXC_Gsp_MTList ");
            sqlStr.Append(" where ID=?ID  ");
            DbParameter[] parameters = {
                    DBFactory.CreateParameter("?ID",DbType.String,36,ID)             };

            return DBHelper.ReaderToModel<JXC_Gsp_MTList>(sqlStr.ToString().Trim(), CommandType.Text, parameters);
        }

        /// <summary>
        /// 获取总记录数
        /// </summary>
        /// <param name="query">查询语句</param>
        /// <returns></returns>
        public int GetCountDetail(string query)
        {
            // Counts detail rows with the same raw where-fragment rule as GetCount. It queries
            // JXC_Gsp_MTList alone, with no join, so the condition can name only detail columns.
            StringBuilder sqlStr = new StringBuilder();
            sqlStr.Append("select count(1) from JXC_Gsp_MTList ");
            if (!string.IsNullOrEmpty(query))
            {
                sqlStr.Append(" where "+query);
            }
            object obj = DBHelper.ExecuteScalar(sqlStr.ToString().Trim(), CommandType.Text, null);
            return Convert.ToInt32(obj);
        }

        /// <summary>
        /// 增加一条记录
        /// </summary>
        /// <param name="model">模型</param>
        /// <returns>增加记录是否成功</returns>
        public bool AddDetail(JXC_Gsp_MTList model)
        {
            // Inserts a complete detail row through bound parameters, including the
            // caller-supplied ID and LastMTDate. GetInsertListSql, which Save uses, leaves
            // LastMTDate out.
            StringBuilder sqlStr = new StringBuilder();
            sqlStr.Append("insert into JXC_Gsp_MTList(");
            sqlStr.Append("ID,DoseType,Factory,MftDate,UsefulDate,MTStkQty,Unit,MTRetailStkQty,RetailUnit,Quality,Solution,MTNo,Result,Remark,GoodCode,GoodName,BatchNo,MTDate,MTStyle,MTUseful,Style,LastMTDate,ApvNo");
            sqlStr.Append(") values (");
            sqlStr.Append("?ID,?DoseType,?Factory,?MftDate,?UsefulDate,?MTStkQty,?Unit,?MTRetailStkQty,?RetailUnit,?Quality,?Solution,?MTNo,?Result,?Remark,?GoodCode,?GoodName,?BatchNo,?MTDate,?MTStyle,?MTUseful,?Style,?LastMTDate,?ApvNo");
            sqlStr.Append(") ");
            // The widths are 36 for ID, 8 for GoodCode, 128 for GoodName and Style, 64 for
            // DoseType, Factory and ApvNo, and 10 for the units. UpdateDetail repeats the same
            // list, so a width change belongs in both places.
            DbParameter[] parameters = {
                     DBFactory.CreateParameter("?ID",DbType.String,36,model.ID),
                     DBFactory.CreateParameter("?DoseType",DbType.String,64,model.DoseType),
                     DBFactory.CreateParameter("?Factory",DbType.String,64,model.Factory),
                     DBFactory.CreateParameter("?MftDate",DbType.DateTime,model.MftDate),
                     DBFactory.CreateParameter("?UsefulDate",DbType.DateTime,model.UsefulDate),
                     DBFactory.CreateParameter("?MTStkQty",DbType.Int32,model.MTStkQty),
                     DBFactory.CreateParameter("?Unit",DbType.String,10,model.Unit),
                     DBFactory.CreateParameter("?MTRetailStkQty",DbType.Int32,model.MTRetailStkQty),
                     DBFactory.CreateParameter("?RetailUnit",DbType.String,10,model.RetailUnit),
                     DBFactory.CreateParameter("?Quality",DbType.String,50,model.Quality),
                     DBFactory.CreateParameter("?Solution",DbType.String,50,model.Solution),
                     DBFactory.CreateParameter("?MTNo",DbType.String,50,model.MTNo),
                     DBFactory.CreateParameter("?Result",DbType.String,50,model.Result),
                     DBFactory.CreateParameter("?Remark",DbType.String,200,model.Remark),
                     DBFactory.CreateParameter("?GoodCode",DbType.String,8,model.GoodCode),
                     DBFactory.CreateParameter("?GoodName",DbType.String,128,model.GoodName),
                     DBFactory.CreateParameter("?BatchNo",DbType.String,50,model.BatchNo),
                     DBFactory.CreateParameter("?MTDate",DbType.DateTime,model.MTDate),
                     DBFactory.CreateParameter("?MTStyle",DbType.Int32,model.MTStyle),
                     DBFactory.CreateParameter("?MTUseful",DbType.Int32,model.MTUseful),
                     DBFactory.CreateParameter("?Style",DbType.String,128,model.Style),
                     DBFactory.CreateParameter("?LastMTDate",DbType.DateTime,model.LastMTDate),
                     DBFactory.CreateParameter("?ApvNo",DbType.String,64,model.ApvNo)            };
            // Returns true only if the insert reported an affected row.
            int res = DBHelper.ExecuteNonQuery(sqlStr.ToString().Trim(), CommandType.Text, parameters);

            return res > 0;
        }

        /// <summary>
        /// 更新明细表
        /// </summary>
        /// <param name="model">模型</param>
        /// <returns>更新明细表是否成功</returns>
        public bool UpdateDetail(JXC_Gsp_MTList model)
        {
            // Overwrites every detail column of the row with the model's ID. ID is also in the set
            // list but receives its own value, so the key never changes; an ID with no row updates
            // nothing and returns false.
            StringBuilder sqlStr = new StringBuilder();
            sqlStr.Append("update JXC_Gsp_MTList set ");
            sqlStr.Append(" ID = ?ID , ");
            sqlStr.Append(" DoseType = ?DoseType , ");
            sqlStr.Append(" Factory = ?Factory , ");
            sqlStr.Append(" MftDate = ?MftDate , ");
            sqlStr.Append(" UsefulDate = ?UsefulDate , ");
            sqlStr.Append(" MTStkQty = ?MTStkQty , ");
            sqlStr.Append(" Unit = ?Unit , ");
            sqlStr.Append(" MTRetailStkQty = ?MTRetailStkQty , ");
            sqlStr.Append(" RetailUnit = ?RetailUnit , ");
            sqlStr.Append(" Quality = ?Quality , ");
            sqlStr.Append(" Solution = ?Solution , ");
            sqlStr.Append(" MTNo = ?MTNo , ");
            sqlStr.Append(" Result = ?Result , ");
            sqlStr.Append(" Remark = ?Remark , ");
            sqlStr.Append(" GoodCode = ?GoodCode , ");
            sqlStr.Append(" GoodName = ?GoodName , ");
            sqlStr.Append(" BatchNo = ?BatchNo , ");
            sqlStr.Append(" MTDate = ?MTDate , ");
            sqlStr.Append(" MTStyle = ?MTStyle , ");
            sqlStr.Append(" MTUseful = ?MTUseful , ");
            sqlStr.Append(" Style = ?Style , ");
            sqlStr.Append(" LastMTDate = ?LastMTDate , ");
            sqlStr.Append(" ApvNo=?ApvNo ");
            sqlStr.Append(" where ID=?ID  ");
            // Bound with the same names, types and widths as AddDetail, so ?ID serves both the set
            // clause and the where clause.
            DbParameter[] parameters = {
                     DBFactory.CreateParameter("?ID",DbType.String,36,model.ID),
                     DBFactory.CreateParameter("?DoseType",DbType.String,64,model.DoseType),
                     DBFactory.CreateParameter("?Factory",DbType.String,64,model.Factory),
                     DBFactory.CreateParameter("?MftDate",DbType.DateTime,model.MftDate),
                     DBFactory.CreateParameter("?UsefulDate",DbType.DateTime,model.UsefulDate),
                     DBFactory.CreateParameter("?MTStkQty",DbType.Int32,model.MTStkQty),
                     DBFactory.CreateParameter("?Unit",DbType.String,10,model.Unit),
                     DBFactory.CreateParameter("?MTRetailStkQty",DbType.Int32,model.MTRetailStkQty),
                     DBFactory.CreateParameter("?RetailUnit",DbType.String,10,model.RetailUnit),
                     DBFactory.CreateParameter("?Quality",DbType.String,50,model.Quality),
                     DBFactory.CreateParameter("?Solution",DbType.String,50,model.Solution),
                     DBFactory.CreateParameter("?MTNo",DbType.String,50,model.MTNo),
                     DBFactory.CreateParameter("?Result",DbType.String,50,model.Result),
                     DBFactory.CreateParameter("?Remark",DbType.String,200,model.Remark),
                     DBFactory.CreateParameter("?GoodCode",DbType.String,8,model.GoodCode),
                     DBFactory.CreateParameter("?GoodName",DbType.String,128,model.GoodName),
                     DBFactory.CreateParameter("?BatchNo",DbType.String,50,model.BatchNo),
                     DBFactory.CreateParameter("?MTDate",DbType.DateTime,model.MTDate),
                     DBFactory.CreateParameter("?MTStyle",DbType.Int32,model.MTStyle),
                     DBFactory.CreateParameter("?MTUseful",DbType.Int32,model.MTUseful),
                     DBFactory.CreateParameter("?Style",DbType.String,128,model.Style),
                     DBFactory.CreateParameter("?LastMTDate",DbType.DateTime,model.LastMTDate),
                     DBFactory.CreateParameter("?ApvNo",DbType.String,64,model.ApvNo)            };
            int res = DBHelper.ExecuteNonQuery(sqlStr.ToString().Trim(), CommandType.Text, parameters);

            return res > 0;
        }

      
        /// <summary>
        /// 删除一条记录
        /// </summary>
        /// <param name="ID">编号</param>
        /// <returns>删除一条记录是否成功</returns>
        public bool DeleteDetail(string ID)
        {
            // Deletes one detail row by ID and leaves the header and the batch maintenance dates
            // untouched; rolling a batch date back is DeleteMT's job.
            StringBuilder sqlStr = new StringBuilder();
            sqlStr.Append("delete from JXC_Gsp_MTList ");
            sqlStr.Append(" where ID=?ID  ");
            DbParameter[] parameters = {
                     DBFactory.CreateParameter("?ID",DbType.String,36,ID)            };
            int res = DBHelper.ExecuteNonQuery(sqlStr.ToString().Trim(), CommandType.Text, parameters);

            return res > 0;
        }

        /// <summary>
        /// 获取明细表列表
        /// </summary>
        /// <param name="query">查询语句</param>
        /// <param name="order">排序语句</param>
        /// <returns>明细表列表</returns>
        public List<JXC_Gsp_MTList> GetListDetail(string query, string order)
        {
            // Unpaged detail listing that left-joins product info on GoodCode, taking ProductName
            // and ApvNo from jxc_good_baseinfo. A detail whose GoodCode has no product row still
            // appears, with those two columns null.
            StringBuilder sqlStr = new StringBuilder();
            // Columns present in both tables are prefixed with JXC_Gsp_MTList. Query or order text
            // that names such a column, for example GoodCode, needs the same prefix to stay
            // unambiguous.
            sqlStr.Append("select ID, JXC_Gsp_MTList.DoseType, JXC_Gsp_MTList.Factory, MftDate, UsefulDate, MTStkQty, JXC_Gsp_MTList.Unit, MTRetailStkQty, JXC_Gsp_MTList.RetailUnit, Quality, Solution, MTNo, Result, Remark, JXC_Gsp_MTList.GoodCode, ");
            sqlStr.Append(" JXC_Gsp_MTList.GoodName, jxc_good_baseinfo.ProductName,jxc_good_baseinfo.ApvNo, BatchNo, MTDate, MTStyle, MTUseful, JXC_Gsp_MTList.Style, LastMTDate ");
            sqlStr.Append("  from JXC_Gsp_MTList left join jxc_good_baseinfo on JXC_Gsp_MTList.GoodCode = jxc_good_baseinfo.GoodCode ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sqlStr.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                sqlStr.Append(" order by " + order);
            }

            return DBHelper.ReaderToList<JXC_Gsp_MTList>(sqlStr.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// 获取明细表列表
        /// </summary>
        /// <param name="query">查询语句</param>
        /// <param name="pageIndex">页索引</param>
        /// <param name="pageSize">页尺寸</param>
        /// <param name="order">排序语句</param>
        /// <returns>明细表列表</returns>
        public List<JXC_Gsp_MTList> GetListDetail(string query, int pageIndex, int pageSize, string order)
        {
            // Paged detail listing without the join. ApvNo is read from the detail row and
            // ProductName is not selected, so its rows differ from the unpaged overload's for the
            // same query.
            StringBuilder sqlStr = new StringBuilder();
            sqlStr.Append("select ID, DoseType, Factory, MftDate, UsefulDate, MTStkQty, Unit, MTRetailStkQty, RetailUnit, Quality, Solution, MTNo, Result, Remark, GoodCode, GoodName, BatchNo, MTDate, MTStyle, MTUseful, Style, LastMTDate,ApvNo  ");
            sqlStr.Append("  from JXC_Gsp_MTList ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sqlStr.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                sqlStr.Append(" order by " + order);
            }
            // As in the paged GetList, the DataPage clause comes last so paging follows the order
            // by.
            sqlStr.Append(Common.SysCommon.ExcuteDataSql.DataPage(pageIndex, pageSize));

            return DBHelper.ReaderToList<JXC_Gsp_MTList>(sqlStr.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// 通过MTNo删除数据
        /// </summary>
        /// <param name="MTNo"></param>
        /// <returns></returns>
        public bool DeleteByMTNo(string MTNo)
        {
            // Removes a whole form: the header and every detail with this MTNo, as two statements
            // handed together to ExecuteNonQueryTran, whose boolean result is returned. Batch
            // maintenance dates written by SaveMT are left as they are.
            List<string> sqlStr = new List<string>();
            // MTNo is inlined between single quotes after SqlText doubles its quotes and
            // backslashes, so a number such as A'1 is written as 'A''1'.
            sqlStr.Add(" delete from JXC_Gsp_MTMain where MTNo='" + SqlText(MTNo) + "' ;");
            sqlStr.Add(" delete from JXC_Gsp_MTList where MTNo='" + SqlText(MTNo) + "' ;");
            return DBHelper.ExecuteNonQueryTran(sqlStr);
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="mainModel"></param>
        /// <param name="MTlist"></param>
        /// <returns></returns>
        public bool Save(JXC_Gsp_MTMain mainModel, List<JXC_Gsp_MTList> MTlist)
        {
            // Replaces a form wholesale. The existing header and details with mainModel.MTNo are
            // deleted, then the header and the qualifying details are inserted. All statements sit
            // in one ordered list, so the deletes always precede the inserts.
            List<string> sqlStr = new List<string>();
            sqlStr.Add(" delete from JXC_Gsp_MTMain where MTNo='" + SqlText(mainModel.MTNo) + "' ;");
            sqlStr.Add(" delete from JXC_Gsp_MTList where MTNo='" + SqlText(mainModel.MTNo) + "' ;");
            // GetInsertMainSql writes only the maker fields, dates, style, usefulness, state and
            // remark, so the auditor columns of the rewritten header take whatever the table
            // supplies.
            sqlStr.Add(GetInsertMainSql(mainModel));
            foreach (JXC_Gsp_MTList model in MTlist)
            {
                // Rows missing either GoodCode or BatchNo are skipped. A list made only of such
                // rows leaves a header with no details.
                if (!string.IsNullOrEmpty(model.GoodCode) &&!string.IsNullOrEmpty(model.BatchNo))
                {
                    // Inserted details carry no LastMTDate. SaveMT fills it afterwards by matching
                    // GoodCode, BatchNo and MTNo, so it can only reach rows already written here.
                    sqlStr.Add(GetInsertListSql(model));
                }
            }
            // The result is ExecuteNonQueryTran's boolean for the whole statement list.
            return DBHelper.ExecuteNonQueryTran(sqlStr);
        }

        /// <summary>
        /// 养护
        /// </summary>
        /// <param name="MTModel"></param>
        /// <returns></returns>
        public bool SaveMT(JXC_Gsp_MTList MTModel)
        {
            // Records one maintenance on its batch. MTStyle picks the tracked batch column: 0 uses
            // CommonMTDate, 1 uses MajorMTDate, and any other value uses UsefulMTDate. The batch
            // column moves forward only when this record is newer, and the detail row's LastMTDate
            // receives the batch date that was in force before.
            List<string> sqlStr = new List<string>();
            // Without both GoodCode and BatchNo no statement is queued, yet the empty list is
            // still passed to ExecuteNonQueryTran.
            if (!string.IsNullOrEmpty(MTModel.GoodCode) && !string.IsNullOrEmpty(MTModel.BatchNo))
            {
                // The batch row must be read before any statement is built, because every branch
                // compares against its current date. This two-string overload is the batch lookup
                // near the end of the class, not the header GetModel.
                JXC_Good_Batch model = GetModel(MTModel.GoodCode, MTModel.BatchNo);
                // A missing batch shows a warning through CommonUtil.ShowWarning and returns false
                // before any update runs.
                if (null == model)
                {
                    CommonUtil.ShowWarning("商品码为 " + MTModel.GoodCode + " 批号为" + MTModel.BatchNo + " 的批次库存不存在！");
                    return false;
                }
                // Keys are escaped once here and reused in every string.Format below. DateTime
                // values are formatted as the current culture's default text, so the database has
                // to accept that format.
                string goodCode = SqlText(MTModel.GoodCode);
                string batchNo = SqlText(MTModel.BatchNo);
                string mtNo = SqlText(MTModel.MTNo);
                if (MTModel.MTStyle == 0)
                {
                    // There are three cases: no earlier date (MinValue), an older date, or a date
                    // equal to or later than MTDate. In the last case the batch keeps its date and
                    // only LastMTDate is set to it, so saving an older maintenance never moves a
                    // batch backwards.
                    DateTime time = model.CommonMTDate;
                    if (model.CommonMTDate == DateTime.MinValue)
                    {
                        // With MinValue there is no earlier date to remember, so both the batch
                        // column and LastMTDate receive the record's own MTDate.
                        sqlStr.Add(string.Format("Update JXC_Good_Batch set CommonMTDate = '{0}' where GoodCode = '{1}' and BatchNo = '{2}' ", MTModel.MTDate, goodCode, batchNo));
                        // The detail update matches GoodCode, BatchNo and MTNo, so every detail of
                        // this form with the same goods and batch gets the value.
                        sqlStr.Add(string.Format("Update JXC_Gsp_MTList set LastMTDate = '{0}' where GoodCode = '{1}' and BatchNo = '{2}' and  MTNo = '{3}'  ", MTModel.MTDate, goodCode, batchNo, mtNo));
                    }
                    else if (model.CommonMTDate < MTModel.MTDate)
                    {
                        // A strictly older batch date is replaced by MTDate and kept in
                        // LastMTDate. For example, batch D1 and record D2 with D1 before D2 give
                        // batch D2 and LastMTDate D1, which DeleteMT later restores.
                        sqlStr.Add(string.Format("Update JXC_Good_Batch set CommonMTDate = '{0}' where GoodCode = '{1}' and BatchNo = '{2}' ", MTModel.MTDate, goodCode, batchNo));
                        sqlStr.Add(string.Format("Update JXC_Gsp_MTList set LastMTDate = '{0}' where GoodCode = '{1}' and BatchNo = '{2}' and  MTNo = '{3}'  ", model.CommonMTDate, goodCode, batchNo, mtNo));
                    }
                    else
                        sqlStr.Add(string.Format("Update JXC_Gsp_MTList set LastMTDate = '{0}' where GoodCode = '{1}' and BatchNo = '{2}' and  MTNo = '{3}'  ", model.CommonMTDate, goodCode, batchNo, mtNo));
                }
                else if (MTModel.MTStyle == 1)
                {
                    // Same three-way rule as the MTStyle 0 branch, applied to MajorMTDate.
                    DateTime time = model.MajorMTDate;
                    if (model.MajorMTDate == DateTime.MinValue)
                    {
                        sqlStr.Add(string.Format("Update JXC_Good_Batch set MajorMTDate = '{0}' where GoodCode = '{1}' and BatchNo = '{2}' ", MTModel.MTDate, goodCode, batchNo));
                        sqlStr.Add(string.Format("Update JXC_Gsp_MTList set LastMTDate = '{0}' where GoodCode = '{1}' and BatchNo = '{2}' and  MTNo = '{3}'  ", MTModel.MTDate, goodCode, batchNo, mtNo));
                    }
                    else if (model.MajorMTDate < MTModel.MTDate)
                    {
                        // Example: a MajorMTDate D1 earlier than MTDate D2 moves the batch to D2
                        // and stores D1 as LastMTDate.
                        sqlStr.Add(string.Format("Update JXC_Good_Batch set MajorMTDate = '{0}' where GoodCode = '{1}' and BatchNo = '{2}' ", MTModel.MTDate, goodCode, batchNo));
                        sqlStr.Add(string.Format("Update JXC_Gsp_MTList set LastMTDate = '{0}' where GoodCode = '{1}' and BatchNo = '{2}' and  MTNo = '{3}'  ", model.MajorMTDate, goodCode, batchNo, mtNo));
                    }
                    else
                        sqlStr.Add(string.Format("Update JXC_Gsp_MTList set LastMTDate = '{0}' where GoodCode = '{1}' and BatchNo = '{2}' and  MTNo = '{3}'  ", model.MajorMTDate, goodCode, batchNo, mtNo));
                }
                else
                {
                    // Any MTStyle other than 0 or 1 lands here and is tracked through UsefulMTDate
                    // with the same rule.
                    DateTime time = model.UsefulMTDate;
                    if (model.UsefulMTDate == DateTime.MinValue)
                    {
                        sqlStr.Add(string.Format("Update JXC_Good_Batch set UsefulMTDate = '{0}' where GoodCode = '{1}' and BatchNo = '{2}' ", MTModel.MTDate, goodCode, batchNo));
                        sqlStr.Add(string.Format("Update JXC_Gsp_MTList set LastMTDate = '{0}' where GoodCode = '{1}' and BatchNo = '{2}' and  MTNo = '{3}'  ", MTModel.MTDate, goodCode, batchNo, mtNo));
                    }
                    else if (model.UsefulMTDate < MTModel.MTDate)
                    {
                        sqlStr.Add(string.Format("Update JXC_Good_Batch set UsefulMTDate = '{0}' where GoodCode = '{1}' and BatchNo = '{2}' ", MTModel.MTDate, goodCode, batchNo));
                        sqlStr.Add(string.Format("Update JXC_Gsp_MTList set LastMTDate = '{0}' where GoodCode = '{1}' and BatchNo = '{2}' and  MTNo = '{3}'  ", model.UsefulMTDate, goodCode, batchNo, mtNo));
                    }
                    else
                    {
                        // The batch date is equal or later, so the batch row is not updated and
                        // LastMTDate records the batch's own date.
                        sqlStr.Add(string.Format("Update JXC_Gsp_MTList set LastMTDate = '{0}' where GoodCode = '{1}' and BatchNo = '{2}' and MTNo = '{3}'  ", model.UsefulMTDate, goodCode, batchNo, mtNo));
                    }

                }
            }
            // Queued statements run together through ExecuteNonQueryTran, and its boolean is
            // returned.
            bool res = DBHelper.ExecuteNonQueryTran(sqlStr);
            return res;
        }

        /// <summary>
        /// 删除养护
        /// </summary>
        /// <param name="MTList"></param>
        /// <returns></returns>
        public bool DeleteMT(JXC_Gsp_MTList MTList)
        {
            // Reverses SaveMT's effect on the batch. If the batch column for the record's MTStyle
            // still equals this record's MTDate, it is set back to the record's LastMTDate. If a
            // later maintenance has since moved the batch date, nothing changes.
            List<string> sqlStr = new List<string>();
            // Nothing is queued when GoodCode or BatchNo is empty. This method never deletes the
            // detail row itself; DeleteDetail or DeleteByMTNo does that.
            if (!string.IsNullOrEmpty(MTList.GoodCode) && !string.IsNullOrEmpty(MTList.BatchNo))
            {
                // A missing batch produces the same warning and false result as in SaveMT.
                JXC_Good_Batch model = GetModel(MTList.GoodCode, MTList.BatchNo);
                if (null == model)
                {
                    CommonUtil.ShowWarning("商品码为 " + MTList.GoodCode + " 批号为" + MTList.BatchNo + " 的批次库存不存在！");
                    return false;
                }
                string goodCode = SqlText(MTList.GoodCode);
                string batchNo = SqlText(MTList.BatchNo);
                if (MTList.MTStyle == 0)
                {
                    // Example: batch CommonMTDate D2 and a record with MTDate D2 and LastMTDate D1
                    // put the batch back to D1. A batch already at a different date D3 stays at
                    // D3.
                    if (model.CommonMTDate == MTList.MTDate)
                    {
                        sqlStr.Add(string.Format("Update JXC_Good_Batch set CommonMTDate = '{0}' where GoodCode = '{1}' and BatchNo = '{2}'  ", MTList.LastMTDate, goodCode, batchNo));
                    }
                }
                else if (MTList.MTStyle == 1)
                {
                    // MajorMTDate gets the same equality test for MTStyle 1.
                    if (model.MajorMTDate == MTList.MTDate)
                    {
                        sqlStr.Add(string.Format("Update JXC_Good_Batch set MajorMTDate = '{0}' where GoodCode = '{1}' and BatchNo = '{2}'    ", MTList.LastMTDate, goodCode, batchNo));
                    }
                }
                else
                {
                    // Any other MTStyle compares against UsefulMTDate, matching how SaveMT routed
                    // it.
                    if (model.UsefulMTDate == MTList.MTDate)
                    {
                        sqlStr.Add(string.Format("Update JXC_Good_Batch set UsefulMTDate = '{0}' where GoodCode = '{1}' and BatchNo = '{2}'   ", MTList.LastMTDate, goodCode, batchNo));
                    }
                }
            }
            // When no equality matched, the list is empty, and that empty list is what
            // ExecuteNonQueryTran receives.
            bool res = DBHelper.ExecuteNonQueryTran(sqlStr);
            return res;
        }

        #region 养护辅助方法

        /// <summary>
        /// 转义SQL字符串中的特殊字符
        /// </summary>
        /// <param name="value">原始值</param>
        /// <returns>转义后的值</returns>
        private static string SqlText(string value)
        {
            // Prepares text for embedding inside single-quoted SQL literals by doubling each
            // backslash and then each single quote, so a\b'c becomes a\\b''c. Null passes through,
            // and the surrounding concatenation then yields the empty literal ''.
            if (value == null)
                return null;
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// 获取更新基本表语句
        /// </summary>
        /// <param name="model">模型</param>
        /// <returns>更新基本表语句</returns>
        public string GetUpdateSql(JXC_Gsp_MTMain model)
        {
            // Builds the same header update as Update, keyed on MTNo, but returns the statement as
            // literal text instead of running it, so it can join a statement list.
            StringBuilder sqlStr = new StringBuilder();
            sqlStr.Append("update JXC_Gsp_MTMain set ");
            sqlStr.Append(" AuditorID = ");
            // Numeric fields are concatenated bare. Text goes through SqlText inside single
            // quotes, and dates are quoted in DateTime's default current-culture text.
            sqlStr.Append(model.AuditorID + ",");
            sqlStr.Append(" AuditorName = ");
            sqlStr.Append("'" + SqlText(model.AuditorName) + "',");
            sqlStr.Append(" AuditTime = ");
            sqlStr.Append("'" + model.AuditTime + "',");
            sqlStr.Append(" MTNo = ");
            sqlStr.Append("'" + SqlText(model.MTNo) + "',");
            sqlStr.Append(" MTDate =  ");
            sqlStr.Append("'" + model.MTDate + "',");
            sqlStr.Append(" MTStyle =  ");
            sqlStr.Append(model.MTStyle + ",");
            sqlStr.Append(" MTUseful = ");
            sqlStr.Append(model.MTUseful + ",");
            sqlStr.Append(" AuditState =  ");
            // AuditState is written unquoted as its ToString text.
            sqlStr.Append(model.AuditState + ",");
            sqlStr.Append(" MakerID =   ");
            sqlStr.Append(model.MakerID + ",");
            sqlStr.Append(" MakerName = ");
            sqlStr.Append("'" + SqlText(model.MakerName) + "',");
            sqlStr.Append(" MakeTime =  ");
            sqlStr.Append("'" + model.MakeTime + "',");
            sqlStr.Append(" Remark =  ");
            sqlStr.Append("'" + SqlText(model.Remark) + "' ");
            sqlStr.Append(" where MTNo=  ");
            sqlStr.Append("'" + SqlText(model.MTNo) + "' ");

            return sqlStr.ToString();
        }

        /// <summary>
        /// 获取增加主表的Sql
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public string GetInsertMainSql(JXC_Gsp_MTMain model)
        {
            // Literal header insert used by Save. Unlike Add, it leaves out ID, the auditor fields
            // and AuditTime, so those columns take the table's defaults on the new header.
            StringBuilder sqlStr = new StringBuilder();
            sqlStr.Append("insert into JXC_Gsp_MTMain(");
            sqlStr.Append("MTNo,MTDate,MTStyle,MTUseful,AuditState,MakerID,MakerName,Remark,MakeTime");
            sqlStr.Append(") values (");
            sqlStr.Append("'" + SqlText(model.MTNo) + "',");
            sqlStr.Append("'" + model.MTDate + "',");
            sqlStr.Append(model.MTStyle + ", ");
            sqlStr.Append(model.MTUseful + ",");
            sqlStr.Append(model.AuditState + ", ");
            sqlStr.Append(model.MakerID + ", ");
            sqlStr.Append("'" + SqlText(model.MakerName) + "',");
            sqlStr.Append("'" + SqlText(model.Remark) + "',");
            sqlStr.Append("'" + model.MakeTime + "'");
            sqlStr.Append(") ");
            return sqlStr.ToString();
        }

        /// <summary>
        /// 获取增加详细的Sql
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public string GetInsertListSql(JXC_Gsp_MTList model)
        {
            // Literal detail insert used by Save. LastMTDate is omitted, so it keeps the table
            // default until SaveMT sets it.
            StringBuilder sqlStr = new StringBuilder();
            sqlStr.Append("insert into JXC_Gsp_MTList(");
            sqlStr.Append("ID,DoseType,Factory,MftDate,UsefulDate,MTStkQty,Unit,MTRetailStkQty,RetailUnit,Quality,Solution,MTNo,Result,Remark,GoodCode,GoodName,BatchNo,MTDate,MTStyle,MTUseful,Style,ApvNo");
            sqlStr.Append(") values (");
            sqlStr.Append("'" + SqlText(model.ID) + "', ");
            sqlStr.Append("'" + SqlText(model.DoseType) + "', ");
            sqlStr.Append("'" + SqlText(model.Factory) + "', ");
            // A MftDate or UsefulDate equal to DateTime.MinValue is written as SQL null rather
            // than as a quoted date, so an unset date is stored as null instead of MinValue's
            // text.
            if (model.MftDate == DateTime.MinValue)
                sqlStr.Append("null, ");
            else
                sqlStr.Append("'" + model.MftDate + "', ");
            if (model.UsefulDate == DateTime.MinValue)
                sqlStr.Append("null, ");
            else
                sqlStr.Append("'" + model.UsefulDate + "', ");
            // Quantities are appended unquoted, like MTUseful further down.
            sqlStr.Append(model.MTStkQty + ",");
            sqlStr.Append("'" + SqlText(model.Unit) + "', ");
            sqlStr.Append(model.MTRetailStkQty + ", ");
            sqlStr.Append("'" + SqlText(model.RetailUnit) + "', ");
            sqlStr.Append("'" + SqlText(model.Quality) + "', ");
            sqlStr.Append("'" + SqlText(model.Solution) + "', ");
            sqlStr.Append("'" + SqlText(model.MTNo) + "', ");
            sqlStr.Append("'" + SqlText(model.Result) + "', ");
            sqlStr.Append("'" + SqlText(model.Remark) + "', ");
            sqlStr.Append("'" + SqlText(model.GoodCode) + "', ");
            sqlStr.Append("'" + SqlText(model.GoodName) + "', ");
            sqlStr.Append("'" + SqlText(model.BatchNo) + "', ");
            sqlStr.Append("'" + model.MTDate + "', ");
            sqlStr.Append("'" + model.MTStyle + "', ");
            sqlStr.Append(model.MTUseful + ", ");
            sqlStr.Append("'" + SqlText(model.Style) + "', ");
            sqlStr.Append("'" + SqlText(model.ApvNo) + "' ");
            sqlStr.Append(") ");
            return sqlStr.ToString();
        }

        #endregion


       #endregion

        #region 自定义方法

        /// <summary>
        /// 得到养护任务清单
        /// </summary>
        /// <param name="query">查询条件</param>
        /// <param name="order">排序条件</param>
        /// <returns>养护任务清单数据集</returns>
        public DataSet  GetMTBatchList(string query, string order)
        {
            // Returns batch rows with the three maintenance dates that SaveMT and DeleteMT keep,
            // plus product columns from JXC_Good_BaseInfo through a left join on GoodCode, as a
            // DataSet. Batches with no product row still appear, with null product columns.
            StringBuilder sqlStr = new StringBuilder();
            sqlStr.Append("select ID, JXC_Good_Batch.NewRetailsPurcPrice,CommonMTDate,MajorMTDate,UsefulMTDate, FirstCreateTime, LastMdfTime, JXC_Good_Batch.GoodCode,DoCode,GoodBarCode,ProductName, ");
            sqlStr.Append("JXC_Good_Batch.GoodStdCode, BatchNo, MftDate, UsefulDate,MftDateEx, UsefulDateEx,Unit, JXC_Good_Batch.StkQty,RetailUnit, RetailsStkQty, JXC_Good_Batch.NewPurcPrice,GoodName,DoesType,Factory,CuringWay,JXC_Good_Batch.Status,JXC_Good_BaseInfo.ApvNo,JXC_Good_BaseInfo.Style,JXC_Good_Batch.LatelyBuyTime  ");
            sqlStr.Append("from JXC_Good_Batch left join JXC_Good_BaseInfo on  JXC_Good_Batch.GoodCode=JXC_Good_BaseInfo.GoodCode ");
            // Query and order are raw fragments. Columns already qualified in the select list,
            // such as GoodCode, StkQty or Status, need a table prefix in those fragments too.
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sqlStr.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                sqlStr.Append(" order by " + order);
            }
            return DBHelper.GetDataSet(sqlStr.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// 取批次表
        /// </summary>
        /// <param name="strGoodCode">商品编码</param>
        /// <param name="strBatchNo">批次号</param>
        /// <returns>批次信息</returns>
        public JXC_Good_Batch GetModel(string strGoodCode, string strBatchNo)
        {
            // Finds the batch for one GoodCode and BatchNo pair using bound parameters. SaveMT and
            // DeleteMT read its three maintenance dates and treat a null result as a missing
            // batch.
            StringBuilder sqlStr = new StringBuilder();
            sqlStr.Append("select ID, NewRetailsPurcPrice, FirstCreateTime, LastMdfTime, Status, CommonMTDate, MajorMTDate, UsefulMTDate, GoodCode, GoodStdCode, BatchNo, MftDate, UsefulDate, MftDateEx, UsefulDateEx,StkQty, RetailsStkQty, NewPurcPrice,MftDateAccuracy,ValidPeriodAccuracy  ");
            sqlStr.Append("  from JXC_Good_Batch ");
            sqlStr.Append(" where GoodCode = ?GoodCode  ");
            sqlStr.Append(" and BatchNo = ?BatchNo  ");
            DbParameter[] parameters = {
                     DBFactory.CreateParameter("?GoodCode",DbType.String,strGoodCode),
                     DBFactory.CreateParameter("?BatchNo",DbType.String,strBatchNo)            };

            return DBHelper.ReaderToModel<JXC_Good_Batch>(sqlStr.ToString().Trim(), CommandType.Text, parameters);
        }

        /// <summary>
        /// 获取所有商品
        /// </summary>
        /// <param name="query"></param>
        /// <param name="order"></param>
        /// <returns></returns>
        public List<JXC_Good_BaseInfo> GetListGood(string query, string order)
        {
            // Returns products from JXC_Good_BaseInfo under the fixed condition state != -1, which
            // is why the caller's query is joined with and instead of where.
            StringBuilder sqlStr = new StringBuilder();
            sqlStr.Append("select GoodCode, ProductName, DoCode, DoesType, Style,  UseMonth, IsImport, Factory, FactoryAddr, MftDateAccuracy,");
            sqlStr.Append("GoodStdCode, ValidPeriodAccuracy, DrugType, ApvNo, StmType, Category, IsCanRetail, NewPurcPrice, NewRetailPurcPrice,");
            sqlStr.Append("SalePrice, Unit, GbCode, RetailUnit, RetailRate, RetailPrice, MinSalePrice, StkQty, RetailStkQty, MemberPrice, OPrice,");
            sqlStr.Append("SpcPriceFDate, SpcPriceTDate, GoodType, DaySpcPrice, DaySpcLmtQty, TimeSpcStart, TimeSpcEnd, TimePrice, TimeSpcLmtQty,");
            sqlStr.Append("PurcPeriod, MinPurcQty, MaxStcQty, MinStcQty, BType, StkNo, ShelfNo, LmtPurcQty, GradeRate, CommMethod, CommQty, IsFavourable,");
            sqlStr.Append("RcpDrgType, SBNo, MiType, YBDrgType, RegNo, PrdctionLcsNo, RegMarks, ChkRpt, InPart, StorageCdtion, IsChinaReame, IsFirstApvTable,");
            sqlStr.Append("RxType, SubType, CuringWay, State,MaintanceFlag, GoodBarCode, GoodName,MinUnit,MinUnitCount,ConvertRate,AddType ,FactoryDoCode,");
            sqlStr.Append("BaseStyle");
            sqlStr.Append(",MonType ");
            sqlStr.Append(",CreateTime, EditUserID, EditUserName, EditTime");
            // Because the fixed condition is always present, a query X yields where state!=-1 and
            // X. A query containing or needs its own parentheses to keep the state filter applying
            // to every row.
            sqlStr.Append("  from JXC_Good_BaseInfo where state!=-1 ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sqlStr.Append(" and " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                sqlStr.Append(" order by " + order);
            }

            return DBHelper.ReaderToList<JXC_Good_BaseInfo>(sqlStr.ToString().Trim(), CommandType.Text, null);
        }


        /// <summary>
        /// 得到养护报表数据
        /// </summary>
        /// <param name="query">查询条件</param>
        /// <param name="order">排序条件</param>
        /// <returns>养护明细数据集</returns>
        public DataSet getDataSetByReport(string query, string order)
        {
            // Reads detail rows straight from jxc_gsp_mtlist as a DataSet. ApvNo is the stored
            // detail value, and no product join is made.
            StringBuilder sqlStr = new StringBuilder();
            sqlStr.Append(" SELECT BatchNo,DoseType,Factory,GoodCode,GoodName,ID,LastMTDate,MftDate,MTDate,MTNo,MTRetailStkQty,MTStkQty, MTStyle, MTUseful, Quality, ");
            sqlStr.Append(" Remark,Result,RetailUnit,Solution,Style,Unit,UsefulDate,ApvNo");
            sqlStr.Append(" FROM jxc_gsp_mtlist");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sqlStr.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                sqlStr.Append(" order by " + order);
            }

            return DBHelper.GetDataSet(sqlStr.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// 得到商品的信息
        /// </summary>
        /// <param name="goodCode"></param>
        /// <returns></returns>
        public JXC_Good_BaseInfo GetGoodModel(string goodCode)
        {
            // Always returns an object: it starts as an empty JXC_Good_BaseInfo and is replaced
            // only when the query yields exactly one row.
            JXC_Good_BaseInfo modelGood = new JXC_Good_BaseInfo();
            StringBuilder sqlStr = new StringBuilder();
            sqlStr.Append("select * from JXC_Good_BaseInfo ");
            // With a null or empty goodCode there is no where clause, so every product is read.
            // Unless the table holds exactly one product, the empty model is returned.
            if (!string.IsNullOrEmpty(goodCode))
            {
                sqlStr.Append(" where GoodCode=?GoodCode");
            }
            DbParameter[] parameters = {
                    DBFactory.CreateParameter("?GoodCode",DbType.String,goodCode)             };
            // select * leaves it to ReaderToList to map whatever columns the table has onto the
            // model.
            List<JXC_Good_BaseInfo> modelGoods = DBHelper.ReaderToList<JXC_Good_BaseInfo>(sqlStr.ToString().Trim(), 
                CommandType.Text, parameters);
            // Zero matches and several matches both fall through to the empty model, so the result
            // alone cannot tell a missing code from a duplicate.
            if (modelGoods.Count == 1)
                modelGood = modelGoods[0];
            return modelGood;
        }

        #endregion
    }

}
