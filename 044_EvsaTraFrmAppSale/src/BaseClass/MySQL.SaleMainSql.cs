/*
 * Builds parameterised MySQL insert statements for a finished sale without running them; the
 * caller gets SqlPara objects holding the SQL text and its parameters. GetSaleMain first works out
 * the member's reward points from the sale lines and the point rules in GlobalSale, writes them
 * back onto main.SM.Integral, and then builds the sale header insert for either the real or the
 * virtual sale table. GetImgFiles builds one image-row insert per uploaded picture, each keyed to
 * the sale number. GetSaleMain also changes the SaleMsg passed in, so the caller sees the computed
 * points and a default prescription object.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text;
using EvsaTra.Elralor.Data.Sync.Client;
using Evsatra.Frm.AppSale.BaseClass;
using Newtonsoft.Json;
using EvsaTra.Frm.Utility;
using Evsatra.Frm.AppSale.BaseClass.Entity;

namespace Evsatra.Frm.AppSale.BaseClass
{
    public partial class MySQL
    {

        /// <summary>
        /// 增加门店处方 
        /// </summary>
        /// <param name="main"></param>
        /// <param name="rcpCollectInfo">采集的处方信息</param>
        /// <returns>SqlPara</returns>
        public SqlPara GetSaleMain(SaleMsg main, RcpUpLoadInfo rcpCollectInfo = null, bool IsVirtualSale = false)
        {
            // Points stay 0 when MemberID is 0, that is, for a sale without a member.
            decimal integralNum = 0;//积分
            if (main.SM.MemberID != 0)
            {
                // A multiplier of 1 means no bonus; it only rises when today falls in the
                // configured bonus cycle.
                var numRate = 1;//规则倍数
                //设置时间段中，适用的规则倍数
                var msg = System.Globalization.CultureInfo.GetCultureInfo("zh-CN").DateTimeFormat.GetDayName(DateTime.Now.DayOfWeek).Replace("星期", "周");
                // IntegralCycle is a comma-separated list that may hold weekday names ("周一", built
                // from the zh-CN day name) or day-of-month numbers; null is treated as empty. For
                // example, on the 15th the list "周六,15" matches through "15".
                var weeks = (GlobalSale.GetInstance().IntegralCycle??"").Split(',');
                // Matching is on exact tokens, so a token with spaces around it never matches.
                if (weeks.Contains(msg) || weeks.Contains($"{DateTime.Now.Day}"))
                    numRate = GlobalSale.GetInstance().IntegralRate;
                // Way 1 earns points per item quantity; any other value earns them from the amount
                // paid.
                if (GlobalSale.GetInstance().IntegraiWay == 1)//按品种
                {
                    for (int i = 0; i < main.SaleList.Count; i++)
                    {
                        var joinRate = main.SaleList[i].info.GradeRate;//可参与积分的比例 
                        var retailRate = (decimal)main.SaleList[i].info.RetailRate;//积分倍数 
                        var currRate = numRate;
                        // Items not flagged for multiplying ignore the bonus-period multiplier.
                        if (!main.SaleList[i].info.IsMultiplyIntegral)
                        {
                            currRate = 1;
                        }
                        if (!main.SaleList[i].IsCanRetail)
                        {                                                   
                            // Example: SaleNum 2, GradeRate 1.5 and multiplier 2 give 6 points.
                            integralNum += main.SaleList[i].SaleNum * joinRate * currRate;//积分的产生等于 (数量 * 参与积分比例) * 规则倍数
                        }
                        else
                        {
                            // The same line with RetailRate 3 gives 2 points; a RetailRate of 0 is
                            // treated as 1 so the division cannot fail.
                            integralNum += main.SaleList[i].SaleNum * joinRate * currRate / (retailRate == 0 ? 1 : retailRate);
                        }
                    }                    
                }
                else//按总金额
                {
                    for (int i = 0; i < main.SaleList.Count; i++)
                    {
                        var tmpNumRate = numRate;
                        if (!main.SaleList[i].info.IsMultiplyIntegral)
                        {
                            tmpNumRate = 1;
                        }

                        // Example: FPayment 50, GradeRate 0.1 and multiplier 2 give 10 points.
                        integralNum += main.SaleList[i].FPayment * main.SaleList[i].info.GradeRate * tmpNumRate;
                    }
                }
            }
            // The points are written back so the caller's SaleMsg carries the same value that is
            // inserted below.
            main.SM.Integral = integralNum;
            SqlPara sqlPar = new SqlPara();

            var sb = new StringBuilder();
            // For a virtual sale the trade time comes from main.SM.TrdTime and falls back to now
            // if it cannot be parsed; a real sale always uses the current time.
            DateTime saleDate = DateTime.Now;
            if (IsVirtualSale)
            {
                if (!DateTime.TryParse(main.SM.TrdTime, out saleDate)) { saleDate = DateTime.Now; }
                sb.Append("INSERT INTO jxc_trd_virtualsalemain(");
            }
            else
                sb.Append("INSERT INTO jxc_trd_salemain(");

            // The column list and the placeholder list below must stay in the same order and
            // count; each ?name also needs a parameter with the same name in the array below.
            sb.Append("SaleNo,DealType,TrdTime,RcpNo,DueAmt,");
            sb.Append("FavorableAmt,Payment,PayType,SBPayAmt,PerPayAmt,");
            sb.Append("MemberID,OperID,OperName,OperTime,RptStatus,");
            sb.Append("RptFileName,RptBeforeStatus,Integral,RevAmt,IsBuildMCDFile,");
            sb.Append("RxSaleName,IdentityCard,BusiNumber,SSNumber,State,");
            sb.Append("IDType,ClientCard,IsMonCode,Discount,MalingAmt,");
            sb.Append("HospitalNumber,OrderFavorableAmt,DoctorId,PayNo,Telphone,SellIds,SellNames,SaleGoodRemarks,MemberName,MemberCardNo");
            sb.Append(") VALUES (");

            sb.Append("?SaleNo,?DealType,?TrdTime,?RcpNo,?DueAmt,");
            sb.Append("?FavorableAmt,?Payment,?PayType,?SBPayAmt,?PerPayAmt,");
            sb.Append("?MemberID,?OperID,?OperName,?OperTime,?RptStatus,");
            sb.Append("?RptFileName,?RptBeforeStatus,?Integral,?RevAmt,?IsBuildMCDFile,");
            sb.Append("?RxSaleName,?IdentityCard,?BusiNumber,?SSNumber,?State,");
            sb.Append("?IDType,?ClientCard,?IsMonCode,?Discount,?MalingAmt,");
            sb.Append("?HospitalNumber,?OrderFavorableAmt,?DoctorId,?PayNo,?Telphone,?SellIds,?SellNames,?SaleGoodRemarks,?MemberName,?MemberCardNo");
            sb.Append(");");
            // A default empty prescription object is assigned here, and kept on main, so that the
            // rcp fields read below cannot hit null.
            if (main.rcp == null) main.rcp = new jxc_trd_rcpforsale();
            // DealType 1, an empty RcpNo, SBPayAmt 0 and State 1 are fixed, and PerPayAmt repeats
            // Payment. Name and ID come from the collected ID card when rcpCollectInfo is given
            // and from rcp otherwise, while ClientCard always uses rcp.IDNum. HospitalNumber gets
            // a "~" prefix, so ZYNum 123 becomes "~123". The seller, seller-name and remark lists
            // are de-duplicated and comma-joined, so sellers 3,5,3 give "3,5". Aggregate throws on
            // an empty SaleList, so at least one sale line is required. MemberCardNo is null when
            // no member object is attached.
            DbParameter[] paras = new DbParameter[]{
                DBFactory.CreateParameter("?SaleNo",DbType.String,main.SM.SaleNo),
                DBFactory.CreateParameter("?DealType",DbType.Int16,1),
                DBFactory.CreateParameter("?TrdTime",DbType.DateTime, IsVirtualSale? saleDate: DateTime.Now),
                DBFactory.CreateParameter("?RcpNo",DbType.String,""),
                DBFactory.CreateParameter("?DueAmt",DbType.Decimal,main.SM.DueAmt),

                DBFactory.CreateParameter("?FavorableAmt",DbType.Decimal,main.SM.FavorableAmt),
                DBFactory.CreateParameter("?Payment",DbType.Decimal,main.SM.Payment),
                DBFactory.CreateParameter("?PayType",DbType.Int16,main.SM.PayType),
                DBFactory.CreateParameter("?SBPayAmt",DbType.Decimal,0),
                DBFactory.CreateParameter("?PerPayAmt",DbType.Decimal,main.SM.Payment),

                DBFactory.CreateParameter("?MemberID",DbType.Int16,main.SM.MemberID),
                DBFactory.CreateParameter("?OperID",DbType.Int16,main.SM.OperID),
                DBFactory.CreateParameter("?OperName",DbType.String,main.SM.OperNme),
                DBFactory.CreateParameter("?OperTime",DbType.DateTime,IsVirtualSale? saleDate: DateTime.Now),
                DBFactory.CreateParameter("?RptStatus",DbType.Int16,main.rcp.Flag),

                DBFactory.CreateParameter("?RptFileName",DbType.String,main.rcp.FileName),
                DBFactory.CreateParameter("?RptBeforeStatus",DbType.Int16,main.rcp.Flag),
                DBFactory.CreateParameter("?Integral",DbType.Decimal,integralNum),
                DBFactory.CreateParameter("?RevAmt",DbType.Decimal,main.SM.RevAmt),
                DBFactory.CreateParameter("?IsBuildMCDFile",DbType.Boolean,false),

                DBFactory.CreateParameter("?RxSaleName",DbType.String,rcpCollectInfo == null ? main.rcp.ClientName : rcpCollectInfo.IDCardInfo.Name),
                DBFactory.CreateParameter("?IdentityCard",DbType.String,rcpCollectInfo == null ?main.rcp.IDNum : rcpCollectInfo.IDCardInfo.ID),
                DBFactory.CreateParameter("?BusiNumber",DbType.String,""),
                DBFactory.CreateParameter("?SSNumber",DbType.String,""),
                DBFactory.CreateParameter("?State",DbType.Int16,1),

                DBFactory.CreateParameter("?IDType",DbType.Int16,main.rcp.IDType),
                DBFactory.CreateParameter("?ClientCard",DbType.String,main.rcp.IDNum),
                DBFactory.CreateParameter("?Telphone",DbType.String,main.rcp.Contact),
                DBFactory.CreateParameter("?IsMonCode",DbType.Boolean,false),
                DBFactory.CreateParameter("?Discount",DbType.Decimal,main.SM.Discount),
                DBFactory.CreateParameter("?MalingAmt",DbType.Decimal,main.SM.MalingAmt),
                DBFactory.CreateParameter("?HospitalNumber",DbType.String, "~"+main.SM.ZYNum.ToString()),//把住院号统一修改成：”~住院号“返回给前端
                DBFactory.CreateParameter("?OrderFavorableAmt",DbType.Decimal,main.SM.OrderFavorableAmt),
                DBFactory.CreateParameter("?DoctorId",DbType.Int16,main.SM.DoctorId),
                DBFactory.CreateParameter("?PayNo",DbType.String,main.SM.PayNo),
                DBFactory.CreateParameter("?SellIds",DbType.String,main.SaleList.Select(a=>a.SellerID.ToSafeString()).Distinct().Aggregate((m,n)=>$"{m},{n}")),
                DBFactory.CreateParameter("?SellNames",DbType.String,main.SaleList.Select(a=>a.SellerName).Distinct().Aggregate((m,n)=>$"{m},{n}")),
                DBFactory.CreateParameter("?SaleGoodRemarks",DbType.String,main.SaleList.Select(a=>a.SaleGoodRemark).Distinct().Aggregate((m,n)=>$"{m},{n}")),
                DBFactory.CreateParameter("?MemberName",DbType.String,main.SM.MemberName),
                DBFactory.CreateParameter("?MemberCardNo",DbType.String,main.SM._Member?.CardNo),
            };
            // The statement is only built here; the caller must execute it.
            sqlPar.sql = sb.ToString();
            sqlPar.paras = paras;
            return sqlPar;
        }

        /// <summary>
        /// Returns the prescription image row first, then the ID card front and back rows when a
        /// front image exists.
        /// </summary>
        public List<SqlPara> GetImgFiles(RcpUpLoadInfo rcpUpLoadInfo, string SaleNo)
        {
            List<SqlPara> list = new List<SqlPara>();
            SqlPara sqlPar = new SqlPara();
            StringBuilder sb = new StringBuilder();
            sb.Append("INSERT INTO jxc_s_imgfiles (ID,OrdID,Type,FileName) values (?ID,?OrdID,?Type,?FileName);");
            // Each row gets a fresh GUID in "N" format (32 hex digits) as its ID, and OrdID ties
            // the row to the sale number.
            DbParameter[] paras = new DbParameter[]{
                DBFactory.CreateParameter("?ID",DbType.String,Guid.NewGuid().ToString("N")),
                DBFactory.CreateParameter("?OrdID",DbType.String,SaleNo),
                DBFactory.CreateParameter("?Type",DbType.String,"处方图片"),
                DBFactory.CreateParameter("?FileName",DbType.String, rcpUpLoadInfo.RcpImg)
            };
            sqlPar.sql = sb.ToString();
            sqlPar.paras = paras;
            list.Add(sqlPar);
            // The ID card rows depend only on the front image being present.
            if (!string.IsNullOrEmpty(rcpUpLoadInfo.IDCardImgFront))
            {
                SqlPara sqlPar2 = new SqlPara();
                StringBuilder sb2 = new StringBuilder();
                sb2.Append("INSERT INTO jxc_s_imgfiles(ID,OrdID,Type,FileName) values (?ID,?OrdID,?Type,?FileName);");
                DbParameter[] paras2 = new DbParameter[]{
                    DBFactory.CreateParameter("?ID",DbType.String,Guid.NewGuid().ToString("N")),
                    DBFactory.CreateParameter("?OrdID",DbType.String,SaleNo),
                    DBFactory.CreateParameter("?Type",DbType.String,"身份证正面"),
                    DBFactory.CreateParameter("?FileName",DbType.String, rcpUpLoadInfo.IDCardImgFront)
                };
                sqlPar2.sql = sb2.ToString();
                sqlPar2.paras = paras2;
                list.Add(sqlPar2);

                // The back image row is added whenever the front exists, even if IDCardImgBack
                // itself is empty.
                SqlPara sqlPar3 = new SqlPara();
                StringBuilder sb3 = new StringBuilder();
                sb3.Append("INSERT INTO jxc_s_imgfiles(ID,OrdID,Type,FileName) values (?ID,?OrdID,?Type,?FileName);");
                DbParameter[] paras3 = new DbParameter[]{
                    DBFactory.CreateParameter("?ID",DbType.String,Guid.NewGuid().ToString("N")),
                    DBFactory.CreateParameter("?OrdID",DbType.String,SaleNo),
                    DBFactory.CreateParameter("?Type",DbType.String,"身份证反面"),
                    DBFactory.CreateParameter("?FileName",DbType.String, rcpUpLoadInfo.IDCardImgBack)
                };
                sqlPar3.sql = sb3.ToString();
                sqlPar3.paras = paras3;
                list.Add(sqlPar3);
            }

            // The list order is prescription, front, back, which is the order in which the caller
            // receives the statements.
            return list;
        }
    }
}
