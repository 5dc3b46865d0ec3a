/*
 * Computes store summary figures and goods lists. The figures cover today's sales, purchases,
 * stock and members, a per-day sales trend, top sellers, and bill statistics; the lists cover low
 * stock, slow sellers and near-expiry goods. Each is built as one MySQL text query and handed to
 * DBHelper, which maps the result onto entity objects. Window lengths come from method parameters
 * or from Global.Instance settings read at call time, and the class holds no state besides its
 * shared instance. GetMaxGoodCode derives the next product code from the largest stored one, and
 * four Insert methods write fixed product rows under a caller-supplied code. String arguments pass
 * through EscapeSql before being quoted into SQL, except the ranking type, which must match an
 * identifier pattern.
 */
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Text.RegularExpressions;
using Evsatra.Base.DBUtility;
using EvsaTra.Elralor.Wpf.UserCrls.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Busi.Entity;
using Evsatra.Base.Utility;
using System;
using System.Windows;
using System.Windows.Controls;

namespace EvsaTra.Elralor.Wpf.UserCrls
{
    /// <summary>
    /// Query service with no instance fields; every method builds its SQL fresh, so calls can be
    /// made in any order.
    /// </summary>
    public class HomeService
    {
        /// <summary>
        /// Backing field for Instance; stays null until the first read of Instance.
        /// </summary>
        private static HomeService _instance;

        /// <summary>
        /// Created lazily on first get and reused afterwards; the private setter means only this
        /// class can replace the instance.
        /// </summary>
        public static HomeService Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new HomeService();
                }
                return _instance;
            }
            private set
            {
                _instance = value;
            }
        }


        /// <summary>
        /// 售货概况
        /// </summary>
        /// <returns></returns>
        public HomeSaleInfo GetSalesDay()
        {
            // DATEDIFF compares calendar dates only, so =0 selects rows from today whatever the
            // time of day. CustomerUnitPrice is the average payment per bill and CustomerGoodCount
            // the units per bill: 3 bills paying 150 in total with 12 units give 50 and 4. With no
            // bills today the sums are NULL, so both ratios come back NULL as well.
            string sqlText = "select sum(Payment) as TotalAmt,count(1) as TotalBillCount,(select sum(Quantity) from jxc_trd_salelist where DATEDIFF(now(),TrdTime)=0) as TotalGoodCount,sum(Payment)/count(1) as CustomerUnitPrice,(select sum(Quantity) from jxc_trd_salelist where DATEDIFF(now(),TrdTime)=0)/count(1) as CustomerGoodCount from jxc_trd_salemain  where DATEDIFF(now(),TrdTime)=0 ";
            return DBHelper.ReaderToModel<HomeSaleInfo>(sqlText, CommandType.Text);
        }
        /// <summary>
        /// 进货概况
        /// </summary>
        /// <returns></returns>
        public HomeSaleInfo GetBuyInDay()
        {
            // Reuses the sales summary shape for today's arrived purchases: TotalAmt is the
            // purchase amount, TotalBillCount the purchase bills, TotalGoodCount the units
            // received. CustomerUnitPrice and CustomerGoodCount are not selected here.
            string sqlText = "select sum(TotalAmt) as TotalAmt,count(1) as TotalBillCount,(select sum(Quantity) from jxc_trd_buylist where DATEDIFF(now(),GoodArrTime)=0) as TotalGoodCount from jxc_trd_buymain  where DATEDIFF(now(),GoodArrTime)=0 ";
            return DBHelper.ReaderToModel<HomeSaleInfo>(sqlText, CommandType.Text);
        }
        /// <summary>
        /// 库存概况
        /// </summary>
        /// <returns></returns>
        public HomeSaleInfo GetStockInfo()
        {
            // Values all stock at sale price (SalePrice×StkQty summed over every product row),
            // with no date filter. TotalBillCount is a constant 0 because stock has no bills.
            string sqlText = "select sum(SalePrice*StkQty) as TotalAmt,0 as TotalBillCount,sum(StkQty) as TotalGoodCount from jxc_good_baseinfo  ";
            return DBHelper.ReaderToModel<HomeSaleInfo>(sqlText, CommandType.Text);
        }
        /// <summary>
        /// 会员概况
        /// </summary>
        /// <returns></returns>
        public HomeSaleInfo GetMemberInfo()
        {
            // Repurposes the summary fields: TotalBillCount holds the number of all members and
            // TotalGoodCount the members created today.
            string sqlText = "select count(1) as TotalBillCount,(select count(1) from jxc_b_member where DATEDIFF(now(),CreateTime)=0) as TotalGoodCount from jxc_b_member ";
            return DBHelper.ReaderToModel<HomeSaleInfo>(sqlText, CommandType.Text);
        }
        /// <summary>
        /// 获取会员销售情况
        /// </summary>
        /// <returns></returns>
        public HomeSaleInfo GetMemberSaleInfo()
        {
            // Same per-bill averages as GetSalesDay, restricted to today's bills with MemberID>0.
            // Bills whose MemberID is 0, negative or NULL are left out of both the outer count and
            // the quantity subquery.
            string sqlText = "select count(1) as MemberTotalCount,sum(Payment) as MemberTotalAmt, sum(Payment)/count(1) as CustomerUnitPrice,(select sum(Quantity) from jxc_trd_salelist where DATEDIFF(now(),TrdTime)=0 and MemberID>0)/count(1) as CustomerGoodCount from jxc_trd_salemain  where DATEDIFF(now(),TrdTime)=0 and MemberID>0 ";
            return DBHelper.ReaderToModel<HomeSaleInfo>(sqlText, CommandType.Text);
        }
        /// <summary>
        /// 业务分析许表
        /// </summary>
        /// <returns></returns>
        public List<SaleAnalysis> GetSaleAnalysis(int days=30)
        {
            // One row per calendar day with sales, oldest first. Days without sales are absent,
            // not zero. days=30 spans 31 dates.
            string sqlText =string.Format( "select DATE_FORMAT(TrdTime,\"%Y-%m-%d\") TrdTime,sum(Payment) as SaleTotalAmt,"+
                "sum(CASE WHEN MemberID>0 THEN Payment ELSE 0 END) as MemberPayment,"+
                "sum(CASE WHEN MemberID<=0 THEN Payment ELSE 0 END) as NoMemberPayment "+
                " from jxc_trd_salemain where DATEDIFF(now(),TrdTime)<={0} " +
                " GROUP BY DATE_FORMAT(TrdTime,\"%Y-%m-%d\") ORDER BY TrdTime", days); 

            // Rows where MemberID is NULL add their Payment to SaleTotalAmt but to neither member
            // column, because NULL>0 and NULL<=0 both fall to ELSE 0. days is an int, so only
            // digits are formatted into the text.
            return DBHelper.ReaderToList<SaleAnalysis>(sqlText, CommandType.Text);
        }
        /// <summary>
        /// 采购查询
        /// </summary>
        /// <returns></returns>
        public HomeCGInfo GetBuyInfo()
        {
            // Purchase lines whose goods arrived within the last 7 days, which is 8 calendar dates
            // including today. The sums are NULL when no line qualifies.
            string sqlText = "select sum(TotalAmt) as TotalAmt,sum(Quantity) as TotalCount from jxc_trd_buylist where DATEDIFF(now(),GoodArrTime)<=7 ";
            return DBHelper.ReaderToModel<HomeCGInfo>(sqlText, CommandType.Text);
        }
        /// <summary>
        /// 请购查询
        /// </summary>
        /// <returns></returns>
        public HomeCGInfo GetPurchaseInfo()
        {
            // Same 8-date window as GetBuyInfo, applied to purchase request lines by PurTime.
            string sqlText = "select sum(TotalAmt) as TotalAmt,sum(Quantity) as TotalCount from jxc_trd_purchaselist where DATEDIFF(now(),PurTime)<=7 ";
            return DBHelper.ReaderToModel<HomeCGInfo>(sqlText, CommandType.Text);
        }
        /// <summary>
        /// 销售排行榜
        /// </summary>
        /// <returns></returns>
        public List<HomeSaleOrder> GetSaleOrder(string type)
        {
            // type ends up as a column alias and an ORDER BY key, so anything that is not a plain
            // identifier (letters, digits, underscore, not starting with a digit) is replaced by
            // "Quantity" before it reaches the SQL.
            if (string.IsNullOrEmpty(type) || !Regex.IsMatch(type, "^[A-Za-z_][A-Za-z0-9_]*$")) type = "Quantity";
            // Picks the aggregated expression. "TotalAmt" sums Payment, "Profit" sums Payment
            // minus Cost×Quantity per line, and any other valid name, "Quantity" included, sums
            // Quantity under that name as alias.
            string sumFeild = "Quantity";
            if (type == "TotalAmt") sumFeild = "Payment";
            else if (type == "Profit") sumFeild = "Payment-Cost*Quantity";

            // Top five goods by the chosen measure over today and the previous 7 dates, highest
            // first. For example, type "Profit" with one line of Payment 30, Cost 4, Quantity 5
            // contributes 30−20=10 to that good's Profit.
            string sqlText = "select sum("+ sumFeild + ") as "+type+",GoodCode,GoodName,Factory,Style,Unit from jxc_trd_salelist where DATEDIFF(now(),TrdTime)<=7 GROUP BY GoodCode,GoodName,Factory,Style Order by "+type+" desc LIMIT 0,5";
            return DBHelper.ReaderToList<HomeSaleOrder>(sqlText, CommandType.Text); 
        }
        /// <summary>
        /// 业务分析
        /// </summary>
        public HomeBusinessAnalysis GetBusinessAnalysis(int days=7)
        {
            // Builds one row of bill statistics for today plus the previous days dates; the outer
            // FROM, appended last, is jxc_trd_salemain, so count(1) and the two member sums are
            // over bills.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) as CustomerBillCount");
            // Average number of sale lines per bill, counting lines rather than units: a bill with
            // 3 lines and one with 1 line give (3+1)/2 = 2.
            strSql.Append(string.Format(",(select sum(goodcount)/count(SaleNo) from( select SaleNo,count(1) as goodcount from jxc_trd_salelist where DATEDIFF(now(),TrdTime)<={0} GROUP BY SaleNo ) t) as CustomerGoodCount",days));
            strSql.Append(",sum(case WHEN MemberID>0 THEN Payment else 0 END) as MemberTotalAmt");
            strSql.Append(",sum(case WHEN MemberID<=0 THEN Payment else 0 END) as NoMemberTotalAmt");

            // Percentage of bills in the window that consist of a single line. A line counts when
            // its quantity equals the total quantity of its SaleNo, which happens when no other
            // line of that bill carries quantity. The correlated sum looks at every line of the
            // SaleNo, not only lines inside the window. Example: 10 such lines out of 40 bills
            // give 100×10/40 = 25.
            strSql.Append(string.Format(",(select 100*sum((CASE WHEN quantity/(select sum(quantity) from jxc_trd_salelist where SaleNo=salelist.SaleNo)=1 THEN 1 ELSE 0 END))/(select count(1) from jxc_trd_salemain where DATEDIFF(now(),TrdTime)<={0}) as UnitGoodRate ",days));
            strSql.Append(string.Format(" from jxc_trd_salelist salelist where DATEDIFF(now(),TrdTime)<={0}",days));
            strSql.Append(") as UnitBillGoodRate");

            // The outer date filter must use the same days as the two subqueries, or the rate and
            // averages would be measured over different windows than the bill count.
            strSql.Append(string.Format(" from jxc_trd_salemain  where DATEDIFF(now(),TrdTime)<={0} ",days));

            return DBHelper.ReaderToModel<HomeBusinessAnalysis>(strSql.ToString(), CommandType.Text);
        }
        /// <summary>
        /// 顾客分析
        /// </summary>
        public HomeCustomerAnalysis GetCustomerAnalysis()
        {
            StringBuilder strSql = new StringBuilder();
            // Counts bills per calendar date: 0 is today, 1 yesterday, 2 the day before.
            strSql.Append("select sum(case WHEN DATEDIFF(now(),TrdTime)=0 THEN 1 else 0 END) as Today ");
            strSql.Append(",sum(case WHEN DATEDIFF(now(),TrdTime)=1 THEN 1 else 0 END) as Yesterday");
            strSql.Append(",sum(case WHEN DATEDIFF(now(),TrdTime)=2 THEN 1 else 0 END) as BeforeYesterday");
            strSql.Append(" from jxc_trd_salemain ");
            // Rows three dates back pass this filter but match no CASE, so they add nothing to any
            // column.
            strSql.Append(" where DATEDIFF(now(),TrdTime)<=3 ");

            return DBHelper.ReaderToModel<HomeCustomerAnalysis>(strSql.ToString(), CommandType.Text);
        }
        /// <summary>
        /// 热销商品(一段时间内)
        /// </summary>
        public List<JXC_Good_BaseInfo> GetHotSaleGoods()
        {
            // LongTimeQ is taken as months: a value below 1 falls back to 3, then it is turned
            // into days at 30 per month, so 0 gives 90 days and 2 gives 60.
            int days = Global.Instance.LongTimeQ;
            if (days < 1) days = 3;
            days = days * 30;

            StringBuilder strSql = new StringBuilder();
            // a.Quantity carries each good's units sold in the window next to all base-info
            // columns of that good.
            strSql.Append("select a.Quantity,b.* from (");
            strSql.Append(" select goodcode,sum(Quantity) Quantity ");
            strSql.Append(" from jxc_trd_salelist ");
            strSql.Append(string.Format(" where DATEDIFF(NOW(),TrdTime)<= {0}",days));
            strSql.Append(" GROUP BY goodcode ");
            strSql.Append(" ORDER BY Quantity ");
            strSql.Append(") a  ");
            strSql.Append(" LEFT JOIN jxc_good_baseinfo b on a.goodcode=b.goodcode ");
            // Keeps only goods at or below their minimum stock; this filter on b also drops sold
            // codes with no base-info row, since comparisons on NULL are not true.
            strSql.Append(" where b.StkQty<=b.MinStcQty ");
            return DBHelper.ReaderToList<JXC_Good_BaseInfo>(strSql.ToString(), CommandType.Text);
        }
        /// <summary>
        /// 滞销商品
        /// </summary>
        public List<JXC_Good_BaseInfo> GetUnsalableGoods()
        {
            // DrgCloseUsefulTime is read as months, as everywhere else, and turned into days at 30
            // per month. A value below 1 gives 30 days.
            int days = Global.Instance.DrgCloseUsefulTime * 30;
            if (days < 1) days = 30;
          

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from jxc_good_baseinfo ");
            // A NULL LatelySaleTime is replaced by a fixed past date, so goods never sold always
            // count as unsold for at least days.
            strSql.Append(string.Format(" where DATEDIFF(NOW(),ifnull(LatelySaleTime,'2010-01-01'))>= {0} ", days));
            // Ascending order in MySQL puts NULL LatelySaleTime first, so never-sold goods come
            // before those with the oldest last sale.
            strSql.Append(" ORDER BY LatelySaleTime ");

            return DBHelper.ReaderToList<JXC_Good_BaseInfo>(strSql.ToString(), CommandType.Text);
        }
        /// <summary>
        /// 近效期商品
        /// </summary>
        /// <returns></returns>
        public List<JXC_Good_BaseInfo> GetUsefulGoods()
        {
            // DrgCloseUsefulTime is read as months with a floor of 3, then converted at 30 days
            // per month, so the expiry window is at least 90 days.
            int days = Global.Instance.DrgCloseUsefulTime;
            if (days < 1)
                days = 3;
            days = days * 30;

            // Lock days exclude batches that are too close to expiry; negative settings are
            // clamped to 0.
            int lockdays= Global.Instance.UsefulDateLockDay;
            if(lockdays<0)
                lockdays = 0;

            StringBuilder strSql = new StringBuilder();
            strSql.Append(" select b.* from ( ");
            // DISTINCT makes each good appear once even when several of its active, in-stock
            // batches qualify.
            strSql.Append(" select DISTINCT goodcode from jxc_good_batch ");
            strSql.Append(" where `Status`=1 ");
            strSql.Append(" and (StkQty>0 or RetailsStkQty>0) ");
          
            // Upper bound: at most days remaining until UsefulDate. Expired batches have a
            // negative difference and pass this test but fail the next one.
            strSql.Append(string.Format(" AND DATEDIFF(ifnull(UsefulDate,NOW()),NOW())<={0} ", days));
            // Lower bound: strictly more than lockdays remaining. A NULL UsefulDate becomes NOW, a
            // difference of 0, which never exceeds lockdays (at least 0), so such batches are
            // excluded. With 60 days and lockdays 5, a batch expiring in 30 days is kept and one
            // expiring in 3 days is not.
            strSql.Append(string.Format(" AND DATEDIFF(ifnull(UsefulDate,NOW()),NOW())>{0} ", lockdays));
            strSql.Append(" ORDER BY UsefulDate ");
            strSql.Append(" ) a ");
            // A batch code with no base-info row still yields a row, with every selected column
            // NULL.
            strSql.Append(" LEFT JOIN jxc_good_baseinfo b on a.goodcode=b.goodcode ");
            return DBHelper.ReaderToList<JXC_Good_BaseInfo>(strSql.ToString(), CommandType.Text);
        }

        public jxc_good_shortsupply SelectShortSupplyInfo(string goodcode,string goodname,string unit,string factory,string style)
        {
            // Looks up a short-supply record by all five identifying fields at once. A null
            // argument becomes an empty string in the concatenation, so it matches rows where that
            // field is ''.
            string slqText = "select  *  from  jxc_good_shortsupply where GoodCode='" + EscapeSql(goodcode) + "'"+
            "and GoodName='" + EscapeSql(goodname) + "'  and Unit='" + EscapeSql(unit) + "'  and Factory='" + EscapeSql(factory) + "' and Style='" + EscapeSql(style) + "' ";
            return DBHelper.ReaderToModel<jxc_good_shortsupply>(slqText, CommandType.Text);
        }

        /// <summary>
        /// 获取商品基本信息
        /// </summary>
        /// <param name="goodcode">商品编号</param>
        public  JXC_Good_BaseInfo GetBaseInfos(string goodcode)
        { 
            // Fetches the base-info row for one product code; the code is escaped before being
            // quoted.
            string slqText = "SELECT *  from jxc_good_baseinfo where  GoodCode='" + EscapeSql(goodcode) + "' ";
            return DBHelper.ReaderToModel<JXC_Good_BaseInfo>(slqText, CommandType.Text);
        }

        /// <summary>
        /// 获取所有商品编号
        /// </summary>
        public List<JXC_Good_BaseInfo> GetBaseInfoGoodcode()
        {
            // Only the goodcode column is selected, so the other fields of each returned object
            // are not filled from the query. Codes are sorted descending as strings.
            string slqText = "SELECT goodcode  from jxc_good_baseinfo order by goodcode desc";
            return DBHelper.ReaderToList<JXC_Good_BaseInfo>(slqText, CommandType.Text);
        }

        /// <summary>
        /// Returns the next product code as a string. The value can be a numeric code, "-2" when
        /// the plain numbering is exhausted, or a 32-character GUID when any step throws.
        /// </summary>
        public string GetMaxGoodCode(int GoodType)
        {
            string result;
            // IsGoodCodeUseType selects codes prefixed by the absolute GoodType followed by
            // GoodCodeLength digits; otherwise codes are just GoodCodeLength digits.
            if (Global.Instance.IsGoodCodeUseType)
            {
                // The query takes the largest code whose length is prefix length plus
                // GoodCodeLength and that starts with the prefix. Because all candidates have
                // equal length and digits, the string maximum matches the numeric one.
                try
                {
                    //该方法主要是获取最大编号
                    string sqlText = string.Format("SELECT max(goodcode) AS GOODCODE from JXC_Good_BaseInfo where LENGTH(goodcode)={0} and goodCode like '{1}%';", Global.Instance.GoodCodeLength + Math.Abs(GoodType).ToString().Length, Math.Abs(GoodType));
                    object objValue = DBHelper.ExecuteScalar(sqlText, CommandType.Text,null);
                    // When no code of that type exists, numbering starts at all zeros after the
                    // prefix: GoodType 3 with GoodCodeLength 4 gives "30000".
                    if ((objValue == DBNull.Value )|| (objValue == null))
                    {
                        //由0开始  
                        result = Math.Abs(GoodType).ToString() + Convert.ToInt32("0").ToString().PadRight(Global.Instance.GoodCodeLength, '0');
                    }
                    else
                    {
                        // Strips the type prefix to leave the running number, e.g. "30012" with
                        // prefix "3" leaves "0012".
                        string beginchar = objValue.ToString().Substring(Math.Abs(GoodType).ToString().Length);
                        // A non-numeric remainder makes int.Parse throw, which lands in the catch
                        // below and yields a GUID.
                        int number = int.Parse(beginchar);
                        // Largest number that fits GoodCodeLength digits, e.g. 9999 for length 4.
                        int temp = int.Parse("9".PadLeft(Global.Instance.GoodCodeLength, '9'));
                        if (temp == number)
                        {
                            // Thrown inside the try, so the catch below turns it into a GUID
                            // return and the message does not reach the caller.
                            throw new Exception("商品编号长度超出最大值,请联系运维人员进行修改\n修改地址为:DataParam中的GoodCodeLength");
                        }
                        // Prefix plus the incremented number padded back to GoodCodeLength digits:
                        // "30012" becomes "30013".
                        result = string.Format("{0}{1}", Math.Abs(GoodType), (number + 1).ToString().PadLeft(Global.Instance.GoodCodeLength, '0'));
                    }
                }
                catch
                {
                    //如果异常将返回一个Guid作为编号
                    Guid perfectGuid = System.Guid.NewGuid();
                    // Returns immediately, so any partial result from the try is discarded.
                    return perfectGuid.ToString("N");
                }
            }
            else
            {
                // Untyped numbering: the largest numeric value among codes exactly GoodCodeLength
                // characters long.
                try
                {
                    //该方法主要是获取最大编号
                    string sqlText = string.Format("SELECT MAX( CAST(goodcode AS SIGNED)) AS GOODCODE from JXC_Good_BaseInfo where LENGTH(goodcode)={0};", Global.Instance.GoodCodeLength);
                    // CAST AS SIGNED makes the maximum numeric rather than textual.
                    object objValue = DBHelper.ExecuteScalar(sqlText, CommandType.Text,null);
                    // No code of that length yet: the result is GoodCodeLength zeros, e.g.
                    // "000000" for length 6.
                    if ((objValue == DBNull.Value) || (objValue == null))
                    { 
                        result = Convert.ToInt32("0").ToString().PadRight(Global.Instance.GoodCodeLength, '0'); 
                    }
                    else
                    {
                        // The next number. How a non-numeric value converts depends on
                        // DataTypeConvert.string_to_int.
                        int lastCodeValue = DataTypeConvert.string_to_int(objValue.ToString()) + 1;
                        string useCode = string.Empty;
                        // Below 99999 the number is left-padded with zeros to GoodCodeLength: 43
                        // with length 6 gives "000043".
                        if (lastCodeValue < 99999)
                        {
                            useCode = lastCodeValue.ToString().PadLeft(Global.Instance.GoodCodeLength, '0');
                        }
                        else if (lastCodeValue < 999999)
                        {
                            // From 99999 up to 999998 the number is padded on the right: 123456
                            // stays "123456" at length 6 but becomes "1234560" at length 7.
                            useCode = lastCodeValue.ToString().PadRight(Global.Instance.GoodCodeLength, '0');
                        }
                        else if (lastCodeValue >= 999999)
                        {
                            // "-2" is returned as a marker that plain numbering has reached 999999
                            // and no code was produced.
                            result = "-2";  
                            return result;
                        }
                        result = useCode;
                    
                    }
                }
                catch
                {
                    //如果异常将返回一个Guid作为编号
                    Guid perfectGuid = System.Guid.NewGuid();
                    // Any failure in the query or conversion yields a GUID in compact "N" form (32
                    // hex digits) instead of a numeric code.
                    result = perfectGuid.ToString("N");
                }
            }
            return result;
        }

        /// <summary>
        /// 插入商品基本信息表-云南白药创可贴
        /// </summary>
        /// <returns></returns>
        public int InsertGoodBaseInfoYNBY(string goodcode)
        {
            // Inserts one complete product row into the schema-qualified jxc.jxc_good_baseinfo
            // table. Only goodcode comes from the caller, and every other column is a literal;
            // b'0' and b'1' are MySQL bit literals.
            string sqlText = "INSERT INTO `jxc`.`jxc_good_baseinfo` (`goodcode`, `GoodStdCode`, `GbCode`, `GoodType`, `BType`, `MiType`, `SubType`, `GoodBarCode`, `GoodName`, `ProductName`, `DoCode`, `DoesType`, `Style`, `UseMonth`, `IsImport`, `Factory`, `FactoryAddr`, `FactoryDoCode`, `MftDateAccuracy`, `ValidPeriodAccuracy`, `DrugType`, `ApvNo`, `StmType`, `Category`, `IsCanRetail`, `NewPurcPrice`, `NewRetailPurcPrice`, `SalePrice`, `Unit`, `RetailUnit`, `RetailRate`, `RetailPrice`, `MinSalePrice`, `StkQty`, `RetailStkQty`, `MemberPrice`, `OPrice`, `SpcPriceFDate`, `SpcPriceTDate`, `DaySpcPrice`, `DaySpcLmtQty`, `TimeSpcStart`, `TimeSpcEnd`, `TimePrice`, `TimeSpcLmtQty`, `PurcPeriod`, `MinPurcQty`, `MaxStcQty`, `MinStcQty`, `StkNo`, `ShelfNo`, `LmtPurcQty`, `GradeRate`, `CommMethod`, `CommQty`, `IsFavourable`, `RcpDrgType`, `SBNo`, `YBDrgType`, `RegNo`, `PrdctionLcsNo`, `RegMarks`, `ChkRpt`, `InPart`, `StorageCdtion`, `IsChinaReame`, `IsFirstApvTable`, `RxType`, `CuringWay`, `State`, `MaintanceFlag`, `MinUnit`, `MinUnitCount`, `ConvertRate`, `AddType`, `hasRetailTrd`, `BaseStyle`, `CreateTime`, `EditTime`, `EditUserID`, `EditUserName`, `MonType`, `ChkNo`, `IsDiscount`, `SpecialOfferValue`, `SpecialOfferList`, `SpecialDrgType`, `IsUpDate_BMS`, `ABCState`, `ApvNoValidity`, `Incompatibility`, `FixedPrice`, `Cost`, `RetailCost`, `ProjectCode`, `IsOnlineTrading`, `IsMate`, `IsUpload`, `IsSync`, `ConversionUnit`, `ConversionRate`, `MemberCount`, `PriceZone`, `PriceZoneB`, `PriceZoneE`, `RetailBarCode`, `DaySpcType`, `TimeSpcType`, `YunUPID`, `hdxgshl`, `TransPrice`, `LatelySaleTime`, `LatelyBuyTime`, `SyncTimestamp`, `ArticleNumber`, `IsHide`, `EnableEdit`, `OnMarketHolder`, `MemberPriceLimitType`, `MemberPriceLimitCount`, `MemberPriceLimitStartTime`, `MemberPriceLimitEndTime`, `PriceTax`, `WholesalePrice`, `WholesalePrice2`, `IsEpidemicManage`, `IsUploadSafeCode`, `SafeCodePrefix`, `YbUploadFlag`, `YbMapStatus`, `CommLevel`, `CommLevelMethod`, `CommLevelQty`, `ProvinceSBNo`, `EpidemicManageType`, `IsChainPurchase`, `IsMultiplyIntegral`, `MedicineDescription`, `OftenDrug`) VALUES ('"+EscapeSql(goodcode)+ "', NULL, NULL, '0', NULL, NULL, NULL, NULL, '云南白药创可贴', '云南白药创可贴', 'YNBYCKT', '贴剂', '大伤口专用型', '0', b'0', '云南白药集团无锡药业有限公司', NULL, 'ynbyjtwxyyyxgs', '1', '0', '-1', '国药准字Z20073016', b'0', NULL, b'0', '0.0000', '0.0000', '0.0000', '贴', NULL, '0', '0.0000', '0.0000', '0', '0', '0.0000', '0.0000', '0001-01-01', '0001-01-01', '0.0000', '0', NULL, NULL, '0.0000', '0', '0', '0', '0', '0', NULL, NULL, '0', '1.00', '0', '0', b'1', NULL, NULL, NULL, NULL,NULL, NULL, NULL, NULL, '0', b'0', b'0', NULL, '0', '1', '0', NULL, '0', '1', '0', b'0', NULL, '2022-07-29 14:51:15', '2022-07-29 14:51:15', '1', 'admin', NULL, NULL, b'0', '0.0000', NULL, '-1', b'0', NULL, NULL, '', '0.0000', '0.0000', '0.0000', NULL, b'0', b'0', b'0', b'0', NULL, '0', '0', NULL, '0.0000', '0.0000', NULL, '0', '0','00000000-0000-0000-0000-000000000000', '0.0000', '0.00', NULL, NULL, '2022-07-29 14:51:15', '001608', b'0', b'1', NULL, '0', '0', NULL, NULL, NULL, '0.0000', '0.0000',NULL, NULL, NULL, NULL, '10', NULL, '0', '0', NULL, NULL, NULL, b'0', NULL, b'0');";
            // Returns whatever DBHelper.ExecuteNonQuery reports for the insert; a duplicate key or
            // other database error is not handled here.
            int MyNum = DBHelper.ExecuteNonQuery(sqlText, CommandType.Text, null);
            return MyNum;
        }
        /// <summary>
        /// 插入商品基本信息表-葡萄糖酸锌
        /// </summary>
        /// <returns></returns>
        public int InsertGoodBaseInfoPTT(string goodcode)
        {
            // Same column list and default values as the other insert methods, differing only in
            // the product-specific literals; goodcode is the only caller input.
            string sqlText = "INSERT INTO `jxc`.`jxc_good_baseinfo` (`goodcode`, `GoodStdCode`, `GbCode`, `GoodType`, `BType`, `MiType`, `SubType`, `GoodBarCode`, `GoodName`, `ProductName`, `DoCode`, `DoesType`, `Style`, `UseMonth`, `IsImport`, `Factory`, `FactoryAddr`, `FactoryDoCode`, `MftDateAccuracy`, `ValidPeriodAccuracy`, `DrugType`, `ApvNo`, `StmType`, `Category`, `IsCanRetail`, `NewPurcPrice`, `NewRetailPurcPrice`, `SalePrice`, `Unit`, `RetailUnit`, `RetailRate`, `RetailPrice`, `MinSalePrice`, `StkQty`, `RetailStkQty`, `MemberPrice`, `OPrice`, `SpcPriceFDate`, `SpcPriceTDate`, `DaySpcPrice`, `DaySpcLmtQty`, `TimeSpcStart`, `TimeSpcEnd`, `TimePrice`, `TimeSpcLmtQty`, `PurcPeriod`, `MinPurcQty`, `MaxStcQty`, `MinStcQty`, `StkNo`, `ShelfNo`, `LmtPurcQty`, `GradeRate`, `CommMethod`, `CommQty`, `IsFavourable`, `RcpDrgType`, `SBNo`, `YBDrgType`, `RegNo`, `PrdctionLcsNo`, `RegMarks`, `ChkRpt`, `InPart`, `StorageCdtion`, `IsChinaReame`, `IsFirstApvTable`, `RxType`, `CuringWay`, `State`, `MaintanceFlag`, `MinUnit`, `MinUnitCount`, `ConvertRate`, `AddType`, `hasRetailTrd`, `BaseStyle`, `CreateTime`, `EditTime`, `EditUserID`, `EditUserName`, `MonType`, `ChkNo`, `IsDiscount`, `SpecialOfferValue`, `SpecialOfferList`, `SpecialDrgType`, `IsUpDate_BMS`, `ABCState`, `ApvNoValidity`, `Incompatibility`, `FixedPrice`, `Cost`, `RetailCost`, `ProjectCode`, `IsOnlineTrading`, `IsMate`, `IsUpload`, `IsSync`, `ConversionUnit`, `ConversionRate`, `MemberCount`, `PriceZone`, `PriceZoneB`, `PriceZoneE`, `RetailBarCode`, `DaySpcType`, `TimeSpcType`, `YunUPID`, `hdxgshl`, `TransPrice`, `LatelySaleTime`, `LatelyBuyTime`, `SyncTimestamp`, `ArticleNumber`, `IsHide`, `EnableEdit`, `OnMarketHolder`, `MemberPriceLimitType`, `MemberPriceLimitCount`, `MemberPriceLimitStartTime`, `MemberPriceLimitEndTime`, `PriceTax`, `WholesalePrice`, `WholesalePrice2`, `IsEpidemicManage`, `IsUploadSafeCode`, `SafeCodePrefix`, `YbUploadFlag`, `YbMapStatus`, `CommLevel`, `CommLevelMethod`, `CommLevelQty`, `ProvinceSBNo`, `EpidemicManageType`, `IsChainPurchase`, `IsMultiplyIntegral`, `MedicineDescription`, `OftenDrug`) VALUES ('"+EscapeSql(goodcode)+ "', NULL, NULL, '0', NULL, NULL, NULL, '6932988301692', '葡萄糖酸锌口服溶液', '葡萄糖酸锌口服溶液', 'PTTSXKFRY', '口服溶液剂', '10ml*21支(0.35)(以锌计0.05)', '0', b'0', '哈尔滨快好药业有限公司', NULL, 'hebkhyyyxgs', '1', '0', '-1', '国药准字H20093614', b'0', NULL, b'0', '0.0000', '0.0000', '0.0000', '盒', NULL, '0', '0.0000', '0.0000', '0', '0', '0.0000', '0.0000', '0001-01-01', '0001-01-01', '0.0000', '0', NULL, NULL, '0.0000', '0', '0', '0', '0', '0', NULL, NULL, '0', '1.00', '0', '0', b'1', NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, '0', b'0', b'0', NULL, '0', '1', '0', NULL, '0', '1', '0', b'0', NULL, '2022-07-29 14:51:32', '2022-07-29 14:51:32', '1', 'admin', NULL, NULL, b'0', '0.0000', NULL, '-1', b'0', NULL, NULL, '', '0.0000', '0.0000', '0.0000', NULL, b'0', b'0', b'0', b'0', NULL, '0', '0', NULL, '0.0000', '0.0000', NULL, '0', '0', '00000000-0000-0000-0000-000000000000', '0.0000', '0.00', NULL, NULL, '2022-07-29 14:51:32', '001609', b'0', b'1', NULL, '0', '0', NULL, NULL, NULL, '0.0000', '0.0000', NULL, NULL, NULL, NULL, '10', NULL, '0', '0', NULL, NULL, NULL, b'0', NULL, b'0');";
            int MyNum = DBHelper.ExecuteNonQuery(sqlText, CommandType.Text,null);
            return MyNum;
        }
        /// <summary>
        /// 插入商品基本信息表-开塞露
        /// </summary>
        /// <returns></returns>
        public int InsertGoodBaseInfoKSL(string goodcode)
        {
            // Fixed product row like the other insert methods; the caller must supply a goodcode
            // not already present in the table.
            string sqlText = "INSERT INTO `jxc`.`jxc_good_baseinfo` (`goodcode`, `GoodStdCode`, `GbCode`, `GoodType`, `BType`, `MiType`, `SubType`, `GoodBarCode`, `GoodName`, `ProductName`, `DoCode`, `DoesType`, `Style`, `UseMonth`, `IsImport`, `Factory`, `FactoryAddr`, `FactoryDoCode`, `MftDateAccuracy`, `ValidPeriodAccuracy`, `DrugType`, `ApvNo`, `StmType`, `Category`, `IsCanRetail`, `NewPurcPrice`, `NewRetailPurcPrice`, `SalePrice`, `Unit`, `RetailUnit`, `RetailRate`, `RetailPrice`, `MinSalePrice`, `StkQty`, `RetailStkQty`, `MemberPrice`, `OPrice`, `SpcPriceFDate`, `SpcPriceTDate`, `DaySpcPrice`, `DaySpcLmtQty`, `TimeSpcStart`, `TimeSpcEnd`, `TimePrice`, `TimeSpcLmtQty`, `PurcPeriod`, `MinPurcQty`, `MaxStcQty`, `MinStcQty`, `StkNo`, `ShelfNo`, `LmtPurcQty`, `GradeRate`, `CommMethod`, `CommQty`, `IsFavourable`, `RcpDrgType`, `SBNo`, `YBDrgType`, `RegNo`, `PrdctionLcsNo`, `RegMarks`, `ChkRpt`, `InPart`, `StorageCdtion`, `IsChinaReame`, `IsFirstApvTable`, `RxType`, `CuringWay`, `State`, `MaintanceFlag`, `MinUnit`, `MinUnitCount`, `ConvertRate`, `AddType`, `hasRetailTrd`, `BaseStyle`, `CreateTime`, `EditTime`, `EditUserID`, `EditUserName`, `MonType`, `ChkNo`, `IsDiscount`, `SpecialOfferValue`, `SpecialOfferList`, `SpecialDrgType`, `IsUpDate_BMS`, `ABCState`, `ApvNoValidity`, `Incompatibility`, `FixedPrice`, `Cost`, `RetailCost`, `ProjectCode`, `IsOnlineTrading`, `IsMate`, `IsUpload`, `IsSync`, `ConversionUnit`, `ConversionRate`, `MemberCount`, `PriceZone`, `PriceZoneB`, `PriceZoneE`, `RetailBarCode`, `DaySpcType`, `TimeSpcType`, `YunUPID`, `hdxgshl`, `TransPrice`, `LatelySaleTime`, `LatelyBuyTime`, `SyncTimestamp`, `ArticleNumber`, `IsHide`, `EnableEdit`, `OnMarketHolder`, `MemberPriceLimitType`, `MemberPriceLimitCount`, `MemberPriceLimitStartTime`, `MemberPriceLimitEndTime`, `PriceTax`, `WholesalePrice`, `WholesalePrice2`, `IsEpidemicManage`, `IsUploadSafeCode`, `SafeCodePrefix`, `YbUploadFlag`, `YbMapStatus`, `CommLevel`, `CommLevelMethod`, `CommLevelQty`, `ProvinceSBNo`, `EpidemicManageType`, `IsChainPurchase`, `IsMultiplyIntegral`, `MedicineDescription`, `OftenDrug`) VALUES ('"+EscapeSql(goodcode)+ "', NULL, NULL, '0', NULL, NULL, NULL, NULL, '开塞露 (易下)', '开塞露 (易下)', 'KSL', '溶液剂(含甘油)', '30ml*2瓶', '0', b'0', '福元药业有限公司', NULL, 'fyyyyxgs', '1', '0', '-1', '国药准字H34022941', b'0', NULL, b'0', '0.0000', '0.0000', '0.0000', '盒', NULL, '0', '0.0000', '0.0000', '0', '0', '0.0000', '0.0000', '0001-01-01', '0001-01-01', '0.0000', '0', NULL, NULL, '0.0000', '0', '0', '0', '0', '0', NULL, NULL, '0', '1.00', '0', '0', b'1', NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, '0', b'0', b'0', NULL, '0', '1', '0', NULL, '0', '1', '0', b'0', NULL, '2022-07-29 14:51:54', '2022-07-29 14:51:54', '1', 'admin', NULL, NULL, b'0', '0.0000', NULL, '-1', b'0', NULL, NULL, '', '0.0000', '0.0000', '0.0000', NULL, b'0', b'0', b'0', b'0', NULL, '0', '0', NULL, '0.0000', '0.0000', NULL, '0', '0', '00000000-0000-0000-0000-000000000000', '0.0000', '0.00', NULL, NULL, '2022-07-29 14:51:54', '001611', b'0', b'1', NULL, '0', '0', NULL, NULL, NULL, '0.0000', '0.0000', NULL, NULL, NULL, NULL, '10', NULL, '0', '0', NULL, NULL, NULL, b'0', NULL, b'0');";
            int MyNum = DBHelper.ExecuteNonQuery(sqlText, CommandType.Text, null);
            return MyNum;
        }
        /// <summary>
        /// 插入商品基本信息表-六味地黄丸
        /// </summary>
        /// <returns></returns>
        public int InsertGoodBaseInfoLWDHW(string goodcode)
        {
            // Fixed product row; keep its column list in step with the other three insert methods
            // if the table changes.
            string sqlText = "INSERT INTO `jxc`.`jxc_good_baseinfo` (`goodcode`, `GoodStdCode`, `GbCode`, `GoodType`, `BType`, `MiType`, `SubType`, `GoodBarCode`, `GoodName`, `ProductName`, `DoCode`, `DoesType`, `Style`, `UseMonth`, `IsImport`, `Factory`, `FactoryAddr`, `FactoryDoCode`, `MftDateAccuracy`, `ValidPeriodAccuracy`, `DrugType`, `ApvNo`, `StmType`, `Category`, `IsCanRetail`, `NewPurcPrice`, `NewRetailPurcPrice`, `SalePrice`, `Unit`, `RetailUnit`, `RetailRate`, `RetailPrice`, `MinSalePrice`, `StkQty`, `RetailStkQty`, `MemberPrice`, `OPrice`, `SpcPriceFDate`, `SpcPriceTDate`, `DaySpcPrice`, `DaySpcLmtQty`, `TimeSpcStart`, `TimeSpcEnd`, `TimePrice`, `TimeSpcLmtQty`, `PurcPeriod`, `MinPurcQty`, `MaxStcQty`, `MinStcQty`, `StkNo`, `ShelfNo`, `LmtPurcQty`, `GradeRate`, `CommMethod`, `CommQty`, `IsFavourable`, `RcpDrgType`, `SBNo`, `YBDrgType`, `RegNo`, `PrdctionLcsNo`, `RegMarks`, `ChkRpt`, `InPart`, `StorageCdtion`, `IsChinaReame`, `IsFirstApvTable`, `RxType`, `CuringWay`, `State`, `MaintanceFlag`, `MinUnit`, `MinUnitCount`, `ConvertRate`, `AddType`, `hasRetailTrd`, `BaseStyle`, `CreateTime`, `EditTime`, `EditUserID`, `EditUserName`, `MonType`, `ChkNo`, `IsDiscount`, `SpecialOfferValue`, `SpecialOfferList`, `SpecialDrgType`, `IsUpDate_BMS`, `ABCState`, `ApvNoValidity`, `Incompatibility`, `FixedPrice`, `Cost`, `RetailCost`, `ProjectCode`, `IsOnlineTrading`, `IsMate`, `IsUpload`, `IsSync`, `ConversionUnit`, `ConversionRate`, `MemberCount`, `PriceZone`, `PriceZoneB`, `PriceZoneE`, `RetailBarCode`, `DaySpcType`, `TimeSpcType`, `YunUPID`, `hdxgshl`, `TransPrice`, `LatelySaleTime`, `LatelyBuyTime`, `SyncTimestamp`, `ArticleNumber`, `IsHide`, `EnableEdit`, `OnMarketHolder`, `MemberPriceLimitType`, `MemberPriceLimitCount`, `MemberPriceLimitStartTime`, `MemberPriceLimitEndTime`, `PriceTax`, `WholesalePrice`, `WholesalePrice2`, `IsEpidemicManage`, `IsUploadSafeCode`, `SafeCodePrefix`, `YbUploadFlag`, `YbMapStatus`, `CommLevel`, `CommLevelMethod`, `CommLevelQty`, `ProvinceSBNo`, `EpidemicManageType`, `IsChainPurchase`, `IsMultiplyIntegral`, `MedicineDescription`, `OftenDrug`) VALUES ('"+EscapeSql(goodcode)+ "', NULL, NULL, '0', NULL, NULL, NULL, '6928880322156', '六味地黄丸', '六味地黄丸', 'LWDHW', '丸剂', '6g*12袋', '0', b'0', '云南腾药制药股份有限公司', NULL, 'yntyzygfyxgs', '1', '0', '-1', '国药准字Z53020393', b'0', NULL, b'0', '0.0000', '0.0000', '0.0000', '盒', NULL, '0', '0.0000', '0.0000', '0', '0', '0.0000', '0.0000', '0001-01-01', '0001-01-01', '0.0000', '0', NULL, NULL, '0.0000', '0', '0', '0', '0', '0', NULL, NULL, '0', '1.00', '0', '0', b'1', NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, '0', b'0', b'0', NULL, '0', '1', '0', NULL, '0', '1', '0', b'0', NULL, '2022-07-29 14:51:46', '2022-07-29 14:51:46', '1', 'admin', NULL, NULL, b'0', '0.0000', NULL, '-1', b'0', NULL, NULL, '', '0.0000', '0.0000', '0.0000', NULL, b'0', b'0', b'0', b'0', NULL, '0', '0', NULL, '0.0000', '0.0000', NULL, '0', '0', '00000000-0000-0000-0000-000000000000', '0.0000', '0.00', NULL, NULL, '2022-07-29 14:51:46', '001610', b'0', b'1', NULL, '0', '0', NULL, NULL, NULL, '0.0000', '0.0000', NULL, NULL, NULL, NULL, '10', NULL, '0', '0', NULL, NULL, NULL, b'0', NULL, b'0');";
            int MyNum = DBHelper.ExecuteNonQuery(sqlText, CommandType.Text, null);
            return MyNum;
        }

        /// <summary>
        /// 转义SQL字符串中的特殊字符
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Backslashes are doubled because MySQL treats them as escapes in string literals, so
            // a trailing backslash would otherwise swallow the closing quote. Single quotes are
            // doubled so they stay inside the literal. Null passes through as null.
            return value == null ? null : value.Replace("\\", "\\\\").Replace("'", "''");
        }
    }
}
