/*
 * Stores one row per call in the Jxc_S_YbLog table, holding a business code with the input and
 * output text of an exchange. Both Insert overloads build the same three named parameters and run
 * the same parameterized insert through the shared DbUtil helper. The two-argument form binds null
 * for Input. Each overload returns true when the database reports at least one affected row.
 */
using System.Data.Common;
using EvsaTra.Elralor.YiBao.Std;
using EvsaTra.Elralor.YiBao.Std.Util;

namespace EvsaTra.Elralor.YiBao.Std.Data
{
    public class Jxc_S_YbLogService
    {
        /// <summary>
        /// The helper is built from GlobalConfig.Instance.CnnStr when the service is constructed,
        /// so the connection string must be set before the first instance is created.
        /// </summary>
        readonly EvsaTra.Elralor.YiBao.Std.Util.DbUtil Db = new Util.DbUtil(GlobalConfig.Instance.CnnStr);

        /// <summary>
        /// 添加医保日志
        /// </summary>
        /// <param name="busiCode">业务编码</param>
        /// <param name="input">入参</param>
        /// <param name="output">出参</param>
        /// <returns></returns>
        public bool Insert(string busiCode,string input,string output)
        {
            var parameters = new DbParameter[]
            {
                Db.GetParameter("BusiCode",busiCode),
                Db.GetParameter("Input",input),
                Db.GetParameter("Output",output),
            };
            return Db.ExecuteNonQuery("insert into Jxc_S_YbLog(BusiCode,Input,Output)values(?BusiCode,?Input,?Output);", System.Data.CommandType.Text, parameters) > 0;
        }

        /// <summary>
        /// 添加医保日志
        /// </summary>
        /// <param name="busiCode">业务编码</param>
        /// <param name="output">出参</param>
        /// <returns></returns>
        public bool Insert(string busiCode, string output)
        {
            var parameters = new DbParameter[]
            {
                Db.GetParameter("BusiCode",busiCode),
                Db.GetParameter("Input",null),
                Db.GetParameter("Output",output),
            };
            // The result is false when the driver reports zero affected rows.
            return Db.ExecuteNonQuery("insert into Jxc_S_YbLog(BusiCode,Input,Output)values(?BusiCode,?Input,?Output);", System.Data.CommandType.Text, parameters) > 0;
        }
    }
}
