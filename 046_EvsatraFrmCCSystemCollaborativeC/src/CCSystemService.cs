/*
 * Exchanges goods and order data between DataSets handed in by callers, the local goods, seller,
 * download and warning tables, and a goods lookup reached through WebServiceSet. Incoming rows are
 * always read from table 0 and keyed mainly by PRODUCT_ID and ORDER_ID. Those rows become download
 * records, purchase line items matched to local goods by GoodStdCode, or lists of SQL statement
 * strings. Most statement strings are built by the Insert/Update helpers, which escape values
 * through EscapeSql, and are run as one batch only when a list is passed to UpdateData. The class
 * keeps no state between calls, so the only ordering comes from callers feeding one method's
 * output into another, such as the id list from GetSqlList into PartGetData.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Evsatra.Base.DBUtility;
using Evsatra.Busi.Entity;
using System.Windows.Forms;
using Evsatra.Base.UserCrl;
using System.Reflection;
using System.Xml;
using Evsatra.Common.SysCommon;
using Evsatra.Base.Utility;
using System.Data;
using System.Data.Common;
using System.Globalization;

namespace Evsatra.Frm.CCSystem.CollaborativeCommerceSystem
{
    /// <summary>
    /// Has no fields, so any instance behaves the same and methods can be called in any order.
    /// </summary>
    public class CCSystemService
    {
        /// <summary>
        /// 获取缺货药品列表
        /// </summary>
        /// <param name="query"></param>
        /// <param name="order"></param>
        /// <returns></returns>
        public DataSet GetLackStockList(string query, string order)
        {
            StringBuilder sbSql = new StringBuilder();
            // Quantity is the gap between maximum and minimum stock, and TotalAmt prices that gap
            // at the newest purchase price: max 50, min 20, price 3.5 gives Quantity 30 and
            // TotalAmt 105.
            sbSql.Append("select GoodType,GoodCode,GoodStdCode,GoodName,ProductName,Factory,Style,DoesType,ApvNo,FactoryAddr,'' as  MonCode,MaxStcQty - MinStcQty as Quantity,NewPurcPrice as Price,");
            // Constant columns give every row an empty MonCode, supplier ID -1 and an empty
            // supplier name, so the result has the same columns as a supplier-assigned list.
            sbSql.Append(" Unit,0 as IsRetailUnit,(MaxStcQty - MinStcQty) * NewPurcPrice as TotalAmt,-1 as SupplierID,'' as SupplierName");
            sbSql.Append("  from JXC_Good_BaseInfo where state!=-1 and GoodType = '0' and IsOnlineTrading = 1 "); 
            if (!((query == null) || (string.IsNullOrEmpty(query.Trim()))))
            {
                // The caller's filter is appended as raw SQL after the fixed conditions, so it
                // must be a complete boolean expression; a null or whitespace-only value adds
                // nothing.
                sbSql.Append(" and " + query);
            }
            if (!((order == null) || (string.IsNullOrEmpty(order.Trim()))))
            {
                sbSql.Append(" order by " + order);
            }
            return DBHelper.GetDataSet(sbSql.ToString().Trim(), CommandType.Text);

        }

        /// <summary>
        /// 根据商智返回商品基本信息
        /// </summary>
        /// <param name="ccsList"></param>
        /// <param name="lstMap"></param>
        /// <returns></returns>
        public List<JXC_Good_BaseInfoTemp> GetBaseInfo(List<JXC_Trd_CCSDownLoad> ccsList, ref List<JXC_B_MonCodeMap> lstMap)
        {
            // Stops at the first standard code the lookup cannot resolve and returns null, which
            // discards every result gathered so far; otherwise the list holds one entry per input
            // item, in input order.
            List<JXC_Good_BaseInfoTemp> list = new List<JXC_Good_BaseInfoTemp>();
            foreach (JXC_Trd_CCSDownLoad item in ccsList)
            {
                XmlDocument xmlDoc = new XmlDocument();
                List<JXC_Good_BaseInfoTemp> list2 = new List<JXC_Good_BaseInfoTemp>();
                //调用webservices接口
                object[] args = new object[] { "", "", "", "", "", "", "", "",1,100, item.GoodStdCode };
                xmlDoc = WebServiceSet.loadGoodInfo(args);
                // lstMap is passed by reference to GetBzGoods for every item, so whatever that
                // call does to it builds up across the loop.
                list2 = WebServiceSet.GetBzGoods(xmlDoc, ref lstMap);
                if (list2.Count <= 0)
                {
                    return null;
                }
                // Only the first good returned for a code is kept, even when the lookup returns
                // several.
                list.Add(list2[0]);
            }
            return list;
        }

        /// <summary>
        /// 根据商智返回商品基本信息
        /// </summary>
        /// <param name="stringList"></param>
        /// <param name="lstMap"></param>
        /// <returns></returns>
        public List<JXC_Good_BaseInfoTemp> GetBaseInfo(List<string> stringList, ref List<JXC_B_MonCodeMap> lstMap)
        {
            // Same flow as the overload above, but driven directly by a list of standard code
            // strings rather than download records.
            List<JXC_Good_BaseInfoTemp> list = new List<JXC_Good_BaseInfoTemp>();
            foreach (string item in stringList)
            {
                XmlDocument xmlDoc = new XmlDocument();
                List<JXC_Good_BaseInfoTemp> list2 = new List<JXC_Good_BaseInfoTemp>();
                //调用webservices接口
                object[] args = new object[] { "", "", "", "", "", "", "", "", 1, 100, item };
                xmlDoc = WebServiceSet.loadGoodInfo(args);
                list2 = WebServiceSet.GetBzGoods(xmlDoc, ref lstMap);
                if (list2.Count <= 0)
                {
                    return null;
                }
                list.Add(list2[0]);
            }
            return list;
        }

        /// <summary>
        /// 根据基本信息获取进货单据项
        /// </summary>
        /// <param name="ccsList"></param>
        /// <returns></returns>
        public List<JXC_Trd_BuyList> GetPurListListByCCSystem(List<JXC_Trd_CCSDownLoad> ccsList)
        {
            // Each download record is matched to a local goods row by GoodStdCode; records with no
            // match are dropped without notice, which is the difference from the overload that
            // reports them through notccsList.
            List<JXC_Trd_BuyList> list = new List<JXC_Trd_BuyList>();
            foreach (JXC_Trd_CCSDownLoad item in ccsList)
            {
                StringBuilder strSql = new StringBuilder();
                // Most selected columns are constants (empty strings, zeros, now()) so the reader
                // can fill a complete JXC_Trd_BuyList; the loop below then overwrites the fields
                // that come from the download record.
                strSql.Append("select '' InStkNo,now() GoodArrTime,GoodCode,GoodStdCode,GoodType,ProductName DrugName,GoodName,Factory,");
                strSql.Append("'' BatchNo,'' MftDate,'' UsefulDate,Unit,IsCanRetail as IsRetailUnit,0 UnqlfQty,'' UnqlfRsn,'' FaceQlty,'' PackCase,'' QltyCase,");
                strSql.Append(" '' VerifyRst,0 PackLevel,0 PackRate,0 State,now() FirstChkTime,now() AdjSubmitTime,'' RptFileName,'' GbCode,'' MinUnit,0 MinUnitCount,");
                strSql.Append("0 ConvertRate,0 RptStatus,'' MftDateEx,'' UsefulDateEx,Style,CreateTime,0 RetailRate,'' ID,DoesType,ApvNo,FactoryAddr");
                strSql.Append(" from jxc_good_baseinfo");
                strSql.Append(" where GoodStdCode=?GoodStdCode ");
                DbParameter[] parameters = {
                     DBFactory.CreateParameter("?GoodStdCode", DbType.String, 100, item.GoodStdCode)
                                         };
                // When several goods rows share a standard code, only the first one read is used.
                List<JXC_Trd_BuyList> list2 = DBHelper.ReaderToList<JXC_Trd_BuyList>(strSql.ToString().Trim(), CommandType.Text, parameters);
                if (list2.Count > 0)
                {
                    list2[0].ID = item.ID;
                    // Convert.ToInt32 on a decimal rounds to the nearest integer with ties to
                    // even, so 12.7 becomes 13 and 12.5 becomes 12.
                    list2[0].Quantity = Convert.ToInt32(item.Quantity);
                    list2[0].QlfQty = Convert.ToInt32(item.Quantity);
                    list2[0].Price = item.Price;
                    // The total uses the rounded quantity, not the record's own TotalAmt: price
                    // 2.5 with quantity 12.7 gives 2.5 × 13 = 32.5.
                    list2[0].TotalAmt = list2[0].Price * list2[0].Quantity;
                    list2[0].BatchNo = item.LotNo;
                    // The raw text is always kept in UsefulDateEx; the parsed date is set only for
                    // non-empty text, and text Convert.ToDateTime cannot parse throws a
                    // FormatException.
                    list2[0].UsefulDateEx = item.EffectDate;
                    if (!string.IsNullOrEmpty(item.EffectDate))
                    {
                        list2[0].UsefulDate = Convert.ToDateTime(item.EffectDate);
                    }
                    list2[0].MftDateEx = item.ProductionDate;
                    if (!string.IsNullOrEmpty(item.ProductionDate))
                    {
                        list2[0].MftDate = Convert.ToDateTime(item.ProductionDate);
                    }
                    list.Add(list2[0]);
                }
            }
            return list;
        }

        /// <summary>
        /// 根据基本信息获取进货单据项
        /// </summary>
        /// <param name="ccsList"></param>
        /// <param name="notccsList"></param>
        /// <returns></returns>
        public List<JXC_Trd_BuyList> GetPurListListByCCSystem(List<JXC_Trd_CCSDownLoad> ccsList, out List<JXC_Trd_CCSDownLoad> notccsList)
        {
            // notccsList is created before the loop, so callers always get a list back, which is
            // empty when every record matched.
            notccsList = new List<JXC_Trd_CCSDownLoad>();
            List<JXC_Trd_BuyList> list = new List<JXC_Trd_BuyList>();
            foreach (JXC_Trd_CCSDownLoad item in ccsList)
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("select '' InStkNo,now() GoodArrTime,GoodCode,GoodStdCode,GoodType,ProductName DrugName,GoodName,Factory,");
                strSql.Append("'' BatchNo,'' MftDate,'' UsefulDate,Unit,IsCanRetail as IsRetailUnit,0 UnqlfQty,'' UnqlfRsn,'' FaceQlty,'' PackCase,'' QltyCase,");
                strSql.Append(" '' VerifyRst,0 PackLevel,0 PackRate,0 State,now() FirstChkTime,now() AdjSubmitTime,'' RptFileName,'' GbCode,'' MinUnit,0 MinUnitCount,");
                strSql.Append("0 ConvertRate,0 RptStatus,'' MftDateEx,'' UsefulDateEx,Style,CreateTime,0 RetailRate,'' ID,DoesType,ApvNo,FactoryAddr");
                strSql.Append(" from jxc_good_baseinfo");
                strSql.Append(" where GoodStdCode=?GoodStdCode ");
                DbParameter[] parameters = {
                     DBFactory.CreateParameter("?GoodStdCode", DbType.String, 100, item.GoodStdCode)
                                         };
                List<JXC_Trd_BuyList> list2 = DBHelper.ReaderToList<JXC_Trd_BuyList>(strSql.ToString().Trim(), CommandType.Text, parameters);
                if (list2.Count > 0)
                {
                    list2[0].ID = item.ID;
                    list2[0].Quantity = Convert.ToInt32(item.Quantity);
                    list2[0].QlfQty = Convert.ToInt32(item.Quantity);
                    list2[0].Price = item.Price;
                    list2[0].TotalAmt = list2[0].Price * list2[0].Quantity;
                    list2[0].BatchNo = item.LotNo;
                    list2[0].UsefulDateEx = item.EffectDate;
                    if (!string.IsNullOrEmpty(item.EffectDate))
                    {
                        list2[0].UsefulDate = Convert.ToDateTime(item.EffectDate);
                    }
                    list2[0].MftDateEx = item.ProductionDate;
                    if (!string.IsNullOrEmpty(item.ProductionDate))
                    {
                        list2[0].MftDate = Convert.ToDateTime(item.ProductionDate);
                    }
                    list.Add(list2[0]);
                }
                else
                {
                    // A record whose standard code has no goods row is collected here instead of
                    // being dropped, so the caller can report or handle it separately.
                    notccsList.Add(item);
                }
            }
            return list;
        }

        /// <summary>
        /// 上传
        /// </summary>
        /// <param name="ds"></param>
        /// <returns></returns>
        public List<JXC_Trd_CCSDownLoad> AddDownLoadGoods(DataSet ds)
        {
            List<string> list = new List<string>();
            List<JXC_Trd_CCSDownLoad> listccs = new List<JXC_Trd_CCSDownLoad>();
            // Turns every row of table 0 into a new download record with a fresh GUID; nothing is
            // written to the database here.
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                JXC_Trd_CCSDownLoad ccsModel = new JXC_Trd_CCSDownLoad();
                ccsModel.ID = CommonUtil.CreateGUID();
                ccsModel.Order_Id = Convert.ToString(ds.Tables[0].Rows[i]["ORDER_ID"]);
                ccsModel.Order_Item_Id = Convert.ToString(ds.Tables[0].Rows[i]["Order_Item_Id"]);
                // PRODUCT_ID from the incoming data is stored as GoodStdCode, the key the
                // purchase-line methods later use to find the local goods row.
                ccsModel.GoodStdCode = Convert.ToString(ds.Tables[0].Rows[i]["PRODUCT_ID"]);
                if (ds.Tables[0].Rows[i]["TRADE_QTY"] != DBNull.Value)
                {
                    // A null quantity or price becomes 0, while a null INVOICE_TOTAL and a null
                    // Send_Date leave those fields at whatever the new object starts with.
                    ccsModel.Quantity = Convert.ToDecimal(ds.Tables[0].Rows[i]["TRADE_QTY"]);
                }
                else
                {
                    ccsModel.Quantity = 0;
                }
                if (ds.Tables[0].Rows[i]["INVOICE_RETAIL_PRICE"] != DBNull.Value)
                {
                    ccsModel.Price = Convert.ToDecimal(ds.Tables[0].Rows[i]["INVOICE_RETAIL_PRICE"]);
                }
                else
                {
                    ccsModel.Price = 0;
                }
                if (ds.Tables[0].Rows[i]["INVOICE_TOTAL"] != DBNull.Value)
                {
                    ccsModel.TotalAmt = Convert.ToDecimal(ds.Tables[0].Rows[i]["INVOICE_TOTAL"]);
                }
                // Convert.ToString turns DBNull into an empty string, so missing dates reach the
                // purchase-line methods as empty text and are skipped there rather than parsed.
                ccsModel.ProductionDate = Convert.ToString(ds.Tables[0].Rows[i]["PRODUCTION_DATE"]);
                ccsModel.EffectDate = Convert.ToString(ds.Tables[0].Rows[i]["EFFECT_DATE"]);
                if (ds.Tables[0].Rows[i]["Send_Date"] != DBNull.Value)
                {
                    ccsModel.SendDate = Convert.ToString(ds.Tables[0].Rows[i]["Send_Date"]);
                }
                ccsModel.LotNo = Convert.ToString(ds.Tables[0].Rows[i]["LOT_NO"]);
                ccsModel.BillId = Convert.ToString(ds.Tables[0].Rows[i]["ID"]);
                listccs.Add(ccsModel);
            }
            return listccs;
        }

        /// <summary>
        /// 下传
        /// </summary>
        /// <param name="ds"></param>
        /// <returns></returns>
        public DataSet GetData(DataSet ds)
        {
            //查询已经下传的零售单
            StringBuilder strSql = new StringBuilder();
            // Loads every ORDER_ID already stored in the download table, so that rows already
            // taken in can be removed from the incoming set.
            strSql.Append("select distinct ORDER_ID");
            strSql.Append("  from JXC_Trd_CCSDownLoad");
            List<JXC_Trd_CCSDownLoad> olist = DBHelper.ReaderToList<JXC_Trd_CCSDownLoad>(strSql.ToString().Trim(), CommandType.Text);
            // Walks backwards so that RemoveAt(i) shifts only rows that have already been checked.
            for (int i = ds.Tables[0].Rows.Count -1; i >=0; i--)
            {
                foreach (JXC_Trd_CCSDownLoad item in olist)
                {
                    if (item.Order_Id.Equals(Convert.ToString(ds.Tables[0].Rows[i]["ORDER_ID"])))
                    {
                        //移除已经下传的零售单
                        ds.Tables[0].Rows.RemoveAt(i);
                        // The row at i is gone after removal, so the inner loop must stop rather
                        // than compare again against the next row that now sits at i.
                        break;
                    }
                }
            }
            return ds;
        }

        /// <summary>
        /// 检查是否含有供应商
        /// </summary>
        /// <param name="id"></param>
        /// <param name="name"></param>
        /// <param name="ds"></param>
        /// <returns></returns>
        public bool CheckSupply(string id, string name, DataSet ds)
        {
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                // A row counts only when both ID and SupplierName match exactly, with
                // case-sensitive string comparison; an ID match with a different name returns
                // false.
                if (Convert.ToString(ds.Tables[0].Rows[i]["ID"]).Equals(id) && Convert.ToString(ds.Tables[0].Rows[i]["SupplierName"]).Equals(name))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns every seller row with the listed columns, without filtering.
        /// </summary>
        public DataSet GetSellerList()
        {
            DataSet ds = new DataSet();
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,SupplierName,Address,SupplierType,OrgDeptNo,BusinessLicenseCode,BusinessLicenseOrg,DrupLicenseCode,LicenseName,LicenseValidity,IsFirstApvTable,OperType,RX");
            strSql.Append("  from JXC_B_Seller ");
             return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text);

        }

        /// <summary>
        /// 获取截止日期
        /// </summary>
        /// <returns></returns>
        public string GetEndDate()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select max(EndDate) ");
            strSql.Append("from JXC_Trd_CCSDownLoad ");
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text);
            // MAX over an empty table, or over a column holding only nulls, returns DBNull, in
            // which case the fixed fallback text is returned instead of a stored date.
            return obj == DBNull.Value ? "2000.01.01 00:00:00" : obj.ToString();
        }

        /// <summary>
        /// 根据商品编码获取对应实体
        /// </summary>
        /// <param name="goodCode">商品编码</param>
        /// <returns></returns>
        public JXC_Good_BaseInfo GetGoodBaseInfo(string goodCode)
        {
            StringBuilder strSql = new StringBuilder();
            List<DbParameter> parameters = new List<DbParameter>();
            strSql.Append("select * ");
            strSql.Append(" from jxc_good_baseinfo");
            // With an empty or null code no WHERE clause is added, so the model is built from the
            // unfiltered goods table.
            if (!string.IsNullOrEmpty(goodCode))
            {
                strSql.Append(" where GoodCode=?GoodCode");
                parameters.Add(DBFactory.CreateParameter("?GoodCode", DbType.String, 100, goodCode));
            }
            return DBHelper.ReaderToModel<JXC_Good_BaseInfo>(strSql.ToString().Trim(), CommandType.Text, parameters.ToArray());
        }

        /// <summary>
        /// 获取更新比较实体（级联诊治信息）
        /// </summary>
        /// <param name="MonCodeDrgFlag"></param>
        /// <returns></returns>
        public List<JXC_B_MonCodeMap> GetMonCodeMapModel(string MonCodeDrgFlag)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append("  from JXC_B_MonCodeMap ");
            strSql.Append(" where MonCodeDrgFlag=?MonCodeDrgFlag  ");
            DbParameter[] parameters = {
                     DBFactory.CreateParameter("?MonCodeDrgFlag", DbType.String, 8, MonCodeDrgFlag)
                                         };
            return DBHelper.ReaderToList<JXC_B_MonCodeMap>(strSql.ToString().Trim(), CommandType.Text, parameters);
        }

        /// <summary>
        /// 获取商品基础信息
        /// </summary>
        /// <param name="query"></param>
        /// <param name="order"></param>
        /// <returns></returns>
        public List<JXC_Good_BaseInfo> GetGoodList(string query, string order)
        {
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("select * ");
            // Rows with state -1 are always excluded; query and order are appended as raw SQL in
            // the same way as in GetLackStockList.
            sbSql.Append("  from JXC_Good_BaseInfo where state!=-1 ");
            if (!((query == null) || (string.IsNullOrEmpty(query.Trim()))))
            {
                sbSql.Append(" and " + query);
            }
            if (!((order == null) || (string.IsNullOrEmpty(order.Trim()))))
            {
                sbSql.Append(" order by " + order);
            }
            return DBHelper.ReaderToList<JXC_Good_BaseInfo>(sbSql.ToString().Trim(), CommandType.Text);

        }
        /// <summary>
        /// 更新进货明细的单位
        /// </summary>
        /// <param name="monModel"></param>
        /// <returns></returns>
        public bool UpdateMonCodeMapPackRate(JXC_Trd_MonCode monModel)
        {
            StringBuilder strSql = new StringBuilder();
            // Quantity is placed in the SQL text twice; the PackRate != condition skips rows that
            // already hold the value, so setting 10 on rows already at 10 changes nothing and the
            // method returns false.
            strSql.Append(string.Format("update jxc_b_moncodemap set PackRate={0} where MonCodeDrgFlag=?MonCodeDrgFlag and PackRate!={0} ;", monModel.Quantity));
            DbParameter[] parameters = {
                     DBFactory.CreateParameter("?MonCodeDrgFlag", DbType.String, 8, monModel.MonCodeDrgFlag)
                                         };
            int result = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
            return result > 0;
        }

        /// <summary>
        /// 根据商品编码获取处方类型
        /// </summary>
        /// <param name="goodCode"></param>
        /// <returns></returns>
        public string GetGoodRxTypeByGoodCode(string goodCode)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select RxType ");
            strSql.Append("from jxc_good_baseinfo ");
            strSql.Append("where GoodCode=?GoodCode");
            DbParameter[] parameters = {
                     DBFactory.CreateParameter("?GoodCode", DbType.String, 100, goodCode ?? string.Empty)
                                         };
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, parameters);
            return obj == null || obj == DBNull.Value ? "" : obj.ToString();
        }
        /// <summary>
        /// 根据商品编码获取商品类型
        /// </summary>
        /// <param name="GoodCode"></param>
        /// <returns></returns>
        public int GetGoodTypeByGoodCode(string GoodCode)
        {
            StringBuilder strSql = new StringBuilder();
            List<DbParameter> parameters = new List<DbParameter>();
            strSql.Append("select goodtype ");
            strSql.Append("from jxc_good_baseinfo  ");
            // With an empty code there is no WHERE clause, so the scalar is the goodtype of
            // whichever row the query reads first.
            if (!string.IsNullOrEmpty(GoodCode))
            {
                strSql.Append("where GoodCode=?GoodCode");
                parameters.Add(DBFactory.CreateParameter("?GoodCode", DbType.String, 100, GoodCode));
            }
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, parameters.ToArray());
            // Only null, meaning no row, maps to -1; any other value goes through Convert.ToInt32.
            return obj == null ? -1 : Convert.ToInt32(obj);
        }

        /// <summary>
        /// Sorts each incoming product into SQL lists: allList gets a statement for every product,
        /// while partList and idlist get only products that are new or whose warning is at least 4
        /// days old.
        /// </summary>
        public bool GetSqlList(DataSet ds, List<JXC_Trd_CCSWarning> list, out List<string> allList, out List<string> partList, out string idlist)
        {
            idlist = string.Empty;
            allList = new List<string>();
            partList = new List<string>();
            // The warning date is stored as short date text in the current culture, and it is read
            // back below with Convert.ToDateTime.
            string nowDate = DateTime.Now.ToShortDateString();
            List<string> updateWarningList = new List<string>();
            bool result = false;
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                bool addWarningFlag = true;
                foreach (JXC_Trd_CCSWarning CCSModel in list)
                {
                    // Every warning with the same standard code is checked, so duplicate warnings
                    // for one code each add their own statements.
                    if (CCSModel.GoodStdCode.Equals(Convert.ToString(ds.Tables[0].Rows[i]["PRODUCT_ID"])))
                    {
                        // TimeSpan.Days counts whole days and drops the rest, so a warning 3 days
                        // 23 hours old gives 3 and still counts as recent, while one exactly 4
                        // days old does not.
                        if ((DateTime.Now - Convert.ToDateTime(CCSModel.Date)).Days < 4)
                        {
                            // A recent warning sets the return value to true and refreshes its
                            // date only in allList, leaving the product out of partList and
                            // idlist.
                            result = true;
                            allList.Add(UpdateWarningSql(CCSModel.GoodStdCode, nowDate));
                        }
                        else
                        {
                            allList.Add(UpdateWarningSql(CCSModel.GoodStdCode, nowDate));
                            partList.Add(UpdateWarningSql(CCSModel.GoodStdCode, nowDate));
                            // idlist is a comma-terminated string such as "A,B," and grows in the
                            // order the rows are read.
                            idlist = idlist + CCSModel.GoodStdCode + ",";
                        }
                        addWarningFlag = false;
                    }
                }
                if (addWarningFlag)
                {
                    // A product with no existing warning gets an insert, dated today, in both
                    // lists and is added to idlist.
                    allList.Add(InsertWarningSql(Convert.ToString(ds.Tables[0].Rows[i]["PRODUCT_ID"]), nowDate));
                    partList.Add(InsertWarningSql(Convert.ToString(ds.Tables[0].Rows[i]["PRODUCT_ID"]), nowDate));
                    idlist = idlist + Convert.ToString(ds.Tables[0].Rows[i]["PRODUCT_ID"]) + ",";
                }
            }
            return result;
        }

        /// <summary>
        /// Keeps only rows whose PRODUCT_ID occurs somewhere in the text of list, such as the
        /// comma-joined id list GetSqlList builds; it walks backwards so removals do not skip rows.
        /// </summary>
        public DataSet PartGetData(DataSet ds,string list)
        {
            for (int i = ds.Tables[0].Rows.Count - 1; i >= 0; i--)
            {
               if(!list.Contains(Convert.ToString(ds.Tables[0].Rows[i]["PRODUCT_ID"])))
                {
                    //移除不在列表中的开发码
                    ds.Tables[0].Rows.RemoveAt(i);
                }
            }
            return ds;
        }

        /// <summary>
        /// Builds one warning insert per incoming row, dated today, without checking for warnings
        /// that already exist.
        /// </summary>
        public void GetSqlList(DataSet ds, out List<string> allList)
        {
            allList = new List<string>();
            string nowDate = DateTime.Now.ToShortDateString();
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                allList.Add(InsertWarningSql(Convert.ToString(ds.Tables[0].Rows[i]["PRODUCT_ID"]), nowDate));
            }
        }

        /// <summary>
        /// Hands the whole batch of statement strings to DBHelper.ExecuteNonQueryTran and returns
        /// its result unchanged.
        /// </summary>
        public bool UpdateData(List<string> listSql)
        {
            return DBHelper.ExecuteNonQueryTran(listSql);
        }

        /// <summary>
        /// 获取警告列表
        /// </summary>
        /// <returns></returns>
        public List<JXC_Trd_CCSWarning> GetWarningList()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append("  from JXC_Trd_CCSWarning ");
             // Returns every warning row; GetSqlList compares incoming products against this list.
             return DBHelper.ReaderToList<JXC_Trd_CCSWarning>(strSql.ToString().Trim(), CommandType.Text);
        }

        /// <summary>
        /// 插入警告sql
        /// </summary>
        /// <param name="GoodStdCode"></param>
        /// <param name="time"></param>
        /// <returns></returns>
        public string InsertWarningSql(string GoodStdCode, string time)
        {
            // The insert gives no column list, so the values go in table column order: standard
            // code first, then date.
            return string.Format("Insert into JXC_Trd_CCSWarning values ('{0}','{1}')", EscapeSql(GoodStdCode), EscapeSql(time));
        }

        /// <summary>
        /// 更新警告sql
        /// </summary>
        /// <param name="GoodStdCode"></param>
        /// <param name="time"></param>
        /// <returns></returns>
        public string UpdateWarningSql(string GoodStdCode, string time)
        {
            return string.Format("Update JXC_Trd_CCSWarning set Date ='{1}' where GoodStdCode = '{0}'", EscapeSql(GoodStdCode), EscapeSql(time));
        }

        /// <summary>
        /// 更新第二步的sql
        /// </summary>
        /// <param name="GoodStdCode"></param>
        /// <returns></returns>
        public string UpdateBaseInfoSql(string GoodStdCode)
        {
            // Sets the online-trading flag to 1 for every goods row with the given standard code.
            return string.Format("Update jxc_good_baseinfo set IsOnlineTrading = 1 where GoodStdCode = '{0}'", EscapeSql(GoodStdCode));
        }

        /// <summary>
        /// 更新第二步的sql
        /// </summary>
        /// <param name="GoodStdCode"></param>
        /// <param name="IsOnlineTrading"></param>
        /// <returns></returns>
        public string UpdateBaseInfoSql(string GoodStdCode, string IsOnlineTrading)
        {
            // The flag is inserted unquoted after ToSqlFlag reduces it to an integer string, so
            // text such as "True" or " 2 " becomes 1 or 2.
            return string.Format("Update jxc_good_baseinfo set IsOnlineTrading = {1} where GoodStdCode = '{0}'", EscapeSql(GoodStdCode), ToSqlFlag(IsOnlineTrading));
        }

        /// <summary>
        /// 获取药品基本信息集合
        /// </summary>
        /// <returns></returns>
        public List<JXC_Good_BaseInfo> GetBaseInfoList()
        {
            // Selects only GoodStdCode, so every other field of the returned models keeps its
            // default value.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select GoodStdCode");
            strSql.Append(" from jxc_good_baseinfo");
            strSql.Append(" where state!=-1 and GoodType = '0' ");
            return DBHelper.ReaderToList<JXC_Good_BaseInfo>(strSql.ToString().Trim(), CommandType.Text);

        }

        /// <summary>
        /// 上传更新上线选区
        /// </summary>
        /// <param name="ds"></param>
        /// <returns></returns>
        public List<string> UpdateOnlineTradingSqlList(DataSet ds)
        {
            List<string> list = new List<string>();
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                // One update per row, driven by that row's MAPFLAG value; a MAPFLAG that ToSqlFlag
                // cannot read throws before any statement list is returned.
                list.Add(UpdateBaseInfoSql(Convert.ToString(ds.Tables[0].Rows[i]["PRODUCT_ID"]), Convert.ToString(ds.Tables[0].Rows[i]["MAPFLAG"])));
            }
            return list;
        }

        /// <summary>
        /// 上传更新上线选区
        /// </summary>
        /// <param name="baseInfoList"></param>
        /// <param name="ds"></param>
        /// <param name="list"></param>
        /// <returns></returns>
        public List<string> UpdateOnlineTradingSqlList(List<JXC_Good_BaseInfo> baseInfoList,DataSet ds,out List<string> list)
        {
            // The out list collects product IDs that have no local goods row, while the returned
            // list holds updates for goods that are present but not yet online.
            list = new List<string>();
            List<string> sqllist = new List<string>();
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                bool flag = false;
                foreach (JXC_Good_BaseInfo item in baseInfoList)
                {
                    // When a matching good is already online the loop keeps searching without
                    // adding anything; it stops only after adding an update, so at most one update
                    // is added per row.
                    if (item.GoodStdCode.Equals(Convert.ToString(ds.Tables[0].Rows[i]["PRODUCT_ID"])))
                    {
                        flag = true;
                        if (!item.IsOnlineTrading)
                        {
                            sqllist.Add(UpdateBaseInfoSql(item.GoodStdCode));
                            break;
                        }
                    }
                }
                if (!flag)
                {
                    // An ID is reported here only when no goods row matched at all.
                    list.Add(Convert.ToString(ds.Tables[0].Rows[i]["PRODUCT_ID"]));
                }
            }
            return sqllist;
        }

        /// <summary>
        /// 查询商业公司基本信息
        /// </summary>
        /// <returns></returns>
        public List<JXC_B_Seller> GetList()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from JXC_B_Seller ");
            // Returns every seller with all columns mapped onto JXC_B_Seller.
            return DBHelper.ReaderToList<JXC_B_Seller>(strSql.ToString().Trim(), CommandType.Text);
        }

        public List<string> DownSupplier(DataSet ds)
        {
            List<string> list = new List<string>();
            StringBuilder strSql = new StringBuilder();
            // Builds one INSERT statement per row, reading rows from last to first, through
            // ModelToDic and Insert; the statements are only returned here and are not run.
            for (int i = ds.Tables[0].Rows.Count - 1; i >= 0; i--)
            {
                JXC_B_Seller model = new JXC_B_Seller()
                 {
                     Address = Convert.ToString(ds.Tables[0].Rows[i]["PRODUCT_ID"]),
                     AreaCode = Convert.ToString(ds.Tables[0].Rows[i]["PRODUCT_ID"]),
                     AuditorID = Convert.ToInt32(ds.Tables[0].Rows[i]["PRODUCT_ID"]),
                     AuditorName = Convert.ToString(ds.Tables[0].Rows[i]["PRODUCT_ID"]),
                     Bank = Convert.ToString(ds.Tables[0].Rows[i]["PRODUCT_ID"])
                 };

               list.Add( Insert("JXC_B_Seller", ModelToDic(model)));
            }
            return list;
        }

        /// <summary>
        /// 公共内存操作
        /// </summary>
        /// <param name="model">类型实体</param>
        /// <returns>返回字典</returns>
        public static Dictionary<string, string> ModelToDic(object model)
        {
            Dictionary<string, string> d = new Dictionary<string, string>();
            Type t = model.GetType();
            // Reads every public property of the runtime type, not only the properties of the
            // declared type.
            PropertyInfo[] pi = t.GetProperties(); PropertyInfo[] pi2 = pi;
            foreach (PropertyInfo p in pi2)
            {
                // Properties that read as null are left out, so Insert leaves those columns out
                // and the database supplies them; value-type properties are always included, for
                // example a bool as "False".
                if (p.GetValue(model, null) != null)
                {
                    d.Add(p.Name, p.GetValue(model, null).ToString());
                }
            }
            return d;
        }

        /// <summary>
        /// 公共插入操作
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="data">插入数据信息</param>
        /// <returns>sql语句</returns>
        public string Insert(string tableName, Dictionary<string, string> data)
        {
            string fd = "";
            string vl = "";

            string sql = string.Empty;

            foreach (KeyValuePair<string, string> d in data)
            {
                // Column names go into the SQL text as given, while every value is escaped and
                // quoted as a string literal, numbers included.
                fd += string.Format(" {0},", d.Key.ToString());
                vl += string.Format(" '{0}',", EscapeSql(d.Value));
            }

            // Removes the trailing comma from each list; an empty dictionary makes the length -1
            // here and Substring throws ArgumentOutOfRangeException.
            fd = fd.Substring(0, fd.Length - 1);
            vl = vl.Substring(0, vl.Length - 1);
            try
            {
                sql = string.Format("insert into {0}({1}) values({2})", tableName, fd, vl);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return sql;
        }

        /// <summary>
        /// 转义sql字符串中的引号和反斜杠
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string EscapeSql(string value)
        {
            // Backslashes are doubled before quotes so that the backslashes created by the second
            // replace are not doubled again: it's becomes it''s and a\b becomes a\\b; null passes
            // through as null.
            return value == null ? null : value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// 将标志值转换为数字形式
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string ToSqlFlag(string value)
        {
            bool flag;
            // bool.TryParse accepts "True" or "false" in any letter case, giving 1 or 0.
            if (bool.TryParse(value, out flag))
            {
                return flag ? "1" : "0";
            }
            // Anything else must be an integer in invariant format, so " 7 " gives "7",
            // non-numeric text throws FormatException, and null throws when Trim is called.
            return int.Parse(value.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }
    }
}
