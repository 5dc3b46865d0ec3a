/*
 * Reads and writes stock-check documents: a header row in JXC_Trd_ChkMain and detail rows in
 * JXC_Trd_ChkList, each comparing a system quantity with a counted quantity per good and batch.
 * Single-row reads, inserts, updates and deletes use bound ?Name parameters. The multi-step
 * operations build a list of SQL strings with values escaped and inlined, then hand the whole list
 * to one DBHelper.ExecuteNonQueryTran call. In the usual flow, ConvertToChk turns stock batches
 * into detail rows, SaveChkList upserts them and recomputes the header totals, Audit applies the
 * differences to JXC_Good_Batch and JXC_Good_BaseInfo and logs them, and AuditNo reverses that.
 * The class holds no state, so every method stands alone and callers decide the order.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Text;
using Evsatra.Base.DBUtility;
using Evsatra.Busi.Entity;
using System.Data;
using Evsatra.Common.SysCommon;

namespace Evsatra.Frm.TradeManage.Chk
{
    /// <summary>
    /// 盘点单服务
    /// </summary>
    public class JXC_Trd_ChkService
    {

        #region 利润盘点单主表
        /// <summary>
        /// 获取利润盘点单实体
        /// </summary>
        public JXC_Trd_ChkMain GetChkMainModel(string ChkNo)
        {
            // Looks up one header by its ChkNo key, bound as a string parameter of size 32.
            // DBHelper.ReaderToModel maps the result into JXC_Trd_ChkMain.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append("  from JXC_Trd_ChkMain ");
            strSql.Append(" where ChkNo=?ChkNo  ");
            DbParameter[] p = new DbParameter[]{
                            DBFactory.CreateParameter("?ChkNo", DbType.String,32,ChkNo),
            };
            return DBHelper.ReaderToModel<JXC_Trd_ChkMain>(strSql.ToString().Trim(), System.Data.CommandType.Text, p);
        }

        /// <summary>
        /// 总行数
        /// </summary>
        public int GetChkMainCount(string query)
        {
            // The count runs over the header table only, so any condition passed in may use only
            // JXC_Trd_ChkMain columns.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from JXC_Trd_ChkMain ");
            // query is raw SQL text placed after WHERE, so it must be a complete condition with
            // its values already inlined. A null or empty query counts every header.
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }
            // No parameters are bound because everything is in the text. The scalar COUNT result
            // is converted to int.
            object o = DBHelper.ExecuteScalar(strSql.ToString().Trim(), System.Data.CommandType.Text, null);
            return Convert.ToInt32(o);
        }
        /// <summary>
        /// 新增
        /// </summary>
        public bool AddChkMain(JXC_Trd_ChkMain model)
        {
            // Writes every header column in one statement. The column list, the placeholder list
            // and the parameter array below must name the same set, so adding a column means
            // changing all three.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into JXC_Trd_ChkMain(");
            strSql.Append("ChkNo,ChkState,MakerID,MakerName,MakeTime,AuditorID,AuditorName,FirstChkTime,AdjSubmitTime,TotalAmt,DiffTotalAmt,ChkTime,ChkType,ChkStaffID,ChkStaffName,PriceType,Remark,State,IntoChkNo,SaleTotalAmt");
            strSql.Append(") values (");
            strSql.Append("?ChkNo,?ChkState,?MakerID,?MakerName,?MakeTime,?AuditorID,?AuditorName,?FirstChkTime,?AdjSubmitTime,?TotalAmt,?DiffTotalAmt,?ChkTime,?ChkType,?ChkStaffID,?ChkStaffName,?PriceType,?Remark,?State,?IntoChkNo,?SaleTotalAmt");
            strSql.Append(") ");
            DbParameter[] p = new DbParameter[]{
                            DBFactory.CreateParameter("?ChkNo", DbType.String,32,model.ChkNo),
                            DBFactory.CreateParameter("?ChkState", DbType.Boolean,model.ChkState),
                            DBFactory.CreateParameter("?MakerID", DbType.Int32,model.MakerID),
                            DBFactory.CreateParameter("?MakerName", DbType.String,32,model.MakerName),
                            DBFactory.CreateParameter("?MakeTime", DbType.DateTime,model.MakeTime),
                            DBFactory.CreateParameter("?AuditorID", DbType.Int32,model.AuditorID),
                            DBFactory.CreateParameter("?AuditorName", DbType.String,32,model.AuditorName),
                            DBFactory.CreateParameter("?FirstChkTime", DbType.DateTime,model.FirstChkTime),
                            DBFactory.CreateParameter("?AdjSubmitTime", DbType.DateTime,model.AdjSubmitTime),
                            DBFactory.CreateParameter("?TotalAmt", DbType.Decimal,model.TotalAmt),
                            DBFactory.CreateParameter("?DiffTotalAmt", DbType.Decimal,model.DiffTotalAmt),
                            DBFactory.CreateParameter("?ChkTime", DbType.DateTime,model.ChkTime),
                            DBFactory.CreateParameter("?ChkType", DbType.Int32,model.ChkType),
                            DBFactory.CreateParameter("?ChkStaffID", DbType.Int32,model.ChkStaffID),
                            DBFactory.CreateParameter("?ChkStaffName", DbType.String,255,model.ChkStaffName),
                            DBFactory.CreateParameter("?PriceType", DbType.Int32,model.PriceType),
                            DBFactory.CreateParameter("?Remark", DbType.String,256,model.Remark),
                            DBFactory.CreateParameter("?State", DbType.Int32,model.State),
                             DBFactory.CreateParameter("?IntoChkNo", DbType.String,32,model.IntoChkNo),
                            DBFactory.CreateParameter("?SaleTotalAmt", DbType.Decimal,model.SaleTotalAmt),
            };
            // Returns true when the insert reports at least one affected row.
            int result = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), System.Data.CommandType.Text, p);
            return result > 0;
        }
        /// <summary>
        /// 修改
        /// </summary>
        public bool UpdateChkMain(JXC_Trd_ChkMain model)
        {
            // Overwrites every column of the header matched by ChkNo, so the caller must pass a
            // fully loaded model. A field left at its default replaces the stored value.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update JXC_Trd_ChkMain set ");
            // ChkNo is assigned from the same ?ChkNo parameter that the WHERE clause uses, so this
            // method can never renumber a header.
            strSql.Append(" ChkNo = ?ChkNo , ");
            strSql.Append(" ChkState = ?ChkState , ");
            strSql.Append(" MakerID = ?MakerID , ");
            strSql.Append(" MakerName = ?MakerName , ");
            strSql.Append(" MakeTime = ?MakeTime , ");
            strSql.Append(" AuditorID = ?AuditorID , ");
            strSql.Append(" AuditorName = ?AuditorName , ");
            strSql.Append(" FirstChkTime = ?FirstChkTime , ");
            strSql.Append(" AdjSubmitTime = ?AdjSubmitTime , ");
            strSql.Append(" TotalAmt = ?TotalAmt , ");
            strSql.Append(" DiffTotalAmt = ?DiffTotalAmt , ");
            strSql.Append(" ChkTime = ?ChkTime , ");
            strSql.Append(" ChkType = ?ChkType , ");
            strSql.Append(" ChkStaffID = ?ChkStaffID , ");
            strSql.Append(" ChkStaffName = ?ChkStaffName , ");
            strSql.Append(" PriceType = ?PriceType , ");
            strSql.Append(" Remark = ?Remark , ");
            strSql.Append(" State = ?State , ");
            strSql.Append(" IntoChkNo = ?IntoChkNo,  ");
            strSql.Append(" SaleTotalAmt = ?SaleTotalAmt  ");
            strSql.Append(" where ChkNo=?ChkNo  ");
            DbParameter[] p = new DbParameter[]{
                            DBFactory.CreateParameter("?ChkNo", DbType.String,32,model.ChkNo),
                            DBFactory.CreateParameter("?ChkState", DbType.Boolean,model.ChkState),
                            DBFactory.CreateParameter("?MakerID", DbType.Int32,model.MakerID),
                            DBFactory.CreateParameter("?MakerName", DbType.String,32,model.MakerName),
                            DBFactory.CreateParameter("?MakeTime", DbType.DateTime,model.MakeTime),
                            DBFactory.CreateParameter("?AuditorID", DbType.Int32,model.AuditorID),
                            DBFactory.CreateParameter("?AuditorName", DbType.String,32,model.AuditorName),
                            DBFactory.CreateParameter("?FirstChkTime", DbType.DateTime,model.FirstChkTime),
                            DBFactory.CreateParameter("?AdjSubmitTime", DbType.DateTime,model.AdjSubmitTime),
                            DBFactory.CreateParameter("?TotalAmt", DbType.Decimal,model.TotalAmt),
                            DBFactory.CreateParameter("?DiffTotalAmt", DbType.Decimal,model.DiffTotalAmt),
                            DBFactory.CreateParameter("?ChkTime", DbType.DateTime,model.ChkTime),
                            DBFactory.CreateParameter("?ChkType", DbType.Int32,model.ChkType),
                            DBFactory.CreateParameter("?ChkStaffID", DbType.Int32,model.ChkStaffID),
                            DBFactory.CreateParameter("?ChkStaffName", DbType.String,255,model.ChkStaffName),
                            DBFactory.CreateParameter("?PriceType", DbType.Int32,model.PriceType),
                            DBFactory.CreateParameter("?Remark", DbType.String,256,model.Remark),
                            DBFactory.CreateParameter("?State", DbType.Int32,model.State),
                            DBFactory.CreateParameter("?IntoChkNo", DbType.String,32,model.IntoChkNo),
                            DBFactory.CreateParameter("?SaleTotalAmt", DbType.Decimal,model.SaleTotalAmt),
            };
            // Returns false when no header with this ChkNo was affected.
            int result = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), System.Data.CommandType.Text, p);
            return result > 0;
        }
        /// <summary>
        /// 删除
        /// </summary>
        public bool DeleteChkMain(string ChkNo)
        {
            // Removes only the header row. Its detail rows in JXC_Trd_ChkList stay, whereas
            // DeleteEx removes both.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from JXC_Trd_ChkMain ");
            strSql.Append(" where ChkNo=?ChkNo  ");
            DbParameter[] p = new DbParameter[]{
                            DBFactory.CreateParameter("?ChkNo", DbType.String,32,ChkNo),
            };
            int result = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), System.Data.CommandType.Text, p);
            return result > 0;
        }
        /// <summary>
        /// 获取对象集合
        /// </summary>
        public List<JXC_Trd_ChkMain> GetChkMainList(string query, string order)
        {
            // Lists headers with an optional raw filter and an optional raw ORDER BY fragment.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append("  from JXC_Trd_ChkMain ");
            // A query or order that is null or only whitespace is treated as absent. With neither,
            // all headers come back in the database's own order.
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.ReaderToList<JXC_Trd_ChkMain>(strSql.ToString().Trim(), System.Data.CommandType.Text);
        }
        /// <summary>
        /// 获取对象集合
        /// </summary>
        public List<JXC_Trd_ChkList> GetChkList(string query)
        {
            // Returns detail rows, not headers, even though the filter can use header columns.
            StringBuilder strSql = new StringBuilder();
            // Only detail columns are selected, so the result maps onto JXC_Trd_ChkList without
            // clashes from header columns of the same name, such as ChkNo or TotalAmt.
            strSql.Append("select JXC_Trd_ChkList.*  ");
            strSql.Append("  from JXC_Trd_ChkList ");
            // The inner join lets query refer to columns of either table, qualified by table name
            // where both have the column. It also drops detail rows whose ChkNo has no header.
            strSql.Append("  inner join JXC_Trd_ChkMain on JXC_Trd_ChkList.ChkNo=JXC_Trd_ChkMain.ChkNo ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            return DBHelper.ReaderToList<JXC_Trd_ChkList>(strSql.ToString().Trim(), System.Data.CommandType.Text);
        }
        /// <summary>
        /// 获取分页集合
        /// </summary>
        public List<JXC_Trd_ChkMain> GetChkMainList(string query, int pageIndex, int pageSize, string order)
        {
            // This is the paged form of the header list. It uses the same filter and sort rules as
            // the overload above.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append("  from JXC_Trd_ChkMain ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            // The paging text from ExcuteDataSql.DataPage is appended after any ORDER BY, so
            // paging applies to the sorted rows. Without an order, which rows fall on a page
            // depends on the database.
            strSql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            // p stays null because every value is already inside the query text.
            DbParameter[] p = null;
            return DBHelper.ReaderToList<JXC_Trd_ChkMain>(strSql.ToString().Trim(), System.Data.CommandType.Text, p);
        }
        #endregion 利润盘点单主表

        #region 利润盘点单明细表

        /// <summary>
        /// 获取利润盘点单明细实体
        /// </summary>
        public JXC_Trd_ChkList GetChkListModel(string ID)
        {
            // Detail rows are keyed by ID, bound as a string of up to 36 characters.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append("  from JXC_Trd_ChkList ");
            strSql.Append(" where ID=?ID  ");
            DbParameter[] p = new DbParameter[]{
                            DBFactory.CreateParameter("?ID", DbType.String,36,ID),
            };
            return DBHelper.ReaderToModel<JXC_Trd_ChkList>(strSql.ToString().Trim(), System.Data.CommandType.Text, p);
        }

        /// <summary>
        /// 总行数
        /// </summary>
        public int GetChkListCount(string query)
        {
            // Counts detail rows using the same raw-filter rule as GetChkMainCount. There is no
            // join here, so only JXC_Trd_ChkList columns can appear in query.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from JXC_Trd_ChkList ");
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }
            // Converts the COUNT scalar to int. No parameters are bound.
            object o = DBHelper.ExecuteScalar(strSql.ToString().Trim(), System.Data.CommandType.Text, null);
            return Convert.ToInt32(o);
        }
        /// <summary>
        /// 新增
        /// </summary>
        public bool AddChkList(JXC_Trd_ChkList model)
        {

            // Inserts one detail row with every value bound as a parameter. MftDateAccuracy,
            // ValidPeriodAccuracy, ChkSqo and IsSelectBatch are not in the column list. Only
            // SaveChkList and GetInsertListSql write some of them.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into JXC_Trd_ChkList(");
            strSql.Append("ID,SysQty,ActualQty,DiffQty,Price,NewPurcPrice,SalePrice,SysRetailQty,ActualRetailQty,DiffRetailQty,ActualPrice,ChkNo,NewRetailPurcPrice,RetailPrice,TotalAmt,FirstChkTime,AdjSubmitTime,Factory,GoodName,Remark,DiffTotalAmt,ChkState,ChkTime,IsNewBatch,GoodCode,GoodStdCode,BatchNo,MftDate,UsefulDate,MftDateEx, UsefulDateEx,ChkStkNo,ShelfNo,Style");
            strSql.Append(") values (");
            strSql.Append("?ID,?SysQty,?ActualQty,?DiffQty,?Price,?NewPurcPrice,?SalePrice,?SysRetailQty,?ActualRetailQty,?DiffRetailQty,?ActualPrice,?ChkNo,?NewRetailPurcPrice,?RetailPrice,?TotalAmt,?FirstChkTime,?AdjSubmitTime,?Factory,?GoodName,?Remark,?DiffTotalAmt,?ChkState,?ChkTime,?IsNewBatch,?GoodCode,?GoodStdCode,?BatchNo,?MftDate,?UsefulDate,?MftDateEx, ?UsefulDateEx,?ChkStkNo,?ShelfNo,?Style");
            strSql.Append(") ");
            // A null or empty BatchNo is stored as "--" here and in every other write path of this
            // class. This gives every row a concrete value that equality joins on BatchNo, such as
            // those in Audit and AuditNo, can match; SQL NULL never compares equal.
            DbParameter[] p = new DbParameter[]{
                            DBFactory.CreateParameter("?ID", DbType.String,36,model.ID),
                            DBFactory.CreateParameter("?SysQty", DbType.Int32,model.SysQty),
                            DBFactory.CreateParameter("?ActualQty", DbType.Int32,model.ActualQty),
                            DBFactory.CreateParameter("?DiffQty", DbType.Int32,model.DiffQty),
                            DBFactory.CreateParameter("?Price", DbType.Decimal,model.Price),
                            DBFactory.CreateParameter("?NewPurcPrice", DbType.Decimal,model.NewPurcPrice),
                            DBFactory.CreateParameter("?SalePrice", DbType.Decimal,model.SalePrice),
                            DBFactory.CreateParameter("?SysRetailQty", DbType.Int32,model.SysRetailQty),
                            DBFactory.CreateParameter("?ActualRetailQty", DbType.Int32,model.ActualRetailQty),
                            DBFactory.CreateParameter("?DiffRetailQty", DbType.Int32,model.DiffRetailQty),
                            DBFactory.CreateParameter("?ActualPrice", DbType.Decimal,model.ActualPrice),
                            DBFactory.CreateParameter("?ChkNo", DbType.String,32,model.ChkNo),
                            DBFactory.CreateParameter("?NewRetailPurcPrice", DbType.Decimal,model.NewRetailPurcPrice),
                            DBFactory.CreateParameter("?RetailPrice", DbType.Decimal,model.RetailPrice),
                            DBFactory.CreateParameter("?TotalAmt", DbType.Decimal,model.TotalAmt),
                            DBFactory.CreateParameter("?FirstChkTime", DbType.DateTime,model.FirstChkTime),
                            DBFactory.CreateParameter("?AdjSubmitTime", DbType.DateTime,model.AdjSubmitTime),
                            DBFactory.CreateParameter("?Factory", DbType.String,64,model.Factory),
                            DBFactory.CreateParameter("?GoodName", DbType.String,128,model.GoodName),
                            DBFactory.CreateParameter("?Remark", DbType.String,1000,model.Remark),
                            DBFactory.CreateParameter("?DiffTotalAmt", DbType.Decimal,model.DiffTotalAmt),
                            DBFactory.CreateParameter("?ChkState", DbType.Boolean,model.ChkState),
                            DBFactory.CreateParameter("?ChkTime", DbType.DateTime,model.ChkTime),
                            DBFactory.CreateParameter("?IsNewBatch", DbType.Boolean,model.IsNewBatch),
                            DBFactory.CreateParameter("?GoodCode", DbType.String,8,model.GoodCode),
                            DBFactory.CreateParameter("?GoodStdCode", DbType.String,64,model.GoodStdCode),
                            DBFactory.CreateParameter("?BatchNo", DbType.String,32,string.IsNullOrEmpty(model.BatchNo)?"--":model.BatchNo),
                            DBFactory.CreateParameter("?MftDate", DbType.DateTime,model.MftDate),
                            DBFactory.CreateParameter("?UsefulDate", DbType.DateTime,model.UsefulDate),
                            DBFactory.CreateParameter("?MftDateEx", DbType.String,24,model.MftDateEx),
                            DBFactory.CreateParameter("?UsefulDateEx", DbType.String,24,model.UsefulDateEx),
                            DBFactory.CreateParameter("?ChkStkNo", DbType.String,50,model.ChkStkNo),
                            DBFactory.CreateParameter("?ShelfNo", DbType.String,50,model.ShelfNo),
                            DBFactory.CreateParameter("?Style", DbType.String,128,model.Style),
            };
            // Returns true when at least one row was inserted.
            int result = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), System.Data.CommandType.Text, p);
            return result > 0;

        }
        /// <summary>
        /// 修改
        /// </summary>
        public bool UpdateChkList(JXC_Trd_ChkList model)
        {
            // Overwrites the detail row matched by ID with every bound value. The columns left out
            // of the insert above are left out here too, so accuracy values, ChkSqo and
            // IsSelectBatch keep their stored contents.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update JXC_Trd_ChkList set ");
            // ID is set from the same parameter used in WHERE, so a row's key is never changed by
            // this update.
            strSql.Append(" ID = ?ID , ");
            strSql.Append(" SysQty = ?SysQty , ");
            strSql.Append(" ActualQty = ?ActualQty , ");
            strSql.Append(" DiffQty = ?DiffQty , ");
            strSql.Append(" Price = ?Price , ");
            strSql.Append(" NewPurcPrice = ?NewPurcPrice , ");
            strSql.Append(" SalePrice = ?SalePrice , ");
            strSql.Append(" SysRetailQty = ?SysRetailQty , ");
            strSql.Append(" ActualRetailQty = ?ActualRetailQty , ");
            strSql.Append(" DiffRetailQty = ?DiffRetailQty , ");
            strSql.Append(" ActualPrice = ?ActualPrice , ");
            strSql.Append(" ChkNo = ?ChkNo , ");
            strSql.Append(" NewRetailPurcPrice = ?NewRetailPurcPrice , ");
            strSql.Append(" RetailPrice = ?RetailPrice , ");
            strSql.Append(" TotalAmt = ?TotalAmt , ");
            strSql.Append(" FirstChkTime = ?FirstChkTime , ");
            strSql.Append(" AdjSubmitTime = ?AdjSubmitTime , ");
            strSql.Append(" Factory = ?Factory , ");
            strSql.Append(" GoodName = ?GoodName , ");
            strSql.Append(" Remark = ?Remark , ");
            strSql.Append(" DiffTotalAmt = ?DiffTotalAmt , ");
            strSql.Append(" ChkState = ?ChkState , ");
            strSql.Append(" ChkTime = ?ChkTime , ");
            strSql.Append(" IsNewBatch = ?IsNewBatch , ");
            strSql.Append(" GoodCode = ?GoodCode , ");
            strSql.Append(" GoodStdCode = ?GoodStdCode , ");
            strSql.Append(" BatchNo = ?BatchNo , ");
            strSql.Append(" MftDate = ?MftDate , ");
            strSql.Append(" UsefulDate = ?UsefulDate , ");
            strSql.Append(" MftDateEx = ?MftDateEx , ");
            strSql.Append(" UsefulDateEx = ?UsefulDateEx , ");
            strSql.Append(" ChkStkNo = ?ChkStkNo , ");
            strSql.Append(" Style = ?Style,  ");
            strSql.Append(" ShelfNo = ?ShelfNo  ");
            strSql.Append(" where ID=?ID  ");
            DbParameter[] p = new DbParameter[]{
                            DBFactory.CreateParameter("?ID", DbType.String,36,model.ID),
                            DBFactory.CreateParameter("?SysQty", DbType.Int32,model.SysQty),
                            DBFactory.CreateParameter("?ActualQty", DbType.Int32,model.ActualQty),
                            DBFactory.CreateParameter("?DiffQty", DbType.Int32,model.DiffQty),
                            DBFactory.CreateParameter("?Price", DbType.Decimal,model.Price),
                            DBFactory.CreateParameter("?NewPurcPrice", DbType.Decimal,model.NewPurcPrice),
                            DBFactory.CreateParameter("?SalePrice", DbType.Decimal,model.SalePrice),
                            DBFactory.CreateParameter("?SysRetailQty", DbType.Int32,model.SysRetailQty),
                            DBFactory.CreateParameter("?ActualRetailQty", DbType.Int32,model.ActualRetailQty),
                            DBFactory.CreateParameter("?DiffRetailQty", DbType.Int32,model.DiffRetailQty),
                            DBFactory.CreateParameter("?ActualPrice", DbType.Decimal,model.ActualPrice),
                            DBFactory.CreateParameter("?ChkNo", DbType.String,32,model.ChkNo),
                            DBFactory.CreateParameter("?NewRetailPurcPrice", DbType.Decimal,model.NewRetailPurcPrice),
                            DBFactory.CreateParameter("?RetailPrice", DbType.Decimal,model.RetailPrice),
                            DBFactory.CreateParameter("?TotalAmt", DbType.Decimal,model.TotalAmt),
                            DBFactory.CreateParameter("?FirstChkTime", DbType.DateTime,model.FirstChkTime),
                            DBFactory.CreateParameter("?AdjSubmitTime", DbType.DateTime,model.AdjSubmitTime),
                            DBFactory.CreateParameter("?Factory", DbType.String,64,model.Factory),
                            DBFactory.CreateParameter("?GoodName", DbType.String,128,model.GoodName),
                            DBFactory.CreateParameter("?Remark", DbType.String,1000,model.Remark),
                            DBFactory.CreateParameter("?DiffTotalAmt", DbType.Decimal,model.DiffTotalAmt),
                            DBFactory.CreateParameter("?ChkState", DbType.Boolean,model.ChkState),
                            DBFactory.CreateParameter("?ChkTime", DbType.DateTime,model.ChkTime),
                            DBFactory.CreateParameter("?IsNewBatch", DbType.Boolean,model.IsNewBatch),
                            DBFactory.CreateParameter("?GoodCode", DbType.String,8,model.GoodCode),
                            DBFactory.CreateParameter("?GoodStdCode", DbType.String,64,model.GoodStdCode),
                            DBFactory.CreateParameter("?BatchNo", DbType.String,32,string.IsNullOrEmpty(model.BatchNo)?"--":model.BatchNo),
                            DBFactory.CreateParameter("?MftDate", DbType.DateTime,model.MftDate),
                            DBFactory.CreateParameter("?UsefulDate", DbType.DateTime,model.UsefulDate),
                            DBFactory.CreateParameter("?MftDateEx", DbType.String,24,model.MftDateEx),
                            DBFactory.CreateParameter("?UsefulDateEx", DbType.String,24,model.UsefulDateEx),
                            DBFactory.CreateParameter("?ChkStkNo", DbType.String,50,model.ChkStkNo),
                            DBFactory.CreateParameter("?ShelfNo", DbType.String,50,model.ShelfNo),
                            DBFactory.CreateParameter("?Style", DbType.String,128,model.Style),
            };
            // Returns false when no row had this ID.
            int result = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), System.Data.CommandType.Text, p);
            return result > 0;
        }
        /// <summary>
        /// 删除
        /// </summary>
        public bool DeleteChkList(string ID)
        {
            // Deletes one detail row by ID. Unlike DelChkList, the header's TotalAmt and
            // SaleTotalAmt are not recomputed, so the caller must refresh them if they should
            // reflect the removal.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from JXC_Trd_ChkList ");
            strSql.Append(" where ID=?ID  ");
            DbParameter[] p = new DbParameter[]{
                            DBFactory.CreateParameter("?ID", DbType.String,36,ID),
            };
            int result = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), System.Data.CommandType.Text, p);
            return result > 0;
        }
        /// <summary>
        /// 获取对象集合
        /// </summary>
        public List<JXC_Trd_ChkList> GetChkList(string query, string order)
        {
            // Lists detail rows without joining the header, so query may use only JXC_Trd_ChkList
            // columns. A null or whitespace-only query or order is skipped.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append("  from JXC_Trd_ChkList ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.ReaderToList<JXC_Trd_ChkList>(strSql.ToString().Trim(), System.Data.CommandType.Text);
        }
        /// <summary>
        /// 获取分页集合
        /// </summary>
        public List<JXC_Trd_ChkList> GetChkList(string query, int pageIndex, int pageSize, string order)
        {
            // Paged detail list. The ExcuteDataSql.DataPage text follows any ORDER BY, exactly as
            // in the header version.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append("  from JXC_Trd_ChkList ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            strSql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            DbParameter[] p = null;
            return DBHelper.ReaderToList<JXC_Trd_ChkList>(strSql.ToString().Trim(), System.Data.CommandType.Text, p);
        }
        #endregion 利润盘点单明细表
        /// <summary>
        /// 获取集合
        /// </summary>
        public DataSet GetChkListDataSet(string query, string order)
        {
            // Builds the same SQL as GetChkList(query, order) but returns an untyped DataSet for
            // callers that bind tables directly.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append("  from JXC_Trd_ChkList ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.GetDataSet(strSql.ToString().Trim(), System.Data.CommandType.Text);
        }
        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="No"></param>
        /// <returns></returns>
        public bool DeleteEx(string No)
        {
            // Both statements match on ChkNo = No. The value is escaped with EscapeSql and inlined
            // between quotes rather than bound, because ExecuteNonQueryTran receives plain SQL
            // strings.
            List<string> listSQL = new List<string>();
            //先删除明细表，后删除主表；在同一事务中执行，任一语句出错则全部回滚
            listSQL.Add(" delete from JXC_Trd_ChkList where ChkNo='" + EscapeSql(No) + "' ;");
            listSQL.Add(" delete from JXC_Trd_ChkMain where ChkNo='" + EscapeSql(No) + "' ;");
           
            return DBHelper.ExecuteNonQueryTran(listSQL);
        }
        #region 保存
        /// <summary>
        /// 保存
        /// </summary>
        public bool SaveChkList(string chkNo, List<JXC_Trd_ChkList> chklist)
        {
            // Collects two statements per detail row plus one final header-totals statement, then
            // runs them all in a single ExecuteNonQueryTran call. An empty chklist therefore only
            // refreshes the totals.
            List<string> listSQL = new List<string>();
            StringBuilder strSql = new StringBuilder();
            // The models are changed in place, so after the call the caller sees MftDate and
            // UsefulDate as derived below.
            foreach (JXC_Trd_ChkList model in chklist)
            {
                // A row lacking GoodCode or GoodName is neither updated nor inserted. If it is
                // already stored, it still counts toward the totals recomputed at the end.
                if (string.IsNullOrEmpty(model.GoodCode) || string.IsNullOrEmpty(model.GoodName))
                {
                    continue;
                }
                
                // Non-empty MftDateEx text is parsed with Convert.ToDateTime and reduced by
                // CommonHandle.GetDateTimeByAccurate using MftDateAccuracy. Unparseable text
                // throws before any SQL runs, so nothing from this save is written.
                if (!string.IsNullOrEmpty(model.MftDateEx))
                {
                    model.MftDate = CommonHandle.GetDateTimeByAccurate(model.MftDateAccuracy, true, Convert.ToDateTime(model.MftDateEx));
                }
                // UsefulDate is derived from UsefulDateEx and ValidPeriodAccuracy with the flag
                // false, where MftDate uses true. When UsefulDateEx is empty, the model's existing
                // UsefulDate is written unchanged.
                if (!string.IsNullOrEmpty(model.UsefulDateEx))
                {
                    model.UsefulDate = CommonHandle.GetDateTimeByAccurate(model.ValidPeriodAccuracy,false,Convert.ToDateTime(model.UsefulDateEx));                 
                }
                #region 更新
                // The UPDATE half sets quantities, prices, texts, dates and flags by ID, but never
                // ChkNo or GoodCode. So an existing row cannot be moved to another document or
                // good this way.
                strSql = new StringBuilder();
                strSql.Append("update JXC_Trd_ChkList set ");
                strSql.Append(" SysQty = " + model.SysQty + ", ");
                strSql.Append(" ActualQty = " + model.ActualQty + ", ");
                strSql.Append(" DiffQty = " + model.DiffQty + ", ");
                strSql.Append(" Price = " + model.Price + ", ");
                strSql.Append(" NewPurcPrice = " + model.NewPurcPrice + ", ");
                strSql.Append(" SalePrice =" + model.SalePrice + ", ");
                strSql.Append(" SysRetailQty = " + model.SysRetailQty + ", ");
                strSql.Append(" ActualRetailQty = " + model.ActualRetailQty + ", ");
                strSql.Append(" DiffRetailQty = " + model.DiffRetailQty + ", ");
                strSql.Append(" ActualPrice = " + model.ActualPrice + ", ");
                strSql.Append(" NewRetailPurcPrice = " + model.NewRetailPurcPrice + ", ");
                strSql.Append(" RetailPrice = " + model.RetailPrice + ", ");
                strSql.Append(" TotalAmt = " + model.TotalAmt + ", ");
                strSql.Append(" Factory = '" + EscapeSql(model.Factory) + "', ");
                strSql.Append(" GoodName = '" + EscapeSql(model.GoodName) + "', ");
                strSql.Append(" Remark = '" + EscapeSql(model.Remark) + "', ");
                strSql.Append(" DiffTotalAmt = " + model.DiffTotalAmt + ", ");
                // bool.ToString() yields True or False. It is written unquoted, so it reaches the
                // database as a boolean literal.
                strSql.Append(" ChkState = " + model.ChkState.ToString() + ", ");
                strSql.Append(" ChkTime = '" + Base.Utility.DataTypeConvert.datetime_to_string(model.ChkTime) + "', ");
                strSql.Append(" IsNewBatch = " + model.IsNewBatch.ToString() + ", ");
                strSql.Append(" GoodStdCode = '" + EscapeSql(model.GoodStdCode) + "', ");
                // A null nullable date becomes SQL null. Any other value is formatted by
                // DataTypeConvert.datetime_to_string and quoted.
                strSql.Append(" MftDate = " + (model.MftDate == null ? "null" : "'" + Base.Utility.DataTypeConvert.datetime_to_string(model.MftDate) + "'") + ", ");
                strSql.Append(" UsefulDate = " + (model.UsefulDate == null ? "null" : "'" + Base.Utility.DataTypeConvert.datetime_to_string(model.UsefulDate) + "'") + ", ");
                strSql.Append(" MftDateEx = '" + EscapeSql(model.MftDateEx) + "', ");
                strSql.Append(" UsefulDateEx = '" + EscapeSql(model.UsefulDateEx) + "', ");
                // The accuracy values become SQL null when absent and are otherwise quoted as
                // text. This is the only update path in the class that writes them.
                strSql.Append(" MftDateAccuracy=" + (model.MftDateAccuracy ==null?"null":"'"+model.MftDateAccuracy.ToString()+"'")+",");
                strSql.Append(" ValidPeriodAccuracy=" + (model.ValidPeriodAccuracy == null ? "null" : "'" + model.ValidPeriodAccuracy.ToString() + "'") + ",");
                strSql.Append(" ChkStkNo = '" + EscapeSql(model.ChkStkNo) + "', ");
                strSql.Append(" Style = '" + EscapeSql(model.Style) + "',  ");
                // The same "--" substitution as the insert, so an update cannot turn a batch
                // number back into an empty value.
                strSql.Append(" BatchNo = '" + EscapeSql(string.IsNullOrEmpty(model.BatchNo) ? "--" : model.BatchNo) + "',  ");
                strSql.Append(" ChkSqo = " + model.ChkSqo + ",  ");
                strSql.Append(" ShelfNo = '" + EscapeSql(model.ShelfNo) + "'");
                // If no row has this ID, the UPDATE changes nothing and the INSERT below adds the
                // row. If the row exists, the INSERT's NOT EXISTS guard suppresses it. Together
                // the pair behaves as an upsert keyed by ID.
                strSql.Append(" where ID='" + EscapeSql(model.ID) + "'");//主键ID
                listSQL.Add(strSql.ToString());
                #endregion
                #region 新增没有插入的明细
                // The INSERT selects literal values FROM DUAL under a WHERE clause. This is what
                // lets the existence check decide whether any row is produced.
                strSql = new StringBuilder();
                strSql.Append("insert into JXC_Trd_ChkList(");
                strSql.Append("ID,DiffQty,Price,SysRetailQty,ActualRetailQty,DiffRetailQty,ActualPrice,TotalAmt,Factory,ChkNo,GoodName,ChkTime,GoodCode,GoodStdCode,BatchNo,ChkSqo,ChkStkNo,SysQty,ActualQty,Remark,DiffTotalAmt,");
                strSql.Append("MftDate,UsefulDate,");
                strSql.Append("MftDateEx,UsefulDateEx,MftDateAccuracy,ValidPeriodAccuracy, NewPurcPrice,SalePrice,NewRetailPurcPrice,RetailPrice,ShelfNo,IsSelectBatch,IsNewBatch,Style ");
                strSql.Append(")  select ");
                strSql.Append("'" + EscapeSql(model.ID) + "', ");
                strSql.Append(model.DiffQty + ", ");
                strSql.Append(model.Price + ", ");
                strSql.Append(model.SysRetailQty + ",");
                strSql.Append(model.ActualRetailQty + ", ");
                strSql.Append(model.DiffRetailQty + ", ");
                strSql.Append(model.ActualPrice + ", ");
                strSql.Append(model.TotalAmt + ", ");
                strSql.Append("'" + EscapeSql(model.Factory) + "', ");
                // ChkNo comes from model.ChkNo, while the totals statement uses the chkNo
                // argument. A new row is counted in the header totals only when the two agree.
                strSql.Append("'" + EscapeSql(model.ChkNo) + "', ");
                strSql.Append("'" + EscapeSql(model.GoodName) + "', ");
                strSql.Append("'" + Base.Utility.DataTypeConvert.datetime_to_string(model.ChkTime) + "', ");
                strSql.Append("'" + EscapeSql(model.GoodCode) + "', ");
                strSql.Append("'" + EscapeSql(model.GoodStdCode) + "', ");
                strSql.Append("'" + EscapeSql(string.IsNullOrEmpty(model.BatchNo) ? "--" : model.BatchNo) + "', ");
                strSql.Append(model.ChkSqo + ", ");
                strSql.Append("'" + EscapeSql(model.ChkStkNo) + "', ");
                strSql.Append(model.SysQty + ", ");
                strSql.Append(model.ActualQty + ",");
                strSql.Append("'" + EscapeSql(model.Remark) + "',");
                strSql.Append(model.DiffTotalAmt + ",");
                strSql.Append((model.MftDate == null ? "null" : "'" + Base.Utility.DataTypeConvert.datetime_to_string(model.MftDate) + "'") + ",");
                strSql.Append((model.UsefulDate == null ? "null" : "'" + Base.Utility.DataTypeConvert.datetime_to_string(model.UsefulDate) + "'") + ", ");
                strSql.Append("'"+EscapeSql(model.MftDateEx)+"',");
                strSql.Append("'" + EscapeSql(model.UsefulDateEx) + "',");
                strSql.Append((model.MftDateAccuracy == null ? "null" : "'" + model.MftDateAccuracy.ToString() + "'") + ",");
                strSql.Append((model.ValidPeriodAccuracy == null ? "null" : "'" + model.ValidPeriodAccuracy.ToString() + "'") + ",");
                strSql.Append(model.NewPurcPrice + ", ");
                strSql.Append(model.SalePrice + ", ");
                strSql.Append(model.NewRetailPurcPrice + ", ");
                strSql.Append(model.RetailPrice + ",");
                strSql.Append("'" + EscapeSql(model.ShelfNo) + "',");
                // IsSelectBatch is set only when a row is first inserted. The UPDATE above never
                // changes it, so it keeps its first value across later saves.
                strSql.Append(model.IsSelectBatch.ToString() + ",");
                strSql.Append(model.IsNewBatch.ToString()+",");
                strSql.Append("'" + EscapeSql(model.Style) + "'");
              
                strSql.Append(" from  DUAL ");
                // The guard checks ID only. A second row for the same GoodCode and BatchNo under a
                // different ID is still inserted.
                strSql.Append(string.Format("  where not exists (select goodcode from JXC_Trd_ChkList where ID='{0}')", EscapeSql(model.ID)));
                listSQL.Add(strSql.ToString());
                #endregion
            }
            //更改盘点单的总金额
            strSql = new StringBuilder();
            // After all row changes, the header totals are rebuilt from every stored detail row of
            // chkNo, not just the rows passed in. Rows skipped above, or saved earlier, are
            // therefore included.
            strSql.Append("UPDATE jxc_trd_chkmain a set ");
            strSql.Append("a.TotalAmt=(SELECT sum(TotalAmt) from jxc_trd_chklist where ChkNo='" + EscapeSql(chkNo) + "'),");
            // Worked example: row A has ActualQty 3, SalePrice 5, ActualRetailQty 2 and
            // RetailPrice 1, giving 3*5+2*1 = 17. Row B has 1, 10, 0 and any retail price, giving
            // 10. SaleTotalAmt becomes 27.
            strSql.Append("a.SaleTotalAmt=(SELECT sum(ActualQty*SalePrice+ActualRetailQty*RetailPrice) from jxc_trd_chklist where ChkNo='" + EscapeSql(chkNo) + "')");
            strSql.Append("where ChkNo='" + EscapeSql(chkNo) + "'");
            listSQL.Add(strSql.ToString());
            //执行SQL
            return DBHelper.ExecuteNonQueryTran(listSQL);
        }
        /// <summary>
        /// 删除盘点单明细
        /// </summary>
        public bool DelChkList(string chkNo,List<JXC_Trd_ChkList> chklist)
        {
            // Deletes the listed detail rows by ID, then recomputes the header totals of chkNo,
            // all in one ExecuteNonQueryTran call.
            List<string> listSQL = new List<string>();
            StringBuilder strSql = new StringBuilder();
            foreach (JXC_Trd_ChkList model in chklist)
            {
                // This uses the same filter as SaveChkList, so a row lacking GoodCode or GoodName
                // is never deleted by this method.
                if (string.IsNullOrEmpty(model.GoodCode) || string.IsNullOrEmpty(model.GoodName))
                {
                    continue;
                }
                strSql = new StringBuilder();
                // The delete matches ID alone. Whether the row belongs to chkNo is not checked.
                strSql.Append("delete from jxc_trd_chklist where ID='" + EscapeSql(model.ID) + "';");
                listSQL.Add(strSql.ToString());
            }
            //更改盘点单的总金额
            strSql = new StringBuilder();
            // The totals are recomputed from the rows that remain. If none remain, SUM over no
            // rows yields NULL, so both totals are written as NULL rather than 0.
            strSql.Append("UPDATE jxc_trd_chkmain a set ");
            strSql.Append("a.TotalAmt=(SELECT sum(TotalAmt) from jxc_trd_chklist where ChkNo='" + EscapeSql(chkNo) + "'),");
            strSql.Append("a.SaleTotalAmt=(SELECT sum(ActualQty*SalePrice+ActualRetailQty*RetailPrice) from jxc_trd_chklist where ChkNo='" + EscapeSql(chkNo) + "')");
            strSql.Append("where ChkNo='" + EscapeSql(chkNo) + "'");
            listSQL.Add(strSql.ToString());
            //执行SQL
            return DBHelper.ExecuteNonQueryTran(listSQL);
        }
        //删除所有盘点单明细
        public bool DelALLChkList(string chkNo)
        {
            // Removes every detail row of chkNo while keeping the header.
            List<string> listSQL = new List<string>();
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from jxc_trd_chklist where chkno='" + EscapeSql(chkNo) + "'");
            listSQL.Add(strSql.ToString());
            //更改盘点单的总金额
            strSql = new StringBuilder();
            // With no detail rows left, both SUM subqueries return NULL, so TotalAmt and
            // SaleTotalAmt end up NULL rather than 0.
            strSql.Append("UPDATE jxc_trd_chkmain a set ");
            strSql.Append("a.TotalAmt=(SELECT sum(TotalAmt) from jxc_trd_chklist where ChkNo='" + EscapeSql(chkNo) + "'),");
            strSql.Append("a.SaleTotalAmt=(SELECT sum(ActualQty*SalePrice+ActualRetailQty*RetailPrice) from jxc_trd_chklist where ChkNo='" + EscapeSql(chkNo) + "')");
            strSql.Append("where ChkNo='" + EscapeSql(chkNo) + "'");
            listSQL.Add(strSql.ToString());
            //执行SQL
            return DBHelper.ExecuteNonQueryTran(listSQL);
        }
        #endregion
        #region 更改采购价格

        /// <summary>
        /// Stores prices and amounts already computed by the caller; nothing is recalculated in
        /// SQL. Header totals come from mainModel as given, so the caller must compute them over
        /// all detail rows, including rows not in chklist, which keep their old prices.
        /// </summary>
        public bool UpdatePrice(JXC_Trd_ChkMain mainModel, List<JXC_Trd_ChkList> chklist)
        {
            List<string> strlist = new List<string>();
            // TotalAmt and DiffTotalAmt are written unquoted, while PriceType is quoted. The
            // header is matched by its escaped ChkNo.
            strlist.Add(string.Format(" update JXC_Trd_ChkMain set TotalAmt={0},DiffTotalAmt={1},PriceType='{2}' where ChkNo='{3}'", mainModel.TotalAmt, mainModel.DiffTotalAmt,mainModel.PriceType,EscapeSql(mainModel.ChkNo)));
            foreach (var item in chklist)
            {               
                // Each detail row is matched by ID only. Its Price, ActualPrice, DiffTotalAmt and
                // TotalAmt are replaced with the item's values.
                strlist.Add(string.Format(" update JXC_Trd_ChkList set Price={0},ActualPrice={1},DiffTotalAmt={2},TotalAmt={3} where ID='{4}' ", item.Price, item.ActualPrice, item.DiffTotalAmt, item.TotalAmt, EscapeSql(item.ID)));
            }
            return DBHelper.ExecuteNonQueryTran(strlist);
        }
        #endregion
        #region 汇总盘点
        /// <summary>
        /// Merges several headers into a new one. Each source header in mainlist gets IntoChkNo set
        /// to the new ChkNo and State set to 2. Then the new header and every detail in dic.Values
        /// are inserted, and finally the new details' ChkTime is aligned, all in one call.
        /// </summary>
        public bool SaveMore(JXC_Trd_ChkMain mainModel, Dictionary<string, JXC_Trd_ChkList> dic, List<JXC_Trd_ChkMain> mainlist)
        {
            List<string> strlist = new List<string>();
            foreach (JXC_Trd_ChkMain itemMain in mainlist)
            {
                // Source headers are only marked, not deleted. Their own detail rows stay in place
                // under their old ChkNo.
                strlist.Add(string.Format(" update JXC_Trd_ChkMain set IntoChkNo='{0}',State=2 where ChkNo='{1}' ", EscapeSql(mainModel.ChkNo), EscapeSql(itemMain.ChkNo)));
            }
            // The new header is inserted with literal SQL from GetInsertMainSql. An empty mainlist
            // makes this the first statement.
            strlist.Add(GetInsertMainSql(mainModel));
            // Only the dictionary values are used; the keys never reach the SQL. Each value must
            // already carry the new ChkNo, since the insert takes ChkNo from the row.
            foreach (JXC_Trd_ChkList itemList in dic.Values)
            {
                strlist.Add(GetInsertListSql(itemList));
            }
            // This runs after the inserts so that it covers them. It overwrites the ChkTime
            // written for every detail of the new header with mainModel.ChkTime.
            strlist.Add(string.Format("update JXC_Trd_ChkList set ChkTime='{0}' where ChkNo='{1}'", Base.Utility.DataTypeConvert.datetime_to_string(mainModel.ChkTime), EscapeSql(mainModel.ChkNo)));
            return DBHelper.ExecuteNonQueryTran(strlist);
        }
        /// <summary>
        /// Builds a literal INSERT for a header rather than a parameterised one, so it can join
        /// other statements in a transaction list. AuditorID, AuditorName, FirstChkTime and
        /// AdjSubmitTime are not written.
        /// </summary>
        public string GetInsertMainSql(JXC_Trd_ChkMain model)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into JXC_Trd_ChkMain(");
            strSql.Append("ChkNo,ChkState,MakerID,MakerName,MakeTime,ChkTime,ChkType,ChkStaffID,ChkStaffName,PriceType,Remark,State,IntoChkNo,TotalAmt,DiffTotalAmt,SaleTotalAmt");
            strSql.Append(") values (");
            strSql.Append("'" + EscapeSql(model.ChkNo) + "',");
            strSql.Append(model.ChkState.ToString() + ",");
            // Nullable MakerID, ChkType and ChkStaffID become SQL null when absent; other values
            // are written unquoted.
            strSql.Append((model.MakerID == null ? "null" : model.MakerID.ToString()) + ",");
            strSql.Append("'" + EscapeSql(model.MakerName) + "',");
            strSql.Append("'" + Base.Utility.DataTypeConvert.datetime_to_string(model.MakeTime) + "',");
            strSql.Append("'" + Base.Utility.DataTypeConvert.datetime_to_string(model.ChkTime) + "',");
            strSql.Append((model.ChkType == null ? "null" : model.ChkType.ToString()) + ",");
            strSql.Append((model.ChkStaffID == null ? "null" : model.ChkStaffID.ToString()) + ",");
            strSql.Append("'" + EscapeSql(model.ChkStaffName) + "',");
            // PriceType, State and the amount fields are written unquoted with their default
            // ToString text.
            strSql.Append(model.PriceType + ",");
            strSql.Append("'" + EscapeSql(model.Remark) + "',");
            strSql.Append(model.State + ",");
            strSql.Append("'" + EscapeSql(model.IntoChkNo) + "',");
            strSql.Append(model.TotalAmt + ",");
            strSql.Append(model.DiffTotalAmt + ",");
            strSql.Append(model.SaleTotalAmt);
            strSql.Append(") ");
            return strSql.ToString();
        }
        /// <summary>
        /// Builds a literal INSERT for one detail row. There is no NOT EXISTS guard as in
        /// SaveChkList, so every call attempts a new row. MftDateAccuracy and ValidPeriodAccuracy
        /// are not written.
        /// </summary>
        public string GetInsertListSql(JXC_Trd_ChkList model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into JXC_Trd_ChkList(");
            strSql.Append("ID,DiffQty,Price,SysRetailQty,ActualRetailQty,DiffRetailQty,ActualPrice,TotalAmt,Factory,ChkNo,GoodName,ChkTime,GoodCode,GoodStdCode,BatchNo,ChkSqo,ChkStkNo,SysQty,ActualQty,Remark,DiffTotalAmt,");
            strSql.Append("MftDate,");
            strSql.Append("UsefulDate,");
            strSql.Append("MftDateEx,UsefulDateEx, NewPurcPrice,SalePrice,NewRetailPurcPrice,RetailPrice,ShelfNo,IsSelectBatch,IsNewBatch,Style ");
            strSql.Append(") values (");
            strSql.Append("'" + EscapeSql(model.ID) + "', ");
            strSql.Append(model.DiffQty + ", ");
            strSql.Append(model.Price + ", ");
            strSql.Append(model.SysRetailQty + ",");
            strSql.Append(model.ActualRetailQty + ", ");
            strSql.Append(model.DiffRetailQty + ", ");
            strSql.Append(model.ActualPrice + ", ");
            strSql.Append(model.TotalAmt + ", ");
            strSql.Append("'" + EscapeSql(model.Factory) + "', ");
            strSql.Append("'" + EscapeSql(model.ChkNo) + "', ");
            strSql.Append("'" + EscapeSql(model.GoodName) + "', ");
            strSql.Append("'" + Base.Utility.DataTypeConvert.datetime_to_string(model.ChkTime) + "', ");
            strSql.Append("'" + EscapeSql(model.GoodCode) + "', ");
            strSql.Append("'" + EscapeSql(model.GoodStdCode) + "', ");
            // The same "--" rule for a missing batch number as in every other write path.
            strSql.Append("'" + EscapeSql(string.IsNullOrEmpty(model.BatchNo) ? "--" : model.BatchNo) + "', ");
            strSql.Append(model.ChkSqo + ", ");
            strSql.Append("'" + EscapeSql(model.ChkStkNo) + "', ");
            strSql.Append(model.SysQty + ", ");
            strSql.Append(model.ActualQty + ",");
            strSql.Append("'" + EscapeSql(model.Remark) + "',");
            strSql.Append(model.DiffTotalAmt + ",");
            strSql.Append((model.MftDate == null ? "null" : "'" + Base.Utility.DataTypeConvert.datetime_to_string(model.MftDate) + "'") + ",");
            strSql.Append((model.UsefulDate == null ? "null" : "'" + Base.Utility.DataTypeConvert.datetime_to_string(model.UsefulDate) + "'") + ", ");
            strSql.Append("'" + EscapeSql(model.MftDateEx) + "',");
            strSql.Append("'" + EscapeSql(model.UsefulDateEx) + "',");
            strSql.Append(model.NewPurcPrice + ", ");
            strSql.Append(model.SalePrice + ", ");
            strSql.Append(model.NewRetailPurcPrice + ", ");
            strSql.Append(model.RetailPrice + ",");
            strSql.Append("'" + EscapeSql(model.ShelfNo) + "',");
            // IsSelectBatch is taken from the model as given. AuditNo later deletes rows where it
            // is false.
            strSql.Append(model.IsSelectBatch.ToString()+",");
            strSql.Append(model.IsNewBatch.ToString()+",");
            strSql.Append("'" + EscapeSql(model.Style) + "'");
            strSql.Append(") ");
           return strSql.ToString();
        }
        #endregion
        #region 审核
        /// <summary>
        /// Approves a check and applies it to stock, in order. For ChkType 1 it first adds missing
        /// batches. It then marks the header and rows approved, updates existing batches, inserts
        /// new batches, fills zero purchase prices and logs each row's differences into
        /// jxc_trd_stkadjust. Finally it rebuilds every good's totals. chklist is not used; all
        /// values come from the stored rows.
        /// </summary>
        public bool Audit(JXC_Trd_ChkMain mainModel, List<JXC_Trd_ChkList> chklist)
        {
             List<string> strlist = new List<string>();
             StringBuilder strSql = new StringBuilder();
            // Only when ChkType is 1, every active batch (Status=1) not already in this check is
            // added with counted quantities of 0. Its whole stock then shows as a loss, which the
            // later steps apply.
            if (mainModel.ChkType==1)
            {//添加盘点单添加系统没有的商品
                strSql.Append(" INSERT into jxc_trd_chklist(ID,DiffQty,Price,SysRetailQty,ActualRetailQty,DiffRetailQty,ActualPrice,TotalAmt,");
                strSql.Append(" Factory,ChkNo,GoodName,ChkTime,GoodCode,GoodStdCode,BatchNo,ChkStkNo,SysQty,ActualQty,Remark,DiffTotalAmt,");
                strSql.Append(" MftDate,UsefulDate,MftDateEx,UsefulDateEx,MftDateAccuracy,ValidPeriodAccuracy, NewPurcPrice,SalePrice,NewRetailPurcPrice,RetailPrice,ShelfNo,IsSelectBatch,Style)");
                // UUID() gives each added row its own ID. Worked example: a batch with StkQty 5,
                // NewPurcPrice 2, RetailsStkQty 3 and NewRetailsPurcPrice 1 gets SysQty 5, DiffQty
                // -5, DiffRetailQty -3, TotalAmt 13 and DiffTotalAmt -13.
                strSql.Append(" select UUID() as ID,0-a.StkQty as DiffQty ,a.NewPurcPrice as Price,");
                strSql.Append(" a.RetailsStkQty as SysRetailQty,0 as ActualRetailQty,0-a.RetailsStkQty as DiffRetailQty ,");
                strSql.Append(" a.NewRetailsPurcPrice as ActualPrice,a.StkQty*a.NewPurcPrice+a.RetailsStkQty*a.NewRetailsPurcPrice as  TotalAmt,");
                strSql.Append(string.Format(" b.Factory,'{0}' as ChkNo,b.GoodName, sysdate() as ChkTime,a.GoodCode,a.GoodStdCode,a.BatchNo,", EscapeSql(mainModel.ChkNo)));
                strSql.Append(" b.StkNo as ChkStkNo,a.StkQty as SysQty, 0 as ActualQty, '' as Remark,");
                strSql.Append(" 0-(a.StkQty*a.NewPurcPrice+a.RetailsStkQty*a.NewRetailsPurcPrice) as DiffTotalAmt,MftDate ,");
                // MftDateEx and UsefulDateEx fall back to the plain dates when null. IsSelectBatch
                // is FALSE, so AuditNo deletes these added rows again.
                strSql.Append(" UsefulDate,IF(MftDateEx is null ,MftDate,MftDateEx),IF(UsefulDateEx is null,UsefulDate,UsefulDateEx),b.MftDateAccuracy,b.ValidPeriodAccuracy, b.NewPurcPrice,b.SalePrice,b.NewRetailPurcPrice,b.RetailPrice,b.ShelfNo,FALSE as IsSelectBatch,b.Style");
                strSql.Append(" from  JXC_Good_Batch a ");
                strSql.Append(" inner join jxc_good_baseinfo b on a.GoodCode=b.GoodCode ");
                strSql.Append(" where  a.Status=1 and not EXISTS (");
                strSql.Append(" select id from jxc_trd_chklist c");

                // A batch counts as already present when a row of this ChkNo has the same GoodCode
                // and BatchNo.
                strSql.Append(string.Format(" where c.ChkNo='{0}' and c.GoodCode=a.GoodCode and c.BatchNo=a.BatchNo",EscapeSql(mainModel.ChkNo)));         
                strSql.Append(");");
                strlist.Add(strSql.ToString());
            }
            //更改盘点单审核标志为true
            StringBuilder chkSql=new StringBuilder();
            StringBuilder chkListSql = new StringBuilder();
            // The header update follows the optional insert, so DiffTotalAmt and SaleTotalAmt
            // include the rows just added. Both are SUMs over the stored rows of this ChkNo.
            chkSql.Append(string.Format("update JXC_Trd_ChkMain  set ChkState=true,AuditorID={0},AuditorName='{1}',DiffTotalAmt=(select sum(DiffTotalAmt) from jxc_trd_chklist where chkno='{2}'),", mainModel.AuditorID, EscapeSql(mainModel.AuditorName), EscapeSql(mainModel.ChkNo)));
            chkSql.Append(string.Format("SaleTotalAmt=(select sum(SalePrice*ActualQty+ActualRetailQty*RetailPrice) from jxc_trd_chklist where chkno='{0}')", EscapeSql(mainModel.ChkNo)));
            // Every detail row of the check is flagged approved, and IsNewBatch is cleared.
            chkListSql.Append("update JXC_Trd_ChkList set IsNewBatch=false,ChkState=true");
            // FirstChkTime is stamped only when the model's value is DateTime.MinValue, so a
            // repeated audit keeps the first time. AdjSubmitTime is restamped on every audit.
            if (mainModel.FirstChkTime==DateTime.MinValue)
            {
                chkSql.Append(",FirstChkTime =sysdate()" );
                chkListSql.Append(",FirstChkTime =sysdate()" );
            }
          
            chkSql.Append(",AdjSubmitTime  =sysdate()" );
            chkListSql.Append(",AdjSubmitTime  =sysdate()" );
            chkSql.Append(" where ChkNo='" + EscapeSql(mainModel.ChkNo) + "';");
            chkListSql.Append(" where ChkNo='" + EscapeSql(mainModel.ChkNo) + "';");
            strlist.Add(chkSql.ToString());
            strlist.Add(chkListSql.ToString());
            //根据盘点单修改库存明细
            StringBuilder batchSql=new StringBuilder();
            // Adds each row's differences to its matching batch. For example, StkQty 10 with
            // DiffQty -3 becomes 7. The batch's dates, accuracies and both purchase prices are
            // also replaced by the row's values, and Status is set true, which reactivates the
            // batch.
            batchSql.Append("  UPDATE JXC_Good_Batch b,jxc_trd_chklist c SET ");
            batchSql.Append(" b.RetailsStkQty=b.RetailsStkQty+c.DiffRetailQty,");
            batchSql.Append(" b.MftDate=c.MftDate,");
            batchSql.Append(" b.UsefulDate=c.UsefulDate,");
            batchSql.Append(" b.MftDateEx=IF(c.MftDateEx is null ,c.MftDate,c.MftDateEx),");
            batchSql.Append(" b.UsefulDateEx=IF(c.UsefulDateEx is null, c.UsefulDate,c.UsefulDateEx),");
            batchSql.Append(" b.MftDateAccuracy=c.MftDateAccuracy,");
            batchSql.Append(" b.ValidPeriodAccuracy=c.ValidPeriodAccuracy,");
            batchSql.Append(" b.NewRetailsPurcPrice=c.ActualPrice,");
            batchSql.Append(" b.StkQty=b.StkQty+c.DiffQty,");
            batchSql.Append(" b.NewPurcPrice=c.Price,");
            batchSql.Append(" LastMdfTime=sysdate(),");
            batchSql.Append(" b.Status=true ");

            batchSql.Append(string.Format(" where  b.goodcode=c.goodcode and b.batchno=c.batchno and c.ChkNo='{0}' ", EscapeSql(mainModel.ChkNo)));
            strlist.Add(batchSql.ToString());
            //如果库存中没有，增加到库存明细
            batchSql = new StringBuilder();
            // Creates batches that exist only in the check, using the differences as the opening
            // stock, so a row with DiffQty 4 yields a batch with StkQty 4. This must follow the
            // UPDATE above. Otherwise the new batches would match that join and receive their
            // difference a second time.
            batchSql.Append(" Insert INTO JXC_Good_Batch( ");
            batchSql.Append(" GoodCode,GoodStdCode,BatchNo, MftDate,UsefulDate,MftDateEx,UsefulDateEx,MftDateAccuracy,ValidPeriodAccuracy,RetailsStkQty,NewRetailsPurcPrice,StkQty,");
            batchSql.Append(" NewPurcPrice,FirstCreateTime,LastMdfTime)");
            batchSql.Append(" select c.GoodCode,c.GoodStdCode,c.BatchNo,c.MftDate,c.UsefulDate,IF(c.MftDateEx is null ,c.MftDate,c.MftDateEx),IF(c.UsefulDateEx is null,c.UsefulDate,c.UsefulDateEx),c.MftDateAccuracy,c.ValidPeriodAccuracy,c.DiffRetailQty as RetailsStkQty,");
            batchSql.Append(" c.ActualPrice as NewRetailsPurcPrice,c.DiffQty as  StkQty,c.Price as NewPurcPrice,sysdate() FirstCreateTime,sysdate() LastMdfTime ");
            batchSql.Append("  from jxc_trd_chklist c  where not EXISTS(select goodcode from JXC_Good_Batch where goodcode=c.goodcode and batchno=c.batchno) ");
            batchSql.Append(string.Format(" and c.ChkNo='{0}' ", EscapeSql(mainModel.ChkNo)));
            strlist.Add(batchSql.ToString());
            //更新商品批发和零售进价
            strlist.Add(" update jxc_good_baseinfo g,(select max(ChkTime),NewPurcPrice,GoodCode from jxc_trd_chklist GROUP BY GoodCode) b set g.NewPurcPrice=b.NewPurcPrice where g.NewPurcPrice =0 and g.GoodCode=b.GoodCode;");
            // The same rule applied to the retail purchase price, NewRetailPurcPrice.
            strlist.Add("update jxc_good_baseinfo g,(select max(ChkTime),NewRetailPurcPrice,GoodCode from jxc_trd_chklist GROUP BY GoodCode) b set g.NewRetailPurcPrice=b.NewRetailPurcPrice where g.NewRetailPurcPrice =0 and g.GoodCode=b.GoodCode;");
            //增加盘点库存调整明细
            strlist.Add("Insert INTO jxc_trd_stkadjust(Trdype,trdmainID,trdlistid,GoodCode,GoodStdCode,BatchNo,allstcadjqty,retailstcadjqty,adjtime,opratortype) SELECT 'PD' as Trdype,ChkNo trdmainID,ID  trdlistid,GoodCode,GoodStdCode,BatchNo,DiffQty allstcadjqty,DiffRetailQty retailstcadjqty,SYSDATE() adjtime,0  opratortype from jxc_trd_chklist where ChkNO='" + EscapeSql(mainModel.ChkNo) + "'");
            //根据审核修改商品总库存
            strlist.Add("UPDATE JXC_Good_BaseInfo a set a.RetailStkQty=(select  IF(sum(b.RetailsStkQty) is null,0, sum(b.RetailsStkQty) )  from JXC_Good_Batch b where b.GoodCode=a.GoodCode and b.Status=1)");
            // Together with the statement above, this rebuilds RetailStkQty and StkQty for every
            // good, not just those in this check, from its batches with Status=1. IF turns the
            // NULL sum of a good with no active batch into 0. For example, active batches of 7 and
            // 4 give StkQty 11.
            strlist.Add("UPDATE JXC_Good_BaseInfo a set a.StkQty=(select  IF(sum(b.StkQty) is null,0, sum(b.StkQty) )  from JXC_Good_Batch b where b.GoodCode=a.GoodCode and b.Status=1)");
            // Returns the boolean result of running the whole list through ExecuteNonQueryTran.
            return DBHelper.ExecuteNonQueryTran(strlist);
        }
        #endregion
        #region 反审核

        /// <summary>
        /// Reverses an audit. It subtracts each row's differences from the matching batches and
        /// logs the negated differences with opratortype 2. It then deletes the rows whose
        /// IsSelectBatch is false, clears the approved flags and recomputes the header's
        /// DiffTotalAmt from the rows whose IsSelectBatch is true. Finally it rebuilds every good's
        /// stock totals.
        /// </summary>
        public bool AuditNo(JXC_Trd_ChkMain mainModel, List<JXC_Trd_ChkList> chklist)
        {
            List<string> strlist = new List<string>();

            StringBuilder batchSql = new StringBuilder();
            batchSql.Append("  UPDATE JXC_Good_Batch b,jxc_trd_chklist c SET ");
            // Undoes the stock change. Worked example: a batch left at 7 by an audit with DiffQty
            // -3 goes back to 7-(-3) = 10. Dates and accuracy values set by Audit are not
            // restored.
            batchSql.Append(" b.RetailsStkQty=b.RetailsStkQty-c.DiffRetailQty,");       
            batchSql.Append(" b.NewRetailsPurcPrice=c.ActualPrice,");
            batchSql.Append(" b.StkQty=b.StkQty-c.DiffQty,");
            batchSql.Append(" b.NewPurcPrice=c.Price,");
            batchSql.Append(" b.Status=true ");
            // The match uses GoodCode and BatchNo, as in Audit. Batches that Audit created stay in
            // place, with their quantities brought back by the subtraction.
            batchSql.Append(string.Format(" where  b.goodcode=c.goodcode and b.batchno=c.batchno and c.ChkNo='{0}' ", EscapeSql(mainModel.ChkNo)));          
            strlist.Add(batchSql.ToString());

            // The log is written before the IsSelectBatch=false rows are deleted, so those rows
            // are logged too. Each entry carries 0-DiffQty and 0-DiffRetailQty, mirroring Audit's
            // entries.
            strlist.Add("Insert INTO jxc_trd_stkadjust(Trdype,trdmainID,trdlistid,GoodCode,GoodStdCode,BatchNo,allstcadjqty,retailstcadjqty,adjtime,opratortype) SELECT 'PD' as Trdype,ChkNo trdmainID,ID  trdlistid,GoodCode,GoodStdCode,BatchNo,0-DiffQty allstcadjqty,0-DiffRetailQty retailstcadjqty,SYSDATE() adjtime,2  opratortype from jxc_trd_chklist where ChkNO='" + EscapeSql(mainModel.ChkNo) + "'");
            //删除盘点明细里面只有添加系统没有的商品
            strlist.Add(" delete from  JXC_Trd_ChkList where IsSelectBatch=false and ChkNo='" + EscapeSql(mainModel.ChkNo) + "';");
            //修改盘点单明细审核状态
            strlist.Add(" update JXC_Trd_ChkList set ChkState=false  where ChkNo='" + EscapeSql(mainModel.ChkNo) + "';");
            //修改盘点单审核状态和总金额
            strlist.Add(string.Format(" update JXC_Trd_ChkMain  set ChkState=false,DiffTotalAmt=(select sum(DiffTotalAmt) from JXC_Trd_ChkList where IsSelectBatch=true and ChkNo='{0}')  where ChkNo='{0}' ;", EscapeSql(mainModel.ChkNo)));
            //根据审核修改商品总库存
            strlist.Add("UPDATE JXC_Good_BaseInfo a set a.RetailStkQty=(select  IF(sum(b.RetailsStkQty) is null,0, sum(b.RetailsStkQty) )  from JXC_Good_Batch b where b.GoodCode=a.GoodCode and b.Status=1)");
            // As in Audit, this rebuilds StkQty for every good from its Status=1 batches and maps
            // a NULL sum to 0.
            strlist.Add("UPDATE JXC_Good_BaseInfo a set a.StkQty=(select  IF(sum(b.StkQty) is null,0, sum(b.StkQty) )  from JXC_Good_Batch b where b.GoodCode=a.GoodCode and b.Status=1)");

            // Returns the boolean result of running the whole list through ExecuteNonQueryTran.
            return DBHelper.ExecuteNonQueryTran(strlist);

        }
        #endregion
        /// <summary>
        /// 将商品批次转为商品明细
        /// </summary>
        /// <param name="chkNo"></param>
        /// <param name="model"></param>
        /// <returns></returns>
        public JXC_Trd_ChkList ConvertToChk(string chkNo, JXC_Good_BatchEx model)
        {
            // Builds an unsaved detail row from a stock batch, with counted quantities of 0. The
            // row therefore starts as a full loss until the counted values are entered.
            JXC_Trd_ChkList listModel = new JXC_Trd_ChkList();
            listModel.ChkNo = chkNo;
            listModel.ChkTime = DateTime.Now;
            listModel.GoodCode = model.GoodCode;
            listModel.GoodStdCode = model.GoodStdCode;
            listModel.GoodName = model.GoodName;
            listModel.Style = model.Style;
            listModel.Factory = model.Factory;
            // A missing batch number becomes "--", matching what the write paths store.
            listModel.BatchNo = string.IsNullOrEmpty(model.BatchNo)?"--":model.BatchNo;
            listModel.ChkStkNo = model.StkNo;
            listModel.ShelfNo = model.ShelfNo;
            // SysQty and SysRetailQty take the batch's current stock. Price and ActualPrice take
            // the batch's wholesale and retail purchase prices.
            listModel.SysQty = model.StkQty;
            listModel.Price = model.NewPurcPrice;
            // NewPurcPrice, NewRetailPurcPrice, SalePrice and RetailPrice come from other fields
            // of the batch model, not from Price and ActualPrice.
            listModel.NewPurcPrice = model.NewPrice;
            listModel.SalePrice = model.SalePrice;
            listModel.SysRetailQty = model.RetailsStkQty;
            listModel.ActualPrice = model.NewRetailsPurcPrice;
            listModel.NewRetailPurcPrice = model.NewRetailPrice;
            listModel.RetailPrice = model.RetailPrice;
            listModel.ActualQty = 0;
            listModel.ActualRetailQty = 0;
            listModel.MftDate = model.MftDate;
            listModel.UsefulDate = model.UsefulDate;
            listModel.MftDateEx = model.MftDateEx;
            listModel.UsefulDateEx = model.UsefulDateEx;
            // Worked example: SysQty 10, Price 2.5, SysRetailQty 4 and ActualPrice 0.5 give
            // DiffQty -10 and DiffRetailQty -4. DiffTotalAmt is -10*2.5 + -4*0.5 = -27, and
            // TotalAmt is 0 because both counted quantities are 0.
            listModel.DiffQty = listModel.ActualQty-listModel.SysQty;
            listModel.DiffRetailQty = listModel.ActualRetailQty - listModel.SysRetailQty;
            listModel.DiffTotalAmt = listModel.DiffQty * listModel.Price + listModel.DiffRetailQty * listModel.ActualPrice;
            listModel.TotalAmt =listModel.ActualQty * listModel.Price+ listModel.ActualRetailQty * listModel.ActualPrice;
            // Both flags start false. A row left with IsSelectBatch false is deleted by AuditNo.
            listModel.IsNewBatch = false;
            listModel.IsSelectBatch = false;
            return listModel;
        }
        /// <summary>
        /// 获取商品基本信息
        /// </summary>
        public JXC_Good_BaseInfo GetGoodBaseInfo(string goodCode)
        {
            // Returns a new, empty JXC_Good_BaseInfo unless the query finds exactly one row.
            JXC_Good_BaseInfo model = new JXC_Good_BaseInfo();
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from JXC_Good_BaseInfo ");
            // With a null or empty goodCode there is no WHERE and every good is read. The result
            // is then kept only if the table holds exactly one good. The parameter is still passed
            // but unused.
            if (!string.IsNullOrEmpty(goodCode))
            {
                strSql.Append(" where GoodCode=?GoodCode");
            }
            DbParameter[] p = new DbParameter[]{
                DBFactory.CreateParameter("?GoodCode",DbType.String,goodCode),
            };
            List<JXC_Good_BaseInfo> list = DBHelper.ReaderToList<JXC_Good_BaseInfo>(strSql.ToString().Trim(), CommandType.Text, p);
            // Zero rows or several rows both give back the empty instance, so callers cannot tell
            // "not found" from "ambiguous".
            if (list.Count == 1)
            {
                model = list[0];
            }
            return model;
        }

        #region 根据批准文号查找剂型匹配码
        /// <summary>
        /// 根据医保码查找药品剂型标志
        /// </summary>
        /// <param name="MonCode"></param>
        /// <returns></returns>
        public List<JXC_B_MonCodeMap> GetMapListByMonCode(string MonCode)
        {
            // Finds map rows whose whole MonCodeDrgFlag is a prefix of MonCode.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" from ( ");
            // The inner query first narrows the candidates to flags that share MonCode's first six
            // characters. MonCode must have at least six characters, or Substring throws
            // ArgumentOutOfRangeException; a null MonCode throws NullReferenceException.
            strSql.Append(string.Format(" select * from jxc_b_moncodemap where SUBSTR(MonCodeDrgFlag ,1, 6 )='{0}' ", EscapeSql(MonCode.Substring(0,6))));
            strSql.Append(" ) as a ");
            // Each candidate is kept only when it equals the start of MonCode cut to the flag's
            // own length. For MonCode ABCDEF12, the flag ABCDEF1 matches and the flag ABCDEF9 does
            // not.
            strSql.Append(string.Format(" where a.MonCodeDrgFlag=SUBSTR('{0}',1,LENGTH(MonCodeDrgFlag))", EscapeSql(MonCode)));
            return DBHelper.ReaderToList<JXC_B_MonCodeMap>(strSql.ToString().Trim(), CommandType.Text);
        }
        /// <summary>
        /// 根据查询条件查找商品信息
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public List<JXC_Good_BaseInfo> GetGoodInfoByQuery(string query)
        {
            // query is placed after WHERE as raw SQL and the WHERE is always emitted, so query
            // must be a non-empty complete condition.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" from jxc_good_baseinfo ");
            strSql.Append(string.Format(" where {0}",query));
            return DBHelper.ReaderToList<JXC_Good_BaseInfo>(strSql.ToString().Trim(), CommandType.Text);
        }
        #endregion

        /// <summary>
        /// 转义SQL字符串中的特殊字符
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Null stays null. Concatenated into '...' by the callers, it produces '', so a null
            // text field is stored as an empty string, not SQL NULL.
            if (value == null)
            {
                return null;
            }
            // Doubles each backslash and each single quote, so a'b\c becomes a''b\\c. Backslashes
            // are handled first; the quote step adds none, so the order produces no double
            // escaping.
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }
    }
}
