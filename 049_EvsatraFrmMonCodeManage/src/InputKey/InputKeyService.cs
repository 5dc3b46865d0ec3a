/*
 * Builds and runs SQL text for the device-key table and the corporation-info table. GetDeviceSql
 * only returns its statements, a delete followed by an insert, and leaves running them to the
 * caller. GetCorpInfo and UpdateCorpInnfoByRefSeqNo run their SQL through DBHelper straight away.
 * String values are put into the SQL text after EscapeSqlText doubles their single quotes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Evsatra.Busi.Entity;
using Evsatra.Base.DBUtility;
using System.Data.Common;
using System.Data;

namespace Evsatra.Frm.MonCodeManage.InputKey
{
    /// <summary>
    /// 录入key服务类
    /// </summary>
    public class InputKeyService
    {
        /// <summary>
        /// 获取设备表SQL
        /// </summary>
        /// <param name="mmtNo"></param>
        /// <param name="mmtStr"></param>
        /// <returns></returns>
        public List<string> GetDeviceSql(string mmtNo, string mmtStr)
        {
            StringBuilder sbSql = new StringBuilder();
            List<string> sqlList = new List<string>();

            #region 删除
            // The delete is added to the list first so that, if the statements run in list order,
            // the table holds only the new row. It has no WHERE clause, so every existing row is
            // removed.
            sbSql.Append("DELETE FROM  jxc_s_device");
            sqlList.Add(sbSql.ToString());
            #endregion

            #region 添加
            sbSql = new StringBuilder();
            // A null argument is escaped to null and concatenates as nothing, so that value is
            // inserted as ''.
            sbSql.Append("INSERT INTO jxc_s_device (DeviceCode,DeviceKey) VALUE('" + EscapeSqlText(mmtNo) + "','" + EscapeSqlText(mmtStr) + "')");
            sqlList.Add(sbSql.ToString());            
            #endregion

            return sqlList;
        }

        /// <summary>
        /// 获取企业信息
        /// </summary>
        /// <param name="query">条件</param>
        /// <param name="order">排序</param>
        /// <returns></returns>
        public JXC_S_CorpInfo GetCorpInfo(string query, string order)
        {
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("select * from JXC_S_CorpInfo ");

            #region 添加条件
            if (!string.IsNullOrEmpty(query))
            {
                // query and order are appended exactly as given and are not escaped; a null or
                // empty value leaves its clause out.
                sbSql.Append(" where " + query);
            }
            #endregion

            #region 添加排序
            if (!string.IsNullOrEmpty(order))
            {
                sbSql.Append(" order by  " + order);
            }
            #endregion

            List<JXC_S_CorpInfo> list = DBHelper.ReaderToList<JXC_S_CorpInfo>(sbSql.ToString(), CommandType.Text, (DbParameter[])null);

            // Only the first row is returned, and the result is null when the list is null or
            // empty.
            return (list != null && list.Count > 0) ? list[0] : null;

        }

        /// <summary>
        /// 更新重复流水号
        /// </summary>
        /// <param name="refseqno">重复流水号</param>
        /// <returns></returns>
        public bool UpdateCorpInnfoByRefSeqNo(string refseqno)
        {
            StringBuilder sbSql = new StringBuilder();
            // With no WHERE clause, every row is given the same RefSeqNo.
            sbSql.Append("update JXC_S_CorpInfo set RefSeqNo='" + EscapeSqlText(refseqno) + "' ");

            int i = DBHelper.ExecuteNonQuery(sbSql.ToString(), CommandType.Text, (DbParameter[])null);
            // Returns true when at least one row changed, and false when the table is empty.
            return i > 0;
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value">原始值</param>
        /// <returns></returns>
        private static string EscapeSqlText(string value)
        {
            // For example, O'Neil becomes O''Neil, which SQL reads back as O'Neil.
            return value == null ? null : value.Replace("'", "''");
        }

    }
}
