/*
 * Reads the earliest purchase and sale dates, checks whether either table has rows dated before a
 * given day, writes a default account XML file when none exists, lists rows whose IsBuildMCDFile
 * flag is 0, and reads goods batch rows and copies batch node rows into JXC_Good_BatchDataNode.
 * Every query is built as SQL text and run through DBHelper. The methods share no state, and none
 * has to be called before another.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using Evsatra.Busi.Entity;
using Evsatra.Base.DBUtility;
using System.Windows.Forms;
using System.IO;
using Evsatra.Base.Utility;

namespace Evsatra.Frm.SysManage.DaNode
{
    public class DataNodeService
    {
        /// <summary>
        /// 获取销售单最早时间（历史遗留数据中，销售单时间没有设置为必填，有些客户会出现销售时间为空的情况，如果是该情况的话，时间获取为空）
        /// </summary>
        /// <returns></returns>
        public string GetSaleMinTime()
        {
            string sql = "SELECT MIN(trdTime) FROM jxc_trd_salelist";
            object obj = DBHelper.ExecuteScalar(sql, CommandType.Text, null);
            // MIN over an empty table, or over a column holding only NULLs, gives DBNull. That is
            // turned into "", so callers get an empty string when there is no date.
            if (obj == DBNull.Value) { obj = ""; }
            return obj.ToString();
        }

       

        /// <summary>
        /// 获取进货单最早时间（进货日期由于之前没有验证必输项，会出现空白情况）
        /// </summary>
        /// <returns></returns>
        public string GetBuyMinTime()
        {
            string sql = "SELECT MIN(GoodArrTime) FROM jxc_trd_buylist";
            object obj = DBHelper.ExecuteScalar(sql, CommandType.Text, null);
            if (obj == DBNull.Value) { obj = ""; }
            // Gives "" for DBNull; otherwise gives the ToString text of whatever value DBHelper
            // returned.
            return obj.ToString();
        }

        /// <summary>
        /// 判断指定的日期是否存在小于该时间的订单
        /// </summary>
        /// <param name="AADate">订单建档日期</param>
        /// <returns>存在小于指定日期的订单返回True</returns>
        public bool BeforeSelectDateOrds(DateTime AADate)
        {
            // The DateTime goes into the quotes as its default ToString text, so the database has
            // to parse that text as a date.
            string sql = string.Format("select count(1) from jxc_trd_buylist where GoodArrTime < '{0}' ", AADate);
            object obj = DBHelper.ExecuteScalar(sql.Trim(), CommandType.Text, null);
            int _Num = Convert.ToInt32(obj);
            if (_Num > 0)
            {
                return true;
            }
            else
            {
                // The sale table is queried only when no purchase row is earlier than the date.
                sql = string.Format("select count(1) from jxc_trd_salelist where trdTime < '{0}'", AADate);
                obj = DBHelper.ExecuteScalar(sql.Trim(), CommandType.Text, null);
                _Num = Convert.ToInt32(obj);
                return (_Num > 0);
            }

        }

        /// <summary>
        /// 创建帐套文件
        /// </summary>
        public void CreateAccountXml()
        {
            try
            {
                // The AnnualAccounting folder must already exist; if it does not, FileStream
                // throws and the catch below logs the error.
                string filePath = Application.StartupPath + "\\AnnualAccounting\\Account.xml";
                // An existing file is never overwritten, so any accounts already in it are kept.
                if (!File.Exists(filePath))
                {
                    FileStream fs = new FileStream(filePath, FileMode.Create);
                    // The declaration says gb2312, so the bytes match it only when the system's
                    // ANSI code page is that one.
                    StreamWriter sw = new StreamWriter(fs, Encoding.Default);
                    sw.Write("<?xml version=\"1.0\" encoding=\"gb2312\" ?>");
                    sw.Write("\r\n<AccInfo>\r\n");
                    sw.Write("\t<Accounts>\r\n");
                    sw.Write("\t\t<Account AccCode=\"JXC\"  LoginName=\"admin\">JXC</Account>\r\n");
                    sw.Write("\t</Accounts>\r\n");
                    sw.Write("</AccInfo>");
                    // Closing the writer flushes the buffered text into the file.
                    sw.Close();
                    fs.Close();
                }
            }
            catch (Exception ex)
            {
                // Failures are logged and not rethrown, so callers cannot tell whether the file
                // was written.
                ErrorHandler.LogError("Evsatra.Frm.SysManage", "创建帐套文件失败", ex, false);
            }
        }

        /// <summary>
        /// When isMoncode is 1, only rows that also have IsMonCode=1 are returned. Any other value
        /// returns every row whose IsBuildMCDFile is 0. tableName is put into the SQL as given.
        /// </summary>
        public DataTable TradeManaggeMoncodeData(string tableName, int isMoncode)
        {
            DataTable dt = new DataTable();
            StringBuilder strSql = new StringBuilder();
            if (isMoncode == 1)
            {
                strSql.Append("select * from " + tableName + " where IsBuildMCDFile=0 and IsMonCode=1 ");
            }
            else
            {
                strSql.Append("select * from " + tableName + " where IsBuildMCDFile=0 ");
            }
            dt = DBHelper.GetDataTable(strSql.ToString(), CommandType.Text, null);
            return dt;
        }
        #region 单据商品批次数据节点
        /// <summary>
        /// 获取当月商品批次表模型
        /// </summary>
        public List<JXC_Good_Batch> GetBatchModel(string startTime, string endTime)
        {
            StringBuilder sb = new StringBuilder();
            // A batch qualifies only if it was first created at or after startTime and last
            // modified at or before endTime. For example, a batch created before startTime and
            // modified inside the range is left out.
            sb.Append("select * from JXC_Good_Batch where FirstCreateTime>='"+SqlLiteral(startTime)+"' and LastMdfTime<='"+SqlLiteral(endTime)+"'");
            return  DBHelper.ReaderToList<JXC_Good_Batch>(sb.ToString(),CommandType.Text, null);
        }
        /// <summary>
        /// 插入单据商品批次
        /// </summary>
        public void InsertBatchDataNode(List<JXC_Good_BatchDataNode> batchNodeList)
        {
            List<string> sqlist = new List<string>();
            StringBuilder strSql = new StringBuilder();
            foreach (JXC_Good_BatchDataNode model in batchNodeList)
            {
                // Each model becomes one INSERT statement, and its values appear in the same order
                // as the column list.
                strSql = new StringBuilder();
                strSql.Append("insert into JXC_Good_BatchDataNode(");
                strSql.Append("GoodCode,GoodStdCode,BatchNo,MftDate,UsefulDate,StkQty,RetailsStkQty,NewPurcPrice,NewRetailsPurcPrice,FirstCreateTime,LastMdfTime,Status,CommonMTDate,MajorMTDate,UsefulMTDate,MftDateEx,UsefulDateEx,MftDateAccuracy,ValidPeriodAccuracy,LatelyBuyTime,LatelySaleTime,Cost,RetailCost");
                strSql.Append(")");
                strSql.Append("values(");
                // Text and date fields are quoted through SqlLiteral. Numeric fields are appended
                // unquoted, as their ToString text.
                strSql.Append("'" + SqlLiteral(model.GoodCode) + "','" + SqlLiteral(model.GoodStdCode) + "','" + SqlLiteral(model.BatchNo) + "','" + SqlLiteral(model.MftDate) + "','" + SqlLiteral(model.UsefulDate) + "'," + model.StkQty + "," + model.RetailsStkQty + "," + model.NewPurcPrice + "," + model.NewRetailsPurcPrice + ",'" + SqlLiteral(model.FirstCreateTime) + "','" + SqlLiteral(model.LastMdfTime) + "'," + model.Status + ",'" + SqlLiteral(model.CommonMTDate) + "','" + SqlLiteral(model.MajorMTDate) + "','" + SqlLiteral(model.UsefulMTDate) + "','" + SqlLiteral(model.MftDateEx) + "','" + SqlLiteral(model.UsefulDateEx) + "'," + model.MftDateAccuracy + "," + model.ValidPeriodAccuracy + ",'" + SqlLiteral(model.LatelyBuyTime) + "','" + SqlLiteral(model.LatelySaleTime) + "'," + model.Cost +","+model.RetailCost);
                strSql.Append(")");
                sqlist.Add(strSql.ToString());
                
            }
            // All the inserts run in one transaction through ExecuteNonQueryTran.
            DBHelper.ExecuteNonQueryTran(sqlist);
        }

        private static string SqlLiteral(object value)
        {
            // Convert.ToString(null) returns an empty string, so a null field is stored as ''.
            // Doubling each quote keeps it as part of the value: a'b becomes a''b and is stored as
            // a'b.
            return Convert.ToString(value).Replace("'", "''");
        }
      #endregion 单据商品批次数据节点

       
       
    }
}
