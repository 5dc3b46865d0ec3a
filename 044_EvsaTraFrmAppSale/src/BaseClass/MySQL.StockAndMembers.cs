/*
 * Reads and updates the point-of-sale database for goods, stock batches, gift rules, members,
 * staff users, lookup lists, image records, cash registers, prescriptions and sales. Most methods
 * build SQL text, bind values through DBFactory.CreateParameter and run it through DBHelper, which
 * returns a DataTable, a scalar, a mapped model or a mapped list. Some member lookups and balance
 * changes go to ApiMemberServer instead, sending a condition string whose search value is quoted
 * by EscapeSqlLiteral. The GlobalSale singleton supplies the corp codes, the login user and the
 * gift-dialog switch. dtStkQty is the shared stock query behind GetBatchQty and GetBatchRetailQty.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Data.Common;
using System.Data.SqlTypes;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using EvsaTra.Elralor.Data.Sync.Client;
using EvsaTra.Frm.Utility;
namespace Evsatra.Frm.AppSale.BaseClass
{
    public partial class MySQL
    {
        /// <summary>
        /// 获取药品信息 bak20250313
        /// </summary>
        /// <param name="GoodCode">简码/名称/编码</param>
        /// <param name="IsRetail">需要药品类型</param>
        /// <returns></returns>
        public ObservableCollection<JXC_Good_BaseInfo> GetModelYbRtnInGood_bak(string GoodCode, bool IsRetail)
        {
            // Joins every goods row to its batch rows, so a good with several batches gives one
            // row per batch. A good with no batch still appears once, with null batch columns.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" SELECT ");
            strSql.Append(" b.StkQty,RetailsStkQty as RetailStkQty,BatchNo,MftDate,UsefulDate,GoodType,Style,Factory,DrugType,ApvNo,");
            strSql.Append(" IsCanRetail,SalePrice,Unit,RetailUnit,RetailRate,RetailPrice,MinSalePrice,");
            strSql.Append(" MemberPrice,OPrice,SpcPriceFDate,SpcPriceTDate,DaySpcPrice,DaySpcLmtQty,TimeSpcStart,TimeSpcEnd,");
            strSql.Append(" TimePrice,TimeSpcLmtQty,LmtPurcQty,GradeRate,IsFavourable,ConvertRate,AddType,IsDiscount,");
            strSql.Append(" SpecialOfferValue,SpecialOfferList,SpecialDrgType, ");
            strSql.Append(" a.GoodCode,GoodName,'否' as IsGift,a.GoodStdCode,a.IsMultiplyIntegral");
            strSql.Append(" from JXC_Good_BaseInfo a left join jxc_good_batch b on a.GoodCode=b.GoodCode   ");
            // All four LIKE tests use the value exactly as passed, because no '%' is added. A
            // match is exact unless the caller puts wildcards in GoodCode.
            strSql.Append(" where a.GoodCode like ?GoodCode or GoodBarCode like ?GoodCode or GoodName like ?GoodCode or DoCode like ?GoodCode  ");
            // Sorting by manufacture date inside each code lists the oldest batch of a good first.
            strSql.Append(" ORDER BY a.GoodCode,MftDate ");
            DbParameter[] parameters ={
                                          DBFactory.CreateParameter("?GoodCode", DbType.String,""+GoodCode+"")
                                      };
            
            
            ObservableCollection<JXC_Good_BaseInfo> rtnList = new ObservableCollection<JXC_Good_BaseInfo>(DBHelper.ReaderToList<JXC_Good_BaseInfo>(strSql.ToString(),
                CommandType.Text, parameters));
            return rtnList;
        }

        /// <summary>
        /// 获取药品信息  20250313 标准库存逻辑 按销售单位查询
        /// </summary>
        /// <param name="GoodCode">简码/名称/编码</param>
        /// <param name="IsRetail">需要药品类型</param>
        /// <returns></returns>
        public ObservableCollection<JXC_Good_BaseInfo> GetModelYbRtnInGood(string GoodCode, bool IsRetail)
        {
            StringBuilder strSql = new StringBuilder();
            // The outer select only wraps the DISTINCT inner query so that the final ORDER BY can
            // use the output column names.
            strSql.Append(" select * from (SELECT DISTINCT ");
            strSql.Append(" b.StkQty,b.RetailsStkQty AS RetailStkQty,sl.BatchNo,b.MftDate,b.UsefulDate,a.GoodType,a.Style,");
            strSql.Append(" a.Factory,a.DrugType,a.ApvNo,a.IsCanRetail,a.SalePrice,a.Unit,a.RetailUnit,a.RetailRate, ");
            strSql.Append(" a.RetailPrice,a.MinSalePrice,a.MemberPrice,a.OPrice,a.SpcPriceFDate,a.SpcPriceTDate,a.DaySpcPrice, ");
            strSql.Append(" a.DaySpcLmtQty,a.TimeSpcStart,a.TimeSpcEnd,a.TimePrice,a.TimeSpcLmtQty,a.LmtPurcQty,a.GradeRate, ");
            strSql.Append(" a.IsFavourable,a.ConvertRate,a.AddType,a.IsDiscount,a.SpecialOfferValue,a.SpecialOfferList, ");
            strSql.Append(" a.SpecialDrgType,sl.GoodCode,sl.GoodName,'否' AS IsGift,sl.GoodStdCode,a.SBNo,a.IsChainPurchase ");
            // Searches recent sale lines, not the goods table. Only the 200 newest matching lines
            // by TrdTime are kept, so goods sold only long ago are not found. As in the other
            // search, GoodCode gets no '%' added.
            strSql.Append(" FROM (select * from jxc_trd_salelist where GoodCode LIKE ?GoodCode OR GoodBarCode LIKE ?GoodCode OR GoodName LIKE ?GoodCode OR DoCode LIKE ?GoodCode ORDER BY TrdTime desc LIMIT 0,200) sl ");
            strSql.Append(" LEFT JOIN JXC_Good_BaseInfo a ON sl.goodcode = a.goodcode ");
            // Each sale line is paired with the batch it was sold from, matched on both code and
            // batch number.
            strSql.Append(" LEFT JOIN jxc_good_batch b ON sl.GoodCode = b.GoodCode and sl.BatchNo=b.BatchNo ");
            // These filters reject rows whose base-info or batch join found nothing, so a sale
            // line with a deleted good or batch drops out.
            strSql.Append(" WHERE a.State=1 and b.Status=1 ");
            // IsRetail carries no table prefix, so it refers to whichever joined table or
            // sale-line column has that name.
            strSql.Append(" and IsRetail = ?IsRetail ");
            strSql.Append(" ) t ");
            // DISTINCT collapses repeated sales of the same good and batch, which leaves one row
            // per good/batch with the oldest manufacture date first.
            strSql.Append(" ORDER BY GoodCode,MftDate ");
            DbParameter[] parameters ={
                                          DBFactory.CreateParameter("?GoodCode", DbType.String,""+GoodCode+""),
                                          DBFactory.CreateParameter("?IsRetail", DbType.Boolean,IsRetail)
                                      };


            ObservableCollection<JXC_Good_BaseInfo> rtnList = new ObservableCollection<JXC_Good_BaseInfo>(DBHelper.ReaderToList<JXC_Good_BaseInfo>(strSql.ToString(),
                CommandType.Text, parameters));
            return rtnList;
        }
        /// <summary>
        /// Counts active goods for the filters given. Defaults: an empty code matches everything,
        /// IsZero true keeps out-of-stock goods, and GoodType -1 applies no type filter.
        /// </summary>
        public int GetGoodCount(string GoodCode = "", string style = "", string factory = "",bool IsZero=true,int GoodType=-1)
        {
            int count = 0;
            StringBuilder strSql = new StringBuilder();
            List<DbParameter> parameters = new List<DbParameter>();
            strSql.Append("SELECT ");
            strSql.Append(" Count(*) as count ");
            strSql.Append(" from JXC_Good_BaseInfo a   ");
            strSql.Append(" where a.State=1  ");
            // With IsZero false, a good is counted if either its whole-unit stock or its
            // retail-unit stock is positive.
            if (!IsZero)
            {
                strSql.Append(" and  (a.StkQty > 0 || a.RetailStkQty > 0) ");
            }
            if (GoodType != -1)
            {
                // GoodType is an int, so it is written straight into the SQL as a number.
                strSql.Append(" and  GoodType= "+GoodType.ToString());
            }
            if (!string.IsNullOrWhiteSpace(style))
            {
                strSql.Append(" and Style like ?Style ");
                // Style and factory are contains-matches. For example, style "10mg" becomes the
                // pattern "%10mg%".
                parameters.Add(DBFactory.CreateParameter("?Style", DbType.String, "%" + style + "%"));
            }
            if (!string.IsNullOrWhiteSpace(factory))
            {
                strSql.Append(" and Factory like ?Factory ");
                parameters.Add(DBFactory.CreateParameter("?Factory", DbType.String, "%" + factory + "%"));
            }
            // This filter is always added. An empty GoodCode gives "%%", which matches every
            // non-null code or name.
            strSql.Append(" and (GoodCode like ?GoodCode or GoodName like ?GoodCode) ");
            parameters.Add(DBFactory.CreateParameter("?GoodCode", DbType.String,"%"+GoodCode+"%"));

            var num = DBHelper.ExecuteScalar(strSql.ToString(), CommandType.Text, parameters.ToArray());
            try
            {
                // A null or non-numeric scalar makes Parse throw; the catch then returns 0 instead
                // of failing.
                count = int.Parse(num.ToString());
            }
            catch
            {
                count = 0;
            }
            return count;
        }
     


        /// <summary>
        /// BatchNo "-" is a marker for the whole good, not a batch number. It returns summed stock
        /// from the goods table grouped by retail rate. Any other value returns the stock of that
        /// one batch.
        /// </summary>
        public DataTable dtStkQty(string GoodCode, string BatchNo)
        {
            string strSql = string.Empty;
            DbParameter[] parameters = null;
            if (BatchNo == "-")
            {
                // IFNULL makes a missing retail rate count as 1, meaning one retail unit per whole
                // unit. The retail column is named RetailStkQty here.
                strSql = "select IFNULL(RetailRate,1) as RetailRate,sum(StkQty) as StkQty,sum(RetailStkQty) as RetailStkQty from JXC_Good_BaseInfo where GoodCode=?GoodCode group by RetailRate";
                parameters = new DbParameter[]{
                                          DBFactory.CreateParameter("?GoodCode", DbType.String,GoodCode)
                                      };
            }
            else
            {
                // In the batch path the retail column keeps the batch table's name, RetailsStkQty.
                // Callers reading "RetailStkQty" must therefore use the "-" path, as the two
                // methods below do.
                strSql = "select IFNULL(a.RetailRate,1) as RetailRate,b.StkQty,b.RetailsStkQty from JXC_Good_BaseInfo a join jxc_good_batch b on a.GoodCode=b.GoodCode where a.GoodCode=?GoodCode and BatchNo=?BatchNo ";
                parameters = new DbParameter[]{
                                          DBFactory.CreateParameter("?GoodCode", DbType.String,GoodCode),DBFactory.CreateParameter("?BatchNo", DbType.String,BatchNo)
                                      };
            }
            return DBHelper.GetDataTable(strSql, CommandType.Text, parameters);
        }

        /// <summary>
        /// 获取总库存数量
        /// </summary>
        /// <param name="GoodCode"></param>
        /// <returns></returns>
        public int GetBatchQty(string GoodCode)
        {
            // Reads whole-unit stock only. If several retail-rate groups come back, only the first
            // row is used.
            DataTable dt = dtStkQty(GoodCode, "-");
            int StkQty = 0;// 仓库数量
            if (dt != null && dt.Rows.Count > 0)
            {
                // A DBNull sum becomes an empty string, so TryParse fails and StkQty stays 0.
                int.TryParse(dt.Rows[0]["StkQty"]?.ToString(), out StkQty);
                return StkQty;
            }
            else
            {
                return 0;
            }            
        }

        //批次总库存量 checkModifyStkQty 时使用
        public int GetBatchRetailQty(string GoodCode)
        {
            // Converts total stock into retail units: whole units times the retail rate, plus the
            // loose retail units.
            DataTable dt = dtStkQty(GoodCode, "-");
            int StkQty = 0;// 仓库数量
            int RetailStkQty = 0;// 零售数量
            int RetailRate = 1;// 换算比例
            if (dt != null && dt.Rows.Count > 0)
            {
                // A value that does not parse as an int is read as 0.
                int.TryParse(dt.Rows[0]["StkQty"]?.ToString(), out StkQty);
                // 处理零售数量
                int.TryParse(dt.Rows[0]["RetailStkQty"]?.ToString(), out RetailStkQty);

                // 处理换算比例
                if (!int.TryParse(dt.Rows[0]["RetailRate"]?.ToString(), out RetailRate))
                {
                    // A rate that cannot be parsed falls back to 1, so whole units are then
                    // counted one-for-one.
                    RetailRate = 1; // 默认值
                }
                // 计算零售总量
                StkQty = RetailRate * StkQty + RetailStkQty;
                // Example: rate 10, StkQty 3 and RetailStkQty 4 give 10*3+4 = 34 retail units.
                return StkQty;
            }
            else
            {
                return 0;
            }            
        }


        /// <summary>
        /// 根据商品编码查赠送品
        /// </summary>
        /// <param name="GoodCode"></param>
        /// <returns></returns>
        public DataTable GetGift(string GoodCode, decimal shl)
        {
            // Returns the gift tiers of a good whose purchase threshold BuyQty is at most the
            // quantity bought, and whose date window includes today. Sorting by BuyQty descending
            // puts the highest tier reached first.
            string strSql = @" select JXC_B_PresentSet.StartDate,JXC_B_PresentSet.EndDated,BuyQty,SalePrc,GiftSalePrc,GiftCode,GiftName,GiftStyle,PresentQty,GiftUnit,FavorablePrice,GiftIsRetail,SBNo,GiftAddr from JXC_B_PresentSet left join jxc_good_baseinfo on JXC_B_PresentSet.GiftCode=jxc_good_baseinfo.goodcode where  JXC_B_PresentSet.GoodCode=?GoodCode and BuyQty<=?BuyQty and StartDate <= ?StartDate and EndDated >= ?EndDated Order by BuyQty desc  ";
            if (!GlobalSale.GetInstance().IsUseGiftDialog)
            {
                // Without the gift dialog, only the best tier is returned. For example, tiers 1, 5
                // and 10 with a quantity of 7 give 5 and 1 with the dialog, and only 5 without it.
                strSql += "limit 0,1";
            }
            // The dates are sent as "yyyy-MM-dd" text, so the window is compared by day, without
            // the time of day.
            DbParameter[] parameters ={
                                          DBFactory.CreateParameter("?GoodCode", DbType.String,GoodCode),
                                             DBFactory.CreateParameter("?BuyQty", DbType.Int16,shl),
                                             DBFactory.CreateParameter("?StartDate", DbType.Date,DateTime.Now.ToString("yyyy-MM-dd")),
                                             DBFactory.CreateParameter("?EndDated", DbType.Date,DateTime.Now.ToString("yyyy-MM-dd"))
                                      };
            return DBHelper.GetDataTable(strSql, CommandType.Text, parameters);
        }

        /// <summary>
        /// 获取会员档案
        /// </summary>
        /// <param name="CardNo"></param>
        /// <returns></returns>
        public ObservableCollection<JXC_B_Member> GetMember(string CardNo, string otherCondition = "")
        {
            // Finds active members whose ID, card number, mobile, phone, name or DoCode matches
            // CardNo under LIKE. No wildcards are added, so partial matches need '%' in CardNo.
            StringBuilder strSql = new StringBuilder();
            // Sex 0 is shown as '女' and any other value as '男'.
            strSql.Append(" select ID, Name,DoCode,CertificateType,CertificateNo,case when Sex=0 then '女' else '男' END as Sex,Birthday,MobileNo, CardNo, CardType, DiscountRate,GetPriceMethod, CashConvMode, InitialIntegral, TotalIntegral, CurrIntegral, Remark, SpePriDays, SpeDaysPriRate, MonBalance,UsedIntegral,");
            strSql.Append(" Address,Pwb,MemPriDays,");
            // Card types 1 to 3 get their own labels, and every other value, null included, falls
            // into the '特殊卡' label.
            strSql.Append(" case when CardType=1 then '普通卡' else ");
            strSql.Append(" case when CardType=2 then '打折卡' else ");
            strSql.Append(" case when CardType=3 then '老人卡' ELSE '特殊卡' END END END as SHOWCardType ");
            strSql.Append(" from jxc_b_member ");
            // otherCondition is appended directly after the closing bracket, so it must begin with
            // its own connector, for example " and ...".
            strSql.Append(" where State=1 and (ID like ?CardNo or CardNo like ?CardNo or MobileNo like ?CardNo or PhoneNo like ?CardNo or Name like ?CardNo or DoCode like ?CardNo) " + (string.IsNullOrWhiteSpace(otherCondition) ? "" : otherCondition));
            DbParameter[] parameters ={
                                          DBFactory.CreateParameter("?CardNo", DbType.String,CardNo)
                                      };
            ObservableCollection<JXC_B_Member> BadList = new ObservableCollection<JXC_B_Member>(DBHelper.ReaderToList<JXC_B_Member>(strSql.ToString(),
                CommandType.Text, parameters));
            return BadList;
        }

        /// <summary>
        /// 获取会员档案 带总数
        /// </summary>
        /// <param name="CardNo"></param>
        /// <returns></returns>
        public ObservableCollection<JXC_B_Member> GetMember(string CardNo,out int totalCount,string otherCondition = "", int pageIndex = 1, int pageSize = 0)
        {
            // Paged version. It first counts the matching members, then loads one page, and hands
            // back the count through totalCount.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" select ID, Name,DoCode,CertificateType,CertificateNo,case when Sex=0 then '女' else '男' END as Sex,Birthday,MobileNo, CardNo, CardType, DiscountRate,GetPriceMethod, CashConvMode, InitialIntegral, TotalIntegral, CurrIntegral, Remark, SpePriDays, SpeDaysPriRate, MonBalance,UsedIntegral,");
            strSql.Append(" Address,Pwb,MemPriDays,");
            strSql.Append(" case when CardType=1 then '普通卡' else ");
            strSql.Append(" case when CardType=2 then '打折卡' else ");
            strSql.Append(" case when CardType=3 then '老人卡' ELSE '特殊卡' END END END as SHOWCardType ");
            strSql.Append(" from jxc_b_member ");
            // The WHERE text is built once, so the count and the page query filter exactly the
            // same rows.
            string condition = " where State=1 and (ID like ?CardNo or CardNo like ?CardNo or MobileNo like ?CardNo or PhoneNo like ?CardNo or Name like ?CardNo or DoCode like ?CardNo) " + (string.IsNullOrWhiteSpace(otherCondition) ? "" : otherCondition);
            DbParameter[] parameters ={
                                          DBFactory.CreateParameter("?CardNo", DbType.String,CardNo)
                                      };
            // The same parameter array is bound to both the count command and the page command.
            var countResult = DBHelper.ExecuteScalar("select count(1) from jxc_b_member " + condition, CommandType.Text, parameters);
            if (!int.TryParse((countResult ?? "").ToString(), out totalCount))
            {
                // A count that cannot be parsed makes the method return null instead of an empty
                // list, so callers must check for null. A count of 0 still goes on to run the page
                // query.
                totalCount = 0;
                return null;
            }
            strSql.Append(condition);
            // DataPage(pageIndex, pageSize) is appended after the WHERE text and produces the
            // paging clause.
            strSql.Append(DataPage(pageIndex, pageSize));
            ObservableCollection<JXC_B_Member> BadList = new ObservableCollection<JXC_B_Member>(DBHelper.ReaderToList<JXC_B_Member>(strSql.ToString(),
                CommandType.Text, parameters));
            return BadList;
        }
        //获取会员通过接口
        public ObservableCollection<JXC_B_Member> GetMemberByServer(string CardNo, string otherCondition = "")
        {
            // The server takes a plain condition string, not parameters. The search text is
            // therefore escaped and then written inside single quotes for each of the six columns.
            string cardNo = EscapeSqlLiteral(CardNo);
            string condition = " State=1 and (ID like '" + cardNo + "' or CardNo like '" + cardNo + "' or MobileNo like '" + cardNo + "' or PhoneNo like '" + cardNo + "' or Name like '" + cardNo + "' or DoCode like '" + cardNo + "') " + (string.IsNullOrWhiteSpace(otherCondition) ? "" : otherCondition);
            // The member server is scoped by the company code and main code of the current
            // GlobalSale instance.
            var memList = ApiMemberServer.GetMemberList(condition,GlobalSale.GetInstance().CorpInfo.CorpCode,GlobalSale.GetInstance().CorpInfo.MainCode);
            if(memList!=null)
            {
                // Server records are converted to the local JXC_B_Member type. A null reply gives
                // null, not an empty collection.
                var newList = ApiMemberServer.ConverMemberList(memList);
                ObservableCollection<JXC_B_Member> rtnList = new ObservableCollection<JXC_B_Member>();
                newList.ForEach(p=>rtnList.Add(p));
                return rtnList;
            }
            return null;
        }
        public ObservableCollection<JXC_B_Member> GetMemberByServer(string CardNo,int pageIndex,int pageSize,out int totalCount)
        {
            // Same search as above but without otherCondition, paged on the server side.
            string cardNo = EscapeSqlLiteral(CardNo);
            string condition = " State=1 and (ID like '" + cardNo + "' or CardNo like '" + cardNo + "' or MobileNo like '" + cardNo + "' or PhoneNo like '" + cardNo + "' or Name like '" + cardNo + "' or DoCode like '" + cardNo + "')";
            BackResult<int, List<jxc_b_Member>> rtnObj;
            // The call succeeding is not enough. The reply must also carry ResultCode "200" before
            // its data is used.
            bool result = ApiMemberServer.GetMemberList(condition, GlobalSale.GetInstance().CorpInfo.CorpCode, GlobalSale.GetInstance().CorpInfo.MainCode,pageIndex,pageSize,out rtnObj);
            if (result)
            {
                if(rtnObj?.ResultCode=="200")
                {
                    var newList = ApiMemberServer.ConverMemberList(rtnObj.Data1);
                    ObservableCollection<JXC_B_Member> rtnList = new ObservableCollection<JXC_B_Member>();
                    newList.ForEach(p => rtnList.Add(p));
                    // Data holds the total match count and Data1 holds the current page of
                    // members.
                    totalCount=rtnObj.Data;
                    return rtnList;
                }
                
            }
            // Any failure, including a null reply, gives null with totalCount 0.
            totalCount = 0;
            return null;
        }
        //根据Id获取会员档案
        public JXC_B_Member GetMemberBYId(int ID)
        {
            StringBuilder strSql = new StringBuilder();
            // This column list adds PhoneNo but has no UsedIntegral or MemPriDays, unlike the
            // search queries above.
            strSql.Append(" select ID, Name,CertificateType,CertificateNo,DoCode,case when Sex=0 then '女' else '男' END as Sex,Birthday,MobileNo,PhoneNo, CardNo, CardType, DiscountRate,GetPriceMethod, CashConvMode, InitialIntegral, TotalIntegral, CurrIntegral, Remark, SpePriDays, SpeDaysPriRate, MonBalance,");
            strSql.Append(" Address,Pwb,");
            strSql.Append(" case when CardType=1 then '普通卡' else ");
            strSql.Append(" case when CardType=2 then '打折卡' else ");
            strSql.Append(" case when CardType=3 then '老人卡' ELSE '特殊卡' END END END as SHOWCardType ");
            strSql.Append(" from jxc_b_member ");
            // Inactive members are not returned even when their ID matches.
            strSql.Append(" where ID=?ID and State=1 ");
            DbParameter[] parameters ={
                                          DBFactory.CreateParameter("?ID", DbType.Int16,ID)
                                      };

            // Maps the single matching row to a model.
            JXC_B_Member Model = DBHelper.ReaderToModel<JXC_B_Member>(strSql.ToString(), CommandType.Text, parameters);
            return Model;
        }

        /// <summary>
        /// Fetches one member from the server by ID. The ID is an int, so it is formatted straight
        /// into the condition.
        /// </summary>
        public JXC_B_Member GetMemberByServer(int ID)
        {
            string condition = string.Format(" ID={0}",ID);
            var memList = ApiMemberServer.GetMemberList(condition, GlobalSale.GetInstance().CorpInfo.CorpCode, GlobalSale.GetInstance().CorpInfo.MainCode);
            if (memList != null)
            {
                var newList = ApiMemberServer.ConverMemberList(memList);
                // Takes the first converted member, or null when the server list is empty or the
                // call returned null.
                return newList.FirstOrDefault();
            }
            return null;
        }

        /// <summary>
        /// 获取医生档案
        /// </summary>
        /// <returns></returns>
        public List<ComboItem> GetDoctUserList()
        {
            List<ComboItem> list = new List<ComboItem>();
            // Columns are aliased to Value and Text so that rows map onto ComboItem. The
            // DoctorType and State values are used as they stand.
            string strSql = @"select ID Value,UserName Text from JXC_S_User where DoctorType='02' and State=0 order by ID ";
            list = DBHelper.ReaderToList<ComboItem>(strSql);
            return list;
        }

        public ComboItem GetDoctUser(string DoctName)
        {
            // Returns the first active user of that doctor type whose UserName equals DoctName
            // exactly, with the lowest ID first.
            string strSql = string.Format(@"select ID Value,UserName Text from JXC_S_User where DoctorType='02' and UserName=?UserName and State=0 order by ID ");
            DbParameter[] dbp = { DBFactory.CreateParameter("?UserName", DbType.String, DoctName) };
            ComboItem Model = DBHelper.ReaderToModel<ComboItem>(strSql, paras: dbp);
            return Model;
        }

        /// <summary>
        /// 获取参数值
        /// </summary>
        /// <param name="dataType">参数类型</param>
        /// <returns></returns>
        public List<ComboItem> GetKeyList(string dataType)
        {
            List<ComboItem> list = new List<ComboItem>();
            // Lookup entries of one data type, in SeqNo order. A null dataType is sent as an empty
            // string.
            string strSql = @"select ID Value,Code,Name Text from JXC_B_DataLib where DataType=?DataType order by SeqNo ";
            DbParameter[] parameters ={
                                          DBFactory.CreateParameter("?DataType", DbType.String,dataType ?? "")
                                      };
            list = DBHelper.ReaderToList<ComboItem>(strSql, parameters);
            return list;
        }
        public List<jxc_b_datalib> GetDatalibs(string dataType)
        {
            // Full rows of the same lookup table, with no ordering applied.
            string strSql = @"select * from jxc_b_datalib where DataType=?DataType";
            DbParameter[] parameters ={
                                          DBFactory.CreateParameter("?DataType", DbType.String,dataType ?? "")
                                      };
            var list = DBHelper.ReaderToList<jxc_b_datalib>(strSql, parameters);
            return list;
        }
        /// <summary>
        /// 获取系统人员档案
        /// </summary>
        /// <param name="query">查询条件 state在query传入</param>
        /// <returns></returns>
        public List<ComboItem> GetUserList(string query)
        {
            List<ComboItem> list = new List<ComboItem>();
            // Active users (state=0) only. Any query text is added as an extra AND predicate after
            // that filter.
            string strSql = @"select ID Value,UserName Text from JXC_S_User where state=0";
            // A null or empty query leaves just the state filter in place.
            if (query != null && !string.IsNullOrEmpty(query))
            {
                strSql += @" and " + query;
            }
            strSql += @" order by ID ";
            list = DBHelper.ReaderToList<ComboItem>(strSql);
            return list;
        }

        public List<JXC_S_User> GetUserList(int state=0)
        {
            List<JXC_S_User> list = new List<JXC_S_User>();
            // state is an int, so it is appended as a number. The default of 0 lists the same
            // users as the filter above.
            string strSql = @"select ID,UserName from JXC_S_User where state=" + state;
            strSql += @" order by ID ";
            list = DBHelper.ReaderToList<JXC_S_User>(strSql);
            return list;
        }

        public JXC_S_User GetUserByName(string name)
        {
            // One value is tried against the display name, the login name and DoCode, so any of
            // the three identifies the user.
            string strSql = " select * from JXC_S_User where UserName=?Name or LoginName=?Name or DoCode=?Name ";
            DbParameter[] parameters ={
                                          DBFactory.CreateParameter("?Name", DbType.String,name ?? "")
                                      };
            return DBHelper.ReaderToModel<JXC_S_User>(strSql, CommandType.Text,paras:parameters);
        }

        /// <summary>
        /// 根据ID获取人员档案
        /// </summary>
        /// <param name="Id"></param>
        public JXC_S_User GetUserById(int Id)
        {
            // Unlike the lists, this lookup applies no state filter, so inactive users are
            // returned too.
            string strSql = string.Format(@" select * from JXC_S_User where ID={0} ",Id);
            return DBHelper.ReaderToModel<JXC_S_User>(strSql, CommandType.Text, paras: null);
        }


        /// <summary>
        /// 根据条件获取用户名
        /// </summary>
        /// <param name="query">查询条件 state在query传入</param>
        /// <returns></returns>
        public ComboItem GetUserDepoly(string query)
        {
            // Same filter as GetUserList(string), but only one row is mapped into the returned
            // item.
            string strSql = @"select ID Value,UserName Text from JXC_S_User where state=0";
            if (query != null && !string.IsNullOrEmpty(query))
            {
                strSql += @" and " + query;
            }
            strSql += @" order by ID ";
            ComboItem model = DBHelper.ReaderToModel<ComboItem>(strSql, CommandType.Text,paras:null);
            return model;
        }

        /// <summary>
        /// 添加会员余额
        /// </summary>
        /// <param name="Member"></param>
        /// <param name="addMoney"></param>
        /// <param name="GiveMoney"></param>
        /// <param name="Integral"></param>
        /// <param name="Remark"></param>
        /// <returns></returns>
        public bool AddMonBalance(JXC_B_Member Member, string saleno, decimal addMoney, decimal GiveMoney, decimal Integral, string Remark)
        {
            bool isSuccess = false;
            // The stored value added to the balance is the paid amount plus the bonus. For
            // example, paying 100 with 20 bonus adds 120.
            decimal TotalAmt = addMoney + GiveMoney;
            List<string> sqlList = new List<string>();
            // The balance update, the money history row and the optional points history row are
            // collected so they can be run together.
            string sql1 = " Update jxc_b_member set MonBalance = IFNULL(MonBalance,0) + " + TotalAmt.ToString() + "";
            // When points are exchanged for balance, they move from current points to used points.
            // For example, Integral 50 adds 50 to UsedIntegral and subtracts 50 from CurrIntegral.
            if (Integral > 0)
            {
                sql1 += ",UsedIntegral=IFNULL(UsedIntegral,0) + " + Integral.ToString() + ",CurrIntegral=IFNULL(CurrIntegral,0) - " + Integral.ToString() + "";
            }
            // IFNULL treats a member with no balance or points yet as 0, so the additions do not
            // produce null.
            sql1 += ", RecentMonInTime = now() where ID =  '" + Member.ID.ToString() + "'";
            sqlList.Add(sql1);
            // The history row records the total alongside its split into paid amount (RecharAmt)
            // and bonus (PreAmt), with TrdType False. Text values go through EscapeSqlLiteral
            // before being quoted.
            string sql2 = "  insert into jxc_trd_memmonhistory(ID,Remark,MemID,MemName,TrdTime,TotalAmt,TrdType,RecharAmt,PreAmt,SaleNo)values ('" + CreateGUID() + "','" + EscapeSqlLiteral(Remark) + "','" + Member.ID.ToString() + "','" + EscapeSqlLiteral(Member.Name) + "',now()," + TotalAmt.ToString() + ",False," + addMoney.ToString() + "," + GiveMoney.ToString() + ",'" + EscapeSqlLiteral(saleno) + "')";
            sqlList.Add(sql2);
            if (Integral > 0)
            {
                // The points change is written as 0 minus the amount, so it is stored as a
                // negative change, and the current login user is recorded as the operator.
                string sql3 = string.Format(" insert into jxc_trd_memintegralhistory (ID,MemID,MemName,ChangeIntegral,TrdType,SaleNo,Remark,OperaName,OperaId,OperaTime) values ('{0}',{1},'{2}',0-{3},1,'','积分兑换余额','{4}',{5},now())", CreateGUID(), Member.ID, EscapeSqlLiteral(Member.Name), Integral, EscapeSqlLiteral(GlobalSale.LoginInfo.UserName), GlobalSale.LoginInfo.ID);
                sqlList.Add(sql3);
            }
            // The method's result is whatever ExecuteNonQueryTran reports for the whole statement
            // list.
            isSuccess = DBHelper.ExecuteNonQueryTran(sqlList);
            return isSuccess;
        }

        public bool AddMonBalanceToServer(JXC_B_Member Member, string saleno, decimal addMoney, decimal GiveMoney, decimal Integral, string Remark)
        {
            BackResult<bool> rtnObj;
            // Server version of AddMonBalance. The same member ID fills both the server and the
            // local ID fields.
            UpdateMemMonParam param = new UpdateMemMonParam() { ElralorId = Member.ID, LocalId = Member.ID, Code = "", Operator=GlobalSale.LoginInfo.UserName, OperaTime=DateTime.Now };
            decimal TotalAmt = addMoney + GiveMoney;
            // Holds the same amounts as the local history row: total, paid amount, bonus and sale
            // number, with TrdType 0.
            MemberMoneyHis memMonHis = new MemberMoneyHis()
            {
                CorpCode=GlobalSale.GetInstance().CorpInfo.CorpCode,
                LocalId = Member.ID.ToString(),
                MemID = Member.ID,
                TrdTime = DateTime.Now,
                TotalAmt = TotalAmt,
                TrdType = 0,
                RecharAmt = addMoney,
                PreAmt = GiveMoney,
                SaleNo = saleno,
                Remark = Remark,
                ChangeIntegral =0-Integral
            };
            param.MemMonHis = memMonHis;
            // Only the call's boolean result is returned. The reply object in rtnObj is not
            // examined.
            bool result=ApiMemberServer.UpdateMemMon(param, GlobalSale.GetInstance().CorpInfo.CorpCode, GlobalSale.GetInstance().CorpInfo.MainCode,out rtnObj);
            return result;
        }
        
        /// <summary>
        /// 获取图片记录数量
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public int GetCount(string query)
        {
            StringBuilder strSql = new StringBuilder();
            // Counts image file records. The query text, if any, becomes the whole WHERE clause.
            strSql.Append("select count(1) from jxc_s_imgfiles ");
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text,paras:null);
            // count(1) always yields a number, so the conversion gives the record count.
            return Convert.ToInt32(obj);
        }

        public bool Delete(string OrdID, string Type)
        {
            StringBuilder strSql = new StringBuilder();
            // Deletes every image record with that order ID and type. The parameters are declared
            // with a size of 64.
            strSql.Append("delete from jxc_s_imgfiles ");
            strSql.Append(" where OrdID=?OrdID AND  Type=?Type  ");
            DbParameter[] parameters ={
                                          DBFactory.CreateParameter("?OrdID",DbType.String,64,OrdID),
                                          DBFactory.CreateParameter("?Type",DbType.String,64,Type),
                                      };
            int uptRtn = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
            // True when at least one row was removed, false when nothing matched.
            return uptRtn>0;
        }

        /// <summary>
        /// 根据商品编码，批次号获取的库存情况
        /// </summary>
        /// <param name="goodCode"></param>
        /// <param name="batchNo"></param>
        /// <returns></returns>
        public DataTable GetBatchNoStkQty(string GoodCode, string BatchNo, bool IsBatchNo = false)
        {
            DataTable dt = null;
            StringBuilder strSql = new StringBuilder();
            // With IsBatchNo set, only the named batch is returned. Otherwise all batches of the
            // good are returned.
            if (IsBatchNo)
            {
                strSql.Append(" SELECT ID,GoodCode,BatchNo,MftDate,UsefulDate,StkQty,RetailsStkQty,NewPurcPrice,NewRetailsPurcPrice,Cost ");
                strSql.Append(" from jxc_good_batch ");
                strSql.Append(" where GoodCode=?GoodCode ");
                strSql.Append(" and BatchNo=?BatchNo ");
                // Ordering by expiry date, then ID, lists the batch that expires soonest first.
                strSql.Append(" ORDER BY UsefulDate,ID ");
                DbParameter[] parameters ={
                                          DBFactory.CreateParameter("?GoodCode", DbType.String,GoodCode),
                                          DBFactory.CreateParameter("?BatchNo", DbType.String,BatchNo)
                                     };
                dt = DBHelper.GetDataTable(strSql.ToString(), CommandType.Text, parameters);
            }
            else
            {
                strSql.Append(" SELECT ID,GoodCode,BatchNo,MftDate,UsefulDate,StkQty,RetailsStkQty,NewPurcPrice,NewRetailsPurcPrice, Cost ");
                strSql.Append(" from jxc_good_batch ");
                strSql.Append(" where GoodCode=?GoodCode ");
                strSql.Append(" ORDER BY UsefulDate,ID ");
                DbParameter[] parameters ={
                                          DBFactory.CreateParameter("?GoodCode", DbType.String,GoodCode)
                                      };
                dt = DBHelper.GetDataTable(strSql.ToString(), CommandType.Text, parameters);

            }
            if (dt == null)
            {
                // Callers always get a table, empty when the query returned nothing, so they can
                // read Rows without a null check.
                dt = new DataTable();
            }
            return dt;
        }


        private bool SplitRetailStkQty(SaleStkQty SplitStkQty)
        {
            bool flag = false;
            return flag;
        }

        /// <summary>
        /// 获取商品扩展属性
        /// </summary>
        /// <param name="goodcode"></param>
        /// <returns></returns>
        public GoodInfoExtend GetGoodInfoExtend(string goodcode)
        {
            StringBuilder strSql = new StringBuilder();
            // Loads the descriptive and regulatory attributes of one good by exact code.
            strSql.Append(" select ");
            strSql.Append(" GoodCode,GoodStdCode,GBCode,GoodBarCode,ProductName, ");
            strSql.Append(" DoCode,DoesType,IsImport,Factory,FactoryAddr,DrugType, ");
            strSql.Append(" RcpDrgType,SBNo,YBDrgType,RxType,Cost,Style,GoodType,CommMethod,CommQty ");
            strSql.Append(" from jxc_good_baseinfo ");
            strSql.Append(" where GoodCode=?GoodCode ");
            DbParameter[] parameters ={
                                          DBFactory.CreateParameter("?GoodCode", DbType.String,goodcode)
                                      };
            return DBHelper.ReaderToModel<GoodInfoExtend>(strSql.ToString(), CommandType.Text, parameters);
        }

        /// <summary>
        /// 收银机IP对应码
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public List<JXC_S_CashRegister> GetCashRegister(string query)
        {
            StringBuilder strSql = new StringBuilder();
            DbParameter[] parameters = null;
            strSql.Append("select ID, NetCardNo, CashNo, State  ");
            strSql.Append("  from JXC_S_CashRegister ");
            // A null, empty or all-space value lists every register. Otherwise registers are
            // matched on NetCardNo.
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where NetCardNo=?NetCardNo");
                // The value is bound untrimmed, so surrounding spaces must also be present in the
                // stored NetCardNo for a match.
                parameters = new DbParameter[]{
                                          DBFactory.CreateParameter("?NetCardNo", DbType.String,query)
                                      };
            }
            List<JXC_S_CashRegister> list = DBHelper.ReaderToList<JXC_S_CashRegister>(strSql.ToString().Trim(), parameters);
            return list;
        }


        private int GetGoodRetailHistory(string GoodCode, string BatchNo)
        {
            int ID = 0;
            // Finds the newest retail-history entry with a positive RetailSum for this good and
            // batch.
            string strSql = @"select ID from JXC_Good_RetailHistory WHERE GoodCode=?GoodCode and BatchNo=?BatchNo and RetailSum>0 ORDER BY ID DESC LIMIT 0,1 ";
            DbParameter[] parameters ={
                                          DBFactory.CreateParameter("?GoodCode", DbType.String,GoodCode),
                                          DBFactory.CreateParameter("?BatchNo", DbType.String,BatchNo)
                                      };
            var num = DBHelper.ExecuteScalar(strSql, CommandType.Text, parameters);
            try
            {
                // With no matching row the scalar is null, ToString throws, and the catch leaves
                // ID at 0.
                ID = int.Parse(num.ToString());
            }
            catch
            {

            }
            return ID;
        }
        private List<JXC_Good_RetailHistory> GetGoodRetailHistoryList(string GoodCode, string BatchNo)
        {
            // Same filter, but returns all entries, oldest operation time first.
            string strSql = @"select * from JXC_Good_RetailHistory WHERE GoodCode=?GoodCode and BatchNo=?BatchNo and RetailSum>0 ORDER BY OperTime ";
            DbParameter[] parameters ={
                                          DBFactory.CreateParameter("?GoodCode", DbType.String,GoodCode),
                                          DBFactory.CreateParameter("?BatchNo", DbType.String,BatchNo)
                                      };
            return DBHelper.ReaderToList<JXC_Good_RetailHistory>(strSql, parameters);
        }

        /// <summary>
        /// 根据SaleNo获取处方单信息
        /// </summary>
        /// <param name="SaleNo"></param>
        /// <returns></returns>
        public jxc_trd_rcpforsale GetRcpforsaleBySaleNo(string SaleNo)
        {
            // Sorting by CreateTime descending puts the most recently created prescription for the
            // sale first.
            string strSql = " select * from jxc_trd_rcpforsale where SaleNo = ?SaleNo ORDER BY CreateTime DESC ";
            DbParameter[] parameters ={
                                          DBFactory.CreateParameter("?SaleNo", DbType.String,SaleNo ?? "")
                                      };
            jxc_trd_rcpforsale model = DBHelper.ReaderToModel<jxc_trd_rcpforsale>(strSql, CommandType.Text, parameters);
            return model;
        }
        /// <summary>
        /// 是否存在销售单
        /// </summary>
        /// <param name="saleNo"></param>
        /// <returns></returns>
        public bool ExistSaleNo(string saleNo)
        {
            // Counts sale headers with this number. A null number is searched as an empty string.
            string strSql = " select count(1) from jxc_trd_salemain where SaleNo = ?SaleNo ";
            DbParameter[] parameters ={
                                          DBFactory.CreateParameter("?SaleNo", DbType.String,saleNo ?? "")
                                      };
            var num = DBHelper.ExecuteScalar(strSql, CommandType.Text, parameters);
            int hasSaleNo = 0;
            try
            {
                // A scalar that cannot be parsed is treated as 0, which reports the sale as not
                // existing.
                hasSaleNo = int.Parse(num.ToString());
            }
            catch { }

            return hasSaleNo > 0;
        }

        private static string EscapeSqlLiteral(string value)
        {
            // Backslashes are doubled, then single quotes are doubled, so the value can sit inside
            // a quoted literal. For example, O'Brien becomes O''Brien and a\b becomes a\\b. Null
            // stays null, and concatenating it yields an empty literal.
            return value == null ? null : value.Replace("\\", "\\\\").Replace("'", "''");
        }
    
    }
}
