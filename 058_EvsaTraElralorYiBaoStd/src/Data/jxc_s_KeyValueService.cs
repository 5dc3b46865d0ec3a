/*
 * Reads and writes string settings in the jxc_s_KeyValue table, keyed by K and T, with the value
 * in V. GetValue looks a key up by key and type. When no row comes back, it stores the supplied
 * default through SetValue on the same open connection and then returns it, so the first read also
 * seeds the row. GetValues matches on the key alone and returns null instead of a default.
 * SetValue runs an update followed by a conditional insert in one command, so it writes whether or
 * not the row already exists.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using EvsaTra.Elralor.YiBao.Std.Util;

namespace EvsaTra.Elralor.YiBao.Std.Data
{
    public class jxc_s_KeyValueService
    {
        readonly EvsaTra.Elralor.YiBao.Std.Util.DbUtil Db = new Util.DbUtil(GlobalConfig.Instance.CnnStr);
        /// <summary>
        /// 获取指定key的值
        /// </summary>
        /// <param name="key"></param>
        /// <param name="type"></param>
        /// <param name="defaultValue">获取不到时的默认值</param>
        /// <returns></returns>
        public string GetValue(string key, string type, string defaultValue)
        {
            string value = defaultValue;
            using (var cnn = Db.GetDbConnection())
            {
                // The connection is opened here and then handed to SetValue, which neither opens
                // nor disposes a connection it is given.
                cnn.Open();
                using (var cmd = cnn.CreateCommand())
                {
                    cmd.CommandText = "select V from jxc_s_KeyValue where K=?K and T=?T";
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddRange(new DbParameter[]
                    {
                        Db.GetParameter("K",key),
                        Db.GetParameter("T",type),
                    });
                    // ExecuteScalar yields null only when no row matches. A row whose V is a
                    // database null comes back as DBNull, and its ToString gives an empty string.
                    var val = cmd.ExecuteScalar();
                    if (val == null)
                    {
                        // Seeds the missing row with both V and DV equal to the default. For
                        // example, GetValue("x","t","5") on an empty table inserts K=x, T=t, V=5,
                        // DV=5 and S=t, then returns "5".
                        SetValue(key, defaultValue, type, defaultValue, cnn);
                        value = defaultValue;
                    }
                    else
                        value = val.ToString();
                }
            }
            return value;
        }

        /// <summary>
        /// 获取指定key的值
        /// </summary>
        /// <param name="key"></param>
        /// <param name="type"></param>
        /// <param name="defaultValue">获取不到时的默认值</param>
        /// <returns></returns>
        public string GetValues(string key, string type, string defaultValue)
        {
            string value = defaultValue;
            using (var cnn = Db.GetDbConnection())
            {
                cnn.Open();
                using (var cmd = cnn.CreateCommand())
                {
                    // Only K is matched, so when several types share a key, the V returned comes
                    // from whichever of those rows the database yields first.
                    cmd.CommandText = "select V from jxc_s_KeyValue where K=?K ";
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddRange(new DbParameter[]
                    {
                        Db.GetParameter("K",key)
                    });
                    var val = cmd.ExecuteScalar();
                    // A null result here means no row matched; unlike GetValue, nothing is written
                    // back.
                    if (val == null)
                        value = null;
                    else
                        value = val.ToString();
                }
            }
            return value;
        }

        /// <summary>
        /// 设置指定key的值
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        /// <param name="type"></param>
        /// <param name="defaultValue">默认值</param>
        /// <param name="cnn">指定连接，若为空则新建连接</param>
        public void SetValue(string key, string value,
            string type, string defaultValue, DbConnection cnn = null)
        {
            try
            {
                // Uses the caller's connection when one is given; otherwise it creates a
                // connection that this method owns.
                var db = cnn ?? Db.GetDbConnection();
                using (var cmd = db.CreateCommand())
                {
                    // Only a connection created here is opened, so a connection passed in must
                    // already be open.
                    if (cnn == null) db.Open();
                    // The update changes V on an existing K/T row. The insert selects from dual
                    // only when no K/T row exists. Together they act as an upsert, so a second
                    // call updates the row instead of duplicating it. DV and S are written only on
                    // insert, and S receives the type value.
                    cmd.CommandText = "update jxc_s_KeyValue set V=?V where K=?K and T=?T;" +
                        "insert into jxc_s_KeyValue(K,V,DV,T,S)" +
                        "(select ?K,?V,?DV,?T,?S from dual where not exists(select 1 from jxc_s_KeyValue where K=?K and T=?T));";
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddRange(new DbParameter[]
                    {
                        Db.GetParameter("K",key),
                        Db.GetParameter("T",type),
                        Db.GetParameter("V",value),
                        Db.GetParameter("DV",defaultValue),
                        Db.GetParameter("S",type)
                    });
                    cmd.ExecuteNonQuery();
                }
                // Disposes only a connection that this method created; a caller's connection stays
                // with its owner.
                if (cnn == null)
                    db.Dispose();
            }
            catch (Exception e)
            {
                // Exceptions are written to the console and not rethrown, so callers cannot tell
                // from the call whether the write took effect.
                Console.WriteLine(e);
            }
        }
    }
}
