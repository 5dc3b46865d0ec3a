/*
 * Reads and writes coupon data and suspended-sale lines for the partial MySQL class. Coupon
 * definitions live in jxc_trd_CouponMain and issued coupons in jxc_trd_CouponList. Lookups check
 * whether a definition is active, still has issues left, and how often a member has used a code.
 * SaveCoupon only builds parameterized statements and hands them back to its caller. The two
 * ExchangeCoupon overloads and InsertSuspend run their statements themselves through
 * DBHelper.ExecuteNonQueryTran. The member overload of ExchangeCoupon calls GetCouponListMaxNum
 * before its loop, so the sequential codes it creates continue from the highest code already
 * stored for that CouponNo.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text;
using System.Windows;

namespace Evsatra.Frm.AppSale.BaseClass
{
    public partial class MySQL
    {
        #region 优惠券相关
        #region 会员兑换优惠券
        /// <summary>
        /// Returns one coupon definition only while it is usable: not stopped, the current time
        /// inside StartTime–EndTime, fewer uses than MaxCreateCount, and a payment rule that is
        /// either 'NO' or equal to permitPayType. IsUseIntegralExchange is derived in SQL as 1 when
        /// PermitPersonType is 'JFDH' and 0 otherwise. The code passed in is also selected back as
        /// the CouCode column, so the returned model carries exactly the code that was looked up.
        /// </summary>
        public jxc_trd_CouponMain GetCouponMainByCode(string couCode, string permitPayType)
        {
            DbParameter[] parameter = null;
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" select ");
            strSql.Append(" CouponNo,Amount,MinSaleAmount,MaxCreateCount,CreatedCount, ");
            strSql.Append(" StartTime, EndTime, PermitPay, PermitPerson, PermitProduct, ");
            strSql.Append(" PermitProductValue, CreateUserId, CreateUserName, CreateTime, IsStop, ");
            strSql.Append(" StopTime, StopUserId, StopUserName,case when PermitPersonType='JFDH' then 1 else 0 end IsUseIntegralExchange,IntegralExchangeValue, ");
            strSql.Append(" IntegralExchangeCount, SingleOrderUseCount, IsPermitMember, PermitMemberPeriodType,PermitMemberPeriodValue, ");
            strSql.Append(" PermitMemberCount,PermitPersonType,?CouCode as  CouCode ");
            strSql.Append(" ,CodeCreateType,CouCodes,CouSendType,CouSendTypeValue,IsEach,CodeCouAddNum,LeftChar ");
            strSql.Append(" ,CodeCouLen,CodeSuffix,CodePrefix,CouMaxCode,CouMinCode,CodeStartNum,UsedCount ");
            strSql.Append(" from jxc_trd_CouponMain ");
            strSql.Append(" where IsStop=0 ");
            strSql.Append(" and now() BETWEEN StartTime and EndTime ");
            // IFNULL turns missing counts into 0, so a definition whose MaxCreateCount is null
            // never passes this filter, and a null UsedCount counts as no uses yet.
            strSql.Append(" and IFNULL(MaxCreateCount,0)>IFNULL(UsedCount,0) ");
            strSql.Append(" and (PermitPay='NO' or PermitPay=?PermitPay) ");
            // The LIKE pattern puts the code between semicolons, so it matches only a whole entry
            // of the semicolon-separated CouCodes list. For example, code 123 matches ";88;123;"
            // but not ";1234;".
            strSql.Append(" and CouCodes like ?CouCodes ");
            parameter = new DbParameter[]{
                                          DBFactory.CreateParameter("?CouCodes",DbType.String,"%;"+couCode+";%"),
                                          DBFactory.CreateParameter("?PermitPay",DbType.String,permitPayType),
                                          DBFactory.CreateParameter("?CouCode",DbType.String,couCode)
                                         };
            var dm = DBHelper.ReaderToModel<jxc_trd_CouponMain>(strSql.ToString(), CommandType.Text, parameter);
            return dm;
        }

        /// <summary>
        /// 根据优惠券号获取已经使用优惠券
        /// </summary>
        /// <param name="couCode">优惠券号</param>
        /// <param name="memberId">会员号</param>
        /// <param name="periodType">周期类型</param>
        /// <param name="periodValue">周期值</param>
        public List<jxc_trd_CouponList> GetUsedCouponListByCode(string couCode, int memberId, string periodType, int periodValue)
        {
            // Maps the period letter to a MySQL TIMESTAMPDIFF unit: Y, M, D, H and MI give year,
            // month, day, hour and minute. Any other value, null included, falls to minute through
            // the default branch.
            string strType = "yy";
            switch (periodType)
            {
                case "Y":
                    strType = "year";
                    break;
                case "M":
                    strType = "month";
                    break;
                case "D":
                    strType = "day";
                    break;
                case "H":
                    strType = "hour";
                    break;
                case "MI":
                    strType = "minute";
                    break;
                default:
                    strType = "minute";
                    break;
            }
            // Only CouponNo is bound as a parameter; memberId, the unit and periodValue are
            // formatted into the text. TIMESTAMPDIFF counts whole units, so with "D" and
            // periodValue 7 a use 6 days 23 hours ago gives 6, which is less than 7, and the row
            // is returned.
            string strSql = string.Format("select * from jxc_trd_couponlist where CouponNo=?CouponNo and MemberId={0} and timestampdiff({1},UseTime,now())<{2}", memberId, strType, periodValue);
            DbParameter[] parameter = new DbParameter[]{
                                                        DBFactory.CreateParameter("?CouponNo",DbType.String,couCode)
                                                       };
            return DBHelper.ReaderToList<jxc_trd_CouponList>(strSql, parameter);
        }


        /// <summary>
        /// 查询优惠券使用限制（特定会员）
        /// </summary>
        /// <param name="couponInfo">优惠券主表类</param>
        /// <param name="permitMemberPeriodType">周期类型</param>
        /// <param name="memberId">会员单位</param>
        /// <param name="isUsed">是否已使用</param>
        /// <returns>优惠券使用限制（特定会员）</returns>
        public int CouponPermitMemberCount(jxc_trd_CouponMain couponInfo, string permitMemberPeriodType, int memberId, bool isUsed = true)
        {
            // A null definition short-circuits to a count of 0 and runs no query.
            if (couponInfo == null)
            {
                return 0;
            }
            //优惠券使用限制该会员
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" select ");
            strSql.Append(" count(*) as Num ");
            strSql.Append(" from jxc_trd_CouponList ");
            // "1=1" lets each later filter begin with "and", whichever of them are appended.
            strSql.Append(" where 1=1 ");
            // With isUsed false the count covers every issued row for this member and CouponNo,
            // used or not.
            if (isUsed)
            {
                strSql.Append(" and IsUse=1 ");
            }
            strSql.Append(" and MemberId=?MemberId ");
            strSql.Append(" and CouponNo=?CouponNo ");
            //年
            if (permitMemberPeriodType.Equals("Y"))
            {
                strSql.Append(" and YEAR(UseTime)=?PermitMemberPeriodValue ");
            }
            //月
            else if (permitMemberPeriodType.Equals("M"))
            {
                strSql.Append(" and MONTH(UseTime)=?PermitMemberPeriodValue ");
            }
            //日
            else if (permitMemberPeriodType.Equals("D"))
            {
                strSql.Append(" and DAY(UseTime)=?PermitMemberPeriodValue ");
            }
            //时
            else if (permitMemberPeriodType.Equals("H"))
            {
                strSql.Append(" and HOUR(UseTime)=?PermitMemberPeriodValue ");
            }
            //分
            else if (permitMemberPeriodType.Equals("MI"))
            {
                strSql.Append(" and minute(UseTime)=?PermitMemberPeriodValue ");
            }
            else
            {
                // This condition is always true. It still names ?PermitMemberPeriodValue, so the
                // same three parameters fit every branch.
                strSql.Append(" and (1=?PermitMemberPeriodValue or 1=1) ");
            }
            DbParameter[] parameter = new DbParameter[]{
                DBFactory.CreateParameter("?MemberId",DbType.Int16,memberId),
                DBFactory.CreateParameter("?CouponNo",DbType.String,couponInfo.CouponNo),
                DBFactory.CreateParameter("?PermitMemberPeriodValue",DbType.Int16,couponInfo.PermitMemberPeriodValue)
                };
            // A null scalar becomes "0", and a value that int.TryParse cannot read also leaves num
            // at 0. The method therefore returns 0 rather than throwing on an empty result.
            object obj = DBHelper.ExecuteScalar(strSql.ToString(), CommandType.Text, parameter);
            int num = 0;
            int.TryParse((obj ?? "0").ToString(), out num);
            return num;
        }


        /// <summary>
        /// 查询某价会员对某价优惠券的使用情况（会员使用优惠券之前查询历史记录）
        /// </summary>
        /// <param name="couponCode">优惠券号</param>
        /// <param name="memberId">会员单位</param>
        /// <returns></returns>
        public List<jxc_trd_CouponList> GetMemberCouponUseHis(string couponCode, string memberId)
        {
            // Returns only rows already marked used for this code and member. memberId is bound as
            // a string here, while other methods bind member ids as integers.
            string strSql = "SELECT * FROM jxc_trd_couponlist where CouponNo=?CouponNo AND MemberId=?MemberId AND IsUse=TRUE;";
            DbParameter[] parameter = new DbParameter[]{
                                                        DBFactory.CreateParameter("?CouponNo",DbType.String,couponCode),
                                                        DBFactory.CreateParameter("?MemberId",DbType.String,memberId)
                                                       };
            return DBHelper.ReaderToList<jxc_trd_CouponList>(strSql, parameter);
        }
        #endregion

        /// <summary>
        /// 获取已制作优惠券
        /// </summary>
        /// <param name="couponNo">优惠券号</param>
        /// <param name="isUse">是否已使用</param>
        /// <returns></returns>
        public List<jxc_trd_CouponList> GetCouponList(string couponNo, bool isUse = false)
        {
            // Despite the parameter name couponNo, the filter is on the CouCode column, and this
            // select list does not return CouCode itself.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" select ");
            strSql.Append(" Id,CouponNo,Amount,MinSaleAmount,StartTime, ");
            strSql.Append(" EndTime, PermitPayType, PermitPerson, PermitProductType, PermitProductValue, ");
            strSql.Append(" StopTime, StopUserId, StopUserName, IsUseIntegralExchange, IntegralExchangeValue, ");
            strSql.Append(" IntegralExchangeTime, MemberId, memberName, CreateUserId, CreateUserName, ");
            strSql.Append(" CreateTime, IsUse, UseTime, UseUserId, UseUserName, ");
            strSql.Append(" SaleNo ");
            strSql.Append(" from jxc_trd_CouponList ");
            // The bool is formatted as "True" or "False", which MySQL reads as the boolean
            // literals TRUE and FALSE.
            strSql.Append(string.Format(" where IsUse={0} ", isUse));
            strSql.Append(" and CouCode=?CouCode ");
            // Ordering by ID returns the rows in insertion order, so the earliest issued coupon
            // comes first.
            strSql.Append(" order by ID ");
            DbParameter[] parameter = new DbParameter[]{
                                                        DBFactory.CreateParameter("?CouCode",DbType.String,couponNo)
                                                       };
            var lstCoupon = DBHelper.ReaderToList<jxc_trd_CouponList>(strSql.ToString(), parameter);
            // A null reader result is replaced with an empty list, so callers can iterate without
            // a null check.
            if (lstCoupon == null)
            {
                lstCoupon = new List<jxc_trd_CouponList>();
            }
            return lstCoupon;
        }

        /// <summary>
        /// 获取已制作优惠券
        /// </summary>
        /// <param name="couponCode">优惠券号</param>
        /// <returns></returns>
        public List<jxc_trd_CouponList> GetCouponListByCode(string couponCode)
        {
            // Returns every issued row with this CouCode, used and unused, including the CouCode
            // column. A null reader result becomes an empty list.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" select ");
            strSql.Append(" Id,CouponNo,Amount,MinSaleAmount,StartTime, ");
            strSql.Append(" EndTime, PermitPayType, PermitPerson, PermitProductType, PermitProductValue, ");
            strSql.Append(" StopTime, StopUserId, StopUserName, IsUseIntegralExchange, IntegralExchangeValue, ");
            strSql.Append(" IntegralExchangeTime, MemberId, memberName, CreateUserId, CreateUserName, ");
            strSql.Append(" CreateTime, IsUse, UseTime, UseUserId, UseUserName,CouCode, ");
            strSql.Append(" SaleNo ");
            strSql.Append(" from jxc_trd_CouponList ");
            strSql.Append(" where CouCode=?CouCode ");
            strSql.Append(" order by ID ");
            DbParameter[] parameter = new DbParameter[]{
                                                        DBFactory.CreateParameter("?CouCode",DbType.String,couponCode)
                                                       };
            var lstCoupon = DBHelper.ReaderToList<jxc_trd_CouponList>(strSql.ToString(), parameter);
            if (lstCoupon == null)
            {
                lstCoupon = new List<jxc_trd_CouponList>();
            }
            return lstCoupon;
        }

        /// <summary>
        /// 获取已制作优惠券
        /// </summary>
        /// <param name="couponCode">优惠券号</param>
        /// <param name="isUse">是否已使用</param>
        /// <returns></returns>
        public List<jxc_trd_CouponList> GetCouponListByCode(string couponCode, bool isUse)
        {
            // Same as the one-argument overload, with an extra IsUse filter formatted from the
            // bool as "True" or "False".
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" select ");
            strSql.Append(" Id,CouponNo,Amount,MinSaleAmount,StartTime, ");
            strSql.Append(" EndTime, PermitPayType, PermitPerson, PermitProductType, PermitProductValue, ");
            strSql.Append(" StopTime, StopUserId, StopUserName, IsUseIntegralExchange, IntegralExchangeValue, ");
            strSql.Append(" IntegralExchangeTime, MemberId, memberName, CreateUserId, CreateUserName, ");
            strSql.Append(" CreateTime, IsUse, UseTime, UseUserId, UseUserName,CouCode, ");
            strSql.Append(" SaleNo ");
            strSql.Append(" from jxc_trd_CouponList ");
            strSql.Append(string.Format(" where IsUse={0} ", isUse));
            strSql.Append(" and CouCode=?CouCode ");
            strSql.Append(" order by ID ");
            DbParameter[] parameter = new DbParameter[]{
                                                        DBFactory.CreateParameter("?CouCode",DbType.String,couponCode)
                                                       };
            var lstCoupon = DBHelper.ReaderToList<jxc_trd_CouponList>(strSql.ToString(), parameter);
            if (lstCoupon == null)
            {
                lstCoupon = new List<jxc_trd_CouponList>();
            }
            return lstCoupon;
        }

        /// <summary>
        /// 保存优惠券
        /// </summary>
        /// <param name="couponMain"></param>
        /// <returns></returns>
        public List<SqlPara> SaveCoupon(SaleMsg saleMsg, List<jxc_trd_CouponMain> couponMain)
        {
            // Builds the statements but does not run any of them; the caller gets them back as
            // SqlPara items. A null or empty couponMain yields an empty list.
            List<SqlPara> lstSql = new List<SqlPara>();
            if (couponMain != null && couponMain.Count > 0)
            {
                // This INSERT template is used for coupons that have no pre-issued rows; a new row
                // is written directly as used in this sale.
                StringBuilder strSql = new StringBuilder();
                strSql.Append(" INSERT INTO jxc_trd_couponlist( ");
                strSql.Append(" CouponNo, Amount, MinSaleAmount, StartTime, EndTime, ");
                strSql.Append(" PermitPayType, PermitPerson, PermitProductType, PermitProductValue, StopTime, ");
                strSql.Append(" StopUserId, StopUserName, IsUseIntegralExchange, IntegralExchangeValue, IntegralExchangeTime, ");
                strSql.Append(" MemberId, memberName, CreateUserId, CreateUserName, CreateTime, ");
                strSql.Append(" IsUse, UseTime, UseUserId, UseUserName, SaleNo,CouponSender,CouCode ");
                strSql.Append(" ) VALUES( ");
                strSql.Append(" ?CouponNo,?Amount,?MinSaleAmount,?StartTime,?EndTime, ");
                strSql.Append(" ?PermitPayType,?PermitPerson,?PermitProductType,?PermitProductValue,?StopTime, ");
                strSql.Append(" ?StopUserId,?StopUserName,?IsUseIntegralExchange,?IntegralExchangeValue,?IntegralExchangeTime, ");
                strSql.Append(" ?MemberId,?memberName,?CreateUserId,?CreateUserName,?CreateTime, ");
                strSql.Append(" ?IsUse,?UseTime,?UseUserId,?UseUserName,?SaleNo,?CouponSender,?CouCode ");
                strSql.Append(" )");

                #region 使用优惠券，修改已发行优惠券
                // This UPDATE template is used when the definition carries pre-issued rows. Each
                // row is matched by Id and is marked used and tied to this sale's member, operator
                // and SaleNo.
                StringBuilder strUseCouponList = new StringBuilder();
                strUseCouponList.Append(" update jxc_trd_couponlist set ");
                strUseCouponList.Append(" MemberId=?MemberId, ");
                strUseCouponList.Append(" memberName=?memberName, ");
                strUseCouponList.Append(" IsUse=?IsUse, ");
                strUseCouponList.Append(" UseTime=?UseTime, ");
                strUseCouponList.Append(" UseUserId=?UseUserId, ");
                strUseCouponList.Append(" UseUserName=?UseUserName, ");
                strUseCouponList.Append(" SaleNo=?SaleNo ");//优惠券关联起来
                strUseCouponList.Append(" ,CouponSender=?CouponSender");
                strUseCouponList.Append(" where Id=?ID ");
                //使用优惠券，修改主表已发行数
                StringBuilder strUseCoupon = new StringBuilder();
                strUseCoupon.Append(" update jxc_trd_CouponMain set ");
                strUseCoupon.Append(" UsedCount=IFNULL(UsedCount,0)+?UsedCount ");
                strUseCoupon.Append(" where CouponNo=?CouponNo ");
                #endregion

                // For each definition either UseNum INSERTs or one UPDATE per row in CouponList is
                // added, followed by a single UsedCount increment of UseNum. For example, UseNum 2
                // with an empty CouponList gives 2 inserts plus one update adding 2. The increment
                // is always UseNum, whatever the number of rows touched.
                foreach (var item in couponMain)
                {
                    //已发行优惠券
                    if (item.CouponList == null || item.CouponList.Count == 0)
                    {
                        //制作优惠券
                        for (int m = 0; m < item.UseNum; m++)
                        {
                            // Each inserted row is marked used at once. UseTime and
                            // IntegralExchangeTime take DateTime.Now when the list is built, not
                            // when the caller executes it. Member, operator and SaleNo come from
                            // saleMsg.SM.
                            DbParameter[] parameters = new DbParameter[] {
                                DBFactory.CreateParameter("?CouponNo",DbType.String,item.CouponNo),
                                DBFactory.CreateParameter("?Amount",DbType.Decimal,item.Amount),
                                DBFactory.CreateParameter("?MinSaleAmount",DbType.String,item.MinSaleAmount),
                                DBFactory.CreateParameter("?StartTime",DbType.String,item.StartTime),
                                DBFactory.CreateParameter("?EndTime",DbType.String,item.EndTime),
                                DBFactory.CreateParameter("?PermitPayType",DbType.String,item.PermitPay),
                                DBFactory.CreateParameter("?PermitPerson",DbType.String,item.PermitPerson),
                                DBFactory.CreateParameter("?PermitProductType",DbType.String,item.PermitProduct),
                                DBFactory.CreateParameter("?PermitProductValue",DbType.String,item.PermitProductValue),
                                DBFactory.CreateParameter("?StopTime",DbType.DateTime,item.StopTime),
                                DBFactory.CreateParameter("?StopUserId",DbType.Int16,item.StopUserId),
                                DBFactory.CreateParameter("?StopUserName",DbType.String,item.StopUserName),
                                DBFactory.CreateParameter("?IsUseIntegralExchange",DbType.Boolean,item.IsUseIntegralExchange),
                                DBFactory.CreateParameter("?IntegralExchangeValue",DbType.Int16,item.IntegralExchangeValue),
                                DBFactory.CreateParameter("?IntegralExchangeTime",DbType.DateTime,DateTime.Now),
                                DBFactory.CreateParameter("?MemberId",DbType.Int16,saleMsg.SM.MemberID),
                                DBFactory.CreateParameter("?memberName",DbType.String,saleMsg.SM.MemberName),
                                DBFactory.CreateParameter("?CreateUserId",DbType.Int16,item.CreateUserId),
                                DBFactory.CreateParameter("?CreateUserName",DbType.String,item.CreateUserName),
                                DBFactory.CreateParameter("?CreateTime",DbType.DateTime,item.CreateTime),
                                DBFactory.CreateParameter("?IsUse",DbType.Boolean,true),//已使用
                                DBFactory.CreateParameter("?UseTime",DbType.DateTime,DateTime.Now),
                                DBFactory.CreateParameter("?UseUserId",DbType.Int16,saleMsg.SM.OperID),
                                DBFactory.CreateParameter("?UseUserName",DbType.String,saleMsg.SM.OperNme),
                                DBFactory.CreateParameter("?SaleNo",DbType.String,saleMsg.SM.SaleNo),
                                DBFactory.CreateParameter("?CouponSender",DbType.String,item.CouponSender),
                                DBFactory.CreateParameter("?CouCode",DbType.String,item.CouCode)
                            };
                            // Every SqlPara shares the same SQL text but gets its own parameter
                            // array, so one coupon's values cannot overwrite another's.
                            SqlPara sp = new SqlPara();
                            sp.sql = strSql.ToString();
                            sp.paras = parameters;
                            lstSql.Add(sp);
                        }
                    }
                    else
                    {
                        //使用优惠券
                        foreach (var sullsitem in item.CouponList)
                        {
                            // The row is found by its Id. Member, use time, operator, SaleNo and
                            // CouponSender are overwritten for this sale.
                            DbParameter[] parameters = new DbParameter[] {
                                DBFactory.CreateParameter("?MemberId",DbType.Int16,saleMsg.SM.MemberID),
                                DBFactory.CreateParameter("?memberName",DbType.String,saleMsg.SM.MemberName),
                                DBFactory.CreateParameter("?IsUse",DbType.Boolean,true),//已使用
                                DBFactory.CreateParameter("?UseTime",DbType.DateTime,DateTime.Now),
                                DBFactory.CreateParameter("?UseUserId",DbType.Int16,saleMsg.SM.OperID),
                                DBFactory.CreateParameter("?UseUserName",DbType.String,saleMsg.SM.OperNme),
                                DBFactory.CreateParameter("?SaleNo",DbType.String,saleMsg.SM.SaleNo),//优惠券关联起来
                                DBFactory.CreateParameter("?CouponSender",DbType.String,item.CouponSender),
                                DBFactory.CreateParameter("?ID",DbType.Int16,sullsitem.Id)
                            };
                            SqlPara saleUseCouponList = new SqlPara();
                            saleUseCouponList.sql = strUseCouponList.ToString();
                            saleUseCouponList.paras = parameters;
                            lstSql.Add(saleUseCouponList);
                        }
                    }
                    // Runs once per definition after its rows. It raises UsedCount by UseNum for
                    // the definition's CouponNo.
                    DbParameter[] sullsParamter = new DbParameter[] {
                            DBFactory.CreateParameter("?UsedCount",DbType.Int16,item.UseNum),
                            DBFactory.CreateParameter("?CouponNo",DbType.String,item.CouponNo)
                        };
                    SqlPara saleUseCoupon = new SqlPara();
                    saleUseCoupon.sql = strUseCoupon.ToString();
                    saleUseCoupon.paras = sullsParamter;
                    lstSql.Add(saleUseCoupon);
                }
            }
            return lstSql;
        }
        #endregion

        /// <summary>
        /// 根据金额查询优惠金额
        /// </summary>
        /// <param name="totalAmt"></param>
        /// <returns></returns>
        public ObservableCollection<jxc_trd_CouponMain> GetCouponByAmt(decimal totalAmt)
        {
            // Finds definitions of send type 'MZ' whose threshold CouSendTypeValue is at most
            // totalAmt. They must also be active, not stopped, and still have CreatedCount below
            // MaxCreateCount. For example, a total of 150 picks thresholds 100 and 150 but not
            // 200. totalAmt is interpolated into the text rather than bound.
            var strSql = $"select * from jxc_trd_couponmain where IsStop=0 and CouSendType='MZ' and IFNULL(CreatedCount,0) < IFNULL(MaxCreateCount,0) and CouSendTypeValue <={totalAmt} and StartTime<=now() and EndTime >= now()";
            // The list is wrapped in an ObservableCollection so the result can be bound to the UI.
            return new ObservableCollection<jxc_trd_CouponMain>(DBHelper.ReaderToList<jxc_trd_CouponMain>(strSql, CommandType.Text, null));
        }

        /// <summary>
        /// 优惠券充值兑换
        /// </summary>
        /// <param name="model"></param>
        /// <param name="member"></param>
        /// <param name="login"></param>
        /// <returns></returns>
        public bool ExchangeCoupon(jxc_trd_CouponMain model, JXC_B_Member member, JXC_S_User login)
        {
            // Builds plain SQL strings, with text values passed through EscapeSqlText. All
            // statements run in one transaction at the end, so the coupon rows, the counter and
            // the point deduction succeed or fail together.
            List<string> lstSql = new List<string>();

            //优惠券按顺序增加，不同的优惠券固定一块增加，使用最大值进行增加
            int sullsMaxNum = GetCouponListMaxNum(model);

            // Each pass writes one coupon row for the member, so UseNum rows are issued in total.
            for (int i = 0; i < model.UseNum; i++)
            {
                //许可会员类型
                string personCode = "NO";
                if (model.PermitPerson == "一般会员")
                {
                    personCode = "HY";
                }
                else if (model.PermitPerson == "老年卡")
                {
                    personCode = "LNK";
                }
                else if (model.PermitPerson == "打折卡")
                {
                    personCode = "DZK";
                }

                //优惠券号为非循环的情况
                if (model.CodeCreateType == 0)
                {
                    lstSql.Add("INSERT INTO jxc_trd_couponlist(CouponNo, Amount, MinSaleAmount, StartTime, EndTime, PermitPayType, PermitPerson, PermitProductType, PermitProductValue, CreateUserId, CreateUserName, CreateTime,memberName,MemberId,IsUseIntegralExchange,IntegralExchangeValue,IntegralExchangeTime,CouponSender,CouCode) "
                                     + string.Format("VALUES ('{0}',{1},{2},'{3}',", EscapeSqlText(model.CouponNo), model.Amount, model.MinSaleAmount, EscapeSqlText(model.StartTime))
                                     + string.Format("'{0}','{1}','{2}','{3}',", EscapeSqlText(model.EndTime), EscapeSqlText(model.PermitPay), personCode, EscapeSqlText(model.PermitProduct))
                                     + string.Format("'{0}','{1}','{2}',Now(),'{3}',", EscapeSqlText(model.PermitProductValue), EscapeSqlText(login.ID), EscapeSqlText(login.UserName), EscapeSqlText(member.Name))
                                     + string.Format("'{0}',{1},{2},Now(),'{3}','{4}')", EscapeSqlText(member.ID), true, model.IntegralExchangeValue, EscapeSqlText(login.UserName), EscapeSqlText(model.CouponNo))
                                     );
                }
                else
                {
                    // The first generated number is CodeStartNum when GetCouponListMaxNum found
                    // nothing. Otherwise each pass adds CodeCouAddNum to the previous number. For
                    // example, with an existing max of 12 and a step of 1, three coupons get 13,
                    // 14 and 15.
                    if (sullsMaxNum != 0)
                    {
                        sullsMaxNum = sullsMaxNum + model.CodeCouAddNum;
                    }
                    else
                    {
                        sullsMaxNum = model.CodeStartNum;
                    }

                    //优惠券号为循环的情况，末段需补充
                    string sullsCouCode = model.CodePrefix + sullsMaxNum.ToString().PadLeft(model.CodeCouLen, model.LeftChar) + model.CodeSuffix;

                    lstSql.Add("INSERT INTO jxc_trd_couponlist(CouponNo, Amount, MinSaleAmount, StartTime, EndTime, PermitPayType, PermitPerson, PermitProductType, PermitProductValue, CreateUserId, CreateUserName, CreateTime,memberName,MemberId,IsUseIntegralExchange,IntegralExchangeValue,IntegralExchangeTime,CouponSender,CouCode) "
                                     + string.Format("VALUES ('{0}',{1},{2},'{3}',", EscapeSqlText(model.CouponNo), model.Amount, model.MinSaleAmount, EscapeSqlText(model.StartTime))
                                     + string.Format("'{0}','{1}','{2}','{3}',", EscapeSqlText(model.EndTime), EscapeSqlText(model.PermitPay), personCode, EscapeSqlText(model.PermitProduct))
                                     + string.Format("'{0}','{1}','{2}',Now(),'{3}',", EscapeSqlText(model.PermitProductValue), EscapeSqlText(login.ID), EscapeSqlText(login.UserName), EscapeSqlText(member.Name))
                                     + string.Format("'{0}',{1},{2},Now(),'{3}','{4}')", EscapeSqlText(member.ID), true, model.IntegralExchangeValue, EscapeSqlText(login.UserName), EscapeSqlText(sullsCouCode))
                                     );
                }
            }
            // CreatedCount rises by UseNum. That is the counter GetCouponByAmt compares with
            // MaxCreateCount.
            lstSql.Add(string.Format("UPDATE jxc_trd_couponmain SET CreatedCount=IFNULL(CreatedCount,0)+{0} WHERE CouponNo='{1}'", model.UseNum, EscapeSqlText(model.CouponNo)));

            #region 扣除积分
            //记录会员积分减少
            lstSql.Add(string.Format("UPDATE jxc_b_member SET UsedIntegral= IFNULL(UsedIntegral,0) + {0},CurrIntegral= IFNULL(CurrIntegral,0) - {0} WHERE ID={1}", model.IntegralExchangeValue * model.UseNum, member.ID));
            //添加会员积分记录
            lstSql.Add(string.Format("INSERT INTO memberpointrecord ( JxcMemberId, InitialIntegral, TotalIntegral, UsedIntegral, CurrIntegralFormer, ChangePoint, CurrIntegral, PharmacyID, OperatorID, OperaTime,OperaType)" +
                " VALUES ( {0}, {1}, {2}, {3}, {4}, {5}, {6}, '{7}', '{8}', Now(),'2')",
                member.ID, member.InitialIntegral, member.TotalIntegral, member.UsedIntegral + model.IntegralExchangeValue * model.UseNum,
                member.CurrIntegral, -model.IntegralExchangeValue * model.UseNum,
                member.CurrIntegral - model.IntegralExchangeValue * model.UseNum, EscapeSqlText(Static_PageKey.listCorpInfo[0].CorpCode ?? ""), EscapeSqlText(login.UserName)));
            //添加会员积分流水账（兑换优惠券）
            lstSql.Add("insert into jxc_trd_memintegralhistory (ID ,MemID ,MemName ,ChangeIntegral ,TrdType ,SaleNo ,Remark ,OperaName ,OperaId ,OperaTime )"
            + $" values('{Guid.NewGuid().ToString("N")}',{member.ID},'{EscapeSqlText(member.Name)}',{0 - model.IntegralExchangeValue * model.UseNum},1,'','兑换优惠券','{EscapeSqlText(login.UserName)}',{login.ID},'{DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")}'); ");
            #endregion
            // Returns the helper's result for the transaction over every statement built above.
            return DBHelper.ExecuteNonQueryTran(lstSql);
        }
        /// <summary>
        /// 当制作优惠券时， 获取是否单据类型的最大数量优惠券数
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int GetCouponListMaxNum(jxc_trd_CouponMain model)
        {
            // Reads the highest stored CouCode for this CouponNo and turns it back into its
            // running number. For example, "A0012" with prefix "A" and pad '0' becomes "12" and
            // then 12. MAX compares the codes as text, which agrees with numeric order while all
            // codes have the same padded width.
            int result = 0;
            if (model != null)
            {
                string sqlMaxStr = " select Max(CouCode) from jxc_trd_CouponList where CouponNo =?CouponNo ";
                DbParameter[] parameter = new DbParameter[]{
                                                            DBFactory.CreateParameter("?CouponNo",DbType.String,model.CouponNo)
                                                           };
                object sullsObj = DBHelper.ExecuteScalar(sqlMaxStr, CommandType.Text, parameter);
                // A null scalar (no rows) or an empty string leaves result at 0. ExchangeCoupon
                // reads 0 as "start at CodeStartNum".
                if (sullsObj != null)
                {
                    string sullsMaxString = sullsObj.ToString();
                    if (!string.IsNullOrEmpty(sullsMaxString))
                    {
                        // When CodePrefix or CodeSuffix is null, spaces are removed in its place.
                        // This lets a code with null affixes still parse.
                        sullsMaxString = sullsMaxString.Replace(model.CodePrefix ?? " ", "").Replace(model.CodeSuffix ?? " ", "");
                        // Removes only leading pad characters. A code made entirely of pad
                        // characters, such as "0000", becomes empty and parses to 0.
                        sullsMaxString = sullsMaxString.TrimStart(model.LeftChar);

                        // Any text that is not a plain integer after stripping, for example a code
                        // from another format, yields 0.
                        bool sullsResult = int.TryParse(sullsMaxString, out result);
                        if (!sullsResult)
                        {
                            result = 0;
                        }
                    }
                }

            }
            return result;
        }

        /// <summary>
        /// 优惠券兑换
        /// </summary>
        /// <param name="model"></param>
        /// <param name="memberId"></param>
        /// <param name="memberName"></param>
        /// <param name="login"></param>
        /// <returns></returns>
        public bool ExchangeCoupon(jxc_trd_CouponMain model, string memberId, string memberName, JXC_S_User login)
        {
            // Issues UseNum rows that all carry model.CouCode, then raises CreatedCount by UseNum,
            // all in one transaction. It deducts no member points and writes no point history. The
            // member id and name are passed as escaped strings.
            List<string> lstSql = new List<string>();
            for (int i = 0; i < model.UseNum; i++)
            {
                //许可会员类型
                string personCode = "NO";
                // Uses the same PermitPerson-to-code mapping as the other overload; any unmatched
                // value becomes "NO".
                if (model.PermitPerson == "一般会员")
                {
                    personCode = "HY";
                }
                else if (model.PermitPerson == "老年卡")
                {
                    personCode = "LNK";
                }
                else if (model.PermitPerson == "打折卡")
                {
                    personCode = "DZK";
                }
                lstSql.Add(string.Format("INSERT INTO jxc_trd_couponlist(CouponNo, Amount, MinSaleAmount, StartTime, EndTime, PermitPayType, PermitPerson, PermitProductType, PermitProductValue, CreateUserId, CreateUserName, CreateTime,memberName,MemberId,IsUseIntegralExchange,IntegralExchangeValue,IntegralExchangeTime,CouponSender,CouCode)" +
                    "VALUES ('{0}',{1},{2},'{3}','{4}','{5}','{6}','{7}','{8}','{9}','{10}',Now(),'{11}','{12}',{13},{14},Now(),'{15}','{16}')",
                    EscapeSqlText(model.CouponNo), model.Amount, model.MinSaleAmount, EscapeSqlText(model.StartTime), EscapeSqlText(model.EndTime), EscapeSqlText(model.PermitPay), personCode, EscapeSqlText(model.PermitProduct),
                    EscapeSqlText(model.PermitProductValue), EscapeSqlText(login.ID), EscapeSqlText(login.UserName), EscapeSqlText(memberName), EscapeSqlText(memberId), true, model.IntegralExchangeValue,
                    EscapeSqlText(login.UserName), EscapeSqlText(model.CouCode)
                    ));
            }
            lstSql.Add(string.Format("UPDATE jxc_trd_couponmain SET CreatedCount=IFNULL(CreatedCount,0)+{0} WHERE CouponNo='{1}'", model.UseNum, EscapeSqlText(model.CouponNo)));
            return DBHelper.ExecuteNonQueryTran(lstSql);
        }


        /// <summary>
        /// 挂单
        /// </summary>
        /// <param name="suspendMain"></param>
        /// <param name="saleList"></param>
        /// <param name="zyrate">中药比率</param>
        /// <param name="isAdd">true为新增，false为编辑</param>
        /// <returns></returns>
        public bool InsertSuspend(JXC_Trd_SuspendMain suspendMain, ObservableCollection<JXC_Good_Sale> saleList, int zyrate, bool isAdd = true, bool IsVirtualSale = false)
        {
            // isAdd chooses between inserting and updating the main row. The table for the lines
            // depends on IsVirtualSale, and both the main-row builders and the delete use it.
            List<string> lstSql = new List<string>();
            if (isAdd)
            {
                lstSql.Add(GetSuspendMainSqlAdd(suspendMain, IsVirtualSale));
            }
            else
            {
                lstSql.Add(GetSuspendMainSqlEdit(suspendMain, IsVirtualSale));
                // The old lines are deleted in the single transaction below, together with the
                // main-row update and the new lines.
                lstSql.Add(string.Format(" delete from {0} where SpdSeqNo=?SpdSeqNo ", IsVirtualSale ? "jxc_trd_virtualsuspendlist" : "jxc_trd_suspendlist"));
            }
            // zyrate divides quantity and payment, so values below 1, including 0 and negatives,
            // are raised to 1. For example, SaleNum 30 with zyrate 3 stores Quantity 10; with
            // zyrate 0 it stores 30.
            if (zyrate < 1) zyrate = 1;//比例不能为0
            // Each sale line becomes one suspended line with a fresh GUID ID, linked to the main
            // row by SpdSeqNo. The member comes from the main row, and PID keeps the line's
            // RowNum.
            foreach (var model in saleList)
            {
                var suspendList = new JXC_Trd_SuspendList()
                {
                    ID = Guid.NewGuid().ToString("N"),
                    SpdSeqNo = suspendMain.SpdSeqNo,
                    GoodCode = model.GoodCode,
                    GoodName = model.GoodName,
                    BatchNo = model.BatchNo,
                    Unit = model.Unit,
                    IsRetail = model.IsCanRetail,
                    glGift = model.glGift?.ToString(),
                    Quantity = model.SaleNum / zyrate,
                    Price = model.SalePrice,
                    Discount = model.zk,
                    DiscountPrice = model.zkdj,
                    Integral = model.Integral,
                    Remark = model.Remark,
                    SellerID = model.SellerID ?? 0,
                    SellerName = model.SellerName?.ToString() ?? "",
                    SpecialDrgType = model.SpecialDrgType,
                    Style = model.Style,
                    MemberID = suspendMain.MemberID,
                    Payment = model.xj / zyrate,
                    IsGift = model.IsGift == "是",
                    PurPrice = model.PurPrice,
                    IsFavorable = model.IsFavorable,
                    PID = model.RowNum,
                    SaleRemark = model.SaleGoodRemark,
                    IsMultiplyIntegral = model.IsMultiplyIntegral//优惠促销后该字段会为N,丢失挂单前的IsMultiplyIntegral数据，现增加修改取挂单前的值。
                };
                // Dates that do not parse, empty ones included, leave MftDate and UsedfulDate at
                // their default instead of failing the whole suspension.
                if (DateTime.TryParse(model.MftDate, out DateTime vMftDate))
                    suspendList.MftDate = vMftDate;

                if (DateTime.TryParse(model.UsefulDate, out DateTime vUsefulDate))
                    suspendList.UsefulDate = vUsefulDate;

                // Line statements are appended after the main-row statement, and after the delete
                // when editing.
                lstSql.Add(GetSuspendListSqlAdd(suspendList, IsVirtualSale));
            }
            // Only the delete of an edit's old lines, the second statement, takes a parameter.
            return DBHelper.ExecuteNonQueryTran(lstSql, lstSql.Select((sql, i) => !isAdd && i == 1 ? new DbParameter[] { DBFactory.CreateParameter("?SpdSeqNo", DbType.String, suspendMain.SpdSeqNo) } : null).ToList());
        }

        /// <summary>
        /// 删除订单列表
        /// </summary>
        /// <param name="spdSepNo"></param>
        /// <returns></returns>
        public bool DeleteSuspendList(string spdSepNo, bool IsVirtualSale = false)
        {
            // Deletes every line of one suspension from the normal or virtual table. It returns
            // true only when at least one row was removed, so a suspension with no lines gives
            // false.
            string strSql = " delete from jxc_trd_suspendlist where SpdSeqNo=?SpdSeqNo ";
            if (IsVirtualSale) strSql = " delete from jxc_trd_virtualsuspendlist where SpdSeqNo=?SpdSeqNo ";
            DbParameter[] parameter = new DbParameter[]{
                                                        DBFactory.CreateParameter("?SpdSeqNo",DbType.String,spdSepNo)
                                                       };
            return DBHelper.ExecuteNonQuery(strSql, CommandType.Text, parameter) > 0;
        }

        /// <summary>
        /// 通过ID删除一行
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public bool DeleteSuspendListByID(string ID, bool IsVirtualSale = false)
        {
            // Deletes a single line by its ID from the table chosen by IsVirtualSale. It returns
            // false when no row had that ID.
            string strSql = " delete from jxc_trd_suspendlist where ID=?ID ";
            if (IsVirtualSale) strSql = " delete from jxc_trd_virtualsuspendlist where ID=?ID ";
            DbParameter[] parameter = new DbParameter[]{
                                                        DBFactory.CreateParameter("?ID",DbType.String,ID)
                                                       };
            return DBHelper.ExecuteNonQuery(strSql, CommandType.Text, parameter) > 0;
        }
    }
}
