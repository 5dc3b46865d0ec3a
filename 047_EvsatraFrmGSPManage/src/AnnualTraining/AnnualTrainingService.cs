/*
 * Reads and writes rows of the jxc_gsp_annualtraining table through DBHelper, mapping each row
 * onto a jxc_gsp_annualtraining entity. GetModel, Update and Delete pick a single row through the
 * ?ID parameter, and Add and Update bind every editable column as a sized parameter. The counting
 * and listing methods take a filter fragment and an ordering fragment from the caller and append
 * them as raw text after where and order by. The class holds no fields, so each call builds its
 * own statement and the methods can be called in any order.
 */
using System;
using System.Data;
using System.Text;
using System.Collections.Generic;
using System.Data.Common;
using Evsatra.Base.DBUtility;
using Evsatra.Common.SysCommon;
using Evsatra.Busi.Entity;

namespace Evsatra.Frm.GSPManage.AnnualTraining
{
    public class AnnualTrainingService
    {
        /// <summary>
        /// 获取一个对象实体
        /// </summary>
        public jxc_gsp_annualtraining GetModel(int ID)
        {
            StringBuilder strSql = new StringBuilder();
            // GetModel, both GetList overloads and GetListDS each repeat this column list. A new
            // column must be added to all four selects, and to Add and Update, before the entity
            // carries it.
            strSql.Append("select ID, TrainingContent, TrainingResult, Remark, TrainingDate, DeptName, TrainingName, TrainingPlace, Formation, TrainingStyle, TrainingTime, TimeSpan  ");
            strSql.Append("  from jxc_gsp_annualtraining ");
            // Trim removes the trailing spaces left by each Append before the text is run. The ?ID
            // marker matches the name given to CreateParameter.
            strSql.Append(" where ID=?ID  ");
            DbParameter[] parameters =
					{
						DBFactory.CreateParameter("?ID", DbType.Int32, ID)
					};
            // DBHelper.ReaderToModel maps the reader onto the entity and decides what comes back
            // when no row has this ID.
            return DBHelper.ReaderToModel<jxc_gsp_annualtraining>(strSql.ToString().Trim(), CommandType.Text, parameters);
        }

        /// <summary>
        /// Returns how many rows match the caller's filter. The query is the body of a where clause
        /// without the keyword, such as DeptName='x', and it is inserted exactly as given.
        /// </summary>
        public int GetCount(string query)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from jxc_gsp_annualtraining ");
            // Only a null or empty query skips the filter here. Unlike GetList, a query made only
            // of spaces still adds a where keyword with nothing after it.
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, null);
            // count(1) always yields one row, so the scalar is the number of matches.
            // Convert.ToInt32 would turn a null result into 0.
            return Convert.ToInt32(obj);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(jxc_gsp_annualtraining model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into jxc_gsp_annualtraining(");
            // ID is left out of the column list, so this insert never sets it. model.ID is neither
            // read nor filled in afterwards.
            strSql.Append("TrainingContent,TrainingResult,Remark,TrainingDate,DeptName,TrainingName,TrainingPlace,Formation,TrainingStyle,TrainingTime,TimeSpan");
            strSql.Append(") values (");
            strSql.Append("?TrainingContent,?TrainingResult,?Remark,?TrainingDate,?DeptName,?TrainingName,?TrainingPlace,?Formation,?TrainingStyle,?TrainingTime,?TimeSpan");
            strSql.Append(") ");
            // The numbers 64, 255 and 32 are the sizes passed for each string parameter. Update
            // repeats the same sizes, so a change to one column width belongs in both methods.
            DbParameter[] parameters =
					{
						DBFactory.CreateParameter("?TrainingContent", DbType.String,64,model.TrainingContent),
						DBFactory.CreateParameter("?TrainingResult", DbType.String,64,model.TrainingResult),
						DBFactory.CreateParameter("?Remark", DbType.String,255,model.Remark),
						DBFactory.CreateParameter("?TrainingDate", DbType.DateTime,model.TrainingDate),
						DBFactory.CreateParameter("?DeptName", DbType.String,32,model.DeptName),
						DBFactory.CreateParameter("?TrainingName", DbType.String,32,model.TrainingName),
						DBFactory.CreateParameter("?TrainingPlace", DbType.String,64,model.TrainingPlace),
						DBFactory.CreateParameter("?Formation", DbType.String,32,model.Formation),
						DBFactory.CreateParameter("?TrainingStyle", DbType.String,32,model.TrainingStyle),
						DBFactory.CreateParameter("?TrainingTime", DbType.String,32,model.TrainingTime),
						DBFactory.CreateParameter("?TimeSpan", DbType.String,32,model.TimeSpan)
					 };
            int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
            // True when at least one row was inserted. No exception is caught in this method, so a
            // database error reaches the caller.
            return rows > 0;
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(jxc_gsp_annualtraining model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update jxc_gsp_annualtraining set ");
            strSql.Append(" TrainingContent = ?TrainingContent , ");
            strSql.Append(" TrainingResult = ?TrainingResult , ");
            strSql.Append(" Remark = ?Remark , ");
            strSql.Append(" TrainingDate = ?TrainingDate , ");
            strSql.Append(" DeptName = ?DeptName , ");
            strSql.Append(" TrainingName = ?TrainingName , ");
            strSql.Append(" TrainingPlace = ?TrainingPlace , ");
            strSql.Append(" Formation = ?Formation , ");
            strSql.Append(" TrainingStyle = ?TrainingStyle , ");
            strSql.Append(" TrainingTime = ?TrainingTime , ");
            strSql.Append(" TimeSpan = ?TimeSpan  ");
            // Only the row whose ID equals model.ID is changed. All eleven columns are overwritten
            // with whatever the entity holds, including nulls.
            strSql.Append(" where ID=?ID  ");
            DbParameter[] parameters =
					{
						DBFactory.CreateParameter("?ID", DbType.Int32,model.ID),
						DBFactory.CreateParameter("?TrainingContent", DbType.String,64,model.TrainingContent),
						DBFactory.CreateParameter("?TrainingResult", DbType.String,64,model.TrainingResult),
						DBFactory.CreateParameter("?Remark", DbType.String,255,model.Remark),
						DBFactory.CreateParameter("?TrainingDate", DbType.DateTime,model.TrainingDate),
						DBFactory.CreateParameter("?DeptName", DbType.String,32,model.DeptName),
						DBFactory.CreateParameter("?TrainingName", DbType.String,32,model.TrainingName),
						DBFactory.CreateParameter("?TrainingPlace", DbType.String,64,model.TrainingPlace),
						DBFactory.CreateParameter("?Formation", DbType.String,32,model.Formation),
						DBFactory.CreateParameter("?TrainingStyle", DbType.String,32,model.TrainingStyle),
						DBFactory.CreateParameter("?TrainingTime", DbType.String,32,model.TrainingTime),
						DBFactory.CreateParameter("?TimeSpan", DbType.String,32,model.TimeSpan)
					 };
            int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
            // False means the statement reported no affected row, for example when no row has
            // model.ID.
            return rows > 0;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int ID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from jxc_gsp_annualtraining ");
            strSql.Append(" where ID=?ID  ");
            DbParameter[] parameters =
					{
						DBFactory.CreateParameter("?ID", DbType.Int32, ID)
					};
            int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
            // Returns false when no row had the given ID, so deleting an already removed record is
            // reported rather than thrown.
            return rows > 0;
        }

        /// <summary>
        /// 查询数据列表
        /// </summary>
        public List<jxc_gsp_annualtraining> GetList(string query, string order)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID, TrainingContent, TrainingResult, Remark, TrainingDate, DeptName, TrainingName, TrainingPlace, Formation, TrainingStyle, TrainingTime, TimeSpan  ");
            strSql.Append("  from jxc_gsp_annualtraining ");
            // Each fragment is skipped when it is null, empty or only spaces; otherwise it is
            // appended as given. The order fragment may therefore hold several columns with asc or
            // desc, for example TrainingDate desc, ID.
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            // null is passed as the parameters because every value in this statement comes from
            // the text fragments.
            return DBHelper.ReaderToList<jxc_gsp_annualtraining>(strSql.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// 查询数据列表,带分页
        /// </summary>
        public List<jxc_gsp_annualtraining> GetList(string query, int pageIndex, int pageSize, string order)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID, TrainingContent, TrainingResult, Remark, TrainingDate, DeptName, TrainingName, TrainingPlace, Formation, TrainingStyle, TrainingTime, TimeSpan  ");
            strSql.Append("  from jxc_gsp_annualtraining ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            // The paging text from ExcuteDataSql.DataPage has to follow order by, so it is
            // appended last. pageIndex and pageSize are passed through unchecked, and DataPage
            // decides whether numbering starts at 0 or 1.
            strSql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            return DBHelper.ReaderToList<jxc_gsp_annualtraining>(strSql.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// Builds the same statement as the unpaged GetList. DBHelper.GetDataSet then returns the
        /// rows as a DataSet instead of entities.
        /// </summary>
        public DataSet GetListDS(string query, string order)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID, TrainingContent, TrainingResult, Remark, TrainingDate, DeptName, TrainingName, TrainingPlace, Formation, TrainingStyle, TrainingTime, TimeSpan  ");
            strSql.Append("  from jxc_gsp_annualtraining ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text, null);
        }
    }
}
