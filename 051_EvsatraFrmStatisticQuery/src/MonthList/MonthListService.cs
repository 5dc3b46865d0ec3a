/*
 * Totals the money taken per goods category for one calendar day, either for one operator or for
 * all operators, and writes cashier-day, day and month balance records. Each per-category method
 * builds a fixed SQL text and binds the day as a parameter, plus the operator and deal type where
 * given. It runs the text through DBHelper.ExecuteScalar and turns a NULL sum into 0. The "In"
 * methods sum Payment from JXC_Trd_SaleList and the "Out" methods sum TotalAmt from
 * JXC_Trd_RtnInList, keyed by the same DrgType and GoodType codes, so results pair up category by
 * category. The class keeps no state between calls, so the lookups and the Add, AddDay and
 * AddMonth inserts can run in any order.
 */
using Evsatra.Busi.Entity;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Data.Common;

namespace Evsatra.Frm.StatisticQuery.MonthList
{
    /// <summary>
    /// 数据访问类:JXC_TrdSaleList
    /// </summary>
    public class MonthListService
    {

        /// <summary>
        /// 获取收银员结账日报表总记录数
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public int GetCount(string query)
        {
            // Counts rows of JXC_Sta_CashierDayBalance, the table that Add writes to.
            var strSql = new StringBuilder();
            strSql.Append("select count(1) from JXC_Sta_CashierDayBalance ");
            // The query text is placed after WHERE exactly as given, so it must be a complete
            // condition on this table's columns with its values already written in. A null or
            // empty query skips the WHERE and counts every row.
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text);
            // count(1) always yields one row, so the result is the number of matching records, 0
            // when none match.
            return Convert.ToInt32(obj);
        }


        /// <summary>
        /// 添加收银员日结账
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool Add(JXC_Sta_CashierDayBalance model)
        {
            // The column list, the ?-named placeholder list and the parameter array below must
            // stay in step by name. Adding or removing a column means editing all three, or the
            // statement will reference a placeholder with no bound value.
            var strSql = new StringBuilder();
            strSql.Append("insert into jxc_sta_cashierdaybalance(");
            strSql.Append("StdChDrugSum,StdHealthSum,StdEquipmentSum,StdCosmeticSum,StdFoodSum,StdOtherSum,StdSum,DealType,CashierID,StdDay,StdMakeTime,StdMakeUser,StdOtherDrugSum,StdDrugSum,StdRcpSum,StdOtcSum");
            strSql.Append(") values (");
            strSql.Append("?StdChDrugSum,?StdHealthSum,?StdEquipmentSum,?StdCosmeticSum,?StdFoodSum,?StdOtherSum,?StdSum,?DealType,?CashierID,?StdDay,?StdMakeTime,?StdMakeUser,?StdOtherDrugSum,?StdDrugSum,?StdRcpSum,?StdOtcSum");
            strSql.Append(") ");
            // The sums are bound as Decimal, DealType and CashierID as Int32, and StdDay and
            // StdMakeTime as DateTime. StdMakeUser is the only string and is declared with a size
            // of 32.
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?StdChDrugSum", DbType.Decimal, model.StdChDrugSum),
					DBFactory.CreateParameter("?StdHealthSum", DbType.Decimal, model.StdHealthSum),
					DBFactory.CreateParameter("?StdEquipmentSum", DbType.Decimal, model.StdEquipmentSum),
					DBFactory.CreateParameter("?StdCosmeticSum", DbType.Decimal, model.StdCosmeticSum),
					DBFactory.CreateParameter("?StdFoodSum", DbType.Decimal, model.StdFoodSum),
					DBFactory.CreateParameter("?StdOtherSum", DbType.Decimal, model.StdOtherSum),
					DBFactory.CreateParameter("?StdSum", DbType.Decimal, model.StdSum),
					DBFactory.CreateParameter("?DealType", DbType.Int32, model.DealType),
					DBFactory.CreateParameter("?CashierID", DbType.Int32, model.CashierID),
					DBFactory.CreateParameter("?StdDay", DbType.DateTime, model.StdDay),
					DBFactory.CreateParameter("?StdMakeTime", DbType.DateTime, model.StdMakeTime),
					DBFactory.CreateParameter("?StdMakeUser", DbType.String, 32, model.StdMakeUser),
					DBFactory.CreateParameter("?StdOtherDrugSum", DbType.Decimal, model.StdOtherDrugSum),
					DBFactory.CreateParameter("?StdDrugSum", DbType.Decimal, model.StdDrugSum),
					DBFactory.CreateParameter("?StdRcpSum", DbType.Decimal, model.StdRcpSum),
					DBFactory.CreateParameter("?StdOtcSum", DbType.Decimal, model.StdOtcSum)};

            // ExecuteNonQuery returns the affected row count, so a single-row insert gives 1 and
            // the method returns true, while 0 rows gives false.
            int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
            return rows > 0;

        }

        /// <summary>
        /// 查询指定日期退处方的金额
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="intCashierID"></param>
        /// <param name="intDealType"></param>
        /// <returns></returns>
        public decimal GetDayInRcpSum(DateTime dt, int intCashierID, int intDealType)
        {
            // Sums Payment over sale rows with DrgType 1 and GoodType 0 for one operator, one
            // DealType and one day. For example, two matching rows for operator 7 paying 12.50 and
            // 3.00 on that day give 15.50.
            var strSql = new StringBuilder();
            strSql.Append("select sum(Payment) from JXC_Trd_SaleList ");
            strSql.Append("where JXC_Trd_SaleList.DrgType = 1 and JXC_Trd_SaleList.GoodType = 0 ");
            // Wrapping both sides in date() compares only the day part, so any time of day carried
            // in dt matches every sale on that calendar day.
            strSql.Append("and date(OperTime) = date(?dt) ");
            // The OperID filter is what separates this overload from the two-argument one further
            // down, which totals all operators.
            strSql.Append("and JXC_Trd_SaleList.OperID = ?OperID ");
            strSql.Append("and DealType = ?DealType");
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?dt", DbType.DateTime, dt),
					DBFactory.CreateParameter("?OperID", DbType.Int32, intCashierID),
					DBFactory.CreateParameter("?DealType", DbType.Int32, intDealType)};
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, parameters);
            decimal DrugSum;
            // SUM over no matching rows yields NULL, which arrives as DBNull. The check maps it to
            // 0 so callers can add category results without null handling; Convert.ToDecimal
            // handles every other value.
            if (obj is DBNull)
            {
                DrugSum = 0M;
            }
            else
            {
                DrugSum = Convert.ToDecimal(obj);
            }
            return DrugSum;
        }

        /// <summary>
        /// 查询指定日期收银员的柜台药品的销售金额
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="intCashierID"></param>
        /// <param name="intDealType"></param>
        /// <returns></returns>
        public decimal GetDayInOtcSum(DateTime dt, int intCashierID, int intDealType)
        {
            // Same shape as GetDayInRcpSum but with DrgType 0. Within GoodType 0 the DrgType value
            // decides which of the Rcp, Otc and OtherDrug sums a row lands in.
            var strSql = new StringBuilder();
            strSql.Append("select sum(Payment) from  JXC_Trd_SaleList ");
            // The doubled spaces in the text are harmless; the SQL is whitespace-insensitive and
            // Trim only removes the ends.
            strSql.Append("where JXC_Trd_SaleList.DrgType = 0 and JXC_Trd_SaleList.GoodType = 0  ");
            strSql.Append("and date(OperTime) = date(?dt) ");
            strSql.Append("and JXC_Trd_SaleList.OperID = ?OperID ");
            strSql.Append("and DealType = ?DealType");
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?dt", DbType.DateTime, dt),
					DBFactory.CreateParameter("?OperID", DbType.Int32, intCashierID),
					DBFactory.CreateParameter("?DealType", DbType.Int32, intDealType)};
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, parameters);
            decimal exDrugSum;
            if (obj is DBNull)
            {
                exDrugSum = 0M;
            }
            else
            {
                exDrugSum = Convert.ToDecimal(obj);
            }
            return exDrugSum;
        }

        /// <summary>
        /// 中药日报
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="intCashierID"></param>
        /// <param name="intDealType"></param>
        /// <returns></returns>
        public decimal GetDayInChDrugSum(DateTime dt, int intCashierID, int intDealType)
        {
            // Filters on GoodType 5 alone with no DrgType condition, so every DrgType value under
            // that goods type is counted here.
            var strSql = new StringBuilder();
            strSql.Append("select sum(Payment) from JXC_Trd_SaleList ");
            strSql.Append("where JXC_Trd_SaleList.GoodType = 5 ");
            strSql.Append("and date(OperTime) = date(?dt) ");
            strSql.Append("and JXC_Trd_SaleList.OperID = ?OperID ");
            strSql.Append("and DealType = ?DealType");
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?dt", DbType.DateTime, dt),
					DBFactory.CreateParameter("?OperID", DbType.Int32, intCashierID),
					DBFactory.CreateParameter("?DealType", DbType.Int32, intDealType)};
            // Returns 0 when the operator had no GoodType 5 rows with that DealType on the day.
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, parameters);
            decimal ChDrugSum;
            if (obj is DBNull)
            {
                ChDrugSum = 0M;
            }
            else
            {
                ChDrugSum = Convert.ToDecimal(obj);
            }
            return ChDrugSum;
        }

        /// <summary>
        /// 查询指定日期收银员的其他药品的销售金额
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="intCashierID"></param>
        /// <param name="intDealType"></param>
        /// <returns></returns>
        public decimal GetDayInOtherDrugSum(DateTime dt, int intCashierID, int intDealType)
        {
            var strSql = new StringBuilder();
            strSql.Append("select sum(Payment) from JXC_Trd_SaleList ");
            // Keeps GoodType 0 rows whose DrgType is neither 0, 1 nor 2. A DrgType 3 row counts
            // here, while a DrgType 2 row is counted by none of the Rcp, Otc or OtherDrug sums. A
            // NULL DrgType fails every != test and is also excluded.
            strSql.Append("where JXC_Trd_SaleList.DrgType != 0 and JXC_Trd_SaleList.DrgType != 1 && JXC_Trd_SaleList.DrgType != 2 && JXC_Trd_SaleList.GoodType = 0 ");
            strSql.Append("and date(OperTime) = date(?dt) ");
            strSql.Append("and JXC_Trd_SaleList.OperID = ?OperID ");
            strSql.Append("and DealType = ?DealType");
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?dt", DbType.DateTime, dt),
					DBFactory.CreateParameter("?OperID", DbType.Int32, intCashierID),
					DBFactory.CreateParameter("?DealType", DbType.Int32, intDealType)};
            // Like the other lookups, this needs all three parameters bound by the names used in
            // the SQL text: ?dt, ?OperID and ?DealType.
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, parameters);
            decimal OtherDrugSum;
            if (obj is DBNull)
            {
                OtherDrugSum = 0M;
            }
            else
            {
                OtherDrugSum = Convert.ToDecimal(obj);
            }
            return OtherDrugSum;
        }

        /// <summary>
        /// 查询指定日期收银员的化妆品的销售金额
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="intCashierID"></param>
        /// <param name="intDealType"></param>
        /// <returns></returns>
        public decimal GetDayInCosmeticSum(DateTime dt, int intCashierID, int intDealType)
        {
            // Sums Payment for GoodType 2 rows of one operator, DealType and day, without looking
            // at DrgType.
            var strSql = new StringBuilder();
            strSql.Append("select sum(Payment) from JXC_Trd_SaleList ");
            strSql.Append("where JXC_Trd_SaleList.GoodType = 2 ");
            strSql.Append("and date(OperTime) = date(?dt) ");
            strSql.Append("and JXC_Trd_SaleList.OperID = ?OperID ");
            strSql.Append("and DealType = ?DealType");
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?dt", DbType.DateTime, dt),
					DBFactory.CreateParameter("?OperID", DbType.Int32, intCashierID),
					DBFactory.CreateParameter("?DealType", DbType.Int32, intDealType)};
            // With no GoodType 2 sales for that operator and day, the NULL sum is reported as 0.
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, parameters);
            decimal CosmeticSum;
            if (obj is DBNull)
            {
                CosmeticSum = 0M;
            }
            else
            {
                CosmeticSum = Convert.ToDecimal(obj);
            }
            return CosmeticSum;
        }


        /// <summary>
        /// 查询指定日期收银员的医疗器械的销售金额
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="intCashierID"></param>
        /// <param name="intDealType"></param>
        /// <returns></returns>
        public decimal GetDayInEquipmentSum(DateTime dt, int intCashierID, int intDealType)
        {
            // Sums Payment for GoodType 1 rows. Like the other GoodType-only filters, it takes no
            // DrgType condition.
            var strSql = new StringBuilder();
            strSql.Append("select sum(Payment) from JXC_Trd_SaleList ");
            strSql.Append("where JXC_Trd_SaleList.GoodType = 1 ");
            strSql.Append("and date(OperTime) = date(?dt) ");
            strSql.Append("and JXC_Trd_SaleList.OperID = ?OperID ");
            strSql.Append("and DealType = ?DealType");
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?dt", DbType.DateTime, dt),
					DBFactory.CreateParameter("?OperID", DbType.Int32, intCashierID),
					DBFactory.CreateParameter("?DealType", DbType.Int32, intDealType)};
            // The decimal result keeps the database's precision; no rounding is applied here.
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, parameters);
            decimal EquipmentSum;
            if (obj is DBNull)
            {
                EquipmentSum = 0M;
            }
            else
            {
                EquipmentSum = Convert.ToDecimal(obj);
            }
            return EquipmentSum;
        }

        /// <summary>
        /// 查询指定日期收银员的保健品的销售金额
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="intCashierID"></param>
        /// <param name="intDealType"></param>
        /// <returns></returns>
        public decimal GetDayInHealthSum(DateTime dt, int intCashierID, int intDealType)
        {
            // Sums Payment for GoodType 3 rows of one operator, DealType and day.
            var strSql = new StringBuilder();
            strSql.Append("select sum(Payment) from  JXC_Trd_SaleList ");
            strSql.Append("where JXC_Trd_SaleList.GoodType = 3 ");
            strSql.Append("and date(OperTime) = date(?dt) ");
            strSql.Append("and JXC_Trd_SaleList.OperID = ?OperID ");
            strSql.Append("and DealType = ?DealType");
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?dt", DbType.DateTime, dt),
					DBFactory.CreateParameter("?OperID", DbType.Int32, intCashierID),
					DBFactory.CreateParameter("?DealType", DbType.Int32, intDealType)};
            // Returns 0 when nothing matches, the same as every other per-category lookup.
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, parameters);
            decimal HealthSum;
            if (obj is DBNull)
            {
                HealthSum = 0M;
            }
            else
            {
                HealthSum = Convert.ToDecimal(obj);
            }
            return HealthSum;
        }

        /// <summary>
        /// 查询指定日期收银员的食品的销售金额
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="intCashierID"></param>
        /// <param name="intDealType"></param>
        /// <returns></returns>
        public decimal GetDayInFoodSum(DateTime dt, int intCashierID, int intDealType)
        {
            // Sums Payment for GoodType 4 rows of one operator, DealType and day.
            var strSql = new StringBuilder();
            strSql.Append("select sum(Payment) from JXC_Trd_SaleList ");
            strSql.Append("where JXC_Trd_SaleList.GoodType = 4 ");
            strSql.Append("and date(OperTime) = date(?dt) ");
            strSql.Append("and JXC_Trd_SaleList.OperID = ?OperID ");
            strSql.Append("and DealType = ?DealType");
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?dt", DbType.DateTime, dt),
					DBFactory.CreateParameter("?OperID", DbType.Int32, intCashierID),
					DBFactory.CreateParameter("?DealType", DbType.Int32, intDealType)};
            // Convert.ToDecimal turns whatever numeric type the driver returns for SUM into
            // decimal.
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, parameters);
            decimal FoodSum;
            if (obj is DBNull)
            {
                FoodSum = 0M;
            }
            else
            {
                FoodSum = Convert.ToDecimal(obj);
            }
            return FoodSum;
        }

        /// <summary>
        /// 查询指定日期收银员其他类的销售金额
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="intCashierID"></param>
        /// <param name="intDealType"></param>
        /// <returns></returns>
        public decimal GetDayInOtherSum(DateTime dt, int intCashierID, int intDealType)
        {
            // Sums Payment for GoodType 9 rows. Across this class only GoodType 0 through 5 and 9
            // are summed, so a row with any other GoodType appears in no category total.
            var strSql = new StringBuilder();
            strSql.Append("select sum(Payment) from JXC_Trd_SaleList ");
            strSql.Append("where JXC_Trd_SaleList.GoodType = 9 ");
            strSql.Append("and date(OperTime) = date(?dt) ");
            strSql.Append("and JXC_Trd_SaleList.OperID = ?OperID ");
            strSql.Append("and DealType = ?DealType");
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?dt", DbType.DateTime, dt),
					DBFactory.CreateParameter("?OperID", DbType.Int32, intCashierID),
					DBFactory.CreateParameter("?DealType", DbType.Int32, intDealType)};
            // A NULL sum becomes 0, so adding all category results for a day always gives a
            // number.
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, parameters);
            decimal OtherSum;
            if (obj is DBNull)
            {
                OtherSum = 0M;
            }
            else
            {
                OtherSum = Convert.ToDecimal(obj);
            }
            return OtherSum;
        }


        /// <summary>
        /// 获取日结账报表总记录数
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public int GetCountDay(string query)
        {
            // Counts rows of JXC_Sta_DayBalance, the table that AddDay writes to. The query
            // follows the same rules as in GetCount.
            var strSql = new StringBuilder();
            strSql.Append("select count(1) from JXC_Sta_DayBalance ");
            // A null or empty query leaves out the WHERE clause, so every day balance record is
            // counted.
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text);
            // Returns the matching row count, 0 when none match.
            return Convert.ToInt32(obj);
        }


        /// <summary>
        /// 添加日结账
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool AddDay(JXC_Sta_DayBalance model)
        {
            // Mirrors Add but has no CashierID column, so one record covers all operators for the
            // day. The column order differs from Add, which is harmless because placeholders are
            // matched by name within this statement.
            var strSql = new StringBuilder();
            strSql.Append("insert into jxc_sta_daybalance(");
            strSql.Append("StdHealthSum,StdEquipmentSum,StdCosmeticSum,StdFoodSum,StdOtherSum,StdSum,DealType,StdDay,StdMakeTime,StdMakeUser,StdOtherDrugSum,StdDrugSum,StdRcpSum,StdOtcSum,StdChDrugSum");
            strSql.Append(") values (");
            strSql.Append("?StdHealthSum,?StdEquipmentSum,?StdCosmeticSum,?StdFoodSum,?StdOtherSum,?StdSum,?DealType,?StdDay,?StdMakeTime,?StdMakeUser,?StdOtherDrugSum,?StdDrugSum,?StdRcpSum,?StdOtcSum,?StdChDrugSum");
            strSql.Append(") ");
            // Each name in this array must match a placeholder in the values list above.
            // StdMakeUser again has a declared size of 32.
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?StdHealthSum", DbType.Decimal, model.StdHealthSum),
					DBFactory.CreateParameter("?StdEquipmentSum", DbType.Decimal, model.StdEquipmentSum),
					DBFactory.CreateParameter("?StdCosmeticSum", DbType.Decimal, model.StdCosmeticSum),
					DBFactory.CreateParameter("?StdFoodSum", DbType.Decimal, model.StdFoodSum),
					DBFactory.CreateParameter("?StdOtherSum", DbType.Decimal, model.StdOtherSum),
					DBFactory.CreateParameter("?StdSum", DbType.Decimal, model.StdSum),
					DBFactory.CreateParameter("?DealType", DbType.Int32, model.DealType),
					DBFactory.CreateParameter("?StdDay", DbType.DateTime, model.StdDay),
					DBFactory.CreateParameter("?StdMakeTime", DbType.DateTime, model.StdMakeTime),
					DBFactory.CreateParameter("?StdMakeUser", DbType.String, 32, model.StdMakeUser),
					DBFactory.CreateParameter("?StdOtherDrugSum", DbType.Decimal, model.StdOtherDrugSum),
					DBFactory.CreateParameter("?StdDrugSum", DbType.Decimal, model.StdDrugSum),
					DBFactory.CreateParameter("?StdRcpSum", DbType.Decimal, model.StdRcpSum),
					DBFactory.CreateParameter("?StdOtcSum", DbType.Decimal, model.StdOtcSum),
					DBFactory.CreateParameter("?StdChDrugSum", DbType.Decimal, model.StdChDrugSum)};

            // Returns true when at least one row was inserted.
            int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
            return rows > 0;

        }


        /// <summary>
        /// 查询指定日期BM回退的处方金额
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="intDealType"></param>
        /// <returns></returns>
        public decimal GetDayInRcpSum(DateTime dt, int intDealType)
        {
            // Overload of the cashier version without the OperID filter, so it totals every
            // operator. For example, operators 3 and 5 each taking 10.00 on matching rows give
            // 20.00.
            var strSql = new StringBuilder();
            strSql.Append("select sum(Payment) from  JXC_Trd_SaleList ");
            strSql.Append("where JXC_Trd_SaleList.DrgType = 1 and JXC_Trd_SaleList.GoodType = 0 ");
            strSql.Append("and date(OperTime) = date(?dt) ");
            // The trailing space in this fragment is removed by Trim before execution.
            strSql.Append("and DealType = ?DealType ");
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?dt", DbType.DateTime, dt),
					DBFactory.CreateParameter("?DealType", DbType.Int32, intDealType)};
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, parameters);
            decimal DrugSum;
            if (obj is DBNull)
            {
                DrugSum = 0M;
            }
            else
            {
                DrugSum = Convert.ToDecimal(obj);
            }
            return DrugSum;
        }

        /// <summary>
        /// 查询指定日期BM回退的处方退款
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public decimal GetDayOutRcpSum(DateTime dt)
        {
            // Sums TotalAmt from JXC_Trd_RtnInList with the same DrgType 1 and GoodType 0 keys as
            // GetDayInRcpSum, but filters only by day, with no DealType or operator. For example,
            // if sales of 100.00 and returns of 30.00 fall under these keys that day, the In
            // method gives 100.00 and this one 30.00.
            var strSql = new StringBuilder();
            strSql.Append("select sum(TotalAmt) from JXC_Trd_RtnInList ");
            strSql.Append("where JXC_Trd_RtnInList.DrgType = 1 and JXC_Trd_RtnInList.GoodType = 0 ");
            strSql.Append("and date(OperTime) = date(?dt) ");
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?dt", DbType.DateTime, dt) };
            // A day with no matching return rows gives a NULL sum, reported as 0.
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, parameters);
            decimal DrugSum;
            if (obj is DBNull)
            {
                DrugSum = 0M;
            }
            else
            {
                DrugSum = Convert.ToDecimal(obj);
            }
            return DrugSum;
        }
        /// <summary>
        /// 查询指定日期BM回退的柜台销售金额
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="intDealType"></param>
        /// <returns></returns>
        public decimal GetDayInOtcSum(DateTime dt, int intDealType)
        {
            // All-operator counterpart of the DrgType 0, GoodType 0 sales sum, still limited to
            // one DealType.
            var strSql = new StringBuilder();
            strSql.Append("select sum(Payment) from  JXC_Trd_SaleList ");
            strSql.Append("where JXC_Trd_SaleList.DrgType = 0 and JXC_Trd_SaleList.GoodType = 0  ");
            strSql.Append("and date(OperTime) = date(?dt) ");
            strSql.Append("and DealType = ?DealType ");
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?dt", DbType.DateTime, dt),
					DBFactory.CreateParameter("?DealType", DbType.Int32, intDealType)};
            // Returns 0 when no sale row matches the day and DealType.
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, parameters);
            decimal exDrugSum;
            if (obj is DBNull)
            {
                exDrugSum = 0M;
            }
            else
            {
                exDrugSum = Convert.ToDecimal(obj);
            }
            return exDrugSum;
        }
        /// <summary>
        /// 查询指定日期BM回退的柜台退款
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public decimal GetDayOutOtcSum(DateTime dt)
        {
            // Return-side partner of GetDayInOtcSum: the same DrgType 0 and GoodType 0 keys,
            // summing TotalAmt over every return row that day.
            var strSql = new StringBuilder();
            strSql.Append("select sum(TotalAmt) from JXC_Trd_RtnInList ");
            strSql.Append("where JXC_Trd_RtnInList.DrgType = 0  and JXC_Trd_RtnInList.GoodType = 0 ");
            strSql.Append("and date(OperTime) = date(?dt) ");
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?dt", DbType.DateTime, dt) };
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, parameters);
            decimal exDrugSum;
            if (obj is DBNull)
            {
                exDrugSum = 0M;
            }
            else
            {
                exDrugSum = Convert.ToDecimal(obj);
            }
            return exDrugSum;
        }

        /// <summary>
        /// 查询指定日期BM回退的中药药品的销售金额
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="intDealType"></param>
        /// <returns></returns>
        public decimal GetDayInChDrugSum(DateTime dt, int intDealType)
        {
            // All-operator sum of Payment for GoodType 5 on the day, limited to one DealType.
            var strSql = new StringBuilder();
            strSql.Append("select sum(Payment) from JXC_Trd_SaleList ");
            strSql.Append("where JXC_Trd_SaleList.GoodType = 5 ");
            strSql.Append("and date(OperTime) = date(?dt) ");
            strSql.Append("and DealType = ?DealType ");
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?dt", DbType.DateTime, dt),
					DBFactory.CreateParameter("?DealType", DbType.Int32, intDealType) };
            // The ?DealType placeholder in the text must have a bound parameter of the same name,
            // which this array supplies.
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, parameters);
            decimal ChDrugSum;
            if (obj is DBNull)
            {
                ChDrugSum = 0M;
            }
            else
            {
                ChDrugSum = Convert.ToDecimal(obj);
            }
            return ChDrugSum;
        }

        /// <summary>
        /// 查询指定日期BM回退的中药退款金额
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public decimal GetDayOutChDrugSum(DateTime dt)
        {
            // Return-side partner for GoodType 5, with no DrgType, DealType or operator filter.
            var strSql = new StringBuilder();
            strSql.Append("select sum(TotalAmt) from JXC_Trd_RtnInList ");
            strSql.Append("where JXC_Trd_RtnInList.GoodType = 5  ");
            strSql.Append("and date(OperTime) = date(?dt) ");
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?dt", DbType.DateTime, dt)  };
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, parameters);
            decimal ChDrugSum;
            if (obj is DBNull)
            {
                ChDrugSum = 0M;
            }
            else
            {
                ChDrugSum = Convert.ToDecimal(obj);
            }
            return ChDrugSum;
        }
        /// <summary>
        /// 查询指定日期BM回退的其他药品的销售金额
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="intDealType"></param>
        /// <returns></returns>
        public decimal GetDayInOtherDrugSum(DateTime dt, int intDealType)
        {
            // All-operator version of the OtherDrug filter. It keeps GoodType 0 rows whose DrgType
            // is not 0, 1 or 2, so DrgType 2 and NULL rows are again left out.
            var strSql = new StringBuilder();
            strSql.Append("select sum(Payment) from JXC_Trd_SaleList ");
            strSql.Append("where JXC_Trd_SaleList.DrgType != 0 and JXC_Trd_SaleList.DrgType != 1 && JXC_Trd_SaleList.DrgType != 2 && JXC_Trd_SaleList.GoodType = 0 ");
            strSql.Append("and date(OperTime) = date(?dt) ");
            strSql.Append("and DealType = ?DealType ");
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?dt", DbType.DateTime, dt),
					DBFactory.CreateParameter("?DealType", DbType.Int32, intDealType)};
            // Returns 0 when no rows pass the DrgType exclusions on that day.
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, parameters);
            decimal OtherDrugSum;
            if (obj is DBNull)
            {
                OtherDrugSum = 0M;
            }
            else
            {
                OtherDrugSum = Convert.ToDecimal(obj);
            }
            return OtherDrugSum;
        }
        /// <summary>
        /// 查询指定日期BM回退的其他药品退款金额
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public decimal GetDayOutOtherDrugSum(DateTime dt)
        {
            // Applies the same DrgType exclusions to return rows, so the In and Out OtherDrug sums
            // cover the same DrgType set.
            var strSql = new StringBuilder();
            strSql.Append("select sum(TotalAmt) from JXC_Trd_RtnInList ");
            strSql.Append("where JXC_Trd_RtnInList.DrgType != 0 and JXC_Trd_RtnInList.DrgType != 1 && JXC_Trd_RtnInList.DrgType != 2 && JXC_Trd_RtnInList.GoodType = 0 ");
            strSql.Append("and date(OperTime) = date(?dt) ");
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?dt", DbType.DateTime, dt) };
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, parameters);
            decimal OtherDrugSum;
            if (obj is DBNull)
            {
                OtherDrugSum = 0M;
            }
            else
            {
                OtherDrugSum = Convert.ToDecimal(obj);
            }
            return OtherDrugSum;
        }

        /// <summary>
        /// 查询指定日期BM回退的化妆品的销售金额
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="intDealType"></param>
        /// <returns></returns>
        public decimal GetDayInCosmeticSum(DateTime dt, int intDealType)
        {
            // All-operator sum of Payment for GoodType 2 with one DealType.
            var strSql = new StringBuilder();
            strSql.Append("select sum(Payment) from  JXC_Trd_SaleList ");
            strSql.Append("where JXC_Trd_SaleList.GoodType = 2 ");
            strSql.Append("and date(OperTime) = date(?dt) ");
            strSql.Append("and DealType = ?DealType ");
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?dt", DbType.DateTime, dt),
					DBFactory.CreateParameter("?DealType", DbType.Int32, intDealType)};
            // A NULL sum is reported as 0.
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, parameters);
            decimal CosmeticSum;
            if (obj is DBNull)
            {
                CosmeticSum = 0M;
            }
            else
            {
                CosmeticSum = Convert.ToDecimal(obj);
            }
            return CosmeticSum;
        }

        /// <summary>
        /// 查询指定日期BM回退的化妆品的销售退款金额
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public decimal GetDayOutCosmeticSum(DateTime dt)
        {
            // Sums TotalAmt for GoodType 2 return rows on the day, regardless of DealType or
            // operator.
            var strSql = new StringBuilder();
            strSql.Append("select sum(TotalAmt) from JXC_Trd_RtnInList ");
            strSql.Append("where JXC_Trd_RtnInList.GoodType = 2 ");
            strSql.Append("and date(OperTime) = date(?dt) ");
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?dt", DbType.DateTime, dt) };
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, parameters);
            decimal CosmeticSum;
            if (obj is DBNull)
            {
                CosmeticSum = 0M;
            }
            else
            {
                CosmeticSum = Convert.ToDecimal(obj);
            }
            return CosmeticSum;
        }

        /// <summary>
        /// 查询指定日期BM回退的医疗器械的销售金额
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="intDealType"></param>
        /// <returns></returns>
        public decimal GetDayInEquipmentSum(DateTime dt, int intDealType)
        {
            // All-operator sum of Payment for GoodType 1 with one DealType.
            var strSql = new StringBuilder();
            strSql.Append("select sum(Payment) from  JXC_Trd_SaleList ");
            strSql.Append("where JXC_Trd_SaleList.GoodType = 1 ");
            strSql.Append("and date(OperTime) = date(?dt) ");
            strSql.Append("and DealType = ?DealType ");
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?dt", DbType.DateTime, dt),
					DBFactory.CreateParameter("?DealType", DbType.Int32, intDealType)};
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, parameters);
            decimal EquipmentSum;
            if (obj is DBNull)
            {
                EquipmentSum = 0M;
            }
            else
            {
                EquipmentSum = Convert.ToDecimal(obj);
            }
            return EquipmentSum;
        }

        /// <summary>
        /// 查询指定日期BM回退的医疗器械的销售退款
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public decimal GetDayOutEquipmentSum(DateTime dt)
        {
            // Sums TotalAmt for GoodType 1 return rows on the day.
            var strSql = new StringBuilder();
            strSql.Append("select sum(TotalAmt) from  JXC_Trd_RtnInList ");
            strSql.Append("where JXC_Trd_RtnInList.GoodType = 1 ");
            strSql.Append("and date(OperTime) = date(?dt) ");
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?dt", DbType.DateTime, dt)};
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, parameters);
            decimal EquipmentSum;
            if (obj is DBNull)
            {
                EquipmentSum = 0M;
            }
            else
            {
                EquipmentSum = Convert.ToDecimal(obj);
            }
            return EquipmentSum;
        }

        /// <summary>
        /// 查询指定日期BM回退的保健品的销售金额
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="intDealType"></param>
        /// <returns></returns>
        public decimal GetDayInHealthSum(DateTime dt, int intDealType)
        {
            // All-operator sum of Payment for GoodType 3 with one DealType.
            var strSql = new StringBuilder();
            strSql.Append("select sum(Payment) from JXC_Trd_SaleList ");
            strSql.Append("where JXC_Trd_SaleList.GoodType = 3 ");
            strSql.Append("and date(OperTime) = date(?dt) ");
            strSql.Append("and DealType = ?DealType ");
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?dt", DbType.DateTime, dt),
					DBFactory.CreateParameter("?DealType", DbType.Int32, intDealType)};
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, parameters);
            decimal HealthSum;
            if (obj is DBNull)
            {
                HealthSum = 0M;
            }
            else
            {
                HealthSum = Convert.ToDecimal(obj);
            }
            return HealthSum;
        }

        /// <summary>
        /// 查询指定日期BM回退的保健品的销售退款
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public decimal GetDayOutHealthSum(DateTime dt)
        {
            // Sums TotalAmt for GoodType 3 return rows on the day.
            var strSql = new StringBuilder();
            strSql.Append("select sum(TotalAmt) from  JXC_Trd_RtnInList ");
            strSql.Append("where JXC_Trd_RtnInList.GoodType = 3 ");
            strSql.Append("and date(OperTime) = date(?dt) ");
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?dt", DbType.DateTime, dt)};
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, parameters);
            decimal HealthSum;
            if (obj is DBNull)
            {
                HealthSum = 0M;
            }
            else
            {
                HealthSum = Convert.ToDecimal(obj);
            }
            return HealthSum;
        }

        /// <summary>
        /// 查询指定日期BM回退的食品的销售金额
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="intDealType"></param>
        /// <returns></returns>
        public decimal GetDayInFoodSum(DateTime dt, int intDealType)
        {
            // All-operator sum of Payment for GoodType 4 with one DealType.
            var strSql = new StringBuilder();
            strSql.Append("select sum(Payment) from  JXC_Trd_SaleList ");
            strSql.Append("where JXC_Trd_SaleList.GoodType = 4 ");
            strSql.Append("and date(OperTime) = date(?dt) ");
            strSql.Append("and DealType = ?DealType ");
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?dt", DbType.DateTime, dt),
					DBFactory.CreateParameter("?DealType", DbType.Int32, intDealType)};
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, parameters);
            decimal FoodSum;
            if (obj is DBNull)
            {
                FoodSum = 0M;
            }
            else
            {
                FoodSum = Convert.ToDecimal(obj);
            }
            return FoodSum;
        }

        /// <summary>
        /// 查询指定日期BM回退的食品的退款金额
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public decimal GetDayOutFoodSum(DateTime dt)
        {
            // Sums TotalAmt for GoodType 4 return rows on the day.
            var strSql = new StringBuilder();
            strSql.Append("select sum(TotalAmt) from JXC_Trd_RtnInList ");
            strSql.Append("where JXC_Trd_RtnInList.GoodType = 4 ");
            strSql.Append("and date(OperTime) = date(?dt) ");
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?dt", DbType.DateTime, dt)};
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, parameters);
            decimal FoodSum;
            if (obj is DBNull)
            {
                FoodSum = 0M;
            }
            else
            {
                FoodSum = Convert.ToDecimal(obj);
            }
            return FoodSum;
        }

        /// <summary>
        /// 查询指定日期BM回退的其他类的销售金额
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="intDealType"></param>
        /// <returns></returns>
        public decimal GetDayInOtherSum(DateTime dt, int intDealType)
        {
            // All-operator sum of Payment for GoodType 9 with one DealType.
            var strSql = new StringBuilder();
            strSql.Append("select sum(Payment) from JXC_Trd_SaleList ");
            strSql.Append("where JXC_Trd_SaleList.GoodType = 9 ");
            strSql.Append("and date(OperTime) = date(?dt) ");
            strSql.Append("and DealType = ?DealType ");
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?dt", DbType.DateTime, dt),
					DBFactory.CreateParameter("?DealType", DbType.Int32, intDealType)};
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, parameters);
            decimal OtherSum;
            if (obj is DBNull)
            {
                OtherSum = 0M;
            }
            else
            {
                OtherSum = Convert.ToDecimal(obj);
            }
            return OtherSum;
        }
        /// <summary>
        /// 查询指定日期BM回退的其他类的退款金额
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public decimal GetDayOutOtherSum(DateTime dt)
        {
            // Sums TotalAmt for GoodType 9 return rows on the day, completing the Out set that
            // matches each In category.
            var strSql = new StringBuilder();
            strSql.Append("select sum(TotalAmt) from  JXC_Trd_RtnInList ");
            strSql.Append("where JXC_Trd_RtnInList.GoodType = 9 ");
            strSql.Append("and date(OperTime) = date(?dt) ");
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?dt", DbType.DateTime, dt)};
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, parameters);
            decimal OtherSum;
            if (obj is DBNull)
            {
                OtherSum = 0M;
            }
            else
            {
                OtherSum = Convert.ToDecimal(obj);
            }
            return OtherSum;
        }
        /// <summary>
        /// 查询最近一次月结账的截止时间
        /// </summary>
        /// <returns></returns>
        public string GetLatestTime()
        {

            // Takes the largest StmEndDate across every row that AddMonth has written, so it
            // reflects the newest month record whatever its StmYears value.
            var strSql = new StringBuilder();
            strSql.Append("select Max(StmEndDate) from JXC_Sta_MonBalan ");
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text);

            // With no month records, Max yields NULL and the text carries no date, so check for
            // that before parsing. A date value is turned into text using the current culture, so
            // any parse back to a DateTime must use the same culture.
            return Convert.ToString(obj);
        }

        /// <summary>
        /// 查询最早销售时间
        /// </summary>
        /// <returns></returns>
        public string GetEarlestTime()
        {

            // Takes the smallest OperTime over all sale rows, with no operator or DealType filter.
            var strSql = new StringBuilder();
            strSql.Append("select Min(OperTime) from JXC_Trd_SaleList ");
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text);

            // The result follows the same text conversion as GetLatestTime: no date when the sales
            // table is empty, and culture-dependent formatting otherwise.
            return Convert.ToString(obj);
        }

        /// <summary>
        /// 查询指定时间段内的各个收银员信息
        /// </summary>
        /// <returns></returns>

        public List<JXC_Trd_SaleList> GetCashierList(DateTime dtStart, DateTime dtEnd)
        {
            var strSql = new StringBuilder();
            strSql.Append("select * from JXC_Trd_SaleList ");
            // Both bounds are strict and compare days only, so neither end day is included. With
            // dtStart on the 1st and dtEnd on the 31st, only sales from the 2nd through the 30th
            // are read.
            strSql.Append("where date(OperTime) > date(?dtStart) ");
            strSql.Append("and date(OperTime) < date(?dtEnd) ");
            // Grouping by OperID returns one row per operator who sold in the range, so each
            // operator ID appears once in the list.
            strSql.Append("Group by(JXC_Trd_SaleList.OperID) ");
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?dtStart", DbType.DateTime,dtStart),
					DBFactory.CreateParameter("?dtEnd", DbType.DateTime,dtEnd)
					 };
            // DBHelper.ReaderToList maps the selected columns onto JXC_Trd_SaleList objects.
            return DBHelper.ReaderToList<JXC_Trd_SaleList>(strSql.ToString().Trim(), CommandType.Text, parameters);
        }


        /// <summary>
        /// 添加月结账
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool AddMonth(JXC_Sta_MonBalan model)
        {
            // Writes one month record. Its StmEndDate is the value that GetLatestTime later reads
            // back through Max.
            var strSql = new StringBuilder();
            strSql.Append("insert into JXC_Sta_MonBalan(");
            strSql.Append("StmYears,StmStartDate,StmEndDate,StmMakeTime,StmMakeUser");
            strSql.Append(") values (");
            strSql.Append("?StmYears,?StmStartDate,?StmEndDate,?StmMakeTime,?StmMakeUser");
            strSql.Append(") ");
            // StmYears is bound as a string with a declared size of 6, and StmMakeUser with a size
            // of 32. The two range dates and the make time are bound as DateTime.
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?StmYears", DbType.String, 6, model.StmYears),
					DBFactory.CreateParameter("?StmStartDate", DbType.DateTime, model.StmStartDate),
					DBFactory.CreateParameter("?StmEndDate", DbType.DateTime, model.StmEndDate),
					DBFactory.CreateParameter("?StmMakeTime", DbType.DateTime, model.StmMakeTime),
					DBFactory.CreateParameter("?StmMakeUser", DbType.String, 32, model.StmMakeUser)};

            // Returns true when the month row was inserted, and false when the affected row count
            // is 0.
            int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
            return rows > 0;
        }

        /// <summary>
        /// 获取销售记录表记录数
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public int GetCountSale(string query)
        {
            // Counts rows of JXC_Trd_SaleList. The query is appended after WHERE as-is, and a null
            // or empty query counts the whole table.
            var strSql = new StringBuilder();
            strSql.Append("select count(1) from JXC_Trd_SaleList ");
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text);
            // count(1) always yields one row, so the result is 0 or more.
            return Convert.ToInt32(obj);
        }

    }
}
