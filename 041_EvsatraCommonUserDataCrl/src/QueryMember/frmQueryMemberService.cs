/*
 * Builds SQL text for the JXC_B_Member table and runs it through DBHelper. It counts and pages
 * members by a where fragment the caller supplies, updates one member by ID, and changes rate
 * columns across many rows at once. GetCount and GetList accept the same query string, so a caller
 * can pair them to get a total and then one page. Update binds its values as parameters.
 * GetUpdateSql and the two rate methods write values straight into the text, and string values
 * pass through EscapeSql first. No state is shared; each call builds its own StringBuilder.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using Evsatra.Busi.Entity;
using Evsatra.Base.DBUtility;
using Evsatra.Common.SysCommon;

namespace Evsatra.Common.UserDataCrl.QueryMember
{
    public class frmQueryMemberService
    {
        /// <summary>
        /// 获取总记录数
        /// </summary>
        public int GetCount(string query)
        {
            StringBuilder build = new StringBuilder();
            build.Append("select count(1) from JXC_B_Member ");

            // query is appended as written after where, so it must be a complete SQL condition; a
            // null or empty query counts every row.
            if (!string.IsNullOrEmpty(query))
            {
                build.Append(" where " + query);
            }
            object oCount = global::Evsatra.Base.DBUtility.DBHelper.ExecuteScalar(build.ToString().Trim(), System.Data.CommandType.Text, null);
            return Convert.ToInt32(oCount);
        }

        /// <summary>
        /// 根据条件获取会员的信息
        /// </summary>
        /// <param name="query">条件</param>
        /// <param name="pageIndex">页码</param>
        /// <param name="pageSize">页的行数</param>
        /// <param name="order">排序</param>
        /// <returns></returns>
        public List<JXC_B_Member> GetList(string query, int pageIndex, int pageSize, string order)
        {
            StringBuilder build = new StringBuilder();
            build.Append("select *  ");

            build.Append("  from JXC_B_Member ");
            // The query and order checks trim first, so a value made only of spaces is skipped
            // just like null or empty.
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                build.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                build.Append(" order by " + order);
            }

            // The paging text from DataPage is appended last, after any order by, so it applies to
            // the sorted rows.
            build.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));

            return global::Evsatra.Base.DBUtility.DBHelper.ReaderToList<JXC_B_Member>(build.ToString().Trim(), System.Data.CommandType.Text, null);
        }

        /// <summary>
        /// 修改会员的信息
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool Update(JXC_B_Member model)
        {
            StringBuilder build = new StringBuilder();
            build.Append("update JXC_B_Member set ");
            build.Append(" CardNo = ?CardNo , ");
            build.Append(" Name = ?Name , ");
            build.Append(" DoCode = ?DoCode , ");
            build.Append(" Sex = ?Sex , ");
            build.Append(" Birthday = ?Birthday , ");
            build.Append(" PhoneNo = ?PhoneNo , ");
            build.Append(" MobileNo = ?MobileNo , ");
            build.Append(" State = ?State , ");
            build.Append(" CertificateNo = ?CertificateNo , ");
            build.Append(" CertificateType = ?CertificateType , ");
            build.Append(" Address = ?Address  ");

            build.Append(" where ID=?ID  ");
            // Each parameter name matches a ?-placeholder in the statement above, and ID is bound
            // last for the where clause.
            global::System.Data.Common.DbParameter[] parameters = {
					global::Evsatra.Base.DBUtility.DBFactory.CreateParameter("?CardNo", DbType.String, model.CardNo),
					global::Evsatra.Base.DBUtility.DBFactory.CreateParameter("?Name", DbType.String,50, model.Name),
					global::Evsatra.Base.DBUtility.DBFactory.CreateParameter("?DoCode", DbType.String,50, model.DoCode),
					global::Evsatra.Base.DBUtility.DBFactory.CreateParameter("?Sex", DbType.Boolean,15, model.sex),
					global::Evsatra.Base.DBUtility.DBFactory.CreateParameter("?Birthday", DbType.DateTime,10, model.Birthday),
					global::Evsatra.Base.DBUtility.DBFactory.CreateParameter("?PhoneNo", DbType.String,10, model.PhoneNo),
					global::Evsatra.Base.DBUtility.DBFactory.CreateParameter("?MobileNo", DbType.String,11, model.MobileNo),
					global::Evsatra.Base.DBUtility.DBFactory.CreateParameter("?State", DbType.Boolean, model.State),
					global::Evsatra.Base.DBUtility.DBFactory.CreateParameter("?CertificateNo", DbType.String,50, model.CertificateNo),
					global::Evsatra.Base.DBUtility.DBFactory.CreateParameter("?CertificateType", DbType.Int32, model.CertificateType),
					global::Evsatra.Base.DBUtility.DBFactory.CreateParameter("?Address", DbType.String,255, model.Address),
					global::Evsatra.Base.DBUtility.DBFactory.CreateParameter("?ID", DbType.Int32, model.ID)};
            int result = global::Evsatra.Base.DBUtility.DBHelper.ExecuteNonQuery(build.ToString().Trim(), System.Data.CommandType.Text, parameters);
            // Returns true when at least one row changed; an ID with no matching row gives false
            // rather than an exception.
            return result > 0 ? true : false;
        }
        /// <summary>
        /// 获得修改会员的SQL语句
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public string GetUpdateSql(JXC_B_Member model)
        {
            // Returns the statement without running it, with every value written into the text;
            // unlike Update, it also sets DiscountRate.
            StringBuilder build = new StringBuilder();
            build.Append("UPDATE JXC_B_Member ");
            build.Append(" SET ");
            // Text values are quoted after EscapeSql; string.Format turns a null argument into an
            // empty string, so a null field becomes '' rather than NULL.
            build.Append(string.Format(" {0}='{1}' ,", "CardNo", EscapeSql(model.CardNo)));
            build.Append(string.Format(" {0}='{1}' ,", "Name", EscapeSql(model.Name)));
            build.Append(string.Format(" {0}='{1}' ,", "DoCode", EscapeSql(model.DoCode)));
            // Sex, State and CertificateType are written unquoted, as their formatted values.
            build.Append(string.Format(" {0}={1} ,", "Sex", model.sex));
            build.Append(string.Format(" {0}='{1}' ,", "Birthday", model.Birthday));
            build.Append(string.Format(" {0}='{1}' ,", "PhoneNo", EscapeSql(model.PhoneNo)));
            build.Append(string.Format(" {0}='{1}' ,", "DiscountRate", model.DiscountRate));
            build.Append(string.Format(" {0}='{1}' ,", "MobileNo", EscapeSql(model.MobileNo)));
            build.Append(string.Format(" {0}={1} ,", "State", model.State));
            build.Append(string.Format(" {0}='{1}' ,", "CertificateNo", EscapeSql(model.CertificateNo)));
            build.Append(string.Format(" {0}={1} ,", "CertificateType", model.CertificateType));
            build.Append(string.Format(" {0}='{1}' ", "Address", EscapeSql(model.Address)));
            build.Append(" WHERE ");

            build.Append(string.Format(" {0}='{1}'", "ID", model.ID));
            return build.ToString();
        }
        /// <summary>
        /// 更改会员日周返的折扣比率
        /// </summary>
        /// <returns></returns>
        public bool GetUpdateDiscountRate(decimal DiscountRate)
        {
            StringBuilder build = new StringBuilder();
            build.Append("UPDATE JXC_B_Member ");
            build.Append(" SET ");
            build.Append(string.Format(" {0}='{1}' ", "DiscountRate", DiscountRate));
            // Only rows with CardType 2, or with CardType 4 and GetPriceMethod 2, get the new
            // rate; the method returns true if any such row changed.
            build.Append(" where CardType=2 || (CardType=4 && GetPriceMethod=2)");
            int result = global::Evsatra.Base.DBUtility.DBHelper.ExecuteNonQuery(build.ToString().Trim(), System.Data.CommandType.Text, null);
            return result > 0;
        }

        /// <summary>
        /// No where clause is added, so SpeDaysPriRate and SpePriDays are set to the same values on
        /// every member row; it returns false only when the table has no rows to change.
        /// </summary>
        public bool UpdateByDayAndWeekRate(decimal rate, string spePriDays)
        {
            StringBuilder build = new StringBuilder();
            build.Append("UPDATE JXC_B_Member ");
            build.Append(" SET ");
            build.Append(string.Format(" {0}='{1}',{2}='{3}' ", "SpeDaysPriRate", rate,
                "SpePriDays", EscapeSql(spePriDays)));
            int result = global::Evsatra.Base.DBUtility.DBHelper.ExecuteNonQuery(build.ToString().Trim(), System.Data.CommandType.Text, null);
            return result > 0;
        }

        /// <summary>
        /// Doubles each backslash and each single quote, so it's becomes it''s and a\b becomes
        /// a\\b; null is returned unchanged.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("\\", "\\\\").Replace("'", "''");
        }

    }
}
