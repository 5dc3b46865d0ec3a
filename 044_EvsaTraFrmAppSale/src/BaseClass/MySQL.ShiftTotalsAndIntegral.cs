/*
 * Builds the shift-handover and member-points queries for the sale screen, running every statement
 * through DBHelper with MySQL-style "?Name" parameters. Most shift totals read GlobalSale's
 * ShiftDutyType on each call to choose whether rows are filtered by till, by operator, by both or
 * by neither, then add the handover time window. Results come back as SUM or COUNT scalars or a
 * one-row DataTable, where an empty string (NULL or DBNull) means 0. The points part lists prize
 * rules and a member's points history, and records a prize either locally in one transaction of
 * three statements or locally plus through the member server API.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using System.Data.Common;
using System.Text;

namespace Evsatra.Frm.AppSale.BaseClass
{
    public partial class MySQL
    {
        #region 销售结算界面

        /// <summary>
        ///  获取指定机器号/人员交班时间内支付合计（排除指定支付方式）
        /// </summary>
        /// <param name="MachineNo"></param>
        /// <param name="OperID"></param>
        /// <param name="BeginTime"></param>
        /// <param name="EndTime"></param>
        /// <returns></returns>
        public decimal GetSumSalePayCar(int MachineNo, int? OperID, DateTime BeginTime, DateTime EndTime)
        {
            // Stays 0 unless the query returns a parseable value, so no rows, a NULL sum and any
            // exception all give 0.
            decimal SUMPayAmt = 0;
            DbParameter[] dbParameter = null;
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append(" SELECT SUM(PayAmt) ");
            sbSql.Append(" from jxc_trd_salepay ");
            // ShiftDutyType is read again for each branch test; the first mode filters only by
            // CashID, the second only by OperID, the third by both, and any other value adds no
            // filter.
            if (GlobalSale.GetInstance().ShiftDutyType == (int)ShiftDutyTypeStatus.按机器统一交班)
            {
                sbSql.Append(" where CashID=?CashID  ");
                // The array must hold exactly the placeholders used in the WHERE text of this
                // branch plus the two time bounds appended after the if chain.
                dbParameter = new DbParameter[]
               {
                   DBFactory.CreateParameter("?CashID",DbType.Int16,MachineNo),
                   DBFactory.CreateParameter("?BeginTime",DbType.DateTime,BeginTime),
                   DBFactory.CreateParameter("?EndTime",DbType.DateTime,EndTime)
               };
            }
            else if (GlobalSale.GetInstance().ShiftDutyType == (int)ShiftDutyTypeStatus.按人员统一交班)
            {
                sbSql.Append(" where OperID=?OperID  ");
                dbParameter = new DbParameter[]
                {
                    DBFactory.CreateParameter("?OperID",DbType.Int16,OperID),
                    DBFactory.CreateParameter("?BeginTime",DbType.DateTime,BeginTime),
                   DBFactory.CreateParameter("?EndTime",DbType.DateTime,EndTime)
                };
            }
            else if (GlobalSale.GetInstance().ShiftDutyType == (int)ShiftDutyTypeStatus.按机器人员统一交班)
            {
                sbSql.Append(" where CashID=?CashID and OperID=?OperID  ");
                dbParameter = new DbParameter[]
                {
                    DBFactory.CreateParameter("?CashID",DbType.Int16,MachineNo),
                     DBFactory.CreateParameter("?OperID",DbType.Int16,OperID),
                     DBFactory.CreateParameter("?BeginTime",DbType.DateTime,BeginTime),
                     DBFactory.CreateParameter("?EndTime",DbType.DateTime,EndTime)
                };
            }
            else
            {
                // "1=1" gives the shared "and ..." clauses below a WHERE to attach to when no till
                // or operator filter applies.
                sbSql.Append(" where 1=1  ");
                dbParameter = new DbParameter[]
                {
                    DBFactory.CreateParameter("?BeginTime",DbType.DateTime,BeginTime),
                     DBFactory.CreateParameter("?EndTime",DbType.DateTime,EndTime)
                };
            }
            // BETWEEN includes both ends, so a payment stamped exactly at BeginTime or EndTime is
            // counted.
            sbSql.Append(" and PayTime BETWEEN ?BeginTime and ?EndTime ");
            // Payments under these eight pay codes are left out of the sum, so only the remaining
            // pay methods are totalled.
            sbSql.Append(" and PayCode not in ('RMB','CZK','ZFB','WX','YBK','YHQ','ZS','XNH') ");
            // The empty catch swallows every failure from the query or the parse, and the method
            // still returns the value held so far.
            try
            {
                object obj = DBHelper.ExecuteScalar(sbSql.ToString(), CommandType.Text, dbParameter);
                if (obj == null)
                {
                    SUMPayAmt = 0;
                }
                else
                {
                    // SUM over no matching rows gives SQL NULL, which reaches here as DBNull; its
                    // ToString() is an empty string, so this branch keeps 0.
                    if (string.IsNullOrEmpty(obj.ToString()))
                    {
                        SUMPayAmt = 0;
                    }
                    else
                    {
                        SUMPayAmt = decimal.Parse(obj.ToString());
                    }
                }
            }
            catch
            {

            }
            return SUMPayAmt;
        }
       
        /// <summary>
        ///  获取指定机器号/人员交班时间内支付笔数
        /// </summary>
        /// <param name="MachineNo"></param>
        /// <param name="OperID"></param>
        /// <param name="BeginTime"></param>
        /// <param name="EndTime"></param>
        /// <returns></returns>
        public int GetCountSalePay(int MachineNo, int? OperID, DateTime BeginTime, DateTime EndTime)
        {
            // Counts joined rows, so one sale paid with two pay lines inside the window adds 2.
            int RecordNum = 0;
            DbParameter[] dbParameter = null;
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append(" SELECT count(*) ");
            // Joining sale headers to their pay lines on SaleNo means a pay line without a
            // matching header is not counted.
            sbSql.Append(" from jxc_trd_salemain a join jxc_trd_salepay b on a.SaleNo=b.SaleNo ");
            if (GlobalSale.GetInstance().ShiftDutyType == (int)ShiftDutyTypeStatus.按机器统一交班)
            {
                sbSql.Append(" where CashID=?CashID  ");
                dbParameter = new DbParameter[]
               {
                   DBFactory.CreateParameter("?CashID",DbType.Int16,MachineNo),
                   DBFactory.CreateParameter("?BeginTime",DbType.DateTime,BeginTime),
                    DBFactory.CreateParameter("?EndTime",DbType.DateTime,EndTime)
               };
            }
            else if (GlobalSale.GetInstance().ShiftDutyType == (int)ShiftDutyTypeStatus.按人员统一交班)
            {
                // OperID is taken from the pay table (alias b), while CashID and PayTime stay
                // unqualified.
                sbSql.Append(" where b.OperID=?OperID  ");
                dbParameter = new DbParameter[]
                {
                    DBFactory.CreateParameter("?OperID",DbType.Int16,OperID),
                     DBFactory.CreateParameter("?BeginTime",DbType.DateTime,BeginTime),
                   DBFactory.CreateParameter("?EndTime",DbType.DateTime,EndTime)
                };
            }
            else if (GlobalSale.GetInstance().ShiftDutyType == (int)ShiftDutyTypeStatus.按机器人员统一交班)
            {
                sbSql.Append(" where CashID=?CashID and b.OperID=?OperID  ");
                dbParameter = new DbParameter[]
                {
                    DBFactory.CreateParameter("?CashID",DbType.Int16,MachineNo),
                     DBFactory.CreateParameter("?OperID",DbType.Int16,OperID),
                     DBFactory.CreateParameter("?BeginTime",DbType.DateTime,BeginTime),
                   DBFactory.CreateParameter("?EndTime",DbType.DateTime,EndTime)
                };
            }
            else
            {
                sbSql.Append(" where 1=1  ");
                dbParameter = new DbParameter[]
                {
                    DBFactory.CreateParameter("?BeginTime",DbType.DateTime,BeginTime),
                     DBFactory.CreateParameter("?EndTime",DbType.DateTime,EndTime)
                };
            }
            // Same inclusive window as the pay sum, so count and total cover the same span for the
            // same shift mode.
            sbSql.Append(" and PayTime BETWEEN ?BeginTime and ?EndTime ");

            try
            {
                object obj = DBHelper.ExecuteScalar(sbSql.ToString(), CommandType.Text, dbParameter);
                if (obj == null)
                {
                    RecordNum = 0;
                }
                else
                {
                    if (string.IsNullOrEmpty(obj.ToString()))
                    {
                        RecordNum = 0;
                    }
                    else
                    {
                        // COUNT(*) always yields a number, so for this query the null and empty
                        // branches above only guard against the helper returning nothing.
                        RecordNum = int.Parse(obj.ToString());
                    }
                }
            }
            catch
            {

            }
            return RecordNum;
        }


        /// <summary>
        /// 获取指定备注开头的交班时间内充值金额
        /// </summary>
        /// <param name="Remark"></param>
        /// <param name="BeginTime"></param>
        /// <param name="EndTime"></param>
        /// <returns></returns>
        public decimal GetMemmonHistoryMoney(string Remark, DateTime BeginTime, DateTime EndTime)
        {
            decimal SUMRecharAmt = 0;
            // A prefix match: the Remark parameter is followed by "%", so "abc" matches "abc",
            // "abc1" and "abcdef" but not "xabc".
            string strSql = "SELECT SUM(RecharAmt)  from jxc_trd_memmonhistory   WHERE  Remark like ?Remark and TrdTime BETWEEN ?BeginTime and ?EndTime ";
            DbParameter[] dbParameter = new DbParameter[]
                {
                     DBFactory.CreateParameter("?Remark",DbType.String,Remark+"%"),
                     DBFactory.CreateParameter("?BeginTime",DbType.DateTime,BeginTime),
                      DBFactory.CreateParameter("?EndTime",DbType.DateTime,EndTime)
                };
            // Unlike the sibling methods there is no try/catch here, so a database or parse
            // exception reaches the caller.
            object obj = DBHelper.ExecuteScalar(strSql.ToString(), CommandType.Text, dbParameter);
            if (obj == null)
            {
                SUMRecharAmt = 0;
            }
            else
            {
                if (string.IsNullOrEmpty(obj.ToString()))
                {
                    SUMRecharAmt = 0;
                }
                else
                {
                    SUMRecharAmt = decimal.Parse(obj.ToString());
                }
            }
            return SUMRecharAmt;
        }
        /// <summary>
        /// 获取多个备注结尾的交班时间内充值金额及预存金额
        /// </summary>
        /// <param name="Remark1"></param>
        /// <param name="Remark2"></param>
        /// <param name="Remark3"></param>
        /// <param name="Remark4"></param>
        /// <param name="Remark5"></param>
        /// <param name="Remark6"></param>
        /// <param name="BeginTime"></param>
        /// <param name="EndTime"></param>
        /// <param name="SUMPreAmt"></param>
        /// <returns></returns>
        public decimal GetMemmonHistoryMany(string Remark1, string Remark2, string Remark3, string Remark4, string Remark5 ,string Remark6,DateTime BeginTime, DateTime EndTime,out decimal SUMPreAmt)
        {
            decimal SUMRecharAmt = 0;
            // The out value must be assigned before any return, so it starts at 0 and keeps that
            // value when the query or parse throws.
            SUMPreAmt = 0;
            DbParameter[] dbParameter = null;
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append(" SELECT SUM(RecharAmt) as RecharAmt,SUM(PreAmt) as PreAmt ");
            sbSql.Append(" from jxc_trd_memmonhistory ");
            // A row is included when its Remark matches any of the six patterns; a row matching
            // several is still summed once.
            sbSql.Append(" WHERE (Remark like ?Remark1 or Remark like ?Remark2 or Remark like ?Remark3 or Remark like ?Remark4 or Remark like ?Remark5  or Remark like ?Remark6) ");
            sbSql.Append(" and TrdTime BETWEEN ?BEGINTIME and ?ENDTIME ");
            // A suffix match: "%" is put in front, so Remark1 "abc" matches "abc" and "xyzabc" but
            // not "abcx"; an empty RemarkN turns into "%" and matches every non-NULL remark.
            dbParameter = new DbParameter[]
                {
                     DBFactory.CreateParameter("?Remark1",DbType.String,"%"+Remark1),
                     DBFactory.CreateParameter("?Remark2",DbType.String,"%"+Remark2),
                     DBFactory.CreateParameter("?Remark3",DbType.String,"%"+Remark3),
                     DBFactory.CreateParameter("?Remark4",DbType.String,"%"+Remark4),
                     DBFactory.CreateParameter("?Remark5",DbType.String,"%"+Remark5),
                      DBFactory.CreateParameter("?Remark6",DbType.String,"%"+Remark6),
                     DBFactory.CreateParameter("?BeginTime",DbType.DateTime,BeginTime),
                      DBFactory.CreateParameter("?EndTime",DbType.DateTime,EndTime)
                };
            try
            {
                DataTable dt = DBHelper.GetDataTable(sbSql.ToString(), CommandType.Text, dbParameter);
                // An aggregate query without GROUP BY returns one row even when nothing matches,
                // so Rows[0] exists; its NULL sums come back as DBNull, not null, so "?? 0" does
                // not fire and the empty string check gives the 0.
                string who = (dt.Rows[0]["RecharAmt"] ?? 0).ToString().TrimEnd();
                if (string.IsNullOrEmpty(who))
                {
                    SUMRecharAmt = 0;
                }
                else
                {
                    // The recharge sum is the return value and the prepaid sum leaves through
                    // SUMPreAmt, both from the same row.
                    SUMRecharAmt = decimal.Parse(who);
                }
                string PreAmt = (dt.Rows[0]["PreAmt"] ?? 0).ToString().TrimEnd();
                if (string.IsNullOrEmpty(PreAmt))
                {
                    SUMPreAmt = 0;
                }
                else
                {
                    // If the recharge parse throws, the catch is reached before this line and
                    // SUMPreAmt keeps 0.
                    SUMPreAmt = decimal.Parse(PreAmt);
                }
            }
            catch
            {

            }
            return SUMRecharAmt;
        }

        /// <summary>
        /// 获取指定备注交班时间内充值金额
        /// </summary>
        /// <param name="Remark"></param>
        /// <param name="BeginTime"></param>
        /// <param name="EndTime"></param>
        /// <returns></returns>
        public decimal GetMemmonHistory(string Remark, DateTime BeginTime, DateTime EndTime)
        {
            decimal SUMRecharAmt = 0;
            DbParameter[] dbParameter = null;
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append(" SELECT SUM(RecharAmt) ");
            sbSql.Append(" from jxc_trd_memmonhistory ");
            sbSql.Append(" WHERE ");
            // Exact equality, unlike the prefix and suffix LIKE matches in the methods above.
            sbSql.Append(" Remark=?Remark ");
            sbSql.Append(" and TrdTime BETWEEN ?BEGINTIME and ?ENDTIME ");
            dbParameter = new DbParameter[]
                {
                     DBFactory.CreateParameter("?Remark",DbType.String,Remark),
                     DBFactory.CreateParameter("?BeginTime",DbType.DateTime,BeginTime),
                      DBFactory.CreateParameter("?EndTime",DbType.DateTime,EndTime)
                };
            // A failed query or parse lands in the empty catch and returns 0.
            try
            {
                object obj = DBHelper.ExecuteScalar(sbSql.ToString(), CommandType.Text, dbParameter);
                if (obj == null)
                {
                    SUMRecharAmt = 0;
                }
                else
                {
                    if (string.IsNullOrEmpty(obj.ToString()))
                    {
                        SUMRecharAmt = 0;
                    }
                    else
                    {
                        SUMRecharAmt = decimal.Parse(obj.ToString());
                    }
                }
            }
            catch
            {

            }
            return SUMRecharAmt;
        }
          /// <summary>
        /// 从服务器获取交班时间内会员充值记录
        /// </summary>
        /// <param name="BeginTime"></param>
        /// <param name="EndTime"></param>
        /// <returns></returns>
        public List<MemberMoneyHis> GetMemmonHisByServer(DateTime BeginTime, DateTime EndTime)
        {
            // The whole list comes from the member server call; this method passes the time window
            // through and adds nothing.
            List<MemberMoneyHis> SUMRecharAmt = ApiMemberServer.GetMemMonHis(-1, "充值", BeginTime, EndTime);
            return SUMRecharAmt;
        }
       


        /// <summary>
        /// 统计会员寄存和会员退货
        /// </summary>
        /// <param name="Remark1"></param>
        /// <param name="Remark2"></param>
        /// <param name="BeginTime"></param>
        /// <param name="EndTime"></param>
        /// <param name="SUMPreAmt"></param>
        /// <returns></returns>
        public decimal GetMemmonHistory(string Remark1, string Remark2, DateTime BeginTime, DateTime EndTime, out decimal SUMPreAmt)
        {
            decimal SUMRecharAmt = 0;
            SUMPreAmt = 0;
            DbParameter[] dbParameter = null;
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append(" SELECT SUM(RecharAmt) as RecharAmt,SUM(PreAmt) as PreAmt ");
            sbSql.Append(" from jxc_trd_memmonhistory ");
            // Sums both the recharge and the prepaid amounts for rows whose Remark equals either
            // given text exactly.
            sbSql.Append(" WHERE (Remark=?Remark1 or Remark=?Remark2) ");
            sbSql.Append(" and TrdTime BETWEEN ?BEGINTIME and ?ENDTIME ");
            dbParameter = new DbParameter[]
                {
                     DBFactory.CreateParameter("?Remark1",DbType.String,Remark1),
                     DBFactory.CreateParameter("?Remark2",DbType.String,Remark2),
                     DBFactory.CreateParameter("?BeginTime",DbType.DateTime,BeginTime),
                      DBFactory.CreateParameter("?EndTime",DbType.DateTime,EndTime)
                };
            try
            {
                // As in the six-remark version, the single aggregate row always exists and its
                // DBNull sums become empty strings, then 0.
                DataTable dt = DBHelper.GetDataTable(sbSql.ToString(), CommandType.Text, dbParameter);
                string who = (dt.Rows[0]["RecharAmt"] ?? 0).ToString().TrimEnd();
                if (string.IsNullOrEmpty(who))
                {
                    SUMRecharAmt = 0;
                }
                else
                {
                    SUMRecharAmt = decimal.Parse(who);
                }
                string PreAmt = (dt.Rows[0]["PreAmt"] ?? 0).ToString().TrimEnd();
                if (string.IsNullOrEmpty(PreAmt))
                {
                    SUMPreAmt = 0;
                }
                else
                {
                    SUMPreAmt = decimal.Parse(PreAmt);
                }
            }
            catch
            {

            }
            return SUMRecharAmt;
        }
        /// <summary>
        /// 统计退入会员商品
        /// </summary>
        /// <param name="OperID"></param>
        /// <param name="InvoiceNo"></param>
        /// <param name="BeginTime"></param>
        /// <param name="EndTime"></param>
        /// <param name="CountNum"></param>
        /// <returns></returns>
        public decimal GetSUMTotalAmtRtnInMain( int? OperID, string InvoiceNo, DateTime BeginTime, DateTime EndTime, out int CountNum)
        {
            decimal SUMTotalAmtRtn = 0;
            // Both outputs start at 0 so a swallowed exception still leaves a defined count and
            // total.
            CountNum = 0;
            DbParameter[] dbParameter = null;
            StringBuilder sbSql = new StringBuilder();
            // One query returns both the amount and the number of matching return headers.
            sbSql.Append(" SELECT SUM(TotalAmt) as TotalAmt,COUNT(*) as COUNTNUM ");
            sbSql.Append(" from JXC_Trd_RtnInMain  ");
            if (GlobalSale.GetInstance().ShiftDutyType == (int)ShiftDutyTypeStatus.按机器统一交班)
            {
                // In the first shift mode this method filters on InvoiceNo rather than CashID, and
                // the third mode combines InvoiceNo with OperID.
                sbSql.Append(" where InvoiceNo=?InvoiceNo  ");
                dbParameter = new DbParameter[]
               {
                   DBFactory.CreateParameter("?InvoiceNo",DbType.Int16,InvoiceNo),
                   DBFactory.CreateParameter("?BeginTime",DbType.DateTime,BeginTime),
                    DBFactory.CreateParameter("?EndTime",DbType.DateTime,EndTime)
               };
            }
            else if (GlobalSale.GetInstance().ShiftDutyType == (int)ShiftDutyTypeStatus.按人员统一交班)
            {
                sbSql.Append(" where OperID=?OperID  ");
                dbParameter = new DbParameter[]
                {
                    DBFactory.CreateParameter("?OperID",DbType.Int16,OperID),
                     DBFactory.CreateParameter("?BeginTime",DbType.DateTime,BeginTime),
                   DBFactory.CreateParameter("?EndTime",DbType.DateTime,EndTime)
                };
            }
            else if (GlobalSale.GetInstance().ShiftDutyType == (int)ShiftDutyTypeStatus.按机器人员统一交班)
            {
                sbSql.Append(" where InvoiceNo=?InvoiceNo and OperID=?OperID  ");
                dbParameter = new DbParameter[]
                {
                    DBFactory.CreateParameter("?InvoiceNo",DbType.Int16,InvoiceNo),
                     DBFactory.CreateParameter("?OperID",DbType.Int16,OperID),
                     DBFactory.CreateParameter("?BeginTime",DbType.DateTime,BeginTime),
                   DBFactory.CreateParameter("?EndTime",DbType.DateTime,EndTime)
                };
            }
            else
            {
                sbSql.Append(" where 1=1  ");
                dbParameter = new DbParameter[]
                {
                    DBFactory.CreateParameter("?BeginTime",DbType.DateTime,BeginTime),
                     DBFactory.CreateParameter("?EndTime",DbType.DateTime,EndTime)
                };
            }

            sbSql.Append(" and RtnTime BETWEEN ?BEGINTIME and ?ENDTIME ");
            // Only return headers whose Remark starts with this fixed text are counted, whatever
            // shift mode is active.
            sbSql.Append(" AND Remark like '销售端销售退入%' ");
            try
            {
                DataTable dt = DBHelper.GetDataTable(sbSql.ToString(), CommandType.Text, dbParameter);
                // If GetDataTable returns null, "dt?." yields null and "?? 0" turns it into "0"; a
                // DBNull sum becomes "" and then 0.
                string who = (dt?.Rows[0]["TotalAmt"] ?? 0).ToString().TrimEnd();
                if (string.IsNullOrEmpty(who))
                {
                    SUMTotalAmtRtn = 0;
                }
                else
                {
                    SUMTotalAmtRtn = decimal.Parse(who);
                }
                string COUNTNUM = (dt?.Rows[0]["COUNTNUM"] ?? 0).ToString().TrimEnd();
                if (string.IsNullOrEmpty(COUNTNUM))
                {
                    CountNum = 0;
                }
                else
                {
                    // COUNT(*) is never NULL, so with no matching returns this parses "0".
                    CountNum = int.Parse(COUNTNUM);
                }

            }
            catch
            {

            }
            return SUMTotalAmtRtn;
        }

        #endregion
        #region 获取储值卡退款金额
        /// <summary>
        /// 获取储值卡退款金额
        /// </summary>
        /// <returns></returns>
        public decimal GetSumTotalAmtPayRtn(int operId,DateTime BeginTime, DateTime EndTime)
        {
            StringBuilder str = new StringBuilder();
            str.Append("select sum(PayAmt) from jxc_trd_salepay ");
            // Totals pay lines of category 1 for one operator inside the inclusive time window,
            // with no shift mode branching.
            str.Append("where category=1 and paytime between @Start and @End  and operid=@operid");
            DbParameter[] para = new DbParameter[]
            {
                    DBFactory.CreateParameter("?operid",DbType.Int16,operId),
                    DBFactory.CreateParameter("?Start",DbType.DateTime,BeginTime),
                    DBFactory.CreateParameter("?End",DbType.DateTime,EndTime)
            };
            var obj = DBHelper.ExecuteScalar(str.ToString(),CommandType.Text, para);
            decimal amt = 0;
            // TryParse leaves amt at 0 when the scalar is null, DBNull (empty text) or not
            // numeric, and there is no try/catch around the query itself.
            decimal.TryParse(obj==null?null:obj.ToString(),out amt);
            return amt;
        }
        #endregion
        #region 会员积分基础档

            /// <summary>
            /// 积分档
            /// </summary>
            /// <param name="PrizeStartTime"></param>
            /// <param name="PrizeEndTime"></param>
            /// <returns></returns>
        public ObservableCollection<JXC_B_IntegralSet> GetIntegralSetList(string PrizeStartTime, string PrizeEndTime,decimal IntegralQty, string GoodCode = "%%", string GoodName = "%%")
        {
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("  select ");
            sbSql.Append(" ID, IntegralQty,DATE_FORMAT(PrizeStartTime,'%Y-%m-%d %T')  PrizeStartTime,DATE_FORMAT(PrizeEndTime,'%Y-%m-%d %T')  PrizeEndTime,PrizeMode, ");
            sbSql.Append(" a.GoodCode, a.GoodName, a.Style, a.FactoryAddr, SalePrc,  ");
            sbSql.Append(" a.Unit, a.Quantity, IsRetailUnit, a.TotalAmt, IsSale, ");
            sbSql.Append(" ContentDesp,DATE_FORMAT(a. CreateTime,'%Y-%m-%d %T') CreateTime , DATE_FORMAT(a.EditTime,'%Y-%m-%d %T') EditTime, a.EditUserID, a.EditUserName  ");
            sbSql.Append("  from JXC_B_IntegralSet  a left JOIN jxc_good_baseinfo b on a.GoodCode=b.GoodCode ");
            // Keeps only rules whose prize window covers the whole requested range, e.g. a rule
            // running all month matches a request for one day in it.
            sbSql.Append("  where PrizeStartTime <=?PrizeStartTime and PrizeEndTime>=?PrizeEndTime ");
            // Keeps only rules needing no more points than IntegralQty, so a member holding 500
            // points sees rules costing up to 500.
            sbSql.Append("  and IntegralQty<=?IntegralQty ");
            sbSql.Append("  and a.GoodCode like ?GoodCode ");
            // The GoodName text is matched against three columns at once, so a name, a DoCode or a
            // barcode pattern all find the item.
            sbSql.Append("  and (a.GoodName like ?GoodName or DoCode like ?GoodName or  GoodBarCode  like ?GoodName )");

            sbSql.Append("  order by Unit asc ");
       
            // With the default "%%" patterns every non-NULL GoodCode and GoodName passes; callers
            // supply their own "%" wildcards for partial matches.
            DbParameter[] dbParameterSet = new DbParameter[]
            {
                DBFactory.CreateParameter("?PrizeStartTime", DbType.String, PrizeStartTime),
                DBFactory.CreateParameter("?PrizeEndTime", DbType.String, PrizeEndTime),
                DBFactory.CreateParameter("?GoodCode",DbType.String, GoodCode),
                DBFactory.CreateParameter("?GoodName",DbType.String, GoodName),
                DBFactory.CreateParameter("?IntegralQty",DbType.Decimal, IntegralQty),
            };
            // Rows are mapped onto JXC_B_IntegralSet by ReaderToList; the times come back as
            // formatted text from DATE_FORMAT.
            return new ObservableCollection<JXC_B_IntegralSet>(DBHelper.ReaderToList<JXC_B_IntegralSet>(sbSql.ToString().Trim(), CommandType.Text, dbParameterSet));
            

        }

            /// <summary>
            /// 积分领取查询
            /// </summary>
            /// <param name="PrizeStartTime"></param>
            /// <param name="PrizeEndTime"></param>
            /// <param name="MemberID"></param>
            /// <param name="OperType">0为全部 1为积分领取 2为消费记录</param>
            /// <returns></returns>
            public ObservableCollection<JXC_B_IntegralListBase> GetConsumption(string PrizeStartTime, string PrizeEndTime, string MemberID,int OperType=0)
        {
            StringBuilder sbSql = new StringBuilder();
            // OperType 1 lists prize records only, 2 lists sales only, and any other value merges
            // both.
            if (OperType == 1)
            {
                sbSql.Append(" select ");
                sbSql.Append(" ID, MemberID, MemberName, PrizeMode,DATE_FORMAT(PrizeTime,'%Y-%m-%d %T')  PrizeTime, ");
                sbSql.Append(" CardNo, PrizeGoodName, PrizeGoodCode, SinglePrdvalue, PrizeQty,  ");
                // DedIntegral is negated so a prize that used 50 points shows as -50, next to
                // sales whose points appear as positive values.
                sbSql.Append(" PrizeTotalAmt, (0-DedIntegral) as DedIntegral,DATE_FORMAT(CreateTime,'%Y-%m-%d %T') CreateTime,DATE_FORMAT(EditTime,'%Y-%m-%d %T') EditTime, EditUserID, ");
                sbSql.Append(" EditUserName, PrizeGoodQty  from JXC_B_IntegralList ");
                sbSql.Append(" where MemberID =?MemberID  ");
                sbSql.Append(" and  PrizeTime >= ?PrizeStartTime and PrizeTime<?PrizeEndTime ");
                sbSql.Append(" order by PrizeTime desc;"); 
            }
            else if (OperType == 2)
            {
                // The sale query is wrapped in a derived table so the outer WHERE can filter on
                // the alias PrizeTime.
                sbSql.Append("select * from (");
                sbSql.Append(" select ");
                sbSql.Append("MemberID,0 PrizeMode,DATE_FORMAT(TrdTime,'%Y-%m-%d %T') PrizeTime,SaleNo PrizeGoodName,Integral as DedIntegral,");
                // Sales with DealType 3 are left out; the sale number is shown in the
                // PrizeGoodName column and PrizeMode is fixed at 0.
                sbSql.Append("Payment as PrizeTotalAmt from JXC_Trd_SaleMain  where DealType!=3 ");
                sbSql.Append(")  tempTable ");
                sbSql.Append(" where MemberID =?MemberID  ");
                sbSql.Append("and  PrizeTime >= ?PrizeStartTime and PrizeTime<?PrizeEndTime ");
                sbSql.Append("order by PrizeTime desc;");
            }
            else
            {
                // Both sources are cast to one column set so a single list of points gained and
                // spent can be sorted by time.
                sbSql.Append(" select * from (  ");
                sbSql.Append(" select  ");
                sbSql.Append(" MemberID,0 as PrizeMode,DATE_FORMAT(TrdTime,'%Y-%m-%d %T') PrizeTime,SaleNo as PrizeGoodName, ");
                sbSql.Append(" Integral as DedIntegral,Payment as PrizeTotalAmt  ");
                sbSql.Append(" from JXC_Trd_SaleMain  ");
                sbSql.Append(" where DealType!=3   ");
                // UNION ALL keeps every row from both sources, including any that look identical.
                sbSql.Append(" union all  ");
                sbSql.Append(" select  ");
                // In this branch the prize PrizeTime is the raw column while sales use DATE_FORMAT
                // text, and both are compared with the same string bounds.
                sbSql.Append(" MemberID,PrizeMode ,PrizeTime ,PrizeGoodName , ");
                sbSql.Append(" (0-DedIntegral) as  DedIntegral,PrizeTotalAmt  ");
                sbSql.Append(" from JXC_B_IntegralList  ");
                sbSql.Append(" )  tempTable   ");
                sbSql.Append(" where MemberID =?MemberID  ");
                sbSql.Append(" and  PrizeTime >=?PrizeStartTime ");
                sbSql.Append(" and PrizeTime<?PrizeEndTime  ");
                sbSql.Append(" order by PrizeTime desc ");
            }
          
          
                   
            // The time bounds are bound as strings, giving a half-open range: PrizeStartTime is
            // included and PrizeEndTime is not.
            DbParameter[] dbParameterSet = new DbParameter[]
            {
                DBFactory.CreateParameter("?PrizeStartTime", DbType.String, PrizeStartTime),
                DBFactory.CreateParameter("?PrizeEndTime", DbType.String, PrizeEndTime),
                DBFactory.CreateParameter("?MemberID",DbType.String, MemberID),
                

            };
            
            // Every OperType returns the same row type, so columns a branch does not select stay
            // at their defaults.
            return new ObservableCollection<JXC_B_IntegralListBase>(DBHelper.ReaderToList<JXC_B_IntegralListBase>(sbSql.ToString().Trim(), CommandType.Text, dbParameterSet));

        }

            /// <summary>
            /// 转义SQL字符串中的特殊字符
            /// </summary>
            /// <param name="value"></param>
            /// <returns></returns>
            private static string EscapeSqlText(object value)
        {
            // A null input returns null, and concatenating it between quotes gives '', an empty
            // SQL string.
            if (value == null)
            {
                return null;
            }
            // Backslashes are doubled first and then single quotes, so O'Neil becomes O''Neil and
            // a\b becomes a\\b.
            return value.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }

            /// <summary>
            /// 积分领取sql
            /// </summary>
            /// <param name="model"></param>
            /// <returns></returns>
            public string GetIntegralListSql(JXC_B_IntegralList model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into JXC_B_IntegralList(");
            // The column list and the values appended below must stay in the same order and
            // number, 17 each.
            strSql.Append("ID,PrizeQty,PrizeTotalAmt,DedIntegral,CreateTime,EditTime,EditUserID,EditUserName,PrizeGoodQty,MemberID,MemberName,PrizeMode,PrizeTime,CardNo,PrizeGoodName,PrizeGoodCode,SinglePrdvalue");
            strSql.Append(") values (");
            // Text fields pass through EscapeSqlText and are wrapped in single quotes; numeric
            // fields are appended as their ToString() text.
            strSql.Append("'" + EscapeSqlText(model.ID) + "', ");
            strSql.Append(model.PrizeQty.ToString() + ", ");
            strSql.Append(model.PrizeTotalAmt.ToString() + ", ");
            strSql.Append(model.DedIntegral.ToString() + ", ");
            // Dates are written as "yyyy-MM-dd HH:mm:ss" text, e.g. 2:05 pm becomes 14:05:00.
            strSql.Append("'" + model.CreateTime.ToString("yyyy-MM-dd HH:mm:ss") + "', ");
            strSql.Append("'" + model.EditTime.ToString("yyyy-MM-dd HH:mm:ss") + "', ");
            strSql.Append(model.EditUserID.ToString() + ", ");
            strSql.Append("'" + EscapeSqlText(model.EditUserName) + "', ");
            strSql.Append(model.PrizeGoodQty.ToString() + ", ");

            strSql.Append("'" + EscapeSqlText(model.MemberID) + "', ");
            strSql.Append("'" + EscapeSqlText(model.MemberName) + "', ");
            strSql.Append(model.PrizeMode.ToString() + ", ");
            strSql.Append("'" + model.PrizeTime.ToString("yyyy-MM-dd HH:mm:ss") + "', ");
            strSql.Append("'" + EscapeSqlText(model.CardNo) + "', ");
            strSql.Append("'" + EscapeSqlText(model.PrizeGoodName) + "', ");
            strSql.Append("'" + EscapeSqlText(model.PrizeGoodCode) + "', ");
            // SinglePrdvalue is the last value and has no trailing comma before the closing
            // parenthesis.
            strSql.Append(model.SinglePrdvalue);
            strSql.Append(") ");
            return strSql.ToString();
        }

        /// <summary>
        /// Records a prize in one transaction of three statements, so the prize row, the member
        /// point balances and the history entry are committed together or not at all.
        /// </summary>
        public bool UpdateEx(JXC_B_IntegralList model)
        {
            List<string> SqlList = new List<string> ();
            SqlList.Add(GetIntegralListSql(model));
            // With DedIntegral 200, a member holding CurrIntegral 1000 and UsedIntegral 300 ends
            // with 800 and 500; ifnull counts NULL balances as 0.
            SqlList.Add(string.Format(" update JXC_B_Member set UsedIntegral=ifnull(UsedIntegral,0)+{0},CurrIntegral=ifnull(CurrIntegral,0)-{1},RecentPrizeTime=sysdate() where ID='{2}'", model.DedIntegral, model.DedIntegral, EscapeSqlText(model.MemberID)));
            // The history row gets a new GUID id without dashes, TrdType 1 and ChangeIntegral
            // -DedIntegral (e.g. -200), plus the current login user and time.
            SqlList.Add("insert into jxc_trd_memintegralhistory (ID ,MemID ,MemName ,ChangeIntegral ,TrdType ,SaleNo ,Remark ,OperaName ,OperaId ,OperaTime )"
                + string.Format(" values('{0}','{1}','{2}',{3},1,'','','{4}',{5},'{6}'); ", Guid.NewGuid().ToString("N"), EscapeSqlText(model.MemberID), EscapeSqlText(model.MemberName), 0-model.DedIntegral, EscapeSqlText(GlobalSale.LoginInfo.UserName), GlobalSale.LoginInfo.ID, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")) );
            // The result is whatever the transactional helper reports for the three statements.
            return DBHelper.ExecuteNonQueryTran(SqlList);

        }
        /// <summary>
        /// Writes the prize row locally, then reports it to the member server; the returned bool
        /// reflects only the server step.
        /// </summary>
        public bool UpdateExToServer(JXC_B_IntegralList model)
        {
            //修改本地数据库
            DBHelper.ExecuteNonQuery(GetIntegralListSql(model),CommandType.Text, null);
            
            //修改服务器数据库
            IntegralPrizeParam addPara = null;
            int memberId = 0;
            // A MemberID that is not an integer leaves memberId at 0, which is then sent as
            // LocalId.
            int.TryParse(model.MemberID, out memberId);
          addPara= new IntegralPrizeParam()
            {
                LocalId = memberId,
                Operator = GlobalSale.LoginInfo.UserName,
                OperaTime = DateTime.Now,
            };
            // The server record is built from the same model and then stamped with the corp codes,
            // the local member id and PrizeState 0.
            var memb= ApiMemberServer.ConvertMemberPrize(model);
            memb.CorpCode = GlobalSale.GetInstance().CorpInfo.CorpCode;
            memb.CorpMainCode = GlobalSale.GetInstance().CorpInfo.MainCode;
            memb.LocalId = addPara.LocalId;
            memb.JxcMemberId = addPara.ElralorId;
            memb.PrizeState = 0;
            addPara.MemPriHis = memb;
            
         EvsaTra.Frm.Utility.BackResult<bool> backResult;
         // The local insert has already run by this point and is not rolled back by a false result
         // here.
         var ret= ApiMemberServer.AddIntegralPrize(addPara, GlobalSale.GetInstance().CorpInfo.CorpCode, GlobalSale.GetInstance().CorpInfo.MainCode, out backResult);
         // True only when the call itself succeeds and backResult.Data is also true.
         if (ret)
         {
             ret = backResult.Data;
         }
         
        return ret;

        }

           #endregion
           #region GetNo
           public string GetNo()
           {
               // The prefix is "DH" plus the register number padded to two digits, e.g. register 5
               // gives "DH05" and register 12 gives "DH12".
               return new CommonService().GetNewSaleNo("DH" + GlobalSale.GetInstance().CashRegisterNO.ToString("D2"));
           }
           #endregion
    }
}
