/*
 * Gives the supervision-code file reader two operations on jxc_b_moncodemap. It looks up pack data
 * for each code by its first six characters. It writes back pack rates per drug flag in one
 * transaction. Everything else comes from TradeService.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using Evsatra.Base.DBUtility;
using Evsatra.Busi.Entity;

namespace Evsatra.Frm.TradeManage.ReadMonCodeFile
{
    /// <summary>
    /// 读取监管码文件的服务 (frmReadMonCodeFile): the goods list and the repeat-code check as TradeService
    /// holds them, the pack data of each code's flag from jxc_b_moncodemap, and the pack rates typed per flag.
    /// </summary>
    public class ReadMonCodeService : TradeService
    {
        /// <summary>
        /// 每个监管码按其前六位(药品标识，同盘点的查法)查包装级别、包装比例和本位码；一个码对应几个本位码时各占一行。
        /// 列序 MonCode, MonCodeDrgFlag, PackLevel, PackRate, GoodStdCode（调用方按此序添行）
        /// </summary>
        public DataSet GetMonCodeInfoList(List<JXC_Trd_MonCode> list)
        {
            DataTable table = new DataTable();
            table.Columns.Add("MonCode");
            table.Columns.Add("MonCodeDrgFlag");
            table.Columns.Add("PackLevel");
            table.Columns.Add("PackRate");
            table.Columns.Add("GoodStdCode");
            foreach (JXC_Trd_MonCode model in list)
            {
                // Empty codes and codes shorter than six characters are skipped and add no row.
                if (string.IsNullOrEmpty(model.MonCode) || model.MonCode.Length < 6) continue;
                DbParameter[] parameters = {
                    DBFactory.CreateParameter("?Flag", DbType.String, model.MonCode.Substring(0, 6)) };
                // One query per code; a code whose prefix matches no map adds no row, and one
                // matching three map rows adds three.
                DataTable maps = DBHelper.GetDataTable("select MonCodeDrgFlag,PackLevel,PackRate,GoodStdCode from jxc_b_moncodemap where SUBSTR(MonCodeDrgFlag, 1, 6)=?Flag", CommandType.Text, parameters);
                foreach (DataRow row in maps.Rows)
                {
                    // The scanned code leads each row, so the rows of one code stay together in
                    // list order.
                    table.Rows.Add(model.MonCode, row["MonCodeDrgFlag"], row["PackLevel"], row["PackRate"], row["GoodStdCode"]);
                }
            }
            DataSet ds = new DataSet();
            ds.Tables.Add(table);
            return ds;
        }

        /// <summary>
        /// 按界面录入的包装比例更新各药品标识的映射（一个事务）
        /// </summary>
        public bool UpDataMonCodePackRate(List<JXC_B_MonCodeMap> list)
        {
            // One parameter set per map, each running the same update keyed by the drug flag; a
            // flag with no row updates nothing.
            List<DbParameter[]> paramList = new List<DbParameter[]>();
            foreach (JXC_B_MonCodeMap model in list)
            {
                paramList.Add(new DbParameter[] {
                    DBFactory.CreateParameter("?PackRate", DbType.String, model.PackRate),
                    DBFactory.CreateParameter("?MonCodeDrgFlag", DbType.String, model.MonCodeDrgFlag) });
            }
            // All updates go through ExecuteNonQueryTran in one call, and its result is returned
            // as is.
            return DBHelper.ExecuteNonQueryTran("update jxc_b_moncodemap set PackRate=?PackRate where MonCodeDrgFlag=?MonCodeDrgFlag", paramList);
        }
    }
}
