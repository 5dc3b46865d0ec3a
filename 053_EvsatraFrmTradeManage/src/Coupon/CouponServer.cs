/*
 * Supplies the coupon screens with fixed key/value option lists and runs the database work for
 * coupon batches in jxc_trd_couponmain and for the individual coupon codes in jxc_trd_couponlist.
 * Creating a batch goes through IsExistCoup, which checks for an overlapping code range, and then
 * Add. ExchangeCoupon trades member points for codes: it generates unused codes, inserts them,
 * raises the batch's CreatedCount and debits the member's points in one transaction. Each listing
 * screen pairs a Count method with a paged list method built on the same FROM, WHERE and GROUP BY
 * text, so the total and the pages agree. Filter and ordering text from callers is appended as
 * given after where and order by.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text;
using Evsatra.Base.DBUtility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;

namespace Evsatra.Frm.TradeManage.Coupon
{
    /// <summary>
    /// Holds no state besides comboBoxService; every query method builds its SQL text and hands it
    /// to DBHelper in a single call.
    /// </summary>
    public class CouponServer
    {
        /// <summary>
        /// 允许支付
        /// </summary>
        public List<KeyValueClass> GetPermitPay()
        {
            // Payment options for a batch; the "NO" key means no restriction. Add stores the
            // chosen key in PermitPay, and ExchangeCoupon copies it into each code row's
            // PermitPayType column.
            List<KeyValueClass> list = new List<KeyValueClass>() 
            {    
                 new KeyValueClass(){ Key = "NO", Value = "无限制"},   
                new KeyValueClass(){ Key = "RMB", Value = "现金"} ,
                new KeyValueClass(){ Key = "CZK", Value = "储值卡"} ,
                new KeyValueClass(){ Key = "WX", Value = "微信"} ,
                new KeyValueClass(){ Key = "ZFB", Value = "支付宝"} ,
                new KeyValueClass(){ Key = "YBK", Value = "医保卡"},
                new KeyValueClass(){ Key = "YLK", Value = "银联卡"},
                new KeyValueClass(){ Key = "XNH", Value = "新农合"},

            };
            return list;
        }

        /// <summary>
        /// 允许商品类型
        /// </summary>
        public List<KeyValueClass> GetPermitProduct()
        {
            // Product scope options, with "NO" covering every category; Add stores the key in
            // PermitProduct and any detail in PermitProductValue.
            List<KeyValueClass> list = new List<KeyValueClass>();
            list.Add(new KeyValueClass(){ Key = "NO", Value = "全品类"});
            list.Add(new KeyValueClass() { Key = "TSSP", Value = "特殊商品" });
            list.Add(new KeyValueClass() { Key = "SPLX", Value = "商品类型" });            
            return list;
        }

        /// <summary>
        /// 发券类型
        /// </summary>
        public List<KeyValueClass> GetCouponSendType()
        {
            // Send type keys that Add writes to CouSendType; "NO" is the plain kind.
            List<KeyValueClass> list = new List<KeyValueClass>();
            list.Add(new KeyValueClass() { Key = "NO", Value = "一般" });
            list.Add(new KeyValueClass() { Key = "MZ", Value = "满赠" });
            return list;
        }

        /// <summary>
        /// 满赠类型
        /// </summary>
        public List<KeyValueClass> GetCouponSendModel()
        {
            // The keys are the strings "0" and "1", not numbers: "0" is a one-time threshold and
            // "1" applies each time the threshold is reached again.
            List<KeyValueClass> list = new List<KeyValueClass>();
            list.Add(new KeyValueClass() { Key = "0", Value = "满" });
            list.Add(new KeyValueClass() { Key = "1", Value = "每满" });
            return list;
        }

        /// <summary>
        /// 买单类型允许对象
        /// </summary>
        public List<KeyValueClass> GetPermitPerson()
        {
            // Buyer restriction options stored in PermitPerson; "NO" means anyone may use the
            // coupon.
            List<KeyValueClass> list = new List<KeyValueClass>() 
            {    
                 new KeyValueClass(){ Key = "NO", Value = "无限制"},   
                new KeyValueClass(){ Key = "HY", Value = "一般会员"} ,
                new KeyValueClass(){ Key = "LNK", Value = "老年卡"} ,
                new KeyValueClass(){ Key = "DZK", Value = "打折卡"} 
            };

            return list;
        }

        /// <summary>
        /// 代金积分兑换券
        /// </summary>
        /// <returns></returns>
        public List<KeyValueClass> GetPermitPersonType()
        {
            // Keys for PermitPersonType. GetCouponJFDH filters on the literal 'JFDH', so this key
            // must stay spelled exactly the same.
            List<KeyValueClass> list = new List<KeyValueClass>() 
            {
                 new KeyValueClass(){ Key = "YB", Value = "一般券"},  
                   new KeyValueClass(){ Key = "JFDH", Value = "积分兑换券"},  
              
            };

            return list;
        }


        /// <summary>
        /// 查询条件代金积分兑换券
        /// </summary>
        /// <returns></returns>
        public List<KeyValueClass> GetPermitPersonTypeWhenSearch()
        {
            // Adds two leading entries to the GetPermitPersonType choices: an empty key labelled
            // all and the key "无" labelled unrestricted, so a search can match values other than
            // YB and JFDH.
            List<KeyValueClass> list = new List<KeyValueClass>() 
            {
                 new KeyValueClass(){ Key = "", Value = "全部"},  
                  new KeyValueClass(){ Key = "无", Value = "无限制"},  
                 new KeyValueClass(){ Key = "YB", Value = "一般券"},  
                   new KeyValueClass(){ Key = "JFDH", Value = "积分兑换券"},  
              
            };

            return list;
        }

        /// <summary>
        /// 查询条件 券使用状态
        /// 状态：状态（0未使用、1已使用、2已停用）
        /// </summary>
        /// <returns></returns>
        public List<KeyValueClass> GetUsedTypeWhenSearch()
        {
            // The empty key heads the list as the all choice, in front of the three status codes.
            List<KeyValueClass> list = new List<KeyValueClass>() 
            {
                 new KeyValueClass(){ Key = "", Value = "全部"},  
                  new KeyValueClass(){ Key = "0", Value = "未使用"},  
                 new KeyValueClass(){ Key = "1", Value = "已使用"},  
                   new KeyValueClass(){ Key = "2", Value = "已停用"},  
              
            };

            return list;
        }

        /// <summary>
        /// 查询条件 
        /// 有效期：状态（0未开始、1生效中、2已过期）
        /// </summary>
        /// <returns></returns>
        public List<object> GetExpiryTypeWhenSearch()
        {
            // Typed as List<object> although every element is a KeyValueClass, so a caller must
            // cast each item before reading Key or Value.
            List<object> list = new List<object>() 
            {
                 new KeyValueClass(){ Key = "", Value = "全部"},  
                  new KeyValueClass(){ Key = "0", Value = "未开始"},  
                 new KeyValueClass(){ Key = "1", Value = "生效中"},  
                   new KeyValueClass(){ Key = "2", Value = "已过期"},  
              
            };

            return list;
        }

        /// <summary>
        /// 会员周期类型
        /// </summary>
        public List<KeyValueClass> GetPermitMemberPeriodType()
        {
            // Unit keys for PermitMemberPeriodType. "M" is month and "MI" is minute, so keys must
            // be compared whole, never by prefix.
            List<KeyValueClass> list = new List<KeyValueClass>() 
            {    
                 new KeyValueClass(){ Key = "Y", Value = "年"},   

                new KeyValueClass(){ Key = "M", Value = "月"} ,
                new KeyValueClass(){ Key = "D", Value = "日"} ,
                 new KeyValueClass(){ Key = "H", Value = "时"} ,
                 new KeyValueClass(){ Key = "MI", Value = "分"} 


            };

            return list;
        }


        /// <summary>
        /// One service instance is shared by every call made on this object.
        /// </summary>
        ComboBoxItemService comboBoxService = new ComboBoxItemService();

        /// <summary>
        /// 获取可选人员
        /// </summary>
        public List<Evsatra.Base.UserCrl.BaseCrl.ComboBoxItem> GetUserList()
        {
            // Delegates entirely to comboBoxService.
            return comboBoxService.GetUserList(0);
        }

        /// <summary>
        /// 新建优惠券
        /// </summary>
        /// <param name="main"></param>
        /// <returns></returns>
        public bool Add(jxc_trd_couponmain main)
        {
            // insertcol1 is appended to the column list and insertcol2 to VALUES, and the two pair
            // up by position, so a new code field must be added to both in the same place and to
            // the parameter array.
            string insertcol1 = "CodeCreateType,CodeStartNum,CouMinCode,CouMaxCode,CodePrefix,CodeSuffix,CodeCouLen,LeftChar,CodeCouAddNum,CouSendType,CouSendTypeValue,CouCodes,UsedCount,IsEach,CreatedCount";

            string insertcol2 = "?CodeCreateType,?CodeStartNum,?CouMinCode,?CouMaxCode,?CodePrefix,?CodeSuffix,?CodeCouLen,?LeftChar,?CodeCouAddNum,?CouSendType,?CouSendTypeValue,?CouCodes,?UsedCount,?IsEach,?CreatedCount";


            // CreateTime takes NOW() from the database server inside VALUES, which is why there is
            // no ?CreateTime parameter.
            string insert_sql = "INSERT INTO jxc_trd_couponmain(CouponNo,Amount,MinSaleAmount,MaxCreateCount,SingleOrderUseCount,StartTime,EndTime,";
            insert_sql += "PermitPay,PermitPerson,PermitPersonType,PermitProduct,PermitProductValue,CreateUserId,CreateUserName,CreateTime,IntegralExchangeValue,";
            insert_sql += " IntegralExchangeCount,IsPermitMember,PermitMemberPeriodType,";
            insert_sql += "PermitMemberPeriodValue,PermitMemberCount," + insertcol1 + ")";

            insert_sql += "VALUES(?CouponNo,?Amount,?MinSaleAmount,?MaxCreateCount,?SingleOrderUseCount,?StartTime,?EndTime,?PermitPay,?PermitPerson,?PermitPersonType,?PermitProduct,?PermitProductValue,?CreateUserId,?CreateUserName,NOW(),?IntegralExchangeValue,?IntegralExchangeCount,?IsPermitMember,?PermitMemberPeriodType,?PermitMemberPeriodValue,";
            insert_sql += "?PermitMemberCount," + insertcol2 + ")";


            // Each placeholder needs a matching parameter here. Values are taken from main as they
            // stand, with no empty-string substitution for null text, unlike IsExistCoup and
            // StopCoupon.
            DbParameter[] parameters = {
                                        DBFactory.CreateParameter("?CouponNo",DbType.String,main.CouponNo),
                                        DBFactory.CreateParameter("?Amount",DbType.Decimal,main.Amount),
                                        DBFactory.CreateParameter("?MinSaleAmount",DbType.Decimal,main.MinSaleAmount), 
                                        DBFactory.CreateParameter("?MaxCreateCount",DbType.Int32,main.MaxCreateCount), 
                                        DBFactory.CreateParameter("?SingleOrderUseCount",DbType.Int32,main.SingleOrderUseCount), 
                                        DBFactory.CreateParameter("?StartTime",DbType.DateTime,main.StartTime), 
                                        DBFactory.CreateParameter("?EndTime",DbType.DateTime,main.EndTime),
                                        DBFactory.CreateParameter("?PermitPay",DbType.String,main.PermitPay), 
                                        DBFactory.CreateParameter("?PermitPerson",DbType.String,main.PermitPerson), 
                                        DBFactory.CreateParameter("?PermitPersonType",DbType.String,main.PermitPersonType), 
                                        DBFactory.CreateParameter("?PermitProduct",DbType.String,main.PermitProduct), 
                                        DBFactory.CreateParameter("?PermitProductValue",DbType.String,main.PermitProductValue), 
                                        DBFactory.CreateParameter("?CreateUserId",DbType.Int32,main.CreateUserId), 
                                        DBFactory.CreateParameter("?CreateUserName",DbType.String,main.CreateUserName), 
                                        DBFactory.CreateParameter("?IntegralExchangeValue",DbType.String,main.IntegralExchangeValue), 
                                        DBFactory.CreateParameter("?IntegralExchangeCount",DbType.Int32,main.IntegralExchangeCount),
                                        DBFactory.CreateParameter("?IsPermitMember",DbType.Boolean, main.IsPermitMember),
                                        DBFactory.CreateParameter("?PermitMemberPeriodType",DbType.String, main.PermitMemberPeriodType),
                                        DBFactory.CreateParameter("?PermitMemberPeriodValue",DbType.String, main.PermitMemberPeriodValue),
                                        DBFactory.CreateParameter("?PermitMemberCount",DbType.Int32, main.PermitMemberCount),

                                        DBFactory.CreateParameter("?CodeCreateType",DbType.Int32, main.CodeCreateType),
                                        DBFactory.CreateParameter("?CodeStartNum",DbType.Int32, main.CodeStartNum),
                                        DBFactory.CreateParameter("?CouMinCode",DbType.String, main.CouMinCode),
                                        DBFactory.CreateParameter("?CouMaxCode",DbType.String, main.CouMaxCode),
                                        DBFactory.CreateParameter("?CodePrefix",DbType.String, main.CodePrefix),
                                        DBFactory.CreateParameter("?CodeSuffix",DbType.String, main.CodeSuffix),
                                        DBFactory.CreateParameter("?CodeCouLen",DbType.Int32, main.CodeCouLen),
                                        DBFactory.CreateParameter("?LeftChar",DbType.String, main.LeftChar),
                                        DBFactory.CreateParameter("?CodeCouAddNum",DbType.Int32, main.CodeCouAddNum),
                                        DBFactory.CreateParameter("?CouSendType",DbType.String, main.CouSendType),
                                        DBFactory.CreateParameter("?CouSendTypeValue",DbType.Decimal, main.CouSendTypeValue),
                                        DBFactory.CreateParameter("?CouCodes",DbType.String, main.CouCodes),
                                        DBFactory.CreateParameter("?UsedCount",DbType.Int32, main.UsedCount),
                                        DBFactory.CreateParameter("?IsEach",DbType.Boolean, main.IsEach),
                                        DBFactory.CreateParameter("?CreatedCount",DbType.Int32, main.CreatedCount)
                };

            // Returns true when the INSERT affects at least one row.
            return DBHelper.ExecuteNonQuery(insert_sql, CommandType.Text, parameters) > 0;
        }

        /// <summary>
        /// 判断是否当前区间是否已有其它券
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool IsExistCoup(jxc_trd_couponmain model)
        {
            // num is the last code number the new batch would produce: start + step × (count − 1).
            // For example, start 100, step 5 and count 10 give 100 + 5 × 9 = 145. An existing
            // batch clashes when prefix, suffix and pad character match, the length test passes,
            // and its range meets 100–145. An existing 140–160 clashes because 100 ≤ 160 and 145 ≥
            // 140.
            int? num = model.CodeStartNum + model.CodeCouAddNum * (model.MaxCreateCount - 1);

            //增加判断长度是否一致
            string sql = "select count(*) from jxc_trd_couponmain where ";

            //条件1为增加长度判断：1、开始生成与结束生成区间有重叠 OR
            //2、开始生成与结束生成区间有重叠Or
            //3、设置的长度在区间内

            string strc = string.Format("(CodeCouLen in (select LENGTH(CodeStartNum + CodeCouAddNum * (MaxCreateCount - 1)) from jxc_trd_couponmain) or CodeCouLen in (select LENGTH(CodeStartNum) from jxc_trd_couponmain) or CodeCouLen={0})", model.CodeCouLen);
            //条件2为两前一后要一致
            sql += " CodePrefix=?CodePrefix and CodeSuffix=?CodeSuffix and " + strc + " and LeftChar=?LeftChar";
            //条件3为区间设置判断

            //优化判断，以下四种情况有重叠：
            //情况1：开始数在范围内
            //情况2：结束数在范围内
            //情况3：开始数小于已存在的开始数,但是结束数在已存在的结束数范围内
            //情况4：开始数大于已存在的开始数,但是结束数大于已存在的结束数
            sql += string.Format(" and {0} <= (CodeStartNum + CodeCouAddNum * (MaxCreateCount - 1)) and {1}>=CodeStartNum", model.CodeStartNum, num);

            // A null prefix, suffix or pad character is sent as an empty string, so the equality
            // tests compare against ''.
            DbParameter[] parameters = {
                                        DBFactory.CreateParameter("?CodePrefix",DbType.String, model.CodePrefix ?? ""),
                                        DBFactory.CreateParameter("?CodeSuffix",DbType.String, model.CodeSuffix ?? ""),
                                        DBFactory.CreateParameter("?LeftChar",DbType.String, model.LeftChar ?? "")
                };

            // The scalar is the number of existing batches that meet every condition above.
            object objNum = DBHelper.ExecuteScalar(sql, CommandType.Text, parameters);

            // A null result is treated as no clash.
            if (objNum == null)
            {
                return false;
            }
            else
            {
                // Even a single matching batch reports a clash.
                return int.Parse(objNum.ToString() + "") > 0 ? true : false;
            }
        }

        /// <summary>
        /// 根据code获取商品名称
        /// </summary>
        /// <param name="goodsCode"></param>
        /// <returns></returns>
        public string getGoodsNameByCodes(string goodsCode)
        {
            // Null or blank input returns an empty string without touching the database.
            if (string.IsNullOrWhiteSpace(goodsCode))
            {
                return string.Empty;
            }
            // Goods codes are separated by ';'; an empty piece, for example from a trailing ';',
            // still adds a condition that matches an empty goodcode.
            string[] goodCodeArr = goodsCode.Split(';');
            if (goodCodeArr.Length == 0)
            {
                return string.Empty;
            }
            else
            {
                // Each code gets its own numbered parameter, so "A01;B02" becomes goodcode
                // =?GoodCode0 or goodcode =?GoodCode1.
                List<string> conditionList = new List<string>();
                List<DbParameter> parameterList = new List<DbParameter>();
                foreach (string s in goodCodeArr)
                {
                    string paramName = "?GoodCode" + parameterList.Count;
                    conditionList.Add("goodcode =" + paramName);
                    parameterList.Add(DBFactory.CreateParameter(paramName, DbType.String, s));
                }
                // Names come back in database row order, not input order. Codes with no match add
                // nothing, and a repeated code does not repeat a name, because the conditions are
                // OR-ed.
                DataTable dt = DBHelper.GetDataTable("SELECT GoodName FROM jxc_good_baseinfo WHERE " + string.Join(" or ", conditionList.ToArray()), CommandType.Text, parameterList.ToArray());
                StringBuilder sb = new StringBuilder();
                foreach (DataRow row in dt.Rows)
                {
                    sb.Append(row[0].ToString() + ",");
                }
                // Drops the trailing comma, so two rows give "NameA,NameB"; no rows give an empty
                // string.
                return sb.Length > 0 ? sb.Remove(sb.Length - 1, 1).ToString() : string.Empty;
            }
        }

        /// <summary>
        /// 停用优惠券
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool StopCoupon(jxc_trd_couponmain model)
        {
            // Matches on CouponNo, so every batch row with that number is stopped. GetCouponJFDH
            // then leaves it out through its IsStop=false test.
            string sql = "update jxc_trd_couponmain set IsStop=1,StopTime=?StopTime,StopUserId=?StopUserId,StopUserName=?StopUserName WHERE CouponNo=?CouponNo";
            // The stop time comes from the client clock, while Add's CreateTime uses the database
            // NOW(); the operator comes from Global.Instance.UserInfo.
            DbParameter[] parameters = {
                                        DBFactory.CreateParameter("?StopTime",DbType.DateTime, DateTime.Now),
                                        DBFactory.CreateParameter("?StopUserId",DbType.Int32, Global.Instance.UserInfo.ID),
                                        DBFactory.CreateParameter("?StopUserName",DbType.String, Global.Instance.UserInfo.UserName ?? ""),
                                        DBFactory.CreateParameter("?CouponNo",DbType.String, model.CouponNo ?? "")
                };
            // False when no batch has that CouponNo.
            return DBHelper.ExecuteNonQuery(sql, CommandType.Text, parameters) > 0;
        }

        /// <summary>
        /// 获取代金/积分兑换 优惠券信息
        /// </summary>
        /// <returns></returns>
        public List<jxc_trd_couponmain> GetCouponMain(string query, string orderby, int pageIndex, int pageSize)
        {
            // Reuses the unpaged text from GetSqlStrForCouponMain and only then appends the
            // DataPage clause, so GetCouponMainCount counts the same rows that are paged here.
            var sql = GetSqlStrForCouponMain(query, orderby) + ExcuteDataSql.DataPage(pageIndex, pageSize);

            // Each row is mapped onto a jxc_trd_couponmain object by ReaderToList.
            return DBHelper.ReaderToList<jxc_trd_couponmain>(sql, CommandType.Text);
        }


        /// <summary>
        /// 获取代金/积分兑换 积分兑换 优惠券信息
        /// </summary>
        /// <returns></returns>
        public List<jxc_trd_couponmain> GetCouponJFDH()
        {
            // Eligible for exchange means not stopped, fewer codes created than MaxCreateCount
            // (null counts read as 0), type JFDH and EndTime not yet passed; StartTime is not
            // checked. A batch with CreatedCount 10 and MaxCreateCount 10 is excluded, and so is
            // one whose MaxCreateCount is null.
            var sql = "Select * from jxc_trd_couponmain where IsStop=false AND IFNULL(CreatedCount,0)<" +
                     " IFNULL(MaxCreateCount,0) AND PermitPersonType = 'JFDH'  AND EndTime>=Now()";

            return DBHelper.ReaderToList<jxc_trd_couponmain>(sql, CommandType.Text);
        }

        /// <summary>
        /// 已兑换
        /// </summary>
        /// <returns></returns>
        public List<jxc_trd_couponlist> GetAlreadyExchange(int memberID)
        {
            // memberID is an int, so it is formatted straight into the text; every code row for
            // the member is returned, used or not.
            var sql = string.Format("select * from jxc_trd_couponlist where memberID={0}", memberID);
            return DBHelper.ReaderToList<jxc_trd_couponlist>(sql, CommandType.Text);

        } 
 
        /// <summary>
        /// 获取代金/积分兑换优惠券数量
        /// </summary>
        /// <returns></returns>
        public int GetCouponMainCount(string query, string orderby)
        {
            // Wraps the same unpaged query as a derived table and counts its rows; a null scalar
            // becomes 0.
            var sql = " select Count(*) from (" + GetSqlStrForCouponMain(query, orderby) + ") a";
            return Convert.ToInt32(DBHelper.ExecuteScalar(sql, CommandType.Text) ?? 0);
        }

        /// <summary>
        /// 获取代金/积分兑换的优惠券的sql串(不能包括分页或者对多字符串处理，将由其它方法处理，因为计算总数时要用到)
        /// </summary>
        /// <returns></returns>
        private string GetSqlStrForCouponMain(string query, string orderby)
        {
            StringBuilder sbSql = new StringBuilder();

            sbSql.Append("SELECT * FROM jxc_trd_couponmain");

            // query must be a bare condition without the where keyword, because it is appended
            // after " where ".
            if (!string.IsNullOrWhiteSpace(query))
            {
                sbSql.Append(" where " + query);
            }


            //排序
            if (!string.IsNullOrWhiteSpace(orderby))
            {
                // orderby is likewise given without the words order by.
                sbSql.Append(" order by " + orderby);
            }


            return sbSql.ToString();

        }



        /// <summary>
        /// 获取可兑换的优惠券总数
        /// </summary>
        /// <returns></returns>
        public int GetCouponListCount(string query)
        {
            // Counts groups of code rows not exchanged for points (IsUseIntegralExchange=0), one
            // group per CouponNo, creation time and creator. Count(main.CouponNo) skips groups
            // whose batch row is missing, because the left join leaves it null.
            StringBuilder sbSql = new StringBuilder();

            sbSql.Append(@"select Count(main.CouponNo)
                                        FROM
                                        (
                                        SELECT CouponNo, CreateTime, CreateUserId, CreateUserName, Count(1) as CouponSum
                                        FROM jxc_trd_couponlist where IsUseIntegralExchange=0
                                        GROUP BY CouponNo, CreateTime, CreateUserId, CreateUserName
                                        )list
                                        left join jxc_trd_couponmain main
                                        on list.CouponNo = main.CouponNo");

            // The condition may refer to both aliases, list and main.
            if (!string.IsNullOrEmpty(query))
            {
                sbSql.Append(" where " + query);
            }
            object m = DBHelper.ExecuteScalar(sbSql.ToString().Trim(), CommandType.Text);
            // Converts the scalar count to int.
            return Convert.ToInt32(m);
        }

        /// <summary>
        /// 获取所需优惠券列表
        /// </summary>
        /// <returns></returns>
        public DataTable GetCouponList(string query, int pageIndex, int pageSize, string order)
        {

            StringBuilder sbSql = new StringBuilder();

            // Uses the same grouped subquery as GetCouponListCount, so the same filter text must
            // go to both for the total and the pages to agree. CouponSum is the number of codes in
            // each group, and the main columns are null when the batch row is missing.
            sbSql.Append(@"select main.CouponNo,main.Amount,main.MinSaleAmount,main.SingleOrderUseCount,main.StartTime,main.EndTime,
                                        list.CreateUserName, list.CreateUserId, list.CreateTime, list.CouponSum
                                        FROM
                                        (
                                        SELECT CouponNo, CreateTime, CreateUserId, CreateUserName, Count(1) as CouponSum
                                        FROM jxc_trd_couponlist where IsUseIntegralExchange=0
                                        GROUP BY CouponNo, CreateTime, CreateUserId, CreateUserName
                                        )list
                                        left join jxc_trd_couponmain main
                                        on list.CouponNo = main.CouponNo");

            // The null-conditional Trim lets a null or whitespace-only query skip the where
            // clause.
            if (!string.IsNullOrWhiteSpace(query?.Trim()))
            {
                sbSql.Append(" where " + query);
            }

            //排序
            if (!string.IsNullOrWhiteSpace(order?.Trim()))
            {
                sbSql.Append(" order by " + order);
            }

            // Paging goes last, after any order by.
            sbSql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));

            return DBHelper.GetDataTable(sbSql.ToString().Trim(), CommandType.Text);



        }

        /// <summary>
        /// 兑换优惠券
        /// </summary>
        /// <returns></returns>
        public bool ExchangeCoupon(jxc_trd_couponmain model, JXC_B_Member member, int num)
        {
            // Collects every statement so they can all run together in one transaction at the end.
            List<string> list = new List<string>();

            string insertSql = "";

            // roundCouNum lives outside the for loop, so each code continues from the candidate
            // after the last one tried. Codes inserted earlier in this call are not yet in the
            // table, so this carry-over is what keeps them distinct.
            int roundCouNum = 0;

            // One code row per unit of num. With num 0 no code rows are inserted, but the batch,
            // member and point-record statements still run with zero amounts.
            for (int i = 0; i < num; i++)
            {
                // When CodeCreateType is not 1, the code is the CouponNo itself, so every row of
                // the exchange shares it.
                string codeTemp = model.CouponNo;


                #region 重复验证
                if (model.CodeCreateType == 1)
                {
                    while (true)
                    {
                        // The candidate number is start + round × step; start 100 with step 5
                        // yields 100, 105, 110 and so on.
                        int currentCouCode = model.CodeStartNum + roundCouNum * model.CodeCouAddNum;
                        // Pads the number on the left to CodeCouLen with the first character of
                        // LeftChar and wraps it in the prefix and suffix. For example, prefix "A",
                        // length 6, pad "0" and suffix "B" turn 105 into "A000105B"; PadLeft never
                        // shortens a longer number.
                        codeTemp = model.CodePrefix + currentCouCode.ToString().PadLeft(model.CodeCouLen, model.LeftChar[0]) + model.CodeSuffix;

                        // Checks the candidate against codes of every batch, not just this one.
                        insertSql = "select count(*) from jxc_trd_couponlist where CouCode =?CouCode";
                        object objNum = DBHelper.ExecuteScalar(insertSql, CommandType.Text, new DbParameter[] { DBFactory.CreateParameter("?CouCode", DbType.String, codeTemp) });
                        // Incremented before the test, so the next code starts after the accepted
                        // candidate.
                        roundCouNum++;

                        //验证code
                        if (objNum == null || int.Parse(objNum.ToString()) == 0)
                        {
                            // Stops at the first candidate not found in jxc_trd_couponlist.
                            break;
                        }
                    }
                }
                #endregion

                // Each row is marked as exchanged (IsUseIntegralExchange true), with creation and
                // exchange times from the database clock. GetCouponList and GetCouponListCount
                // leave these rows out through their IsUseIntegralExchange=0 filter. Text values
                // go through EscapeSql before they are formatted into the statement.
                list.Add(string.Format("INSERT INTO jxc_trd_couponlist(CouponNo,CouCode, Amount, MinSaleAmount, StartTime, EndTime, PermitPayType, PermitPerson, PermitProductType, PermitProductValue, CreateUserId, CreateUserName, CreateTime,memberName,MemberId,IsUseIntegralExchange,IntegralExchangeValue,IntegralExchangeTime) VALUES ('{0}','{1}',{2},{3},'{4}','{5}','{6}','{7}','{8}','{9}','{10}','{11}',Now(),'{12}','{13}',{14},{15},Now())",
                                     EscapeSql(model.CouponNo), EscapeSql(codeTemp), model.Amount, model.MinSaleAmount, model.StartTime, model.EndTime, EscapeSql(model.PermitPay), EscapeSql(model.PermitPerson), EscapeSql(model.PermitProduct), EscapeSql(model.PermitProductValue), Global.Instance.UserInfo.ID, EscapeSql(Global.Instance.UserInfo.UserName), EscapeSql(member.Name), member.ID, true, model.IntegralExchangeValue));
            }

            // Raises CreatedCount by num, which keeps GetCouponJFDH's CreatedCount <
            // MaxCreateCount test current.
            list.Add(string.Format("UPDATE jxc_trd_couponmain SET CreatedCount=IFNULL(CreatedCount,0)+{0} WHERE CouponNo='{1}'", num, EscapeSql(model.CouponNo)));


            //更新会员已用积分、当前积分，添加积分记录

            //更新会员积分
            list.Add(string.Format("UPDATE jxc_b_member SET UsedIntegral= IFNULL(UsedIntegral,0) + {0},CurrIntegral= IFNULL(CurrIntegral,0) - {0} WHERE ID={1}", model.IntegralExchangeValue * num,
                member.ID));

            //添加积分兑换记录
            list.Add(string.Format("INSERT INTO `jxc`.`memberpointrecord` ( `JxcMemberId`, `InitialIntegral`, `TotalIntegral`, `UsedIntegral`, `CurrIntegralFormer`, `ChangePoint`, `CurrIntegral`, `PharmacyID`, `OperatorID`, `OperaTime`,`OperaType`) VALUES ( {0}, {1}, {2}, {3}, {4}, {5}, {6}, '{7}', '{8}', Now(),'2')", member.ID,
                   member.InitialIntegral, member.TotalIntegral, member.UsedIntegral + model.IntegralExchangeValue * num, member.CurrIntegral, -(model.IntegralExchangeValue * num), member.CurrIntegral - model.IntegralExchangeValue * num,
                    Global.Instance.EntpCode, EscapeSql(Global.Instance.UserInfo.UserName)));



            // The cost is IntegralExchangeValue × num. For example, 50 points × 3 = 150 is added
            // to UsedIntegral and taken from CurrIntegral. The point record's before and after
            // figures come from the member object passed in, not from the database. All statements
            // go to ExecuteNonQueryTran together, and its bool is returned.
            return DBHelper.ExecuteNonQueryTran(list);

        }

        /// <summary>
        /// 转义SQL字符串中的特殊字符
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubles every backslash and single quote, so O'Brien\x becomes O''Brien\\x. A null
            // stays null, which string.Format writes as empty text between the quotes.
            return value == null ? null : value.Replace("\\", "\\\\").Replace("'", "''");
        }


        /// <summary>
        /// 获取已兑换优惠券总数
        /// </summary>
        /// <returns></returns>
        public int GetCouponUseListCount(string query)
        {
            // Counts plain code rows with no grouping; it pairs with GetCouponUseList and takes
            // the same filter text.
            StringBuilder sbSql = new StringBuilder();

            sbSql.Append(@"select Count(1)                                        
                                       from jxc_trd_couponlist");

            if (!string.IsNullOrEmpty(query))
            {
                sbSql.Append(" where " + query);
            }
            object m = DBHelper.ExecuteScalar(sbSql.ToString().Trim(), CommandType.Text);
            return Convert.ToInt32(m);
        }

        /// <summary>
        /// 获取已兑换优惠券列表
        /// </summary>
        /// <returns></returns>
        public List<jxc_trd_couponlist> GetCouponUseList(string query, int pageIndex, int pageSize, string order)
        {

            StringBuilder sbSql = new StringBuilder();
            // Selects one row per code, including who used it and when.
            sbSql.Append(@" select CouponNo,CouCode,Amount,MinSaleAmount,StartTime,EndTime,memberName,UseUserName,UseUserId,UseTime
                                        from jxc_trd_couponlist");
            if (!string.IsNullOrWhiteSpace(query?.Trim()))
            {
                sbSql.Append(" where " + query);
            }

            //排序
            if (!string.IsNullOrWhiteSpace(order?.Trim()))
            {
                sbSql.Append(" order by " + order);
            }
            // Paging is appended after the optional order by.
            sbSql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            return DBHelper.ReaderToList<jxc_trd_couponlist>(sbSql.ToString().Trim(), CommandType.Text);
        }


        /// <summary>
        /// 获取已兑换的优惠券总数
        /// </summary>
        /// <returns></returns>
        public int GetCouponExchangeListCount(string query)
        {
            // Counts the groups by wrapping the grouped query in the derived table ab. The GROUP
            // BY columns mirror GetCouponExchangeList. The filter may use only alias a here,
            // because this query has no member join.
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("select Count(1) from (");
            sbSql.Append(@"SELECT
			                        Count(1) AS CouponSum
		                            FROM
			                        jxc_trd_couponlist a");

            if (!string.IsNullOrWhiteSpace(query?.Trim()))
            {
                sbSql.Append(" where " + query);
            }
            sbSql.Append(@" GROUP BY
			                        CouponNo,
                                    CouCode,
			                        Amount,
			                        MinSaleAmount,
			                        StartTime,
			                        EndTime,
			                        CreateTime,
			                        CreateUserId,
			                        CreateUserName,
			                        memberName,
			                        MemberId) ab");

            // Converts the scalar count to int.
            object m = DBHelper.ExecuteScalar(sbSql.ToString().Trim(), CommandType.Text);
            return Convert.ToInt32(m);
        }

        /// <summary>
        /// 获取已兑换优惠券列表
        /// </summary>
        /// <returns></returns>
        public DataTable GetCouponExchangeList(string query, int pageIndex, int pageSize, string order)
        {
            StringBuilder sbSql = new StringBuilder();
            // Groups by code, batch terms, creator and member, with CouponSum as the rows in each
            // group. MobileNo comes from the joined jxc_b_member row matched on memberid.
            sbSql.Append(@"SELECT
			                        CouponNo,
                                    CouCode,
			                        Amount,
			                        MinSaleAmount,
			                        StartTime,
			                        EndTime,
			                        a.CreateTime,
			                        a.CreateUserId,
			                        a.CreateUserName,
			                        a.memberName,
			                        a.memberID,
			                        Count(1) AS CouponSum,
                                    MobileNo
		                            FROM
			                        jxc_trd_couponlist a left join jxc_b_member b on a.memberid=b.id");

            // The condition may use alias a for code rows and b for the member.
            if (!string.IsNullOrWhiteSpace(query?.Trim()))
            {
                sbSql.Append(" where " + query);
            }
            sbSql.Append(@" GROUP BY
			                        CouponNo,
                                    CouCode,
			                        Amount,
			                        MinSaleAmount,
			                        StartTime,
			                        EndTime,
			                        a.CreateTime,
			                        a.CreateUserId,
			                        a.CreateUserName,
			                        a.memberName,
			                        a.MemberId");
            //排序
            if (!string.IsNullOrWhiteSpace(order?.Trim()))
            {
                // Ordering is applied after grouping, so it may name CouponSum.
                sbSql.Append(" order by " + order);
            }
            // Paging goes last.
            sbSql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            return DBHelper.GetDataTable(sbSql.ToString().Trim(), CommandType.Text);



        }
    }
}
