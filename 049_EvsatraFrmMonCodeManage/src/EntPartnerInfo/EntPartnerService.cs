/*
 * Reads and writes the JXC_S_EntPartnerInfo partner table and two related tables through the
 * shared DBHelper and DBFactory helpers. Single-row reads, writes and deletes bind their values as
 * named ?-parameters. Filter and sort clauses from callers are appended to the SQL as raw text.
 * The bulk methods instead build literal SQL strings, escaped by SqlText and SqlDate, and run the
 * whole batch through ExecuteNonQueryTran. No state is kept between calls, so methods can be
 * called in any order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Linq;
using System.Text;
using Evsatra.Base.DBUtility;
using Evsatra.Busi.Entity;

namespace Evsatra.Frm.MonCodeManage.EntPartnerInfo
{
    /// <summary>
    /// Holds no fields, so every call builds its own SQL and parameter array from its arguments
    /// alone.
    /// </summary>
    public class EntPartnerService
    {
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Evsatra.Busi.Entity.JXC_S_EntPartnerInfo GetModel(int ID)
        {
            // The ID is bound as the ?ID parameter, and DBHelper.ReaderToModel maps the matching
            // row onto a new entity by column name.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select *  ");
            strSql.Append("  from JXC_S_EntPartnerInfo ");
            strSql.Append(" where ID=?ID  ");
            DbParameter[] parameters =  {
					DBFactory.CreateParameter("?ID", DbType.Int32,ID)			};

            return DBHelper.ReaderToModel<Evsatra.Busi.Entity.JXC_S_EntPartnerInfo>(strSql.ToString().Trim(), CommandType.Text, parameters);
        }

        /// <summary>
        /// 获取记录总数
        /// </summary>
        public int GetCount(string query)
        {
            // A non-empty query is appended after where verbatim, so it must be a valid SQL
            // condition; a null or empty query counts every row in the table.
            StringBuilder strSql = new StringBuilder();

            strSql.Append("select count(1) from JXC_S_EntPartnerInfo ");
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }
            // No parameters are passed, so any values in the condition must already be written
            // into the query text.
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, null);
            return Convert.ToInt32(obj);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(Evsatra.Busi.Entity.JXC_S_EntPartnerInfo model)
        {
            // The column list and the placeholder list below must stay in the same positional
            // order; parameters are then matched to placeholders by name, not by array position.
            // ID is not inserted, so the database is expected to supply it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into JXC_S_EntPartnerInfo(");
            strSql.Append("Phone,isEnrollEnt,CorpCustomNo,updateDate,ZipCode,provCode,provDesc,cityCode,cityDesc,areaCode,Attribution,areaDesc,CorpName,CodeOrg,CorpType,MonCodeID,Address,ContactPerson,MobileNumber,Remarks");
            strSql.Append(") values (");
            strSql.Append("?Phone,?isEnrollEnt,?CorpCustomNo,?updateDate,?ZipCode,?provCode,?provDesc,?cityCode,?cityDesc,?areaCode,?Attribution,?areaDesc,?CorpName,?CodeOrg,?CorpType,?MonCodeID,?Address,?ContactPerson,?MobileNumber,?Remarks");
            strSql.Append(") ");

            // The sizes 32, 64 and 128 are the declared parameter lengths and mirror the sizes
            // used in Update, so changes to a column width belong in both places.
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?Phone", DbType.String, 32,model.Phone),
					DBFactory.CreateParameter("?isEnrollEnt", DbType.Boolean,model.IsEnrollEnt),
					DBFactory.CreateParameter("?CorpCustomNo", DbType.String, 128, model.CorpCustomNo),
					DBFactory.CreateParameter("?updateDate", DbType.DateTime,model.UpdateDate),
					DBFactory.CreateParameter("?ZipCode", DbType.String, 32,model.ZipCode),
					DBFactory.CreateParameter("?provCode", DbType.String, 32,model.ProvCode),
					DBFactory.CreateParameter("?provDesc", DbType.String, 64, model.ProvDesc),
					DBFactory.CreateParameter("?cityCode", DbType.String, 32,model.CityCode),
					DBFactory.CreateParameter("?cityDesc", DbType.String, 64, model.CityDesc),
					DBFactory.CreateParameter("?areaCode", DbType.String, 32,model.AreaCode),
					DBFactory.CreateParameter("?Attribution", DbType.String, 32,model.Attribution),
					DBFactory.CreateParameter("?areaDesc", DbType.String, 64, model.AreaDesc),
					DBFactory.CreateParameter("?CorpName", DbType.String, 64, model.CorpName),
					DBFactory.CreateParameter("?CodeOrg", DbType.String, 32,  model.CodeOrg),
					DBFactory.CreateParameter("?CorpType", DbType.String, 32,  model.CorpType),
					DBFactory.CreateParameter("?MonCodeID", DbType.String, 32,  model.MonCodeID),
					DBFactory.CreateParameter("?Address", DbType.String, 128,  model.Address),
					DBFactory.CreateParameter("?ContactPerson", DbType.String, 32,  model.ContactPerson),
					DBFactory.CreateParameter("?MobileNumber", DbType.String, 32,  model.MobileNumber),
					DBFactory.CreateParameter("?Remarks", DbType.String, 128,  model.Remarks)    };

            // True as soon as at least one row was inserted; failures inside DBHelper are not
            // caught here.
            int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
            return rows > 0;
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Evsatra.Busi.Entity.JXC_S_EntPartnerInfo model)
        {
            // Every column except ID is overwritten from the model, including updateDate, so
            // callers must fill the whole entity and not just the fields they changed.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update JXC_S_EntPartnerInfo set ");
            strSql.Append(" Phone = ?Phone , ");
            strSql.Append(" isEnrollEnt = ?isEnrollEnt , ");
            strSql.Append(" CorpCustomNo = ?CorpCustomNo , ");
            strSql.Append(" updateDate = ?updateDate , ");
            strSql.Append(" ZipCode = ?ZipCode , ");
            strSql.Append(" provCode = ?provCode , ");
            strSql.Append(" provDesc = ?provDesc , ");
            strSql.Append(" cityCode = ?cityCode , ");
            strSql.Append(" cityDesc = ?cityDesc , ");
            strSql.Append(" areaCode = ?areaCode , ");
            strSql.Append(" Attribution = ?Attribution , ");
            strSql.Append(" areaDesc = ?areaDesc , ");
            strSql.Append(" CorpName = ?CorpName , ");
            strSql.Append(" CodeOrg = ?CodeOrg , ");
            strSql.Append(" CorpType = ?CorpType , ");
            strSql.Append(" MonCodeID = ?MonCodeID , ");
            strSql.Append(" Address = ?Address , ");
            strSql.Append(" ContactPerson = ?ContactPerson , ");
            strSql.Append(" MobileNumber = ?MobileNumber,  ");
            // This last assignment has no trailing comma, so a new column added after it needs one
            // before the where clause.
            strSql.Append("Remarks=?Remarks");
            strSql.Append(" where ID=?ID  ");
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?ID", DbType.Int32,  model.ID),
					DBFactory.CreateParameter("?Phone", DbType.String, 32,model.Phone),
					DBFactory.CreateParameter("?isEnrollEnt", DbType.Boolean, model.IsEnrollEnt),
					DBFactory.CreateParameter("?CorpCustomNo", DbType.String, 128, model.CorpCustomNo),
					DBFactory.CreateParameter("?updateDate", DbType.DateTime,model.UpdateDate),
					DBFactory.CreateParameter("?ZipCode", DbType.String, 32,model.ZipCode),
					DBFactory.CreateParameter("?provCode", DbType.String, 32,model.ProvCode),
					DBFactory.CreateParameter("?provDesc", DbType.String, 64, model.ProvDesc),
					DBFactory.CreateParameter("?cityCode", DbType.String, 32,model.CityCode),
					DBFactory.CreateParameter("?cityDesc", DbType.String, 64, model.CityDesc),
					DBFactory.CreateParameter("?areaCode", DbType.String, 32,model.AreaCode),
					DBFactory.CreateParameter("?Attribution", DbType.String, 32,model.Attribution),
					DBFactory.CreateParameter("?areaDesc", DbType.String, 64, model.AreaDesc),
					DBFactory.CreateParameter("?CorpName", DbType.String, 64, model.CorpName),
					DBFactory.CreateParameter("?CodeOrg", DbType.String, 32,  model.CodeOrg),
					DBFactory.CreateParameter("?CorpType", DbType.String, 32,  model.CorpType),
					DBFactory.CreateParameter("?MonCodeID", DbType.String, 32,  model.MonCodeID),
					DBFactory.CreateParameter("?Address", DbType.String, 128,  model.Address),
					DBFactory.CreateParameter("?ContactPerson", DbType.String, 32,  model.ContactPerson),
					DBFactory.CreateParameter("?MobileNumber", DbType.String, 32,  model.MobileNumber),
					DBFactory.CreateParameter("?Remarks", DbType.String, 128,  model.Remarks)			};

            // Returns false when no row has the given ID, which lets callers tell a missing record
            // from a successful update.
            int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
            return rows > 0;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int ID)
        {

            StringBuilder strSql = new StringBuilder();
            // Only the row whose ID matches is removed; false means no such row existed.
            strSql.Append("delete from JXC_S_EntPartnerInfo ");
            strSql.Append(" where ID=?ID  ");
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?ID", DbType.Int32,ID)			};

            int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
            return rows > 0;

        }
        /// <summary>
        ///  删除合作单位信息
        /// </summary>
        /// <returns></returns>
        public bool DeleteList()
        {
            // Has no where clause, so every partner row is removed; it returns false when the
            // table was already empty, even though nothing failed.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from JXC_S_EntPartnerInfo ");
            int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, null);
            return rows > 0;
        }

        /// <summary>
        /// 获取实体对象列表
        /// </summary>
        public List<Evsatra.Busi.Entity.JXC_S_EntPartnerInfo> GetList(string query, string order)
        {
            // Unlike GetCount, a query or order made only of whitespace is ignored here because
            // each one is trimmed before the emptiness check.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select *  ");
            strSql.Append("  from JXC_S_EntPartnerInfo ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                // The order text is appended verbatim, so it may hold several columns and
                // directions, for example CorpName desc, ID.
                strSql.Append(" order by " + order);
            }
            return DBHelper.ReaderToList<Evsatra.Busi.Entity.JXC_S_EntPartnerInfo>(strSql.ToString().Trim(), CommandType.Text, null);

        }
        // <summary>
        // 获取实体对象列表
        // </summary>
        public List<Evsatra.Busi.Entity.JXC_S_EntPartnerInfo> GetList(string query, int pageIndex, int pageSize, string order)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select *  ");
            strSql.Append("  from JXC_S_EntPartnerInfo ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }

            // pageIndex is 1-based: with pageIndex 3 and pageSize 20 the offset is (3-1)*20 = 40,
            // giving limit 40,20, which returns the 41st to 60th rows of the filtered, sorted set.
            strSql.Append(string.Format(" limit {0},{1} ", (pageIndex - 1) * pageSize, pageSize));

            return DBHelper.ReaderToList<JXC_S_EntPartnerInfo>(strSql.ToString().Trim(), CommandType.Text, null);
        }
        
        /// <summary>
        /// 批量插入合作企业信息
        /// </summary>
        /// <returns></returns>
        public bool AddPartnerInfoList(List<JXC_S_EntPartnerInfo> listEnt)
        {
            // Builds one literal insert per model, then hands the whole list to
            // ExecuteNonQueryTran so the rows are written as a single batch. An empty list
            // produces an empty batch.
            List<string> listSql = new List<string>();
            foreach (JXC_S_EntPartnerInfo model in listEnt)
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("insert into JXC_S_EntPartnerInfo(");
                strSql.Append("Phone,isEnrollEnt,CorpCustomNo,updateDate,ZipCode,provCode,provDesc,cityCode,cityDesc,areaCode,Attribution,areaDesc,CorpName,CodeOrg,CorpType,MonCodeID,Address,ContactPerson,MobileNumber,Remarks");
                strSql.Append(") values (");
                // Text values go through SqlText inside single quotes. A null field becomes ''
                // instead of NULL, because Convert.ToString turns null into an empty string.
                // IsEnrollEnt is concatenated bare, so it appears as the keyword True or False.
                strSql.Append("'" + SqlText(model.Phone) + "'," + model.IsEnrollEnt + ",'" + SqlText(model.CorpCustomNo) + "','" + SqlDate(model.UpdateDate) + "', '" + SqlText(model.ZipCode) + "'," +
                              "'" + SqlText(model.ProvCode) + "','" + SqlText(model.ProvDesc) + "','" + SqlText(model.CityCode) + "',");
                // The values stay in the same order as the column list above, so adding a column
                // means inserting its value at the matching position in these three appends.
                strSql.Append("'" + SqlText(model.CityDesc) + "','" + SqlText(model.AreaCode) + "','" + SqlText(model.Attribution) + "','" + SqlText(model.AreaDesc) + "', '" + SqlText(model.CorpName) + "'," +
                              "'" + SqlText(model.CodeOrg) + "','" + SqlText(model.CorpType) + "','" + SqlText(model.MonCodeID) + "',");
                strSql.Append("'" + SqlText(model.Address) + "','" + SqlText(model.ContactPerson) + "','" + SqlText(model.MobileNumber) + "','" + SqlText(model.Remarks) + "'");
                strSql.Append(");");
                listSql.Add(strSql.ToString());
            }
            return DBHelper.ExecuteNonQueryTran(listSql);
        }
        /// <summary>
        /// 根据区域编码查询区域名称
        /// </summary>
        /// <returns></returns>
        public string GetAreaName(string AreaCode)
        {
            // Looks up the jxc_s_area row whose AreaCode matches, using rom as the table alias.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select *");
            strSql.Append(" from jxc_s_area rom ");
            strSql.Append(" where AreaCode=?AreaCode");
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?AreaCode", DbType.String, AreaCode)			};
            Evsatra.Busi.Entity.JXC_S_Area model = DBHelper.ReaderToModel<Evsatra.Busi.Entity.JXC_S_Area>(strSql.ToString().Trim(), CommandType.Text, parameters);
            // The null-conditional operator makes the result null when no area row maps to a
            // model, instead of throwing.
            return model?.AreaName;
        }
        /// <summary>
        /// 更新电子监管码信息
        /// </summary>
        /// <returns></returns>
        public bool AddMoncode(List<JXC_S_CorpMonCode> list)
        {
            // Replaces the whole JXC_S_CorpMonCode table: when the list has items, a delete of
            // every row is queued first and the inserts follow it in the same batch. The delete
            // must stay first, or the new rows would be removed as well.
            List<string> listSql = new List<string>();
            // With an empty list neither the delete nor any insert is queued, so the existing
            // monitoring-code rows are left untouched.
            if (list.Count>0)
            {
                listSql.Add("delete from JXC_S_CorpMonCode");
                foreach (JXC_S_CorpMonCode model in list)
                {
                    StringBuilder strSql = new StringBuilder();
                    strSql.Append("insert into jxc_s_corpmoncode(");
                    strSql.Append("CorpName,MonCodeID,CorpType,CodeOrg ");
                    strSql.Append(") values (");
                    // Every value passes through SqlText and is quoted, so null fields are stored
                    // as empty strings, the same as in AddPartnerInfoList.
                    strSql.Append("'" + SqlText(model.CorpName) + "','" + SqlText(model.MonCodeID) + "','" + SqlText(model.CorpType) + "','" + SqlText(model.CodeOrg) + "' ");
                    strSql.Append(");");
                    listSql.Add(strSql.ToString());
                }
            }
            return DBHelper.ExecuteNonQueryTran(listSql);
        }

        /// <summary>
        /// 转义SQL字符串中的特殊字符
        /// </summary>
        private static string SqlText(object value)
        {
            // Convert.ToString maps a null object to an empty string. Backslashes are doubled
            // before quotes so that MySQL-style literals treat both literally: O'Brien becomes
            // O''Brien, and a\b becomes a\\b.
            string text = Convert.ToString(value);
            return text == null ? null : text.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// 将日期格式化为数据库可识别的字符串
        /// </summary>
        private static string SqlDate(object value)
        {
            // A DateTime is written as year-month-day hour:minute:second with the invariant
            // culture, so the local culture cannot change the separators or the calendar. Any
            // other value falls back to SqlText, which turns null into an empty string.
            if (value is DateTime)
            {
                return ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            }
            return SqlText(value);
        }

    }
}
