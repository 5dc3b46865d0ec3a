/*
 * Reads shift-handover records, the sale lines behind them, operator rows and member recharge
 * totals from a MySQL database. Shift records go through the instance SqlSugarClient, the detail
 * and recharge queries through SqlSugarHelper.Instance.DbObj, and operator rows through DBHelper,
 * so each may use its own connection. The two list methods share one paging rule: a pageIndex
 * above -1 with a positive pageSize returns one page and the database's total match count, while
 * anything else returns every match and counts the list. Each query is only built before the
 * paging step, and none runs until ToPageList or ToList is called.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using HandyControl.Controls;
using SqlSugar;
using EvsaTra.Elralor.Wpf.Win.Models;
using EvsaTra.Elralor.Wpf.Win.Views;
using JXC_s_User = Evsatra.Busi.Entity.JXC_S_User;

namespace EvsaTra.Elralor.Wpf.Win.Data
{
    public class STService
    {
        /// <summary>
        /// The client is built once per STService from Global.Instance.ConnStr when the service is
        /// created. With IsAutoCloseConnection set, SqlSugar opens and closes the connection around
        /// each operation, so callers never close it.
        /// </summary>
        readonly SqlSugarClient server = new SqlSugarClient(new ConnectionConfig()
        {
            IsAutoCloseConnection = true,
            ConnectionString = Global.Instance.ConnStr,
            DbType = SqlSugar.DbType.MySql
        });

        private static string cnnStr = "Database=jxc;Data Source=127.0.0.1;User Id=root;Password=<PASSWORD>;port=3366;charset=gbk;pooling=true; Convert Zero Datetime=True";

        /// <summary>
        /// 获取开单及换班人员。
        /// </summary>
        /// <returns></returns>
        public List<jxc_trd_shiftduty_ext> GetOpter(string startTime, string endTime)
        {
            var totalOper = server.Queryable<Evsatra.Busi.Entity.JXC_Trd_ShiftDuty, JXC_s_User>(
                (a, b) => new JoinQueryInfos(JoinType.Left, a.OperID == b.ID))
                .Where((a, b) => SqlFunc.Between(a.BeginDate, startTime, endTime))
                .Where((a, b) => a.ChangeShiftsType == true)
                .Select((a, b) => new jxc_trd_shiftduty_ext
                {
                    BeginDate = a.BeginDate.ToString(),
                    EndDate = a.EndDate.ToString(),
                    OperName = b.UserName,
                }).ToSql();
            return new List<jxc_trd_shiftduty_ext>();
        }

        /// <summary>
        /// 获取操作员姓名
        /// </summary>
        /// <returns></returns>
        public List<jxc_trd_shiftduty_ext> GetOpterName()
        {
            // Reads every user row with no filter and no parameters, going through DBHelper rather
            // than the SqlSugar client, and maps the rows into the shift record type.
            string sql = "SELECT *  from jxc_s_user";
            return DBHelper.ReaderToList<jxc_trd_shiftduty_ext>(sql, CommandType.Text, null);
        }

        /// <summary>
        /// 获取交班记录列表
        /// </summary>
        /// <returns></returns>
        public List<jxc_trd_shiftduty_ext> GetSTList(string startTime, string endTime, string UserName, out int TotalCount, int pageIndex = -1, int pageSize = -1)
        {
            // The out parameter must be assigned on every path, so it starts at 0 before the query
            // is built.
            TotalCount = 0;
            // Left-joins each shift record to its user by OperID and keeps rows whose BeginDate
            // lies in the inclusive range and whose ChangeShiftsType is true. The UserName filter
            // becomes a LIKE match, so an empty UserName matches every non-null name. TotalAmtSS
            // is worked out in the query as TotalAmt minus TotalRtnIn, so 500 with 30 returned
            // gives 470.
            var test = server.Queryable<Evsatra.Busi.Entity.JXC_Trd_ShiftDuty, JXC_s_User>(
                (a, b) => new JoinQueryInfos(JoinType.Left, a.OperID == b.ID))
                .Where((a, b) => SqlFunc.Between(a.BeginDate, startTime, endTime))
                .Where((a, b) => a.ChangeShiftsType == true)
                .Where((a, b) => b.UserName.Contains(UserName))
                  .Select((a, b) => new jxc_trd_shiftduty_ext
                  {
                      BeginDate = a.BeginDate.ToString(),
                      EndDate = a.EndDate.ToString(),
                      OperName = b.UserName,
                      TotalAmt = a.TotalAmt,
                      TotalRtnIn = a.TotalRtnIn,
                      TotalAmtSS = a.TotalAmt - a.TotalRtnIn,
                      ShiftAmount = a.ShiftAmount,
                      ChangeAmount = a.ChangeAmount,
                      PettyCash = a.PettyCash,
                      DifReason = a.DifReason,
                      ShiftDutyType = a.ShiftDutyType,
                      CashID = a.CashID,
                      OperID = a.OperID
                  });
            var aa = test.ToSql();
            
            List<jxc_trd_shiftduty_ext> result = new List<jxc_trd_shiftduty_ext>();
            // Both conditions must hold to page. For example, pageIndex 1 with pageSize 20 gives
            // one page and sets TotalCount through ref to the full match count, while the defaults
            // of -1 load all rows.
            if (pageIndex > -1 && pageSize > 0)
            {
                result = test.ToPageList(pageIndex, pageSize, ref TotalCount);
            }
            else
            {
                result = test.ToList();
                // Without paging, the total is simply the number of rows loaded.
                TotalCount = result.Count;
            }
            return result;
        }
        /// <summary>
        /// 获取会员存入余额
        /// </summary>
        /// <returns></returns>
        public decimal GetMemberMoney(string startTime, string endTime)
        {
            // Sums RecharAmt for recharge history rows whose TrdTime lies in the inclusive range.
            // The bounds are passed as SugarParameters rather than joined into the SQL text.
            decimal outMoney = SqlSugarHelper.Instance.DbObj.Ado.GetDecimal("SELECT SUM(RecharAmt) as RecharAmt from jxc_trd_memmonhistory WHERE  TrdTime BETWEEN @startTime and @endTime ",
                new SugarParameter("@startTime", startTime), new SugarParameter("@endTime", endTime));
            return outMoney;
        }
        /// <summary>
        /// 获取交班明细
        /// </summary>
        /// <returns></returns>
        public List<ShiftToAccountList> GetSTListDetail(string startTime, string endTime, string ShiftDutyType, string cashId, string opername, out int TotalCount, int pageIndex = -1, int pageSize = -1)
        {
            // Set first so the out parameter is assigned on every branch.
            TotalCount = 0;
            ISugarQueryable<ShiftToAccountList> test;
            // ShiftDutyType picks one of four filter sets over the same sale line to sale main
            // left join on SaleNo, and all four project the same ShiftToAccountList columns. Type
            // "0" filters by time range, by register and by operator name. The register test
            // compares two characters of SaleNo starting at position 3 with cashId left-padded by
            // zeros to two characters, so "3" becomes "03" and "12" stays "12".
            if (ShiftDutyType == "0")
            {
                test = SqlSugarHelper.Instance.DbObj.Queryable<JXC_trd_SaleList, Evsatra.Busi.Entity.JXC_Trd_SaleMain>(
                  (a, b) => new JoinQueryInfos(JoinType.Left, a.SaleNo == b.SaleNo))
                  .Where((a, b) => SqlFunc.Between(a.TrdTime, startTime, endTime))
                  .Where((a, b) => SqlFunc.Substring(a.SaleNo, 3, 2) == cashId.PadLeft(2, '0'))
                  .Where((a, b) => b.OperName.Contains(opername))
                  .Select((a, b) => new ShiftToAccountList
                  {
                      SaleNo = a.SaleNo,
                      TrdTime = a.TrdTime,
                      goodcode = a.goodcode,
                      GoodName = a.GoodName,
                      Style = a.Style,
                      Unit = a.Unit,
                      Factory = a.Factory,
                      BatchNo = a.BatchNo,
                      Quantity = a.Quantity,
                      Price = a.Price,
                      Payment = a.Payment,
                      FavorableAmt = b.FavorableAmt,
                      CommAmt = a.CommAmt,
                      CommAmtABC = a.CommAmtABC,
                      SellerName = a.SellerName,
                      OperName = b.OperName,
                      GoodType = a.GoodType
                  });
            }
            else if (ShiftDutyType == "10")//挂失解挂
            {
                // Type "10" keeps the time range and register test but drops the operator filter,
                // so every operator's sales on that register are returned. Here the register test
                // uses string Substring, which SqlSugar translates, rather than SqlFunc.Substring.
                test = SqlSugarHelper.Instance.DbObj.Queryable<JXC_trd_SaleList, Evsatra.Busi.Entity.JXC_Trd_SaleMain>(
                 (a, b) => new JoinQueryInfos(JoinType.Left, a.SaleNo == b.SaleNo))
                 .Where((a, b) => SqlFunc.Between(a.TrdTime, startTime, endTime))
                 .Where((a, b) => a.SaleNo.Substring(3, 2) == cashId.PadLeft(2, '0'))
                 .Select((a, b) => new ShiftToAccountList
                 {
                     SaleNo = a.SaleNo,
                     TrdTime = a.TrdTime,
                     goodcode = a.goodcode,
                     GoodName = a.GoodName,
                     Style = a.Style,
                     Unit = a.Unit,
                     Factory = a.Factory,
                     BatchNo = a.BatchNo,
                     Quantity = a.Quantity,
                     Price = a.Price,
                     Payment = a.Payment,
                     FavorableAmt = b.FavorableAmt,
                     CommAmt = a.CommAmt,
                     CommAmtABC = a.CommAmtABC,
                     SellerName = a.SellerName,
                     OperName = b.OperName,
                     GoodType = a.GoodType
                 });
            }
            else if (ShiftDutyType == "20")
            {
                // Type "20" filters by time range and operator name only, with no register test,
                // so that operator's sales on every register are included.
                test = SqlSugarHelper.Instance.DbObj.Queryable<JXC_trd_SaleList, Evsatra.Busi.Entity.JXC_Trd_SaleMain>(
              (a, b) => new JoinQueryInfos(JoinType.Left, a.SaleNo == b.SaleNo))
              .Where((a, b) => SqlFunc.Between(a.TrdTime, startTime, endTime))//换班时间应该为交班时间至开班时间
              .Where((a, b) => b.OperName.Contains(opername))
              .Select((a, b) => new ShiftToAccountList
              {
                  SaleNo = a.SaleNo,
                  TrdTime = a.TrdTime,
                  goodcode = a.goodcode,
                  GoodName = a.GoodName,
                  Style = a.Style,
                  Unit = a.Unit,
                  Factory = a.Factory,
                  BatchNo = a.BatchNo,
                  Quantity = a.Quantity,
                  Price = a.Price,
                  Payment = a.Payment,
                  FavorableAmt = b.FavorableAmt,
                  CommAmt = a.CommAmt,
                  CommAmtABC = a.CommAmtABC,
                  SellerName = a.SellerName,
                  OperName = b.OperName,
                  GoodType = a.GoodType
              });
            }
            else
            {
                // Any other value, null included, applies only the time range, so every register
                // and operator in the period is returned.
                test = SqlSugarHelper.Instance.DbObj.Queryable<JXC_trd_SaleList, Evsatra.Busi.Entity.JXC_Trd_SaleMain>(
                  (a, b) => new JoinQueryInfos(JoinType.Left, a.SaleNo == b.SaleNo))
                  .Where((a, b) => SqlFunc.Between(a.TrdTime, startTime, endTime))//换班时间应该为交班时间至开班时间
                  .Select((a, b) => new ShiftToAccountList
                  {
                      SaleNo = a.SaleNo,
                      TrdTime = a.TrdTime,
                      goodcode = a.goodcode,
                      GoodName = a.GoodName,
                      Style = a.Style,
                      Unit = a.Unit,
                      Factory = a.Factory,
                      BatchNo = a.BatchNo,
                      Quantity = a.Quantity,
                      Price = a.Price,
                      Payment = a.Payment,
                      FavorableAmt = b.FavorableAmt,
                      CommAmt = a.CommAmt,
                      CommAmtABC = a.CommAmtABC,
                      SellerName = a.SellerName,
                      OperName = b.OperName,
                      GoodType = a.GoodType
                  });
            }
            List<ShiftToAccountList> result = new List<ShiftToAccountList>();
            // Uses the same paging rule as GetSTList. The query chosen above runs only here, once
            // per call.
            if (pageIndex > -1 && pageSize > 0)
            {
                var aaa = test.ToSql();
                result = test.ToPageList(pageIndex, pageSize, ref TotalCount);
            }
            else
            {
                var asd = test.ToSql();
                result = test.ToList();
                // Without paging, TotalCount is the length of the full result.
                TotalCount = result.Count;
            }
            return result;
        }
    }
}
