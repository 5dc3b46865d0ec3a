/*
 * Looks up goods, their batches, purchase cost and pushed notices for the sale screens, and maps
 * each result into JXC_Good_BaseInfo, JXC_Good_Batch or IffyGood models through DBHelper. Each
 * method builds SQL text in a StringBuilder or string and passes values as DBFactory parameters
 * named with a '?' prefix. It then hands both to DBHelper.ReaderToList, ReaderToModel,
 * ExecuteScalar or ExecuteNonQuery. The batch lookup reads GlobalSale.GetInstance().CanNgtvStk to
 * decide whether stock must be positive. These methods keep no state of their own between calls,
 * and GetGoodCost can reuse a model that another lookup already returned to skip a query.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Data.Common;
using System.Text;

namespace Evsatra.Frm.AppSale.BaseClass
{
    /// <summary>
    /// 基础数据查询
    /// </summary>
    public partial class MySQL
    {

        /// <summary>
        ///  单行查询商品列表
        /// </summary>
        /// <param name="GoodCode"></param>
        public ObservableCollection<JXC_Good_BaseInfo> GetListGood(string GoodCode)
        {
            #region SQL
            StringBuilder sb = new StringBuilder();

            sb.Append(" SELECT ");
            sb.Append(" StkQty,RetailStkQty,GoodType,Style,Factory,DrugType,ApvNo,SBNo,a.GoodBarCode,");
            sb.Append(" IsCanRetail,SalePrice,Unit,RetailUnit,RetailRate,RetailPrice,MinSalePrice,");
            sb.Append(" a.MemberPrice,OPrice,SpcPriceFDate,SpcPriceTDate,DaySpcPrice,DaySpcLmtQty,TimeSpcStart,TimeSpcEnd,");
            sb.Append(" TimePrice,TimeSpcLmtQty,LmtPurcQty,GradeRate,IsFavourable,ConvertRate,AddType,IsDiscount,");
            // A null SpecialDrgType comes back as -1, so the model always gets a number instead of
            // a database null.
            sb.Append(" SpecialOfferValue,SpecialOfferList,case when SpecialDrgType is null then -1 else SpecialDrgType end as SpecialDrgType, ");
            // IsGift is a constant literal on every row, so this query never marks a good as a
            // gift.
            sb.Append(" a.GoodCode,GoodName,'否' as IsGift,a.GoodStdCode, ");
            // StkQty and RetailStkQty are read a second time under the names TotalStkQty and
            // TotalRetailStkQty, so both sets of model properties carry the base-table totals, not
            // per-batch figures.
            sb.Append(" a.Cost as Cost,a.StkQty as TotalStkQty,a.RetailStkQty as TotalRetailStkQty, ");
            sb.Append(" StkNo,ShelfNo,DaySpcType,TimeSpcType,a.IsChainPurchase, ");
            sb.Append(" NewPurcPrice, ");
            // SpecialDrg is derived from SpecialDrgType: -1 or null gives the first character of
            // GoodName, and 0 through 5 give '001' through '006' (for example, 3 gives '004'). Any
            // other value falls through every CASE, which has no ELSE, and yields NULL.
            sb.Append(" case when SpecialDrgType=-1 then left(GoodName,1) else case when SpecialDrgType is null then left(GoodName,1) else  case when SpecialDrgType= 0 then '001' else  case when SpecialDrgType=1 then  '002' else  case when SpecialDrgType=2 then  '003' else  case when SpecialDrgType=3 then  '004' else  case when SpecialDrgType=4 then  '005' else  case when SpecialDrgType=5 then  '006' end end end end end end end END as SpecialDrg ");
            // YBDrgTypeText comes from the left join on jxc_b_medikind, so it is NULL when no row
            // has a matching Id, and the good is still returned.
            sb.Append(@",MemberPriceLimitType,MemberPriceLimitCount,MemberPriceLimitStartTime,MemberPriceLimitEndTime,ABCState,StmType,a.YBDrgType,m.Name as YBDrgTypeText,a.EpidemicManageType,a.IsUploadSafeCode,a.IsMultiplyIntegral");
            sb.Append(" from JXC_Good_BaseInfo a ");
            sb.Append(" LEFT JOIN jxc_b_medikind m on a.YBDrgType = m.Id ");
            sb.Append(" ");
            // Only goods with State=1 are read. The single parameter is tested against seven
            // columns (codes, barcodes, approval number, name), and a row matches if any one of
            // them does.
            sb.Append(" where  a.State=1  and (a.RetailBarCode like ?GoodCode or a.ApvNo like ?GoodCode or a.GoodCode like ?GoodCode or a.ArticleNumber like ?GoodCode or GoodBarCode like ?GoodCode or GoodName like ?GoodCode or DoCode  like ?GoodCode)  ");
            // The most recently sold goods come first, so frequent sellers lead the list.
            sb.Append(" ORDER BY LatelySaleTime desc  ");
            #endregion
            // GoodCode is bound exactly as passed, with no wildcards added. A caller wanting
            // partial matches must put '%' in the value; without it LIKE compares the whole column
            // value.
            DbParameter[] parameters = new DbParameter[] {
            DBFactory.CreateParameter("?GoodCode", DbType.String, GoodCode),
            };
            ObservableCollection<JXC_Good_BaseInfo> obc = new ObservableCollection<JXC_Good_BaseInfo>(DBHelper.ReaderToList<JXC_Good_BaseInfo>(sb.ToString(), CommandType.Text, parameters));
            return obc;
        }

        /// <summary>
        /// 获取商品信息（带批次）
        /// </summary>
        /// <param name="GoodCode"></param>
        /// <param name="SaleBatchNo">限制批次</param>
        /// <returns></returns>
        public ObservableCollection<JXC_Good_BaseInfo> GetModelGood(string GoodCode, string SaleBatchNo, bool IsCheck = true)
        {
            StringBuilder sb = new StringBuilder();
            // Holds one parameter per batch number, filled only when SaleBatchNo is given and
            // appended to the shared parameters at the end.
            List<DbParameter> batchParameters = new List<DbParameter>();
            if (!string.IsNullOrEmpty(SaleBatchNo))
            {
                // Each comma-separated batch number gets its own placeholder. For "B01,B02" this
                // makes ?BatchNo0='B01' and ?BatchNo1='B02'. Spaces are not trimmed, and an empty
                // entry between two commas becomes an empty-string parameter.
                string[] batchNos = SaleBatchNo.Split(',');
                string[] batchNames = new string[batchNos.Length];
                for (int i = 0; i < batchNos.Length; i++)
                {
                    batchNames[i] = "?BatchNo" + i;
                    batchParameters.Add(DBFactory.CreateParameter(batchNames[i], DbType.String, batchNos[i]));
                }
                // From here on SaleBatchNo holds only the placeholder list, for example
                // "?BatchNo0,?BatchNo1", which is what gets spliced into the IN clause below. Its
                // emptiness, tested again below, is unchanged.
                SaleBatchNo = string.Join(",", batchNames);
            }
            // IsCheck picks the retail rules. The true branches require IsCanRetail=1 and look at
            // retail stock too; the false branches drop the IsCanRetail condition.
            if (IsCheck)
            {
                if (!string.IsNullOrEmpty(SaleBatchNo))
                {
                    // With batch numbers given, the query returns one row per matching batch, each
                    // with that batch's own quantities, BatchNo, MftDate and UsefulDate.
                    sb.Append(" SELECT ");
                    sb.Append(" b.StkQty,RetailsStkQty as RetailStkQty,BatchNo,MftDate,UsefulDate,GoodType,Style,Factory,DrugType,ApvNo,");
                    sb.Append(" IsCanRetail,SalePrice,Unit,RetailUnit,RetailRate,RetailPrice,MinSalePrice,a.GoodBarCode,");
                    sb.Append(" MemberPrice,OPrice,SpcPriceFDate,SpcPriceTDate,DaySpcPrice,DaySpcLmtQty,TimeSpcStart,TimeSpcEnd,");
                    sb.Append(" TimePrice,TimeSpcLmtQty,LmtPurcQty,GradeRate,IsFavourable,ConvertRate,AddType,IsDiscount,");
                    sb.Append(" SpecialOfferValue,SpecialOfferList,case when SpecialDrgType is null then -1 else SpecialDrgType end as SpecialDrgType, ");
                    sb.Append(" a.GoodCode,GoodName,'否' as IsGift,a.GoodStdCode, ");
                    // In this branch Cost is the batch's NewRetailsPurcPrice rather than a
                    // base-table cost.
                    sb.Append(" b.NewRetailsPurcPrice as Cost,ABCState,StmType,a.IsChainPurchase, ");
                    sb.Append(" StkNo,ShelfNo,c.Name as ShelfName,d.name as StkName,MemberCount,hdxgshl,DaySpcType,TimeSpcType, ");
                    // ?IsNewPurcPrice is always bound to false further down, so NewPurcPrice comes
                    // back as 0.00 from all four query shapes.
                    sb.Append(" case when ?IsNewPurcPrice then b.NewPurcPrice else 0.00 end as NewPurcPrice,a.SBNo, ");
                    sb.Append(" case when SpecialDrgType=-1 then left(GoodName,1) else case when SpecialDrgType is null then left(GoodName,1) else  case when SpecialDrgType= 0 then '001' else  case when SpecialDrgType=1 then  '002' else  case when SpecialDrgType=2 then  '003' else  case when SpecialDrgType=3 then  '004' else  case when SpecialDrgType=4 then  '005' else  case when SpecialDrgType=5 then  '006' end end end end end end end END as SpecialDrg,a.IsMultiplyIntegral ");
                    sb.Append(" from JXC_Good_BaseInfo a join jxc_good_batch b on a.GoodCode=b.GoodCode   ");
                    sb.Append(" LEFT JOIN (SELECT ID, Code, Name, SeqNo from jxc_b_position where Type= 1) c ");
                    sb.Append(" on a.ShelfNo = c.Code ");
                    sb.Append(" LEFT JOIN (SELECT ID, Code, Name, SeqNo from jxc_b_position where Type= 2) d ");
                    sb.Append(" on a.StkNo = d.Code ");
                    // The expiry test compares UsefulDate as text with today's 'yyyy-MM-dd'. Only
                    // strictly later dates pass, so a batch expiring today is left out. Rows with
                    // no date, and goods with GoodType 1, pass whatever the date.
                    sb.Append(" where IsCanRetail=1  and a.State=1 and b.BatchNo in (" + SaleBatchNo + ") and (a.GoodCode like ?GoodCode or a.ArticleNumber like ?GoodCode or GoodBarCode like ?GoodCode or GoodName like ?GoodCode  or DoCode  like ?GoodCode) and ((UsefulDate >?UsefulDate or UsefulDate is null or UsefulDate = '') or a.GoodType=1) ");
                    // When negative stock is not allowed, only batches with whole-unit or retail
                    // stock above zero are kept.
                    if (!GlobalSale.GetInstance().CanNgtvStk)
                    {
                        sb.Append(" and(b.StkQty > 0 || b.RetailsStkQty > 0) ");
                    }
                    // Sorting by UsefulDate, then stock, then code puts the earliest-expiring and
                    // smallest batch first.
                    sb.Append(" order by UsefulDate,  b.StkQty,a.GoodCode ");
                }
                else
                {
                    // Without batch numbers, the batches are summed per good. BatchNo, MftDate and
                    // UsefulDate become '-' because one row spans several batches, and MemberCount
                    // and hdxgshl take the smallest value across them.
                    sb.Append(" SELECT ");
                    sb.Append(" sum(b.StkQty) as StkQty,sum(RetailsStkQty) as RetailStkQty,'-' as BatchNo,'-' as MftDate,'-' as UsefulDate,GoodType,Style,Factory,DrugType,ApvNo,");
                    sb.Append(" IsCanRetail,SalePrice,Unit,RetailUnit,RetailRate,RetailPrice,MinSalePrice,a.GoodBarCode,");
                    sb.Append(" MemberPrice,OPrice,SpcPriceFDate,SpcPriceTDate,DaySpcPrice,DaySpcLmtQty,TimeSpcStart,TimeSpcEnd,");
                    sb.Append(" TimePrice,TimeSpcLmtQty,LmtPurcQty,GradeRate,IsFavourable,ConvertRate,AddType,IsDiscount,");
                    sb.Append(" SpecialOfferValue,SpecialOfferList,case when SpecialDrgType is null then -1 else SpecialDrgType end as SpecialDrgType, ");
                    sb.Append(" a.GoodCode,GoodName,'否' as IsGift ,a.GoodStdCode, ");
                    // In this branch Cost is the base table's RetailCost.
                    sb.Append(" a.RetailCost as Cost,ABCState,StmType,a.IsChainPurchase, ");
                    sb.Append(" StkNo,ShelfNo,c.Name as ShelfName,d.name as StkName,min(MemberCount) as MemberCount,min(hdxgshl) as hdxgshl,DaySpcType,TimeSpcType, ");
                    sb.Append(" case when ?IsNewPurcPrice then max(b.NewPurcPrice) else 0.00 end  as NewPurcPrice,a.SBNo, ");
                    sb.Append(" case when SpecialDrgType=-1 then left(GoodName,1) else case when SpecialDrgType is null then left(GoodName,1) else  case when SpecialDrgType= 0 then '001' else  case when SpecialDrgType=1 then  '002' else  case when SpecialDrgType=2 then  '003' else  case when SpecialDrgType=3 then  '004' else  case when SpecialDrgType=4 then  '005' else  case when SpecialDrgType=5 then  '006' end end end end end end end END as SpecialDrg,a.IsMultiplyIntegral ");
                    sb.Append(" from JXC_Good_BaseInfo a join jxc_good_batch b on a.GoodCode=b.GoodCode   ");
                    sb.Append(" LEFT JOIN (SELECT ID, Code, Name, SeqNo from jxc_b_position where Type= 1) c ");
                    sb.Append(" on a.ShelfNo = c.Code ");
                    sb.Append(" LEFT JOIN (SELECT ID, Code, Name, SeqNo from jxc_b_position where Type= 2) d ");
                    sb.Append(" on a.StkNo = d.Code ");
                    // Here the positive-stock condition applies whatever CanNgtvStk says. It sits
                    // in WHERE, before grouping, so only batches with stock feed the sums.
                    sb.Append(" where IsCanRetail=1  and a.State=1 and (a.GoodCode like ?GoodCode or a.ArticleNumber like ?GoodCode or GoodBarCode like ?GoodCode or GoodName like ?GoodCode or DoCode  like ?GoodCode) and ((UsefulDate >?UsefulDate or UsefulDate is null or UsefulDate = '') or a.GoodType=1) and   (b.StkQty > 0 || b.RetailsStkQty > 0)   ");
                    // Rows are grouped on every non-aggregated base-info and position column, so
                    // each good yields one summed row.
                    sb.Append(" GROUP BY GoodType,Style,Factory,DrugType,ApvNo, ");
                    sb.Append(" IsCanRetail,SalePrice,Unit,RetailUnit,RetailRate,RetailPrice,MinSalePrice,");
                    sb.Append(" MemberPrice,OPrice,SpcPriceFDate,SpcPriceTDate,DaySpcPrice,DaySpcLmtQty,TimeSpcStart,TimeSpcEnd,");
                    sb.Append(" TimePrice,TimeSpcLmtQty,LmtPurcQty,GradeRate,IsFavourable,ConvertRate,AddType,IsDiscount,");
                    sb.Append(" StkNo,ShelfNo,c.Name,d.name, ");
                    sb.Append(" SpecialOfferValue,SpecialOfferList,SpecialDrgType,a.GoodCode,GoodName,a.GoodStdCode");
                    sb.Append(" order by UsefulDate,  b.StkQty,a.GoodCode ");
                }
            }
            else
            {
                // Without retail checking, batch rows are not limited to IsCanRetail=1. When
                // negative stock is off, only b.StkQty is tested and retail stock is ignored.
                if (!string.IsNullOrEmpty(SaleBatchNo))
                {
                    sb.Append("SELECT ");
                    sb.Append(" b.StkQty,RetailsStkQty as RetailStkQty,BatchNo,MftDate,UsefulDate,GoodType,Style,Factory,DrugType,ApvNo,");
                    sb.Append(" IsCanRetail,SalePrice,Unit,RetailUnit,RetailRate,RetailPrice,MinSalePrice,a.GoodBarCode,");
                    sb.Append(" MemberPrice,OPrice,SpcPriceFDate,SpcPriceTDate,DaySpcPrice,DaySpcLmtQty,TimeSpcStart,TimeSpcEnd,");
                    sb.Append(" TimePrice,TimeSpcLmtQty,LmtPurcQty,GradeRate,IsFavourable,ConvertRate,AddType,IsDiscount,");
                    sb.Append(" SpecialOfferValue,SpecialOfferList,case when SpecialDrgType is null then -1 else SpecialDrgType end as SpecialDrgType, ");
                    sb.Append(" a.GoodCode,GoodName,'否' as IsGift,a.GoodStdCode, ");
                    // In this branch Cost is the batch's NewPurcPrice.
                    sb.Append(" b.NewPurcPrice as Cost,ABCState,StmType,a.IsChainPurchase, ");
                    sb.Append(" StkNo,ShelfNo,c.Name as ShelfName,d.name as StkName,MemberCount,hdxgshl,DaySpcType,TimeSpcType, ");
                    sb.Append(" case when ?IsNewPurcPrice then b.NewPurcPrice else 0.00 end as NewPurcPrice,a.SBNo, ");
                    sb.Append(" case when SpecialDrgType=-1 then left(GoodName,1) else case when SpecialDrgType is null then left(GoodName,1) else  case when SpecialDrgType= 0 then '001' else  case when SpecialDrgType=1 then  '002' else  case when SpecialDrgType=2 then  '003' else  case when SpecialDrgType=3 then  '004' else  case when SpecialDrgType=4 then  '005' else  case when SpecialDrgType=5 then  '006' end end end end end end end END as SpecialDrg,a.IsMultiplyIntegral ");
                    sb.Append(" from JXC_Good_BaseInfo a join jxc_good_batch b on a.GoodCode=b.GoodCode ");
                    sb.Append(" LEFT JOIN (SELECT ID, Code, Name, SeqNo from jxc_b_position where Type= 1) c ");
                    sb.Append(" on a.ShelfNo = c.Code ");
                    sb.Append(" LEFT JOIN (SELECT ID, Code, Name, SeqNo from jxc_b_position where Type= 2) d ");
                    sb.Append(" on a.StkNo = d.Code ");
                    sb.Append(" where a.State=1  and b.BatchNo in (" + SaleBatchNo + ") ");
                    if (!GlobalSale.GetInstance().CanNgtvStk)
                    {
                        sb.Append(" and b.StkQty > 0 ");
                    }
                    sb.Append(" and ((UsefulDate >?UsefulDate or UsefulDate is null or UsefulDate = '') or a.GoodType=1)");
                    sb.Append(" and (a.GoodCode like ?GoodCode or a.ArticleNumber like ?GoodCode or GoodBarCode like ?GoodCode or GoodName like ?GoodCode or DoCode  like ?GoodCode) ");
                    sb.Append(" order by UsefulDate,  b.StkQty,a.GoodCode ");
                }
                else
                {
                    // In this aggregated branch there is no stock filter at all, so batches with
                    // zero or negative quantities are summed in. Cost comes from the base table's
                    // Cost.
                    sb.Append(" SELECT ");
                    sb.Append(" sum(b.StkQty) as StkQty,sum(RetailsStkQty) as RetailStkQty,'-' as BatchNo,'-' as MftDate,'-' as UsefulDate,GoodType,Style,Factory,DrugType,ApvNo,");
                    sb.Append(" IsCanRetail,SalePrice,Unit,RetailUnit,RetailRate,RetailPrice,MinSalePrice,");
                    sb.Append(" MemberPrice,OPrice,SpcPriceFDate,SpcPriceTDate,DaySpcPrice,DaySpcLmtQty,TimeSpcStart,TimeSpcEnd,");
                    sb.Append(" TimePrice,TimeSpcLmtQty,LmtPurcQty,GradeRate,IsFavourable,ConvertRate,AddType,IsDiscount,");
                    sb.Append(" SpecialOfferValue,SpecialOfferList,case when SpecialDrgType is null then -1 else SpecialDrgType end as SpecialDrgType, ");
                    sb.Append(" a.GoodCode,GoodName,'否' as IsGift,a.GoodStdCode,a.GoodBarCode, ");
                    sb.Append(" a.Cost as Cost,ABCState,StmType,a.IsChainPurchase, ");
                    sb.Append(" StkNo,ShelfNo,c.Name as ShelfName,d.name as StkName,min(MemberCount) as MemberCount,min(hdxgshl) as hdxgshl,DaySpcType,TimeSpcType, ");
                    sb.Append(" case when ?IsNewPurcPrice then max(b.NewPurcPrice) else 0.00 end as NewPurcPrice,a.SBNo, ");
                    sb.Append(" case when SpecialDrgType=-1 then left(GoodName,1) else case when SpecialDrgType is null then left(GoodName,1) else  case when SpecialDrgType= 0 then '001' else  case when SpecialDrgType=1 then  '002' else  case when SpecialDrgType=2 then  '003' else  case when SpecialDrgType=3 then  '004' else  case when SpecialDrgType=4 then  '005' else  case when SpecialDrgType=5 then  '006' end end end end end end end END as SpecialDrg,a.IsMultiplyIntegral ");
                    sb.Append(" from JXC_Good_BaseInfo a join jxc_good_batch b on a.GoodCode=b.GoodCode   ");
                    sb.Append(" LEFT JOIN (SELECT ID, Code, Name, SeqNo from jxc_b_position where Type= 1) c ");
                    sb.Append(" on a.ShelfNo = c.Code ");
                    sb.Append(" LEFT JOIN (SELECT ID, Code, Name, SeqNo from jxc_b_position where Type= 2) d ");
                    sb.Append(" on a.StkNo = d.Code ");
                    sb.Append(" where  a.State=1 and ((UsefulDate >?UsefulDate or UsefulDate is null or UsefulDate = '') or a.GoodType=1) and (a.GoodCode like ?GoodCode or a.ArticleNumber like ?GoodCode or GoodBarCode like ?GoodCode or GoodName like ?GoodCode or DoCode  like ?GoodCode)  ");
                    sb.Append(" GROUP BY GoodType,Style,Factory,DrugType,ApvNo, ");
                    sb.Append(" IsCanRetail,SalePrice,Unit,RetailUnit,RetailRate,RetailPrice,MinSalePrice,");
                    sb.Append(" MemberPrice,OPrice,SpcPriceFDate,SpcPriceTDate,DaySpcPrice,DaySpcLmtQty,TimeSpcStart,TimeSpcEnd,");
                    sb.Append(" TimePrice,TimeSpcLmtQty,LmtPurcQty,GradeRate,IsFavourable,ConvertRate,AddType,IsDiscount,");
                    sb.Append(" StkNo,ShelfNo,c.Name,d.name, ");
                    sb.Append(" SpecialOfferValue,SpecialOfferList,SpecialDrgType,a.GoodCode,GoodName,a.GoodStdCode");
                    sb.Append(" order by UsefulDate,  b.StkQty,a.GoodCode ");
                }
            }

            // These three parameters are bound for every query shape. ?UsefulDate is today's local
            // date as text, matching the string comparison on UsefulDate.
            List<DbParameter> parameters = new List<DbParameter> {
            DBFactory.CreateParameter("?IsNewPurcPrice", DbType.Boolean, false),
            DBFactory.CreateParameter("?GoodCode", DbType.String, GoodCode),
            DBFactory.CreateParameter("?UsefulDate", DbType.String, DateTime.Now.ToString("yyyy-MM-dd"))
            };
            // The batch placeholders are added after the shared ones, and their names match the IN
            // list built above.
            parameters.AddRange(batchParameters);
            return new ObservableCollection<JXC_Good_BaseInfo>(DBHelper.ReaderToList<JXC_Good_BaseInfo>(sb.ToString(), CommandType.Text, parameters.ToArray()));
        }

        /// <summary>
        /// 获取进价
        /// </summary>
        /// <param name="GoodCode">商品编码</param>
        /// <param name="IsSltBatchNoSale">是否启用选批次销售</param>
        /// <param name="IsCheck">是否启用含税</param>
        /// <param name="model">商品数据，用作查询减少链接数据库次数</param>
        /// <returns></returns>
        public decimal GetGoodCost(string GoodCode, bool IsSltBatchNoSale, bool IsCheck = true, JXC_Good_BaseInfo model = null)
        {
            // A null or empty code returns 0 without touching the database.
            decimal result = 0;
            if (string.IsNullOrEmpty(GoodCode))
            {
                return result;
            }

            DbParameter[] parameters = new DbParameter[] {
            DBFactory.CreateParameter("?GoodCode", DbType.String, GoodCode),
            };
            string SQL = "select * from jxc_good_batch where goodCode = ?GoodCode";
            //含稅
            if (IsCheck)
            {
                //启用选批次
                if (IsSltBatchNoSale)
                {
                    SQL = "select * from jxc_good_batch where goodCode = ?GoodCode";
                    // With batch selling, the cost is NewRetailsPurcPrice from the batch model, or
                    // zero when no batch row exists. The query has no ORDER BY, so for a good with
                    // several batches this SQL does not fix which batch supplies it.
                    JXC_Good_Batch mm = DBHelper.ReaderToModel<JXC_Good_Batch>(SQL, CommandType.Text, parameters);
                    result = mm == null ? decimal.Zero : mm.NewRetailsPurcPrice;
                }
                else
                {
                    // Passing the model saves a database read. Its GoodCode is not compared with
                    // the argument, so it must describe the same good.
                    if (model != null)
                    {
                        // The cost is divided by RetailRate, with a zero rate treated as 1. For
                        // example, Cost 12 and RetailRate 10 give 1.2, and Cost 12 with RetailRate
                        // 0 gives 12.
                        result = model.Cost / ((model.RetailRate == 0 ? 1 : model.RetailRate));
                    }
                    else
                    {
                        SQL = "select * from jxc_good_baseinfo where goodCode = ?GoodCode";
                        // The base-info row is read by exact code when no model was passed in.
                        JXC_Good_BaseInfo mm = DBHelper.ReaderToModel<JXC_Good_BaseInfo>(SQL, CommandType.Text, parameters);
                        result = mm.Cost / ((mm.RetailRate == 0 ? 1 : mm.RetailRate));
                    }

                }
            }
            else
            {
                //启用选批次
                if (IsSltBatchNoSale)
                {
                    SQL = "select * from jxc_good_batch where goodCode = ?GoodCode";
                    JXC_Good_Batch mm = DBHelper.ReaderToModel<JXC_Good_Batch>(SQL, CommandType.Text, parameters);
                    // Without IsCheck, batch selling returns the batch's NewPurcPrice, or zero
                    // when no batch row is found.
                    result = mm?.NewPurcPrice == null ? decimal.Zero : mm.NewPurcPrice;
                }
                else
                {
                    if (model != null)
                    {
                        // Without IsCheck, the stored Cost is returned as is, not divided by
                        // RetailRate.
                        result = model.Cost;
                    }
                    else
                    {
                        SQL = "select * from jxc_good_baseinfo where goodCode = ?GoodCode";
                        JXC_Good_BaseInfo mm = DBHelper.ReaderToModel<JXC_Good_BaseInfo>(SQL, CommandType.Text, parameters);
                        result = mm.Cost;
                    }

                }
            }
            return result;
        }

        /// <summary>
        /// 获取商品信息（不带批次）
        /// </summary>
        /// <param name="GoodCode"></param>
        /// <returns></returns>
        public JXC_Good_BaseInfo GetModelGood(string GoodCode)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("SELECT ");
            // The quantities come from the base table, not from batches, so the batch columns are
            // '-' placeholders. RetailStkQty is aliased RetailsStkQty here, unlike the search
            // methods above.
            sb.Append("StkQty as StkQty,RetailStkQty as RetailsStkQty,'-' as BatchNo,'-' as MftDate,'-' as UsefulDate,GoodType,Style,Factory,DrugType,ApvNo,");
            sb.Append("IsCanRetail,SalePrice,Unit,RetailUnit,RetailRate,RetailPrice,MinSalePrice,");
            sb.Append("MemberPrice,OPrice,SpcPriceFDate,SpcPriceTDate,DaySpcPrice,DaySpcLmtQty,TimeSpcStart,TimeSpcEnd,");
            sb.Append("TimePrice,TimeSpcLmtQty,LmtPurcQty,GradeRate,IsFavourable,ConvertRate,AddType,IsDiscount,a.IsChainPurchase,");
            sb.Append("SpecialOfferValue,SpecialOfferList,case when SpecialDrgType is null then -1 else SpecialDrgType end as SpecialDrgType, ");
            sb.Append("a.GoodCode,GoodName,'否' as IsGift,a.GoodStdCode,BType,DoesType,ABCState,StmType,SBNo,GoodBarCode,GbCode,EpidemicManageType,a.IsMultiplyIntegral ");
            sb.Append("from JXC_Good_BaseInfo a   ");
            // Any state except -1 is accepted, so unlike the search methods this finds goods whose
            // State is not 1. The code must match exactly.
            sb.Append("where a.State!=-1  and GoodCode=?GoodCode");
            sb.Append(" ORDER BY a.GoodCode,MftDate ");

            DbParameter[] parameters = new DbParameter[] {
            DBFactory.CreateParameter("?GoodCode", DbType.String, GoodCode),
            };

            // ReaderToModel gives a single model for the exact code rather than a list.
            return DBHelper.ReaderToModel<JXC_Good_BaseInfo>(sb.ToString(), CommandType.Text, parameters);
        }
        /// <summary>
        /// 获取商品信息
        /// </summary>
        /// <param name="goodCode"></param>
        /// <returns></returns>
        public JXC_Good_BaseInfo GetGoodInfo(string goodCode)
        {

            // Reads every column of the base-info row by exact code, with no state filter.
            string SQL = "select * from JXC_Good_BaseInfo where goodcode=?GoodCode";
            DbParameter[] parameters = new DbParameter[] {
            DBFactory.CreateParameter("?GoodCode", DbType.String, goodCode),
            };
            return DBHelper.ReaderToModel<JXC_Good_BaseInfo>(SQL, CommandType.Text, parameters);
        }


        /// <summary>
        /// 获取商品信息
        /// </summary>
        /// <param name="Page">分页页数</param>
        /// <param name="GoodCode">商品编码</param>
        public ObservableCollection<JXC_Good_BaseInfo> GetModelGood(int Page, bool IsZero = true, int GoodType = -1, string GoodCode = "", string style = "", string factory = "", int PageSize = 20)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("SELECT ");
            // Quantities come straight from the base table, and the batch columns are '-'
            // placeholders as in the single-good lookup.
            sb.Append("StkQty as StkQty,RetailStkQty as RetailsStkQty,'-' as BatchNo,'-' as MftDate,'-' as UsefulDate,GoodType,Style,Factory,DrugType,ApvNo,");
            sb.Append("IsCanRetail,SalePrice,Unit,RetailUnit,RetailRate,RetailPrice,MinSalePrice,a.GoodBarCode,");
            sb.Append("MemberPrice,OPrice,SpcPriceFDate,SpcPriceTDate,DaySpcPrice,DaySpcLmtQty,TimeSpcStart,TimeSpcEnd,");
            sb.Append("TimePrice,TimeSpcLmtQty,LmtPurcQty,GradeRate,IsFavourable,ConvertRate,AddType,IsDiscount,");
            sb.Append("SpecialOfferValue,SpecialOfferList,SpecialDrgType,a.IsChainPurchase,a.IsMultiplyIntegral, ");
            sb.Append(" StkNo,ShelfNo,c.Name as ShelfName,d.name as StkName, ");
            sb.Append("a.GoodCode,GoodName,'否' as IsGift,a.GoodStdCode,DoesType, ");
            // BType codes '0001' to '0006' become descriptive labels, '9999' becomes an empty
            // string, and any other code passes through unchanged.
            sb.Append(@" case when BType='0001' then '化学药品和生物制品'  ");
            sb.Append(@" when BType='0002' then '中成药' ");
            sb.Append(@" when BType='0003' then '中药饮片' ");
            sb.Append(@" when BType='0004' then '处方药' ");
            sb.Append(@" when BType='0005' then '非处方药' ");
            sb.Append(@" when BType='0006' then '特殊药品' ");
            sb.Append(@" when BType='9999' then '' ");
            sb.Append(@" else BType end as BType ");
            sb.Append("from JXC_Good_BaseInfo a   ");
            sb.Append(" LEFT JOIN (SELECT ID, Code, Name, SeqNo from jxc_b_position where Type= 1) c ");
            sb.Append(" on a.ShelfNo = c.Code ");
            sb.Append(" LEFT JOIN (SELECT ID, Code, Name, SeqNo from jxc_b_position where Type= 2) d ");
            sb.Append(" on a.StkNo = d.Code ");
            sb.Append(" where a.State=1 ");
            // IsZero false keeps only goods that have whole-unit or retail stock above zero.
            if (!IsZero)
            {
                sb.Append(" and  (a.StkQty > 0 || a.RetailStkQty > 0) ");
            }
            if (GoodType != -1)
            {
                // GoodType is an int, and -1 means any type.
                sb.Append(" and  GoodType= " + GoodType.ToString());
            }
            if (!string.IsNullOrWhiteSpace(style))
            {
                sb.Append(" and Style like ?Style ");
            }
            if (!string.IsNullOrWhiteSpace(factory))
            {
                sb.Append(" and Factory like ?Factory ");
            }
            // GoodCode is wrapped in '%' on both sides below, so an empty string matches every row
            // whose code, name or DoCode is not null.
            sb.Append(" and (GoodCode like ?GoodCode or GoodName like ?GoodCode or DoCode like ?GoodCode ) ");
            sb.Append(" ORDER BY a.GoodCode,MftDate ");
            // Page is zero-based and becomes the row offset Page*PageSize. For example, Page 2
            // with PageSize 20 gives "limit 40 , 20", which is rows 41 to 60.
            sb.Append(" limit ");
            sb.Append(Page * PageSize);
            sb.Append(" , ");
            sb.Append(PageSize);

            // Style and Factory are always bound, but they only take effect when their clauses
            // were appended above.
            DbParameter[] parameters = new DbParameter[] {
            DBFactory.CreateParameter("?GoodCode", DbType.String, "%"+GoodCode+"%"),
            DBFactory.CreateParameter("?Style", DbType.String, "%"+style+"%"),
            DBFactory.CreateParameter("?Factory", DbType.String, "%"+factory+"%"),
            };

            ObservableCollection<JXC_Good_BaseInfo> modelJXC_Good_BaseInfos = new ObservableCollection<JXC_Good_BaseInfo>(DBHelper.ReaderToList<JXC_Good_BaseInfo>(sb.ToString(), CommandType.Text, parameters));

            return modelJXC_Good_BaseInfos;


        }



        /// <summary>
        /// 获取基层推送商品信息
        /// </summary>
        /// <param name="Page">分页页数</param>
        /// <param name="GoodCode">商品编码</param>
        public ObservableCollection<IffyGood> GetIffyGood(int Page, int State = -1, int DealType = -1, int GoodType = -1, string GoodCode = "", int PageSize = 100)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(" SELECT ");
            sb.Append(" ID, BatchNo,GoodCode, jxc_b_iffygoods.GoodStdCode,jxc_b_iffygoods.ProductName, ");
            sb.Append(" GoodName, DealType,StartTime, EndTime, DealNO,  ");
            sb.Append(" DealMemo, DealOrgName, ModifyTime,State    ");
            // The left join matches notices to goods by GoodStdCode, so a notice repeats for each
            // matching good. A notice with no matching good has null code, name and DoCode, and
            // the LIKE filter below drops it.
            sb.Append(" from JXC_B_IffyGoods  left join jxc_good_baseinfo on jxc_b_iffygoods.GoodStdCode = jxc_good_baseinfo.GoodStdCode ");
            sb.Append(" where 1=1 ");
            // State 1 keeps current notices: no EndTime, or the local time falls between StartTime
            // and EndTime. State 0 keeps expired ones, and any other value applies no time filter.
            if (State == 1)
            {
                // The current local time is written into the SQL as 'yyyy-MM-dd HH:mm:ss' text, so
                // the comparison is made against that string form.
                sb.Append(" and (EndTime is null  or   '" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "' between StartTime and EndTime ) ");
            }
            else if (State == 0)
            {
                sb.Append(" and  (EndTime is not null  and    '" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "' > EndTime ) ");
            }
            // DealType 0 selects stored value '1' and DealType 1 selects '2'; any other value
            // applies no filter.
            if (DealType == 0)
            {
                sb.Append(" and DealType = '1' ");
            }
            else if (DealType == 1)
            {
                sb.Append(" and DealType = '2' ");
            }
            // GoodType filters on the joined base-info column, and -1 means any type.
            if (GoodType != -1)
            {
                sb.Append(" and  GoodType= " + GoodType.ToString());
            }
            sb.Append(" and (GoodCode like ?GoodCode or GoodName like ?GoodCode or DoCode like ?GoodCode ) ");
            sb.Append(" ORDER BY ModifyTime desc ,GoodCode ASC ");
            sb.Append(" limit ");
            // Paging works as in the goods list: zero-based Page times PageSize gives the offset,
            // with 100 rows per page by default.
            sb.Append(Page * PageSize);
            sb.Append(" , ");
            sb.Append(PageSize);

            DbParameter[] parameters = new DbParameter[] {
            DBFactory.CreateParameter("?GoodCode", DbType.String, "%"+GoodCode+"%"),
            };

            ObservableCollection<IffyGood> modelIffyGoods = new ObservableCollection<IffyGood>(DBHelper.ReaderToList<IffyGood>(sb.ToString(), CommandType.Text, parameters));

            return modelIffyGoods;


        }

        /// <summary>
        /// 获取基层推送商品总数
        /// </summary>
        /// <param name="GoodCode">商品编码</param>
        public int GetIffyGood(int State = -1, int DealType = -1, int GoodType = -1, string GoodCode = "", int PageSize = 100)
        {
            // This overload applies the same filters as the paged list but without limit, so its
            // count covers all pages and can be used to work out the page count.
            StringBuilder sb = new StringBuilder();
            sb.Append(" SELECT ");
            sb.Append(" count(*) as SumRowNum ");
            sb.Append(" from JXC_B_IffyGoods  left join jxc_good_baseinfo on jxc_b_iffygoods.GoodStdCode = jxc_good_baseinfo.GoodStdCode ");
            sb.Append(" where 1=1 ");
            if (State == 1)
            {
                sb.Append(" and (EndTime is null  or   '" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "' between StartTime and EndTime ) ");
            }
            else if (State == 0)
            {
                sb.Append(" and  (EndTime is not null  and    '" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "' > EndTime ) ");
            }
            if (DealType == 0)
            {
                sb.Append(" and DealType = '1' ");
            }
            else if (DealType == 1)
            {
                sb.Append(" and DealType = '2' ");
            }
            if (GoodType != -1)
            {
                sb.Append(" and  GoodType= " + GoodType.ToString());
            }
            sb.Append(" and (GoodCode like ?GoodCode or GoodName like ?GoodCode or DoCode like ?GoodCode ) ");
            DbParameter[] parameters = new DbParameter[] {
            DBFactory.CreateParameter("?GoodCode", DbType.String, "%"+GoodCode+"%"),
            };
            // ExecuteScalar returns the count(*) value, and it is read as an object.
            object res = DBHelper.ExecuteScalar(sb.ToString(), CommandType.Text, parameters);
            int num = 0;
            if (res != null)
            {
                // The value is trimmed and parsed. A null or unparseable result leaves num at 0.
                int.TryParse(res.ToString().TrimEnd(), out num);
            }

            return num;
        }

        public void ExecSql(string sql)
        {
            // The given SQL runs as plain text with no parameters, and any affected-row count is
            // discarded.
            DBHelper.ExecuteNonQuery(sql, CommandType.Text, null);
        }
    }
}
