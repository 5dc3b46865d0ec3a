/*
 * Reads and writes purchase orders that are stored as one main row in JXC_Trd_PurchaseMain and
 * item rows in JXC_Trd_PurchaseList, linked by PurNo. The query methods build SELECT text, append
 * the caller's where and order fragments as they are, and pass the text to DBHelper, which maps
 * the rows to entity objects. The write methods either bind ? parameters or build whole statements
 * as strings, with text values passed through EscapeSqlLiteral. Operations that need several
 * statements collect them in a list and hand the list to DBHelper.ExecuteNonQueryTran in order.
 * The add, delete and adjust flows place the item statement before GetMainUpdateSql, whose
 * TotalAmt subquery re-sums the item rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Data.Common;
using System.Text;
using Evsatra.Busi.Entity;
using Evsatra.Base.DBUtility;
using Evsatra.Base.UserCrl;
using Evsatra.Base.Utility;
using Evsatra.Common.SysCommon;
namespace Evsatra.Frm.TradeManage.Purchase
{
    public partial class JXC_Trd_PurchaseService
    {
        /// <summary>
        /// Supplies the current time through GetNow. GetMainUpdateSql uses it when PurTime is
        /// unset, and the Adj and Audit methods use it to stamp submit and check times.
        /// </summary>
        CommonService commonService = new CommonService();
        #region 采购主表
        /// <summary>
        /// 获取采购主表信息-PurNo
        /// </summary>
        /// <param name="PurNo">药单号</param>
        /// <returns>采购主表信息</returns>
        public JXC_Trd_PurchaseMain GetPurchaseMainModel(string PurNo)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select *   ");
            strSql.Append("  from JXC_Trd_PurchaseMain ");
            strSql.Append(" where PurNo=?PurNo  ");
            DbParameter[] parameters = { DBFactory.CreateParameter("?PurNo", DbType.String, 64, PurNo)};
            // The row is matched by PurNo through a bound parameter, so the order number needs no
            // escaping here.
            return DBHelper.ReaderToModel<JXC_Trd_PurchaseMain>(strSql.ToString().Trim(), CommandType.Text, parameters);
        }
        /// <summary>
        /// 获取采购单数目
        /// </summary>
        public int GetBuyMainCount(string query)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select Count(*) ");
            strSql.Append(" from JXC_Trd_PurchaseMain ");
            // A null or whitespace-only query counts every main row. Any other text is appended
            // after where exactly as given.
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            // Count(*) comes back as a scalar, and Convert.ToInt32 turns it into the int result.
            return Convert.ToInt32(DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, null));
        }
        /// <summary>
        /// 获取采购主表信息-List
        /// </summary>
        public List<JXC_Trd_PurchaseMain> GetPurchaseMainList(string query,int pageIndex, int pageSize,string order)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append("  from JXC_Trd_PurchaseMain ");
            // query and order must not be null here, because Trim is called on them directly. Pass
            // an empty string to skip the where or order by clause.
            if (!string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (!string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by "+order);
            }
            // ExcuteDataSql.DataPage turns pageIndex and pageSize into a paging clause. It is
            // appended last, after order by, so the page is taken from the sorted rows.
            strSql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            return DBHelper.ReaderToList<JXC_Trd_PurchaseMain>(strSql.ToString().Trim(), CommandType.Text, null);
        }
        /// <summary>
        /// 采购主表新增
        /// </summary>
        /// <param name="JXC_Trd_PurchaseMain">JXC_Trd_PurchaseMain</param>
        /// <returns>是否成功</returns>
        public bool AddPurchaseMain(JXC_Trd_PurchaseMain model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into JXC_Trd_PurchaseMain (");
            strSql.Append(" PurNo,PurTime,PurManID,PurManName,TotalAmt,Remark,MakerID,MakerName,SupplierID,SupplierName ");
            strSql.Append(") values (");
            strSql.Append(" ?PurNo,?PurTime,?PurManID,?PurManName,?TotalAmt,?Remark,?MakerID,?MakerName,?SupplierID,?SupplierName");
            strSql.Append(" )");

            // The insert sets ten columns only. The check and submit columns are left to whatever
            // defaults the table defines.
            DbParameter[] parameters = {
									   DBFactory.CreateParameter("?PurNo",DbType.String,32,model.PurNo),
									   DBFactory.CreateParameter("?PurTime",DbType.DateTime,model.PurTime),
									   DBFactory.CreateParameter("?PurManID",DbType.Int32,model.PurManID),
									   DBFactory.CreateParameter("?PurManName",DbType.String,32,model.PurManName),
									   DBFactory.CreateParameter("?TotalAmt",DbType.Decimal,model.TotalAmt),
									   DBFactory.CreateParameter("?Remark",DbType.String,1000,model.Remark),
									   DBFactory.CreateParameter("?MakerID",DbType.Int32,model.MakerID),
									   DBFactory.CreateParameter("?MakerName",DbType.String,64,model.MakerName),
									   DBFactory.CreateParameter("?SupplierID",DbType.String,32,model.SupplierID),
									   DBFactory.CreateParameter("?SupplierName",DbType.String,64,model.SupplierName)};
            // The insert counts as successful when at least one row was affected.
            int result = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);

        
            return result > 0;
        }
        /// <summary>
        /// 采购主表修改
        /// </summary>
        /// <param name="JXC_Trd_PurchaseMain">JXC_Trd_PurchaseMain</param>
        /// <returns>是否成功</returns>
        public bool UpdatePurchaseMain(JXC_Trd_PurchaseMain model)
        {
            // Each entry is {command text, CommandType, parameters}. ExecuteNonQueryTran runs the
            // entries in list order.
            List<Object[]> listObj = new List<object[]>();

            StringBuilder strMain = new StringBuilder();
            strMain.Append("update jxc_trd_purchasemain set ");
            strMain.Append("PurTime=?PurTime,");
            strMain.Append("PurManID=?PurManID,");
            strMain.Append("PurManName=?PurManName,");
            strMain.Append("TotalAmt=?TotalAmt,");
            strMain.Append("Remark=?Remark,");
            strMain.Append("MakerID=?MakerID,");
            strMain.Append("MakerName=?MakerName,");
            strMain.Append("SupplierID=?SupplierID,");
            strMain.Append("SupplierName=?SupplierName");
            strMain.Append(" where PurNo=?PurNo ");

            DbParameter[] parametersMain = {
									   DBFactory.CreateParameter("?PurTime",DbType.DateTime,model.PurTime),
									   DBFactory.CreateParameter("?PurManID",DbType.Int32,11,model.PurManID),
									   DBFactory.CreateParameter("?PurManName",DbType.String,64,model.PurManName),
									   DBFactory.CreateParameter("?TotalAmt",DbType.Decimal,26,model.TotalAmt),
									   DBFactory.CreateParameter("?Remark",DbType.String,1000,model.Remark),
									   DBFactory.CreateParameter("?MakerID",DbType.Int32,11,model.MakerID),
									   DBFactory.CreateParameter("?MakerName",DbType.String,64,model.MakerName),
									   DBFactory.CreateParameter("?SupplierID",DbType.String,32,model.SupplierID),
									   DBFactory.CreateParameter("?SupplierName",DbType.String,64,model.SupplierName),
									   DBFactory.CreateParameter("?PurNo",DbType.String,36,model.PurNo)};

            object[] objMain = new object[3] { strMain, CommandType.Text, parametersMain };
            listObj.Add(objMain);

            // The item rows copy PurTime from their main row. This second statement rewrites
            // PurTime on every item of the same PurNo so that both tables stay equal.
            string strListSql = "update jxc_trd_purchaselist set PurTime=?PurTime where PurNo=?PurNo";
            DbParameter[] parametersList = {
									   DBFactory.CreateParameter("?PurTime",DbType.DateTime,model.PurTime),
									   DBFactory.CreateParameter("?PurNo",DbType.String,36,model.PurNo)};
            Object[] objList = new object[] {strListSql, CommandType.Text, parametersList };
            listObj.Add(objList);

            return DBHelper.ExecuteNonQueryTran(listObj);
        }
        #endregion
        #region 采购从表
        /// <summary>
        /// 获取采购从表信息-List
        /// </summary>
        public List<JXC_Trd_PurchaseList> GetPurchaseList(string query, string order)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select *");
            strSql.Append(" from JXC_Trd_PurchaseList");
            // Null or blank query and order are both accepted and simply omit their clause. This
            // overload has no paging.
            if ((query != null) && (!string.IsNullOrEmpty(query.Trim())))
            {
                strSql.Append(" where "+query);
            }
            if ((order != null) && (!string.IsNullOrEmpty(order.Trim())))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.ReaderToList<JXC_Trd_PurchaseList>(strSql.ToString().Trim(), CommandType.Text, null);
        }
        /// <summary>
        /// 获取采购从表记录数
        /// </summary>
        public int GetPurchaseListCount(string query)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("Select Count(*) ");
            strSql.Append(" from JXC_Trd_PurchaseList ");
            // Only a null or empty query is skipped. The appended text starts with "where" without
            // a leading space, and it relies on the trailing space of the previous fragment.
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append("where " + query);
            }
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, null);
            return Convert.ToInt32(obj);
        }
        /// <summary>
        /// 获取采购从表信息-DataSet
        /// </summary>
        public DataSet GetPurchaseListDataSet(string query, string order)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append("  from JXC_Trd_PurchaseList ");
            // Like GetPurchaseMainList, this calls Trim on query and order directly, so both must
            // be non-null. The result is a DataSet rather than entity objects.
            if (!string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (!string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text, null);
        }
        /// <summary>
        /// 获取采购从表信息-分页List
        /// </summary>
        public List<JXC_Trd_PurchaseList> GetPurchaseList(string query, int pageIndex, int pageSize,string order)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append("  from JXC_Trd_PurchaseList ");
            // This is the paged version of GetPurchaseList. The null checks match the unpaged
            // overload, and DataPage is appended after the optional order by.
            if ((query != null) && (!string.IsNullOrEmpty(query.Trim())))
            {
                strSql.Append(" where " + query);
            }
            if ((order != null) && (!string.IsNullOrEmpty(order.Trim())))
            {
                strSql.Append(" order by "+order);
            }
            strSql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            return DBHelper.ReaderToList<JXC_Trd_PurchaseList>(strSql.ToString().Trim(), CommandType.Text, null);
        }
        #endregion
        /// <summary>
        /// 获取采购从表删除SQL语句
        /// </summary>
        public string GetListDelSql(JXC_Trd_PurchaseList model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from JXC_Trd_PurchaseList ");
            // This builds the text instead of executing it, so that DelPurchaseModel and
            // AdjDelPurchaseModel can batch it with the main-row update. Only the one item row
            // whose ID matches is removed.
            strSql.Append(" where ID= '" + EscapeSqlLiteral(model.Id) + "'");
            return strSql.ToString();
        }
        #region 单据删除
        /// <summary>
        /// 删除单据信息
        /// </summary>
        /// <param name="No">单据号</param>
        public bool DeleteEx(string No)
        {
            List<object[]> listObj = new List<object[]>();
            // Each statement gets its own parameter array holding the same PurNo value.
            DbParameter[] parametersList = { DBFactory.CreateParameter("?PurNo", DbType.String, 64, No) };
            DbParameter[] parametersMain = { DBFactory.CreateParameter("?PurNo", DbType.String, 64, No) };
            // The item rows are listed before their main row, so the delete of the main row comes
            // after its items have been removed.
            listObj.Add(new object[] { " delete from JXC_Trd_PurchaseList where PurNo=?PurNo ;", CommandType.Text, parametersList });
            listObj.Add(new object[] { " delete from JXC_Trd_PurchaseMain where PurNo=?PurNo ;", CommandType.Text, parametersMain });
            return DBHelper.ExecuteNonQueryTran(listObj);
        }
        #endregion
        /// <summary>
        /// 新增药单
        /// </summary>
        public bool AddPurchaseModel(JXC_Trd_PurchaseMain mainModel, JXC_Trd_PurchaseList listModel)
        {
            DateTime nowTime = commonService.GetNow();
            // The item insert comes first, so the TotalAmt subquery in GetMainUpdateSql sums a set
            // that already contains the new row.
            return DBHelper.ExecuteNonQueryTran(new List<string> { GetListAddSql(listModel), GetMainUpdateSql(mainModel) });
        }

        /// <summary>
        /// 异步新增药单
        /// </summary>
        public bool AdjAddPurchaseModel(JXC_Trd_PurchaseMain mainModel, JXC_Trd_PurchaseList listModel)
        {
            DateTime nowTime = commonService.GetNow();
            // The submit times are cleared to DateTime.MinValue, then set again below. The final
            // state is the same GetNow value on both models.
            mainModel.AdjSubmitTime = DateTime.MinValue;
            List<string> sqlList = new List<string>();
            if (listModel != null)
            {
                listModel.AdjSubmitTime = DateTime.MinValue;
            }
            mainModel.AdjSubmitTime = nowTime;
            listModel.AdjSubmitTime = Convert.ToDateTime(mainModel.AdjSubmitTime);
            // mainModel.FirstChkTime can be null. Null becomes DateTime.MinValue, which
            // GetListAddSql writes as SQL null rather than a date.
            listModel.FirstChkTime = mainModel.FirstChkTime ?? DateTime.MinValue;
            // The insert comes before the main update so that the recomputed TotalAmt includes
            // this row.
            sqlList.Add(GetListAddSql(listModel));
            sqlList.Add(GetMainUpdateSql(mainModel));
            return DBHelper.ExecuteNonQueryTran(sqlList);
        }

        /// <summary>
        /// 拆零
        /// </summary>
        public bool UpdateDismantle(string ID, out string unit, out decimal shl, out decimal price, out bool IsRetailUnit)
        {
            // The out values are reset first. A caller that gets false sees an empty unit, zeros
            // and false, unless a later parse failed partway through.
            unit = string.Empty;
            shl = 0;
            price = 0;
            IsRetailUnit = false;
            bool result = false;

            StringBuilder strBuilder = new StringBuilder();
            // Converts one item row from the purchase unit to the retail unit of its good, joined
            // on GoodCode. For example, with RetailRate 10, a row of 3 boxes at 12.00 becomes 30
            // retail units at 1.20, and the line amount is unchanged.
            strBuilder.Append(" UPDATE jxc_trd_purchaselist,jxc_good_baseinfo ");
            strBuilder.Append(" SET jxc_trd_purchaselist.Unit=jxc_good_baseinfo.RetailUnit, ");
            strBuilder.Append(" jxc_trd_purchaselist.IsRetailUnit=1, ");
            strBuilder.Append(" jxc_trd_purchaselist.Price=jxc_trd_purchaselist.Price/jxc_good_baseinfo.RetailRate, ");
            strBuilder.Append(" jxc_trd_purchaselist.Quantity=jxc_trd_purchaselist.Quantity*jxc_good_baseinfo.RetailRate ");
            // RetailRate<>0 prevents a division by zero. Unit<>RetailUnit makes a second call on
            // an already converted row match nothing, so the row is not divided and multiplied
            // again.
            strBuilder.Append(" where jxc_good_baseinfo.RetailRate<>0 AND jxc_trd_purchaselist.Unit<>jxc_good_baseinfo.RetailUnit and jxc_trd_purchaselist.GoodCode=jxc_good_baseinfo.GoodCode ");
            strBuilder.Append(" and jxc_trd_purchaselist.ID=?ID ");

            DbParameter[] parameters = { DBFactory.CreateParameter("?ID", DbType.String, 64, ID)};

            // Zero affected rows means the ID was not found, had no matching good, or was already
            // converted. In that case the method returns false without reading anything.
            if (DBHelper.ExecuteNonQuery(strBuilder.ToString(), CommandType.Text, parameters) > 0)
            {
                string queryUnitSql = "select Unit,Quantity,Price,IsRetailUnit from jxc_trd_purchaselist where ID=?ID ";

                // The row is read back by the same ID parameter to return the values after the
                // conversion.
                DataTable dt = DBHelper.GetDataTable(queryUnitSql, CommandType.Text, parameters);

                if (dt != null && dt.Rows.Count == 1)
                {
                    try
                    {
                        unit = dt.Rows[0]["Unit"].ToString();
                        shl = decimal.Parse(dt.Rows[0]["Quantity"].ToString());
                        price = decimal.Parse(dt.Rows[0]["Price"].ToString());
                        // The flag column may come back as a number or as a boolean. Either "1" or
                        // "True" counts as set.
                        IsRetailUnit = dt.Rows[0]["IsRetailUnit"].ToString().TrimEnd() == "1" || dt.Rows[0]["IsRetailUnit"].ToString().TrimEnd() == "True";
                        result = true;
                    }
                    catch
                    {
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// 修改药单
        /// </summary>
        public bool UpdatePurchaseModel(JXC_Trd_PurchaseMain mainModel, JXC_Trd_PurchaseList listModel)
        {
            DateTime nowTime = commonService.GetNow();

            // Both statements are passed together. The main update is listed before the item
            // update here.
            return DBHelper.ExecuteNonQueryTran(new List<string>() { GetMainUpdateSql(mainModel), GetListUpdateSql(listModel) });
        }

        public bool AdjUpdatePurchaseModel(JXC_Trd_PurchaseMain mainModel, JXC_Trd_PurchaseList listModel)
        {
            DateTime nowTime = commonService.GetNow();
            mainModel.AdjSubmitTime = DateTime.MinValue;
            List<string> sqlList = new List<string>();
            if (listModel != null)
            {
                listModel.AdjSubmitTime = DateTime.MinValue;
            }
            mainModel.AdjSubmitTime = nowTime;
            // The item row gets the same submit time as the main row. The item update comes before
            // the main update, so the TotalAmt sum reflects the new item values.
            listModel.AdjSubmitTime = Convert.ToDateTime(mainModel.AdjSubmitTime);
            sqlList.Add(GetListUpdateSql(listModel));
            sqlList.Add(GetMainUpdateSql(mainModel));
            return DBHelper.ExecuteNonQueryTran(sqlList);
        }

        public bool UpdateEx(JXC_Trd_PurchaseMain model)
        {
            // The submit time is set on the model, but GetMainUpdateSql does not write
            // AdjSubmitTime, so it does not reach the table through this statement.
            model.AdjSubmitTime = commonService.GetNow();
            return DBHelper.ExecuteNonQueryTran(new List<string>() { GetMainUpdateSql(model),
                string.Format("update JXC_Trd_PurchaseList set PurTime='{0}' WHERE PurNo='{1}'",DataTypeConvert.datetime_to_string(model.PurTime),EscapeSqlLiteral(model.PurNo))});
        }
        #region 药单删除
        /// <summary>
        /// 删除药单
        /// </summary>
        public bool DelPurchaseModel(JXC_Trd_PurchaseMain mainModel, JXC_Trd_PurchaseList listModel)
        {
            DateTime nowTime = commonService.GetNow();

            List<string> sqlList = new List<string>();
            // Without an item model, only the main row is rewritten, which still recomputes
            // TotalAmt from the items that remain.
            if (listModel != null)
            {
                // The delete comes before the main update, so the recomputed total no longer
                // counts the removed row.
                sqlList.Add(GetListDelSql(listModel));
            }
            sqlList.Add(GetMainUpdateSql(mainModel));
            return DBHelper.ExecuteNonQueryTran(sqlList);
        }

        /// <summary>
        /// 异步删除单据
        /// </summary>
        public bool AdjDelPurchaseModel(JXC_Trd_PurchaseMain mainModel, JXC_Trd_PurchaseList listModel)
        {
            DateTime nowTime = commonService.GetNow();
            mainModel.AdjSubmitTime = DateTime.MinValue;
            List<string> sqlList = new List<string>();
            if (listModel != null)
            {
                listModel.AdjSubmitTime = DateTime.MinValue;
            }
            mainModel.AdjSubmitTime = nowTime;
            // The item model is optional here. When it is null, only the main-row update is sent.
            if (listModel != null)
            {
                listModel.AdjSubmitTime = Convert.ToDateTime(mainModel.AdjSubmitTime);
                sqlList.Add(GetListDelSql(listModel));
            }
            sqlList.Add(GetMainUpdateSql(mainModel));
            return DBHelper.ExecuteNonQueryTran(sqlList);
        }
        #endregion
        #region 药单审核
        /// <summary>
        /// 药单审核
        /// </summary>
        public bool Audit(JXC_Trd_PurchaseMain mainModel)
        {
            DateTime nowTime = commonService.GetNow();
            List<string> sqlList = new List<string>();
            // The times set on the model are not what is stored. GetMainUpdateAllSql and
            // GetListUpdateAllSql write sysdate() for both AdjSubmitTime and FirstChkTime, so the
            // stored times come from the database clock.
            mainModel.FirstChkTime = nowTime;
            mainModel.AdjSubmitTime = DateTime.MinValue;

            // The main row is marked checked before its items. Both statements are passed in one
            // call.
            sqlList.Add(GetMainUpdateAllSql(mainModel));
            sqlList.Add(GetListUpdateAllSql(mainModel.PurNo));
            return DBHelper.ExecuteNonQueryTran(sqlList);
        }
        #endregion
        /// <summary>
        /// 药单-主表更新
        /// </summary>
        public string GetMainUpdateAllSql(JXC_Trd_PurchaseMain model)
        {
            StringBuilder strSql = new StringBuilder();
            // This sets ChkState to 1 and stamps both check times with the database time. It also
            // rewrites the auditor and header fields from the model, but not the supplier or
            // maker.
            strSql.Append(" update JXC_Trd_PurchaseMain set ChkState=1,");
            strSql.Append(" AdjSubmitTime =sysdate(), ");
            strSql.Append(" FirstChkTime =SYSDATE(), ");

            strSql.Append(" AuditorID = " + (model == null ? "null" : model.AuditorID.ToString()) + ", ");
            strSql.Append(" AuditorName = '" + EscapeSqlLiteral(model.AuditorName) + "', ");
            // PurTime, PurManID and TotalAmt are written with their default ToString format.
            // PurTime is quoted, while the numbers are written bare.
            strSql.Append(" PurTime = '" + model.PurTime + "', ");
            strSql.Append(" PurManID = " + model.PurManID + ", ");
            strSql.Append(" PurManName = '" + EscapeSqlLiteral(model.PurManName) + "', ");
            strSql.Append(" TotalAmt = " + model.TotalAmt + " ,");
            strSql.Append(" Remark = '" + EscapeSqlLiteral(model.Remark) + "', ");
            strSql.Append(" OrderNo = '" + EscapeSqlLiteral(model.OrderNo) + "', ");
            // IsVisible is written bare, so its ToString text must be a value the column accepts.
            strSql.Append(" IsVisible = " + model.IsVisible.ToString());
            strSql.Append(" where PurNo = '" + EscapeSqlLiteral(model.PurNo) + "'");
            return strSql.ToString();
        }
        /// <summary>
        /// 药单-从表更新
        /// </summary>
        public string GetListUpdateAllSql(string No)
        {
            StringBuilder strSql = new StringBuilder();
            // Every item row of the order is marked checked with the same database time, whatever
            // its current state.
            strSql.Append("update JXC_Trd_PurchaseList set ChkState=1,");
            strSql.Append(" AdjSubmitTime =sysdate(), ");
            strSql.Append(" FirstChkTime = sysdate() ");
            strSql.Append(" where PurNo= '" + EscapeSqlLiteral(No) + "'");
            return strSql.ToString();
        }
        public string GetMainUpdateSql(JXC_Trd_PurchaseMain model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update JXC_Trd_PurchaseMain set ");
            // An unset PurTime (DateTime.MinValue) is replaced by the current time from
            // commonService, so the main row always receives a date.
            strSql.Append(" PurTime = '" + (model.PurTime == DateTime.MinValue ? commonService.GetNow() : model.PurTime) + "', ");
            strSql.Append(" PurManID = '" + model.PurManID + "', ");
            strSql.Append(" PurManName = '" + EscapeSqlLiteral(model.PurManName) + "',");
            // TotalAmt is not taken from the model. It is re-summed from the item rows at
            // execution time. With no items, SUM returns NULL, so the column becomes NULL instead
            // of 0.
            strSql.Append(" TotalAmt = "+string.Format("(SELECT sum(TotalAmt) from JXC_Trd_PurchaseList where PurNo='{0}')",EscapeSqlLiteral(model.PurNo))+", ");
            strSql.Append(" Remark = '" + EscapeSqlLiteral(model.Remark) + "', ");
            strSql.Append(" MakerID = " + model.MakerID + ", ");
            strSql.Append(" MakerName = '" + EscapeSqlLiteral(model.MakerName) + "',");
            strSql.Append(" SupplierID = '" + EscapeSqlLiteral(model.SupplierID) + "',");
            strSql.Append(" SupplierName = '" + EscapeSqlLiteral(model.SupplierName) + "'");
            strSql.Append(" where PurNo= '" + EscapeSqlLiteral(model.PurNo) + "'");
            return strSql.ToString();
        }
        public string GetListAddSql(JXC_Trd_PurchaseList model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into JXC_Trd_PurchaseList(");
            // The 30 listed columns must match the 30 values appended below in the same order.
            // Adding a column means adding its value at the same position.
            strSql.Append("Id, PurNo,PurTime,GoodCode,GoodStdCode,GoodType,GoodName,ProductName,Factory,Style,MonCode,Quantity,Unit,DoesType,IsRetailUnit,Price,TotalAmt,ChkState,FirstChkTime,");
            strSql.Append("AdjSubmitTime,CreateTime,SupplierID,SupplierName,ApvNo,FactoryAddr,BatchNo,MftDate,UsefulDate,spid,SalePrice) values (");
            strSql.Append("'" + EscapeSqlLiteral(model.Id) + "','");
            strSql.Append(EscapeSqlLiteral(model.PurNo) + "','");
            strSql.Append(model.PurTime + "','");
            strSql.Append(EscapeSqlLiteral(model.GoodCode) + "','");
            strSql.Append(EscapeSqlLiteral(model.GoodStdCode) + "', ");
            strSql.Append(model.GoodType + ",'");
            strSql.Append(EscapeSqlLiteral(model.GoodName) + "','");
            strSql.Append(EscapeSqlLiteral(model.ProductName) + "','");
            strSql.Append(EscapeSqlLiteral(model.Factory) + "','");
            strSql.Append(EscapeSqlLiteral(model.Style) + "',");
            // MonCode is always inserted as 0, whatever the model holds.
            strSql.Append("0, ");
            strSql.Append(model.Quantity + ", '");
            strSql.Append(EscapeSqlLiteral(model.Unit) + "','");
            strSql.Append(EscapeSqlLiteral(model.DoesType) + "', ");
            // IsRetailUnit and ChkState are written bare with their ToString text, so that text
            // must be something the columns accept.
            strSql.Append(model.IsRetailUnit.ToString() + ",");
            strSql.Append(model.Price + ", ");
            strSql.Append(model.TotalAmt + ", ");
            strSql.Append(model.ChkState.ToString() + ", ");
            DateTime FirstChkTime = model.FirstChkTime;
            // DateTime.MinValue acts as "no time" and is written as SQL null. Any other value is
            // formatted with DataTypeConvert.datetime_to_string.
            if (model.FirstChkTime != DateTime.MinValue)
            {
                strSql.Append("'" + DataTypeConvert.datetime_to_string(model.FirstChkTime) + "',");
            }
            else
            {
                strSql.Append("null,");
            }
            DateTime AdjSubmitTime = model.AdjSubmitTime;
            if (model.AdjSubmitTime != DateTime.MinValue)
            {
                strSql.Append("'" + DataTypeConvert.datetime_to_string(model.AdjSubmitTime) + "',");
            }
            else
            {
                strSql.Append("null,");
            }
            // CreateTime, MftDate and UsefulDate use the default DateTime string, unlike the two
            // check times above. SalePrice is written quoted.
            strSql.Append(" '" + model.CreateTime + "','");
            strSql.Append(EscapeSqlLiteral(model.SupplierID) + "','");
            strSql.Append(EscapeSqlLiteral(model.SupplierName) + "', ");
            strSql.Append("'" + EscapeSqlLiteral(model.ApvNo) + "','");
            strSql.Append(EscapeSqlLiteral(model.FactoryAddr) + "','");
            strSql.Append(EscapeSqlLiteral(model.BatchNo) + "', ");
            strSql.Append("'" + model.MftDate + "', ");
            strSql.Append("'" + model.UsefulDate + "', ");
            strSql.Append("'" + EscapeSqlLiteral(model.SPID) + "', ");
            strSql.Append("'" + model.SalePrice + "') ");
            return strSql.ToString();
        }
        /// <summary>
        /// Changes only the GoodCode of the one item row whose ID matches. It leaves price,
        /// quantity and unit untouched.
        /// </summary>
        public string GetListUpdateSql(string ID, string GoodCode)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update JXC_Trd_PurchaseList set ");
            strSql.Append(" GoodCode = '" + EscapeSqlLiteral(GoodCode) + "'  where ");
            strSql.Append(" ID = '" + EscapeSqlLiteral(ID) + "' ");
            return strSql.ToString();
        }
        /// <summary>
        /// 单据-从表更新
        /// </summary>
        public string GetListUpdateSql(JXC_Trd_PurchaseList listModel)
        {
            // The row is rewritten by Id. ChkState, the check and submit times, the supplier, the
            // batch and the dates are not part of the SET list, so they keep their stored values.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update JXC_Trd_PurchaseList set ");
            strSql.Append(" PurNo = '" + EscapeSqlLiteral(listModel.PurNo) + "', ");
            strSql.Append(" PurTime = '" + listModel.PurTime + "', ");
            strSql.Append(" GoodCode = '" + EscapeSqlLiteral(listModel.GoodCode) + "', ");
            strSql.Append(" GoodStdCode = '" + EscapeSqlLiteral(listModel.GoodStdCode) + "', ");
            strSql.Append(" GoodType = " + listModel.GoodType + ", ");
            strSql.Append(" GoodName = '" + EscapeSqlLiteral(listModel.GoodName) + "', ");
            strSql.Append(" ProductName = '" + EscapeSqlLiteral(listModel.ProductName) + "', ");
            strSql.Append(" Factory = '" + EscapeSqlLiteral(listModel.Factory) + "', ");
            strSql.Append(" Style = '" + EscapeSqlLiteral(listModel.Style) + "', ");
            // MonCode is reset to 0 on every update, matching the insert.
            strSql.Append(" MonCode = 0, ");
            strSql.Append(" Quantity = " + listModel.Quantity + ", ");
            strSql.Append(" Unit ='" + EscapeSqlLiteral(listModel.Unit) + "', ");
            strSql.Append(" DoesType ='" + EscapeSqlLiteral(listModel.DoesType) + "', ");
            strSql.Append(" IsRetailUnit = " + listModel.IsRetailUnit.ToString() + ", ");
            strSql.Append(" Price = " + listModel.Price + ", ");
            strSql.Append(" TotalAmt = " + listModel.TotalAmt + ", ");
            strSql.Append(" ApvNo = '" + EscapeSqlLiteral(listModel.ApvNo) + "', ");
            strSql.Append(" FactoryAddr = '" + EscapeSqlLiteral(listModel.FactoryAddr) + "' ");
            strSql.Append(" where ID='" + EscapeSqlLiteral(listModel.Id) + "' ");
            return strSql.ToString();
        }
        /// <summary>
        /// 转义SQL字符串字面量
        /// </summary>
        private static string EscapeSqlLiteral(object value)
        {
            // Null becomes an empty string, so a null field is stored as '' rather than SQL NULL.
            if (value == null)
            {
                return string.Empty;
            }
            // Backslashes are doubled first, then single quotes. For example, O'Brien becomes
            // O''Brien and a\b becomes a\\b. Reversing the order would not double the new quotes,
            // but doing backslashes first keeps the added characters from being escaped again.
            return Convert.ToString(value).Replace("\\", "\\\\").Replace("'", "''");
        }
        /// <summary>
        /// 获取最近JXC_Trd_PurchaseMain
        /// </summary>
        public JXC_Trd_PurchaseMain GetLastPurchaseMainModel()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" from JXC_Trd_PurchaseMain ");
            // Selects the main row or rows whose PurTime equals the largest PurTime in the table.
            // The row returned is whatever ReaderToModel makes of that result.
            strSql.Append(" where PurTime=(");
            strSql.Append(" select max(PurTime) from JXC_Trd_PurchaseMain ");
            strSql.Append(" )");
            return DBHelper.ReaderToModel<JXC_Trd_PurchaseMain>(strSql.ToString().Trim(), CommandType.Text, null);
        }
        public List<JXC_Trd_BuyList> GetMinPriceBuyList(string goodCode, DateTime nearTime, decimal price)
        {
            StringBuilder strSql = new StringBuilder();

            // Finds, for one good, the suppliers that delivered it after nearTime at a lowest
            // price below price, cheapest first. For example, supplier A at 5.0 and 4.5 and
            // supplier B at 6.0, with price 5.5, yields A at 4.5 only.
            strSql.Append("select *");
            strSql.Append(" from (");
            strSql.Append("select GoodName, SupplierID,SupplierName,Min(Price) Price,GoodArrTime");
            strSql.Append(" from jxc_trd_buylist");
            strSql.Append(" where GoodCode=?GoodCode AND GoodArrTime>?NearTime");
            // Grouping by SupplierID reduces each supplier to its minimum Price. The outer query
            // then filters that minimum against ?Price.
            strSql.Append("  group by SupplierID");
            strSql.Append(") as a");
            strSql.Append(" where a.price<?Price");
            strSql.Append(" order by Price");

            DbParameter[] parameters = {
									   DBFactory.CreateParameter("?GoodCode",DbType.String,64,goodCode),
									   DBFactory.CreateParameter("?NearTime",DbType.DateTime,nearTime),
									   DBFactory.CreateParameter("?Price",DbType.Decimal,price)};
            return DBHelper.ReaderToList<JXC_Trd_BuyList>(strSql.ToString(), CommandType.Text, parameters);
        }

        public JXC_S_RolePermission GetPermissionByID(int? ID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from JXC_S_RolePermission ");
            strSql.Append(" where ID=?ID  ");
            // ID may be null, in which case the null is passed to the parameter as is.
            DbParameter[] parameters = { DBFactory.CreateParameter("?ID", DbType.Int32, ID) };
            return DBHelper.ReaderToModel<JXC_S_RolePermission>(strSql.ToString().Trim(), CommandType.Text, parameters);
        }

        public JXC_S_UserRole GetUserRoleByID(int? UserID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from JXC_S_UserRole ");
            strSql.Append(" where UserID=?UserID  ");
            // Looks up the role row by UserID. ReaderToModel maps the result into a single
            // JXC_S_UserRole.
            DbParameter[] parameters = { DBFactory.CreateParameter("?UserID", DbType.Int32, UserID) };
            return DBHelper.ReaderToModel<JXC_S_UserRole>(strSql.ToString().Trim(), CommandType.Text, parameters);
        }
    }
}
