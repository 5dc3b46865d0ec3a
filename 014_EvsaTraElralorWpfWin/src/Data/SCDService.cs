/*
 * Reads staff sales-commission data from a MySQL database through SqlSugar. GetSCDList returns one
 * row per sale line in a time range for sellers whose name contains a given text, with optional
 * paging. GetSCList returns per-seller totals over the same filter using raw SQL.
 */
using SqlSugar;
using System;
using System.Collections.Generic;
using System.Linq;
using EvsaTra.Elralor.Wpf.Win.Models;
using Evsatra.Busi.Entity;
using MemberEntity = Evsatra.Busi.Entity.MemberEntity;

namespace EvsaTra.Elralor.Wpf.Win.Data
{
    public class SCDService
    {
        /// <summary>
        /// Each instance builds its own client from Global.Instance.ConnStr; IsAutoCloseConnection
        /// lets SqlSugar open and close the connection around each query.
        /// </summary>
        private readonly SqlSugarClient server = new SqlSugarClient(new ConnectionConfig()
        {
            IsAutoCloseConnection = true,
            ConnectionString = Global.Instance.ConnStr,
            DbType = DbType.MySql
        });
        private static string cnnStr = "Database=jxc;Data Source=127.0.0.1;User Id=root;Password=YOUR_PASSWORD;port=3366;charset=gbk;pooling=true; Convert Zero Datetime=True";

        /// <summary>
        /// 根据条件获取员工提成统计数据
        /// </summary>
        /// <param name="startTime">开始日期</param>
        /// <param name="endTime">结束日期</param>
        /// <param name="SellerName">业务员姓名</param>
        /// <param name="pageIndex">当前页码</param>
        /// <param name="pageSize">每页条数</param>
        /// <param name="TotalCount">数据总条数</param>
        /// <returns></returns>
        public List<StaffCommissionDetailList> GetSCDList(DateTime startTime, DateTime endTime, string SellerName, out int TotalCount, int pageIndex = -1, int pageSize = -1)
        {
            // The out parameter must be set before any return; ToPageList later overwrites it with
            // the total row count.
            TotalCount = 0;
            // All joins are left joins keyed on the sale line a, but the seller-name filter tests
            // e.UserName, so lines without a matching user are dropped; both time bounds are
            // inclusive. Derived columns, e.g. Quantity 3, Price 10, Payment 27, Cost 6:
            // FavorableAmt = 30 - 27 = 3, SumCost = 18, SumMoney = 27 - 18 = 9.
            var sql = server.Queryable<JXC_trd_SaleList, JXC_Trd_SaleMain, MemberEntity.jxc_b_Member, JXC_Good_BaseInfo, JXC_S_User>((a, b, c, d,e) => new object[] {
                        JoinType.Left,a.SaleNo==b.SaleNo,
                        JoinType.Left,a.MemberID==c.ID,
                        JoinType.Left,a.goodcode==d.GoodCode,
                        JoinType.Left,a.SellerID==e.ID})
                .Where((a, b, c, d, e) 
                => a.TrdTime >= startTime 
                && a.TrdTime <= endTime )
                .Where((a, b, c, d, e) => e.UserName.Contains(SellerName))
                .Select((a, b, c, d, e) =>
                new StaffCommissionDetailList
                {
                    TrdTime = a.TrdTime,
                    goodcode = a.goodcode,
                    DoCode = a.DoCode,
                    ProductName = a.ProductName,
                    Style = a.Style,
                    Unit = a.Unit,
                    BatchNo = a.BatchNo,
                    Factory = a.Factory,
                    Quantity = a.Quantity,
                    Price = a.Price,
                    SaleTypeState = b.State,
                    Payment = a.Payment,
                    DueAmt = b.DueAmt,
                    MftDateEx = a.MftDateEx,
                    UsefulDateEx = a.UsefulDateEx,
                    IsRetail = a.IsRetail,
                    CommMethod = d.CommMethod,
                    CommQty = d.CommQty,
                    CommAmt =a.CommAmt,

                    CommLevel = a.CommLevel,
                    CommLevelMethod = a.CommLevelMethod,

                    CommLevelQty = a.CommLevelQty,
                    CommLevelMoney = a.CommLevelMoney,
                    CommLevelAmt = a.CommLevelAmt,

                    FavorableAmt = a.Quantity * a.Price - a.Payment,
                    SumMoney = a.Payment - (a.Cost * a.Quantity),
                    SumCost= a.Cost * a.Quantity,
                    GoodType= d.GoodType,
                    SellerName = e.UserName,
                    MemberName = c.Name

                }); ;
            var list = new List<StaffCommissionDetailList>();
            // Paging applies only when pageIndex is above -1 and pageSize is positive, so the
            // defaults return every row and TotalCount equals the list size.
            if (pageIndex > -1 && pageSize > 0)
                list = sql.ToPageList(pageIndex, pageSize, ref TotalCount);
            else 
            {
                list = sql.ToList();
                TotalCount = list.Count;
            }
            return list;
        }

        /// <summary>
        /// 根据条件获取员工提成汇总：每个业务员一行，合计数量、金额、提成与分类提成
        /// </summary>
        public List<StaffCommissionList> GetSCList(DateTime startTime, DateTime endTime, string SellerName)
        {
            // Grouping by user ID as well as code and name keeps two users with the same name
            // separate; the sums cover each seller's sale lines in the inclusive time range.
            string sql = "select e.StaffCode,e.UserName,sum(a.Quantity) as Quantity,sum(a.Payment) as Payment,sum(a.CommAmt) as CommAmt,sum(a.CommLevelAmt) as CommLevelAmt " +
                "from jxc_trd_salelist a left join jxc_s_user e on a.SellerID=e.ID " +
                "where a.TrdTime>=@startTime and a.TrdTime<=@endTime and e.UserName like concat('%',@SellerName,'%') " +
                "group by e.ID,e.StaffCode,e.UserName";
            // Values are bound as parameters; a null SellerName becomes empty, so the LIKE pattern
            // is just %% and matches every seller with a non-null name.
            return server.Ado.SqlQuery<StaffCommissionList>(sql, new SugarParameter("@startTime", startTime),
                new SugarParameter("@endTime", endTime), new SugarParameter("@SellerName", SellerName ?? ""));
        }
    }
}
