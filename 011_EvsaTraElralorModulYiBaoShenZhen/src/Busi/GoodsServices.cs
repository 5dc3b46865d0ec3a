/*
 * Searches, counts, updates and looks up rows in two product tables: jxc_good_szybbaseinfo and
 * jxc_good_baseinfo. The search term is bound once as the parameter @input wrapped in % signs and
 * matched with LIKE against several columns. Pages are cut with LIMIT offset,count. Each list
 * query has a count twin with the same filters, so a caller can work out the page total from one
 * and fetch a page with the other; the filters in both must stay in step. All calls go through one
 * DbOperate held for the object's lifetime, so an instance is meant to be used inside a using
 * block.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text;
using EvsaTra.Elralor.Modul.YiBao.ShenZhen.Entity;
using EvsaTra.Elralor.Modul.YiBao.Utility;

namespace EvsaTra.Elralor.Modul.YiBao.ShenZhen.Busi
{
    class GoodsServices : IDisposable
    {
        /// <summary>
        /// Created with the object and shared by every method; Dispose releases it, so no method
        /// should be called after disposal.
        /// </summary>
        EvsaTra.Elralor.Modul.YiBao.Utility.DbOperate server = new EvsaTra.Elralor.Modul.YiBao.Utility.DbOperate(SzybConfig.CnnStr, "MySql.Data.MySqlClient", false);

        /// <summary>
        /// 查询深圳医保药品数据
        /// </summary>
        /// <param name="input">查询内容</param>
        /// <returns></returns>
        public List<SzybSpBackList> QuerySzybBaseInfo(string input, uint pageIndex, uint pageSize)
        {
            StringBuilder sb = new StringBuilder();
            List<DbParameter> paramList = new List<DbParameter>();
            sb.Append("select * from jxc_good_szybbaseinfo ");
            if (!string.IsNullOrWhiteSpace(input))
            {
                // One parameter serves all six columns, so a row matches if any one of them
                // contains the term as a substring.
                sb.Append(" where akc222 like @input");
                sb.Append(" or ake002  like @input  ");
                sb.Append(" or aka061  like @input  ");
                sb.Append(" or bkm017  like @input  ");
                sb.Append(" or bka053  like @input  ");
                sb.Append(" or aka074  like @input  ");
                paramList.Add(server.CreateParameter("input", "%" + input + "%"));
            }
            // Offset is (pageIndex - 1) * pageSize, e.g. page 3 of 20 gives "limit 40,20". The
            // text before it always ends in a space, so "limit" is never glued to the last word.
            sb.Append($"limit {(pageIndex - 1) * pageSize},{pageSize}");
            return server.ReaderToList<SzybSpBackList>(sb.ToString(), CommandType.Text, paramList.ToArray());
        }


        public uint QuerySzybBaseInfoCount(string input)
        {
            StringBuilder sb = new StringBuilder();
            List<DbParameter> paramList = new List<DbParameter>();
            sb.Append("select count(1) from jxc_good_szybbaseinfo ");
            if (!string.IsNullOrWhiteSpace(input))
            {
                sb.Append(" where akc222 like @input");
                sb.Append(" or ake002  like @input  ");
                sb.Append(" or aka061  like @input  ");
                sb.Append(" or bkm017  like @input  ");
                sb.Append(" or bka053  like @input  ");
                sb.Append(" or aka074  like @input  ");
                paramList.Add(server.CreateParameter("input", "%" + input + "%"));
            }


            object o = server.ExecuteScalar(sb.ToString(), CommandType.Text, paramList.ToArray());
            // A null or non-numeric scalar makes TryParse fail, and count then stays 0.
            uint.TryParse(o?.ToString(), out uint count);

            return count;
        }


        /// <summary>
        /// 查询基础信息
        /// </summary>
        /// <param name="input">查询内容</param>
        /// <param name="isMapping">是获取【已对码数据】或【未对码数据】，true：获取【已对码数据】；false:获取【未对码数据】</param>
        /// <returns></returns>
        public List<JXC_Good_BaseInfo> QueryBaseinfo(string input, bool isMapping, bool isBA, uint pageIndex, uint pageSize)
        {
            StringBuilder sb = new StringBuilder();
            List<DbParameter> paramList = new List<DbParameter>();
            // "where 1=1" lets every optional filter below start with "and", whatever was appended
            // before it.
            sb.Append("select * from jxc_good_baseinfo where 1=1 ");
            if (!string.IsNullOrWhiteSpace(input))
            {
                sb.Append(" and (GoodCode like @input or GoodName  like @input or GbCode  like @input  or DoCode  like @input or Factory  like @input )");
                paramList.Add(server.CreateParameter("input", "%" + input + "%"));
            }
            // true keeps rows whose SBNo is filled; false keeps rows where it is NULL or empty.
            // Both cases test NULL and length, so no row falls outside both sets.
            if (isMapping)
            {
                sb.Append(" and(SBNo is not null and length(SBNo)>0) ");
            }
            else
            {
                sb.Append(" and(SBNo is null or length(SBNo)=0 )");
            }

            // NULL is named explicitly because in SQL "YBDrgType!=99" is not true for NULL.
            // Without the NULL test, rows with no type would drop out of both the true and the
            // false result.
            if (isBA)
            {
                sb.Append(" and YBDrgType=99 ");
            }
            else
            {
                sb.Append(" and (YBDrgType is null or YBDrgType!=99) ");
            }
            sb.Append($"limit {(pageIndex - 1) * pageSize},{pageSize}");
            return server.ReaderToList<JXC_Good_BaseInfo>(sb.ToString(), CommandType.Text, paramList.ToArray());
        }


        /// <summary>
        /// There is no "1=1" here, so the mapping filter must choose between "where" and "and"
        /// depending on whether the search filter was added. The filing-type filter after it always
        /// starts with "and".
        /// </summary>
        public uint QueryBaseinfoCount(string input, bool isMapping, bool isBA)
        {

            StringBuilder sb = new StringBuilder();
            List<DbParameter> paramList = new List<DbParameter>();
            sb.Append("select count(1) from jxc_good_baseinfo ");
            if (!string.IsNullOrWhiteSpace(input))
            {
                sb.Append(" where (GoodCode like @input or GoodName  like @input or GbCode  like @input  or DoCode  like @input or Factory  like @input )");
                paramList.Add(server.CreateParameter("input", "%" + input + "%"));
            }
            if (isMapping)
            {
                if (string.IsNullOrWhiteSpace(input))
                {
                    sb.Append("  where (SBNo is not null and length(SBNo)>0) ");
                }
                else
                {
                    sb.Append(" and(SBNo is not null and length(SBNo)>0) ");
                }
            }
            else
            {
                if (string.IsNullOrWhiteSpace(input))
                {
                    sb.Append(" where (SBNo is null or length(SBNo)=0) ");
                }
                else
                {
                    sb.Append(" and(SBNo is null or length(SBNo)=0) ");
                }
            }
            if (isBA)
            {
                sb.Append(" and YBDrgType=99 ");
            }
            else
            {
                sb.Append(" and (YBDrgType is null or YBDrgType!=99) ");
            }

            object o = server.ExecuteScalar(sb.ToString(), CommandType.Text, paramList.ToArray());
            uint.TryParse(o?.ToString(), out uint count);

            return count;
        }

        /// <summary>
        /// 更新基础信息
        /// </summary>
        /// <param name="columnValues"></param>
        /// <param name="goodCode"></param>
        /// <returns></returns>
        public bool UpdateBaseInfo(Dictionary<string, object> columnValues, string goodCode)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append("update jxc_good_Baseinfo set ");
            // Each key becomes "key=@key", so the keys must be real column names and there must be
            // at least one. Example: {SBNo, YBDrgType} gives "update jxc_good_Baseinfo set
            // SBNo=@SBNo,YBDrgType=@YBDrgType where GoodCode=@GoodCode". A key named GoodCode
            // would clash with the parameter added for the where clause.
            IEnumerable<string> columnIEnum = columnValues.Keys.Select(a => (a + "=@" + a));
            sql.Append(string.Join(",", columnIEnum));
            sql.Append(" where GoodCode=@GoodCode ");

            List<DbParameter> paramList = columnValues.Keys.Select(a => server.CreateParameter(a, columnValues[a])).ToList();
            paramList.Add(server.CreateParameter("GoodCode", goodCode));

            // Returns true only when the affected-row count is positive, so an unknown goodCode
            // gives false.
            return server.ExecuteNonQuery(sql.ToString(), CommandType.Text, paramList.ToArray()) > 0 ? true : false;
        }
        public SzybSpBackList GetSpBackList(string spNo)
        {
            string sql = "select * from jxc_good_szybbaseinfo where ake001=@spNo";
            // A null spNo is bound as "" so the parameter always has a value; it then matches only
            // rows whose ake001 is empty.
            return server.ReaderToModel<SzybSpBackList>(sql, CommandType.Text, new DbParameter[] { server.CreateParameter("spNo", spNo ?? "") });
        }
        public void Dispose()
        {
            server.Dispose();
        }

    }
}
