/*
 * Runs create, read, update and delete statements against several lookup tables (JXC_B_GoodsType,
 * JXC_B_CalculateUnit, JXC_B_Cambist, JXC_B_DataLib, JXC_B_MediKInd, JXC_B_Position), and reads
 * JXC_B_DataLibType. Every method builds its SQL in a StringBuilder and passes it to DBHelper:
 * ExecuteNonQuery for writes, ReaderToList or ReaderToModel for rows, and ExecuteScalar for single
 * values. Writes take their values from the model as named parameters made by DBFactory. List
 * reads append the caller's WHERE and ORDER BY text directly into the statement. The class keeps
 * no state, so calls may come in any order. The GetMaxIDModel methods return the row with the
 * highest ID, which lets a caller read back a row it has just inserted when IDs grow with each
 * insert.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Evsatra.Busi.Entity;
using System.Data.Common;
using Evsatra.Base.DBUtility;
using System.Data;

namespace Evsatra.Frm.BaseInfoForm
{
    /// <summary>
    /// 资料设置数据处理服务集
    /// </summary>
    public class BaseSetServices
    {
        /// <summary>
        /// 获取录入资料类型表中的信息
        /// </summary>
        /// <param name="query">查询条件</param>
        /// <param name="order">排序条件</param>
        /// <returns></returns>
        public List<JXC_B_DataLibType> GetListDLibType(string query,string order)
        {
            // Selects a fixed list of nine columns from JXC_B_DataLibType, so only these columns
            // reach the mapped JXC_B_DataLibType objects; the optional filter and sort are added
            // below.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID, DataType, IsLevel, PreLevelCodeLen, EditPageNote, EditTime, EditUserID, EditUserName, CreateTime  ");
            strSql.Append("  from JXC_B_DataLibType ");
            // A null, empty or whitespace-only query skips the WHERE clause entirely, and then
            // every row is returned; Trim is used only for this test, so a non-blank query is
            // appended with its original spacing.
            if (!(query == null || string.IsNullOrEmpty(query.Trim())))
            {
                // The query text becomes SQL exactly as given, so it must be a valid condition
                // over this table's columns. For example, query "IsLevel = 1" with order "ID"
                // produces "select ... from JXC_B_DataLibType  where IsLevel = 1 order by ID".
                strSql.Append(" where " + query);
            }
            if (!(order == null || string.IsNullOrEmpty(order.Trim())))
            {
                // ORDER BY is appended after WHERE because SQL requires that order; a blank order
                // leaves the row order to the database.
                strSql.Append(" order by " + order);
            }
            // The trailing spaces left by the Append calls are trimmed off; then
            // DBHelper.ReaderToList runs the text command and maps each result row to a
            // JXC_B_DataLibType.
            return DBHelper.ReaderToList<JXC_B_DataLibType>(strSql.ToString().Trim(), CommandType.Text);
        }

        #region  商品类型
        /// <summary>
        /// 添加商品类型信息
        /// </summary>
        /// <param name="model">商品类型信息</param>
        /// <returns></returns>
        public bool AddGoodsType(JXC_B_GoodsType model)
        {
            // Inserts one goods type row from the model; ID is not in the column list, so the
            // database supplies it, and the new row can then be fetched with
            // GetMaxIDModelGoodsType.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into JXC_B_GoodsType(");
            strSql.Append("Code,Name,IsPrescriptionHandle,IsRecordMessage,IsMaintenance,SeqNo,CreateTime,EditTime,EditUserID,EditUserName");
            strSql.Append(") values (");
            strSql.Append("?Code,?Name,?IsPrescriptionHandle,?IsRecordMessage,?IsMaintenance,?SeqNo,?CreateTime,?EditTime,?EditUserID,?EditUserName");
            strSql.Append(") ");
            // Each ?name placeholder in the statement gets exactly one parameter with the same
            // name. Code is bound as Int32 for goods types, while the other tables in this class
            // bind Code as String.
            DbParameter[] pa ={
                DBFactory.CreateParameter("?Code", DbType.Int32, 10, model.Code),
                DBFactory.CreateParameter("?Name", DbType.String, 50, model.Name),
                DBFactory.CreateParameter("?IsPrescriptionHandle", DbType.Boolean, model.IsPrescriptionHandle),
                DBFactory.CreateParameter("?IsRecordMessage", DbType.Boolean, model.IsRecordMessage),
                DBFactory.CreateParameter("?IsMaintenance", DbType.Boolean, model.IsMaintenance),
                DBFactory.CreateParameter("?SeqNo", DbType.Int32, model.SeqNo),
                DBFactory.CreateParameter("?CreateTime", DbType.DateTime, model.CreateTime),
                DBFactory.CreateParameter("?EditTime", DbType.DateTime, model.EditTime),
                DBFactory.CreateParameter("?EditUserID", DbType.String, 32, model.EditUserID),
                DBFactory.CreateParameter("?EditUserName", DbType.String, 32, model.EditUserName)};
            int retVal = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, pa);
            // ExecuteNonQuery reports the number of affected rows; a successful single-row insert
            // affects one row, so any positive count becomes true.
            return retVal > 0;
        }
        /// <summary>
        /// 修改商品类型信息
        /// </summary>
        /// <param name="model">商品类型信息</param>
        /// <returns></returns>
        public bool UpdateGoodsType(JXC_B_GoodsType model)
        {
            // Overwrites every column of the row whose ID is model.ID, CreateTime included, so the
            // model must carry all current values; fields left at their defaults replace what was
            // stored.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update JXC_B_GoodsType set ");
            strSql.Append(" Code = ?Code , ");
            strSql.Append(" Name = ?Name , ");
            strSql.Append(" IsPrescriptionHandle = ?IsPrescriptionHandle , ");
            strSql.Append(" IsRecordMessage = ?IsRecordMessage , ");
            strSql.Append(" IsMaintenance = ?IsMaintenance , ");
            strSql.Append(" SeqNo = ?SeqNo , ");
            strSql.Append(" CreateTime = ?CreateTime , ");
            strSql.Append(" EditTime = ?EditTime , ");
            strSql.Append(" EditUserID = ?EditUserID , ");
            strSql.Append(" EditUserName = ?EditUserName ");
            // If no row has this ID, nothing is updated, the affected count is zero, and the
            // method returns false instead of throwing.
            strSql.Append(" where ID=?ID  ");
            // ?ID comes first in the array although it closes the statement; each parameter
            // carries the name of its placeholder, so the entries are tied to the SQL by name, not
            // by position.
            DbParameter[] pa ={
                DBFactory.CreateParameter("?ID", DbType.Int32, model.ID),
                DBFactory.CreateParameter("?Code", DbType.Int32, model.Code),
                DBFactory.CreateParameter("?Name", DbType.String, 50, model.Name),
                DBFactory.CreateParameter("?IsPrescriptionHandle", DbType.Boolean, model.IsPrescriptionHandle),
                DBFactory.CreateParameter("?IsRecordMessage", DbType.Boolean, model.IsRecordMessage),
                DBFactory.CreateParameter("?IsMaintenance", DbType.Boolean, model.IsMaintenance),
                DBFactory.CreateParameter("?SeqNo", DbType.Int32, model.SeqNo),
                DBFactory.CreateParameter("?CreateTime", DbType.DateTime, model.CreateTime),
                DBFactory.CreateParameter("?EditTime", DbType.DateTime, model.EditTime),
                DBFactory.CreateParameter("?EditUserID", DbType.String, 32, model.EditUserID), 
                DBFactory.CreateParameter("?EditUserName", DbType.String, 32, model.EditUserName)};
            int retVal = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, pa);
            return retVal > 0;
        }
        /// <summary>
        /// 删除商品类型信息
        /// </summary>
        /// <param name="ID">商品类型信息</param>
        /// <returns></returns>
        public bool DeleteGoodsType(int ID)
        {
            // Removes the goods type row by ID without checking whether any goods still reference
            // it; isDelete performs that check separately and is not called from here.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from JXC_B_GoodsType ");
            strSql.Append(" where ID=?ID  ");
            DbParameter[] pa ={
                DBFactory.CreateParameter("?ID", DbType.Int32, ID)};
            int retVal = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, pa);
            return retVal > 0;
        } 
        /// <summary>
        /// 获取商品类型表中的信息
        /// </summary>
        /// <param name="query">查询条件</param>
        /// <param name="order">排序条件</param>
        /// <returns></returns>
        public List<JXC_B_GoodsType> GetListGoodsType(string query,string order)
        {
            StringBuilder strSql = new StringBuilder();
            // select * maps whatever columns the table currently has, unlike the explicit column
            // lists in the other list methods; filtering and sorting follow the same blank-check
            // rules as GetListDLibType.
            strSql.Append("select *  ");
            strSql.Append("  from JXC_B_GoodsType ");
            if (!(query == null || string.IsNullOrEmpty(query.Trim())))
            {
                strSql.Append(" where " + query);
            }
            if (!(order == null || string.IsNullOrEmpty(order.Trim())))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.ReaderToList<JXC_B_GoodsType>(strSql.ToString().Trim(), CommandType.Text);
        }

        /// <summary>
        /// 获取最近添加的商品类型
        /// </summary>
        /// <returns></returns>
        public JXC_B_GoodsType GetMaxIDModelGoodsType()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select *  ");
            strSql.Append("  from JXC_B_GoodsType ");
            // The subquery finds the largest ID, and the outer query returns that single row. On
            // an empty table MAX yields NULL, ID = NULL matches nothing, and no row comes back.
            strSql.Append(" WHERE ID = (SELECT MAX(ID) FROM JXC_B_GoodsType)");
            return DBHelper.ReaderToModel<JXC_B_GoodsType>(strSql.ToString().Trim(), CommandType.Text);
        }
        /// <summary>
        /// 判断类型是否可删除
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public bool isDelete(int code)
        {
            // Counts the rows in jxc_good_baseinfo whose DrugType equals the given code; that
            // count decides whether the goods type may be removed.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(*)  ");
            strSql.Append("  from jxc_good_baseinfo ");
            // The integer code is formatted into a quoted literal, so DrugType is compared against
            // text: code 12 produces WHERE DrugType = '12'.
            strSql.Append(string.Format(" WHERE DrugType = '{0}'", code));
            object obj = DBHelper.ExecuteScalar(strSql.ToString());
            // True means no goods refer to the code, because the count is zero or DBNull came
            // back. With three matching goods the count is 3 and the result is false.
            return (obj == DBNull.Value || Convert.ToInt32(obj) == 0);
        }
        #endregion

        #region  计量单位

        /// <summary>
        /// 添加计量单位信息
        /// </summary>
        /// <param name="model">计量单位信息</param>
        /// <returns></returns>
        public bool AddCalc(JXC_B_CalculateUnit model)
        {
            // Inserts one calculation unit row; as with goods types, ID is left out of the column
            // list, and the newest row can be read back with GetMaxIDModelCalc.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into JXC_B_CalculateUnit(");
            strSql.Append("Code,Name,IsPackUnit,SeqNo,CreateTime,EditTime,EditUserID,EditUserName,IsMaintenance");
            strSql.Append(") values (");
            strSql.Append("?Code,?Name,?IsPackUnit,?SeqNo,?CreateTime,?EditTime,?EditUserID,?EditUserName,?IsMaintenance");
            strSql.Append(") ");
            // The parameters follow the column order of the insert, with IsMaintenance last; here
            // Code is a String and EditUserID an Int32, and the result is true when at least one
            // row was inserted.
            DbParameter[] pa ={
                DBFactory.CreateParameter("?Code", DbType.String, 10, model.Code),
                DBFactory.CreateParameter("?Name", DbType.String, 50, model.Name),
                DBFactory.CreateParameter("?IsPackUnit", DbType.Boolean, model.IsPackUnit),
                DBFactory.CreateParameter("?SeqNo", DbType.Int32, model.SeqNo),
                DBFactory.CreateParameter("?CreateTime", DbType.DateTime, model.CreateTime),
                DBFactory.CreateParameter("?EditTime", DbType.DateTime, model.EditTime),
                DBFactory.CreateParameter("?EditUserID", DbType.Int32, model.EditUserID),
                DBFactory.CreateParameter("?EditUserName", DbType.String, 32, model.EditUserName),
                DBFactory.CreateParameter("?IsMaintenance", DbType.Boolean, model.IsMaintenance)};
            int retVal = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, pa);
            return retVal > 0;
        }
        /// <summary>
        /// 修改计量单位信息
        /// </summary>
        /// <param name="model">计量单位信息</param>
        /// <returns></returns>
        public bool UpdateCalc(JXC_B_CalculateUnit model)
        {
            // Rewrites all columns of the calculation unit whose ID is model.ID, CreateTime
            // included; an ID with no row updates nothing, and the method then returns false.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update JXC_B_CalculateUnit set ");
            strSql.Append(" Code = ?Code , ");
            strSql.Append(" Name = ?Name , ");
            strSql.Append(" IsPackUnit = ?IsPackUnit , ");
            strSql.Append(" SeqNo = ?SeqNo , ");
            strSql.Append(" CreateTime = ?CreateTime , ");
            strSql.Append(" EditTime = ?EditTime , ");
            strSql.Append(" EditUserID = ?EditUserID , ");
            strSql.Append(" EditUserName = ?EditUserName , ");
            strSql.Append(" IsMaintenance = ?IsMaintenance ");
            strSql.Append(" where ID=?ID  ");
            // ?ID heads the array for the WHERE clause; the other entries match the ones AddCalc
            // uses, name for name.
            DbParameter[] pa ={
                DBFactory.CreateParameter("?ID", DbType.Int32, model.ID),
                DBFactory.CreateParameter("?Code", DbType.String, 10, model.Code),
                DBFactory.CreateParameter("?Name", DbType.String, 50, model.Name),
                DBFactory.CreateParameter("?IsPackUnit", DbType.Boolean, model.IsPackUnit),
                DBFactory.CreateParameter("?SeqNo", DbType.Int32, model.SeqNo),
                DBFactory.CreateParameter("?CreateTime", DbType.DateTime, model.CreateTime),
                DBFactory.CreateParameter("?EditTime", DbType.DateTime, model.EditTime),
                DBFactory.CreateParameter("?EditUserID", DbType.Int32, model.EditUserID),
                DBFactory.CreateParameter("?EditUserName", DbType.String, 32, model.EditUserName),
                DBFactory.CreateParameter("?IsMaintenance", DbType.Boolean, model.IsMaintenance)};
            int retVal = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, pa);
            return retVal > 0;
        }
        /// <summary>
        /// 删除计量单位信息
        /// </summary>
        /// <param name="ID">计量单位信息</param>
        /// <returns></returns>
        public bool DeleteCalc(int ID)
        {
            // Deletes the calculation unit by ID and returns false when no row had that ID.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from JXC_B_CalculateUnit ");
            strSql.Append(" where ID=?ID  ");
            DbParameter[] pa ={
                DBFactory.CreateParameter("?ID", DbType.Int32, ID)};
            int retVal = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, pa);
            return retVal > 0;
        }
        /// <summary>
        /// 获取计量单位表中的信息
        /// </summary>
        /// <param name="query">查询条件</param>
        /// <param name="order">排序条件</param>
        /// <returns></returns>
        public List<JXC_B_CalculateUnit> GetListCalc(string query,string order)
        {
            // Lists calculation units through an explicit ten-column select; the query and order
            // strings are appended exactly as in GetListDLibType.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID, Code, Name, IsPackUnit, SeqNo, CreateTime, EditTime, EditUserID, EditUserName,IsMaintenance  ");
            strSql.Append("  from JXC_B_CalculateUnit ");
            if (!(query == null || string.IsNullOrEmpty(query.Trim())))
            {
                strSql.Append(" where " + query);
            }
            if (!(order == null || string.IsNullOrEmpty(order.Trim())))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.ReaderToList<JXC_B_CalculateUnit>(strSql.ToString().Trim(), CommandType.Text);
        }

        /// <summary>
        /// 获取最近添加的计量单位信息
        /// </summary>
        /// <returns></returns>
        public JXC_B_CalculateUnit GetMaxIDModelCalc()
        {
            // Returns the JXC_B_CalculateUnit row with the largest ID through a MAX(ID) subquery;
            // an empty table yields no row.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select *  ");
            strSql.Append("  from JXC_B_CalculateUnit ");
            strSql.Append(" WHERE ID = (SELECT MAX(ID) FROM JXC_B_CalculateUnit)");
            return DBHelper.ReaderToModel<JXC_B_CalculateUnit>(strSql.ToString().Trim(), CommandType.Text);
        }

        /// <summary>
        /// 获取最大计量单位编码的顺序号
        /// </summary>
        /// <returns></returns>
        public int GetMaxSeqNoCalc()
        {
            StringBuilder strSql = new StringBuilder();
            // MAX(SeqNo) is taken over the whole table with no filter, so the result covers every
            // calculation unit.
            strSql.Append("SELECT MAX(SeqNo) FROM JXC_B_CalculateUnit ");
            object obj = DBHelper.ExecuteScalar(strSql.ToString());
            // An empty table makes MAX return NULL, which arrives as DBNull and is reported as 0;
            // otherwise the value is converted to int, so SeqNo values 1, 4 and 7 give 7.
            return obj == DBNull.Value ? 0 : Convert.ToInt32(obj);
        }
        
        #endregion

        #region 医保类型对应系数
        /// <summary>
        /// 添加医保类型对应系数信息
        /// </summary>
        /// <param name="model">医保类型对应系数信息</param>
        /// <returns></returns>
        public bool AddCamb(JXC_B_Cambist model)
        {
            // Inserts one JXC_B_Cambist row; ConvRatio is bound as Decimal and DoType as a String,
            // next to the same edit and creation columns the other tables use.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into JXC_B_Cambist(");
            strSql.Append("EditTime,EditUserID,EditUserName,Code,Name,IsCard,SeqNo,ConvRatio,DoType,IsMaintenance,CreateTime");
            strSql.Append(") values (");
            strSql.Append("?EditTime,?EditUserID,?EditUserName,?Code,?Name,?IsCard,?SeqNo,?ConvRatio,?DoType,?IsMaintenance,?CreateTime");
            strSql.Append(") ");
            // Eleven parameters pair by name with the eleven placeholders in the insert; adding a
            // column means adding both a placeholder and a parameter with the same name.
            DbParameter[] pa ={
                DBFactory.CreateParameter("?EditTime", DbType.DateTime, model.EditTime),
                DBFactory.CreateParameter("?EditUserID", DbType.Int32, model.EditUserID),
                DBFactory.CreateParameter("?EditUserName", DbType.String, 32, model.EditUserName),
                DBFactory.CreateParameter("?Code", DbType.String, 10, model.Code),
                DBFactory.CreateParameter("?Name", DbType.String, 50, model.Name),
                DBFactory.CreateParameter("?IsCard", DbType.Boolean, model.IsCard),
                DBFactory.CreateParameter("?SeqNo", DbType.Int32, model.SeqNo),
                DBFactory.CreateParameter("?ConvRatio", DbType.Decimal, model.ConvRatio),
                DBFactory.CreateParameter("?DoType", DbType.String, 25, model.DoType),
                DBFactory.CreateParameter("?IsMaintenance", DbType.Boolean, model.IsMaintenance),
                DBFactory.CreateParameter("?CreateTime", DbType.DateTime, model.CreateTime)};
            int retVal = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, pa);
            return retVal > 0;
        }
        /// <summary>
        /// 修改医保类型对应系数信息
        /// </summary>
        /// <param name="model">医保类型对应系数信息</param>
        /// <returns></returns>
        public bool UpdateCamb(JXC_B_Cambist model)
        {
            // Overwrites every JXC_B_Cambist column for model.ID, ConvRatio and CreateTime
            // included, so a partly filled model replaces the stored values with its defaults.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update JXC_B_Cambist set ");
            strSql.Append(" EditTime = ?EditTime , ");
            strSql.Append(" EditUserID = ?EditUserID , ");
            strSql.Append(" EditUserName = ?EditUserName , ");
            strSql.Append(" Code = ?Code , ");
            strSql.Append(" Name = ?Name , ");
            strSql.Append(" IsCard = ?IsCard , ");
            strSql.Append(" SeqNo = ?SeqNo , ");
            strSql.Append(" ConvRatio = ?ConvRatio , ");
            strSql.Append(" DoType = ?DoType , ");
            strSql.Append(" IsMaintenance = ?IsMaintenance , ");
            strSql.Append(" CreateTime = ?CreateTime  ");
            strSql.Append(" where ID=?ID  ");
            // Twelve parameters: ?ID for the WHERE clause, plus one for each of the eleven SET
            // assignments.
            DbParameter[] pa ={
                DBFactory.CreateParameter("?ID", DbType.Int32, model.ID),
                DBFactory.CreateParameter("?EditTime", DbType.DateTime, model.EditTime),
                DBFactory.CreateParameter("?EditUserID", DbType.Int32, model.EditUserID),
                DBFactory.CreateParameter("?EditUserName", DbType.String, 32, model.EditUserName),
                DBFactory.CreateParameter("?Code", DbType.String, 10, model.Code),
                DBFactory.CreateParameter("?Name", DbType.String, 50, model.Name),
                DBFactory.CreateParameter("?IsCard", DbType.Boolean, model.IsCard),
                DBFactory.CreateParameter("?SeqNo", DbType.Int32, model.SeqNo),
                DBFactory.CreateParameter("?ConvRatio", DbType.Decimal, model.ConvRatio),
                DBFactory.CreateParameter("?DoType", DbType.String, 25, model.DoType),
                DBFactory.CreateParameter("?IsMaintenance", DbType.Boolean, model.IsMaintenance),
                DBFactory.CreateParameter("?CreateTime", DbType.DateTime, model.CreateTime)};
            int retVal = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, pa);
            return retVal > 0;
        }
        /// <summary>
        /// 删除医保类型对应系数信息
        /// </summary>
        /// <param name="ID">医保类型对应系数信息</param>
        /// <returns></returns>
        public bool DeleteCamb(int ID)
        {
            // Deletes the JXC_B_Cambist row by ID; the affected row count decides the boolean
            // result.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from JXC_B_Cambist ");
            strSql.Append(" where ID=?ID  ");
            DbParameter[] pa ={
                DBFactory.CreateParameter("?ID", DbType.Int32, ID)};
            int retVal = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, pa);
            return retVal > 0;
        }
        /// <summary>
        /// 获取医保类型对应系数表中的信息
        /// </summary>
        /// <param name="query">查询条件</param>
        /// <param name="order">排序条件</param>
        /// <returns></returns>
        public List<JXC_B_Cambist> GetListCamb(string query,string order)
        {
            // An explicit twelve-column select over JXC_B_Cambist; query and order are appended
            // verbatim when they are not blank.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID, EditTime, EditUserID, EditUserName, Code, Name, IsCard, SeqNo, ConvRatio, DoType, IsMaintenance, CreateTime  ");
            strSql.Append("  from JXC_B_Cambist ");
            if (!(query == null || string.IsNullOrEmpty(query.Trim())))
            {
                strSql.Append(" where " + query);
            }
            if (!(order == null || string.IsNullOrEmpty(order.Trim())))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.ReaderToList<JXC_B_Cambist>(strSql.ToString().Trim(), CommandType.Text);
        }

        /// <summary>
        /// 获取最近添加的医保类型对应系数信息
        /// </summary>
        /// <returns></returns>
        public JXC_B_Cambist GetMaxIDModelCamb()
        {
            // Fetches the JXC_B_Cambist row whose ID equals the table's largest ID.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select *  ");
            strSql.Append("  from JXC_B_Cambist ");
            strSql.Append(" WHERE ID = (SELECT MAX(ID) FROM JXC_B_Cambist)");
            return DBHelper.ReaderToModel<JXC_B_Cambist>(strSql.ToString().Trim(), CommandType.Text);
        }
        /// <summary>
        /// 获取最大医保类型对应系数编码的顺序号
        /// </summary>
        /// <returns></returns>
        public int GetMaxSeqNoCamb()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT MAX(SeqNo) FROM JXC_B_Cambist ");
            object obj = DBHelper.ExecuteScalar(strSql.ToString());
            // DBNull from an empty table becomes 0; any other maximum is converted with
            // Convert.ToInt32.
            return obj == DBNull.Value ? 0 : Convert.ToInt32(obj);
        }
        #endregion
        #region  数据类型
        /// <summary>
        /// 添加数据类型信息
        /// </summary>
        /// <param name="model">数据类型信息</param>
        /// <returns></returns>
        public bool AddDLib(JXC_B_DataLib model)
        {
            // Inserts one JXC_B_DataLib row; DataType sorts entries into groups, and
            // GetMaxSeqNoDLib and GetMaxCodeDLib use it to narrow their lookups.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into JXC_B_DataLib(");
            strSql.Append("EditUserName,DataType,Code,SeqNo,Name,CanUserModify,CreateTime,EditTime,EditUserID");
            strSql.Append(") values (");
            strSql.Append("?EditUserName,?DataType,?Code,?SeqNo,?Name,?CanUserModify,?CreateTime,?EditTime,?EditUserID");
            strSql.Append(") ");
            // DataType is bound as a String; together with Code, Name, SeqNo and the edit and
            // creation fields, these nine parameters match the nine placeholders.
            DbParameter[] pa ={
                DBFactory.CreateParameter("?EditUserName", DbType.String, 32, model.EditUserName),
                DBFactory.CreateParameter("?DataType", DbType.String, 20, model.DataType),
                DBFactory.CreateParameter("?Code", DbType.String, 10, model.Code),
                DBFactory.CreateParameter("?SeqNo", DbType.Int32, model.SeqNo),
                DBFactory.CreateParameter("?Name", DbType.String, 50, model.Name),
                DBFactory.CreateParameter("?CanUserModify", DbType.Boolean, model.CanUserModify),
                DBFactory.CreateParameter("?CreateTime", DbType.DateTime, model.CreateTime),
                DBFactory.CreateParameter("?EditTime", DbType.DateTime, model.EditTime),
                DBFactory.CreateParameter("?EditUserID", DbType.Int32, model.EditUserID)};
            int retVal = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, pa);
            return retVal > 0;
        }
        /// <summary>
        /// 修改数据类型信息
        /// </summary>
        /// <param name="model">数据类型信息</param>
        /// <returns></returns>
        public bool UpdateDLib(JXC_B_DataLib model)
        {
            // Rewrites all JXC_B_DataLib columns for model.ID, DataType and CreateTime included,
            // so this same call can move an entry into a different DataType group.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update JXC_B_DataLib set ");
            strSql.Append(" EditUserName = ?EditUserName , ");
            strSql.Append(" DataType = ?DataType , ");
            strSql.Append(" Code = ?Code , ");
            strSql.Append(" SeqNo = ?SeqNo , ");
            strSql.Append(" Name = ?Name , ");
            strSql.Append(" CanUserModify = ?CanUserModify , ");
            strSql.Append(" CreateTime = ?CreateTime , ");
            strSql.Append(" EditTime = ?EditTime , ");
            strSql.Append(" EditUserID = ?EditUserID  ");
            strSql.Append(" where ID=?ID  ");
            DbParameter[] pa ={
                DBFactory.CreateParameter("?ID", DbType.Int32, model.ID),
                DBFactory.CreateParameter("?EditUserName", DbType.String, 32, model.EditUserName),
                DBFactory.CreateParameter("?DataType", DbType.String, 20, model.DataType),
                DBFactory.CreateParameter("?Code", DbType.String, 10, model.Code),
                DBFactory.CreateParameter("?SeqNo", DbType.Int32, model.SeqNo),
                DBFactory.CreateParameter("?Name", DbType.String, 50, model.Name),
                DBFactory.CreateParameter("?CanUserModify", DbType.Boolean, model.CanUserModify),
                DBFactory.CreateParameter("?CreateTime", DbType.DateTime, model.CreateTime),
                DBFactory.CreateParameter("?EditTime", DbType.DateTime, model.EditTime),
                DBFactory.CreateParameter("?EditUserID", DbType.Int32, model.EditUserID)};
            int retVal = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, pa);
            return retVal > 0;
        }
        /// <summary>
        /// 删除数据类型信息
        /// </summary>
        /// <param name="ID">数据类型信息</param>
        /// <returns></returns>
        public bool DeleteDLib(int ID)
        {
            // Deletes the data library entry by ID without checking any other table first.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from JXC_B_DataLib ");
            strSql.Append(" where ID=?ID  ");
            DbParameter[] pa ={
                DBFactory.CreateParameter("?ID", DbType.Int32, ID)};
            int retVal = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, pa);
            return retVal > 0;
        }
        /// <summary>
        /// 获取数据类型表中的信息
        /// </summary>
        /// <param name="query">查询条件</param>
        /// <param name="order">排序条件</param>
        /// <returns></returns>
        public List<JXC_B_DataLib> GetListDLib(string query,string order)
        {
            // Lists data library entries with explicit columns; a query on DataType limits the
            // list to a single group.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID, EditUserName, DataType, Code, SeqNo, Name, CanUserModify, CreateTime, EditTime, EditUserID  ");
            strSql.Append("  from JXC_B_DataLib ");
            if (!(query == null || string.IsNullOrEmpty(query.Trim())))
            {
                strSql.Append(" where " + query);
            }
            if (!(order == null || string.IsNullOrEmpty(order.Trim())))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.ReaderToList<JXC_B_DataLib>(strSql.ToString().Trim(), CommandType.Text);
        }

        /// <summary>
        /// 获取最近添加的数据类型信息
        /// </summary>
        /// <returns></returns>
        public JXC_B_DataLib GetMaxIDModelDLib()
        {
            StringBuilder strSql = new StringBuilder();
            // Unlike the other GetMaxIDModel methods, this one names its columns, so only these
            // ten reach the model; the row chosen has the largest ID across all DataType groups.
            strSql.Append("select ID, EditUserName, DataType, Code, SeqNo, Name, CanUserModify, CreateTime, EditTime, EditUserID  ");
            strSql.Append("  from JXC_B_DataLib ");
            strSql.Append(" WHERE ID = (SELECT MAX(ID) FROM JXC_B_DataLib)");
            return DBHelper.ReaderToModel<JXC_B_DataLib>(strSql.ToString().Trim(), CommandType.Text);
        }
        /// <summary>
        /// 获取对应名称的最大顺序号
        /// </summary>
        /// <param name="DataType"></param>
        /// <returns></returns>
        public int GetMaxSeqNoDLib(string DataType)
        {
            // Returns the largest SeqNo among entries of one DataType, or across the whole table
            // when DataType is null or empty.
            StringBuilder strSql = new StringBuilder();
            // The condition is built before the emptiness test, so InputText runs on the argument
            // even when the unfiltered branch is taken; its output is placed inside single quotes.
            string strDataType = string.Format("DataType='{0}'", Evsatra.Base.Utility.CommonUtil.InputText(DataType));
            if (!string.IsNullOrEmpty(DataType))
            {
                // Example: DataType entries with SeqNo values 1, 2 and 5 give MAX(SeqNo) 5, and
                // rows of other DataType groups are ignored.
                strSql.Append(string.Format("SELECT MAX(SeqNo) FROM JXC_B_DataLib where {0}", strDataType));
            }
            else
            {
                // With no DataType filter, the maximum covers every group in the table.
                strSql.Append("SELECT MAX(SeqNo) FROM JXC_B_DataLib ");
            }
            object obj = DBHelper.ExecuteScalar(strSql.ToString());
            // A group with no rows makes MAX return NULL, which is reported as 0.
            return obj == DBNull.Value ? 0 : Convert.ToInt32(obj);
        }
        /// <summary>
        /// 获取输入编码最大值
        /// </summary>
        /// <param name="strCode"></param>
        /// <returns></returns>
        public string GetMaxCodeDLib(string strCode)
        {
            // Returns the largest Code among rows whose DataType is the literal Type, optionally
            // limited to codes that extend strCode by exactly two characters.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select max(Code) from jxc_b_datalib where DataType = 'Type' ");
            if (!string.IsNullOrEmpty(strCode))
            {
                // LIKE keeps codes that begin with strCode, and the length test keeps only those
                // two characters longer. With strCode "01", codes "0101" and "0107" match and give
                // "0107", while "01" and "010203" are excluded. InputText is applied to strCode
                // before it goes inside the quotes.
                strSql.Append(string.Format(" and Code like '{0}%' and (Length(Code) - 2) = Length('{0}')  ", Evsatra.Base.Utility.CommonUtil.InputText(strCode)));
            }
            object obj = DBHelper.ExecuteScalar(strSql.ToString());
            // When no code matches, MAX returns NULL, and DBNull.ToString() yields an empty
            // string, which the caller receives instead of a code.
            return obj.ToString();
        }
        #endregion

        #region 医疗机构级别
        /// <summary>
        /// 添加医疗机构级别信息
        /// </summary>
        /// <param name="model">医疗机构级别信息</param>
        /// <returns></returns>
        public bool AddMediKInd(JXC_B_MediKInd model)
        {
            // Inserts one JXC_B_MediKInd row with RbsRatio bound as Decimal; ID is left out of the
            // column list, as in the other inserts.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into JXC_B_MediKInd(");
            strSql.Append("Code,Name,RbsRatio,SeqNo,CreateTime,EditTime,EditUserID,EditUserName");
            strSql.Append(") values (");
            strSql.Append("?Code,?Name,?RbsRatio,?SeqNo,?CreateTime,?EditTime,?EditUserID,?EditUserName");
            strSql.Append(") ");
            DbParameter[] pa ={
                DBFactory.CreateParameter("?Code", DbType.String, 10, model.Code),
                DBFactory.CreateParameter("?Name", DbType.String, 50, model.Name),
                DBFactory.CreateParameter("?RbsRatio", DbType.Decimal, model.RbsRatio),
                DBFactory.CreateParameter("?SeqNo", DbType.Int32, model.SeqNo),
                DBFactory.CreateParameter("?CreateTime", DbType.DateTime, model.CreateTime),
                DBFactory.CreateParameter("?EditTime", DbType.DateTime, model.EditTime),
                DBFactory.CreateParameter("?EditUserID", DbType.Int32, model.EditUserID),
                DBFactory.CreateParameter("?EditUserName", DbType.String, 32, model.EditUserName)};
            int retVal = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, pa);
            return retVal > 0;
        }
        /// <summary>
        /// 修改医疗机构级别信息
        /// </summary>
        /// <param name="model">医疗机构级别信息</param>
        /// <returns></returns>
        public bool UpdateMediKInd(JXC_B_MediKInd model)
        {
            // Rewrites Code, Name, RbsRatio, SeqNo, CreateTime and the edit fields for model.ID,
            // and returns false when no row has that ID.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update JXC_B_MediKInd set ");
            strSql.Append(" Code = ?Code , ");
            strSql.Append(" Name = ?Name , ");
            strSql.Append(" RbsRatio = ?RbsRatio , ");
            strSql.Append(" SeqNo = ?SeqNo , ");
            strSql.Append(" CreateTime = ?CreateTime , ");
            strSql.Append(" EditTime = ?EditTime , ");
            strSql.Append(" EditUserID = ?EditUserID , ");
            strSql.Append(" EditUserName = ?EditUserName  ");
            strSql.Append(" where ID=?ID  ");
            DbParameter[] pa ={
                DBFactory.CreateParameter("?ID", DbType.Int32, model.ID),
                DBFactory.CreateParameter("?Code", DbType.String, 10, model.Code),
                DBFactory.CreateParameter("?Name", DbType.String, 50, model.Name),
                DBFactory.CreateParameter("?RbsRatio", DbType.Decimal, model.RbsRatio),
                DBFactory.CreateParameter("?SeqNo", DbType.Int32, model.SeqNo),
                DBFactory.CreateParameter("?CreateTime", DbType.DateTime, model.CreateTime),
                DBFactory.CreateParameter("?EditTime", DbType.DateTime, model.EditTime),
                DBFactory.CreateParameter("?EditUserID", DbType.Int32, model.EditUserID), 
                DBFactory.CreateParameter("?EditUserName", DbType.String, 32, model.EditUserName)};
            int retVal = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, pa);
            return retVal > 0;
        }
        /// <summary>
        /// 删除医疗机构级别信息
        /// </summary>
        /// <param name="ID">医疗机构级别信息</param>
        /// <returns></returns>
        public bool DeleteMediKInd(int ID)
        {
            // Deletes the JXC_B_MediKInd row by ID; the result is true only if a row was removed.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from JXC_B_MediKInd ");
            strSql.Append(" where ID=?ID  ");
            DbParameter[] pa ={
                DBFactory.CreateParameter("?ID", DbType.Int32, ID)};
            int retVal = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, pa);
            return retVal > 0;
        }
        /// <summary>
        /// 获取医疗机构级别表中的信息
        /// </summary>
        /// <param name="query">查询条件</param>
        /// <param name="order">排序条件</param>
        /// <returns></returns>
        public List<JXC_B_MediKInd> GetListMediKInd(string query,string order)
        {
            // Lists JXC_B_MediKInd rows with nine explicit columns; a blank query or order string
            // is skipped, as in the other list methods.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID, Code, Name, RbsRatio, SeqNo, CreateTime, EditTime, EditUserID, EditUserName  ");
            strSql.Append("  from JXC_B_MediKInd ");
            if (!(query == null || string.IsNullOrEmpty(query.Trim())))
            {
                strSql.Append(" where " + query);
            }
            if (!(order == null || string.IsNullOrEmpty(order.Trim())))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.ReaderToList<JXC_B_MediKInd>(strSql.ToString().Trim(), CommandType.Text);
        }

        /// <summary>
        /// 获取最近添加的医疗机构级别信息
        /// </summary>
        /// <returns></returns>
        public JXC_B_MediKInd GetMaxIDModelMediKInd()
        {
            // Returns the JXC_B_MediKInd row that holds the largest ID, or no row for an empty
            // table.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select *  ");
            strSql.Append("  from JXC_B_MediKInd ");
            strSql.Append(" WHERE ID = (SELECT MAX(ID) FROM JXC_B_MediKInd)");
            return DBHelper.ReaderToModel<JXC_B_MediKInd>(strSql.ToString().Trim(), CommandType.Text);
        }
        /// <summary>
        /// 获取最大医疗机构级别编码的顺序号
        /// </summary>
        /// <returns></returns>
        public int GetMaxSeqNoMediKInd()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT MAX(SeqNo) FROM JXC_B_MediKInd ");
            object obj = DBHelper.ExecuteScalar(strSql.ToString());
            // Gives 0 for an empty table; otherwise the largest SeqNo across all rows.
            return obj == DBNull.Value ? 0 : Convert.ToInt32(obj);
        }
        #endregion

        #region  职位
        /// <summary>
        /// 添加职位信息
        /// </summary>
        /// <param name="model">职位信息</param>
        /// <returns></returns>
        public bool AddPosition(JXC_B_Position model)
        {
            // Inserts one JXC_B_Position row; Type and RespID are stored as integers next to the
            // code, name, sequence number and edit and creation fields.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into JXC_B_Position(");
            strSql.Append("EditUserName,Code,Name,Type,RespID,SeqNo,CreateTime,EditTime,EditUserID");
            strSql.Append(") values (");
            strSql.Append("?EditUserName,?Code,?Name,?Type,?RespID,?SeqNo,?CreateTime,?EditTime,?EditUserID");
            strSql.Append(") ");
            // The parameters are listed in the same order as the columns, and each name matches a
            // placeholder in the values clause.
            DbParameter[] pa ={
                DBFactory.CreateParameter("?EditUserName", DbType.String, 32, model.EditUserName),
                DBFactory.CreateParameter("?Code", DbType.String, 10, model.Code),
                DBFactory.CreateParameter("?Name", DbType.String, 50, model.Name),
                DBFactory.CreateParameter("?Type", DbType.Int32, model.Type),
                DBFactory.CreateParameter("?RespID", DbType.Int32, model.RespID),
                DBFactory.CreateParameter("?SeqNo", DbType.Int32, model.SeqNo),
                DBFactory.CreateParameter("?CreateTime", DbType.DateTime, model.CreateTime),
                DBFactory.CreateParameter("?EditTime", DbType.DateTime, model.EditTime),
                DBFactory.CreateParameter("?EditUserID", DbType.Int32, model.EditUserID)};
            int retVal = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, pa);
            return retVal > 0;
        }
        /// <summary>
        /// 修改职位信息
        /// </summary>
        /// <param name="model">职位信息</param>
        /// <returns></returns>
        public bool UpdatePosition(JXC_B_Position model)
        {
            // Overwrites every JXC_B_Position column for model.ID, Type, RespID and CreateTime
            // included, so the model must carry all current values.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update JXC_B_Position set ");
            strSql.Append(" EditUserName = ?EditUserName , ");
            strSql.Append(" Code = ?Code , ");
            strSql.Append(" Name = ?Name , ");
            strSql.Append(" Type = ?Type , ");
            strSql.Append(" RespID = ?RespID , ");
            strSql.Append(" SeqNo = ?SeqNo , ");
            strSql.Append(" CreateTime = ?CreateTime , ");
            strSql.Append(" EditTime = ?EditTime , ");
            strSql.Append(" EditUserID = ?EditUserID  ");
            strSql.Append(" where ID=?ID  ");
            // ?ID heads the array for the WHERE clause; the other nine entries match the SET
            // assignments name for name.
            DbParameter[] pa ={
                DBFactory.CreateParameter("?ID", DbType.Int32, model.ID),
                DBFactory.CreateParameter("?EditUserName", DbType.String, 32, model.EditUserName),
                DBFactory.CreateParameter("?Code", DbType.String, 10, model.Code),
                DBFactory.CreateParameter("?Name", DbType.String, 50, model.Name),
                DBFactory.CreateParameter("?Type", DbType.Int32, model.Type),
                DBFactory.CreateParameter("?RespID", DbType.Int32, model.RespID),
                DBFactory.CreateParameter("?SeqNo", DbType.Int32, model.SeqNo),
                DBFactory.CreateParameter("?CreateTime", DbType.DateTime, model.CreateTime),
                DBFactory.CreateParameter("?EditTime", DbType.DateTime, model.EditTime),
                DBFactory.CreateParameter("?EditUserID", DbType.Int32, model.EditUserID)};
            int retVal = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, pa);
            return retVal > 0;
        }
        /// <summary>
        /// 删除职位信息
        /// </summary>
        /// <param name="ID">职位信息</param>
        /// <returns></returns>
        public bool DeletePosition(int ID)
        {
            // Deletes the JXC_B_Position row by ID and returns false when nothing matched.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from JXC_B_Position ");
            strSql.Append(" where ID=?ID  ");
            DbParameter[] pa ={
                DBFactory.CreateParameter("?ID", DbType.Int32, ID)};
            int retVal = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, pa);
            return retVal > 0;
        }
        /// <summary>
        /// 获取职位表中的信息
        /// </summary>
        /// <param name="query">查询条件</param>
        /// <param name="order">排序条件</param>
        /// <returns></returns>
        public List<JXC_B_Position> GetListPosition(string query,string order)
        {
            // Lists positions with ten explicit columns; the caller's condition and sort text are
            // appended as given when they are not blank.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID, EditUserName, Code, Name, Type, RespID, SeqNo, CreateTime, EditTime, EditUserID  ");
            strSql.Append("  from JXC_B_Position ");
            if (!(query == null || string.IsNullOrEmpty(query.Trim())))
            {
                strSql.Append(" where " + query);
            }
            if (!(order == null || string.IsNullOrEmpty(order.Trim())))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.ReaderToList<JXC_B_Position>(strSql.ToString().Trim(), CommandType.Text);
        }

        /// <summary>
        /// 获取最近添加的职位信息
        /// </summary>
        /// <returns></returns>
        public JXC_B_Position GetMaxIDModelPosition()
        {
            // Returns the JXC_B_Position row with the largest ID through the same MAX(ID) subquery
            // the other tables use.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select *  ");
            strSql.Append("  from JXC_B_Position ");
            strSql.Append(" WHERE ID = (SELECT MAX(ID) FROM JXC_B_Position)");
            return DBHelper.ReaderToModel<JXC_B_Position>(strSql.ToString().Trim(), CommandType.Text);
        }
        /// <summary>
        /// 获取最大职位编码的顺序号
        /// </summary>
        /// <returns></returns>
        public int GetMaxSeqNoPosition()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT MAX(SeqNo) FROM JXC_B_Position ");
            object obj = DBHelper.ExecuteScalar(strSql.ToString());
            // Gives 0 for an empty table; otherwise the largest SeqNo among all positions.
            return obj == DBNull.Value ? 0 : Convert.ToInt32(obj);
        }
        #endregion
    }
}
