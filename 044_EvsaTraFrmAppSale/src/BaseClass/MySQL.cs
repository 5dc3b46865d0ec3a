/*
 * Runs the point-of-sale database queries: the connection check, a paging clause, login and user
 * lookups, salesperson and doctor search, company records, the count of cash registers that can
 * still be opened, and product search for the sale screen. Each method builds SQL text in a
 * StringBuilder, binds values as ?-prefixed parameters created by DBFactory.CreateParameter, and
 * passes both to a DBHelper reader, scalar or table call. The class keeps no state of its own.
 * GetModelGood depends on switches read from the GlobalSale singleton when it is called, and it
 * takes its ORDER BY from GetSaleGoodSort, so the same arguments can return different rows when
 * those settings change.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.Common;
using System.Data;
using System.Collections.ObjectModel;

namespace Evsatra.Frm.AppSale.BaseClass
{
    public partial class MySQL
    {

        public bool IsConnection()
        {
            // Passes the call straight to DBHelper, so the answer is whatever DBHelper reports
            // about its current connection.
            return DBHelper.IsConnection();
        }

        public string DataPage(int pageIndex, int pageSize)
        {
            // A page index below 1, including 0 or a negative value, is treated as the first page,
            // so the offset computed below never starts before row zero for a positive page size.
            if (pageIndex < 1) { pageIndex = 1; }
            string strpage;
            if (pageSize == 0)
            {
                // A page size of 0 means no paging, and the empty string lets callers append the
                // result to a query without adding a LIMIT.
                strpage = string.Empty;
            }
            else
            {
                // The offset is the number of rows on the earlier pages. For example, page 3 with
                // a size of 20 gives " limit 40,20 ", which skips 40 rows and returns the next 20.
                // The leading and trailing spaces let the text be appended directly after an ORDER
                // BY.
                strpage = string.Format(" limit {0},{1} ", (pageIndex - 1) * pageSize, pageSize);
            }
            return strpage;
        }

        public ObservableCollection<JXC_S_User> GetSaleCanLogin()
        {
            // Selects ID and UserName twice, the second time as SaleID and SaleName, so one
            // JXC_S_User row fills both the user fields and the salesperson fields. Only rows with
            // State 0 that are flagged as salers are returned.
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append(" SELECT  ");
            sbSql.Append(" ID,StaffCode,UserName,IsUseSysPerm,LoginName, ");
            sbSql.Append(" Password,Sex,Birthday,MaritalStatus,UserType, ");
            sbSql.Append(" IsSaler,IsDoctor,IsSys,State,AccessList, ");
            sbSql.Append(" IDCardNo,Address,Post,Phone,EduBkg, ");
            sbSql.Append(" SpeSub,GraSchool,ProTeck,OnlineStatus, ");
            sbSql.Append(" OnlineTime,ID as SaleID,UserName as SaleName");
            sbSql.Append(" ,OrderMaxFavMethod,OrderMaxFav,GoodMaxFavMethod,GoodMaxFav,DoCode ");
            sbSql.Append(" FROM jxc_s_user ");
            sbSql.Append(" WHERE IsSaler=?IsSaler and State = 0 ");
            // IsSaler is bound as a boolean true parameter and is not written into the SQL text.
            DbParameter[] dbParams = new DbParameter[]
			{
				DBFactory.CreateParameter("?IsSaler", DbType.Boolean, true)
			};
            // The list is wrapped in an ObservableCollection so that a bound view is notified when
            // items are later added or removed.
            return new ObservableCollection<JXC_S_User>(DBHelper.ReaderToList<JXC_S_User>(sbSql.ToString(), System.Data.CommandType.Text, dbParams));
        }

        public JXC_S_User GetLogin(string name, string pwb)
        {
            // Looks up one active user, State 0, whose LoginName and Password both equal the given
            // strings exactly. It uses the same column list as GetSaleCanLogin, so the returned
            // model also has SaleID and SaleName filled.
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append(" SELECT  ");
            sbSql.Append(" ID,StaffCode,UserName,IsUseSysPerm,LoginName, ");
            sbSql.Append(" Password,Sex,Birthday,MaritalStatus,UserType, ");
            sbSql.Append(" IsSaler,IsDoctor,IsSys,State,AccessList, ");
            sbSql.Append(" IDCardNo,Address,Post,Phone,EduBkg, ");
            sbSql.Append(" SpeSub,GraSchool,ProTeck,OnlineStatus, ");
            sbSql.Append(" OnlineTime,ID as SaleID,UserName as SaleName ");
            sbSql.Append(" ,OrderMaxFavMethod,OrderMaxFav,GoodMaxFavMethod,GoodMaxFav,DoCode ");
            sbSql.Append(" FROM jxc_s_user ");
            sbSql.Append(" WHERE State = 0 and LoginName=?LoginName and Password=?Password ");
            DbParameter[] dbParams = new DbParameter[]
			{
				DBFactory.CreateParameter("?LoginName", DbType.String, name),
				DBFactory.CreateParameter("?Password", DbType.String, pwb)
			};
            // ReaderToModel returns a single JXC_S_User rather than a list. What it returns when
            // no row matches depends on DBHelper.
            return DBHelper.ReaderToModel<JXC_S_User>(sbSql.ToString(), System.Data.CommandType.Text, dbParams,null);

        }

        public List<JXC_S_CorpInfo> GetCorpInfo()
        {
            // Reads every row of jxc_s_corpinfo with no filter and no parameters. GetCashNo takes
            // its register limit from the ZDCount column of this same table.
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("  SELECT ");
            sbSql.Append("  ID, CorpName, CorpCode, OrgDeptNo, CorpPassword, ");
            sbSql.Append("  AreaCode, AreaName, CorpAdress, License, LinkName, ");
            sbSql.Append("  LinkTel, Mobile, QQ, MSN, Email, Products, ");
            sbSql.Append("  CorpTypeCode, CorpTypeName, IsFixedCorp, HDDSeri, UpdateAddress, ");
            sbSql.Append("  LtAddress, status, MACAddress, FinallyStartTime, ZDCount,  ");
            sbSql.Append("  RefSeqNo ");
            sbSql.Append("  from jxc_s_corpinfo ");

            return DBHelper.ReaderToList<JXC_S_CorpInfo>(sbSql.ToString(), null);
        }

        public List<JXC_S_User> GetUsers(string condition)
        {
            // The condition is added verbatim after WHERE, so callers must pass valid SQL text for
            // this table. A null, empty or whitespace-only condition returns every user.
            string sql = "select * from JXC_S_User";
            if (!string.IsNullOrWhiteSpace(condition))
            {
                sql = sql + " where " + condition;
            }
            return DBHelper.ReaderToList<JXC_S_User>(sql, null);
        }

        /// <summary>
        /// 获取可用开启的收银数
        /// </summary>
        /// <returns></returns>
        public int GetCashNo()
        {
            // Counts how many more cash registers may be opened: the largest ZDCount among company
            // rows with status 1, minus the number of registers with State 1. The UNION ALL puts
            // each figure in its own row, with 0 in the other column, and the outer max() folds
            // the two rows into one. For example, a ZDCount of 5 and 3 open registers give
            // max(5,0)=5 and max(0,3)=3, so the result is 2. If no company row has status 1, that
            // max is NULL and is ignored, so the limit becomes 0 and the result can be negative,
            // such as 0-3 = -3.
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append(" SELECT CorpInfoCount-CashNoNum as CanUseNum ");
            sbSql.Append(" from( ");
            sbSql.Append(" SELECT max(CorpInfoCount) as CorpInfoCount,max(CashNoNum) as CashNoNum ");
            sbSql.Append(" FROM ");
            sbSql.Append(" (SELECT max(ZDCount) as CorpInfoCount,0 as CashNoNum ");
            sbSql.Append(" FROM jxc_s_corpinfo ");
            sbSql.Append(" where status=1 ");
            sbSql.Append(" UNION ALL ");
            sbSql.Append(" SELECT 0 as CorpInfoCount,COUNT(CashNo) as CashNoNum ");
            sbSql.Append(" FROM jxc_s_cashregister ");
            sbSql.Append(" where State=1 ");
            sbSql.Append(" )a ");
            sbSql.Append(" )b ");

            int CanUsedCashNo = 0;
            var obj = DBHelper.ExecuteScalar(sbSql.ToString(), CommandType.Text, null);
            // A null scalar, or a database null whose ToString() is empty and so fails TryParse,
            // leaves CanUsedCashNo at its initial 0.
            if (obj != null)
            {
                int.TryParse(obj.ToString(), out CanUsedCashNo);
            }
            return CanUsedCashNo;
        }

        public ObservableCollection<JXC_S_User> GetSaleName(string name)
        {
            // Finds active users whose UserName, StaffCode or DoCode contains the given text. One
            // parameter is used three times.
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append(" SELECT  ");
            sbSql.Append(" ID,StaffCode,UserName,IsUseSysPerm,LoginName, ");
            sbSql.Append(" Password,Sex,Birthday,MaritalStatus,UserType, ");
            sbSql.Append(" IsSaler,IsDoctor,IsSys,State,AccessList, ");
            sbSql.Append(" IDCardNo,Address,Post,Phone,EduBkg, ");
            sbSql.Append(" SpeSub,GraSchool,ProTeck,OnlineStatus, ");
            sbSql.Append(" OnlineTime,ID as SaleID,UserName as SaleName");
            sbSql.Append(" ,OrderMaxFavMethod,OrderMaxFav,GoodMaxFavMethod,GoodMaxFav,DoCode ");
            sbSql.Append(" FROM jxc_s_user ");
            sbSql.Append(" WHERE State=0 and (UserName like ?UserName or StaffCode like ?UserName or DoCode like ?UserName) ");
            DbParameter[] dbParams = new DbParameter[]
			{
				DBFactory.CreateParameter("?UserName", DbType.String,"%"+ name + "%")
			};
            return new ObservableCollection<JXC_S_User>(DBHelper.ReaderToList<JXC_S_User>(sbSql.ToString(), CommandType.Text, dbParams));
        }

        public ObservableCollection<JXC_S_User> GetDoctor(string name)
        {
            // Runs the same contains search as GetSaleName, but also selects DoctorType and
            // excludes DoctorType '01'. Rows whose DoctorType is NULL are excluded as well,
            // because NULL != '01' is not true in SQL.
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append(" SELECT  ");
            sbSql.Append(" ID,StaffCode,UserName,IsUseSysPerm,LoginName, ");
            sbSql.Append(" Password,Sex,Birthday,MaritalStatus,UserType, ");
            sbSql.Append(" IsSaler,IsDoctor,IsSys,State,AccessList, ");
            sbSql.Append(" IDCardNo,Address,Post,Phone,EduBkg, ");
            sbSql.Append(" SpeSub,GraSchool,ProTeck,OnlineStatus, ");
            sbSql.Append(" OnlineTime,ID as SaleID,UserName as SaleName,DoctorType");
            sbSql.Append(" ,OrderMaxFavMethod,OrderMaxFav,GoodMaxFavMethod,GoodMaxFav,DoCode ");
            sbSql.Append(" FROM jxc_s_user ");
            sbSql.Append(" WHERE State=0 and (UserName like ?UserName or StaffCode like ?UserName or DoCode like ?UserName) ");
            sbSql.Append(" and DoctorType!='01' ");
            DbParameter[] dbParams = new DbParameter[]
			{
				DBFactory.CreateParameter("?UserName", DbType.String,"%"+ name + "%")
			};
            return new ObservableCollection<JXC_S_User>(DBHelper.ReaderToList<JXC_S_User>(sbSql.ToString(), CommandType.Text, dbParams));
        }

        public DataTable GetDoctor(int ID)
        {
            // Returns the per-user price list, GoodCode and Price, from jxc_good_price_Doctor for
            // the given user ID as an untyped DataTable rather than models.
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append(" select GoodCode,Price ");
            sbSql.Append(" from jxc_good_price_Doctor ");
            sbSql.Append(" where UserId=?UserId  ");
            DbParameter[] dbParams = new DbParameter[]
			{
				DBFactory.CreateParameter("?UserId", DbType.Int16,ID)
			};
            DataTable dt = DBHelper.GetDataTable(sbSql.ToString(), CommandType.Text, dbParams);
            return dt;
        }

        #region 查询药品


        /// <summary>
        /// 销售商品排序
        /// </summary>
        /// <returns></returns>
        private string GetSaleGoodSort()
        {
            // This default order applies when SaleGoodSort is blank: good code first, then the
            // batch that expires earliest, then the batch with the most stock.
            var strOrderSql = "a.goodcode,b.UsefulDate, b.StkQty desc";
            if (!string.IsNullOrWhiteSpace(GlobalSale.GetInstance().SaleGoodSort))
            {
                // SaleGoodSort is read as pairs of characters. The first character picks a batch
                // column (A LatelyBuyTime, B UsefulDate, C StkQty, D MftDate) and the second is
                // '1' for descending or anything else for ascending. For example, "B0C1" gives
                // "a.goodcode,b.UsefulDate,b.StkQty desc". Unknown letters add nothing.
                var arrStr = GlobalSale.GetInstance().SaleGoodSort.ToCharArray();
                // a.goodcode always stays the first key, so every batch row of one good stays
                // together and the configured keys only order rows within that good.
                strOrderSql = "a.goodcode";
                for (int i = 0; i < arrStr.Length; i += 2)
                {
                    // An odd final character has no direction flag and is ignored. For example,
                    // "A1B" adds only LatelyBuyTime desc.
                    if (i + 1 >= arrStr.Length) break;

                    switch (arrStr[i])
                    {
                        case 'A': strOrderSql += ",b.LatelyBuyTime" + (arrStr[i + 1] == '1' ? " desc" : ""); break;
                        case 'B': strOrderSql += ",b.UsefulDate" + (arrStr[i + 1] == '1' ? " desc" : ""); break;
                        case 'C': strOrderSql += ",b.StkQty" + (arrStr[i + 1] == '1' ? " desc" : ""); break;
                        case 'D': strOrderSql += ",b.MftDate" + (arrStr[i + 1] == '1' ? " desc" : ""); break;
                    }
                }
            }
            return strOrderSql;
        }
        
        /// <summary>
        /// Searches for products in four query variants chosen by IsCheck and IsSltBatchNoSale.
        /// With IsCheck true, only goods with IsCanRetail=1 are returned. With IsSltBatchNoSale
        /// true, each batch is its own row. Otherwise rows are grouped per good: batch stock is
        /// summed and BatchNo, MftDate and UsefulDate are shown as '-'. GoodCode is matched with
        /// LIKE exactly as passed, so the caller supplies any wildcards.
        /// </summary>
        public ObservableCollection<JXC_Good_BaseInfo> GetModelGood(string GoodCode, bool IsSltBatchNoSale, bool IsCheck = true, bool IsNewPurcPrice = false, bool IsFirstQuery = true,bool IsZYSale=false)
        {
            StringBuilder sbSql = new StringBuilder();
            if (IsCheck)
            {
                if (IsSltBatchNoSale)
                {
                    sbSql.Append(" SELECT ");
                    // In this per-batch retail branch, Cost comes from the batch's
                    // NewRetailsPurcPrice. The other branches use b.NewPurcPrice, a.RetailCost or
                    // a.Cost, so the meaning of Cost depends on the branch.
                    sbSql.Append(" b.StkQty,RetailsStkQty as RetailStkQty,BatchNo,MftDate,UsefulDate,GoodType,Style,Factory,DrugType,ApvNo,");
                    sbSql.Append(" b.NoSaleQty,b.NoSaleRetailQty,a.GoodBarCode, ");
                    sbSql.Append(" IsCanRetail,SalePrice,Unit,RetailUnit,RetailRate,RetailPrice,MinSalePrice,");
                    sbSql.Append(" a.MemberPrice,OPrice,SpcPriceFDate,SpcPriceTDate,DaySpcPrice,DaySpcLmtQty,TimeSpcStart,TimeSpcEnd,");
                    sbSql.Append(" TimePrice,TimeSpcLmtQty,LmtPurcQty,GradeRate,IsFavourable,ConvertRate,AddType,IsDiscount,");
                    // A NULL SpecialDrgType is returned as -1, so the model never gets a NULL in
                    // that field.
                    sbSql.Append(" SpecialOfferValue,SpecialOfferList,case when SpecialDrgType is null then -1 else SpecialDrgType end as SpecialDrgType, ");
                    sbSql.Append(" a.GoodCode,GoodName,'否' as IsGift,a.GoodStdCode, ");
                    sbSql.Append(" b.NewRetailsPurcPrice as Cost,a.StkQty as TotalStkQty,a.RetailStkQty as TotalRetailStkQty, ");
                    sbSql.Append(" StkNo,ShelfNo,c.Name as ShelfName,d.name as StkName,MemberCount,hdxgshl,DaySpcType,TimeSpcType, ");
                    // When ?IsNewPurcPrice is bound true, the batch's NewPurcPrice is returned.
                    // When it is false, every row gets 0.00.
                    sbSql.Append(" case when ?IsNewPurcPrice then b.NewPurcPrice else 0.00 end as NewPurcPrice, ");
                    // SpecialDrg is the first character of GoodName when SpecialDrgType is -1 or
                    // NULL. The values 0 to 5 map in order to '001' to '006'; for example, 2 gives
                    // '003'. Any other value matches no branch of the inner CASE and yields NULL.
                    sbSql.Append(" case when SpecialDrgType=-1 then left(GoodName,1) else case when SpecialDrgType is null then left(GoodName,1) else  case when SpecialDrgType= 0 then '001' else  case when SpecialDrgType=1 then  '002' else  case when SpecialDrgType=2 then  '003' else  case when SpecialDrgType=3 then  '004' else  case when SpecialDrgType=4 then  '005' else  case when SpecialDrgType=5 then  '006' end end end end end end end END as SpecialDrg ");
                    sbSql.Append(",a.CommLevel,a.CommLevelMethod,a.CommLevelQty,a.SBNo,a.IsChainPurchase");
                    sbSql.Append(",MemberPriceLimitType,MemberPriceLimitCount,MemberPriceLimitStartTime,MemberPriceLimitEndTime,ABCState,StmType,a.YBDrgType,m.Name as YBDrgTypeText,a.EpidemicManageType,a.IsUploadSafeCode,a.IsMultiplyIntegral");
                    // The batch table is left-joined, but the WHERE test (b.Status=1 or a.GoodType
                    // = 7) keeps a good that has no active batch only when its GoodType is 7.
                    sbSql.Append(" from JXC_Good_BaseInfo a left join jxc_good_batch b on a.GoodCode=b.GoodCode   ");
                    // jxc_b_position holds both kinds of location. Type 1 rows supply ShelfName
                    // through ShelfNo and Type 2 rows supply StkName through StkNo, so each join
                    // must keep its Type filter or the names would mix.
                    sbSql.Append(" LEFT JOIN (SELECT ID, Code, Name, SeqNo from jxc_b_position where Type= 1) c ");
                    sbSql.Append(" on a.ShelfNo = c.Code ");
                    sbSql.Append(" LEFT JOIN (SELECT ID, Code, Name, SeqNo from jxc_b_position where Type= 2) d ");
                    sbSql.Append(" on a.StkNo = d.Code ");
                    sbSql.Append(" left join jxc_b_medikind m ");
                    sbSql.Append(" on a.YBDrgType = m.Id ");
                        
                    // Unless POSaleIsShowStaleGoods is set, batches are kept only if UsefulDate is
                    // later than today, is NULL or empty, or the good is GoodType 1. The test is
                    // strictly greater, so a batch whose UsefulDate is today is dropped. Today
                    // comes from the ?UsefulDate string bound at the end.
                    if (!GlobalSale.GetInstance().POSaleIsShowStaleGoods)
                    {
                        sbSql.Append(" where IsCanRetail=1  and a.State=1 and (b.Status=1 or a.GoodType = 7) and (a.RetailBarCode like ?GoodCode or a.ApvNo like ?GoodCode or a.GoodCode like ?GoodCode or a.ArticleNumber like ?GoodCode or GoodBarCode like ?GoodCode or GoodName like ?GoodCode  or DoCode  like ?GoodCode) and ((UsefulDate >?UsefulDate or UsefulDate is null or UsefulDate = '') or a.GoodType=1) ");
                    }
                    else
                    {
                        sbSql.Append(" where IsCanRetail=1  and a.State=1 and (b.Status=1 or a.GoodType = 7) and (a.RetailBarCode like ?GoodCode or a.ApvNo like ?GoodCode or a.GoodCode like ?GoodCode or a.ArticleNumber like ?GoodCode or GoodBarCode like ?GoodCode or GoodName like ?GoodCode  or DoCode  like ?GoodCode) ");
                    }
                    // Goods are limited to GoodType 5 only when ZySaleQuery is set and
                    // NoZySaleQuery is not, and excluded only in the reverse case. With both flags
                    // set or both clear, no GoodType 5 filter is added.
                    if (GlobalSale.GetInstance().ZySaleQuery && !GlobalSale.GetInstance().NoZySaleQuery)
                    {
                        sbSql.Append(" and a.GoodType=5 ");
                    }
                    if (!GlobalSale.GetInstance().ZySaleQuery && GlobalSale.GetInstance().NoZySaleQuery)
                    {
                        sbSql.Append(" and a.GoodType!=5 ");
                    }
                    // Rows with no stock are removed only on the first query, in QuerySaleMode 1,
                    // when negative stock is not allowed. A batch survives if either its
                    // whole-unit or retail quantity is positive, and GoodType 7 rows always
                    // survive.
                    if (GlobalSale.GetInstance().QuerySaleMode == 1 && !GlobalSale.GetInstance().CanNgtvStk && IsFirstQuery)
                    {
                        sbSql.Append(" and(b.StkQty > 0 or b.RetailsStkQty > 0  or a.GoodType=7) ");
                    }
                    // GetSaleGoodSort is called here, when the query is built, so a change to
                    // SaleGoodSort affects the next search.
                    sbSql.Append(" ORDER BY " + GetSaleGoodSort() + " ");
                }
                else
                {
                    sbSql.Append(" SELECT ");
                    // Grouped variant: sums StkQty and RetailsStkQty over all matching batches of
                    // a good and fixes the batch-only columns to '-' so that one row represents
                    // the good.
                    sbSql.Append(" sum(b.StkQty) as StkQty,sum(RetailsStkQty) as RetailStkQty,'-' as BatchNo,'-' as MftDate,'-' as UsefulDate,GoodType,Style,Factory,DrugType,ApvNo,");
                    sbSql.Append(" b.NoSaleQty,b.NoSaleRetailQty,a.GoodBarCode, ");
                    sbSql.Append(" IsCanRetail,SalePrice,Unit,RetailUnit,RetailRate,RetailPrice,MinSalePrice,");
                    sbSql.Append(" a.MemberPrice,OPrice,SpcPriceFDate,SpcPriceTDate,DaySpcPrice,DaySpcLmtQty,TimeSpcStart,TimeSpcEnd,");
                    sbSql.Append(" TimePrice,TimeSpcLmtQty,LmtPurcQty,GradeRate,IsFavourable,ConvertRate,AddType,IsDiscount,");
                    sbSql.Append(" SpecialOfferValue,SpecialOfferList,case when SpecialDrgType is null then -1 else SpecialDrgType end as SpecialDrgType, ");
                    sbSql.Append(" a.GoodCode,GoodName,'否' as IsGift ,a.GoodStdCode, ");
                    sbSql.Append(" a.RetailCost as Cost,a.StkQty as TotalStkQty,a.RetailStkQty as TotalRetailStkQty, ");
                    // MemberCount and hdxgshl can differ between batches, so the lowest value is
                    // taken for the grouped row.
                    sbSql.Append(" StkNo,ShelfNo,c.Name as ShelfName,d.name as StkName,min(MemberCount) as MemberCount,min(hdxgshl) as hdxgshl,DaySpcType,TimeSpcType, ");
                    // With ?IsNewPurcPrice true, the highest NewPurcPrice among the good's batches
                    // is returned.
                    sbSql.Append(" case when ?IsNewPurcPrice then max(b.NewPurcPrice) else 0.00 end  as NewPurcPrice, ");
                    sbSql.Append(" case when SpecialDrgType=-1 then left(GoodName,1) else case when SpecialDrgType is null then left(GoodName,1) else  case when SpecialDrgType= 0 then '001' else  case when SpecialDrgType=1 then  '002' else  case when SpecialDrgType=2 then  '003' else  case when SpecialDrgType=3 then  '004' else  case when SpecialDrgType=4 then  '005' else  case when SpecialDrgType=5 then  '006' end end end end end end end END as SpecialDrg ");
                    sbSql.Append(",a.CommLevel,a.CommLevelMethod,a.CommLevelQty,a.SBNo,a.IsChainPurchase");
                    sbSql.Append(",MemberPriceLimitType,MemberPriceLimitCount,MemberPriceLimitStartTime,MemberPriceLimitEndTime,ABCState,StmType,a.YBDrgType,m.Name as YBDrgTypeText,a.EpidemicManageType,a.IsUploadSafeCode,a.IsMultiplyIntegral");
                    sbSql.Append(" from JXC_Good_BaseInfo a left join jxc_good_batch b on a.GoodCode=b.GoodCode   ");
                    sbSql.Append(" LEFT JOIN (SELECT ID, Code, Name, SeqNo from jxc_b_position where Type= 1) c ");
                    sbSql.Append(" on a.ShelfNo = c.Code ");
                    sbSql.Append(" LEFT JOIN (SELECT ID, Code, Name, SeqNo from jxc_b_position where Type= 2) d ");
                    sbSql.Append(" on a.StkNo = d.Code ");
                    sbSql.Append(" left join jxc_b_medikind m ");
                    sbSql.Append(" on a.YBDrgType = m.Id ");

                        if (!GlobalSale.GetInstance().POSaleIsShowStaleGoods)
                        {
                            // Unlike the per-batch branch, this filter always requires a positive
                            // StkQty or RetailsStkQty on each batch row, whatever QuerySaleMode or
                            // IsFirstQuery is, and it has no GoodType 7 exemption. A good whose
                            // batch columns are all NULL from the left join therefore drops out.
                            sbSql.Append(" where IsCanRetail=1  and a.State=1 and (b.Status=1 or a.GoodType = 7) and (a.RetailBarCode like ?GoodCode or a.ApvNo like ?GoodCode or a.GoodCode like ?GoodCode or a.ArticleNumber like ?GoodCode or GoodBarCode like ?GoodCode or GoodName like ?GoodCode or DoCode  like ?GoodCode) and ((UsefulDate >?UsefulDate or UsefulDate is null or UsefulDate = '') or a.GoodType=1) and   (b.StkQty > 0 || b.RetailsStkQty > 0)   ");
                        }
                        else
                        {
                            sbSql.Append(" where IsCanRetail=1  and a.State=1 and (b.Status=1 or a.GoodType = 7) and (a.RetailBarCode like ?GoodCode or a.ApvNo like ?GoodCode or a.GoodCode like ?GoodCode or a.ArticleNumber like ?GoodCode or GoodBarCode like ?GoodCode or GoodName like ?GoodCode or DoCode  like ?GoodCode) and   (b.StkQty > 0 || b.RetailsStkQty > 0) ");
                        }
                    if (GlobalSale.GetInstance().ZySaleQuery && !GlobalSale.GetInstance().NoZySaleQuery)
                    {
                        sbSql.Append(" and a.GoodType=5 ");
                    }
                    if (!GlobalSale.GetInstance().ZySaleQuery && GlobalSale.GetInstance().NoZySaleQuery)
                    {
                        sbSql.Append(" and a.GoodType!=5 ");
                    }

                    // The rows are grouped by good-level columns. The WHERE filters above are
                    // applied to individual batch rows before the sums are taken.
                    sbSql.Append(" GROUP BY GoodType,Style,Factory,DrugType,ApvNo, ");
                    sbSql.Append(" IsCanRetail,SalePrice,Unit,RetailUnit,RetailRate,RetailPrice,MinSalePrice,");
                    sbSql.Append(" MemberPrice,OPrice,SpcPriceFDate,SpcPriceTDate,DaySpcPrice,DaySpcLmtQty,TimeSpcStart,TimeSpcEnd,");
                    sbSql.Append(" TimePrice,TimeSpcLmtQty,LmtPurcQty,GradeRate,IsFavourable,ConvertRate,AddType,IsDiscount,");
                    sbSql.Append(" StkNo,ShelfNo,c.Name,d.name, ");
                    sbSql.Append(" SpecialOfferValue,SpecialOfferList,SpecialDrgType,a.GoodCode,GoodName,a.GoodStdCode");
                    sbSql.Append(" ORDER BY " + GetSaleGoodSort() + " ");
                }
            }
            else
            {
                // With IsCheck false, there is no IsCanRetail condition, so goods that cannot be
                // sold at retail are also returned.
                if (IsSltBatchNoSale)
                {
                    sbSql.Append("SELECT ");
                    sbSql.Append(" b.StkQty,RetailsStkQty as RetailStkQty,BatchNo,MftDate,UsefulDate,GoodType,Style,Factory,DrugType,ApvNo,");
                    sbSql.Append(" b.NoSaleQty,b.NoSaleRetailQty,a.GoodBarCode, ");
                    sbSql.Append(" IsCanRetail,SalePrice,Unit,RetailUnit,RetailRate,RetailPrice,MinSalePrice,");
                    sbSql.Append(" a.MemberPrice,OPrice,SpcPriceFDate,SpcPriceTDate,DaySpcPrice,DaySpcLmtQty,TimeSpcStart,TimeSpcEnd,");
                    sbSql.Append(" TimePrice,TimeSpcLmtQty,LmtPurcQty,GradeRate,IsFavourable,ConvertRate,AddType,IsDiscount,");
                    sbSql.Append(" SpecialOfferValue,SpecialOfferList,case when SpecialDrgType is null then -1 else SpecialDrgType end as SpecialDrgType, ");
                    sbSql.Append(" a.GoodCode,GoodName,'否' as IsGift,a.GoodStdCode, ");
                    // In this branch, Cost is the batch's NewPurcPrice.
                    sbSql.Append(" b.NewPurcPrice as Cost,a.StkQty as TotalStkQty,a.RetailStkQty as TotalRetailStkQty, ");
                    sbSql.Append(" StkNo,ShelfNo,c.Name as ShelfName,d.name as StkName,MemberCount,hdxgshl,DaySpcType,TimeSpcType, ");
                    sbSql.Append(" case when ?IsNewPurcPrice then b.NewPurcPrice else 0.00 end as NewPurcPrice, ");
                    sbSql.Append(" case when SpecialDrgType=-1 then left(GoodName,1) else case when SpecialDrgType is null then left(GoodName,1) else  case when SpecialDrgType= 0 then '001' else  case when SpecialDrgType=1 then  '002' else  case when SpecialDrgType=2 then  '003' else  case when SpecialDrgType=3 then  '004' else  case when SpecialDrgType=4 then  '005' else  case when SpecialDrgType=5 then  '006' end end end end end end end END as SpecialDrg ");
                    sbSql.Append(",a.CommLevel,a.CommLevelMethod,a.CommLevelQty,a.SBNo,a.IsChainPurchase");
                    sbSql.Append(",MemberPriceLimitType,MemberPriceLimitCount,MemberPriceLimitStartTime,MemberPriceLimitEndTime,ABCState,StmType,a.YBDrgType,m.Name as YBDrgTypeText,a.EpidemicManageType,a.IsUploadSafeCode,a.IsMultiplyIntegral");
                    sbSql.Append(" from JXC_Good_BaseInfo a left join jxc_good_batch b on a.GoodCode=b.GoodCode ");
                    sbSql.Append(" LEFT JOIN (SELECT ID, Code, Name, SeqNo from jxc_b_position where Type= 1) c ");
                    sbSql.Append(" on a.ShelfNo = c.Code ");
                    sbSql.Append(" LEFT JOIN (SELECT ID, Code, Name, SeqNo from jxc_b_position where Type= 2) d ");
                    sbSql.Append(" on a.StkNo = d.Code ");
                    sbSql.Append(" left join jxc_b_medikind m ");
                    sbSql.Append(" on a.YBDrgType = m.Id ");
                    sbSql.Append(" where a.State=1 and (b.Status=1 or a.GoodType = 7) ");
                    if (GlobalSale.GetInstance().ZySaleQuery && !GlobalSale.GetInstance().NoZySaleQuery)
                    {
                        sbSql.Append(" and a.GoodType=5 ");
                    }
                    if (!GlobalSale.GetInstance().ZySaleQuery && GlobalSale.GetInstance().NoZySaleQuery)
                    {
                        sbSql.Append(" and a.GoodType!=5 ");
                    }
                    // This stock filter ignores CanNgtvStk and tests only StkQty, so a batch that
                    // has only retail stock is dropped on the first query in QuerySaleMode 1.
                    if (GlobalSale.GetInstance().QuerySaleMode==1 && IsFirstQuery)
                    {
                        sbSql.Append(" and (b.StkQty > 0 or a.GoodType=7) ");
                    }
                    if (!GlobalSale.GetInstance().POSaleIsShowStaleGoods)
                    {
                        // The expiry filter here also keeps GoodType 7 rows, in addition to
                        // undated batches and GoodType 1.
                        sbSql.Append(" and ((UsefulDate >?UsefulDate or UsefulDate is null or UsefulDate = '') or a.GoodType=1 or a.GoodType=7)");
                    }
                                       
                    // The search text is appended last here. Because every clause is joined with
                    // AND, the order of these clauses does not change the result.
                    sbSql.Append(" and (a.RetailBarCode like ?GoodCode or a.ApvNo like ?GoodCode or a.GoodCode like ?GoodCode or a.ArticleNumber like ?GoodCode or GoodBarCode like ?GoodCode or GoodName like ?GoodCode or DoCode  like ?GoodCode) ");
                    sbSql.Append(" ORDER BY " + GetSaleGoodSort() + " ");
                }
                else
                {
                    sbSql.Append(" SELECT ");
                    sbSql.Append(" sum(b.StkQty) as StkQty,sum(RetailsStkQty) as RetailStkQty,'-' as BatchNo,'-' as MftDate,'-' as UsefulDate,GoodType,Style,Factory,DrugType,ApvNo,");
                    sbSql.Append(" b.NoSaleQty,b.NoSaleRetailQty,a.GoodBarCode, ");
                    sbSql.Append(" IsCanRetail,SalePrice,Unit,RetailUnit,RetailRate,RetailPrice,MinSalePrice,");
                    sbSql.Append(" a.MemberPrice,OPrice,SpcPriceFDate,SpcPriceTDate,DaySpcPrice,DaySpcLmtQty,TimeSpcStart,TimeSpcEnd,");
                    sbSql.Append(" TimePrice,TimeSpcLmtQty,LmtPurcQty,GradeRate,IsFavourable,ConvertRate,AddType,IsDiscount,");
                    sbSql.Append(" SpecialOfferValue,SpecialOfferList,case when SpecialDrgType is null then -1 else SpecialDrgType end as SpecialDrgType, ");
                    sbSql.Append(" a.GoodCode,GoodName,'否' as IsGift,a.GoodStdCode, ");
                    // In this grouped branch, Cost is the good-level a.Cost instead of a batch
                    // price.
                    sbSql.Append(" a.Cost as Cost,a.StkQty as TotalStkQty,a.RetailStkQty as TotalRetailStkQty, ");
                    sbSql.Append(" StkNo,ShelfNo,c.Name as ShelfName,d.name as StkName,min(MemberCount) as MemberCount,min(hdxgshl) as hdxgshl,DaySpcType,TimeSpcType, ");
                    sbSql.Append(" case when ?IsNewPurcPrice then max(b.NewPurcPrice) else 0.00 end as NewPurcPrice,a.SBNo,a.IsChainPurchase, ");
                    sbSql.Append(" case when SpecialDrgType=-1 then left(GoodName,1) else case when SpecialDrgType is null then left(GoodName,1) else  case when SpecialDrgType= 0 then '001' else  case when SpecialDrgType=1 then  '002' else  case when SpecialDrgType=2 then  '003' else  case when SpecialDrgType=3 then  '004' else  case when SpecialDrgType=4 then  '005' else  case when SpecialDrgType=5 then  '006' end end end end end end end END as SpecialDrg ");
                    sbSql.Append(",a.CommLevel,a.CommLevelMethod,a.CommLevelQty,a.SBNo,a.IsChainPurchase");
                    sbSql.Append(",MemberPriceLimitType,MemberPriceLimitCount,MemberPriceLimitStartTime,MemberPriceLimitEndTime,ABCState,StmType,a.YBDrgType,m.Name as YBDrgTypeText,a.EpidemicManageType,a.IsUploadSafeCode,a.IsMultiplyIntegral");
                    sbSql.Append(" from JXC_Good_BaseInfo a left join jxc_good_batch b on a.GoodCode=b.GoodCode   ");
                    sbSql.Append(" LEFT JOIN (SELECT ID, Code, Name, SeqNo from jxc_b_position where Type= 1) c ");
                    sbSql.Append(" on a.ShelfNo = c.Code ");
                    sbSql.Append(" LEFT JOIN (SELECT ID, Code, Name, SeqNo from jxc_b_position where Type= 2) d ");
                    sbSql.Append(" on a.StkNo = d.Code ");
                    sbSql.Append(" left join jxc_b_medikind m ");
                    sbSql.Append(" on a.YBDrgType = m.Id ");

                        if (!GlobalSale.GetInstance().POSaleIsShowStaleGoods)
                        {
                            sbSql.Append(" where  a.State=1 and (b.Status=1 or a.GoodType = 7) and ((UsefulDate >?UsefulDate or UsefulDate is null or UsefulDate = '') or a.GoodType=1) and (a.RetailBarCode like ?GoodCode or a.ApvNo like ?GoodCode or a.GoodCode like ?GoodCode or a.ArticleNumber like ?GoodCode or GoodBarCode like ?GoodCode or GoodName like ?GoodCode or DoCode  like ?GoodCode)  ");
                        }
                        else
                        {
                            sbSql.Append(" where  a.State=1 and (b.Status=1 or a.GoodType = 7) and (a.RetailBarCode like ?GoodCode or a.ApvNo like ?GoodCode or a.GoodCode like ?GoodCode or a.ArticleNumber like ?GoodCode or GoodBarCode like ?GoodCode or GoodName like ?GoodCode or DoCode  like ?GoodCode)  ");
                        }
                    if (GlobalSale.GetInstance().ZySaleQuery && !GlobalSale.GetInstance().NoZySaleQuery)
                    {
                        sbSql.Append(" and a.GoodType=5 ");
                    }
                    if (!GlobalSale.GetInstance().ZySaleQuery && GlobalSale.GetInstance().NoZySaleQuery)
                    {
                        sbSql.Append(" and a.GoodType!=5 ");
                    }
                    // The stock test runs per batch row before grouping. In QuerySaleMode 1 on the
                    // first query, batches without stock add nothing to the summed quantities.
                    if (GlobalSale.GetInstance().QuerySaleMode == 1 && IsFirstQuery)
                    {
                        sbSql.Append(" and (b.StkQty > 0 or a.GoodType=7) ");
                    }

                    sbSql.Append(" GROUP BY GoodType,Style,Factory,DrugType,ApvNo, ");
                    sbSql.Append(" IsCanRetail,SalePrice,Unit,RetailUnit,RetailRate,RetailPrice,MinSalePrice,");
                    sbSql.Append(" MemberPrice,OPrice,SpcPriceFDate,SpcPriceTDate,DaySpcPrice,DaySpcLmtQty,TimeSpcStart,TimeSpcEnd,");
                    sbSql.Append(" TimePrice,TimeSpcLmtQty,LmtPurcQty,GradeRate,IsFavourable,ConvertRate,AddType,IsDiscount,");
                    sbSql.Append(" StkNo,ShelfNo,c.Name,d.name, ");
                    sbSql.Append(" SpecialOfferValue,SpecialOfferList,SpecialDrgType,a.GoodCode,GoodName,a.GoodStdCode");
                    sbSql.Append(" ORDER BY " + GetSaleGoodSort() + "  ");
                }
            }
            // All three parameters are always bound, even in branches whose SQL never uses
            // ?UsefulDate. The date is today's local date as a "yyyy-MM-dd" string, so the
            // UsefulDate comparisons in the SQL work on that text form.
            DbParameter[] dbParams = new DbParameter[]
            {
                DBFactory.CreateParameter("?IsNewPurcPrice",DbType.Boolean,IsNewPurcPrice),
				DBFactory.CreateParameter("?GoodCode", DbType.String,GoodCode),
                DBFactory.CreateParameter("?UsefulDate", DbType.String,DateTime.Now.ToString("yyyy-MM-dd"))
            };
            // The rows are returned as an ObservableCollection so a bound selection list can show
            // them. Their order is the ORDER BY built by GetSaleGoodSort.
            ObservableCollection<JXC_Good_BaseInfo> ModelGood = new ObservableCollection<JXC_Good_BaseInfo>(DBHelper.ReaderToList<JXC_Good_BaseInfo>(sbSql.ToString(), CommandType.Text, dbParams));
            return ModelGood;
        }

        #endregion
    }
}
