/*
 * Builds SqlParameter objects with @-prefixed names from a single name and value, from a
 * dictionary, or from an object's public properties. DatabaseOperate inherits these helpers.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace Evsatra.Common.WCF
{
    public class SqlParameters
    {
        public SqlParameter Set(string parameterName, object value) 
        {
            // "Name" becomes "@Name", while "@PWD" is kept as it is. A null name throws a
            // NullReferenceException here.
            if (!parameterName.StartsWith("@"))  parameterName="@"+parameterName; 

            return new SqlParameter(parameterName, value);
        }

        public SqlParameter[] Set(Dictionary<string, object> dic) 
        {
            SqlParameter[] sps = new SqlParameter[dic.Count];
            // Parameter order follows the dictionary's key enumeration. ElementAt walks the keys
            // from the start for each index.
            for (int i = 0; i < dic.Keys.Count; i++)
            {
                string key = dic.Keys.ElementAt(i);
                sps[i] = Set(key, dic[key]);
            }
            return sps;
        }

        public SqlParameter[] Set<T>(T obj) 
        {
            List<SqlParameter> list = new List<SqlParameter>();
            Type t = obj.GetType();
            System.Reflection.PropertyInfo[] infos = t.GetProperties();
            foreach (System.Reflection.PropertyInfo info in infos) 
            {
                if (info != null)
                {
                    string p = info.Name;
                    // A null property becomes DBNull.Value, so the parameter is sent as SQL NULL.
                    // The single-value Set passes null through unchanged.
                    object v = info.GetValue(obj, null) ?? DBNull.Value;
                    list.Add(Set(p, v));
                }
            }
            return list.ToArray();
        }
    }
}
