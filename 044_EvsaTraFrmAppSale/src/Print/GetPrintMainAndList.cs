/*
 * Builds parameterised SQL text and hands it to DBHelper to load what receipt and shift-handover
 * printing needs: goods, batches, templates, sale or return-in headers and lines, and payments.
 * The methods are independent of each other and share only the DBFactory instance, which creates
 * the ?-named parameters. A sale number is looked up in either the sale tables or the return-in
 * tables, and several queries switch to the virtual-sale tables when IsVirtualSale is true. The
 * shift-duty query picks its filters from GlobalSale's ShiftDutyType and adds one parameter pair
 * for each payment method read from jxc_b_cambist.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

namespace Evsatra.Frm.AppSale.Print
{
    public class GetPrintMainAndList
    {
        /// <summary>
        /// Shared parameter factory. Every query in this class creates its ?-prefixed parameters
        /// through it, so the names in the SQL text must match the names passed here.
        /// </summary>
        private DBFactory DBFactory = new DBFactory();
        public GetPrintMainAndList() { }

        /// <summary>
        /// Loads the batch row for a goods code and batch number and maps it to PrintGoodBatch.
        /// Both values are bound as parameters, so the pair must match exactly.
        /// </summary>
        public PrintGoodBatch GetModelBatch(string strGoodCode, string strBatchNo)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(@"select ID, NewRetailsPurcPrice, FirstCreateTime, LastMdfTime, Status, CommonMTDate, MajorMTDate, UsefulMTDate, GoodCode, GoodStdCode, BatchNo, MftDate, UsefulDate, MftDateEx, UsefulDateEx,StkQty, RetailsStkQty, NewPurcPrice,MftDateAccuracy,ValidPeriodAccuracy  ");
            strSql.Append("  from JXC_Good_Batch ");
            strSql.Append(" where GoodCode = ?GoodCode  ");
            strSql.Append(" and BatchNo = ?BatchNo  ");
            DbParameter[] param = new DbParameter[] {
				DBFactory.CreateParameter("?GoodCode", DbType.String, strGoodCode),
				DBFactory.CreateParameter("?BatchNo", DbType.String, strBatchNo)};
            return DBHelper.ReaderToModel<PrintGoodBatch>(strSql.ToString().Trim(),
            System.Data.CommandType.Text, param,
            null);
        }

        /// <summary>
        /// Reads the goods base record and maps it to PrintGoodInfo, skipping rows whose State is
        /// -1.
        /// </summary>
        public PrintGoodInfo GetModelGood(string GoodCode)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(@"select * ");
            strSql.Append("  from JXC_Good_BaseInfo ");
            strSql.Append(" where GoodCode=?GoodCode and State!=-1 ");
            DbParameter[] param = new DbParameter[] {
				DBFactory.CreateParameter("?GoodCode", DbType.String, GoodCode)
                                                    };
            return DBHelper.ReaderToModel<PrintGoodInfo>(strSql.ToString().Trim(), 
                System.Data.CommandType.Text, param,null);
        }

        /// <summary>
        /// Lists template parts. The query and order strings are pasted verbatim after WHERE and
        /// ORDER BY, so callers must pass valid SQL fragments. A null, empty or whitespace-only
        /// value simply drops that clause.
        /// </summary>
        public List<jxc_b_templatepart> GetListTemplatePart(string query, string order)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(@"select ID, TName, TPName, TPContent, Words, Line, LinePosition, TPStyle  ");
            strSql.Append("  from jxc_b_templatepart ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.ReaderToList<jxc_b_templatepart>(strSql.ToString().Trim(), 
                null);
        }

        /// <summary>
        /// Returns the raw sale header joined to its member as a DataTable. The LEFT JOIN keeps
        /// sales with no member and leaves the member columns null.
        /// </summary>
        public DataTable GetPrintMain(string SaleNo)
        {
            DataTable TablePrintMain = new DataTable();
            string SqlPrintMain = "select * FROM jxc_trd_salemain a LEFT JOIN jxc_b_member b on a.MemberID=b.ID where a.SaleNo=?SaleNo";
            DbParameter[] p = { DBFactory.CreateParameter("?SaleNo", DbType.String, SaleNo) };

            TablePrintMain = DBHelper.GetDataTable(SqlPrintMain, CommandType.Text, p);

            return TablePrintMain;
        }

        //退入单也加载会员
        public SaleInfoMain GetPrintSaleMain(string SaleNo, JXC_B_Member member = null, bool IsVirtualSale = false)
        {
            // Builds one printable header from either a sale (SaleNo) or a return-in (RtnNo),
            // using a UNION ALL of two selects filtered by the same number. When a member is
            // supplied, its name, address, card, mobile and certificate are bound as parameters.
            // The three balances are formatted straight into the SQL text: CurrIntegral 120 gives
            // "120 as CurrIntegral". With a null member those slots are blank, but this text is
            // then not appended.
            string strMemSql = string.Format(@"?MemName as Name,?MemAddress as Address,?MemCardNo as CardNo,?MemMobileNo as MobileNo,?MemCertificateNo as CertificateNo, {0} as CurrIntegral,{1} as TotalIntegral,{2} as MonBalance ",
                member?.CurrIntegral, member?.TotalIntegral, member?.MonBalance);
            StringBuilder builder = new StringBuilder();
            builder.Append(@" SELECT ");
            builder.Append(@" SaleNo, TrdTime,RcpNo, DueAmt,FavorableAmt,  ");
            builder.Append(@" Payment,  SBPayAmt, PerPayAmt,  OperID, OperName,  ");
            builder.Append(@" OperTime, Integral, RevAmt, RxSaleName, IdentityCard,  ");
            builder.Append(@" IDType, ClientCard, Discount, MalingAmt,'' as Remark, ");
            builder.Append(@" InitialIntegral,a.Member_ye as LastMonBalance,a.Member_PayAmt as SaleMonBalance, ");
            builder.Append(@" UsedIntegral, HospitalNumber, ");
            // Both selects of the UNION must return their columns in the same order, because
            // result names come from the first select. Any column added here needs a matching one
            // in the return-in part below.
            if (member != null) builder.Append(strMemSql);
            else builder.Append(@" Name,  Address,  CardNo,b.CertificateNo,b.MobileNo,  TotalIntegral, UsedIntegral, CurrIntegral,MonBalance  ");
            // Only the sale half switches to the virtual-sale header table. The return-in half
            // below always reads jxc_trd_rtninmain.
            if (IsVirtualSale)
                builder.Append(" from jxc_trd_virtualsalemain  a LEFT JOIN jxc_b_member b on a.MemberID=b.ID  ");
            else
                builder.Append(" from jxc_trd_salemain  a LEFT JOIN jxc_b_member b on a.MemberID=b.ID  ");
            builder.Append(" WHERE SaleNo=?SaleNo ");

            // Return-in rows fill the sale-only columns with fixed values: discount 100, no favour
            // or rounding amount, no balances. The total amount stands in for the due, paid and
            // received amounts.
            builder.Append(" UNION ALL ");
            builder.Append(" SELECT ");
            builder.Append(@" RtnNo as SaleNo, RtnTime as TrdTime,'' as RcpNo, TotalAmt as DueAmt,0 as FavorableAmt, ");
            builder.Append(@" TotalAmt as Payment, 0 as SBPayAmt, TotalAmt as PerPayAmt,  OperID, OperName,  ");
            builder.Append(@" MakeTime as OperTime,a.TotalIntegral as Integral, TotalAmt as RevAmt,'' as RxSaleName,IDNum as IdentityCard,  ");
            builder.Append(@" IDType,IDNum as ClientCard,100 as Discount,0 as MalingAmt,a.Remark, ");
            builder.Append(@"   InitialIntegral,0 as LastMonBalance,0 as SaleMonBalance, ");
            builder.Append(@" UsedIntegral, '' as HospitalNumber,  ");
            if (member != null) builder.Append(strMemSql);
            else builder.Append(@" Name,  Address,  CardNo,b.CertificateNo,b.MobileNo,b.TotalIntegral, UsedIntegral, CurrIntegral,MonBalance  ");
            builder.Append(" FROM jxc_trd_rtninmain a LEFT JOIN jxc_b_member b on a.MemberID=b.ID  ");
            builder.Append(" WHERE RtnNo=?SaleNo ");
            // ?SaleNo is bound once and used by both halves. The member parameters are added only
            // when strMemSql was appended, which keeps parameters and placeholders in step. Null
            // member fields become empty strings.
            List<DbParameter> p = new List<DbParameter> { DBFactory.CreateParameter("?SaleNo", DbType.String, SaleNo) };
            if (member != null)
            {
                p.Add(DBFactory.CreateParameter("?MemName", DbType.String, member.Name ?? ""));
                p.Add(DBFactory.CreateParameter("?MemAddress", DbType.String, member.Address ?? ""));
                p.Add(DBFactory.CreateParameter("?MemCardNo", DbType.String, member.CardNo ?? ""));
                p.Add(DBFactory.CreateParameter("?MemMobileNo", DbType.String, member.MobileNo ?? ""));
                p.Add(DBFactory.CreateParameter("?MemCertificateNo", DbType.String, member.CertificateNo ?? ""));
            }
            return DBHelper.ReaderToModel<SaleInfoMain>(builder.ToString(),
                System.Data.CommandType.Text, p.ToArray());

        }

        /// <summary>
        /// Loads the detail lines for printing and chooses tables by the number's prefix, compared
        /// case-insensitively: XS selects sale lines and TR selects return-in lines. SaleNo must
        /// not be null, because ToUpper is called on it.
        /// </summary>
        public List<SaleInfo> GetPrintList(string SaleNo, bool IsVirtualSale = false)
        {
            StringBuilder builder = new StringBuilder();
            if (SaleNo.ToUpper().StartsWith("XS"))//非退入单
            {
                builder.Append(" SELECT a.ApvNo,a.ConvertRate,a.DoesType, ");
                builder.Append(" a.Factory,a.FactoryAddr,a.GoodBarCode,a.GoodCode, ");
                builder.Append(" a.GoodName, ");
                builder.Append(" a.ProductName,a.RetailRate, ");
                builder.Append(" a.SBNo,a.Style,a.Unit,SaleNo,b.MedicineDescription,b.OnMarketHolder, ");
                builder.Append(" TrdTime,BatchNo,MftDateEx,UsefulDateEx, ");
                builder.Append(" IsRetail,Quantity,Price,Payment, ");
                builder.Append(" Integral, ");
                builder.Append(" GiftGoodCode,OperTime, ");
                builder.Append(" RxSaleName,IdentityCard, ");
                builder.Append(" BType,MiType,SubType,UseMonth, ");
                builder.Append(" RetailUnit,RetailPrice, ");
                builder.Append(" OPrice,StkNo,ShelfNo,GradeRate,IsFavourable, ");
                builder.Append(" BaseStyle,a.dj_sn, ");       //商品单据（公用）
                // The price shown on the receipt is the retail-unit price when the line was sold
                // by retail unit, and the normal sale price otherwise.
                builder.Append(" case when IsRetail THEN RetailPrice else SalePrice end as GoodPrice, ");    //软小窗 商品单价
                builder.Append(" a.Cost,RetailCost,Price as SalePrice,Quantity as SaleNum,Payment as Allprice, ");//软小窗 //商品单价//销售数量//实价后合计
                // IsGifts is 1 when GiftGoodCode is set and non-empty. IFNULL makes a null code
                // count as empty, which gives 0.
                builder.Append(" SalePrice as OldPrice,case when IFNULL(GiftGoodCode,'')='' THEN 0 ELSE 1 END IsGifts, ");
                builder.Append(@" u.UserName as SellerName");
                if (IsVirtualSale)
                    builder.Append(" from jxc_trd_virtualsalelist a left join jxc_good_baseinfo b on a.GoodCode=b.GoodCode ");
                else
                    builder.Append(" from jxc_trd_salelist a left join jxc_good_baseinfo b on a.GoodCode=b.GoodCode ");
                builder.Append(" left join jxc_s_user u on a.SellerId=u.ID ");
                builder.Append(" where a.SaleNo=?SaleNo ");
                // Sale lines print in their stored dj_sn order.
                builder.Append(" order by  a.dj_sn ");
            }
            else if (SaleNo.ToUpper().StartsWith("TR"))//退入单
            {
                builder.Append(" SELECT ApvNo,a.ConvertRate,a.DoesType, ");
                builder.Append(" a.Factory,FactoryAddr,GoodBarCode,a.GoodCode, ");
                builder.Append(" a.GoodName,a.MedicineDescription,b.OnMarketHolder, ");
                builder.Append(" ProductName,a.RetailRate, ");
                builder.Append(" b.SBNo as SBNo,a.Style,a.Unit,RtnNo as SaleNo, ");
                builder.Append(" RtnTime as TrdTime,BatchNo,MftDateEx,UsefulDateEx, ");
                // Return-in columns are renamed to the sale-line names, so both branches map onto
                // the same SaleInfo properties.
                builder.Append(" IsRetailUnit as IsRetail,Quantity,Price,TotalAmt as Payment, ");
                builder.Append(" Integral, ");
                builder.Append(" '' as GiftGoodCode,RtnTime as OperTime, ");
                builder.Append(" ClientName as RxSaleName,'' as IdentityCard, ");
                builder.Append(" BType,MiType,SubType,UseMonth, ");
                builder.Append(" RetailUnit,RetailPrice, ");
                builder.Append(" OPrice,StkNo,ShelfNo,GradeRate,IsFavourable, ");
                // Return lines have no stored sequence, so dj_sn is numbered with the session
                // variable @x, which the cross join below resets to 0. Rows come out as 1, 2, 3 in
                // the order they are read, since this branch has no ORDER BY.
                builder.Append(" BaseStyle,@x:=ifnull(@x,0)+1 as dj_sn, ");       //退入单中商品单据（公用）
                builder.Append(" case when IsRetailUnit THEN RetailPrice else SalePrice end as GoodPrice, ");    //退入单中软小窗 商品单价
                builder.Append(" RetailCost,Price as SalePrice,Quantity as SaleNum,TotalAmt as Allprice, ");//退入单中软小窗 //商品单价（无税）//销售数量//实价后合计（含税）
                builder.Append(" SalePrice as OldPrice,0 as IsGifts, ");
                builder.Append(@" u.UserName as SellerName");
                builder.Append(" from jxc_trd_rtninlist a cross join (select @x:=0) r left join jxc_good_baseinfo b on a.GoodCode=b.GoodCode ");
                builder.Append(" left join jxc_s_user u on a.SellerId=u.ID ");
                builder.Append(" where a.RtnNo=?SaleNo ");
            }
            DbParameter[] p = { DBFactory.CreateParameter("?SaleNo", DbType.String, SaleNo) };
            return DBHelper.ReaderToList<SaleInfo>(builder.ToString(),
                 p);
        }

        /// <summary>
        /// Fetches the template whose IsInitial flag equals the argument, passing the flag as a
        /// Boolean parameter.
        /// </summary>
        public jxc_b_template GetModelByBoolean(bool IsInitial)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(@"select ID, TName, Width, TWidth, LeftRight, Words, IsInitial,IsMultiLabel  ");
            strSql.Append("  from jxc_b_template ");
            strSql.Append(" where IsInitial=?IsInitial  ");
            DbParameter[] param = new DbParameter[] {
				DBFactory.CreateParameter("?IsInitial", DbType.Boolean, IsInitial)
			};
            return DBHelper.ReaderToModel<jxc_b_template>(strSql.ToString().Trim(), 
                System.Data.CommandType.Text, param);
        }

        /// <summary>
        /// Reads every goods type, with no filter or ordering.
        /// </summary>
        public List<JXC_B_GoodsType> GetListGoodsType()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(@"select *  ");
            strSql.Append("  from JXC_B_GoodsType ");
            return DBHelper.ReaderToList<JXC_B_GoodsType>(strSql.ToString().Trim(), 
                null);
        }

        /// <summary>
        /// Takes the same raw query and order fragments as GetListTemplatePart, but maps the result
        /// to a single JXC_B_Position through ReaderToModel.
        /// </summary>
        public JXC_B_Position GetListPosition(string query, string order)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(@"select ID, EditUserName, Code, Name, Type, RespID, SeqNo, CreateTime, EditTime, EditUserID  ");
            strSql.Append("  from JXC_B_Position ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.ReaderToModel<JXC_B_Position>(strSql.ToString().Trim(), 
                CommandType.Text, null);
        }

        #region 交班打印
        /// <summary>
        /// Builds the handover summary as rows of type, count and total. First comes one row for
        /// all sale payments in the time window, then one row per payment code named from
        /// jxc_b_cambist, then one row for qualifying return-ins. ShiftDutyType decides whether
        /// rows are limited by cash register, by operator, by both or not at all. That choice is
        /// repeated in each of the three parts, so a new mode must be added in all three places and
        /// its parameters in p.
        /// </summary>
        public List<PrintShiftDutyDetail> GetPrintShiftDuty(int OperID, int CashID, DateTime BeginTime, DateTime EndTime)
        {
            StringBuilder builder = new StringBuilder();
            // This aggregate has no GROUP BY, so it always yields exactly one row, even when
            // nothing was paid in the window.
            builder.Append(" select  '销售单' type, count(1) count,SUM(PayAmt) total  ");
            builder.Append(" from  jxc_trd_salemain a join jxc_trd_salepay b on a.SaleNo=b.SaleNo ");
            builder.Append(" WHERE  PayTime BETWEEN ?BeginTime and ?EndTime ");
            DbParameter[] p;
            if (GlobalSale.GetInstance().ShiftDutyType == (int)ShiftDutyRangeEnum.收银机)
            {
                //收银机号可能存为3或03，两种都匹配
                builder.Append("  and (CashID=?CashID1 OR CashID=?CashID2) ");
                // With CashID 3 the two values are "3" and "03". With CashID 12 both are "12", so
                // the OR just repeats the test.
                p = new DbParameter[] {
				DBFactory.CreateParameter("?CashID1", DbType.String, CashID.ToString()),
                DBFactory.CreateParameter("?CashID2", DbType.String, CashID.ToString().PadLeft(2,'0')),
				DBFactory.CreateParameter("?BeginTime", DbType.DateTime, BeginTime),
				DBFactory.CreateParameter("?EndTime", DbType.DateTime, EndTime)
			    };
            }
            else if (GlobalSale.GetInstance().ShiftDutyType == (int)ShiftDutyRangeEnum.员工)
            {
                // The operator is taken from the payment row (b), which is the same column the
                // per-payment part filters on below.
                builder.Append(" and  b.OperID=?OperID ");
                p = new DbParameter[] {
				DBFactory.CreateParameter("?OperID", DbType.Int16, OperID),
				DBFactory.CreateParameter("?BeginTime", DbType.DateTime, BeginTime),
				DBFactory.CreateParameter("?EndTime", DbType.DateTime, EndTime)
			    };
            }
            else if (GlobalSale.GetInstance().ShiftDutyType == (int)ShiftDutyRangeEnum.收银机和员工)
            {
                //收银机号可能存为3或03，两种都匹配
                builder.Append("  and (CashID=?CashID1 OR CashID=?CashID2) ");
                builder.Append(" and  b.OperID=?OperID ");
                p = new DbParameter[] {
                DBFactory.CreateParameter("?OperID", DbType.Int16, OperID),
                DBFactory.CreateParameter("?CashID1", DbType.String, CashID.ToString()),
                DBFactory.CreateParameter("?CashID2", DbType.String, CashID.ToString().PadLeft(2,'0')),
				DBFactory.CreateParameter("?BeginTime", DbType.DateTime, BeginTime),
				DBFactory.CreateParameter("?EndTime", DbType.DateTime, EndTime)
			    };
            }
            else
            {
                // With any other ShiftDutyType only the time window applies, so all registers and
                // operators are counted.
                p = new DbParameter[] {
				DBFactory.CreateParameter("?BeginTime", DbType.DateTime, BeginTime),
				DBFactory.CreateParameter("?EndTime", DbType.DateTime, EndTime)
			    };
            }
            builder.Append("  ");
            builder.Append(" UNION ALL ");
            builder.Append(" select type,count,total ");
            builder.Append(" from( SELECT ");
            // Payment methods are read in SeqNo order. Each one gets a numbered
            // ?PayCodeN/?PayNameN pair, so the CASE below maps codes to names without putting the
            // values into the SQL text.
            ObservableCollection<JXC_B_Cambist> cambists = new ObservableCollection<JXC_B_Cambist>(DBHelper.ReaderToList<JXC_B_Cambist>("select * from jxc_b_cambist order by SeqNo ", CommandType.Text, null));
            // allParams starts from p, so the filter parameters chosen above stay available to all
            // three parts of the union.
            List<DbParameter> allParams = new List<DbParameter>(p);
            int payIndex = 0;
            string sTemp = "";
            string sTemp1 = "";
            foreach (JXC_B_Cambist cambist in cambists)
            {
                sTemp += " CASE WHEN PayCode=?PayCode" + payIndex + " THEN  ?PayName" + payIndex + " else";
                sTemp1 += " end";
                allParams.Add(DBFactory.CreateParameter("?PayCode" + payIndex, DbType.String, cambist.Code ?? ""));
                allParams.Add(DBFactory.CreateParameter("?PayName" + payIndex, DbType.String, cambist.Name ?? ""));
                payIndex++;
            }
            // Closes the nested CASE. TrimEnd strips the trailing characters e, l and s, which
            // removes the final "else", and one "end" is appended per method. With two methods the
            // text becomes CASE WHEN PayCode=?PayCode0 THEN ?PayName0 else CASE WHEN
            // PayCode=?PayCode1 THEN ?PayName1 end end. A code with no match yields a null type.
            builder.Append(sTemp.TrimEnd("else".ToCharArray()) + sTemp1 + " as type,");
            builder.Append(" COUNT(1) as count, ");
            builder.Append(" SUM(PayAmt) as total ");
            builder.Append(" from jxc_trd_salepay  ");
            builder.Append(" WHERE  PayTime BETWEEN ?BeginTime and ?EndTime ");
            // These filters mirror the first part and rely on the same parameters already in
            // allParams. OperID is unqualified here because only jxc_trd_salepay is read.
            if (GlobalSale.GetInstance().ShiftDutyType == (int)ShiftDutyRangeEnum.收银机)
            {
                builder.Append(" and (CashID=?CashID1 OR CashID=?CashID2) ");
            }
            else if (GlobalSale.GetInstance().ShiftDutyType == (int)ShiftDutyRangeEnum.员工)
            {
                builder.Append(" and  OperID=?OperID ");
            }
            else if (GlobalSale.GetInstance().ShiftDutyType == (int)ShiftDutyRangeEnum.收银机和员工)
            {
                builder.Append(" and (CashID=?CashID1 OR CashID=?CashID2) ");
                builder.Append(" and  OperID=?OperID ");
            }
            // Produces one row per payment code. Codes that map to the same name stay in separate
            // rows.
            builder.Append(" GROUP BY PayCode ");

            builder.Append(" union ALL ");
            builder.Append(" select  '退入单' type, count(1) count,SUM(TotalAmt) total  ");
            builder.Append(" from JXC_Trd_RtnInMain   ");
            builder.Append(" WHERE  RtnTime BETWEEN ?BeginTime and ?EndTime ");
            if (GlobalSale.GetInstance().ShiftDutyType == (int)ShiftDutyRangeEnum.收银机)
            {
                // The register is read from characters 3 and 4 of RtnNo and compared with the
                // zero-padded number. For example, a RtnNo starting TR03 matches CashID 3 through
                // ?CashID2 = "03".
                builder.Append(" and SUBSTR(RtnNo,3,2)=?CashID2 ");
            }
            else if (GlobalSale.GetInstance().ShiftDutyType == (int)ShiftDutyRangeEnum.员工)
            {
                builder.Append(" and  OperID=?OperID ");
            }
            else if (GlobalSale.GetInstance().ShiftDutyType == (int)ShiftDutyRangeEnum.收银机和员工)
            {
                builder.Append(" and SUBSTR(RtnNo,3,2)=?CashID2 ");
                builder.Append(" and  OperID=?OperID ");
            }
            // LIKE with a trailing % keeps only returns whose remark starts with this text.
            builder.Append("  AND Remark like '销售端销售退入%' ");//只取【包含】特定备注的退款
            builder.Append(" )a ");
            // This filter applies to the derived table, that is, the per-payment and return-in
            // rows, and drops groups without a positive total. The sale row of the first part sits
            // outside it and is always returned.
            builder.Append(" where total>0");
            // The full SQL text and the inputs are written to the error log under this category
            // before the query runs.
            ErrorHandler.LogError("交班打印data", String.Format("{0}  {1} {2} {3} {4}", builder.ToString(), OperID, CashID, BeginTime, EndTime));
            return DBHelper.ReaderToList<PrintShiftDutyDetail>(builder.ToString(), allParams.ToArray());
        }
        #endregion

        /// <summary>
        /// 根据销售单号查询支付方式
        /// </summary>
        /// <param name="saleNo"></param>
        /// <returns></returns>
        public Dictionary<string, string> GetPayTypeBySaleNo(string saleNo, bool IsVirtualSale = false)
        {
            // Returns null for a null or empty number. Otherwise it returns a map from
            // payment-method name to amount text, which is empty when no rows are found.
            if (!string.IsNullOrEmpty(saleNo))
            {
                StringBuilder builder = new StringBuilder();
                if (IsVirtualSale)
                {
                    builder.Append(" select jxc_b_cambist.Name as PayName,jxc_trd_virtualsalepay.* from jxc_trd_virtualsalepay ");
                    builder.Append(" left join jxc_b_cambist on jxc_trd_virtualsalepay.PayCode = jxc_b_cambist.Code ");
                    builder.Append(" where jxc_trd_virtualsalepay.SaleNo = ?SaleNo ");
                }
                else
                {
                    builder.Append(" select jxc_b_cambist.Name as PayName,jxc_trd_salepay.* from jxc_trd_salepay ");
                    builder.Append(" left join jxc_b_cambist on jxc_trd_salepay.PayCode = jxc_b_cambist.Code ");
                    builder.Append(" where jxc_trd_salepay.SaleNo = ?SaleNo ");
                }
                DbParameter[] p = { DBFactory.CreateParameter("?SaleNo", DbType.String, saleNo) };
                DataTable dt = DBHelper.GetDataTable(builder.ToString(), CommandType.Text, p);
                Dictionary<string, string> dic = new Dictionary<string, string>();
                if (dt != null && dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        // Only the first payment per name is kept; later ones with the same name
                        // are ignored rather than summed. A pay code without a cambist row gives
                        // DBNull, whose ToString is an empty string, so such payments share the
                        // key "".
                        if (!dic.ContainsKey(dr["PayName"]?.ToString()))
                        {
                            dic.Add(dr["PayName"]?.ToString(), dr["PayAmt"]?.ToString());
                        }
                    }
                }
                return dic;
            }
            return null;
        }
        /// <summary>
        /// 根据商品编码查询商品基本信息
        /// </summary>
        /// <param name="goodcode"></param>
        /// <returns></returns>
        public List<SaleInfo> GetGoodBaseinfo(string goodcode)
        {
            // Reads the goods base record by code without the State filter used in GetModelGood,
            // and maps the columns onto SaleInfo.
            string sql = "SELECT *   FROM jxc_good_baseinfo  where goodcode=?GoodCode";
            DbParameter[] p = { DBFactory.CreateParameter("?GoodCode", DbType.String, goodcode) };
            return DBHelper.ReaderToList<SaleInfo>(sql, p);
        }

    }
}
