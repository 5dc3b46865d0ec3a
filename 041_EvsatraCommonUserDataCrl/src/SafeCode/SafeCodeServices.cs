/*
 * Reads and writes drug traceability code rows in jxc_gsp_safecode, plus the code prefix on
 * jxc_good_baseinfo, through the static DBHelper. Get filters rows by good, batch and the document
 * number and upload state of one of four business flows. Save looks up the good's master data
 * first and copies it into every row it writes. It builds one list of SQL statements, with text
 * values escaped by SqlText, and passes the whole list to ExecuteNonQueryTran in a single call.
 * The four small wrappers at the top run caller-built SQL unchanged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text;
using Evsatra.Base.DBUtility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using DevExpress.XtraPrinting.Native;

namespace Evsatra.Common.UserDataCrl.SafeCode
{
    public class SafeCodeServices
    {
        public DataTable GetData(string sql)
        {
            return DBHelper.GetDataTable(sql);
        }
        
        public object GetStr(string sql)
        {
            return DBHelper.ExecuteScalar(sql);
        }

        public List<jxc_gsp_safecode> GetSafecodes(string sql)
        {
            return DBHelper.ReaderToList<jxc_gsp_safecode>(sql);
        }

        /// <summary>
        /// Returns true only when at least one row was affected, so a statement that matches
        /// nothing reports false.
        /// </summary>
        public bool Exec(string sql)
        {
            return DBHelper.ExecuteNonQuery(sql) > 0;
        }

        /// <summary>
        /// 根据来源获取监管码
        /// </summary>
        /// <param name="goodCode">商品编号</param>
        /// <param name="batchNo">商品批次</param>
        /// <param name="inputFrom">数据来源</param>
        /// <param name="sourceNo">来源单号</param>
        /// <param name="status">上传状态</param>
        /// <returns></returns>
        public List<jxc_gsp_safecode> Get(string goodCode, string batchNo, EInputFrom inputFrom, string sourceNo, int[] status)
        {
            // The good code, batch and source number are bound as parameters. The status values
            // are joined straight into the IN list, so {10, 20} gives "in (10, 20)".
            StringBuilder sql = new StringBuilder();
            sql.Append("select * from jxc_gsp_safecode where goodCode=?GoodCode and batchno=?batchno ");
            // Each flow has its own pair of columns: a document number and an upload state. An
            // inputFrom outside these four cases adds no clause, so only the good and batch filter
            // applies, and ?sourceNo is still sent but never used.
            switch (inputFrom)
            {
                case EInputFrom.收货验收:
                {
                    sql.Append("and BuyInNo=?sourceNo and BuyInUploadState in (" + string.Join(", ", status) + ")");
                }break;
                case EInputFrom.购进退货:
                {
                    sql.Append("and RtnOutNo=?sourceNo  and RtnOutUploadState in (" + string.Join(", ", status) + ")");
                }break;
                case EInputFrom.销售出库:
                {
                    sql.Append("and SaleNo=?sourceNo and SaleUploadState in (" + string.Join(",", status) + ")");
                }break;
                case EInputFrom.销售退货:
                {
                    sql.Append("and RtnInNo=?sourceNo and RtnInUploadState in (" + string.Join(", ", status) + ")");
                }break;
            }
            return DBHelper.ReaderToList<jxc_gsp_safecode>(sql.ToString(), CommandType.Text,
                    new DbParameter[]
                    {
                        DBFactory.CreateParameter("?GoodCode", goodCode),
                        DBFactory.CreateParameter("?batchno", batchNo),
                        DBFactory.CreateParameter("?sourceNo", sourceNo)
                    });
        }

        /// <summary>
        /// 保存监管码
        /// </summary>
        /// <param name="goodCode"></param>
        /// <param name="batchNo"></param>
        /// <param name="inputFrom"></param>
        /// <param name="sourceNo"></param>
        /// <param name="safeCodes"></param>
        /// <returns></returns>
        public bool Save(string goodCode,string batchNo,EInputFrom inputFrom, string sourceNo,string[] safeCodes)
        {
            // A null code array or an empty batch number returns false before any database access.
            if (safeCodes == null || batchNo.Length <= 0)
                return false;

            // The good's master row supplies the descriptive columns copied into every code row.
            // If no good matches, nothing is written.
            var goods =
                DBHelper.ReaderToModel<JXC_Good_BaseInfo>("select * from jxc_good_baseinfo where goodcode=?goodcode",
                                                          CommandType.Text,
                                                          new DbParameter[] { DBFactory.CreateParameter("?goodcode", goodCode) });
            if (goods == null)
                return false;
            // CreateBy comes from the shared Global user session, not from a parameter.
            var userName = Global.Instance.UserInfo.UserName;
            var sqls = new List<string>();
            switch (inputFrom)
            {
                case EInputFrom.收货验收:
                {
                    // For receiving, earlier rows for this good, batch and receipt number are
                    // deleted first. The delete only touches rows whose InputFrom is 10 or 40 and
                    // whose BuyInUploadState is 10. All the codes are then inserted in one
                    // multi-row statement, so saving again replaces that earlier set.
                    sqls.Add("delete from jxc_gsp_safecode where GoodCode='" + SqlText(goodCode) + "' and BatchNo='" +
                             SqlText(batchNo) + "' and (InputFrom=10 or InputFrom=40) and BuyInNo='" +
                             SqlText(sourceNo) + "' and BuyInUploadState=10;");
                    sqls.Add("insert into jxc_gsp_safecode (GoodCode,BatchNo,SafeCode,GoodStdCode,GbCode,GoodType,GoodBarCode,GoodName,ProductName,DoCode,DoesType,Style,Factory,FactoryAddr,DrugType,ApvNo,InputFrom,CreateTime,CreateBy,BuyInUploadState,BuyInNo) values " +
                             string.Join(",",
                                 safeCodes.Select(
                                     x =>
                                         $"('{SqlText(goodCode)}','{SqlText(batchNo)}','{SqlText(x)}','{SqlText(goods.GoodStdCode)}','{SqlText(goods.GbCode)}','{goods.GoodType}','{SqlText(goods.GoodBarCode)}','{SqlText(goods.GoodName)}','{SqlText(goods.ProductName)}','{SqlText(goods.DoCode)}','{SqlText(goods.DoesType)}','{SqlText(goods.Style)}','{SqlText(goods.Factory)}','{SqlText(goods.FactoryAddr)}','{goods.DrugType}','{SqlText(goods.ApvNo)}','{(int)inputFrom}',now(),'{SqlText(userName)}',10,'{SqlText(sourceNo)}')")) +
                             ";");
                }break;
                case EInputFrom.购进退货:
                {
                    // For the other three flows each code gets an update and a guarded insert. A
                    // row that already has this SafeCode gets the document number and state 10 in
                    // this flow's columns. The insert from dual runs only when no row with that
                    // SafeCode exists, so each code ends up in a single row, whichever flow
                    // recorded it first.
                    safeCodes.ForEach(x =>
                    {
                        sqls.Add(
                            $"update jxc_gsp_safecode set RtnOutNo='{SqlText(sourceNo)}',RtnOutUploadState=10 where SafeCode='{SqlText(x)}';insert into jxc_gsp_safecode (GoodCode,BatchNo,SafeCode,GoodStdCode,GbCode,GoodType,GoodBarCode,GoodName,ProductName,DoCode,DoesType,Style,Factory,FactoryAddr,DrugType,ApvNo,InputFrom,CreateTime,CreateBy,RtnOutUploadState,RtnOutNo)(select '{SqlText(goodCode)}','{SqlText(batchNo)}','{SqlText(x)}','{SqlText(goods.GoodStdCode)}','{SqlText(goods.GbCode)}','{goods.GoodType}','{SqlText(goods.GoodBarCode)}','{SqlText(goods.GoodName)}','{SqlText(goods.ProductName)}','{SqlText(goods.DoCode)}','{SqlText(goods.DoesType)}','{SqlText(goods.Style)}','{SqlText(goods.Factory)}','{SqlText(goods.FactoryAddr)}','{goods.DrugType}','{SqlText(goods.ApvNo)}','{(int)inputFrom}',now(),'{SqlText(userName)}',10,'{SqlText(sourceNo)}' from dual where not exists (select 1 from jxc_gsp_safecode where SafeCode='{SqlText(x)}'));");
                    });
                }break;
                case EInputFrom.销售出库:
                {
                    safeCodes.ForEach(x =>
                    {
                        sqls.Add(
                            $"update jxc_gsp_safecode set SaleNo='{SqlText(sourceNo)}',SaleUploadState=10 where SafeCode='{SqlText(x)}';insert into jxc_gsp_safecode (GoodCode,BatchNo,SafeCode,GoodStdCode,GbCode,GoodType,GoodBarCode,GoodName,ProductName,DoCode,DoesType,Style,Factory,FactoryAddr,DrugType,ApvNo,InputFrom,CreateTime,CreateBy,SaleUploadState,SaleNo)(select '{SqlText(goodCode)}','{SqlText(batchNo)}','{SqlText(x)}','{SqlText(goods.GoodStdCode)}','{SqlText(goods.GbCode)}','{goods.GoodType}','{SqlText(goods.GoodBarCode)}','{SqlText(goods.GoodName)}','{SqlText(goods.ProductName)}','{SqlText(goods.DoCode)}','{SqlText(goods.DoesType)}','{SqlText(goods.Style)}','{SqlText(goods.Factory)}','{SqlText(goods.FactoryAddr)}','{goods.DrugType}','{SqlText(goods.ApvNo)}','{(int)inputFrom}',now(),'{SqlText(userName)}',10,'{SqlText(sourceNo)}' from dual where not exists (select 1 from jxc_gsp_safecode where SafeCode='{SqlText(x)}'));");
                    });
                }
                    break;
                case EInputFrom.销售退货:
                {
                    safeCodes.ForEach(x =>
                    {
                        sqls.Add(
                            $"update jxc_gsp_safecode set RtnInNo='{SqlText(sourceNo)}',RtnInUploadState=10 where SafeCode='{SqlText(x)}';insert into jxc_gsp_safecode (GoodCode,BatchNo,SafeCode,GoodStdCode,GbCode,GoodType,GoodBarCode,GoodName,ProductName,DoCode,DoesType,Style,Factory,FactoryAddr,DrugType,ApvNo,InputFrom,CreateTime,CreateBy,RtnInUploadState,RtnInNo)(select '{SqlText(goodCode)}','{SqlText(batchNo)}','{SqlText(x)}','{SqlText(goods.GoodStdCode)}','{SqlText(goods.GbCode)}','{goods.GoodType}','{SqlText(goods.GoodBarCode)}','{SqlText(goods.GoodName)}','{SqlText(goods.ProductName)}','{SqlText(goods.DoCode)}','{SqlText(goods.DoesType)}','{SqlText(goods.Style)}','{SqlText(goods.Factory)}','{SqlText(goods.FactoryAddr)}','{goods.DrugType}','{SqlText(goods.ApvNo)}','{(int)inputFrom}',now(),'{SqlText(userName)}',10,'{SqlText(sourceNo)}' from dual where not exists (select 1 from jxc_gsp_safecode where SafeCode='{SqlText(x)}'));");
                    });
                }
                    break;
            }

            // The first six characters of the first code are stored as the good's SafeCodePrefix,
            // so "81234567890" stores "812345". This step is skipped when the first code is null
            // or shorter than six characters.
            if (safeCodes.Length > 0 && safeCodes[0] != null && safeCodes[0].Length >= 6)
            {
                var sfCodePrefix = safeCodes[0].Substring(0, 6);
                sqls.Add("update jxc_good_baseinfo set SafeCodePrefix='" + SqlText(sfCodePrefix) + "' where GoodCode='" + SqlText(goodCode) + "'; ");
            }
            // The statements run in the order they were added: the delete or updates first, the
            // inserts next, and the prefix update last.
            return DBHelper.ExecuteNonQueryTran(sqls);
        }

        /// <summary>
        /// 转义SQL字符串文本
        /// </summary>
        private static string SqlText(object value)
        {
            // Convert.ToString turns null into an empty string. Each backslash is then doubled and
            // each single quote doubled, so O'B\x becomes O''B\\x, ready to sit inside a quoted
            // SQL literal.
            return Convert.ToString(value).Replace("\\", "\\\\").Replace("'", "''");
        }
    }
}
