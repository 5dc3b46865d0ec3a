/*
 * Reads goods, batch and price data through DBHelper and returns it as typed lists or a single
 * decimal. The two list methods build a SELECT over a fixed column list and append caller-supplied
 * filter and sort text. The other two bind their single input as a parameter. The methods share no
 * state and may be called in any order, each running its own query.
 */
using System;
using System.Windows.Forms;
using System.Text;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Collections.Generic;
using Evsatra.Busi.Entity;
using Evsatra.Base.DBUtility;
using Evsatra.Common.UserDataCrl;
using Evsatra.Common.WCF;

namespace Evsatra.Frm.AppSale.TempPrice
{
    public class TempPriceService
    {
        /// <summary>
        /// 获取异动商品信息表列表
        /// </summary>
        public List<JXC_B_IffyGoods> GetListIffy(string query, string order)
        {
             StringBuilder str = new StringBuilder();
            str.Append("select ID, BatchNo, GoodStdCode,ProductName, DealType, StartTime, EndTime, DealNO, DealMemo, DealOrgName, ModifyTime  ");
            str.Append("  from JXC_B_IffyGoods "); 
            // The query text is appended verbatim after "where", so it must be a complete SQL
            // condition; for example "BatchNo='A1'" produces "... from JXC_B_IffyGoods  where
            // BatchNo='A1'". Null or whitespace-only text leaves the statement unfiltered.
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                str.Append(" where " + query);
            }
            // The order text is likewise appended as is, such as "ModifyTime desc". A blank value
            // adds no ordering clause.
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                str.Append(" order by " + order);
            }
            // Trim drops the trailing spaces that each appended fragment leaves behind.
            return DBHelper.ReaderToList<JXC_B_IffyGoods>(str.ToString().Trim()); 
        }

         /// <summary>
         /// 获取批号表信息列表
         /// </summary>
        public List<JXC_Good_Batch> GetListBatch(string query, string order)
        {
             StringBuilder str = new StringBuilder();
             str.Append("select ID, NewRetailsPurcPrice, FirstCreateTime, LastMdfTime, Status, CommonMTDate, MajorMTDate, UsefulMTDate, GoodCode, GoodStdCode, BatchNo, MftDate, UsefulDate,MftDateEx, UsefulDateEx,  StkQty, RetailsStkQty, NewPurcPrice,MftDateAccuracy,ValidPeriodAccuracy  ");
            str.Append("  from JXC_Good_Batch "); 
            // Same filter and sort rules as GetListIffy, applied to the batch table.
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                str.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                str.Append(" order by " + order);
            }
             
            return DBHelper.ReaderToList<JXC_Good_Batch>(str.ToString().Trim());
        }
        /// <summary>
        /// 获取《监控码-物价》对应关系
        /// </summary>
        public List<JXC_B_MonCodeMap> GetModelMonCode(string MonCodeDrgFlag)
        {
            StringBuilder str = new StringBuilder();
             str.Append("select *  ");
            str.Append("  from JXC_B_MonCodeMap  where MonCodeDrgFlag=?MonCodeDrgFlag  ");
            // The ?MonCodeDrgFlag placeholder is bound here with a declared size of 8 rather than
            // being concatenated into the text.
            DbParameter[] parameters = {
                                    DBFactory.CreateParameter("?MonCodeDrgFlag",DbType.String,8,MonCodeDrgFlag),
                                   };  

             
            return DBHelper.ReaderToList<JXC_B_MonCodeMap>(str.ToString().Trim(), CommandType.Text, parameters);
        }

        #region 读取原售价信息

        /// <summary>
        /// 根据通用编码获取原售价信息
        /// </summary>
        /// <param name="goodCode">商品编码</param>
        /// <returns></returns>
        public decimal GetOldPriceByGoodCode(string goodCode)
        {
            StringBuilder buider = new StringBuilder();
            buider.Append("select SalePrice ");
            buider.Append("from jxc_good_baseinfo ");
            // Null becomes empty so that goodCode.Length below does not throw; an empty code gives
            // a parameter of size 0.
            if (string.IsNullOrEmpty(goodCode))
            {
                goodCode = string.Empty;
            }
            buider.Append("where GoodCode=?GoodCode");
            DbParameter[] parameters = {
                                    DBFactory.CreateParameter("?GoodCode",DbType.String,goodCode.Length,goodCode),
                                   };
            object result = Evsatra.Base.DBUtility.DBHelper.ExecuteScalar(buider.ToString().Trim(), CommandType.Text, parameters);
            // Both "no matching row" and a NULL SalePrice return 0, so callers cannot tell a
            // missing good from a zero price.
            if (result == null || result is DBNull)
            {
                return Convert.ToDecimal(0);
            }
            return Convert.ToDecimal(result);

        }

        #endregion

    }
}
