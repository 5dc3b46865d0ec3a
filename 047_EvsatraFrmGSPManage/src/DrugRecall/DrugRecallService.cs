/*
 * Reads and writes drug recall records, each kept as one header row in JXC_Gsp_DrugRecallMain
 * keyed by DRNo plus any number of detail rows in JXC_Gsp_DrugRecallList that carry the same DRNo
 * and their own ID. Single-row reads, inserts, updates and deletes bind their values through
 * DBFactory.CreateParameter and run through DBHelper. List, count and DataSet queries paste
 * caller-supplied where and order-by text directly into the statement. Save and DeleteByDRNo build
 * literal SQL strings quoted with SqlEscape and pass the whole list to
 * DBHelper.ExecuteNonQueryTran. The class keeps no fields, so its methods share no state and need
 * no call order.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Windows.Forms;
using System.Text;
using System.Data;
using Evsatra.Base;
using Evsatra.Base.DBUtility;
using Evsatra.Busi.Entity;

namespace Evsatra.Frm.GSPManage.DrugRecall
{
    /// <summary>
    /// Every method builds its own statement and returns the DBHelper result, so an instance can be
    /// created freely and reused.
    /// </summary>
    public class DrugRecallService
    {
        /// <summary>
        /// 根据主键单号得到实体信息
        /// </summary>
        /// <param name="DRNo"></param>
        /// <returns></returns>
        public JXC_Gsp_DrugRecallMain GetModelMain(string DRNo)
        {
            // Only the eleven named columns are selected, so the returned model carries only those
            // fields; GetDRMainModel reads the same row with select *.
            StringBuilder sql = new StringBuilder();
            sql.Append("select DRNo, Methods, Quantity, DRDate, GoodName, Style, Unit, Factory, BatchNo, Reason, DRLevel  ");
            sql.Append("  from JXC_Gsp_DrugRecallMain ");
            sql.Append(" where DRNo=?DRNo  ");
            // The ?DRNo placeholder is bound by name with size 32, the same size used wherever
            // DRNo is bound in this class.
            DbParameter[] parms = ( new DbParameter[]{
				DBFactory.CreateParameter("?DRNo", DbType.String, 32, DRNo)
 			});

            // Trim removes the trailing spaces left by the appended fragments before the text
            // reaches DBHelper.ReaderToModel.
            return DBHelper.ReaderToModel<JXC_Gsp_DrugRecallMain>(sql.ToString().Trim(), CommandType.Text, parms);
        }

        /// <summary>
        /// 获取主表记录条数
        /// 参数：query 查询记录的条件，如：pid='00003' 返回编号为00003的记录数。
        /// </summary>
        /// <returns></returns>
        public int GetCountMain(string query)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append("select count(1) from JXC_Gsp_DrugRecallMain ");

            // Only null or empty is tested here, so a null or empty query counts every header row;
            // any other text is appended verbatim after where, e.g. DRNo='A1' yields select
            // count(1) from JXC_Gsp_DrugRecallMain  where DRNo='A1'.
            if (!String.IsNullOrEmpty(query))
            {
                sql.Append(" where " + query);
            }

            // No parameters are passed, so any values in query must already be written into its
            // text.
            Object obj = DBHelper.ExecuteScalar(sql.ToString().Trim(), CommandType.Text, null);

            return Convert.ToInt32(obj);
        }

        /// <summary>
        /// 增加一条主表记录
        /// </summary>
        /// <returns></returns>
        public bool AddMain(JXC_Gsp_DrugRecallMain model)
        {
            // Writes one header row through bound parameters; the placeholder order here must
            // match the column list on the previous line.
            StringBuilder sql = new StringBuilder();
            sql.Append("insert into JXC_Gsp_DrugRecallMain(");
            sql.Append("DRNo,Methods,Quantity,DRDate,GoodName,Style,Unit,Factory,BatchNo,Reason,DRLevel");
            sql.Append(") values (");
            sql.Append("?DRNo,?Methods,?Quantity,?DRDate,?GoodName,?Style,?Unit,?Factory,?BatchNo,?Reason,?DRLevel");
            sql.Append(") ");

            // String parameters carry the sizes 32, 64, 128, 10 and 256 shown, while Quantity and
            // DRDate are bound without a size.
            DbParameter[] parms = ( new DbParameter[]{
				DBFactory.CreateParameter("?DRNo", DbType.String, 32, model.DRNo),
				DBFactory.CreateParameter("?Methods", DbType.String, 64, model.Methods),
				DBFactory.CreateParameter("?Quantity", DbType.Int32, model.Quantity),
				DBFactory.CreateParameter("?DRDate", DbType.DateTime, model.DRDate),
				DBFactory.CreateParameter("?GoodName", DbType.String, 128, model.GoodName),
				DBFactory.CreateParameter("?Style", DbType.String, 128, model.Style),
				DBFactory.CreateParameter("?Unit", DbType.String, 10, model.Unit),
				DBFactory.CreateParameter("?Factory", DbType.String, 256, model.Factory),
				DBFactory.CreateParameter("?BatchNo", DbType.String, 32, model.BatchNo),
				DBFactory.CreateParameter("?Reason", DbType.String, 128, model.Reason),
				DBFactory.CreateParameter("?DRLevel", DbType.String, 64, model.DRLevel)
			});

            int rows = DBHelper.ExecuteNonQuery(sql.ToString().Trim(), CommandType.Text, parms);

            // Returns true when at least one row was inserted and false when DBHelper reports zero
            // rows.
            return rows > 0;
        }

        /// <summary>
        /// 更新一条主表记录
        /// </summary>
        /// <returns></returns>
        public bool UpdateMain(JXC_Gsp_DrugRecallMain model)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append("update JXC_Gsp_DrugRecallMain set ");
            // DRNo is assigned the same ?DRNo value that the where clause matches, so the key
            // itself never changes; to move a record to another number, delete it and add it
            // again.
            sql.Append(" DRNo = ?DRNo , ");
            sql.Append(" Methods = ?Methods , ");
            sql.Append(" Quantity = ?Quantity , ");
            sql.Append(" DRDate = ?DRDate , ");
            sql.Append(" GoodName = ?GoodName , ");
            sql.Append(" Style = ?Style , ");
            sql.Append(" Unit = ?Unit , ");
            sql.Append(" Factory = ?Factory , ");
            sql.Append(" BatchNo = ?BatchNo , ");
            sql.Append(" Reason = ?Reason , ");
            sql.Append(" DRLevel = ?DRLevel  ");
            // The row to change is found by model.DRNo, so a model whose number is absent from the
            // table updates nothing and the method returns false.
            sql.Append(" where DRNo=?DRNo  ");

            // The same eleven bindings as AddMain; each placeholder name must match one in the
            // statement above.
            DbParameter[] parms = ( new DbParameter[]{
				DBFactory.CreateParameter("?DRNo", DbType.String, 32, model.DRNo),
				DBFactory.CreateParameter("?Methods", DbType.String, 64, model.Methods),
				DBFactory.CreateParameter("?Quantity", DbType.Int32, model.Quantity),
				DBFactory.CreateParameter("?DRDate", DbType.DateTime, model.DRDate),
				DBFactory.CreateParameter("?GoodName", DbType.String, 128, model.GoodName),
				DBFactory.CreateParameter("?Style", DbType.String, 128, model.Style),
				DBFactory.CreateParameter("?Unit", DbType.String, 10, model.Unit),
				DBFactory.CreateParameter("?Factory", DbType.String, 256, model.Factory),
				DBFactory.CreateParameter("?BatchNo", DbType.String, 32, model.BatchNo),
				DBFactory.CreateParameter("?Reason", DbType.String, 128, model.Reason),
				DBFactory.CreateParameter("?DRLevel", DbType.String, 64, model.DRLevel)
			});

            int rows = DBHelper.ExecuteNonQuery(sql.ToString().Trim(), CommandType.Text, parms);

            return rows > 0;
        }


        /// <summary>
        /// 删除一条主表记录
        /// </summary>
        /// <returns></returns>
        public bool DeleteMain(string DRNo)
        {
            StringBuilder sql = new StringBuilder();
            // Removes only the header row; detail rows with the same DRNo stay in
            // JXC_Gsp_DrugRecallList unless DeleteByDRNo is used instead.
            sql.Append("delete from JXC_Gsp_DrugRecallMain ");
            sql.Append(" where DRNo=?DRNo  ");
            DbParameter[] parms = ( new DbParameter[]{
					DBFactory.CreateParameter("?DRNo", DbType.String, 32, DRNo)
			});

            int rows = DBHelper.ExecuteNonQuery(sql.ToString().Trim(), CommandType.Text, parms);

            // False means no header row had this DRNo.
            return rows > 0;
        }

        /// <summary>
        /// 根据条件和顺序得到主表列表
        /// </summary>
        /// <returns></returns>
        public List<JXC_Gsp_DrugRecallMain> GetListMain(string query, string order)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append("select DRNo, Methods, Quantity, DRDate, GoodName, Style, Unit, Factory, BatchNo, Reason, DRLevel  ");
            sql.Append("  from JXC_Gsp_DrugRecallMain ");
            // Here the query is trimmed before testing, so a whitespace-only filter adds no where
            // clause and every header row is returned.
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sql.Append(" where " + query);
            }

            // The order text is appended verbatim after order by, e.g. DRDate desc; without it the
            // row order is whatever the database returns.
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                sql.Append(" order by " + order);
            }

            return DBHelper.ReaderToList<JXC_Gsp_DrugRecallMain>(sql.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// 根据带分页参数得到主表信息
        /// 参数：pageIndex 起始页索引，pageSize 每页大小，query 查询条件， order 排序
        /// </summary>
        /// <returns></returns>
        public List<JXC_Gsp_DrugRecallMain> GetListMain(string query, int pageIndex, int pageSize, string order)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append("select DRNo, Methods, Quantity, DRDate, GoodName, Style, Unit, Factory, BatchNo, Reason, DRLevel  ");
            sql.Append("  from JXC_Gsp_DrugRecallMain ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sql.Append(" where " + query);
            }

            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                sql.Append(" order by " + order);
            }

            // Pages are numbered from 1 and the limit uses the offset,count form: pageIndex 3 with
            // pageSize 20 gives offset (3-1)*20 = 40 and appends limit 40,20, while pageIndex 1
            // gives limit 0,20.
            sql.Append(string.Format(" limit {0},{1} ", ( ( pageIndex - 1 ) * pageSize ) , pageSize));

            return DBHelper.ReaderToList<JXC_Gsp_DrugRecallMain>(sql.ToString().Trim(), CommandType.Text, null);
        }

         /// <summary>
        /// 根据主键ID得到从单实体信息
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public JXC_Gsp_DrugRecallList GetModelList(string ID)
        {
            StringBuilder sql = new StringBuilder();
            // Detail rows are read with select *, so every column the table holds is offered to
            // ReaderToList for mapping.
            sql.Append("select * ");
            sql.Append("  from JXC_Gsp_DrugRecallList ");
            // Detail rows are keyed by their own ID, not by DRNo, which they share with the other
            // rows of the same recall.
            sql.Append(" where ID=?ID  ");
            DbParameter[] parms = ( new DbParameter[]{
				DBFactory.CreateParameter("?ID", DbType.String, 32, ID)
 			});

            return DBHelper.ReaderToModel<JXC_Gsp_DrugRecallList>(sql.ToString().Trim(), CommandType.Text, parms);
        }

        /// <summary>
        /// 获取记录条数
        /// 参数：query 查询记录的条件，如：pid='00003' 返回编号为00003的记录数。
        /// </summary>
        /// <returns></returns>
        public int GetCountList(string query)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append("select count(1) from JXC_Gsp_DrugRecallList ");

            // As in GetCountMain, only null or empty skips the where clause; to count the lines of
            // one recall, pass e.g. DRNo='A1'.
            if (!String.IsNullOrEmpty(query))
            {
                sql.Append(" where " + query);
            }

            Object obj = DBHelper.ExecuteScalar(sql.ToString().Trim(), CommandType.Text, null);

            return Convert.ToInt32(obj);
        }

        /// <summary>
        /// 增加一条记录
        /// </summary>
        /// <returns></returns>
        public bool AddList(JXC_Gsp_DrugRecallList model)
        {
            // Inserts one detail row; its DRNo must be set by the caller to link it to a header,
            // because nothing here copies it in.
            StringBuilder sql = new StringBuilder();
            sql.Append("insert into JXC_Gsp_DrugRecallList(");
            sql.Append("ID,DRNo,Purchaser,PurchaserDate,PurchaserQuantity,RecallQuantity,UseQuantity,AdverseReaction,Telephone");
            sql.Append(") values (");
            sql.Append("?ID,?DRNo,?Purchaser,?PurchaserDate,?PurchaserQuantity,?RecallQuantity,?UseQuantity,?AdverseReaction,?Telephone");
            sql.Append(") ");

            // Purchase, recall and use quantities are bound as Int32 and PurchaserDate as
            // DateTime, with no size given.
            DbParameter[] parms = ( new DbParameter[]{
				DBFactory.CreateParameter("?ID", DbType.String, 32, model.ID),
				DBFactory.CreateParameter("?DRNo", DbType.String, 32, model.DRNo),
				DBFactory.CreateParameter("?Purchaser", DbType.String, 32, model.Purchaser),
				DBFactory.CreateParameter("?PurchaserDate", DbType.DateTime, model.PurchaserDate),
				DBFactory.CreateParameter("?PurchaserQuantity", DbType.Int32, model.PurchaserQuantity),
				DBFactory.CreateParameter("?RecallQuantity", DbType.Int32, model.RecallQuantity),
				DBFactory.CreateParameter("?UseQuantity", DbType.Int32, model.UseQuantity),
				DBFactory.CreateParameter("?AdverseReaction", DbType.String, 128, model.AdverseReaction),
				DBFactory.CreateParameter("?Telephone", DbType.String, 32, model.Telephone)
			});

            int rows = DBHelper.ExecuteNonQuery(sql.ToString().Trim(), CommandType.Text, parms);

            return rows > 0;
        }

        /// <summary>
        /// 更新一条记录
        /// </summary>
        /// <returns></returns>
        public bool UpdateList(JXC_Gsp_DrugRecallList model)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append("update JXC_Gsp_DrugRecallList set ");
            // ID is assigned the same value it is matched on, so only DRNo and the other fields
            // can change; setting DRNo here moves the line under another header.
            sql.Append(" ID = ?ID , ");
            sql.Append(" DRNo=?DRNo, ");
            sql.Append(" Purchaser = ?Purchaser , ");
            sql.Append(" PurchaserDate = ?PurchaserDate , ");
            sql.Append(" PurchaserQuantity = ?PurchaserQuantity , ");
            sql.Append(" RecallQuantity = ?RecallQuantity , ");
            sql.Append(" UseQuantity = ?UseQuantity , ");
            sql.Append(" AdverseReaction = ?AdverseReaction , ");
            sql.Append(" Telephone = ?Telephone  ");
            // The row is found by model.ID; an unknown ID updates nothing and the method returns
            // false.
            sql.Append(" where ID=?ID  ");

            DbParameter[] parms = ( new DbParameter[]{
				DBFactory.CreateParameter("?ID", DbType.String, 32, model.ID),
				DBFactory.CreateParameter("?DRNo", DbType.String, 32, model.DRNo),
				DBFactory.CreateParameter("?Purchaser", DbType.String, 32, model.Purchaser),
				DBFactory.CreateParameter("?PurchaserDate", DbType.DateTime, model.PurchaserDate),
				DBFactory.CreateParameter("?PurchaserQuantity", DbType.Int32, model.PurchaserQuantity),
				DBFactory.CreateParameter("?RecallQuantity", DbType.Int32, model.RecallQuantity),
				DBFactory.CreateParameter("?UseQuantity", DbType.Int32, model.UseQuantity),
				DBFactory.CreateParameter("?AdverseReaction", DbType.String, 128, model.AdverseReaction),
				DBFactory.CreateParameter("?Telephone", DbType.String, 32, model.Telephone)
			});

            int rows = DBHelper.ExecuteNonQuery(sql.ToString().Trim(), CommandType.Text, parms);

            return rows > 0;
        }


        /// <summary>
        /// 删除一条记录
        /// </summary>
        /// <returns></returns>
        public bool DeleteList(string ID)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append("delete from JXC_Gsp_DrugRecallList ");
            // Deletes a single detail row by ID and leaves the header and sibling lines untouched.
            sql.Append(" where ID=?ID  ");
            DbParameter[] parms = ( new DbParameter[]{
					DBFactory.CreateParameter("?ID", DbType.String, 32, ID)
			});

            int rows = DBHelper.ExecuteNonQuery(sql.ToString().Trim(), CommandType.Text, parms);

            return rows > 0;
        }

        /// <summary>
        /// 根据条件和顺序得到列表
        /// </summary>
        /// <returns></returns>
        public List<JXC_Gsp_DrugRecallList> GetListList(string query, string order)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append("select *  ");
            sql.Append("  from JXC_Gsp_DrugRecallList ");
            // Same filter and order handling as GetListMain, applied to the detail table.
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sql.Append(" where " + query);
            }

            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                sql.Append(" order by " + order);
            }

            return DBHelper.ReaderToList<JXC_Gsp_DrugRecallList>(sql.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// 根据带分页参数得到信息
        /// 参数：pageIndex 起始页索引，pageSize 每页大小，query 查询条件， order 排序
        /// </summary>
        /// <returns></returns>
        public List<JXC_Gsp_DrugRecallList> GetListList(string query, int pageIndex, int pageSize, string order)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append("select *  ");
            sql.Append("  from JXC_Gsp_DrugRecallList ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sql.Append(" where " + query);
            }

            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                sql.Append(" order by " + order);
            }

            // Same 1-based paging as the header version: pageIndex 2 with pageSize 10 appends
            // limit 10,10.
            sql.Append(string.Format(" limit {0},{1} ", ( ( pageIndex - 1 ) * pageSize ), pageSize));

            return DBHelper.ReaderToList<JXC_Gsp_DrugRecallList>(sql.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// 根据单号删除
        /// </summary>
        /// <param name="DRNo">单号</param>
        /// <returns></returns>
        public bool DeleteByDRNo(string DRNo)
        {
            // ExecuteNonQueryTran takes plain strings, so DRNo is embedded as a quoted literal
            // through SqlEscape rather than bound as a parameter.
            List<string> sqlList = new List<string>();
            // The header row goes first and then every detail line with the same number; the
            // boolean from DBHelper.ExecuteNonQueryTran is returned as is.
            sqlList.Add(" delete from JXC_Gsp_DrugRecallMain where DRNo='" + SqlEscape(DRNo) + "' ;");
            sqlList.Add(" delete from JXC_Gsp_DrugRecallList where DRNo='" + SqlEscape(DRNo) + "' ;");
            return DBHelper.ExecuteNonQueryTran(sqlList);
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="mainModel"></param>
        /// <param name="listModel"></param>
        /// <returns></returns>
        public bool Save(JXC_Gsp_DrugRecallMain mainModel, List<JXC_Gsp_DrugRecallList> listModel)
        {
            // Save replaces a whole document: the old header and all old detail lines for
            // mainModel.DRNo are removed before anything is inserted, so saving an existing number
            // again does not add duplicate rows.
            List<string> sqlList = new List<string>();
            sqlList.Add(" delete from JXC_Gsp_DrugRecallMain where DRNo='" + SqlEscape(mainModel.DRNo) + "' ;");
            sqlList.Add(" delete from JXC_Gsp_DrugRecallList where DRNo='" + SqlEscape(mainModel.DRNo) + "' ;");
            // The header insert follows the two deletes; reversing them would make the delete
            // remove the row just written.
            sqlList.Add(GetInsertMainSql(mainModel));

            // An empty listModel leaves the document with a header and no lines; a null listModel
            // makes the foreach throw NullReferenceException before anything runs. Each line is
            // inserted with its own DRNo, which is not taken from mainModel.
            foreach (JXC_Gsp_DrugRecallList detailModel in listModel)
            {
                sqlList.Add(GetInsertListSql(detailModel));
            }
            // All statements, deletes first and inserts after, go to DBHelper.ExecuteNonQueryTran
            // in this order as one list, and its result is the result of Save.
            return DBHelper.ExecuteNonQueryTran(sqlList);
        }

        /// <summary>
        /// 插入主单sql语句
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public string GetInsertMainSql(JXC_Gsp_DrugRecallMain model)
        {
            // Builds the literal form of the header insert that Save uses; text fields pass
            // through SqlEscape and sit inside single quotes.
            StringBuilder sql = new StringBuilder();
            sql.Append("insert into JXC_Gsp_DrugRecallMain(");
            sql.Append("DRNo,Methods,Quantity,DRDate,GoodName,Style,Unit,Factory,BatchNo,Reason,DRLevel");
            sql.Append(") values (");
            // SqlEscape returns null for a null field, and C# concatenation treats null as empty,
            // so a null text field becomes the empty literal '' rather than SQL NULL.
            sql.Append("'" + SqlEscape(model.DRNo) + "',");
            sql.Append("'" + SqlEscape(model.Methods) + "',");
            // Quantity is written unquoted, as its default string form.
            sql.Append("" + model.Quantity + ",");
            // DRDate is not escaped; it is placed inside quotes as its default string form, which
            // follows the current culture's format if it is a DateTime.
            sql.Append("'" + model.DRDate + "',");
            sql.Append("'" + SqlEscape(model.GoodName) + "',");
            sql.Append("'" + SqlEscape(model.Style) + "',");
            sql.Append("'" + SqlEscape(model.Unit) + "',");
            sql.Append("'" + SqlEscape(model.Factory) + "',");
            sql.Append("'" + SqlEscape(model.BatchNo) + "',");
            sql.Append("'" + SqlEscape(model.Reason) + "',");
            sql.Append("'" + SqlEscape(model.DRLevel) + "')");
            return sql.ToString();
        }

        /// <summary>
        /// 插入从单sql语句
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public string GetInsertListSql(JXC_Gsp_DrugRecallList model)
        {
            // Builds the literal form of one detail insert for Save, quoting text fields with
            // SqlEscape in the same way as GetInsertMainSql.
            StringBuilder sql = new StringBuilder();
            sql.Append("insert into JXC_Gsp_DrugRecallList(");
            sql.Append("ID,DRNo,Purchaser,PurchaserDate,PurchaserQuantity,RecallQuantity,UseQuantity,AdverseReaction,Telephone");
            sql.Append(") values (");
            sql.Append("'" + SqlEscape(model.ID) + "',");
            sql.Append("'" + SqlEscape(model.DRNo) + "',");
            sql.Append("'" + SqlEscape(model.Purchaser) + "',");
            // PurchaserDate is quoted in its default string form without escaping, like DRDate in
            // the header insert.
            sql.Append("'" + model.PurchaserDate + "',");
            // The three quantities are written unquoted, e.g. 5, 3, 2 become ,5,3,2, in the values
            // list.
            sql.Append("" + model.PurchaserQuantity + ",");
            sql.Append("" + model.RecallQuantity + ",");
            sql.Append("" + model.UseQuantity + ",");
            sql.Append("'" + SqlEscape(model.AdverseReaction) + "',");
            sql.Append("'" + SqlEscape(model.Telephone) + "')");
            return sql.ToString();
        }

        /// <summary>
        /// 转义sql字符串字面量中的特殊字符
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string SqlEscape(string value)
        {
            // A null input returns null, which the callers' concatenation then turns into an empty
            // quoted literal.
            if (value == null)
            {
                return null;
            }
            // Each backslash is doubled and each single quote doubled, so O'Brien becomes O''Brien
            // and a\b becomes a\\b inside the quoted literal.
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Unlike GetModelMain, which names eleven columns, this reads the header row by DRNo with
        /// select * and returns null or whatever ReaderToModel gives when no row matches.
        /// </summary>
        public JXC_Gsp_DrugRecallMain GetDRMainModel(string DRNo)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append("select * ");
            sql.Append("  from JXC_Gsp_DrugRecallMain ");
            sql.Append(" where DRNo=?DRNo ");
            DbParameter[] parms = ( new DbParameter[]{
				DBFactory.CreateParameter("?DRNo", DbType.String, 32, DRNo)
 			});
            return DBHelper.ReaderToModel<JXC_Gsp_DrugRecallMain>(sql.ToString().Trim(), CommandType.Text, parms);
        }



        /// <summary>
        /// 获取主单信息dataset
        /// </summary>
        /// <param name="query">查询条件</param>
        /// <param name="order">排序条件</param>
        /// <returns></returns>
        public DataSet GetDRMainListByMTDate(string query, string order)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append("select * ");
            sql.Append(" from JXC_Gsp_DrugRecallMain ");
            // The query and order text are appended verbatim, as in GetListMain, but the rows come
            // back as a DataSet from DBHelper.GetDataSet instead of a typed list.
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sql.Append(" where " + query);
            }

            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                sql.Append(" order by " + order);
            }

            return DBHelper.GetDataSet(sql.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// 获取从单信息dataset
        /// </summary>
        /// <param name="query">查询条件</param>
        /// <param name="order">排序条件</param>
        /// <returns></returns>
        public DataSet GetDRListByMTNo(string query, string order)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append("select *   ");
            sql.Append("  from JXC_Gsp_DrugRecallList ");
            // Detail rows are returned as a DataSet; to get the lines of one recall, pass a filter
            // such as DRNo='A1'.
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sql.Append(" where " + query);
            }

            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                sql.Append(" order by " + order);
            }
            // No paging is applied, so every matching detail row is loaded.
            return DBHelper.GetDataSet(sql.ToString().Trim(), CommandType.Text, null);
        }

       
    }
}
