/*
 * Builds SQL text for the jxc_b_moncodemap table and hands it to DBHelper, which runs every query
 * and statement. Rows come in two shapes. A delimited string is parsed by GetInsertMonSql into
 * INSERT statements for InsertMonCodeTable. Entity lists are filtered against the table through
 * GetCount by the Add and Del methods. Text values are passed through EscapeSql before being
 * quoted, and each batch goes to DBHelper.ExecuteNonQueryTran as one list.
 * GetMaxVersionNoMonCodeMap reports the highest stored DataVersion.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Evsatra.Busi.Entity;
using System.Data;
using Evsatra.Base.DBUtility;
using System.Data.Common;
using Evsatra.Base.Utility;
using Evsatra.Common.SysCommon;
using System.Xml.Xsl;
using System.Text.RegularExpressions;

namespace Evsatra.Common.DTransfer
{
    /// <summary>
    /// Has no fields and every member is static, so calls share nothing but the database.
    /// </summary>
    public class MonCodeService
    {
        /// <summary>
        /// 获取最大版本号
        /// </summary>
        /// <returns>最大版本号</returns>
        public static string GetMaxVersionNoMonCodeMap()
        {
            string strMaxVersion;
            // An empty table answers "0" without running MAX, which on an empty table would give
            // NULL instead of a number.
            if (GetCount("") <= 0)
            {
                strMaxVersion = "0";
            }
            else
            {
                string strSql = "SELECT MAX(CAST(DataVersion AS UNSIGNED)) FROM jxc_b_moncodemap";
                object objMaxVersion = DBHelper.ExecuteScalar(strSql, CommandType.Text);
                // DataVersion is a text column, so it is cast to a number before MAX so that
                // "10" sorts above "9".
                strMaxVersion = objMaxVersion.ToString();
            }
            return strMaxVersion;
        }

        /// <summary>
        /// 通过查询条件得到监管码匹配实体集合
        /// </summary>
        private static List<JXC_B_MonCodeMap> GetListMonCodeMap(string query, string order)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select *  ");
            strSql.Append("  from JXC_B_MonCodeMap ");
            // The query and order fragments are appended verbatim, so any values inside them must
            // already be escaped by the caller. A null or whitespace-only string drops the clause
            // entirely.
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.ReaderToList<JXC_B_MonCodeMap>(strSql.ToString().Trim(), CommandType.Text);
        }

        /// <summary>
        /// 通过查询条件得到监管码匹配信息的数量
        /// </summary>
        public static int GetCount(string query)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from JXC_B_MonCodeMap ");
            // The same verbatim WHERE rule as GetListMonCodeMap applies; with no condition the
            // whole table is counted. The Add and Del methods rely on this count to decide whether
            // a key already exists.
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            object objCount = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text);
            return Convert.ToInt32(objCount);
        }

        /// <summary>
        /// 接口获取监管码对照数据插入到数据库中
        /// </summary>
        public static bool InsertMonCodeTable(ref string err, string monCodeStr)
        {
            var ins = GetInsertMonSql(ref err, monCodeStr);
            // No statements means the input was empty or every record was rejected; that returns
            // false without touching the database. Otherwise the result is whatever
            // ExecuteNonQueryTran reports for the whole batch.
            return ins.Count == 0 ? false : DBHelper.ExecuteNonQueryTran(ins);
        }

        private static List<string> GetInsertMonSql(ref string err, string monCodeStr)
        {
            var strList = new List<string>();
            // Records are separated by "；；；" and fields by "、、、". Neither contains a regex
            // metacharacter, so Regex.Split splits on the literal text. For example, "a、、、b；；；c"
            // gives the records "a、、、b" and "c".
            string[] sArray = Regex.Split(monCodeStr, "；；；");
            foreach (string i in sArray)
            {
                // Empty pieces, such as the one after a trailing record separator, are skipped
                // without being reported in err.
                if (!string.IsNullOrEmpty(i))
                {
                    string[] tmp = Regex.Split(i, "、、、");
                    // A record with any other field count is added to err as a four-space-indented
                    // line ending in CRLF and produces no statement.
                    if (tmp.Length != 19)
                    {
                        err += "    " + i + "\r\n";
                        continue;
                    }
                    // fei1 collects the column list and fei2 the matching values, appended
                    // pairwise so that positions stay aligned.
                    var fei1 = new StringBuilder();
                    var fei2 = new StringBuilder();
                    int res1;
                    // ID is written unquoted, so it must parse as an int. A record whose first
                    // field is "abc" is rejected into err like a bad field count.
                    if (!int.TryParse(tmp[0], out res1))
                    {
                        err += "    " + i + "\r\n";
                        continue;
                    }
                    fei1.Append("ID,");
                    fei2.Append(tmp[0] + ",");

                    fei1.Append("GroupCode ,");
                    fei2.Append("'" + EscapeSql(tmp[1]) + "',");

                    fei1.Append("DrugType ,");
                    fei2.Append("'" + EscapeSql(tmp[2]) + "',");

                    fei1.Append("MonCodeDrgFlag ,");
                    fei2.Append("'" + EscapeSql(tmp[3]) + "',");

                    fei1.Append("PackLevel ,");
                    fei2.Append("'" + EscapeSql(tmp[4]) + "',");

                    fei1.Append("PackRate ,");
                    fei2.Append("'" + EscapeSql(tmp[5]) + "',");

                    fei1.Append("Factory ,");
                    fei2.Append("'" + EscapeSql(tmp[6]) + "',");

                    fei1.Append("DrugName ,");
                    fei2.Append("'" + EscapeSql(tmp[7]) + "',");

                    fei1.Append("DoesType ,");
                    fei2.Append("'" + EscapeSql(tmp[8]) + "',");

                    fei1.Append("Style ,");
                    fei2.Append("'" + EscapeSql(tmp[9]) + "',");

                    fei1.Append("Packing ,");
                    fei2.Append("'" + EscapeSql(tmp[10]) + "',");

                    fei1.Append("ApvNo ,");
                    fei2.Append("'" + EscapeSql(tmp[11]) + "',");

                    fei1.Append("GoodCode ,");
                    fei2.Append("'" + EscapeSql(tmp[12]) + "',");

                    fei1.Append("DataVersion ,");
                    fei2.Append("'" + EscapeSql(tmp[13]) + "',");

                    fei1.Append("CreateTime ,");
                    DateTime res;
                    // The date text is written as received, quoted, only when DateTime.TryParse
                    // accepts it. Anything else, including an empty field, becomes SQL null.
                    if (DateTime.TryParse(tmp[14], out res))
                    {
                        fei2.Append("'" + tmp[14] + "',");
                    }
                    else
                        fei2.Append("null,");

                    fei1.Append("EditTime ,");
                    if (DateTime.TryParse(tmp[15], out res))
                        fei2.Append("'" + tmp[15] + "',");
                    else
                        fei2.Append("null,");

                    fei1.Append("EditUserID ,");
                    // EditUserID is written unquoted when it parses as an int and as null
                    // otherwise. Unlike ID, a bad value here does not reject the record.
                    if (int.TryParse(tmp[16], out res1))
                        fei2.Append(tmp[16] + ",");
                    else
                        fei2.Append("null,");

                    fei1.Append("EditUserName ");
                    fei2.Append("'" + EscapeSql(tmp[17]) + "'");

                    // One statement is produced per accepted record. For example, ID 5 and group
                    // G1 give "Insert into JXC_B_MonCodeMap(ID,GroupCode ,...) value(5,'G1',...)
                    // ;".
                    strList.Add(string.Format("Insert into JXC_B_MonCodeMap({0}) value({1}) ;", fei1.ToString(), fei2.ToString()));
                }
            }
            // The header is prepended whether or not any record was rejected. It sits in front of
            // any text that err already held when the caller passed it in.
            err = "以下记录数据格式不对:\r\n" + err;
            return strList;
        }

        /// <summary>
        /// 添加监管码匹配信息
        /// </summary>
        public static void AddCodeMap(List<JXC_B_MonCodeMap> listMonCodeMap)
        {
            try
            {
                // An empty list does nothing. A null list throws inside the try and is only
                // logged.
                if (listMonCodeMap.Count > 0)
                {
                    List<string> ListSql = new List<string>();

                    //监管码匹配信息添加
                    foreach (JXC_B_MonCodeMap model in listMonCodeMap)
                    {
                        // Rows are keyed on MonCodeDrgFlag plus GoodStdCode, with one count query
                        // per entity. All checks run before any insert, so two entities with the
                        // same key in one list both pass and both get inserted.
                        string query = string.Format(" MonCodeDrgFlag='{0}' and GoodStdCode='{1}' ", EscapeSql(model.MonCodeDrgFlag), EscapeSql(model.GoodStdCode));
                        int i = GetCount(query);
                        if (i <= 0)
                        {
                            StringBuilder strSql = new StringBuilder();
                            strSql.Append("insert into jxc_b_moncodemap(");
                            strSql.Append("MonCodeDrgFlag,PackLevel,PackRate,GoodStdCode,CreateTime,Packing,DataVersion,GovId,TurnRatio");
                            strSql.Append(") values (");
                            // CreateTime comes from CommonService's current time rather than from
                            // the entity.
                            strSql.Append("'" + EscapeSql(model.MonCodeDrgFlag) + "','" + EscapeSql(model.PackLevel) + "','" + EscapeSql(model.PackRate) + "','" + EscapeSql(model.GoodStdCode) + "','"
                                + CommonService.GetInstance().GetNow() + "','" + EscapeSql(model.Packing) + "','");
                            strSql.Append(EscapeSql(model.DataVersion) + "','" + EscapeSql(model.GovId) + "','" + EscapeSql(model.TurnRatio) + "')");
                            ListSql.Add(strSql.ToString());
                        }
                    }
                    // All collected inserts go in a single call. Exceptions from this call or from
                    // the count queries are logged and swallowed, so the caller receives no
                    // success or failure signal.
                    bool blen = DBHelper.ExecuteNonQueryTran(ListSql);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogErrorBy("JXC.Common.DTransfer", "监管码匹配信息添加失败！", ex, false);
            }
        }

        /// <summary>
        /// 按GovId添加监管码匹配信息
        /// </summary>
        public static void AddCodeMapGovId(List<JXC_B_MonCodeMap> listMonCodeMap)
        {
            try
            {
                if (listMonCodeMap.Count > 0)
                {
                    List<string> ListSql = new List<string>();

                    //监管码匹配信息添加
                    foreach (JXC_B_MonCodeMap model in listMonCodeMap)
                    {
                        // This variant uses GovId wherever AddCodeMap uses GoodStdCode. The
                        // existence check therefore compares GoodStdCode with GovId, and GovId is
                        // stored in both the GoodStdCode and GovId columns.
                        string query = string.Format(" MonCodeDrgFlag='{0}' and GoodStdCode='{1}' ", EscapeSql(model.MonCodeDrgFlag), EscapeSql(model.GovId));
                        int i = GetCount(query);
                        if (i <= 0)
                        {
                            StringBuilder strSql = new StringBuilder();
                            strSql.Append("insert into jxc_b_moncodemap(");
                            strSql.Append("MonCodeDrgFlag,PackLevel,PackRate,GoodStdCode,CreateTime,Packing,DataVersion,GovId,TurnRatio");
                            strSql.Append(") values (");
                            strSql.Append("'" + EscapeSql(model.MonCodeDrgFlag) + "','" + EscapeSql(model.PackLevel) + "','" + EscapeSql(model.PackRate) + "','" + EscapeSql(model.GovId) + "','"
                                + CommonService.GetInstance().GetNow() + "','" + EscapeSql(model.Packing) + "','");
                            strSql.Append(EscapeSql(model.DataVersion) + "','" + EscapeSql(model.GovId) + "','" + EscapeSql(model.TurnRatio) + "')");
                            ListSql.Add(strSql.ToString());
                        }
                    }
                    bool blen = DBHelper.ExecuteNonQueryTran(ListSql);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogErrorBy("JXC.Common.DTransfer", "监管码匹配信息添加失败！", ex, false);
            }
        }

        /// <summary>
        /// 删除监管码匹配信息
        /// </summary>
        public static void DelCodeMap(List<JXC_B_MonCodeMap> listMonCodeMap)
        {
            try
            {
                if (listMonCodeMap.Count > 0)
                {
                    List<string> ListSql = new List<string>();

                    //监管码匹配信息删除
                    foreach (JXC_B_MonCodeMap model in listMonCodeMap)
                    {
                        string query = string.Format(" MonCodeDrgFlag='{0}' and GoodStdCode='{1}' ", EscapeSql(model.MonCodeDrgFlag), EscapeSql(model.GoodStdCode));
                        int i = GetCount(query);
                        // A delete statement is built only for keys the count query finds. All
                        // checks run before any delete, so a key listed twice yields two identical
                        // statements.
                        if (i > 0)
                        {
                            string strSql = string.Format("Delete from jxc_b_moncodemap where MonCodeDrgFlag='{0}' and GoodStdCode='{1}' ", EscapeSql(model.MonCodeDrgFlag), EscapeSql(model.GoodStdCode));
                            ListSql.Add(strSql);
                        }
                    }
                    bool blen = DBHelper.ExecuteNonQueryTran(ListSql);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogErrorBy("JXC.Common.DTransfer", "监管码匹配信息删除失败！", ex, false);
            }
        }


        /// <summary>
        /// 按GovId删除监管码匹配信息
        /// </summary>
        public static void DelCodeMapGovId(List<JXC_B_MonCodeMap> listMonCodeMap)
        {
            try
            {
                if (listMonCodeMap.Count > 0)
                {
                    List<string> ListSql = new List<string>();

                    //监管码匹配信息删除
                    foreach (JXC_B_MonCodeMap model in listMonCodeMap)
                    {
                        // Matches on GoodStdCode equal to the entity's GovId, mirroring how
                        // AddCodeMapGovId stores rows.
                        string query = string.Format(" MonCodeDrgFlag='{0}' and GoodStdCode='{1}' ", EscapeSql(model.MonCodeDrgFlag), EscapeSql(model.GovId));
                        int i = GetCount(query);
                        if (i > 0)
                        {
                            string strSql = string.Format("Delete from jxc_b_moncodemap where MonCodeDrgFlag='{0}' and GoodStdCode='{1}' ", EscapeSql(model.MonCodeDrgFlag), EscapeSql(model.GovId));
                            ListSql.Add(strSql);
                        }
                    }
                    bool blen = DBHelper.ExecuteNonQueryTran(ListSql);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogErrorBy("JXC.Common.DTransfer", "监管码匹配信息删除失败！", ex, false);
            }
        }

        /// <summary>
        /// 转义SQL字符串中的特殊字符
        /// </summary>
        private static string EscapeSql(object value)
        {
            // Backslashes are doubled so that a trailing backslash cannot swallow the closing
            // quote in a MySQL-style literal, and single quotes are doubled. For example, O'Brien\
            // becomes O''Brien\\. Null becomes an empty string, so null fields are stored as ''
            // rather than NULL.
            return value == null ? string.Empty : value.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }
    }
}
