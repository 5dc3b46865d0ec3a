using System;
using System.Configuration;
using System.Data;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;

namespace WpfLibs.Tests
{
    /// <summary>Points DBHelper (and 014's Global.ConnStr) at the database db/load.sh loads; runs the tests' own SQL.</summary>
    internal static class Db
    {
        static Db()
        {
            DbConst.GetInstance().InitDbConst(ConfigurationManager.ConnectionStrings["connStr"].ConnectionString);
            DbConst.GetInstance().Port = Environment.GetEnvironmentVariable("JXC_TEST_PORT") ?? DbConst.GetInstance().Port;
            EvsaTra.Elralor.Wpf.Win.Global.Instance.ConnStr = DBFactory.GetConnStr();
        }

        internal static string NewCode(string prefix)
        {
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 10);
        }

        /// <summary>Runs SQL whose values are given in order as ?p0, ?p1, ...</summary>
        internal static void Exec(string sql, params object[] values)
        {
            var paras = new System.Data.Common.DbParameter[values.Length];
            for (int i = 0; i < values.Length; i++)
                paras[i] = DBFactory.CreateParameter("?p" + i, values[i]);
            DBHelper.ExecuteNonQuery(sql, CommandType.Text, paras);
        }
    }
}
