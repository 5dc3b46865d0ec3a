/*
 * Turns one sale (SaleMsg) into an ordered list of parameterized MySQL statements (SqlPara) and
 * returns them without running them. Each sale line gets a row in the sale table, or in the
 * virtual-sale table when IsVirtualSale is set. For real sales it can also get a stock ledger
 * entry, stock decrements on the base-info and batch tables, links from loose-unit sales to retail
 * history records, and a bargain-price counter update. Per-line commission, level commission and
 * member points are worked out first and written into the sale row. The caller runs the
 * statements, and their order matters: for each line, the stock statements come before its sale
 * row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.Common;

namespace Evsatra.Frm.AppSale.BaseClass
{
    public partial class MySQL
    {
        /// <summary>
        /// 构建销售单据的语句
        /// </summary>
        /// <param name="main"></param>
        /// <returns></returns>
        public List<SqlPara> GetSaleList(SaleMsg main, bool IsVirtualSale = false)
        {

            //关于会员积分的数据，有可能会员是软件代销的卡，因此需要在收款空中在响应的扩展表里体现，而不是SERVER的集中化处理
            List<SqlPara> list = new List<SqlPara>();
            // One SQL text serves every line; only the parameter array is rebuilt per line. The
            // two tables are assumed to share this column list.
            StringBuilder sb = new StringBuilder();
            if (IsVirtualSale)
            {
                // The virtual-sale table gets the same columns, but no stock, retail-history or
                // points side effects follow for virtual sales.
                sb.Append("INSERT INTO jxc_trd_virtualsalelist (");
            }
            else
            {
                sb.Append("INSERT INTO jxc_trd_salelist (");
            }
            // The column list here and the placeholder list below must stay in the same order, and
            // each placeholder needs a matching entry in the parameter array. Adding a column
            // means changing all three places.
            sb.Append("ID,SaleNo,TrdTime,GoodCode,GoodStdCode,GBCode,GoodType,");
            sb.Append("GoodBarCode,GoodName,ProductName,Factory,DoCode,");
            sb.Append("DoesType,Style,BatchNo,MftDate,UsefulDate,");
            sb.Append("IsImport,FactoryAddr,DrgType,ApvNo,IsRetail,");
            sb.Append("Unit,Quantity,Price,Payment,CommAmt,");
            sb.Append("Integral,RcpDrgType,SBNo,YBDrgType,RxType,");
            sb.Append("SellerID,MemberID,DealType,SaleType,GiftGoodCode,");
            sb.Append("OperID,OperTime,RptStatus,RptFileName,RcpID,");
            sb.Append("RptBeforeStatus,MinUnit,MinUnitCount,ConvertRate,MftDateEx,");
            sb.Append("UsefulDateEx,MonType,RxSaleName,IdentityCard,RetailRate,");
            sb.Append("Cost,IsYBDrug,DiscountIntegralState,oldprice,dj_sn,FPrice,FPayment,CommAmtABC,SaleRemark,ABCState,StmType,SellerName "); //FPrice是明细第一时间的售价，不能作为折扣依据
            sb.Append(",CommLevel,CommLevelMethod,CommLevelQty,CommLevelMoney,CommLevelAmt,EpidemicManageType,Telphone,RxSex,RxNation,RxAddress,RxCommunity) VALUES (");
            sb.Append("?ID,?SaleNo,?TrdTime,?GoodCode,?GoodStdCode,?GBCode,?GoodType,");
            sb.Append("?GoodBarCode,?GoodName,?ProductName,?Factory,?DoCode,");
            sb.Append("?DoesType,?Style,?BatchNo,?MftDate,?UsefulDate,");
            sb.Append("?IsImport,?FactoryAddr,?DrgType,?ApvNo,?IsRetail,");
            sb.Append("?Unit,?Quantity,?Price,?Payment,?CommAmt,");
            sb.Append("?Integral,?RcpDrgType,?SBNo,?YBDrgType,?RxType,");
            sb.Append("?SellerID,?MemberID,?DealType,?SaleType,?GiftGoodCode,");
            sb.Append("?OperID,?OperTime,?RptStatus,?RptFileName,?RcpID,");
            sb.Append("?RptBeforeStatus,?MinUnit,?MinUnitCount,?ConvertRate,?MftDateEx,");
            sb.Append("?UsefulDateEx,?MonType,?RxSaleName,?IdentityCard,?RetailRate,");
            sb.Append("?Cost,?IsYBDrug,?DiscountIntegralState,?oldprice,?dj_sn,?FPrice,?FPayment,?CommAmtABC,?SaleRemark,?ABCState,?StmType,?SellerName");
            sb.Append(",?CommLevel,?CommLevelMethod,?CommLevelQty,?CommLevelMoney,?CommLevelAmt,?EpidemicManageType,?Telphone,?RxSex,?RxNation,?RxAddress,?RxCommunity);");

            // Lines are walked from last to first, so the statements for the last SaleList entry
            // come first in the returned list. With three lines, index 2's statements come first,
            // then 1, then 0.
            for (int i = main.SaleList.Count - 1; i >= 0; i--)
            {
                // The extended goods record is looked up by GoodCode. When the lookup gives null,
                // a default-constructed instance is used so the many later reads of g do not hit
                // null. In that case the commission stays 0 unless the default CommMethod is 1, 2
                // or 3.
                var g = GetGoodInfoExtend(main.SaleList[i].GoodCode);
                if (g == null)
                {
                    g = new GoodInfoExtend();
                }

                // Wholesale commission, written as CommAmt. Method 1 is a share of price: FPrice
                // 20, SaleNum 2, CommQty 0.05 gives 2. Method 2 is a fixed amount per unit: 2
                // units × 1.5 gives 3. Method 3 is a share of margin and is shown below. Any other
                // method leaves 0.
                decimal commAmtTotal = 0;
                if (g.CommMethod == 1)
                {
                    commAmtTotal = main.SaleList[i].FPrice * main.SaleList[i].SaleNum * g.CommQty;
                }
                else if (g.CommMethod == 2)
                {
                    commAmtTotal = main.SaleList[i].SaleNum * g.CommQty;
                }
                else if (g.CommMethod == 3)
                {
                    // Margin is FPrice minus Cost. FPrice 20, Cost 12, SaleNum 2, CommQty 0.1
                    // gives 8 × 2 × 0.1 = 1.6. A zero or negative margin leaves the commission at
                    // 0.
                    decimal tmp = main.SaleList[i].FPrice - main.SaleList[i].Cost;
                    if (tmp > 0)
                    {
                        commAmtTotal = tmp * main.SaleList[i].SaleNum * g.CommQty;
                    }
                }


                // commLevelMoney is the per-unit level commission and commLevelAmt is that amount
                // times SaleNum. Methods other than 10, 20 and 30 leave both at 0.
                decimal commLevelMoney = 0, commLevelAmt = 0;
                if (main.SaleList[i].CommLevelMethod == 10) //数量/电子码
                {
                    // Method 10 is a fixed amount per unit. CommLevelQty 2 with SaleNum 3 gives 2
                    // per unit and 6 in total.
                    commLevelMoney = main.SaleList[i].CommLevelQty;
                    commLevelAmt = main.SaleList[i].CommLevelQty * main.SaleList[i].SaleNum;
                }
                else if (main.SaleList[i].CommLevelMethod == 20) //毛利系数
                {
                    // Method 20 scales the FPrice−Cost margin. Margin 8, CommLevelQty 1, SaleNum 3
                    // gives 8 per unit and 24 in total. A margin of 0 or less gives 0.
                    decimal tmp = main.SaleList[i].FPrice - main.SaleList[i].Cost;
                    if (tmp > 0)
                    {
                        commLevelMoney = tmp * main.SaleList[i].CommLevelQty;
                        commLevelAmt = tmp * main.SaleList[i].CommLevelQty * main.SaleList[i].SaleNum;
                    }
                }
                else if (main.SaleList[i].CommLevelMethod == 30) //零售毛利系数
                {
                    // Method 30 scales SalePrice, the value also stored as oldprice, rather than
                    // FPrice. It has no margin check, so it applies even when cost exceeds price.
                    commLevelMoney = main.SaleList[i].CommLevelQty * main.SaleList[i].SalePrice;
                    commLevelAmt = main.SaleList[i].CommLevelQty * main.SaleList[i].SalePrice * main.SaleList[i].SaleNum;
                }


                // This one id is used for the sale row, passed into the stock ledger model, and
                // stored as SaleId in every retail-history link row for the line.
                string id = CreateGUID();
                // Real sales stamp TrdTime with the current time of each line.
                DateTime trdTime = DateTime.Now;
                DateTime saleTrdTime;
                // Virtual sales use the header's TrdTime instead. When that string fails to parse,
                // they fall back to the current time.
                if (!DateTime.TryParse(main.SM.TrdTime, out saleTrdTime))
                {
                    saleTrdTime = DateTime.Now;
                }
                // tmp0 is only scratch space for parsing. An MftDate or UsefulDate that fails to
                // parse is stored as today in the Date column, while the raw text still goes to
                // the Ex string columns.
                DateTime tmp0 = new DateTime();
                SqlPara item = new SqlPara();

                //计算积分
                decimal jfj = 0;
                // Points are only computed for member sales (MemberID > 0) that are not virtual.
                // In every other case Integral is written as 0.
                if (main.SM.MemberID > 0 && !IsVirtualSale)
                {
                    int jfbs = 1;
                    // The zh-CN day name has the form "星期一". Replacing "星期" with "周" turns it into
                    // the "周一" form, so it can be matched against IntegralCycle entries.
                    string jfrq = System.Globalization.CultureInfo.GetCultureInfo("zh-CN").DateTimeFormat.GetDayName(DateTime.Now.DayOfWeek);
                    jfrq = jfrq.Replace("星期", "周");
                    // IntegralCycle is a comma-separated list of weekday names and day-of-month
                    // numbers; null counts as empty. With "周三,15", Wednesdays and the 15th use
                    // IntegralRate as the multiplier. Days match as unpadded numbers, so "5"
                    // matches and "05" does not. The check uses today's date, not the sale's
                    // TrdTime.
                    var jfarr = (GlobalSale.GetInstance().IntegralCycle ?? "").Split(',');
                    if (jfarr.Contains(jfrq) || jfarr.Contains($"{DateTime.Now.Day}"))
                        jfbs = GlobalSale.GetInstance().IntegralRate;
                    // GradeRate is the per-line points ratio. Goods whose IsMultiplyIntegral is
                    // false ignore the day multiplier and use 1.
                    decimal jfbl = main.SaleList[i].info.GradeRate;
                    int jfbs_2 = jfbs;
                    var IsMultiplyIntegral = main.SaleList[i].info.IsMultiplyIntegral;
                    if (!IsMultiplyIntegral)
                    {
                        jfbs_2 = 1;
                    }
                    //获取积分数
                    if (GlobalSale.GetInstance().IntegraiWay == 1)
                    {
                        if (!main.SaleList[i].IsCanRetail)
                        {
                            // With IntegraiWay 1, points follow quantity. Whole units give SaleNum
                            // × GradeRate × multiplier, so 2 units, rate 1, multiplier 2 gives 4.
                            jfj = main.SaleList[i].SaleNum * jfbl * jfbs_2;
                        }
                        else
                        {
                            // For a loose-unit line points are divided by RetailRate: 3 loose
                            // units, RetailRate 3, GradeRate 1 on a double day give 2. A
                            // RetailRate of 0 divides by 1 instead.
                            jfj = main.SaleList[i].SaleNum * jfbl * jfbs_2 / ((decimal)main.SaleList[i].info.RetailRate == 0 ? 1 : (decimal)main.SaleList[i].info.RetailRate);
                        }

                    }
                    else
                    {
                        // Any other IntegraiWay bases points on the FPayment amount. FPayment 50,
                        // GradeRate 1, multiplier 2 gives 100.
                        jfj = main.SaleList[i].FPayment * jfbl * jfbs_2;
                    }
                }
                // Price is the discounted unit price zkdj, and Payment is zkdj × SaleNum: 9.5 × 2
                // = 19. FPrice and FPayment are stored separately. A line SellerID of 0 falls back
                // to the header's SellerID. DealType 1 and SaleType "1D" are fixed. RptStatus and
                // RptBeforeStatus both take rcp.Flag. RxSex maps true to "男" (male) and false to
                // "女" (female). SaleRemark concatenates SaleGoodRemark followed by Remark.
                DbParameter[] parameter = new DbParameter[] {
                        DBFactory.CreateParameter("?ID", DbType.String, id),
                        DBFactory.CreateParameter("?SaleNo", DbType.String, main.SM.SaleNo),
                        DBFactory.CreateParameter("?TrdTime", DbType.DateTime, IsVirtualSale?saleTrdTime : trdTime),
                        DBFactory.CreateParameter("?GoodCode", DbType.String, main.SaleList[i].GoodCode),
                        DBFactory.CreateParameter("?GoodStdCode", DbType.String, main.SaleList[i].info.GoodStdCode),
                        DBFactory.CreateParameter("?GBCode", DbType.String, g.GBCode),
                        DBFactory.CreateParameter("?GoodType", DbType.Int16, main.SaleList[i].info.GoodType),
                        DBFactory.CreateParameter("?GoodBarCode", DbType.String, g.GoodBarCode),
                        DBFactory.CreateParameter("?GoodName", DbType.String, main.SaleList[i].GoodName),
                        DBFactory.CreateParameter("?ProductName", DbType.String, g.ProductName),
                        DBFactory.CreateParameter("?Factory", DbType.String, main.SaleList[i].info.Factory),
                        DBFactory.CreateParameter("?DoCode", DbType.String, g.DoCode),
                        DBFactory.CreateParameter("?DoesType", DbType.String, g.DoesType),
                        DBFactory.CreateParameter("?Style", DbType.String, main.SaleList[i].info.Style), //保存从服务端获取的原始厂商数据，公司不同显示的规格是公司规格
                        DBFactory.CreateParameter("?BatchNo", DbType.String, main.SaleList[i].BatchNo),
                        DBFactory.CreateParameter("?MftDate", DbType.Date, DateTime.TryParse(main.SaleList[i].MftDate,out tmp0)?tmp0:DateTime.Now),
                        DBFactory.CreateParameter("?UsefulDate", DbType.Date, DateTime.TryParse(main.SaleList[i].UsefulDate,out tmp0)?tmp0:DateTime.Now),
                        DBFactory.CreateParameter("?IsImport", DbType.Boolean, g.IsImport),
                        DBFactory.CreateParameter("?FactoryAddr", DbType.String, g.FactoryAddr),
                        DBFactory.CreateParameter("?DrgType", DbType.Int16, g.DrugType),
                        DBFactory.CreateParameter("?ApvNo", DbType.String, main.SaleList[i].info.ApvNo),
                        DBFactory.CreateParameter("?IsRetail", DbType.Boolean, main.SaleList[i].IsCanRetail),
                        DBFactory.CreateParameter("?Unit", DbType.String, main.SaleList[i].Unit),
                        DBFactory.CreateParameter("?Quantity", DbType.Decimal, main.SaleList[i].SaleNum),
                        DBFactory.CreateParameter("?Price", DbType.Decimal, main.SaleList[i].zkdj),
                        DBFactory.CreateParameter("?Payment", DbType.Decimal, main.SaleList[i].zkdj* main.SaleList[i].SaleNum),
                        DBFactory.CreateParameter("?CommAmt", DbType.Decimal, commAmtTotal), //批发提成   
                        DBFactory.CreateParameter("?Integral", DbType.Decimal, jfj),
                        DBFactory.CreateParameter("?RcpDrgType", DbType.Int16, g.RcpDrgType),
                        DBFactory.CreateParameter("?SBNo", DbType.String, g.SBNo ),
                        DBFactory.CreateParameter("?YBDrgType", DbType.String, g.YBDrgType),
                        DBFactory.CreateParameter("?RxType", DbType.String, g.RxType),
                        DBFactory.CreateParameter("?SellerID", DbType.Int16,
                        main.SaleList[i].SellerID == 0 ? main.SM.SellerID : main.SaleList[i].SellerID),
                        DBFactory.CreateParameter("?MemberID", DbType.Int16, main.SM.MemberID),
                        DBFactory.CreateParameter("?DealType", DbType.Int16, 1),
                        DBFactory.CreateParameter("?SaleType", DbType.String, "1D"),
                        DBFactory.CreateParameter("?GiftGoodCode", DbType.String, main.SaleList[i].glGift),
                        DBFactory.CreateParameter("?OperID", DbType.Int16, main.SM.OperID),
                        DBFactory.CreateParameter("?OperTime", DbType.DateTime, IsVirtualSale?saleTrdTime : DateTime.Now),
                        DBFactory.CreateParameter("?RptStatus", DbType.Int16, main.rcp.Flag),
                        DBFactory.CreateParameter("?RptFileName", DbType.String, main.rcp.FileName),
                        DBFactory.CreateParameter("?RcpID", DbType.String, main.rcp.ID),
                        DBFactory.CreateParameter("?RptBeforeStatus", DbType.Int16, main.rcp.Flag),
                        DBFactory.CreateParameter("?MinUnit", DbType.String, main.SaleList[i].info.RetailUnit), //从基础资料带出，不在单据里选了
                        DBFactory.CreateParameter("?MinUnitCount", DbType.Int16, 0),//在界面下方有显示但是没逻辑
                        DBFactory.CreateParameter("?ConvertRate", DbType.Int16, main.SaleList[i].info.ConvertRate), //从基础资料带出，不在单据里选了
                        DBFactory.CreateParameter("?MftDateEx", DbType.String, main.SaleList[i].MftDate),
                        DBFactory.CreateParameter("?UsefulDateEx", DbType.String, main.SaleList[i].UsefulDate),
                        DBFactory.CreateParameter("?MonType", DbType.String, main.SaleList[i].Remark),
                        DBFactory.CreateParameter("?RxSaleName", DbType.String, main.rcp.ClientName),
                        DBFactory.CreateParameter("?IdentityCard", DbType.String, main.rcp.IDNum),
                        DBFactory.CreateParameter("?RetailRate", DbType.Int16, main.SaleList[i].info.ConvertRate),
                        DBFactory.CreateParameter("?Cost", DbType.Decimal, main.SaleList[i].Cost),
                        DBFactory.CreateParameter("?IsYBDrug", DbType.Int16, 0),
                        DBFactory.CreateParameter("?DiscountIntegralState", DbType.Int16, 0),
                        DBFactory.CreateParameter("?oldprice", DbType.Decimal, main.SaleList[i].SalePrice),
                        DBFactory.CreateParameter("?dj_sn", DbType.Int16, main.SaleList[i].dj_sn),
                        DBFactory.CreateParameter("?FPrice", DbType.Decimal, main.SaleList[i].FPrice),
                        DBFactory.CreateParameter("?FPayment", DbType.Decimal, main.SaleList[i].FPayment),
                        DBFactory.CreateParameter("?CommAmtABC", DbType.Decimal, main.SaleList[i].CommAmtABC),
                        DBFactory.CreateParameter("?SaleRemark", DbType.String, main.SaleList[i].SaleGoodRemark+main.SaleList[i].Remark),
                        DBFactory.CreateParameter("?ABCState",DbType.String, main.SaleList[i].info.ABCState),
                        DBFactory.CreateParameter("?StmType",DbType.Boolean, main.SaleList[i].info.StmType),
                        DBFactory.CreateParameter("?SellerName",DbType.String, main.SaleList[i].SellerName),
                        DBFactory.CreateParameter("?CommLevel", DbType.String, main.SaleList[i].CommLevel),
                        DBFactory.CreateParameter("?CommLevelMethod", DbType.Int16, main.SaleList[i].CommLevelMethod),
                        DBFactory.CreateParameter("?CommLevelQty", DbType.Int16, main.SaleList[i].CommLevelQty),
                        DBFactory.CreateParameter("?CommLevelMoney", DbType.Decimal, commLevelMoney), //比例金额
                        DBFactory.CreateParameter("?CommLevelAmt", DbType.Decimal, commLevelAmt), //总额
                        DBFactory.CreateParameter("?EpidemicManageType", DbType.String, main.SaleList[i].info.EpidemicManageType),
                        DBFactory.CreateParameter("?Telphone", DbType.String, main.rcp.Contact),
                        DBFactory.CreateParameter("?RxSex", DbType.String, main.rcp.Sex ? "男" : "女"),
                        DBFactory.CreateParameter("?RxNation", DbType.String, main.rcp.Nation),
                        DBFactory.CreateParameter("?RxAddress", DbType.String, main.rcp.Address),
                        DBFactory.CreateParameter("?RxCommunity", DbType.String, main.rcp.Community),
                };
                //实销版本不执行去对应语句 真实库存修改
                if (!IsVirtualSale && main.SaleList[i].info.GoodType != 7)
                {
                    // Stock changes are only built for real sales of goods whose GoodType is not
                    // 7. Virtual sales and type-7 goods only get the sale row.
                    StringBuilder sb1 = new StringBuilder();
                    StringBuilder sb2 = new StringBuilder();
                    //若以正常价格售卖（没有使用拆零计价），则根据价格是否等于最低零售价判断
                    if (main.SaleList[i].IsCanRetail)
                    {
                        //基础资料零货库存
                        sb1.Append(" update JXC_Good_Batch set RetailsStkQty = RetailsStkQty-"); //修改批次库存 零货库存
                        // A loose-unit line reduces the loose stock fields: RetailsStkQty on the
                        // GoodCode+BatchNo batch row and RetailStkQty on the base-info row. Both
                        // drop by SaleNum.
                        sb1.Append(" ?StkQty,LastMdfTime = NOW(),LatelySaleTime= NOW() where GoodCode=?GoodCode and BatchNo=?BatchNo;");
                        //基础资料   整货库存
                        sb2.Append(" update JXC_Good_BaseInfo set RetailStkQty = RetailStkQty-");
                        sb2.Append(" ?StkQty,LatelySaleTime= NOW() where GoodCode=?GoodCode; ");
                    }
                    else
                    {
                        //基础资料批次库存
                        sb1.Append(" update JXC_Good_Batch set StkQty = StkQty-"); //修改批次库存
                        // A whole-unit line reduces StkQty on both the batch row and the base-info
                        // row by SaleNum.
                        sb1.Append(" ?StkQty,LastMdfTime = NOW(),LatelySaleTime= NOW() where GoodCode=?GoodCode and BatchNo=?BatchNo;");
                        //基础资料整货单位库存
                        sb2.Append(" update JXC_Good_BaseInfo set StkQty = StkQty-");
                        sb2.Append(" ?StkQty,LatelySaleTime= NOW() where GoodCode=?GoodCode; ");


                        //以前是常温就不管的 现在不管常温冷藏冷冻 都会走这条 因此需要直接另外更新药品对应保洁桶的数量 
                        if (GlobalSale.GetInstance().IsOpenNewDressCleanBucket && main.SaleList[i].info.GoodType == 5)
                        {
                            // When the new cleaning-bucket option is on and GoodType is 5, the
                            // bucket quantity for the same good and batch is also reduced, clamped
                            // at 0. With 3 on hand and 5 sold, it becomes 0. This SQL is appended
                            // to sb1, so it runs with the batch update's parameters.
                            sb1.Append(" update jxc_gsp_dressupbucket set DressupQuantity = if(DressupQuantity-");
                            sb1.Append(" ?StkQty<0,0,DressupQuantity-?StkQty) where GoodCode=?GoodCode and BatchNo=?BatchNo;");
                        }
                    }

                    //构建库存变化流水表数据
                    SqlPara itemadjust = new SqlPara();
                    // The stock ledger entry is built from the line, the sale number, this line's
                    // id and the "XS" type. GetStkAdjustSql turns that model into SQL. No paras
                    // are assigned to this item here.
                    JXC_Trd_StkAdjust modeladjust = GetAdjustModelByXS(main.SaleList[i], main.SM.SaleNo, id, "XS");
                    itemadjust.sql = GetStkAdjustSql(modeladjust);

                    list.Add(itemadjust);

                    //零售货单位数量同时扣减 sb2
                    SqlPara itemup = new SqlPara();
                    // These parameters go with the batch SQL in sb1, which filters on both
                    // GoodCode and BatchNo, so BatchNo is included.
                    DbParameter[] parameterup = new DbParameter[] { DBFactory.CreateParameter("?StkQty", DbType.Decimal, main.SaleList[i].SaleNum),
                     DBFactory.CreateParameter("?GoodCode", DbType.String, main.SaleList[i].GoodCode),
                    DBFactory.CreateParameter("?BatchNo", DbType.String, main.SaleList[i].BatchNo),
                     };
                    SqlPara itemup2 = new SqlPara();
                    // These parameters go with the base-info SQL in sb2, which filters only on
                    // GoodCode, so BatchNo is not needed.
                    DbParameter[] parameterup2 = new DbParameter[] { DBFactory.CreateParameter("?StkQty", DbType.Decimal, main.SaleList[i].SaleNum),
                           DBFactory.CreateParameter("?GoodCode", DbType.String, main.SaleList[i].GoodCode)
                    };
                    itemup2.sql = sb2.ToString();
                    itemup2.paras = parameterup2;
                    // For each line, the order is ledger entry, then base-info decrement, then
                    // batch decrement. All of them come before the sale row added below.
                    list.Add(itemup2);
                    itemup.sql = sb1.ToString();
                    itemup.paras = parameterup;
                    list.Add(itemup);


                }
                // Every line reuses the same insert text from sb, each time with its own new
                // parameter array.
                item.sql = sb.ToString();
                item.paras = parameter;
                list.Add(item);

                #region 零售关联手工销售单据

                // Loose-unit real sales, other than GoodType 7, use up this batch's retail history
                // records in the order they are returned, until SaleNum is spent. With SaleNum 5
                // and records of 3 and 4: the first is linked for 3 and zeroed, leaving 2. The
                // second is linked for 2 and reduced to 2, leaving 0.
                if (main.SaleList[i].IsCanRetail && !IsVirtualSale && main.SaleList[i].info.GoodType != 7)
                {
                    var temlist = GetGoodRetailHistoryList(main.SaleList[i].GoodCode, main.SaleList[i].BatchNo);
                    decimal tempnum = main.SaleList[i].SaleNum;
                    for (int j = 0; j < temlist.Count; j++)
                    {
                        StringBuilder sbretilarelation = new StringBuilder();
                        sbretilarelation.Append("insert into jxc_trd_RetailHistorySaleList(");
                        sbretilarelation.Append("ID,RetailId,SaleId,SaleNo,RetailSaleNum,GoodCode,BatchNo,TrdTime");
                        sbretilarelation.Append(") values (");
                        // Every placeholder carries the record index j (?ID0, ?RetailId0, ...).
                        // The update appended to this same SQL string refers to ?RetailId{j} and
                        // ?RetailSaleNum{j} from the same parameter array.
                        sbretilarelation.Append(string.Format("?ID{0},?RetailId{1},?SaleId{2},?SaleNo{3},?RetailSaleNum{4},?GoodCode{5},?BatchNo{6},?TrdTime{7}", j, j, j, j, j, j, j, j));
                        sbretilarelation.Append(");");

                        DbParameter[] parameterupRetail = null;
                        var item_2 = temlist[j];
                        // Once the quantity is used up, the loop stops, and the statement started
                        // for this j is dropped. If the records run out first, the rest of the
                        // quantity stays unlinked.
                        if (tempnum == 0)
                        {
                            break;
                        }
                        // A record that fits inside the remaining quantity is linked for its full
                        // RetailSum. It is then set to 0, stamped with OperEndTime, and the
                        // remaining quantity is reduced by that amount.
                        if ((decimal)item_2.RetailSum <= tempnum)
                        {
                            parameterupRetail = new DbParameter[] {
                        DBFactory.CreateParameter("?ID"+j.ToString(), DbType.String, Guid.NewGuid().ToString("N")),
                        DBFactory.CreateParameter("?RetailId"+j.ToString(), DbType.Int16, item_2.ID),
                        DBFactory.CreateParameter("?SaleId"+j.ToString(), DbType.String, id),
                        DBFactory.CreateParameter("?SaleNo"+j.ToString(), DbType.String, main.SM.SaleNo),
                        DBFactory.CreateParameter("?RetailSaleNum"+j.ToString(), DbType.Decimal, item_2.RetailSum),
                        DBFactory.CreateParameter("?GoodCode"+j.ToString(), DbType.String, main.SaleList[i].GoodCode),
                        DBFactory.CreateParameter("?BatchNo"+j.ToString(), DbType.String, main.SaleList[i].BatchNo),
                        DBFactory.CreateParameter("?TrdTime"+j.ToString(), DbType.DateTime, IsVirtualSale?saleTrdTime : trdTime),
                    };
                            sbretilarelation.Append(string.Format("update jxc_good_retailhistory set retailsum=0,OperEndTime=now() where Id=?RetailId{0};", j));
                            tempnum -= (decimal)item_2.RetailSum;
                        }
                        else if ((decimal)item_2.RetailSum > tempnum)
                        {
                            // A record larger than the remaining quantity is linked for only that
                            // remainder. Its retailsum is reduced by the same amount, and the
                            // remainder becomes 0.
                            parameterupRetail = new DbParameter[] {
                        DBFactory.CreateParameter("?ID"+j.ToString(), DbType.String, Guid.NewGuid().ToString("N")),
                        DBFactory.CreateParameter("?RetailId"+j.ToString(), DbType.Int16, item_2.ID),
                        DBFactory.CreateParameter("?SaleId"+j.ToString(), DbType.String, id),
                        DBFactory.CreateParameter("?SaleNo"+j.ToString(), DbType.String, main.SM.SaleNo),
                        DBFactory.CreateParameter("?RetailSaleNum"+j.ToString(), DbType.Decimal, tempnum),
                        DBFactory.CreateParameter("?GoodCode"+j.ToString(), DbType.String, main.SaleList[i].GoodCode),
                        DBFactory.CreateParameter("?BatchNo"+j.ToString(), DbType.String, main.SaleList[i].BatchNo),
                        DBFactory.CreateParameter("?TrdTime"+j.ToString(), DbType.DateTime, IsVirtualSale?saleTrdTime : trdTime),
                    };
                            sbretilarelation.Append(string.Format("update jxc_good_retailhistory set retailsum=retailsum-?RetailSaleNum{0} where Id=?RetailId{1};", j, j));
                            tempnum = 0;
                        }

                        SqlPara itemup_2 = new SqlPara();
                        itemup_2.sql = sbretilarelation.ToString();
                        itemup_2.paras = parameterupRetail;
                        list.Add(itemup_2);
                    }
                }

                #endregion

                // A line whose remark contains "批次特价" (batch special price) adds SaleNum to
                // MaxCurrentQty on the enabled bargain-price row for the same good and batch. This
                // check sits outside the virtual-sale and GoodType conditions, so it applies to
                // those lines too.
                if (StringExt.ToSafeString(main.SaleList[i].Remark).Contains("批次特价"))
                {
                    SqlPara itemupSpecial = new SqlPara();
                    itemupSpecial.sql = "update jxc_good_bargainprice_list set MaxCurrentQty=MaxCurrentQty+?SaleNum where goodCode=?GoodCode and batchno=?BatchNo and isenabled=1";
                    itemupSpecial.paras = new DbParameter[] {
                        DBFactory.CreateParameter("?SaleNum", DbType.Decimal, main.SaleList[i].SaleNum),
                        DBFactory.CreateParameter("?GoodCode", DbType.String, main.SaleList[i].GoodCode),
                        DBFactory.CreateParameter("?BatchNo", DbType.String, main.SaleList[i].BatchNo),
                    };
                    list.Add(itemupSpecial);
                }

            }

            // The list is only built here; nothing is executed. The caller must run the statements
            // in list order.
            return list;
        }


    }

}
