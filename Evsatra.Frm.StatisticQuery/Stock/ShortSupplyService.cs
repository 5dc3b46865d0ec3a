/*
 * Reads and writes shortage registrations in jxc_good_shortsupply, keyed by GoodCode. Every
 * statement takes its values as ?-named parameters made by DBFactory and is run through DBHelper.
 * Add stores a full snapshot of the goods record together with the count, the registrant and the
 * insert time. Update changes only the count and the remark, and sets State back to 0. Add does
 * not check for an existing row, so keeping one registration per code depends on callers calling
 * GetModel first and choosing Update when it finds one.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Text;
using Evsatra.Base.DBUtility;
using Evsatra.Busi.Entity;

namespace Evsatra.Frm.StatisticQuery.Stock
{
    /// <summary>
    /// 商品缺货登记 jxc_good_shortsupply: one registration a goods code
    /// </summary>
    public class ShortSupplyService
    {
        /// <summary>
        /// 取商品的缺货登记 (null when the goods has none)
        /// </summary>
        public jxc_good_shortsupply GetModel(string goodCode)
        {
            // The parameter name must match the ?GoodCode placeholder in the SQL text.
            DbParameter[] parameters = { DBFactory.CreateParameter("?GoodCode", DbType.String, goodCode) };
            return DBHelper.ReaderToModel<jxc_good_shortsupply>("select * from jxc_good_shortsupply where GoodCode=?GoodCode", CommandType.Text, parameters);
        }

        /// <summary>
        /// 添加缺货登记 (State 0: not yet bought)
        /// </summary>
        public bool Add(jxc_good_shortsupply model)
        {
            StringBuilder strSql = new StringBuilder();
            // The column list and the value list pair up by position: 33 columns, 32 parameters
            // and the literal State. Adding a field means changing both lists and the parameter
            // array.
            strSql.Append("insert into jxc_good_shortsupply(GoodCode,GoodBarCode,GoodStdCode,GBCode,GoodName,ProductName,DoCode,GoodType,DrgType,SpecialDrgType,");
            strSql.Append("Factory,FactoryAddr,Style,Unit,IsRetailUnit,DoesType,ApvNo,SBNo,Remark,StkQty,RetailStkQty,SalePrice,MemberPrice,NewPurcPrice,LastSalePrice,");
            strSql.Append("ShelfNo,StkNo,RegMarks,ShortSupplyCount,ShortSupplyId,ShortSupplyName,State,RecordTime) values (");
            strSql.Append("?GoodCode,?GoodBarCode,?GoodStdCode,?GBCode,?GoodName,?ProductName,?DoCode,?GoodType,?DrgType,?SpecialDrgType,");
            strSql.Append("?Factory,?FactoryAddr,?Style,?Unit,?IsRetailUnit,?DoesType,?ApvNo,?SBNo,?Remark,?StkQty,?RetailStkQty,?SalePrice,?MemberPrice,?NewPurcPrice,?LastSalePrice,");
            // State is written as a literal 0, so every new registration starts in that state
            // whatever the model holds.
            strSql.Append("?ShelfNo,?StkNo,?RegMarks,?ShortSupplyCount,?ShortSupplyId,?ShortSupplyName,0,?RecordTime)");
            // Parameters bind by name, so the order of this array does not have to follow the
            // column order.
            DbParameter[] parameters = {
                DBFactory.CreateParameter("?GoodCode", DbType.String, model.GoodCode),
                DBFactory.CreateParameter("?GoodBarCode", DbType.String, model.GoodBarCode),
                DBFactory.CreateParameter("?GoodStdCode", DbType.String, model.GoodStdCode),
                DBFactory.CreateParameter("?GBCode", DbType.String, model.GBCode),
                DBFactory.CreateParameter("?GoodName", DbType.String, model.GoodName),
                DBFactory.CreateParameter("?ProductName", DbType.String, model.ProductName),
                DBFactory.CreateParameter("?DoCode", DbType.String, model.DoCode),
                DBFactory.CreateParameter("?GoodType", DbType.Int32, model.GoodType),
                DBFactory.CreateParameter("?DrgType", DbType.Int32, model.DrgType),
                DBFactory.CreateParameter("?SpecialDrgType", DbType.Int32, model.SpecialDrgType),
                DBFactory.CreateParameter("?Factory", DbType.String, model.Factory),
                DBFactory.CreateParameter("?FactoryAddr", DbType.String, model.FactoryAddr),
                DBFactory.CreateParameter("?Style", DbType.String, model.Style),
                DBFactory.CreateParameter("?Unit", DbType.String, model.Unit),
                DBFactory.CreateParameter("?IsRetailUnit", DbType.Boolean, model.IsRetailUnit),
                DBFactory.CreateParameter("?DoesType", DbType.String, model.DoesType),
                DBFactory.CreateParameter("?ApvNo", DbType.String, model.ApvNo),
                DBFactory.CreateParameter("?SBNo", DbType.String, model.SBNo),
                DBFactory.CreateParameter("?Remark", DbType.String, model.Remark),
                DBFactory.CreateParameter("?StkQty", DbType.Int32, model.StkQty),
                DBFactory.CreateParameter("?RetailStkQty", DbType.Int32, model.RetailStkQty),
                DBFactory.CreateParameter("?SalePrice", DbType.Decimal, model.SalePrice),
                DBFactory.CreateParameter("?MemberPrice", DbType.Decimal, model.MemberPrice),
                DBFactory.CreateParameter("?NewPurcPrice", DbType.Decimal, model.NewPurcPrice),
                DBFactory.CreateParameter("?LastSalePrice", DbType.Decimal, model.LastSalePrice),
                DBFactory.CreateParameter("?ShelfNo", DbType.String, model.ShelfNo),
                DBFactory.CreateParameter("?StkNo", DbType.String, model.StkNo),
                DBFactory.CreateParameter("?RegMarks", DbType.String, model.RegMarks),
                DBFactory.CreateParameter("?ShortSupplyCount", DbType.Int32, model.ShortSupplyCount),
                DBFactory.CreateParameter("?ShortSupplyId", DbType.Int32, model.ShortSupplyId),
                DBFactory.CreateParameter("?ShortSupplyName", DbType.String, model.ShortSupplyName),
                DBFactory.CreateParameter("?RecordTime", DbType.DateTime, DateTime.Now) };
            // True when at least one row was inserted.
            return DBHelper.ExecuteNonQuery(strSql.ToString(), CommandType.Text, parameters) > 0;
        }

        /// <summary>
        /// 修改缺货数量和备注, the registration open again (State 0)
        /// </summary>
        public bool Update(string goodCode, int count, string remark)
        {
            // Bound by name, so the array order can differ from the order of the placeholders.
            DbParameter[] parameters = {
                DBFactory.CreateParameter("?ShortSupplyCount", DbType.Int32, count),
                DBFactory.CreateParameter("?Remark", DbType.String, remark),
                DBFactory.CreateParameter("?GoodCode", DbType.String, goodCode) };
            // The goods snapshot, registrant and RecordTime keep their insert values. All rows
            // with the code are changed, and the result is false when none matched, for example if
            // the row was deleted after GetModel.
            return DBHelper.ExecuteNonQuery("update jxc_good_shortsupply set ShortSupplyCount=?ShortSupplyCount,Remark=?Remark,State=0 where GoodCode=?GoodCode", CommandType.Text, parameters) > 0;
        }
    }
}
