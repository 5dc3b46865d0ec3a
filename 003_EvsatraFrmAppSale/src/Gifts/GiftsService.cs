/*
 * Runs read-only queries over present settings, goods base info, problem goods, goods batches,
 * monitor-code mappings and sale monitor codes, and maps each row through DBHelper. Most list
 * methods take raw condition and ordering text from the caller and append it under where or order
 * by. GetModel and GetModelMonCode instead bind their one value as a parameter. Goods queries
 * leave out rows whose state is -1. The methods share no state, so they can be called in any
 * order.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.Common;
using Evsatra.Base.DBUtility;
using Evsatra.Busi.Entity;
using System.Data;

namespace Evsatra.Frm.AppSale.Gifts
{
    /// <summary>
    /// 多途径查询药品业务类
    /// </summary>
    public class GiftsService
    {
        /// <summary>
        /// 获取赠送品设置信息
        /// </summary>
        /// <param name="query">查询SQL</param>
        /// <param name="order">排序SQL</param>
        /// <returns>多行</returns>
        public List<JXC_B_PresentSet> GetList(string query, string order)
        {
            // Selects the present-setting columns by name, so the result only fills
            // JXC_B_PresentSet properties that match these columns.
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append(@"select ID, BuyQty, BuyGoodUnit, GiftName, GiftCode, GiftAddr, GiftSalePrc, GiftIsRetail, GiftStyle, PresentQty, GiftUnit, StartDate, FavorablePrice, Remark, CreateTime, EditTime, EditUserID, EditUserName, EndDated, GoodCode, GoodName, FactoryAddr, SalePrc, IsRetail, Style  ");
            sbSql.Append("  from JXC_B_PresentSet ");

            // query goes in verbatim as a where condition, and a null or blank value returns every
            // row.
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sbSql.Append(" where " + query);
            }

            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                sbSql.Append(" order by " + order);
            }
            return DBHelper.ReaderToList<JXC_B_PresentSet>(sbSql.ToString().Trim());
        }
        /// <summary>
        /// 获取药品基础信息
        /// </summary>
        /// <param name="GoodCode">药品编码</param>
        /// <returns>单行</returns>
        public JXC_Good_BaseInfo GetModel(string GoodCode)
        {
            // Looks up one good by its code. A good whose State is -1 is treated as not found, and
            // what comes back in that case depends on DBHelper.ReaderToModel.
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append(@"select * ");
            sbSql.Append("  from JXC_Good_BaseInfo ");
            sbSql.Append(" where GoodCode=?GoodCode and State!=-1 ");

            // GoodCode is bound as a string parameter rather than concatenated, so quotes in a
            // code need no escaping.
            DbParameter[] para ={
                                DBFactory.CreateParameter("?GoodCode", DbType.String, GoodCode) //编码
	                           };

            return DBHelper.ReaderToModel<JXC_Good_BaseInfo>(sbSql.ToString().Trim(), CommandType.Text, para);
        }
        /// <summary>
        /// 获取问题药品
        /// </summary>
        /// <param name="query">查询SQL</param>
        /// <param name="order">排序SQL</param>
        /// <returns>多行</returns>
        public List<JXC_B_IffyGoods> GetListIffy(string query, string order)
        {
            // Lists problem goods rows, with the same optional clause handling as GetList.
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append(@"select ID, BatchNo, GoodStdCode,ProductName, DealType, StartTime, EndTime, DealNO, DealMemo, DealOrgName, ModifyTime  ");
            sbSql.Append("  from JXC_B_IffyGoods ");

            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sbSql.Append(" where " + query);
            }

            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                sbSql.Append(" order by " + order);
            }
            return DBHelper.ReaderToList<JXC_B_IffyGoods>(sbSql.ToString().Trim());
        }
        /// <summary>
        /// 获取药品批次信息
        /// </summary>
        /// <param name="query">查询SQL</param>
        /// <param name="order">排序SQL</param>
        /// <returns>多行</returns>
        public List<JXC_Good_BatchMon> GetListBatch(string query, string order)
        {
            // Reads from JXC_Good_Batch but maps each row into JXC_Good_BatchMon, so only columns
            // whose names match that type's properties are filled.
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append(@"select ID, NewRetailsPurcPrice, FirstCreateTime, LastMdfTime, Status, CommonMTDate, MajorMTDate, UsefulMTDate, GoodCode, GoodStdCode, BatchNo, MftDate, UsefulDate,MftDateEx, UsefulDateEx,  StkQty, RetailsStkQty, NewPurcPrice,MftDateAccuracy,ValidPeriodAccuracy  ");
            sbSql.Append("  from JXC_Good_Batch ");

            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sbSql.Append(" where " + query);
            }

            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                sbSql.Append(" order by " + order);
            }
            return DBHelper.ReaderToList<JXC_Good_BatchMon>(sbSql.ToString().Trim());
        }
        /// <summary>
        /// 获取监管码映射信息
        /// </summary>
        /// <param name="MonCodeDrgFlag">监管码药品标识</param>
        /// <returns>多行</returns>
        public List<JXC_B_MonCodeMap> GetModelMonCode(string MonCodeDrgFlag)
        {
            // Returns every mapping row with an exact MonCodeDrgFlag match, as a list rather than
            // a single model, so several rows or none are possible.
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("select *  ");
            sbSql.Append("  from JXC_B_MonCodeMap ");
            sbSql.Append(" where MonCodeDrgFlag=?MonCodeDrgFlag  ");

            // The parameter is created with a declared size of 8 along with the string value.
            DbParameter[] para ={
                                DBFactory.CreateParameter("?MonCodeDrgFlag", DbType.String,8,MonCodeDrgFlag)
	                           };
            return DBHelper.ReaderToList<JXC_B_MonCodeMap>(sbSql.ToString().Trim(),CommandType.Text,para);
        }
        /// <summary>
        /// 获取JXC_Good_BaseInfo药品信息
        /// </summary>
        /// <param name="query">查询SQL</param>
        /// <param name="order">排序SQL</param>
        /// <returns>多行</returns>
        public List<JXC_Good_BaseInfo> GetListGood(string query, string order)
        {
            // The state filter is always in the where clause, so query is appended after " and ".
            // Pass a bare condition without "where", or the SQL will not parse.
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append(@"select * ");
            sbSql.Append("  from JXC_Good_BaseInfo where state!=-1 ");

            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sbSql.Append(" and " + query);
            }

            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                sbSql.Append(" order by " + order);
            }
            return DBHelper.ReaderToList<JXC_Good_BaseInfo>(sbSql.ToString().Trim());
        }
        /// <summary>
        /// 获取销售单监管码列表
        /// </summary>
        /// <param name="query">查询SQL</param>
        /// <param name="order">排序SQL</param>
        /// <returns>多行</returns>
        public List<JXC_Trd_MonCode> GetMonCodeList(string query, string order)
        {
            // Lists sale monitor-code rows with every column, with the same optional clause
            // handling as GetList.
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("select *  ");
            sbSql.Append("  from jxc_trd_moncode ");

            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sbSql.Append(" where " + query);
            }

            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                sbSql.Append(" order by " + order);
            }
            return DBHelper.ReaderToList<JXC_Trd_MonCode>(sbSql.ToString().Trim());
        }
    }
}
