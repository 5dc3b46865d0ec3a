/*
 * Holds the settings that the helpers read, such as YbUrl, ZhybUrl, Token and HospitalCode, and
 * sets all of them in Initial. Initial then runs the table-creation SQL from resources against the
 * database. It has to be called before the request and serial-number helpers are used, or their
 * URLs and codes are built from unset values.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Reflection;
using EvsaTra.Elralor.Modul.YiBao.Log;
using EvsaTra.Elralor.Modul.YiBao.Utility;
using EvsaTra.Elralor.Modul.YiBao.Properties;

namespace EvsaTra.Elralor.Modul.YiBao.ShenZhen
{
    public static class SzybConfig
    {
        internal static string YbUrl { get; private set; }
        internal static string ZhybUrl { get; private set; }
        internal static string HospitalCode { get; private set; }
        internal static string Token { get; private set; }
        internal static string CnnStr { get; private set; }
        internal static string AreaCode { get; private set; }
        internal static string OperatorCode { get; private set; }
        internal static string OperatorName { get; private set; }
        internal static string OperatorPass { get; private set; }

        public static void Initial(string ybUrl, string zhybUrl, string hospitalCode, string token, string cnnStr, string areaCode, string operatorCode, string operatorName, string operatorPass)
        {
            // Values are stored before the database step, so they remain set even if the SQL
            // fails.
            YbUrl = ybUrl;
            ZhybUrl = zhybUrl;
            HospitalCode = hospitalCode;
            Token = token;
            CnnStr = cnnStr;
            AreaCode = areaCode;
            OperatorCode = operatorCode;
            OperatorName = operatorName;
            OperatorPass = operatorPass;

            // Only ExecuteNonQuery sits in the try; an exception from creating DbOperate with the
            // connection string leaves Initial.
            using (var db = new DbOperate(cnnStr, "Mysql.Data.MySqlClient"))
            {
                try
                {
                    db.ExecuteNonQuery(Resources.TableCreateSql, CommandType.Text);
                }
                catch (Exception ex)
                {
                    // A failed table-creation script is logged with the method name, and Initial
                    // then returns normally.
                    LogHelper.Error($"{MethodInfo.GetCurrentMethod().Name}:{ex.Message}");
                }
            }
        }

    }
}
