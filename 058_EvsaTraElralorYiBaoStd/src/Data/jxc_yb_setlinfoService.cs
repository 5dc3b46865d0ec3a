/*
 * Data-access helpers that build MySQL-dialect SQL (?name placeholders, IFNULL, LIMIT
 * offset,count), bind values through Db.GetParameter and run them through Db.ReaderToList,
 * Db.ExecuteScalar or Db.ExecuteNonQuery. They total a good's per-batch stock movements over a
 * time window, read trial sale detail rows, and insert a sales-return settlement record and its
 * fund-payment detail rows. Most of the rest reads jxc_yb_setlinfo for list and reconciliation
 * views: each runs a count query with the same WHERE text as its row query and returns both as a
 * Tuple of total and rows. The methods share no state beyond Db, so they can be called in any
 * order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Reflection;
using System.Text;
using EvsaTra.Elralor.YiBao.Std.Entity;
using EvsaTra.Elralor.YiBao.Std.Util;
using EvsaTra.Elralor.YiBao.Std.Entity.General;
using ErrorHandler = EvsaTra.Elralor.YiBao.Std.Util.ErrorHandler;

namespace EvsaTra.Elralor.YiBao.Std.Data
{
    public partial class jxc_yb_setlinfoService
    {
        #region 检查医保药店商品批次的库存量是否大于0
        /// <summary>
        /// 检查医保药店商品批次的库存量是否大于0
        /// </summary>
        /// <param name="goodcode">商品编码</param>
        /// <param name="goodBatch">批次号</param>
        /// <returns></returns>
        public List<Jxc_good_Batch> GetGoodbacthStkQtys(string goodcode, string goodBatch, string strat, string end,string IsIsCanRetail)
        {
            //查询商品批次号的总库存量
            string sql = "";
            // An IsIsCanRetail of exactly "1" picks the branch that converts quantities to retail
            // units through r.RetailRate. Any other value, including null, picks the branch that
            // sums raw quantities.
            if (IsIsCanRetail == "1")
            {
                // The outer select returns every column of the derived table r plus one correlated
                // subquery per movement table. Each subquery sums that table's rows for r.CODE
                // whose BatchNo matches ?batchLike and whose time is after ?strat and at or before
                // ?end, so the window excludes its start and includes its end.
                sql = " SELECT r.*,  ";
                // Purchases are scaled by the good's RetailRate. With RetailRate 10 and one
                // matching purchase row of Quantity 3, quantityBuy is 30. IFNULL turns "no
                // matching rows" into 0.
                sql += "(SELECT ifnull(sum(jxc_trd_buylist.Quantity * r.RetailRate),0) from jxc_trd_buylist where jxc_trd_buylist.goodcode=r.`CODE` and jxc_trd_buylist.BatchNo LIKE ?batchLike and jxc_trd_buylist.AdjSubmitTime > ?strat and jxc_trd_buylist.AdjSubmitTime<=?end ) as quantityBuy,";
                sql += "(SELECT IFNULL(sum(jxc_trd_rtnoutlist.Quantity * r.RetailRate),0) from jxc_trd_rtnoutlist where jxc_trd_rtnoutlist.goodcode=r.`CODE` and jxc_trd_rtnoutlist.BatchNo LIKE ?batchLike and jxc_trd_rtnoutlist.AdjSubmitTime > ?strat and jxc_trd_rtnoutlist.AdjSubmitTime<= ?end) as quantityBuyRe,";
                // Sale rows with IsRetail = 0 are multiplied by RetailRate, and all other sale
                // rows are taken as already in retail units. This SUM has no IFNULL, so
                // quantitySell is NULL rather than 0 when no sale row matches.
                sql += "(SELECT sum(  CASE WHEN jxc_trd_salelist.IsRetail = 0 THEN jxc_trd_salelist.Quantity* r.RetailRate ELSE jxc_trd_salelist.Quantity END) from jxc_trd_salelist where jxc_trd_salelist.goodcode=r.`CODE` and jxc_trd_salelist.BatchNo LIKE ?batchLike and jxc_trd_salelist.TrdTime > ?strat and jxc_trd_salelist.TrdTime<= ?end) as quantitySell,";
                // jxc_trd_lolist is summed twice and split by LoType. Rows with LoType=1 go to
                // quantityDestory, and rows with LoType=0 go to quantityDestory3 further down.
                sql += "(SELECT sum(    CASE  WHEN jxc_trd_lolist.IsRetailUnit = 0 THEN  jxc_trd_lolist.Quantity* r.RetailRate   ELSE  jxc_trd_lolist.Quantity    END) from jxc_trd_lolist where jxc_trd_lolist.goodcode=r.`CODE` and jxc_trd_lolist.BatchNo LIKE ?batchLike and jxc_trd_lolist.AdjSubmitTime > ?strat and jxc_trd_lolist.AdjSubmitTime <= ?end and jxc_trd_lolist.LoType=1 )as quantityDestory,";
                // Stock-check differences combine the scaled DiffQty sum with the DiffRetailQty
                // sum, which is already in retail units. With DiffQty -1, RetailRate 10 and
                // DiffRetailQty 2, the result is -8. With no matching rows, the result is 0.
                sql += "(SELECT IFNULL(sum(jxc_trd_chklist.DiffQty * r.RetailRate) +SUM(jxc_trd_chklist.DiffRetailQty),0) from jxc_trd_chklist where jxc_trd_chklist.goodcode=r.`CODE` and jxc_trd_chklist.BatchNo LIKE ?batchLike and jxc_trd_chklist.AdjSubmitTime > ?strat and jxc_trd_chklist.AdjSubmitTime<= ?end) as quantityDestory1,";
                // Returns-in are windowed on RtnTime instead of AdjSubmitTime. Rows with
                // IsRetailUnit = 0 are scaled by RetailRate.
                sql += "(SELECT sum( CASE WHEN jxc_trd_rtninlist.IsRetailUnit = 0 THEN jxc_trd_rtninlist.Quantity* r.RetailRate  ELSE jxc_trd_rtninlist.Quantity END ) from jxc_trd_rtninlist where jxc_trd_rtninlist.goodcode=r.`CODE` and jxc_trd_rtninlist.BatchNo LIKE ?batchLike and jxc_trd_rtninlist.RtnTime > ?strat and jxc_trd_rtninlist.RtnTime<= ?end) as quantityDestory2,";
                sql += "(SELECT sum(    CASE  WHEN jxc_trd_lolist.IsRetailUnit = 0 THEN  jxc_trd_lolist.Quantity* r.RetailRate   ELSE  jxc_trd_lolist.Quantity    END) from jxc_trd_lolist where jxc_trd_lolist.goodcode=r.`CODE` and jxc_trd_lolist.BatchNo LIKE ?batchLike and jxc_trd_lolist.AdjSubmitTime > ?strat and jxc_trd_lolist.AdjSubmitTime <= ?end and jxc_trd_lolist.LoType=0 )as quantityDestory3,";
                // Transfer-in receipts feed quantityDisIn, and the next subquery totals
                // transfer-out sends as quantityDisOut. Both use the same IsRetailUnit scaling
                // rule.
                sql += "(SELECT sum( CASE  WHEN jxc_trd_tranoutreceivelist.IsRetailUnit = 0 THEN jxc_trd_tranoutreceivelist.Quantity* r.RetailRate ELSE  jxc_trd_tranoutreceivelist.Quantity END) from jxc_trd_tranoutreceivelist where jxc_trd_tranoutreceivelist.goodcode=r.`CODE` and jxc_trd_tranoutreceivelist.BatchNo LIKE ?batchLike and jxc_trd_tranoutreceivelist.AdjSubmitTime > ?strat and jxc_trd_tranoutreceivelist.AdjSubmitTime<= ?end) as quantityDisIn,";
                sql += "(SELECT sum( CASE WHEN jxc_trd_tranoutsendlist.IsRetailUnit = 0 THEN jxc_trd_tranoutsendlist.Quantity* r.RetailRate ELSE jxc_trd_tranoutsendlist.Quantity END) from jxc_trd_tranoutsendlist where jxc_trd_tranoutsendlist.goodcode=r.`CODE` and jxc_trd_tranoutsendlist.BatchNo LIKE ?batchLike and jxc_trd_tranoutsendlist.AdjSubmitTime > ?strat and jxc_trd_tranoutsendlist.AdjSubmitTime<= ?end) as quantityDisOut";
                // Derived table r has one row per jxc_good_batch row of the good whose baseinfo
                // SBNo is non-empty, whose StkQty is not negative, and whose BatchNo starts with
                // goodBatch. Its StkQty becomes a.StkQty * RetailRate + RetailsStkQty, so StkQty
                // 2, RetailRate 10 and RetailsStkQty 5 give 25. batchNumber echoes goodBatch
                // instead of the row's own BatchNo. The subqueries filter by good and ?batchLike,
                // not by r's row, so every r row of one good gets the same movement totals.
                sql += "  FROM ( SELECT c.goodcode AS CODE, ?goodBatch AS batchNumber,((a.StkQty * c.RetailRate) + a.RetailsStkQty) as StkQty,\tc.RetailRate,c.IsCanRetail FROM jxc_good_batch AS a JOIN jxc_good_baseinfo AS c ON a.goodcode = c.goodcode WHERE c.SBNo IS NOT NULL  AND LENGTH(c.SBNo) > 0 and  a.goodcode = ?goodcode AND a.StkQty >= 0 AND a.BatchNo LIKE ?batchAll)r";
            }
            else
            {
                // This branch returns the same column aliases as the retail branch, so both map
                // onto Jxc_good_Batch the same way, but quantities stay in stored units.
                sql = " SELECT r.*,  ";
                sql += "(SELECT ifnull(sum(jxc_trd_buylist.Quantity),0) from jxc_trd_buylist where jxc_trd_buylist.goodcode=r.`CODE` and jxc_trd_buylist.BatchNo LIKE ?batchLike and jxc_trd_buylist.AdjSubmitTime > ?strat and jxc_trd_buylist.AdjSubmitTime<=?end ) as quantityBuy,";
                sql += "(SELECT IFNULL(sum(jxc_trd_rtnoutlist.Quantity),0) from jxc_trd_rtnoutlist where jxc_trd_rtnoutlist.goodcode=r.`CODE` and jxc_trd_rtnoutlist.BatchNo LIKE ?batchLike and jxc_trd_rtnoutlist.AdjSubmitTime > ?strat and jxc_trd_rtnoutlist.AdjSubmitTime<= ?end) as quantityBuyRe,";
                // Here the sale total is wrapped in IFNULL, so quantitySell is 0 when nothing
                // matches. The same wrapping applies to the other totals in this branch.
                sql += "(SELECT IFNULL(sum(jxc_trd_salelist.Quantity),0) from jxc_trd_salelist where jxc_trd_salelist.goodcode=r.`CODE` and jxc_trd_salelist.BatchNo LIKE ?batchLike and jxc_trd_salelist.TrdTime > ?strat and jxc_trd_salelist.TrdTime<= ?end) as quantitySell,";
                sql += "(SELECT IFNULL(sum(jxc_trd_lolist.Quantity),0) from jxc_trd_lolist where jxc_trd_lolist.goodcode=r.`CODE` and jxc_trd_lolist.BatchNo LIKE ?batchLike and jxc_trd_lolist.AdjSubmitTime > ?strat and jxc_trd_lolist.AdjSubmitTime <= ?end and jxc_trd_lolist.LoType=1 )as quantityDestory,";
                // Only DiffQty is summed in this branch. DiffRetailQty is not read.
                sql += "(SELECT IFNULL(sum(jxc_trd_chklist.DiffQty),0) from jxc_trd_chklist where jxc_trd_chklist.goodcode=r.`CODE` and jxc_trd_chklist.BatchNo LIKE ?batchLike and jxc_trd_chklist.AdjSubmitTime > ?strat and jxc_trd_chklist.AdjSubmitTime<= ?end) as quantityDestory1,";
                sql += "(SELECT IFNULL(sum(jxc_trd_rtninlist.Quantity),0) from jxc_trd_rtninlist where jxc_trd_rtninlist.goodcode=r.`CODE` and jxc_trd_rtninlist.BatchNo LIKE ?batchLike and jxc_trd_rtninlist.RtnTime > ?strat and jxc_trd_rtninlist.RtnTime<= ?end) as quantityDestory2,";
                sql += "(SELECT IFNULL(sum(jxc_trd_lolist.Quantity),0) from jxc_trd_lolist where jxc_trd_lolist.goodcode=r.`CODE` and jxc_trd_lolist.BatchNo LIKE ?batchLike and jxc_trd_lolist.AdjSubmitTime > ?strat and jxc_trd_lolist.AdjSubmitTime <= ?end and jxc_trd_lolist.LoType=0 )as quantityDestory3,";
                sql += "(SELECT IFNULL(sum(jxc_trd_tranoutreceivelist.Quantity),0) from jxc_trd_tranoutreceivelist where jxc_trd_tranoutreceivelist.goodcode=r.`CODE` and jxc_trd_tranoutreceivelist.BatchNo LIKE ?batchLike and jxc_trd_tranoutreceivelist.AdjSubmitTime > ?strat and jxc_trd_tranoutreceivelist.AdjSubmitTime<= ?end) as quantityDisIn,";
                sql += "(SELECT IFNULL(sum(jxc_trd_tranoutsendlist.Quantity),0) from jxc_trd_tranoutsendlist where jxc_trd_tranoutsendlist.goodcode=r.`CODE` and jxc_trd_tranoutsendlist.BatchNo LIKE ?batchLike and jxc_trd_tranoutsendlist.AdjSubmitTime > ?strat and jxc_trd_tranoutsendlist.AdjSubmitTime<= ?end) as quantityDisOut";
                // In this branch r keeps a.StkQty unconverted, filters BatchNo with ?batchLike
                // rather than ?batchAll, and selects no RetailRate or IsCanRetail column.
                sql += "  FROM ( SELECT c.goodcode AS CODE,?goodBatch AS batchNumber,a.StkQty FROM jxc_good_batch AS a JOIN jxc_good_baseinfo AS c ON a.goodcode = c.goodcode WHERE c.SBNo IS NOT NULL  AND LENGTH(c.SBNo) > 0 and  a.goodcode = ?goodcode AND a.StkQty >= 0 AND a.BatchNo LIKE ?batchLike)r";
            }
            // The ?batchLike pattern depends on the branch. For goodBatch "B01" it is "B01@%" when
            // IsIsCanRetail is "1", matching only batch numbers that continue with '@', and "B01%"
            // otherwise. A null goodBatch concatenates as an empty string, so the non-retail
            // pattern becomes "%" and matches every batch. ?goodBatch itself is only echoed back
            // as batchNumber.
            DbParameter[] parameters = {
                                             Db.GetParameter("?goodcode", goodcode),
                                             Db.GetParameter("?goodBatch", goodBatch),
                                             Db.GetParameter("?batchLike", IsIsCanRetail == "1" ? goodBatch + "@%" : goodBatch + "%"),
                                             Db.GetParameter("?batchAll", goodBatch + "%%"),
                                             Db.GetParameter("?strat", strat),
                                             Db.GetParameter("?end", end)
                                         };
            // The result has one element per row of r. It is empty when no batch of the good
            // passes the stock and SBNo filters.
            return Db.ReaderToList<Jxc_good_Batch>(sql, CommandType.Text, parameters);
        }
        #endregion

        #region 获取明细医保销售退货

        /// <summary>
        /// 获取明细医保销售退货
        /// </summary>
        /// <param name="setlinfoId"></param>
        /// <returns></returns>
        public List<jxc_yb_trysalelist> GetTrySalelist(string setlinfoId, string saleNo)
        {
            // A row is returned only when both TrySetlinfoId and SaleNo match the given values.
            string sql = "select * from jxc_yb_trysalelist where TrySetlinfoId=?setlinfoId and SaleNo=?saleNo ";
            DbParameter[] parameters = {
                                             Db.GetParameter("?setlinfoId", setlinfoId),
                                             Db.GetParameter("?saleNo", saleNo)
                                         };
            // Returns an empty list when no detail row matches.
            return Db.ReaderToList<jxc_yb_trysalelist>(sql, CommandType.Text, parameters);
        }
        #endregion

        #region 添加医保销售退货
        /// <summary>
        /// 添加医保销售退货
        /// </summary>
        /// <param name="setlinfo"></param>
        /// <returns></returns>
        public bool AddYbSaleRtnInfo(jxc_ybrtn_setlinfo setlinfo)
        {
            // A null record returns false before any SQL is built or run.
            if (setlinfo == null)
            {
                return false;
            }
            var sql = new StringBuilder();
            // The 33 column names here and the 33 placeholders in the values clause must stay in
            // the same order. Each placeholder also needs a same-named entry in the parameter
            // array.
            sql.Append("insert into jxc_ybrtn_setlinfo (TrdTime,SaleNo,SerialNo,PsnNo,PsnName,CertType,CertNo,mdtrt_id,setl_id,clr_optins,medfee_sumamt,setl_time,fulamt_ownpay_amt,overlmt_selfpay,preselfpay_amt,inscp_scp_amt,act_pay_dedc,hifp_pay,pool_prop_selfpay,lfpay,cvlserv_pay,hifes_pay,hifmi_pay,hifob_pay,maf_pay,oth_pay,fund_pay_sumamt,psn_pay,acct_pay,cash_payamt,balc,acct_mulaid_pay,medins_setl_id) ");
            sql.Append(" values(?TrdTime,?SaleNo,?SerialNo,?PsnNo,?PsnName,?CertType,?CertNo,?mdtrt_id,?setl_id,?clr_optins,?medfee_sumamt,?setl_time,?fulamt_ownpay_amt,?overlmt_selfpay,?preselfpay_amt,?inscp_scp_amt,?act_pay_dedc,?hifp_pay,?pool_prop_selfpay,?lfpay,?cvlserv_pay,?hifes_pay,?hifmi_pay,?hifob_pay,?maf_pay,?oth_pay,?fund_pay_sumamt,?psn_pay,?acct_pay,?cash_payamt,?balc,?acct_mulaid_pay,?medins_setl_id)");
            // Every value comes straight from the matching setlinfo property. No field is computed
            // or defaulted here.
            DbParameter[] parameters = {
                                             Db.GetParameter("?TrdTime",setlinfo.TrdTime),
                                             Db.GetParameter("?SaleNo",setlinfo.SaleNo),
                                             Db.GetParameter("?SerialNo",setlinfo.SerialNo),
                                             Db.GetParameter("?PsnNo",setlinfo.PsnNo),
                                             Db.GetParameter("?PsnName",setlinfo.PsnName),
                                             Db.GetParameter("?CertType",setlinfo.CertType),
                                             Db.GetParameter("?CertNo",setlinfo.CertNo),
                                             Db.GetParameter("?mdtrt_id",setlinfo.mdtrt_id),
                                             Db.GetParameter("?setl_id",setlinfo.setl_id),
                                             Db.GetParameter("?clr_optins",setlinfo.clr_optins),
                                             Db.GetParameter("?medfee_sumamt",setlinfo.medfee_sumamt),
                                             Db.GetParameter("?setl_time",setlinfo.setl_time),
                                             Db.GetParameter("?fulamt_ownpay_amt",setlinfo.fulamt_ownpay_amt),
                                             Db.GetParameter("?overlmt_selfpay",setlinfo.overlmt_selfpay),
                                             Db.GetParameter("?preselfpay_amt",setlinfo.preselfpay_amt),
                                             Db.GetParameter("?inscp_scp_amt",setlinfo.inscp_scp_amt),
                                             Db.GetParameter("?act_pay_dedc",setlinfo.act_pay_dedc),
                                             Db.GetParameter("?hifp_pay",setlinfo.hifp_pay),
                                             Db.GetParameter("?pool_prop_selfpay",setlinfo.pool_prop_selfpay),
                                             Db.GetParameter("?lfpay",setlinfo.lfpay),
                                             Db.GetParameter("?cvlserv_pay",setlinfo.cvlserv_pay),
                                             Db.GetParameter("?hifes_pay",setlinfo.hifes_pay),
                                             Db.GetParameter("?hifmi_pay",setlinfo.hifmi_pay),
                                             Db.GetParameter("?hifob_pay",setlinfo.hifob_pay),
                                             Db.GetParameter("?maf_pay",setlinfo.maf_pay),
                                             Db.GetParameter("?oth_pay",setlinfo.oth_pay),
                                             Db.GetParameter("?fund_pay_sumamt",setlinfo.fund_pay_sumamt),
                                             Db.GetParameter("?psn_pay",setlinfo.psn_pay),
                                             Db.GetParameter("?acct_pay",setlinfo.acct_pay),
                                             Db.GetParameter("?cash_payamt",setlinfo.cash_payamt),
                                             Db.GetParameter("?balc",setlinfo.balc),
                                             Db.GetParameter("?acct_mulaid_pay",setlinfo.acct_mulaid_pay),
                                             Db.GetParameter("?medins_setl_id",setlinfo.medins_setl_id)
                                         };
            // Returns true when at least one row was inserted. This method catches no exceptions,
            // so a database error reaches the caller.
            return Db.ExecuteNonQuery(sql.ToString(), CommandType.Text, parameters) > 0; //执行Sql
        }
        #endregion

        #region 添加医保销售退货结算单对应明细
        /// <summary>
        /// 添加医保销售退货结算单对应明细
        /// </summary>
        /// <param name="setldetails"></param>
        /// <returns></returns>
        public bool AddYbSaleRtnDetail(List<jxc_yb_setldetail> setldetails)
        {
            // One INSERT is built per detail, and all of them are joined into a single command.
            // Parameter names get the loop index as a suffix, so the second detail binds ?SaleNo1,
            // ?setl_id1 and so on, with no clash with the first.
            List<string> MySqls = new List<string>();
            List<DbParameter> parameters = new List<DbParameter>();
            // This is declared outside the try so the catch block can log whatever SQL text was
            // merged before the failure.
            string sqlMergeResult = "";
            try
            {
                // A null or empty list skips all SQL, and the method still returns true.
                if (setldetails != null && setldetails.Count > 0)
                {
                    // index is what keeps parameter names unique within the one merged command, so
                    // it must advance once per detail.
                    int index = 0;
                    foreach (var detail in setldetails)
                    {
                        StringBuilder sql = new StringBuilder();
                        sql.Append("insert into jxc_yb_setldetail (SaleNo,SaleType,setl_id,mdtrt_id,fund_pay_type,inscp_scp_amt,crt_payb_lmt_amt,fund_payamt,fund_pay_type_name,setl_proc_info,OperTime) ");
                        sql.Append(" values (");
                        sql.Append("?SaleNo" + index + ",");
                        // SaleType is written into the statement text as a literal rather than
                        // bound as a parameter. Its string form ends up directly in the SQL.
                        sql.Append("" + detail.SaleType + ",");
                        sql.Append("?setl_id" + index + ",");
                        sql.Append("?mdtrt_id" + index + ",");
                        sql.Append("?fund_pay_type" + index + ",");
                        sql.Append("?inscp_scp_amt" + index + ",");
                        sql.Append("?crt_payb_lmt_amt" + index + ",");
                        sql.Append("?fund_payamt" + index + ",");
                        sql.Append("?fund_pay_type_name" + index + ",");
                        sql.Append("?setl_proc_info" + index + ",");
                        // OperTime is the local clock at build time, quoted as a literal. The
                        // trailing ';' ends each INSERT so the statements can be joined back to
                        // back.
                        sql.Append("'" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "');");
                        // Each placeholder appended above gets a same-suffixed parameter here.
                        // Adding a column means changing both places.
                        parameters.Add(Db.GetParameter("?SaleNo" + index, detail.SaleNo));
                        parameters.Add(Db.GetParameter("?setl_id" + index, detail.setl_id));
                        parameters.Add(Db.GetParameter("?mdtrt_id" + index, detail.mdtrt_id));
                        parameters.Add(Db.GetParameter("?fund_pay_type" + index, detail.fund_pay_type));
                        parameters.Add(Db.GetParameter("?inscp_scp_amt" + index, detail.inscp_scp_amt));
                        parameters.Add(Db.GetParameter("?crt_payb_lmt_amt" + index, detail.crt_payb_lmt_amt));
                        parameters.Add(Db.GetParameter("?fund_payamt" + index, detail.fund_payamt));
                        parameters.Add(Db.GetParameter("?fund_pay_type_name" + index, detail.fund_pay_type_name));
                        parameters.Add(Db.GetParameter("?setl_proc_info" + index, detail.setl_proc_info));
                        MySqls.Add(sql.ToString());
                        index++;
                    }
                }
                if (MySqls.Count > 0)
                {
                    // Aggregate joins the statements in list order, so two details give "insert
                    // …;insert …;". The joined text runs as one command with every collected
                    // parameter. Its affected-row count is ignored, so true only means nothing
                    // threw.
                    sqlMergeResult = MySqls.Aggregate((string a, string b) => a + b);
                    Db.ExecuteNonQuery(sqlMergeResult, CommandType.Text, parameters.ToArray());
                }
                return true;
            }
            catch (Exception e)
            {
                // Any exception from building or executing is logged with the method name, a
                // message, the merged SQL (empty if the failure came before the merge) and the
                // exception, and the method then returns false.
                ErrorHandler.LogWrite(System.Reflection.MethodInfo.GetCurrentMethod().Name, "结算明细插入数据库失败Sql", sqlMergeResult, e, false);
                return false;
            }
        }
        #endregion

        #region 获取医保结算对象

        /// <summary>
        /// 获取医保结算分页
        /// </summary>
        /// <param name="startTime">开始时间</param>
        /// <param name="endTime">结束时间</param>
        /// <param name="keyword">关键字:结算单据号，流水号，销售单号，电脑号，姓名</param>
        /// <param name="pageIndex">当前页</param>
        /// <param name="pageSize">每页条数</param>
        /// <returns></returns>
        public Tuple<uint, List<jxc_yb_setlinfo>> GetSetlinfo(DateTime startTime, DateTime endTime, string keyword, uint pageIndex, uint pageSize)
        {
            // Both bounds are formatted to second precision and embedded as quoted literals. The
            // filter below includes rows at exactly start and exactly end.
            string start = startTime.ToString("yyyy-MM-dd HH:mm:ss");
            string end = endTime.ToString("yyyy-MM-dd HH:mm:ss");

            // Only settlements whose BillState is 0 or 1 are listed.
            string where = " where BillState in (0,1) and TrdTime>= '" + start + "' and TrdTime<='" + end + "' ";
            // The keyword clause is added only for non-blank input, but ?keyword is bound in both
            // queries either way. For a null or blank keyword the bound value is just the
            // surrounding '%' signs and goes unused.
            if (!string.IsNullOrWhiteSpace(keyword))
            {
                where += @"and (BillNo like ?keyword or SerialNo like ?keyword or SaleNo like ?keyword or PsnNo like ?keyword or PsnName like ?keyword) ";
            }
            //查询结算单的总数
            object number = Db.ExecuteScalar("select count(1) from jxc_yb_setlinfo " + where, CommandType.Text, new DbParameter[] { Db.GetParameter("?keyword", "%" + keyword + "%") });
            // A null scalar becomes "0". If the text does not parse as uint, TryParse leaves num
            // at 0, so the total falls back to 0 rather than throwing.
            string total = number == null ? null : number.ToString();
            total = total ?? "0";
            uint num;
            uint.TryParse(total, out num);

            //查询
            string sql = string.Format("select * from jxc_yb_setlinfo {0} limit {1},{2}", where, (pageIndex - 1) * pageSize, pageSize);
            // The page query reuses the same WHERE text with LIMIT offset,count, where offset =
            // (pageIndex - 1) * pageSize and pageIndex starts at 1. For pageIndex 3 and pageSize
            // 20, that gives "limit 40,20".
            List<jxc_yb_setlinfo>
                batchlist = Db.ReaderToList<jxc_yb_setlinfo>(sql, CommandType.Text, new DbParameter[] { Db.GetParameter("?keyword", "%" + keyword + "%") });
            // Item1 is the total of matching rows across all pages, for the pager. Item2 holds
            // only the requested page.
            Tuple<uint, List<jxc_yb_setlinfo>>
                    tuple = new Tuple<uint, List<jxc_yb_setlinfo>>(num, batchlist);

            return tuple;
        }

        /// <summary>
        /// 获取医保结算分页     陕西特别版本  查询条件不同
        /// </summary>
        /// <param name="startTime">开始时间</param>
        /// <param name="endTime">结束时间</param>
        /// <param name="keyword">关键字:结算单据号，流水号，销售单号，电脑号，姓名</param>
        /// <param name="pageIndex">当前页</param>
        /// <param name="pageSize">每页条数</param>
        /// <returns></returns>
        public Tuple<uint, List<jxc_yb_setlinfo>> GetSetlinfoShannxi(DateTime startTime, DateTime endTime, string keyword, uint pageIndex, uint pageSize)
        {
            // This works the same as GetSetlinfo except that the BillState filter is (0,10)
            // instead of (0,1). That lets rows with state 10 appear alongside state 0.
            string start = startTime.ToString("yyyy-MM-dd HH:mm:ss");
            string end = endTime.ToString("yyyy-MM-dd HH:mm:ss");
            //查询条件中加入生成退货单上传的记录
            string where = " where BillState in (0,10) and TrdTime>= '" + start + "' and TrdTime<='" + end + "' ";
            // The same five columns are matched by substring. As in GetSetlinfo, ?keyword is bound
            // even when this clause is absent.
            if (!string.IsNullOrWhiteSpace(keyword))
            {
                where += @"and (BillNo like ?keyword or SerialNo like ?keyword or SaleNo like ?keyword or PsnNo like ?keyword or PsnName like ?keyword) ";
            }
            //查询结算单的总数
            object number = Db.ExecuteScalar("select count(1) from jxc_yb_setlinfo " + where, CommandType.Text, new DbParameter[] { Db.GetParameter("?keyword", "%" + keyword + "%") });
            // As above, a null or unparsable count becomes 0.
            string total = number == null ? null : number.ToString();
            total = total ?? "0";
            uint num;
            uint.TryParse(total, out num);

            //查询
            string sql = string.Format("select * from jxc_yb_setlinfo {0} limit {1},{2}", where, (pageIndex - 1) * pageSize, pageSize);
            // The page window comes from the same offset formula as GetSetlinfo, with pageIndex
            // starting at 1.
            List<jxc_yb_setlinfo>
                batchlist = Db.ReaderToList<jxc_yb_setlinfo>(sql, CommandType.Text, new DbParameter[] { Db.GetParameter("?keyword", "%" + keyword + "%") });
            // The total counts all matching rows, while the list holds one page.
            Tuple<uint, List<jxc_yb_setlinfo>>
                    tuple = new Tuple<uint, List<jxc_yb_setlinfo>>(num, batchlist);

            return tuple;
        }

        /// <summary>
        /// 获取医保结算分页(河南月对账打印用)
        /// </summary>
        /// <param name="start">开始时间</param>
        /// <param name="end">结束时间</param>
        /// <param name="type">类型</param>
        /// <param name="pageIndex">当前页</param>
        /// <param name="pageSize">每页条数</param>
        /// <returns></returns>
        public Tuple<uint, List<jxc_yb_setlinfo>> GetSetlinfole(DateTime start, DateTime end, string type, uint pageIndex, uint pageSize)
        {
            // The time of day of both inputs is replaced, so BETWEEN covers whole days from
            // start's date through end's date, up to 23:59:59 on the last day.
            string startTime = start.ToString("yyyy-MM-dd  00:00:00");
            string endTime = end.ToString("yyyy-MM-dd  23:59:59");
            string where = "";

            // A type equal to one of the three listed codes keeps rows whose Param38 equals it.
            // Any other type, including null or empty, keeps rows whose Param38 is none of the
            // three. No BillState filter is applied here.
            if (type == "239900" || type == "233200" || type == "233100")
            {
                where = " where  a.trdtime between '" + startTime + "' and '" + endTime + "' and  a.Param38='" + type + "' ";
            }
            else
            {
                where = " where  a.trdtime between '" + startTime + "' and '" + endTime + "' and a.Param38 not in('239900','233200','233100')  ";
            }
            //查询销售单的总数
            object number = Db.ExecuteScalar("select count(1) from jxc_yb_setlinfo as a " + where, CommandType.Text);
            // A null or unparsable count becomes 0.
            string total = number == null ? null : number.ToString();
            total = total ?? "0";
            uint num;
            uint.TryParse(total, out num);

            //查询
            string sql = string.Format(@"select a.SaleNo,a.BillNo,a.CertNo,a.AccountAmt,a.PsnName,a.GerenRMBAmt,a.AccountPayAmt,a.TongchouAmt,a.Param31,a.Param11,a.Param12,a.Param32,a.BillState   from jxc_yb_setlinfo  as a   {0} limit {1},{2}   ", where, (pageIndex - 1) * pageSize, pageSize);
            // Only the columns named in the page query are read into each jxc_yb_setlinfo. The
            // paging offset follows the same (pageIndex - 1) * pageSize rule.
            List<jxc_yb_setlinfo>
                batchlist = Db.ReaderToList<jxc_yb_setlinfo>(sql, CommandType.Text);
            // Item1 is the total of matching rows, and Item2 is the requested page.
            Tuple<uint, List<jxc_yb_setlinfo>> tuple = new Tuple<uint, List<jxc_yb_setlinfo>>(num, batchlist);
            return tuple;
        }

        /// <summary>
        /// 获取医保结算分页(湖北日对账打印用)
        /// </summary>
        /// <param name="start">开始时间</param>
        /// <param name="end">结束时间</param>
        /// <param name="AD">门店编码</param>
        /// <returns></returns>
        public Tuple<uint, List<jxc_yb_setlinfo>> GetHLJSetlinfole(DateTime start, DateTime end, string AD)
        {
            // The range is widened to whole days. Only rows whose Param16 equals AD and whose
            // BillState is 0 qualify, with AD bound as a parameter.
            string startTime = start.ToString("yyyy-MM-dd  00:00:00");
            string endTime = end.ToString("yyyy-MM-dd  23:59:59");
            string where = " where  a.TrdTime between '" + startTime + "' and  '" + endTime + "'  and a.Param16=?AD and  a.BillState=0   ";

            //查询销售单的总数
            object number = Db.ExecuteScalar("select count(1) from jxc_yb_setlinfo as a " + where, CommandType.Text, new DbParameter[] { Db.GetParameter("?AD", AD) });
            // A null or unparsable count becomes 0.
            string total = number == null ? null : number.ToString();
            total = total ?? "0";
            uint num;
            uint.TryParse(total, out num);

            //查询结算信息
            string sql = "select  t.SaleNo,t.BillNo,t.CertNo,t.AccountAmt,t.PsnName,t.GerenRMBAmt,t.AccountPayAmt,t.TongchouAmt,t.Param31,t.Param32,t.Param11,t.Param14,t.Param38,t.Param33,t.TrdTime,t.Param16,t.YlTotalAmt from(select a.SaleNo,a.BillNo,a.CertNo,a.AccountAmt,a.PsnName,a.GerenRMBAmt,a.AccountPayAmt,a.TongchouAmt,a.Param31,a.Param32,a.Param11,a.Param14,a.Param38,a.Param33,a.TrdTime,a.Param16,a.YlTotalAmt from jxc_yb_setlinfo  as a  " + where + " ) as t  ";
            // The row query wraps the same WHERE text in a derived table t and projects the same
            // columns again. There is no LIMIT, so every matching row is returned and the count
            // should equal the list length for unchanged data.
            List<jxc_yb_setlinfo>
                batchlist = Db.ReaderToList<jxc_yb_setlinfo>(sql, CommandType.Text, new DbParameter[] { Db.GetParameter("?AD", AD) });
            // Item1 comes from the separate count query, not from batchlist.Count.
            Tuple<uint, List<jxc_yb_setlinfo>> tuple = new Tuple<uint, List<jxc_yb_setlinfo>>(num, batchlist);
            return tuple;
        }

        /// <summary>
        /// 获取医保结算集合(湖北日对账打印用)
        /// </summary>
        /// <param name="start">开始时间</param>
        /// <param name="end">结束时间</param>
        /// <param name="clrType">结算类别</param>
        /// <param name="instype">险种类型</param>
        /// <param name="clrOption">结算方式</param>
        /// <returns></returns>
        public Tuple<uint, List<jxc_yb_setlinfo>> GetHLJSetlinfoles(DateTime start, DateTime end, string clrType, string instype, string clrOption)
        {
            // Both bounds are pinned to the start and end of their days. Rows must match Param40 =
            // clrType and Param11 = instype and have BillState 0 or 10.
            string startTime = start.ToString("yyyy-MM-dd  00:00:00");

            string endTime = end.ToString("yyyy-MM-dd  23:59:59");
            string where = "";
            // A clrOption of "0" leaves out the Param43 filter. Any other value also requires
            // Param43 to equal clrOption. ?clrOption is bound in both cases.
            if (clrOption == "0")
            {
                where = " where  a.TrdTime between '" + startTime + "' and  '" + endTime + "'  and a.Param40=?clrType and BillState  in (0,10)  and a.Param11=?instype  ";
            }
            else
            {
                where = " where  a.TrdTime between '" + startTime + "' and  '" + endTime + "'  and a.Param40=?clrType and BillState  in (0,10)  and a.Param11=?instype  and a.Param43=?clrOption ";
            }
            //查询销售单的总数
            object number = Db.ExecuteScalar("select count(1) from jxc_yb_setlinfo as a " + where, CommandType.Text, new DbParameter[] { Db.GetParameter("?clrType", clrType), Db.GetParameter("?instype", instype), Db.GetParameter("?clrOption", clrOption) });
            // A null or unparsable count becomes 0.
            string total = number == null ? null : number.ToString();
            total = total ?? "0";
            uint num;
            uint.TryParse(total, out num);

            //查询结算信息
            string sql = "select a.SaleNo,a.BillNo,a.CertNo,a.PsnNo,a.Param1,a.Param2,a.AccountAmt,a.PsnName,a.GerenRMBAmt,a.AccountPayAmt,a.TongchouAmt,a.Param31,a.Param32,a.Param11,a.Param14,a.Param38,a.Param33,a.TrdTime,a.Param16,a.YlTotalAmt from jxc_yb_setlinfo  as a   " + where + "   ";
            // There is no paging, so all matching rows are read with only the listed columns.
            List<jxc_yb_setlinfo>
                batchlist = Db.ReaderToList<jxc_yb_setlinfo>(sql, CommandType.Text, new DbParameter[] { Db.GetParameter("?clrType", clrType), Db.GetParameter("?instype", instype), Db.GetParameter("?clrOption", clrOption) });
            // The count and the list come from two separate queries over the same WHERE text.
            Tuple<uint, List<jxc_yb_setlinfo>> tuple = new Tuple<uint, List<jxc_yb_setlinfo>>(num, batchlist);
            return tuple;
        }

        /// <summary>
        /// 获取医保结算集合(陕西日对账打印用)
        /// </summary>
        /// <param name="start">开始时间</param>
        /// <param name="end">结束时间</param>
        /// <param name="clrType">结算类别</param>
        /// <param name="instype">险种类型</param>
        /// <param name="clrOption">结算方式</param>
        /// <returns></returns>
        public Tuple<uint, List<jxc_yb_setlinfo>> GetSetlinfolesShanXi(DateTime start, DateTime end, string clrType, string instype, string clrOption)
        {
            // Whole days are covered as in the other daily reports. The WHERE fragment has no
            // "where" keyword because both halves of the union below append it after their own
            // BillState condition.
            string startTime = start.ToString("yyyy-MM-dd 00:00:00");

            string endTime = end.ToString("yyyy-MM-dd 23:59:59");
            string where = "  TrdTime between '" + startTime + "' and  '" + endTime + "'  and Param40=?clrType ";

            // The first half lists every row with BillState 0 or 10 as stored, but reports
            // BillState as 0 for all of them.
            string sql = " select SaleNo,TrdTime,PsnNo,0 as BillState,BillNo,CertNo,AccountAmt,PsnName,GerenRMBAmt,AccountPayAmt,TongchouAmt,YlTotalAmt,Param1,Param2,Param3,Param4,Param31,Param32,Param11,Param14,Param38,Param33,Param16,Param40 from jxc_yb_setlinfo where BillState in(0,10) AND " + where + "   ";
            // The second half repeats only the BillState 10 rows with their real state and with
            // AccountAmt, GerenRMBAmt, AccountPayAmt, TongchouAmt, YlTotalAmt, Param32 and Param33
            // negated. A state-10 row with AccountAmt 50 therefore appears as +50 and -50, so it
            // nets to 0 when the report sums the column.
            sql += " UNION ALL select SaleNo,TrdTime,PsnNo,BillState,BillNo,CertNo,0-AccountAmt as AccountAmt,PsnName,0-GerenRMBAmt as GerenRMBAmt,0-AccountPayAmt as AccountPayAmt,0-TongchouAmt as TongchouAmt,0-YlTotalAmt as YlTotalAmt,Param1,Param2,Param3,Param4,Param31,0-Param32 as Param32,Param11,Param14,Param38,0-Param33 as Param33,Param16,Param40 from jxc_yb_setlinfo  where BillState =10 AND " + where;

            //查询销售单的总数
            object number = Db.ExecuteScalar("select count(1) from (" + sql + ") t", CommandType.Text, new DbParameter[] { Db.GetParameter("?clrType", clrType) });
            // The count is taken over the whole union, so a BillState 10 row counts twice. A null
            // or unparsable count becomes 0.
            string total = number == null ? null : number.ToString();
            total = total ?? "0";
            uint num;
            uint.TryParse(total, out num);

            // The full union is returned unpaged. Only ?clrType is bound because it is the only
            // placeholder in the text.
            List<jxc_yb_setlinfo> batchlist = Db.ReaderToList<jxc_yb_setlinfo>(sql, CommandType.Text, new DbParameter[] { Db.GetParameter("?clrType", clrType) });
            Tuple<uint, List<jxc_yb_setlinfo>> tuple = new Tuple<uint, List<jxc_yb_setlinfo>>(num, batchlist);
            return tuple;
        }

        /// <summary>
        /// 获取医保结算集合(江西日对账打印用)
        /// </summary>
        /// <param name="start">开始时间</param>
        /// <param name="end">结束时间</param>
        /// <param name="clrType">结算类别</param>
        /// <param name="instype">险种类型</param>
        /// <param name="clrOption">结算方式</param>
        /// <returns></returns>
        public Tuple<uint, List<jxc_yb_setlinfo>> GetSetlinfolesJiangXI(DateTime start, DateTime end, string clrType, string instype, string clrOption)
        {
            // Unlike the ShanXi version, the bounds keep their exact time of day, to the second.
            string startTime = start.ToString("yyyy-MM-dd HH:mm:ss");

            string endTime = end.ToString("yyyy-MM-dd HH:mm:ss");
            // Besides Param40 = clrType, this fragment also requires Param11 = instype. Both
            // halves of the union reuse it after their BillState condition.
            string where = "  TrdTime between '" + startTime + "' and  '" + endTime + "'  and Param40=?clrType and Param11=?instype ";

            // The first half reports every BillState 0 or 10 row with its amounts as stored and
            // its BillState shown as 0.
            string sql = " select SaleNo,TrdTime,PsnNo,0 as BillState,BillNo,CertNo,AccountAmt,PsnName,GerenRMBAmt,AccountPayAmt,TongchouAmt,YlTotalAmt,Param1,Param2,Param3,Param4,Param31,Param32,Param11,Param14,Param38,Param33,Param16,Param40 from jxc_yb_setlinfo where BillState in(0,10) AND " + where + "   ";
            // The second half adds the BillState 10 rows again with the same seven amount columns
            // negated, so each of those rows nets to 0 in a column sum.
            sql += " UNION ALL select SaleNo,TrdTime,PsnNo,BillState,BillNo,CertNo,0-AccountAmt as AccountAmt,PsnName,0-GerenRMBAmt as GerenRMBAmt,0-AccountPayAmt as AccountPayAmt,0-TongchouAmt as TongchouAmt,0-YlTotalAmt as YlTotalAmt,Param1,Param2,Param3,Param4,Param31,0-Param32 as Param32,Param11,Param14,Param38,0-Param33 as Param33,Param16,Param40 from jxc_yb_setlinfo  where BillState =10 AND " + where;

            //查询销售单的总数
            object number = Db.ExecuteScalar("select count(1) from (" + sql + ") t", CommandType.Text, new DbParameter[] { Db.GetParameter("?clrType", clrType), Db.GetParameter("?instype", instype) });
            // The count wraps the union, so BillState 10 rows are counted twice. A null or
            // unparsable count becomes 0.
            string total = number == null ? null : number.ToString();
            total = total ?? "0";
            uint num;
            uint.TryParse(total, out num);

            // The list is unpaged and binds the same two parameters as the count query.
            List<jxc_yb_setlinfo> batchlist = Db.ReaderToList<jxc_yb_setlinfo>(sql, CommandType.Text, new DbParameter[] { Db.GetParameter("?clrType", clrType), Db.GetParameter("?instype", instype) });
            Tuple<uint, List<jxc_yb_setlinfo>> tuple = new Tuple<uint, List<jxc_yb_setlinfo>>(num, batchlist);
            return tuple;
        }
        #endregion
    }
}
