/*
 * Builds SQL text for print-template headers (jxc_b_template) and their parts
 * (jxc_b_templatepart), runs it through DBHelper, and adds up a sales amount. Headers and parts
 * are linked only by the TName column. Save, update and delete each build a list of statements and
 * hand the whole list to DBHelper.ExecuteNonQueryTran. Save and delete always clear both tables
 * for the template's TName before anything else. String values are written into the SQL through
 * EscapeSql. The list and sum queries append the caller's condition and ordering text exactly as
 * given.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.Common;
using Evsatra.Base.DBUtility;
using Evsatra.Base.UserCrl;
using Evsatra.Busi.Entity;
using System.Data;

namespace Evsatra.Frm.AppSale.DataParam
{
    /// <summary>
    /// 单据打印模板设置业务类
    /// </summary>
    public class DataParamService
    {
        /// <summary>
        /// 转义SQL字符串字面量中的特殊字符
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Backslashes are doubled first and single quotes second, so a backslash added for a
            // quote is never escaped again. For example, O'Neil becomes O''Neil. A null input
            // returns null, and the caller's quotes then hold an empty body.
            return value == null ? null : value.Replace("\\", "\\\\").Replace("'", "''");
        }
        /// <summary>
        /// 获取单据打印模板设置
        /// </summary>
        /// <param name="query">查询SQL</param>
        /// <param name="order">排序SQL</param>
        /// <returns>多行</returns>
        public List<jxc_b_template> GetListTemplate(string query, string order)
        {
            // Reads header rows, mapped by column name into jxc_b_template through
            // DBHelper.ReaderToList.
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append(@"select ID, TName, Width, TWidth, LeftRight, Words, IsInitial,IsMultiLabel  ");
            sbSql.Append("  from jxc_b_template ");

            // query must be a complete condition without the word "where", and order a column list
            // without "order by". Null or whitespace leaves that clause out, so both empty returns
            // every row in table order.
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sbSql.Append(" where " + query);
            }

            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                sbSql.Append(" order by " + order);
            }
            return DBHelper.ReaderToList<jxc_b_template>(sbSql.ToString().Trim());
        }
        /// <summary>
        /// 修改是否默认
        /// </summary>
        /// <returns></returns>
        public bool UpdateInitial(bool IsInitial)
        {
            // The update has no where clause, so it sets IsInitial on every template at once. This
            // is the only statement here that uses a bound parameter.
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append(@"update jxc_b_template set ");
            sbSql.Append(" IsInitial = ?IsInitial  ");

            DbParameter[] para ={
                                       DBFactory.CreateParameter("?IsInitial", DbType.Boolean,IsInitial),
                               };

            int tmpResult = DBHelper.ExecuteNonQuery(sbSql.ToString().Trim(), CommandType.Text, para);
            // An empty table affects zero rows and gives false, even though nothing failed.
            return tmpResult > 0;

        }
        /// <summary>
        /// 保存模板
        /// </summary>
        /// <param name="mainModel">模板主档</param>
        /// <param name="TPlist">模板明细</param>
        /// <returns></returns>
        public bool  SaveTemplate(jxc_b_template mainModel, List<jxc_b_templatepart> TPlist)
        {
            // Both deletes come before the insert, so saving an existing TName replaces its header
            // and every part rather than adding duplicates. Parts that are not in TPlist are
            // removed.
            List<string> objList = new List<string>();
            objList.Add(" delete from jxc_b_template where TName='" + EscapeSql(mainModel.TName) + "' ;");
            objList.Add(" delete from jxc_b_templatepart where TName='" + EscapeSql(mainModel.TName) + "' ;");
            objList.Add(GetInsertMainSqlTemplate(mainModel));
            // An empty TPlist is allowed and saves a header with no parts.
            foreach (jxc_b_templatepart model in TPlist)
            {
                objList.Add(GetInsertListSqlTemplate(model));
            }
            // The result is whatever ExecuteNonQueryTran reports for the whole list; the
            // statements are not run one by one here.
            return DBHelper.ExecuteNonQueryTran(objList);
        }
        /// <summary>
        /// 获取单据打印模板设置所有sql
        /// </summary>
        /// <param name="model">实体数据</param>
        /// <returns></returns>
        public string GetInsertListSqlTemplate(jxc_b_templatepart model)
        {
            // Builds a single insert for one part. It is used by SaveTemplate, which runs it after
            // the deletes for the same TName.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into jxc_b_templatepart(");
            strSql.Append("TName,TPName,TPContent,Words,Line,LinePosition,TPStyle");
            strSql.Append(") values (");
            strSql.Append("'" + EscapeSql(model.TName) + "', ");
            strSql.Append("'" + EscapeSql(model.TPName) + "', ");
            strSql.Append("'" + EscapeSql(model.TPContent) + "', ");
            strSql.Append(model.Words + ",");
            strSql.Append(model.Line + ", ");
            strSql.Append(model.LinePosition + ", ");
            // TPStyle is written unquoted through ToString, so its string form must be valid SQL
            // literal text.
            strSql.Append(model.TPStyle.ToString() + "  ");
            strSql.Append(") ");
            return strSql.ToString();
        }
        /// <summary>
        /// 获取单据打印模板设置所有sql
        /// </summary>
        /// <param name="model">实体数据</param>
        /// <returns></returns>
        public string GetInsertMainSqlTemplate(jxc_b_template model)
        {
            // Builds the header insert. ID is not in the column list, so its value is left to the
            // database.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into jxc_b_template(");
            strSql.Append("TName,Width,TWidth,LeftRight,Words,IsInitial,IsMultiLabel");
            strSql.Append(") values (");
            strSql.Append("'" + EscapeSql(model.TName) + "',");
            strSql.Append(model.Width + ", ");
            strSql.Append(model.TWidth + ",");
            strSql.Append(model.LeftRight + ",");
            strSql.Append(model.Words + ", ");
            // A .NET bool turns into the text True or False here, written without quotes.
            strSql.Append(model.IsInitial.ToString() + ",  ");
            strSql.Append(model.IsMultiLabel.ToString() + "  ");
            strSql.Append(") ");
            return strSql.ToString();
        }
        /// <summary>
        /// 修改一条数据
        /// </summary>
        /// 
        public bool Update(jxc_b_template mainModel, List<jxc_b_templatepart> TPlist)
        {
            // Only the header and the parts passed in are updated. No rows are inserted or
            // deleted, so a part missing from the table stays missing, and stored parts left out
            // of TPlist stay unchanged.
            List<string> objList = new List<string>();
            objList.Add(GetUpdateMainSqlTemplate(mainModel));
            foreach (jxc_b_templatepart model in TPlist)
            {
                // Each part produces its own update statement, keyed by its own TName and TPName.
                objList.Add(GetUpdateListSqlTemplate(model));
            }
            return DBHelper.ExecuteNonQueryTran(objList);
        }
        /// <summary>
        /// 修改模板  主档
        /// </summary>
        /// 
        public string GetUpdateMainSqlTemplate(jxc_b_template model)
        {
            // Matches the header by ID, so TName can be renamed here. Parts are linked only by
            // TName, and they keep the old name unless their own updates change it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(@"update jxc_b_template set ");
            strSql.Append(" TName = ");
            strSql.Append("'" + EscapeSql(model.TName) + "',");
            strSql.Append(" Width =  ");
            strSql.Append(model.Width + ",");
            strSql.Append(" TWidth =  ");
            strSql.Append(model.TWidth + ",");
            strSql.Append(" LeftRight = ");
            strSql.Append(model.LeftRight + ",");
            strSql.Append(" Words =  ");
            strSql.Append(model.Words + ",");
            strSql.Append(" IsInitial =   ");
            strSql.Append(model.IsInitial.ToString() + ",  ");
            strSql.Append(" IsMultiLabel =   ");
            strSql.Append(model.IsMultiLabel.ToString() + "  ");
            strSql.Append(" where ID=  ");
            // ID is written inside single quotes and is not passed through EscapeSql.
            strSql.Append("'" + model.ID + "' ");

            return strSql.ToString();
        }
        /// <summary>
        /// 修改模板  明细
        /// </summary>
        /// 
        public string GetUpdateListSqlTemplate(jxc_b_templatepart model)
        {
            // Rewrites every column of one part, including the two columns used in its own where
            // clause.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(@"update jxc_b_templatepart set ");
            strSql.Append(" TName = ");
            strSql.Append("'" + EscapeSql(model.TName) + "',");
            strSql.Append(" TPName = ");
            strSql.Append("'" + EscapeSql(model.TPName) + "',");
            strSql.Append(" TPContent = ");
            strSql.Append("'" + EscapeSql(model.TPContent) + "',");
            strSql.Append(" Words =  ");
            strSql.Append(model.Words + ",");
            strSql.Append(" Line = ");
            strSql.Append(model.Line + ",");
            strSql.Append(" LinePosition =  ");
            strSql.Append(model.LinePosition + ",");
            strSql.Append(" TPStyle =   ");
            strSql.Append(model.TPStyle.ToString() + "  ");
            // The where clause uses the model's current TName and TPName. If either differs from
            // the stored value, no row matches and the statement changes nothing.
            strSql.Append(" where TName=  ");
            strSql.Append("'" + EscapeSql(model.TName) + "' ");
            strSql.Append(" and TPName=  ");
            strSql.Append("'" + EscapeSql(model.TPName) + "' ");
            return strSql.ToString();
        }
        /// <summary>
        /// 删除一个模板类的所有数据（顺便删除主档和明细）
        /// </summary>
        public bool DeleteByTemplateName(string strTemplateName)
        {
            // Deletes the header and all parts for one TName in one list. A name with no rows
            // still runs both deletes, and the result comes from ExecuteNonQueryTran.
            return DBHelper.ExecuteNonQueryTran(new List<string>() {" delete from jxc_b_template where TName='" + EscapeSql(strTemplateName) + "' ;",
                                                                    " delete from jxc_b_templatepart where TName='" + EscapeSql(strTemplateName) + "' ;"});
        }
        /// <summary>
        /// 获取单据打印模板设置明细
        /// </summary>
        /// <param name="query">查询SQL</param>
        /// <param name="order">排序SQL</param>
        /// <returns>多行</returns>
        public List<jxc_b_templatepart> GetListTemplatePart(string query, string order)
        {
            // Reads part rows into jxc_b_templatepart, with the same clause rules as
            // GetListTemplate. Filtering on TName returns the parts of one template.
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append(@"select ID, TName, TPName, TPContent, Words, Line, LinePosition, TPStyle  ");
            sbSql.Append("  from jxc_b_templatepart ");

            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sbSql.Append(" where " + query);
            }

            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                sbSql.Append(" order by " + order);
            }
            return DBHelper.ReaderToList<jxc_b_templatepart>(sbSql.ToString().Trim());
        }
        /// <summary>
        /// 获取销售单医保支付金额合计
        /// </summary>
        /// <param name="query">查询SQL</param>
        /// <param name="order">排序SQL</param>
        /// <returns>合计金额</returns>
        public decimal GetSaleYBPrice(string query, string order)
        {
            // Sums SBPayAmt over jxc_trd_salemain rows that match query. Adding order is allowed
            // but does not change a single-row sum.
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append(@"select sum(SBPayAmt) from jxc_trd_salemain");

            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sbSql.Append(" where " + query);
            }

            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                sbSql.Append(" order by " + order);
            }
            // When no row matches, SUM returns NULL. That arrives as null or DBNull, and DBNull
            // converts to an empty string.
            object OB = DBHelper.ExecuteScalar(sbSql.ToString());
            // Both the null case and the empty-string case give 0. Any other value goes through
            // Convert.ToDecimal, so a sum of 10.5 and 4.5 returns 15.0.
            return ((OB == null) || (string.IsNullOrEmpty(OB.ToString()))) ? 0 : Convert.ToDecimal(OB);
        }
    }
}
