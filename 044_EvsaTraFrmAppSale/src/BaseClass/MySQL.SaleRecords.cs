/*
 * Runs the MySQL queries behind the sales front end: shift payment totals, sales and return
 * summaries, slip and line detail, lookups for partial returns, member and product records,
 * payment types, and new slip numbers and IDs. SQL text is built in a StringBuilder, values go in
 * through DBFactory parameters, and DBHelper runs the command and maps rows onto model types.
 * Settings on the GlobalSale singleton (ShiftDutyType, SaleQueryDisplayCommAmt, CashRegisterNO)
 * decide which slips are matched and which columns are filled. Sales and returns are told apart by
 * the prefix of their slip number, so a number listed by GetSaleMain can be passed back to
 * GetSaleBatchNo for its lines.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Text;

namespace Evsatra.Frm.AppSale.BaseClass
{
    public partial class MySQL
    {
        #region 销售
        /// <summary>  
        /// 查询部分当班次销售金额
        /// </summary>  
        public decimal GetTodayCurrMachineSumPayment(string MachineNo, DateTime BeginTime, DateTime EndTime)
        {
            decimal ret = 0;
            StringBuilder sbSql = new StringBuilder();
            // The LIKE pattern is the literal prefix plus the trimmed machine number, so a machine
            // number of "03 " gives "XS003%". A second fixed pattern is OR-ed in so those slips
            // count toward every machine's total. A null MachineNo throws here.
            string SaleNo = "XS0" + MachineNo.TrimEnd() + "%";
            string Sus_SaleNo = "XS000%";
            // BETWEEN includes both ends, so slips stamped exactly at BeginTime or EndTime are
            // counted.
            sbSql.Append(" select sum(Payment) as SalePayment from jxc_trd_salemain WHERE (SaleNo like ?SaleNo or SaleNo like ?Sus_SaleNo) and TrdTime BETWEEN ?BeginTime AND ?EndTime  ");
            DbParameter[] zdbparms = {
                                     DBFactory.CreateParameter("?SaleNo",DbType.String,SaleNo),
                                     DBFactory.CreateParameter("?Sus_SaleNo",DbType.String,Sus_SaleNo),
                                     DBFactory.CreateParameter("?BeginTime",DbType.DateTime,BeginTime),
                                     DBFactory.CreateParameter("?EndTime",DbType.DateTime,EndTime),
                                 };
            // This call sits outside the try block, so a failure while running the query reaches
            // the caller; only reading the result falls back to 0.
            var obj = DBHelper.ExecuteScalar(sbSql.ToString(), CommandType.Text, zdbparms);

            try
            {
                if (obj == null)
                {
                    ret = 0;
                }
                else
                {

                    // SUM over no matching rows gives SQL NULL, which can arrive as DBNull;
                    // DBNull's ToString is empty, so this branch turns an empty shift into 0.
                    if (string.IsNullOrEmpty(obj.ToString()))
                    {
                        ret = 0;
                    }
                    else
                    {
                        ret = decimal.Parse(obj.ToString());
                    }
                }
            }
            catch
            {
                // A value that decimal.Parse rejects also becomes 0, so the caller cannot tell a
                // bad value from an empty shift.
                ret = 0;
            }

            return ret;
        }
        /**
         <summary>
         * 销售汇总统计
         * </summary>
         * <param name="BeginTime">开始时间</param>
         * <param name="EndTime">结束时间</param>
         * <param name="sellerId">销售员ID，-1为查询本班次所有</param>
         * <param name="loginId">登录ID，-1为查询所有</param>
         **/
        public SaleStatistics GetSaleStatistics(string MachineNo, DateTime BeginTime, DateTime EndTime, int? loginId = -1, int sellerId = -1)
        {
            // These all-match patterns stay in force for whole-store and pharmacist duty, and
            // whenever MachineNo is blank.
            string SaleNo = "%%";
            string RtnNo = "%%";
            string Sus_SaleNo = "%%";
            switch (GlobalSale.GetInstance().ShiftDutyType)
            {
                case DCParam.ShiftDutyTypeWholeStore:
                case DCParam.ShiftDutyTypePharacist:
                    SaleNo = "%%";
                    RtnNo = "%%";
                    Sus_SaleNo = "%%";
                    break;
                // Machine duty and any duty type not listed above narrow sales and returns to this
                // machine's number prefixes.
                case DCParam.ShiftDutyTypeMachine:
                default:
                    SaleNo = "XS0" + MachineNo?.TrimEnd() + "%";
                    RtnNo = "TR" + MachineNo?.TrimEnd() + "%";
                    Sus_SaleNo = "XS000%";
                    break;
            }
            // A blank or whitespace machine number undoes the machine filter chosen above,
            // whatever the duty type.
            if (string.IsNullOrWhiteSpace(MachineNo))
            {
                SaleNo = "%%";
                RtnNo = "%%";
                Sus_SaleNo = "%%";
            }
            StringBuilder sbSql = new StringBuilder();
            // The outer query adds up a derived table with one row per sale line and one per
            // return line. Each branch puts its amount in its own column, so SaleAmt and RtnInAmt
            // are totalled separately in one round trip.
            sbSql.Append(" SELECT Sum(Payment) as SaleAmt,SUM(RtnInAmt) as RtnInAmt,sum(CommAmt) AS CommAmt,sum(CommLevelAmt) as CommLevelAmt ");
            sbSql.Append(" FROM( ");
            sbSql.Append(" select FPayment as Payment, 0 as RtnInAmt ");
            // Commission is only read when one seller is being counted; otherwise each sale line
            // adds 0 to CommAmt.
            if (sellerId > 0) { sbSql.Append(" ,CommAmt "); }
            else
            { sbSql.Append(" ,0 as CommAmt "); }
            sbSql.Append(",CommLevelAmt  as CommLevelAmt ");
            sbSql.Append("  from jxc_trd_salelist ");
            sbSql.Append(" where (SaleNo LIKE ?SaleNo ");
            sbSql.Append(" or SaleNo LIKE ?Sus_SaleNo) ");
            if (sellerId > 0)
            {
                // sellerId is an int written straight into the SQL, so only the numeric value can
                // appear there.
                sbSql.Append(string.Format(" and SellerID ={0} ", sellerId));
            }
            // loginId is nullable; a null value fails the > 0 test, so the cashier filter is
            // skipped. It applies only for duty types that compare below ShiftDutyTypeStore or
            // equal the pharmacist type.
            if (loginId > 0 && (GlobalSale.GetInstance().ShiftDutyType < DCParam.ShiftDutyTypeStore || GlobalSale.GetInstance().ShiftDutyType == DCParam.ShiftDutyTypePharacist))
            {
                sbSql.Append(string.Format(" and OperID ={0} ", loginId));
            }
            sbSql.Append(" and TrdTime BETWEEN ?BeginTime AND ?EndTime ");
            sbSql.Append(" UNION ALL ");
            sbSql.Append("select 0 as Payment,TotalAmt as RtnInAmt  ");
            // Return commission is negated so it offsets sale commission. For example, sale lines
            // with 12 and 3 and a return line with 3 give CommAmt 12.
            if(sellerId>0) sbSql.Append(" ,0-CommAmt as CommAmt ");
            else
            sbSql.Append(" ,0 as CommAmt ");
            // CommLevelAmt is added from both branches without negation, so returned lines raise
            // the total as sale lines do.
            sbSql.Append(",(CommLevelAmt)  as CommLevelAmt ");
            sbSql.Append(" from jxc_trd_rtninlist as rm ");
            // Returns are filtered by RtnTime, the ?RtnNo pattern, the seller and, for the same duty
            // types as the sales branch, by the return slip's OperID against loginId.
            sbSql.Append(" where rm.RtnTime BETWEEN ?BeginTime AND ?EndTime and rm.RtnNo LIKE ?RtnNo ");
            if (sellerId > 0)
            {
                sbSql.Append(" and rm.SellerID =?SellerID ");
            }
            if (loginId > 0 && (GlobalSale.GetInstance().ShiftDutyType < DCParam.ShiftDutyTypeStore || GlobalSale.GetInstance().ShiftDutyType == DCParam.ShiftDutyTypePharacist))
            {
                sbSql.Append(" and rm.RtnNo in (select RtnNo from jxc_trd_rtninmain where OperID =?LoginID) ");
            }
            sbSql.Append(" )a ");
            SaleStatistics first = null;
            // ?SellerID and ?LoginID are always bound, even when the SQL built above does not use
            // them.
            DbParameter[] parms = {
                                      DBFactory.CreateParameter("?SaleNo",DbType.String,SaleNo),
                                      DBFactory.CreateParameter("?Sus_SaleNo",DbType.String,Sus_SaleNo),
                                      DBFactory.CreateParameter("?RtnNo",DbType.String,RtnNo),
                                      DBFactory.CreateParameter("?BeginTime",DbType.DateTime,BeginTime),
                                      DBFactory.CreateParameter("?EndTime",DbType.DateTime,EndTime),
                                      DBFactory.CreateParameter("?SellerID",DbType.Int32,sellerId),
                                      DBFactory.CreateParameter("?LoginID",DbType.Int32,loginId),
                                  };
            first = DBHelper.ReaderToModel<SaleStatistics>(sbSql.ToString(), CommandType.Text, parms);
            // When no row is mapped, a default SaleStatistics is returned instead of null, so
            // callers can read its totals directly.
            if (first == null)
            {
                first = new SaleStatistics();
            }
            return first;
        }
        /// <summary>
        /// 销售主单
        /// </summary>
        /// <param name="MachineNo">机号</param>
        /// <param name="BeginTime">开始时间</param>
        /// <param name="EndTime">结束时间</param>
        public ObservableCollection<SaleMain> GetSaleMain(string MachineNo, DateTime BeginTime, DateTime EndTime, int? loginId = -1, int? sellerId = -1)
        {
            // The pattern choice below repeats the one in GetSaleStatistics; if one is changed,
            // the two methods will match different slips.
            string SaleNo = "%%";
            string RtnNo = "%%";
            string Sus_SaleNo = "%%";
            switch (GlobalSale.GetInstance().ShiftDutyType)
            {
                case DCParam.ShiftDutyTypeWholeStore:
                case DCParam.ShiftDutyTypePharacist:
                    SaleNo = "%%";
                    RtnNo = "%%";
                    Sus_SaleNo = "%%";
                    break;
                case DCParam.ShiftDutyTypeMachine:
                default:
                    SaleNo = "XS0" + MachineNo?.TrimEnd() + "%";
                    RtnNo = "TR" + MachineNo?.TrimEnd() + "%";
                    Sus_SaleNo = "XS000%";
                    break;
            }
            if (string.IsNullOrWhiteSpace(MachineNo))
            {
                SaleNo = "%%";
                RtnNo = "%%";
                Sus_SaleNo = "%%";
            }
            StringBuilder sbSql = new StringBuilder();
            // Both branches of the UNION ALL must give the same columns in the same order, because
            // the rows are merged into one SaleMain list.
            sbSql.Append(" select * from ( ");
            sbSql.Append(" select  ");
            // TrdTime is cut to hours and minutes for display, for example 14:05, while the full
            // timestamp goes in OrderTime so the outer ORDER BY still sorts by date and time.
            // Members with no name show a fixed guest label.
            sbSql.Append(" a.SaleNo,IFNULL(a.MemberName,'来宾') as MemberName,a.SaleGoodRemarks,a.MemberID,TIME_FORMAT(TrdTime,'%H:%i') as TrdTime,TrdTime as OrderTime,FORMAT(DueAmt,2) as DueAmt,FORMAT(Payment,2) as Payment,  ");
            // Sale rows always get ChkState 1, and IsReturnIn comes from the slip's State column.
            sbSql.Append(" IFNULL(a.MemberCardNo,'-') as MemberCarNo,Integral,iFNULL(MonBalance,0) as MonBalance,Discount,a.State as IsReturnIn, 1 as ChkState  ");
            sbSql.Append(" ,a.RevAmt  ");
            sbSql.Append(" from jxc_trd_salemain a LEFT JOIN jxc_b_member b  ");
            sbSql.Append(" on a.MemberID=b.ID ");
            //联合查询查看商品是否包含销售员
            if (sellerId > 0)
            {
                // The RIGHT JOIN to the per-slip seller totals keeps only slips with at least one
                // line sold by that seller. The machine pattern is then tested on the joined slip
                // number.
                sbSql.Append(" right join (select SaleNo, ");
                // When commission display is turned off, the derived column is 0, but the seller
                // filter still applies.
                if (GlobalSale.GetInstance().SaleQueryDisplayCommAmt)
                {
                    sbSql.Append(" sum(CommAmt) as CommAmt ");
                }
                else
                {
                    sbSql.Append(" 0 as CommAmt ");
                }
                sbSql.Append(string.Format(" from jxc_trd_salelist where SellerID ={0} GROUP BY SaleNo ) sl on a.SaleNo=sl.SaleNo ", sellerId));
                sbSql.Append(" where (sl.SaleNo like ?SaleNo or sl.SaleNo like ?Sus_SaleNo) and TrdTime BETWEEN ?BeginTime AND ?EndTime ");
            }
            else
            {
                // Without a seller filter, every slip in the time range that matches either
                // pattern is listed.
                sbSql.Append(" where (SaleNo like ?SaleNo or SaleNo like ?Sus_SaleNo) and TrdTime BETWEEN ?BeginTime AND ?EndTime ");
            }
            //1.主界面：根据机号显示当前机号销售数据(门店、开单员不限制）2.统计界面：不传收银员，查所有
            if (loginId > 0 && (GlobalSale.GetInstance().ShiftDutyType < DCParam.ShiftDutyTypeStore || GlobalSale.GetInstance().ShiftDutyType == DCParam.ShiftDutyTypePharacist))
            {
                sbSql.Append(string.Format(" and a.OperID={0} ", loginId));
            }
            sbSql.Append(" UNION All  ");
            sbSql.Append(" select  ");
            // Return slips reuse the sale column names. Their number goes in SaleNo, TotalAmt
            // fills DueAmt, Payment and RevAmt, Discount is fixed at 100 and IsReturnIn is always
            // 1.
            sbSql.Append(" a.RtnNo as SaleNo,IFNULL(a.MemberName,'来宾') as MemberName,'' as SaleGoodRemarks,a.MemberID,TIME_FORMAT(RtnTime,'%H:%i') as TrdTime,RtnTime as OrderTime,TotalAmt as DueAmt,TotalAmt as Payment,  ");
            sbSql.Append(" IFNULL(a.MemberCardNo,'-') as MemberCarNo,a.TotalIntegral as Integral,iFNULL(MonBalance,0) as MonBalance,100 as Discount,1 as IsReturnIn ,a.ChkState ");
            sbSql.Append(" ,TotalAmt as RevAmt  ");
            sbSql.Append(" from jxc_trd_rtninmain a LEFT JOIN jxc_b_member b  ");
            sbSql.Append(" on a.MemberID=b.ID ");
            //联合查询查看商品是否包含销售员
            if (sellerId > 0)
            {
                // This mirrors the seller join on the sales side, but uses return lines grouped by
                // return number.
                sbSql.Append(" right join (select RtnNo, ");
                if (GlobalSale.GetInstance().SaleQueryDisplayCommAmt)
                {
                    sbSql.Append(" sum(CommAmt) as CommAmt ");
                }
                else
                {
                    sbSql.Append(" 0 as CommAmt ");
                }
                sbSql.Append(string.Format(" from jxc_trd_rtninlist where SellerID ={0} GROUP BY RtnNo ) rl on a.RtnNo=rl.RtnNo ", sellerId));
                // Returns match only the ?RtnNo pattern; the sales-side second pattern has no
                // effect here.
                sbSql.Append(" where rl.RtnNo like ?RtnNo and RtnTime BETWEEN ?BeginTime AND ?EndTime ");
            }
            else
            {
                sbSql.Append(" where RtnNo like ?RtnNo and RtnTime BETWEEN ?BeginTime AND ?EndTime ");
            }
            //1.主界面：根据机号显示当前机号销售数据(门店、开单员不限制）2.统计界面：不传收银员，查所有
            if (loginId > 0 && (GlobalSale.GetInstance().ShiftDutyType < DCParam.ShiftDutyTypeStore || GlobalSale.GetInstance().ShiftDutyType == DCParam.ShiftDutyTypePharacist))
            {
                sbSql.Append(string.Format(" and a.OperID={0} ", loginId));
            }
            // Sales and returns come out interleaved, newest first, by their full timestamps.
            sbSql.Append(" )a ORDER BY OrderTime DESC ");
            DbParameter[] parms = {
                                      DBFactory.CreateParameter("?SaleNo",DbType.String,SaleNo),
                                      DBFactory.CreateParameter("?Sus_SaleNo",DbType.String,Sus_SaleNo),
                                      DBFactory.CreateParameter("?RtnNo",DbType.String,RtnNo),
                                      DBFactory.CreateParameter("?BeginTime",DbType.DateTime,BeginTime),
                                      DBFactory.CreateParameter("?EndTime",DbType.DateTime,EndTime),
                                  };
            // The list is wrapped in an ObservableCollection so it can be bound to the UI
            // directly.
            return new ObservableCollection<SaleMain>(DBHelper.ReaderToList<SaleMain>(sbSql.ToString(), CommandType.Text, parms));
        }
        /// <summary>
        /// 销售明细
        /// </summary>
        public ObservableCollection<SaleBatchNo> GetSaleBatchNo(string SaleNo)
        {
            StringBuilder sbSql = new StringBuilder();
            // The prefix decides which tables are read, so a return number must start with "TR"
            // and anything else is treated as a sale. A null SaleNo throws here.
            if (SaleNo.StartsWith("TR"))
            {
                sbSql.Append(" select  ");
                sbSql.Append(" c.RtnNo as SaleNo,a.GoodCode,a.GoodName,BatchNo,Quantity as SaleNum, ");
                sbSql.Append("  a.Factory,a.Style,'' as SaleGoodRemark, ");
                sbSql.Append(" Price as SalePrice,  ");
                // Return lines carry no discount: zk is fixed at 100, the discounted price equals
                // Price, and xj is Price times Quantity.
                sbSql.Append(" 100.00 as zk,a.Price as zkdj,(a.Price*Quantity) as xj,'' as Remark,a.MftDate,a.UsefulDate ");
                if (GlobalSale.GetInstance().SaleQueryDisplayCommAmt)
                {
                    sbSql.Append(" ,a.CommAmt as CommAmt ");
                }
                else
                {
                    sbSql.Append(" ,0 as CommAmt ");
                }
                // The CommLevel columns are listed in the same order in both branches so
                // SaleBatchNo is filled the same way for sales and returns.
                sbSql.Append("  ,a.CommLevel,a.CommLevelMethod,a.CommLevelQty,format(a.CommLevelAmt,2) as CommLevelAmt,a.CommLevelMoney ");
                sbSql.Append(" ,u.UserName as SellerName,b.SBNo,a.ChkState  ");
                sbSql.Append(" FROM jxc_trd_rtninmain c join  jxc_trd_rtninlist a ON c.RtnNo=a.RtnNo  ");
                sbSql.Append(" left join jxc_good_baseinfo b on a.GoodCode=b.GoodCode  ");
                sbSql.Append(" left join jxc_s_user u on a.SellerId=u.ID  ");
                sbSql.Append(" where c.RtnNo=?SaleNo ");
            }
            else
            {
                sbSql.Append(" select ");
                sbSql.Append(" c.SaleNo,a.GoodCode,a.GoodName,BatchNo,Quantity as SaleNum, ");
                sbSql.Append("  a.Factory,a.Style,a.SaleRemark as SaleGoodRemark, ");
                // Lines sold in retail units show the retail price; other lines show the regular
                // sale price.
                sbSql.Append(" (CASE when a.IsRetail=1 THEN RetailPrice ELSE SalePrice END) as SalePrice, ");
                sbSql.Append("  a.CommLevel,a.CommLevelMethod,a.CommLevelQty,format(a.CommLevelAmt,2) as CommLevelAmt,a.CommLevelMoney, ");
                // zk is Price as a percentage of oldPrice, so 8.00 against 10.00 gives 80.00.
                // Remark puts MonType and '#' first when MonType is set, then a fixed label and
                // the transaction price FPrice.
                sbSql.Append(" FORMAT(a.Price/a.oldPrice*100,2) as zk,FORMAT(a.Price,2) as zkdj,FORMAT((a.Price*Quantity),2) as xj,CONCAT(case when IFNULL(CAST(a.MonType as CHAR),'')='' then '' else CONCAT(CAST(a.MonType as CHAR),'#') END,'交易价:',IFNULL(CAST(a.FPrice as CHAR),'')) AS Remark ");
                if (GlobalSale.GetInstance().SaleQueryDisplayCommAmt)
                {
                    sbSql.Append(" ,a.CommAmt as CommAmt ");
                }
                else
                {
                    sbSql.Append(" ,0 as CommAmt ");
                }
                // Sale lines always report ChkState 1; return lines take it from the return line
                // row.
                sbSql.Append(" ,u.UserName as SellerName,b.SBNo ,1 as ChkState ");
                sbSql.Append(" FROM jxc_trd_salemain c join  jxc_trd_salelist a ON c.SaleNo=a.SaleNo ");
                sbSql.Append(" left join jxc_good_baseinfo b on a.GoodCode=b.GoodCode ");
                sbSql.Append(" left join jxc_s_user u on a.SellerId=u.ID  ");
                sbSql.Append(" where c.SaleNo=?SaleNo ");
            }

            DbParameter[] parms = {
                                      DBFactory.CreateParameter("?SaleNo",DbType.String,SaleNo),
                                  };
            return new ObservableCollection<SaleBatchNo>(DBHelper.ReaderToList<SaleBatchNo>(sbSql.ToString(), CommandType.Text, parms));
        }

        /// <summary>
        /// 销售部分退货
        /// </summary>
        /// <param name="SaleNo">流水单号</param>
        /// <returns></returns>
        public ObservableCollection<JXC_Good_Sale> GetSaleListRtnIn(string SaleNo)
        {
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append(" select ");
            // The line ID and the goods and seller fields are read so each line of the original
            // sale can be copied into a return.
            sbSql.Append(" a.ID,c.SaleNo,a.GoodCode,a.GoodName,BatchNo,Quantity as SaleNum,a.IsRetail as IsCanRetail,b.GoodType,");
            sbSql.Append(" (CASE when a.IsRetail=1 THEN RetailPrice ELSE SalePrice END) as SalePrice,a.Unit, ");
            // Here the unit price and subtotal come from FPrice, the transaction price, and not
            // from Price as in GetSaleBatchNo, so values for the same line can differ between the
            // two.
            sbSql.Append(" FORMAT(a.price/a.oldprice*100,2) as zk,a.FPrice as zkdj,(a.FPrice*Quantity) as xj,a.MonType as Remark,a.MftDate,a.UsefulDate,a.Cost,a.Integral, ");
            sbSql.Append("  a.CommLevel,a.CommLevelMethod,a.CommLevelQty,format(a.CommLevelAmt,2) as CommLevelAmt,a.CommLevelMoney, ");
            sbSql.Append(" a.SellerID,a.SellerName,c.PayNo,b.SBNo,a.ABCState,a.EpidemicManageType,a.Factory ,b.IsMultiplyIntegral,b.ABCState,c.MemberName,c.MemberCardNo");
            sbSql.Append(" FROM jxc_trd_salemain c join  jxc_trd_salelist a ON c.SaleNo=a.SaleNo ");
            // This is an inner join, so a line whose goods code has no base record is left out of
            // the returnable list.
            sbSql.Append(" join jxc_good_baseinfo b on a.GoodCode=b.GoodCode ");
            // Only slips whose state equals 1 are offered for return.
            sbSql.Append(" where c.state=1 and c.SaleNo=?SaleNo ");
            DbParameter[] parms = {
                                      DBFactory.CreateParameter("?SaleNo",DbType.String,SaleNo),
                                  };
            return new ObservableCollection<JXC_Good_Sale>(DBHelper.ReaderToList<JXC_Good_Sale>(sbSql.ToString(), CommandType.Text, parms));
        }

        /// <summary>
        /// 销售部分退货
        /// </summary>
        /// <param name="SaleNo">流水单号</param>
        /// <returns></returns>
        public ObservableCollection<SaleMain> GetSaleMainRtnIn(string SaleNo)
        {
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append(" SELECT ");
            sbSql.Append(" SaleNo,DATE_FORMAT(TrdTime,'%Y-%m-%d %H:%i') as TrdTime,Payment,Integral ");
            sbSql.Append(" from jxc_trd_salemain ");
            sbSql.Append(" where state=1 ");
            // The search text is wrapped in % on both sides, so "0012" matches any slip number
            // containing it. Only the ten newest matches come back.
            sbSql.Append(" and SaleNo like ?SaleNo ");
            sbSql.Append(" ORDER BY TrdTime DESC LIMIT 0,10 ");
            DbParameter[] parms = {
                                     DBFactory.CreateParameter("?SaleNo",DbType.String,"%"+@SaleNo+"%"),
                                  };
            return new ObservableCollection<SaleMain>(DBHelper.ReaderToList<SaleMain>(sbSql.ToString(), CommandType.Text, parms));
        }

        /// <summary>
        /// Searches slips from the last seven days by slip number, goods code, goods name or
        /// DoCode, and reports one row per slip.
        /// </summary>
        public ObservableCollection<SaleMain> GetSaleMainRtnIn_bak(string SaleNo)
        {
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append(" SELECT ");
            sbSql.Append(" a.SaleNo,DATE_FORMAT(a.TrdTime,'%Y-%m-%d %H:%i') as TrdTime,a.Payment, ");
            // RevAmt is filled with the total quantity on the slip, not an amount.
            sbSql.Append(" SUM(Quantity) as RevAmt,a.Integral ");
            sbSql.Append(" from jxc_trd_salemain a JOIN jxc_trd_salelist b ");
            sbSql.Append(" ON a.SaleNo=b.SaleNo ");
            sbSql.Append(" JOIN jxc_good_baseinfo c ");
            sbSql.Append(" ON b.GoodCode=c.GoodCode ");
            sbSql.Append(" where a.state=1 ");
            sbSql.Append(" and (a.SaleNo like ?SaleNo or c.GoodCode like ?SaleNo or c.GoodName like ?SaleNo or c.DoCode like ?SaleNo) ");
            sbSql.Append(" and a.TrdTime>=?SDate ");
            sbSql.Append(" and a.TrdTime<=?EDate ");
            sbSql.Append(" GROUP BY a.SaleNo,a.TrdTime,a.Payment ");
            sbSql.Append(" ORDER BY a.TrdTime DESC,a.SaleNo DESC ");
            DbParameter[] parms = {
                                     DBFactory.CreateParameter("?SaleNo",DbType.String,"%"+@SaleNo+"%"),
                                     DBFactory.CreateParameter("?SDate",DbType.String,DateTime.Now.AddDays(-7).ToString("yyyy-MM-dd")+" 00:00:00"),
                                     DBFactory.CreateParameter("?EDate",DbType.String,DateTime.Now.ToString("yyyy-MM-dd")+" 23:59:59"),
                                  };
            return new ObservableCollection<SaleMain>(DBHelper.ReaderToList<SaleMain>(sbSql.ToString(), CommandType.Text, parms));
        }

        /// <summary>
        /// Loads the full member record linked to a sale slip.
        /// </summary>
        public JXC_B_Member GetSaleMainMember(string SaleNo)
        {
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append(" select b.* from jxc_trd_salemain a ");
            // The inner join gives no row when the slip has no member or its MemberID matches no
            // member.
            sbSql.Append(" join jxc_b_member b on a.MemberID=b.ID ");
            sbSql.Append(" where a.SaleNo =?SaleNo ");
            DbParameter[] parms = {
                                     DBFactory.CreateParameter("?SaleNo",DbType.String,SaleNo),
                                  };
            return DBHelper.ReaderToModel<JXC_B_Member>(sbSql.ToString(), CommandType.Text, parms);
        }

        /// <summary>
        /// Loads one member row by its numeric ID.
        /// </summary>
        public JXC_B_Member GetMemberById(int Id)
        {
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append(" select * from jxc_b_member where ID=?MemberID ");
            DbParameter[] parms = {
                                     DBFactory.CreateParameter("?MemberID",DbType.Int32,Id),
                                  };
            return DBHelper.ReaderToModel<JXC_B_Member>(sbSql.ToString(), CommandType.Text, parms);
        }
        /// <summary>
        /// Loads one product record by SBNo, with stock totalled over its batches. The goodname
        /// argument is not read by the query.
        /// </summary>
        public JXC_Good_BaseInfo getgoodbaseinfo(string SBNo,string goodname)
        {
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append(" SELECT ");
            // Batch fields are fixed to '-' because stock is summed across all batches of the
            // product.
            sbSql.Append(" sum(b.StkQty) as StkQty,sum(RetailsStkQty) as RetailStkQty,'-' as BatchNo,'-' as MftDate,'-' as UsefulDate,GoodType,Style,Factory,DrugType,ApvNo,");
            sbSql.Append(" b.NoSaleQty,b.NoSaleRetailQty,a.GoodBarCode, ");
            sbSql.Append(" IsCanRetail,SalePrice,Unit,RetailUnit,RetailRate,RetailPrice,MinSalePrice,");
            sbSql.Append(" a.MemberPrice,OPrice,SpcPriceFDate,SpcPriceTDate,DaySpcPrice,DaySpcLmtQty,TimeSpcStart,TimeSpcEnd,");
            sbSql.Append(" TimePrice,TimeSpcLmtQty,LmtPurcQty,GradeRate,IsFavourable,ConvertRate,AddType,IsDiscount,");
            // A null SpecialDrgType is returned as -1.
            sbSql.Append(" SpecialOfferValue,SpecialOfferList,case when SpecialDrgType is null then -1 else SpecialDrgType end as SpecialDrgType, ");
            sbSql.Append(" a.GoodCode,GoodName,'否' as IsGift,a.GoodStdCode, ");
            sbSql.Append(" a.Cost as Cost,a.StkQty as TotalStkQty,a.RetailStkQty as TotalRetailStkQty, ");
            sbSql.Append(" StkNo,ShelfNo,c.Name as ShelfName,d.name as StkName,min(MemberCount) as MemberCount,min(hdxgshl) as hdxgshl,DaySpcType,TimeSpcType, ");
            sbSql.Append("  0.00 as NewPurcPrice,a.SBNo,a.IsChainPurchase, ");
            //毒性分类特殊，退货单中使用到的是英文分类，商品中存值是中文
            sbSql.Append(" case when SpecialDrgType=-1 then left(GoodName,1) else case when SpecialDrgType is null then left(GoodName,1) else  case when SpecialDrgType= 0 then '001' else  case when SpecialDrgType=1 then  '002' else  case when SpecialDrgType=2 then  '003' else  case when SpecialDrgType=3 then  '004' else  case when SpecialDrgType=4 then  '005' else  case when SpecialDrgType=5 then  '006' end end end end end end end END as SpecialDrg ");
            sbSql.Append(",MemberPriceLimitType,MemberPriceLimitCount,MemberPriceLimitStartTime,MemberPriceLimitEndTime,ABCState,StmType,a.YBDrgType,m.Name as YBDrgTypeText,a.EpidemicManageType,a.IsUploadSafeCode,a.IsMultiplyIntegral");
            sbSql.Append(" from JXC_Good_BaseInfo a left join jxc_good_batch b on a.GoodCode=b.GoodCode   ");
            sbSql.Append(" LEFT JOIN (SELECT ID, Code, Name, SeqNo from jxc_b_position where Type= 1) c ");
            sbSql.Append(" on a.ShelfNo = c.Code ");
            sbSql.Append(" LEFT JOIN (SELECT ID, Code, Name, SeqNo from jxc_b_position where Type= 2) d ");
            sbSql.Append(" on a.StkNo = d.Code ");
            sbSql.Append(" LEFT JOIN jxc_b_medikind m ");
            sbSql.Append(" on a.YBDrgType = m.Id ");
            // LIMIT 0,1 keeps one row, the first when sorted by StkQty.
            sbSql.Append(" where a.SBNo=?SBNo  ORDER BY  StkQty   limit 0,1   ");
            DbParameter[] parms = {
                                     DBFactory.CreateParameter("?SBNo",DbType.String,SBNo ?? string.Empty),
                                  };
            // The full SQL text is written to the info log before every lookup.
            ErrorHandler.Info("sql语句" + sbSql.ToSafeString(), null, false);
            return DBHelper.ReaderToModel<JXC_Good_BaseInfo>(sbSql.ToSafeString(), CommandType.Text, parms);
        }

        /// <summary>
        /// 根据会员ID查询消费记录
        /// </summary>
        /// <param name="MemberID">会员ID</param>
        public ObservableCollection<SaleMain> GetMemberOrderMain(int MemberID)
        {
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append(" SELECT ");
            // Each row is one completed slip for the member, with the date only and the total item
            // quantity in RevAmt.
            sbSql.Append(" a.SaleNo,DATE_FORMAT(a.TrdTime,'%Y-%m-%d') as TrdTime,a.Payment, ");
            sbSql.Append(" SUM(Quantity) as RevAmt,a.Integral ");
            sbSql.Append(" from jxc_trd_salemain a JOIN jxc_trd_salelist b ");
            sbSql.Append(" ON a.SaleNo=b.SaleNo ");
            // Only slips with State 1 are listed, and there is no time limit or ordering.
            sbSql.Append(" where a.State=1 and a.MemberID=?MemberID ");
            sbSql.Append(" GROUP BY a.SaleNo,a.TrdTime,a.Payment ");
            DbParameter[] parms = {
                                      DBFactory.CreateParameter("?MemberID",DbType.Int32,MemberID),
                                  };
            return new ObservableCollection<SaleMain>(DBHelper.ReaderToList<SaleMain>(sbSql.ToString(), CommandType.Text, parms));
        }

        /// <summary>
        /// 根据流水单号查询支付方式
        /// </summary>
        /// <param name="SaleNo">流水单号</param>
        /// <returns></returns>
        public DataTable GetPayType(string SaleNo)
        {
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("select SaleNo,b.`Name` as PayCode,a.PayAmt ");
            // The left join keeps payment rows whose code has no entry in the payment-type table;
            // their PayCode column is then null.
            sbSql.Append(" from jxc_trd_salepay a left join jxc_b_cambist b on a.PayCode=b.`Code` ");
            sbSql.Append(" where SaleNo=?SaleNo");
            DataTable dt;
            DbParameter[] parms = {
                                       DBFactory.CreateParameter("?SaleNo",DbType.String,SaleNo),
                                  };
            dt = DBHelper.GetDataTable(sbSql.ToString(), CommandType.Text, parms);
            // A null result is replaced with an empty table, so callers can read Rows without a
            // null check.
            if (dt == null)
            {
                dt = new DataTable();
            }
            return dt;
        }
        /// <summary>
        /// 获取除常规支付的其他支付方式
        /// </summary>
        /// <returns></returns>
        public List<JXC_B_Cambist> GetOtherPayTypes()
        {
            // Only types with IsMaintenance 1 are kept, and a fixed list of nine codes is
            // excluded. The rest are ordered by SeqNo.
            string sql = "select * from JXC_B_Cambist where IsMaintenance=1 and Code not in ('RMB','YBK','YLK','CZK','ZFB','WX','YHQ','ZS','XNH') order by SeqNo";
            return DBHelper.ReaderToList<JXC_B_Cambist>(sql);
        }
        /// <summary>
        /// 获取支付方式
        /// </summary>
        /// <returns></returns>
        public List<JXC_B_Cambist> GetAllPayTypes()
        {
            string sql = "select * from JXC_B_Cambist order by SeqNo";
            return DBHelper.ReaderToList<JXC_B_Cambist>(sql);
        }
        /// <summary>
        /// 获取其他支付方式编码
        /// </summary>
        /// <param name="payTypeName"></param>
        /// <returns></returns>
        public string GetPayTypeCode(string payTypeName)
        {
            string code = "";
            // The fixed "other" label is mapped to the code "Other" without reading the database.
            if (payTypeName?.Trim() == "其它")
            {
                return "Other";
            }
            else
            {
                // The whole payment-type table is read and searched in memory. Names are compared
                // after trimming on both sides.
                string sql = "select * from JXC_B_Cambist";
                List<JXC_B_Cambist> listPayType = DBHelper.ReaderToList<JXC_B_Cambist>(sql);
                if (listPayType == null || listPayType.Count == 0)
                {
                    return "";
                }
                foreach (JXC_B_Cambist item in listPayType)
                {
                    if (item.Name?.Trim() == payTypeName?.Trim())
                    {
                        code = item.Code;
                        // The first matching name wins if names repeat; no match leaves the empty
                        // string.
                        break;
                    }
                }
                return code;
            }

        }

        #endregion
        #region 获取最大单号
        /// <summary>
        /// 得到单号
        /// </summary>
        /// <param name="Code"></param>
        /// <param name="TableName"></param>
        /// <param name="FiledName"></param>
        /// <returns></returns>
        public string MaxSaleNO(string Code, string TableName, string FiledName)
        {
            CommonService common = new CommonService();
            string id = string.Empty;
            string json = string.Empty;
            // The prefix is Code followed by the register number padded to two digits. For
            // example, Code "XS" and register 3 give "XS03", which CommonService.GetNewSaleNo uses
            // to produce the number.
            id = common.GetNewSaleNo(Code + GlobalSale.GetInstance().CashRegisterNO.ToString("D2"));
            return id;
        }
        /// <summary>
        /// 得到单号
        /// </summary>
        /// <param name="Code"></param>
        /// <returns></returns>
        public string MaxSaleNO(string Code)
        {
            // Parameters for the getBillNo stored procedure: bill type, two-digit register number,
            // a flag to include the date, and a sequence length of 4.
            DbParameter[] parms = {
                                   DBFactory.CreateParameter("?in_billType",DbType.String,Code),
                                   DBFactory.CreateParameter("?in_cashId",DbType.String,GlobalSale.GetInstance().CashRegisterNO.ToString("D2")),                                 
                                   DBFactory.CreateParameter("?in_IsIncludeDate",DbType.Boolean,true),
                                   DBFactory.CreateParameter("?in_NumberLen",DbType.Int32,4),
                                   DBFactory.CreateOutParameter("?NewBillNo",DbType.String),
                                  };
            DBHelper.ExecuteScalar("getBillNo", CommandType.StoredProcedure, parms);
            // The new number is read from the output parameter, the fifth item, after the call.
            // Its position in the array must stay in step with this index.
            object id = parms[4].Value;
            return id.ToSafeString();
        }
        /// <summary>
        /// 得到主键ID
        /// </summary>
        /// <returns></returns>
        public string CreateGUID()
        {
            // A GUID's five hyphen-separated groups are joined, giving 32 hex characters with no
            // hyphens.
            string[] aryGuid = System.Guid.NewGuid().ToString().Split('-');
            return aryGuid[0] + aryGuid[1] + aryGuid[2] + aryGuid[3] + aryGuid[4];
        }

        /// <summary>
        /// 得到会员ID
        /// </summary>
        /// <returns></returns>
        public int GetMemberID()
        {
            int int_id = 0;
            // IDs are compared as signed numbers. An empty table gives 100000, so the first new
            // member ID is 100001.
            string sql = "select ifnull(max(CAST(ID AS SIGNED)),100000) as id from JXC_B_Member ";
            object id = DBHelper.ExecuteScalar(sql, CommandType.Text, null);
            try
            {
                // If the value cannot be parsed, or is null, the catch returns 1. The next ID is
                // computed from the current maximum, so two callers running at once can get the
                // same ID.
                int_id = int.Parse(id.ToString());
                int_id = int_id + 1;
            }
            catch
            {
                int_id = int_id + 1;
            }
            return int_id;
        }
        #endregion
    }
}
