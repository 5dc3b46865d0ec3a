/*
 * Summarizes sale lines from jxc_trd_salelist that join jxc_yb_setlinfo on SaleNo, have BillState
 * 0, fall within a date range and carry a non-empty sbno. Both date-range GetSetlinfo overloads
 * build the same filter. Each counts with ExecuteScalar, then groups lines by GoodName, DoesType,
 * Style and Unit while summing Quantity and Payment, and returns the count and the list as a
 * tuple; the paged overload adds a limit clause. The other methods fetch the lines of one sale
 * that carry an SBNo, and a single sale for a seller name.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using EvsaTra.Elralor.YiBao.Std.Util;
using EvsaTra.Elralor.YiBao.Std;

namespace EvsaTra.Elralor.YiBao.Std.Data
{
    public class jxc_trd_salemainService
    {
        readonly EvsaTra.Elralor.YiBao.Std.Util.DbUtil Db = new Util.DbUtil(GlobalConfig.Instance.CnnStr);
        /// <summary>
        /// 获取销售单基本信息
        /// </summary>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        public Tuple<uint, List<Entity.General.jxc_trd_salelist>> GetSetlinfo(DateTime startTime, DateTime endTime, uint pageIndex, uint pageSize)
        {
            // Only the date part of each argument is kept: start is fixed at midnight and end at
            // 23:59:59, so passing the same day for both covers that whole day.
            string start = startTime.ToString("yyyy-MM-dd  00:00:00");
            string end = endTime.ToString("yyyy-MM-dd  23:59:59");

            //1.获取分页总记录数，便于确定总页码
            string sqlCount = " where BillState=0 and a.TrdTime BETWEEN '" + start + "' and '" + end + "' and length(ifnull(a.sbno,''))>0";

            // The count wraps the same grouping in a subquery, so it counts groups rather than
            // sale lines, which matches the rows the paged query returns.
            var obj_count = Db.ExecuteScalar(" SELECT COUNT(*) FROM"
                           + $"(select  a.GoodName,a.DoesType,a.Style,a.Unit,a.Quantity,a.Payment from jxc_trd_salelist as a JOIN jxc_yb_setlinfo as b on a.SaleNo=b.SaleNo {sqlCount} GROUP BY  a.GoodName,a.DoesType,a.Style,a.Unit) t");
            string str_count = (obj_count != null) ? obj_count.ToString() : null;
            str_count ??= "0";
            // A null scalar becomes "0", and if parsing fails TryParse leaves count_d at 0.
            uint.TryParse(str_count, out uint count_d);

            //2根据分页参数去取记录集
            string sql = $"SELECT t.GoodName,t.DoesType,t.Style,t.Unit,SUM(t.Quantity) as Quantity,SUM(t.Payment) as Payment  from (SELECT a.GoodName,a.DoesType,a.Style,a.Unit,a.Quantity,a.Payment FROM jxc_trd_salelist as a JOIN jxc_yb_setlinfo as b " +
                         $" on a.SaleNo=b.SaleNo {sqlCount})t" +
                         $"  GROUP BY  t.GoodName,t.DoesType,t.Style,t.Unit" +
                         $"  limit {(pageIndex - 1) * pageSize},{pageSize}";
            var single = Db.ReaderToList<Entity.General.jxc_trd_salelist>(sql, System.Data.CommandType.Text);
            return new Tuple<uint, List<Entity.General.jxc_trd_salelist>>(count_d, single);
        }

        /// <summary>
        /// 获取销售单基本信息
        /// </summary>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <returns></returns>
        public Tuple<uint, List<Entity.General.jxc_trd_salelist>> GetSetlinfo(DateTime startTime, DateTime endTime)
        {
            string start = startTime.ToString("yyyy-MM-dd  00:00:00");
            string end = endTime.ToString("yyyy-MM-dd  23:59:59");

            //1.获取分页总记录数，便于确定总页码
            string sqlCount = " where BillState=0 and a.TrdTime BETWEEN '" + start + "' and '" + end + "' and length(ifnull(a.sbno,''))>0 ";

            // Unlike the paged overload, this counts joined sale lines before grouping, so it can
            // exceed the number of grouped rows returned.
            var obj_count = Db.ExecuteScalar("select count(*) from jxc_trd_salelist as a JOIN jxc_yb_setlinfo as b on a.SaleNo=b.SaleNo "+ sqlCount);
            string str_count = (obj_count != null) ? obj_count.ToString() : null;
            str_count ??= "0";
            uint.TryParse(str_count, out uint count_d);

            //2根据分页参数去取记录集
            string sql = $"SELECT t.GoodName,t.DoesType,t.Style,t.Unit,SUM(t.Quantity) as Quantity,SUM(t.Payment) as Payment  from (SELECT a.GoodName,a.DoesType,a.Style,a.Unit,a.Quantity,a.Payment FROM jxc_trd_salelist as a JOIN jxc_yb_setlinfo as b " +
                         $" on a.SaleNo=b.SaleNo {sqlCount})t GROUP BY  t.GoodName,t.DoesType,t.Style,t.Unit ";
            var single = Db.ReaderToList<Entity.General.jxc_trd_salelist>(sql, System.Data.CommandType.Text);
            return new Tuple<uint, List<Entity.General.jxc_trd_salelist>>(count_d, single);
        }

        public List<Entity.General.jxc_trd_salelist> GetYbSaleList(string saleNo)
        {
            // Lines whose SBNo is null or empty are excluded, so a sale without any such line
            // matches no rows.
            string sql = "select * from jxc_trd_salelist where SaleNo=?SaleNo and SBNo is not null and SBNo != '' ";
            var parameters = new DbParameter[] { Db.GetParameter("SaleNo", saleNo) };
            return Db.ReaderToList<Entity.General.jxc_trd_salelist>(sql, System.Data.CommandType.Text, parameters);
        }

        /// <summary>
        /// 根据客户姓名获取销售单基本信息
        /// </summary>
        /// <param name="SellerName">客户姓名</param>
        /// <returns></returns>
        public Entity.General.jxc_trd_salelist GetSetlinfo(string SellerName)
        {
            // limit 0,1 returns at most one row. There is no order by, so when several sales share
            // the seller name, which one comes back is not fixed.
            string sql = "select * from jxc_trd_salelist where SellerName=?SellerName limit 0,1";
            var parameters = new DbParameter[] { Db.GetParameter("SellerName", SellerName) };
            return Db.ReaderToModel<Entity.General.jxc_trd_salelist>(sql, System.Data.CommandType.Text, parameters);
        }
    }

}
