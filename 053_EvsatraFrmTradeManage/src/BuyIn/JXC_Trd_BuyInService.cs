/*
 * Reads and writes purchase-receipt bills: a header row in JXC_Trd_BuyMain with its lines in
 * JXC_Trd_BuyList, plus the batch, goods, stock-adjustment, JXC_Trd_MonCode, image,
 * purchase-order, rejection, hidden-log and CCS download tables these operations touch. Single-row
 * reads and simple writes bind their values through DBFactory parameters and DBHelper. Each
 * compound operation instead collects SQL text from the Get...Sql builders into a list, hands the
 * list to DBHelper.ExecuteNonQueryTran and returns its bool. In those lists, line changes come
 * before the header update, because GetMainUpdateSql re-sums the header totals from the lines.
 * Many add, edit and delete paths also fill an Evsatra_UpLoad record and pass it to LoadData and
 * LoadDataWCF, inside a try whose catch is empty, before the statements run; the one field here,
 * commonService, supplies the current time through GetNow.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using Evsatra.Base.Utility;
using Evsatra.Base.DBUtility;
using Evsatra.Busi.Entity;
using Evsatra.Busi;
using System.Data.Common;

using Evsatra.Common.SysCommon;
using Evsatra.Common.WCF;
using System.Data.SqlClient;

using Evsatra.Frm.CCSystem.CollaborativeCommerceSystem;

namespace Evsatra.Frm.TradeManage.BuyIn
{
	public partial class JXC_Trd_BuyInService
	{
        /// <summary>
        /// Created with the service instance and used by the compound write methods, which call
        /// GetNow on it before building statements. Audit stores that value in
        /// mainModel.FirstChkTime, and the three Adj methods store it in AdjSubmitTime on the
        /// header and copy it to the line.
        /// </summary>
        private CommonService commonService = new CommonService();
        /// <summary>
        /// Reads one bill header by its number through a bound ?InStkNo parameter. The model is
        /// built by DBHelper.ReaderToModel, so what an unknown number yields, null or an empty
        /// object, is decided there and not here.
        /// </summary>
        public JXC_Trd_BuyMain GetBuyMainModel(string InStkNo)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append("  from JXC_Trd_BuyMain ");
            strSql.Append(" where InStkNo=?InStkNo  ");
            DbParameter[] parameters = { 
				DBFactory.CreateParameter("?InStkNo",DbType.String,50,InStkNo)
			  };
            return DBHelper.ReaderToModel<JXC_Trd_BuyMain>(strSql.ToString().Trim(), CommandType.Text, parameters);
        }

        /// <summary>
        /// Counts header rows. A non-empty query is appended after WHERE exactly as given, so it
        /// must be a complete SQL condition such as a column comparison. A null or empty query
        /// counts the whole table. The scalar goes through Convert.ToInt32, so a count of 7 returns
        /// 7.
        /// </summary>
        public int GetBuyMainCount(string query)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from JXC_Trd_BuyMain ");
            if (!string.IsNullOrEmpty(query))
            {
                // The caller's text becomes the whole WHERE body with nothing added or checked, so
                // any quoting inside it is the caller's job.
                strSql.Append(" where " + query);
            }
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, null);
            return Convert.ToInt32(obj);
        }

        /// <summary>
        /// 获取供应商未付金额合计
        /// 根据供应商ID
        /// </summary>
        public decimal GetWaitAmtBySupplierID(string SupplierID)
        {
            // Adds up WaitPayAmt over every header row of one supplier, whatever its check or
            // report status, using a bound ?SupplierID parameter.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select Sum(WaitPayAmt) from JXC_Trd_BuyMain ");
            strSql.Append(" where SupplierID=?SupplierID  ");
            DbParameter[] parameters = { 
				DBFactory.CreateParameter("?SupplierID",DbType.String,32,SupplierID)			
			  };
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, parameters);
            // SUM over no matching rows is SQL NULL. Whether that arrives as null or as DBNull,
            // its trimmed text is empty, so a supplier with no bills returns 0 instead of failing
            // in Convert.ToDecimal. Two bills waiting 120.50 and 79.50 return 200.00.
            if (obj == null || string.IsNullOrEmpty(obj.ToString().Trim()))
            {
                return 0;
            }
            else
            {
                return Convert.ToDecimal(obj);
            }
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool AddBuyMain(JXC_Trd_BuyMain model)
        {
            // Inserts one complete header row with every value bound as a typed parameter, so the
            // column list and the placeholder list must stay aligned name for name. Unlike
            // GetMainInsertSql, it writes no IsMonCode, FirstChkTime or AdjSubmitTime, so those
            // columns take their table defaults.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into JXC_Trd_BuyMain(");
            strSql.Append("InStkNo,Payment,RePsnID,RePsnName,OperID,OperName,InspectorID,InspectorName,ChkState,Remark,BillType,GoodArrTime,MakerID,MakerName,MakeTime,AuditorID,AuditorName,RptFileName,RptBeforeStatus,RptStatus,OrdNo,InvoiceNo,BillFileNo,SupplierID,SupplierName,TotalAmt,WaitPayAmt,UpStreamNo,PresellTotalAmt,PreProfit,KPTime,GoodsNo,TrsStaTime,TrsStaTemp,TrsProHigh,TrsProLow,ArrTemp,TrsTool,ToolNo,ShippingAddress,DeliveryAddress");
            strSql.Append(") values (");
            strSql.Append("?InStkNo,?Payment,?RePsnID,?RePsnName,?OperID,?OperName,?InspectorID,?InspectorName,?ChkState,?Remark,?BillType,?GoodArrTime,?MakerID,?MakerName,?MakeTime,?AuditorID,?AuditorName,?RptFileName,?RptBeforeStatus,?RptStatus,?OrdNo,?InvoiceNo,?BillFileNo,?SupplierID,?SupplierName,?TotalAmt,?WaitPayAmt,?UpStreamNo,?PresellTotalAmt,?PreProfit,?KPTime,?GoodsNo,?TrsStaTime,?TrsStaTemp,?TrsProHigh,?TrsProLow,?ArrTemp,?TrsTool,?ToolNo,?ShippingAddress,?DeliveryAddress");
            strSql.Append(") ");
            DbParameter[] parameters = { 
				DBFactory.CreateParameter("?InStkNo",DbType.String,32,model.InStkNo),
				DBFactory.CreateParameter("?Payment",DbType.Decimal,model.Payment),
				DBFactory.CreateParameter("?RePsnID",DbType.Int32,model.RePsnID),
				DBFactory.CreateParameter("?RePsnName",DbType.String,32,model.RePsnName),
				DBFactory.CreateParameter("?OperID",DbType.Int32,model.OperID),
				DBFactory.CreateParameter("?OperName",DbType.String,32,model.OperName),
				DBFactory.CreateParameter("?InspectorID",DbType.Int32,model.InspectorID),
				DBFactory.CreateParameter("?InspectorName",DbType.String,32,model.InspectorName),
				DBFactory.CreateParameter("?ChkState",DbType.Boolean,model.ChkState),
				DBFactory.CreateParameter("?Remark",DbType.String,1000,model.Remark),
				DBFactory.CreateParameter("?BillType",DbType.Int32,model.BillType),
				DBFactory.CreateParameter("?GoodArrTime",DbType.DateTime,model.GoodArrTime),
				DBFactory.CreateParameter("?MakerID",DbType.Int32,model.MakerID),
				DBFactory.CreateParameter("?MakerName",DbType.String,32,model.MakerName),
				DBFactory.CreateParameter("?MakeTime",DbType.DateTime,model.MakeTime),
				DBFactory.CreateParameter("?AuditorID",DbType.Int32,model.AuditorID),
				DBFactory.CreateParameter("?AuditorName",DbType.String,32,model.AuditorName),
				DBFactory.CreateParameter("?RptFileName",DbType.String,256,model.RptFileName),
				DBFactory.CreateParameter("?RptBeforeStatus",DbType.Int32,model.RptBeforeStatus),
				DBFactory.CreateParameter("?RptStatus",DbType.Int32,model.RptStatus),
				DBFactory.CreateParameter("?OrdNo",DbType.String,64,model.OrdNo),
				DBFactory.CreateParameter("?InvoiceNo",DbType.String,64,model.InvoiceNo),
				DBFactory.CreateParameter("?BillFileNo",DbType.String,64,model.BillFileNo),
				DBFactory.CreateParameter("?SupplierID",DbType.String,32,model.SupplierID),
				DBFactory.CreateParameter("?SupplierName",DbType.String,64,model.SupplierName),
				DBFactory.CreateParameter("?TotalAmt",DbType.Decimal,model.TotalAmt),
				DBFactory.CreateParameter("?WaitPayAmt",DbType.Decimal,model.WaitPayAmt),
				DBFactory.CreateParameter("?UpStreamNo",DbType.String,64,model.UpStreamNo),
				DBFactory.CreateParameter("?PresellTotalAmt",DbType.Decimal,model.PresellTotalAmt),
				DBFactory.CreateParameter("?PreProfit",DbType.Decimal,model.PreProfit),
				DBFactory.CreateParameter("?KPTime",DbType.DateTime,model.KPTime),
				DBFactory.CreateParameter("?GoodsNo",DbType.String,32,model.GoodsNo),
				DBFactory.CreateParameter("?TrsStaTime",DbType.DateTime,model.TrsStaTime),
				DBFactory.CreateParameter("?TrsStaTemp",DbType.String,64,model.TrsStaTemp),
				DBFactory.CreateParameter("?TrsProHigh",DbType.String,64,model.TrsProHigh),
				DBFactory.CreateParameter("?TrsProLow",DbType.String,64,model.TrsProLow),
				DBFactory.CreateParameter("?ArrTemp",DbType.String,64,model.ArrTemp),
				DBFactory.CreateParameter("?TrsTool",DbType.String,64,model.TrsTool),
				DBFactory.CreateParameter("?ToolNo",DbType.String,64,model.ToolNo),
				DBFactory.CreateParameter("?ShippingAddress",DbType.String,255,model.ShippingAddress),
				DBFactory.CreateParameter("?DeliveryAddress",DbType.String,255,model.DeliveryAddress)
			};

            // ExecuteNonQuery reports affected rows, so any count above zero maps to true and zero
            // maps to false.
            int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool UpdateBuyMain(JXC_Trd_BuyMain model)
        {
            // Overwrites every listed header column of the bill whose InStkNo matches. InStkNo is
            // also assigned from the same parameter it is matched on, so this method cannot
            // renumber a bill. Columns outside the SET list, such as IsMonCode, FirstChkTime and
            // AdjSubmitTime, keep their stored values.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update JXC_Trd_BuyMain set ");
            strSql.Append(" InStkNo = ?InStkNo , ");
            strSql.Append(" Payment = ?Payment , ");
            strSql.Append(" RePsnID = ?RePsnID , ");
            strSql.Append(" RePsnName = ?RePsnName , ");
            strSql.Append(" OperID = ?OperID , ");
            strSql.Append(" OperName = ?OperName , ");
            strSql.Append(" InspectorID = ?InspectorID , ");
            strSql.Append(" InspectorName = ?InspectorName , ");
            strSql.Append(" ChkState = ?ChkState , ");
            strSql.Append(" Remark = ?Remark , ");
            strSql.Append(" BillType = ?BillType , ");
            strSql.Append(" GoodArrTime = ?GoodArrTime , ");
            strSql.Append(" MakerID = ?MakerID , ");
            strSql.Append(" MakerName = ?MakerName , ");
            strSql.Append(" MakeTime = ?MakeTime , ");
            strSql.Append(" AuditorID = ?AuditorID , ");
            strSql.Append(" AuditorName = ?AuditorName , ");
            strSql.Append(" RptFileName = ?RptFileName , ");
            strSql.Append(" RptBeforeStatus = ?RptBeforeStatus , ");
            strSql.Append(" RptStatus = ?RptStatus , ");
            strSql.Append(" OrdNo = ?OrdNo , ");
            strSql.Append(" InvoiceNo = ?InvoiceNo , ");
            strSql.Append(" KPTime = ?KPTime , ");
            strSql.Append(" GoodsNo = ?GoodsNo , ");
            strSql.Append(" TrsStaTime = ?TrsStaTime , ");
            strSql.Append(" TrsStaTemp = ?TrsStaTemp , ");
            strSql.Append(" TrsProHigh = ?TrsProHigh , ");
            strSql.Append(" TrsProLow = ?TrsProLow , ");
            strSql.Append(" ArrTemp = ?ArrTemp , ");
            strSql.Append(" TrsTool = ?TrsTool , ");
            strSql.Append(" ToolNo = ?ToolNo , ");
            strSql.Append(" BillFileNo = ?BillFileNo , ");
            strSql.Append(" SupplierID = ?SupplierID , ");
            strSql.Append(" SupplierName = ?SupplierName , ");
            strSql.Append(" TotalAmt = ?TotalAmt , ");
            strSql.Append(" WaitPayAmt = ?WaitPayAmt,  ");
            strSql.Append(" UpStreamNo = ?UpStreamNo,  ");
            strSql.Append(" PresellTotalAmt = ?PresellTotalAmt,  ");
            strSql.Append(" PreProfit = ?PreProfit,  ");
            strSql.Append(" ShippingAddress = ?ShippingAddress,  ");
            strSql.Append(" DeliveryAddress = ?DeliveryAddress  ");
            // Both the SET entry and this WHERE use ?InStkNo, so one bound value serves as the new
            // and the old key.
            strSql.Append(" where InStkNo=?InStkNo  ");
            DbParameter[] parameters = { 
				DBFactory.CreateParameter("?InStkNo",DbType.String,32,model.InStkNo),
				DBFactory.CreateParameter("?Payment",DbType.Decimal,model.Payment),
				DBFactory.CreateParameter("?RePsnID",DbType.Int32,model.RePsnID),
				DBFactory.CreateParameter("?RePsnName",DbType.String,32,model.RePsnName),
				DBFactory.CreateParameter("?OperID",DbType.Int32,model.OperID),
				DBFactory.CreateParameter("?OperName",DbType.String,32,model.OperName),
				DBFactory.CreateParameter("?InspectorID",DbType.Int32,model.InspectorID),
				DBFactory.CreateParameter("?InspectorName",DbType.String,32,model.InspectorName),
				DBFactory.CreateParameter("?ChkState",DbType.Boolean,model.ChkState),
				DBFactory.CreateParameter("?Remark",DbType.String,1000,model.Remark),
				DBFactory.CreateParameter("?BillType",DbType.Int32,model.BillType),
				DBFactory.CreateParameter("?GoodArrTime",DbType.DateTime,model.GoodArrTime),
				DBFactory.CreateParameter("?MakerID",DbType.Int32,model.MakerID),
				DBFactory.CreateParameter("?MakerName",DbType.String,32,model.MakerName),
				DBFactory.CreateParameter("?MakeTime",DbType.DateTime,model.MakeTime),
				DBFactory.CreateParameter("?AuditorID",DbType.Int32,model.AuditorID),
				DBFactory.CreateParameter("?AuditorName",DbType.String,32,model.AuditorName),
				DBFactory.CreateParameter("?RptFileName",DbType.String,256,model.RptFileName),
				DBFactory.CreateParameter("?RptBeforeStatus",DbType.Int32,model.RptBeforeStatus),
				DBFactory.CreateParameter("?RptStatus",DbType.Int32,model.RptStatus),
                DBFactory.CreateParameter("?OrdNo",DbType.String,64,model.OrdNo),
				DBFactory.CreateParameter("?InvoiceNo",DbType.String,64,model.InvoiceNo),
				DBFactory.CreateParameter("?BillFileNo",DbType.String,64,model.BillFileNo),
				DBFactory.CreateParameter("?SupplierID",DbType.String,32,model.SupplierID),
				DBFactory.CreateParameter("?SupplierName",DbType.String,64,model.SupplierName),
				DBFactory.CreateParameter("?TotalAmt",DbType.Decimal,model.TotalAmt),
				DBFactory.CreateParameter("?WaitPayAmt",DbType.Decimal,model.WaitPayAmt),
				DBFactory.CreateParameter("?UpStreamNo",DbType.String,64,model.UpStreamNo),
				DBFactory.CreateParameter("?PresellTotalAmt",DbType.Decimal,model.PresellTotalAmt),
				DBFactory.CreateParameter("?PreProfit",DbType.Decimal,model.PreProfit),
				DBFactory.CreateParameter("?KPTime",DbType.DateTime,model.KPTime),
				DBFactory.CreateParameter("?GoodsNo",DbType.String,32,model.GoodsNo),
				DBFactory.CreateParameter("?TrsStaTime",DbType.DateTime,model.TrsStaTime),
				DBFactory.CreateParameter("?TrsStaTemp",DbType.String,64,model.TrsStaTemp),
				DBFactory.CreateParameter("?TrsProHigh",DbType.String,64,model.TrsProHigh),
				DBFactory.CreateParameter("?TrsProLow",DbType.String,64,model.TrsProLow),
				DBFactory.CreateParameter("?ArrTemp",DbType.String,64,model.ArrTemp),
				DBFactory.CreateParameter("?TrsTool",DbType.String,64,model.TrsTool),
				DBFactory.CreateParameter("?ToolNo",DbType.String,64,model.ToolNo),
				DBFactory.CreateParameter("?ShippingAddress",DbType.String,255,model.ShippingAddress),
				DBFactory.CreateParameter("?DeliveryAddress",DbType.String,255,model.DeliveryAddress)
			};

            // False means no header row had that number, or the database counted no rows as
            // affected.
            int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool DeleteBuyMain(string InStkNo)
        {

            // Removes only the header row. Lines in JXC_Trd_BuyList and JXC_Trd_MonCode rows stay
            // in place; DeleteEx removes all three together. Returns false when no header had that
            // number.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from JXC_Trd_BuyMain ");
            strSql.Append(" where InStkNo=?InStkNo  ");
            DbParameter[] parameters = { 
				DBFactory.CreateParameter("?InStkNo",DbType.String,50,InStkNo)			
			  };

            int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        //获取对象列表
        public List<JXC_Trd_BuyMain> GetBuyMainList(string query, string order)
        {
            // Builds an unpaged select over the headers. Both query and order are trimmed before
            // the emptiness test, so neither may be null here; a blank string just drops its WHERE
            // or ORDER BY clause.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select *   ");
            strSql.Append("  from JXC_Trd_BuyMain ");
            // Only the trimmed copy is tested; the untrimmed query is what gets appended, which
            // leaves the SQL unchanged because surrounding spaces do not matter.
            if (!string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (!string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.ReaderToList<JXC_Trd_BuyMain>(strSql.ToString().Trim(), CommandType.Text, null);
        }

        //分页获取对象列表
        public List<JXC_Trd_BuyMain> GetBuyMainList(string query, int pageIndex, int pageSize, string order)
        {
            // Same filtering and ordering as the unpaged overload, followed by whatever paging
            // clause ExcuteDataSql.DataPage builds from pageIndex and pageSize. Pages are only
            // stable across calls when an order is given.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select *  ");
            strSql.Append("  from JXC_Trd_BuyMain ");
            if (!string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (!string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            // The paging text goes after ORDER BY, because SQL needs the limit clause last.
            strSql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            return DBHelper.ReaderToList<JXC_Trd_BuyMain>(strSql.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// 获取最后更新的实体
        /// 采购入库20100902
        /// </summary>
        public JXC_Trd_BuyMain GetLastBuyMainModel()
        {
            // Selects the headers whose MakeTime equals the newest MakeTime in the table. When
            // several bills share that instant, all of them match, and ReaderToModel decides which
            // one becomes the result.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" from jxc_trd_buymain ");
            strSql.Append(" where MAKETIME=(");
            strSql.Append(" select max(MAKETIME) from jxc_trd_buymain ");
            strSql.Append(" )");

            // On an empty table MAX returns NULL, and MakeTime = NULL matches nothing, so no row
            // is read. Rows with a NULL MakeTime never match either.
            return DBHelper.ReaderToModel<JXC_Trd_BuyMain>(strSql.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// 获取子表实体
        /// </summary>
        public JXC_Trd_BuyList GetBuyListModel(string ID)
        {
            // Loads one line row by its ID through a bound parameter.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append("  from JXC_Trd_BuyList ");
            strSql.Append(" where ID=?ID  ");
            DbParameter[] parameters = { 
				DBFactory.CreateParameter("?ID",DbType.String,32,ID)			
			  };
            return DBHelper.ReaderToModel<JXC_Trd_BuyList>(strSql.ToString().Trim(), CommandType.Text, parameters);
        }

        /// <summary>
        /// Counts line rows. A non-empty query is appended verbatim after WHERE, and a null or
        /// empty one counts every line of every bill.
        /// </summary>
        public int GetBuyListCount(string query)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from JXC_Trd_BuyList ");
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, null);
            return Convert.ToInt32(obj);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool AddBuyList(JXC_Trd_BuyList model)
        {
            // Parameterized insert of one line. Unlike GetListAddSql, it writes no FirstChkTime,
            // AdjSubmitTime, RptStatus, IsOrdNo, presell, DoesType, ApvNo or FactoryAddr values,
            // so those take their table defaults. Returns true when a row was added.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into JXC_Trd_BuyList(");
            strSql.Append("ID,GoodName,Factory,BatchNo,MftDate,UsefulDate, MftDateEx, UsefulDateEx,Quantity,Unit,IsRetailUnit,Price,TotalAmt,InStkNo,QlfQty,UnqlfQty,UnqlfRsn,FaceQlty,PackCase,QltyCase,VerifyRst,MonCode,PackLevel,PackRate,GoodArrTime,State,RptFileName,GbCode,MinUnit,MinUnitCount,ConvertRate,RptBeforeStatus,SupplierID,SupplierName,GoodCode,GoodStdCode,Style,GoodType,DrugName,RetailRate");
            strSql.Append(") values (");
            strSql.Append("?ID,?GoodName,?Factory,?BatchNo,?MftDate,?UsefulDate, ?MftDateEx, ?UsefulDateEx,?Quantity,?Unit,?IsRetailUnit,?Price,?TotalAmt,?InStkNo,?QlfQty,?UnqlfQty,?UnqlfRsn,?FaceQlty,?PackCase,?QltyCase,?VerifyRst,?MonCode,?PackLevel,?PackRate,?GoodArrTime,?State,?RptFileName,?GbCode,?MinUnit,?MinUnitCount,?ConvertRate,?RptBeforeStatus,?SupplierID,?SupplierName,?GoodCode,?GoodStdCode,?Style,?GoodType,?DrugName,?RetailRate");
            strSql.Append(") ");
            DbParameter[] parameters = { 
				DBFactory.CreateParameter("?ID",DbType.String,36,model.ID),
                    DBFactory.CreateParameter("?GoodName",DbType.String,128,model.GoodName),
				DBFactory.CreateParameter("?Factory",DbType.String,64,model.Factory),
				DBFactory.CreateParameter("?BatchNo",DbType.String,32,model.BatchNo),
				DBFactory.CreateParameter("?MftDate",DbType.DateTime,model.MftDate),
				DBFactory.CreateParameter("?UsefulDate",DbType.DateTime,model.UsefulDate),
				DBFactory.CreateParameter("?MftDateEx",DbType.String,24,model.MftDateEx),
				DBFactory.CreateParameter("?UsefulDateEx",DbType.String,24,model.UsefulDateEx),
				DBFactory.CreateParameter("?Quantity",DbType.Int32,model.Quantity),
				DBFactory.CreateParameter("?Unit",DbType.String,10,model.Unit),
				DBFactory.CreateParameter("?IsRetailUnit",DbType.Boolean,model.IsRetailUnit),
				DBFactory.CreateParameter("?Price",DbType.Decimal,model.Price),
				DBFactory.CreateParameter("?TotalAmt",DbType.Decimal,model.TotalAmt),
				DBFactory.CreateParameter("?InStkNo",DbType.String,32,model.InStkNo),
				DBFactory.CreateParameter("?QlfQty",DbType.Int32,model.QlfQty),
				DBFactory.CreateParameter("?UnqlfQty",DbType.Int32,model.UnqlfQty),
				DBFactory.CreateParameter("?UnqlfRsn",DbType.String,64,model.UnqlfRsn),
				DBFactory.CreateParameter("?FaceQlty",DbType.String,64,model.FaceQlty),
				DBFactory.CreateParameter("?PackCase",DbType.String,64,model.PackCase),
				DBFactory.CreateParameter("?QltyCase",DbType.String,64,model.QltyCase),
				DBFactory.CreateParameter("?VerifyRst",DbType.String,64,model.VerifyRst),
				DBFactory.CreateParameter("?MonCode",DbType.Boolean,model.MonCode),
				DBFactory.CreateParameter("?PackLevel",DbType.Int32,model.PackLevel),
				DBFactory.CreateParameter("?PackRate",DbType.Int32,model.PackRate),
				DBFactory.CreateParameter("?GoodArrTime",DbType.DateTime,model.GoodArrTime),
				DBFactory.CreateParameter("?State",DbType.Boolean,model.State),
				DBFactory.CreateParameter("?RptFileName",DbType.String,256,model.RptFileName),
				DBFactory.CreateParameter("?GbCode",DbType.String,20,model.GbCode),
                    DBFactory.CreateParameter("?MinUnit",DbType.String,10,model.MinUnit),
				DBFactory.CreateParameter("?MinUnitCount",DbType.Int32,model.MinUnitCount),
				DBFactory.CreateParameter("?ConvertRate",DbType.Int32,model.ConvertRate),
				DBFactory.CreateParameter("?RptBeforeStatus",DbType.Int32,model.RptBeforeStatus),
				DBFactory.CreateParameter("?SupplierID",DbType.String,32,model.SupplierID),
				DBFactory.CreateParameter("?SupplierName",DbType.String,64,model.SupplierName),
				DBFactory.CreateParameter("?GoodCode",DbType.String,8,model.GoodCode),
				DBFactory.CreateParameter("?GoodStdCode",DbType.String,64,model.GoodStdCode),
				DBFactory.CreateParameter("?Style",DbType.String,128,model.Style),
                DBFactory.CreateParameter("?GoodType",DbType.Int32,model.GoodType),
				DBFactory.CreateParameter("?DrugName",DbType.String,128,model.DrugName),
				DBFactory.CreateParameter("?RetailRate",DbType.Int32,model.RetailRate)                
			};

            int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool UpdateBuyList(JXC_Trd_BuyList model)
        {
            // Overwrites every listed line column, keyed on ID. InStkNo is among them, so this
            // update can move a line to another bill. RptStatus, FirstChkTime and AdjSubmitTime
            // are not touched. Header totals are not refreshed here.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update JXC_Trd_BuyList set ");
            strSql.Append(" GoodName = ?GoodName , ");
            strSql.Append(" Factory = ?Factory , ");
            strSql.Append(" BatchNo = ?BatchNo , ");
            strSql.Append(" MftDate = ?MftDate , ");
            strSql.Append(" UsefulDate = ?UsefulDate , ");
            strSql.Append(" MftDateEx = ?MftDateEx , ");
            strSql.Append(" UsefulDateEx = ?UsefulDateEx , ");
            strSql.Append(" Quantity = ?Quantity , ");
            strSql.Append(" Unit = ?Unit , ");
            strSql.Append(" IsRetailUnit = ?IsRetailUnit , ");
            strSql.Append(" Price = ?Price , ");
            strSql.Append(" TotalAmt = ?TotalAmt , ");
            strSql.Append(" InStkNo = ?InStkNo , ");
            strSql.Append(" QlfQty = ?QlfQty , ");
            strSql.Append(" UnqlfQty = ?UnqlfQty , ");
            strSql.Append(" UnqlfRsn = ?UnqlfRsn , ");
            strSql.Append(" FaceQlty = ?FaceQlty , ");
            strSql.Append(" PackCase = ?PackCase , ");
            strSql.Append(" QltyCase = ?QltyCase , ");
            strSql.Append(" VerifyRst = ?VerifyRst , ");
            strSql.Append(" MonCode = ?MonCode , ");
            strSql.Append(" PackLevel = ?PackLevel , ");
            strSql.Append(" PackRate = ?PackRate , ");
            strSql.Append(" GoodArrTime = ?GoodArrTime , ");
            strSql.Append(" State = ?State , ");
            strSql.Append(" RptFileName = ?RptFileName , ");
            strSql.Append(" GbCode = ?GbCode , ");
            strSql.Append(" MinUnit = ?MinUnit , ");
            strSql.Append(" MinUnitCount = ?MinUnitCount , ");
            strSql.Append(" ConvertRate = ?ConvertRate , ");
            strSql.Append(" RptBeforeStatus = ?RptBeforeStatus , ");
            strSql.Append(" SupplierID = ?SupplierID , ");
            strSql.Append(" SupplierName = ?SupplierName , ");
            strSql.Append(" GoodCode = ?GoodCode , ");
            strSql.Append(" GoodStdCode = ?GoodStdCode , ");
            strSql.Append(" Style = ?Style , ");
            strSql.Append(" GoodType = ?GoodType , ");
            strSql.Append(" DrugName = ?DrugName,  ");
            strSql.Append(" RetailRate = ?RetailRate  ");
            // The row is found by ?ID, which is not in the SET list, so a line's ID cannot change
            // through this method.
            strSql.Append(" where ID=?ID  ");
            DbParameter[] parameters = { 
				DBFactory.CreateParameter("?ID",DbType.String,36,model.ID),
				DBFactory.CreateParameter("?GoodName",DbType.String,128,model.GoodName),
				DBFactory.CreateParameter("?Factory",DbType.String,64,model.Factory),
				DBFactory.CreateParameter("?BatchNo",DbType.String,32,model.BatchNo),
				DBFactory.CreateParameter("?MftDate",DbType.DateTime,model.MftDate),
				DBFactory.CreateParameter("?UsefulDate",DbType.DateTime,model.UsefulDate),
				DBFactory.CreateParameter("?MftDateEx",DbType.String,24,model.MftDateEx),
				DBFactory.CreateParameter("?UsefulDateEx",DbType.String,24,model.UsefulDateEx),
				DBFactory.CreateParameter("?Quantity",DbType.Int32,model.Quantity),
				DBFactory.CreateParameter("?Unit",DbType.String,10,model.Unit),
				DBFactory.CreateParameter("?IsRetailUnit",DbType.Boolean,model.IsRetailUnit),
				DBFactory.CreateParameter("?Price",DbType.Decimal,model.Price),
				DBFactory.CreateParameter("?TotalAmt",DbType.Decimal,model.TotalAmt),
				DBFactory.CreateParameter("?InStkNo",DbType.String,32,model.InStkNo),
				DBFactory.CreateParameter("?QlfQty",DbType.Int32,model.QlfQty),
				DBFactory.CreateParameter("?UnqlfQty",DbType.Int32,model.UnqlfQty),
				DBFactory.CreateParameter("?UnqlfRsn",DbType.String,64,model.UnqlfRsn),
				DBFactory.CreateParameter("?FaceQlty",DbType.String,64,model.FaceQlty),
				DBFactory.CreateParameter("?PackCase",DbType.String,64,model.PackCase),
				DBFactory.CreateParameter("?QltyCase",DbType.String,64,model.QltyCase),
				DBFactory.CreateParameter("?VerifyRst",DbType.String,64,model.VerifyRst),
				DBFactory.CreateParameter("?MonCode",DbType.Boolean,model.MonCode),
				DBFactory.CreateParameter("?PackLevel",DbType.Int32,model.PackLevel),
				DBFactory.CreateParameter("?PackRate",DbType.Int32,model.PackRate),
				DBFactory.CreateParameter("?GoodArrTime",DbType.DateTime,model.GoodArrTime),
				DBFactory.CreateParameter("?State",DbType.Boolean,model.State),
				DBFactory.CreateParameter("?RptFileName",DbType.String,256,model.RptFileName),
				DBFactory.CreateParameter("?GbCode",DbType.String,20,model.GbCode),
                    DBFactory.CreateParameter("?MinUnit",DbType.String,10,model.MinUnit),
				DBFactory.CreateParameter("?MinUnitCount",DbType.Int32,model.MinUnitCount),
				DBFactory.CreateParameter("?ConvertRate",DbType.Int32,model.ConvertRate),
				DBFactory.CreateParameter("?RptBeforeStatus",DbType.Int32,model.RptBeforeStatus),
				DBFactory.CreateParameter("?SupplierID",DbType.String,32,model.SupplierID),
				DBFactory.CreateParameter("?SupplierName",DbType.String,64,model.SupplierName),
				DBFactory.CreateParameter("?GoodCode",DbType.String,8,model.GoodCode),
				DBFactory.CreateParameter("?GoodStdCode",DbType.String,64,model.GoodStdCode),
				DBFactory.CreateParameter("?Style",DbType.String,128,model.Style),
                DBFactory.CreateParameter("?GoodType",DbType.Int32,model.GoodType),
				DBFactory.CreateParameter("?DrugName",DbType.String,128,model.DrugName),

                DBFactory.CreateParameter("?RetailRate",DbType.Int32,model.RetailRate)
			   	};

            int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool DeleteBuyList(string ID)
        {

            // Deletes one line by ID without recomputing the header's TotalAmt or WaitPayAmt. The
            // compound DelBuyInModel pairs its delete with GetMainUpdateSql for that.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from JXC_Trd_BuyList ");
            strSql.Append(" where ID=?ID  ");
            DbParameter[] parameters = { 
				DBFactory.CreateParameter("?ID",DbType.String,32,ID)			
			  };

            int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        //获取对象列表
        public List<JXC_Trd_BuyList> GetBuyList(string query, string order)
        {
            // Unlike the header list methods, this one tests query and order for null before
            // trimming, so either may be null. BuyListDataStatus relies on this by passing a null
            // order.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select *  ");
            strSql.Append("  from JXC_Trd_BuyList ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.ReaderToList<JXC_Trd_BuyList>(strSql.ToString().Trim(), CommandType.Text, null);
        }

        //分页获取对象列表
        public List<JXC_Trd_BuyList> GetBuyList(string query, int pageIndex, int pageSize, string order)
        {
            // Paged form of GetBuyList with the same null-tolerant filter and order. The paging
            // clause from ExcuteDataSql.DataPage is appended last.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append("  from JXC_Trd_BuyList ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            strSql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            return DBHelper.ReaderToList<JXC_Trd_BuyList>(strSql.ToString().Trim(), CommandType.Text, null);
        }
        /// <summary>
        ///按进货明细订单号汇总金额
        /// </summary>
        public float GetSumAmt(string InStkNo)
        {
            // Sums the line amounts of one bill through a bound ?InStkNo parameter.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select Sum(TotalAmt) ");
            strSql.Append("  from JXC_Trd_BuyList ");
            strSql.Append(" where InStkNo=?InStkNo  ");
            DbParameter[] parameters = { 
				DBFactory.CreateParameter("?InStkNo",DbType.String,50,InStkNo)			
			  };
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, parameters);
            // A bill with no lines gives a NULL sum with empty text, and the method returns 0.
            // Only null and empty text are caught here, so any non-empty scalar goes on to the
            // conversion.
            if (obj == null || string.IsNullOrEmpty(obj.ToString()))
            {
                return 0;
            }
            else
            {
                // Convert.ToSingle returns the total as a float rather than a decimal. Lines of
                // 12.5 and 7.5 return 20.
                return Convert.ToSingle(obj);
            }
        }

        //获取数据集
        public DataSet GetBuyListDataSet(string query, string order)
        {
            // Same filter and order rules as GetBuyList, but returns the raw DataSet from
            // DBHelper.GetDataSet instead of mapped objects, for callers that bind tables
            // directly.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append("  from JXC_Trd_BuyList ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// 作废自动 [重新生成] 判断，返回Int 0 不执行任何操作，1 直接跳过作废，2 执行作废
        /// </summary>
        /// <param name="trdTime">进销存日期</param>
        public int BuyListDataStatus(string trdTime)
        {
            // The return is 1 when some line checked on the trdTime day is past a reporting point,
            // 2 when that day has lines but none of them qualify, and 0 when the day has no
            // checked lines at all.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT * from ");
            strSql.Append("(");
            strSql.Append("select id from jxc_trd_buylist b ");
            // TO_DAYS turns both sides into day numbers, so any time of day on the same date
            // matches. trdTime goes into the quoted literal as text, so it must be something the
            // database reads as a date, such as a yyyy-MM-dd string. Lines with a NULL
            // FirstChkTime never match.
            strSql.Append(string.Format(" where TO_DAYS(b.FirstChkTime)=TO_DAYS('{0}') ", trdTime));
            strSql.Append(" and b.RptStatus >2 ");
            strSql.Append(" union ");
            strSql.Append(" select id from jxc_trd_buylist b ");
            // The second branch takes lines at RptStatus exactly 2, but only when
            // JXC_Trs_UploadRecord holds a row with the same RptFileName and a treamentStatus
            // above 0.
            strSql.Append(string.Format(" where TO_DAYS(b.FirstChkTime)=TO_DAYS('{0}')and b.RptStatus=2 ", trdTime));
            strSql.Append(" and EXISTS");
            strSql.Append(" ( select u.RptId from jxc_trs_uploadrecord u where u.RptFileName=b.RptFileName and u.treamentStatus>0) ");
            // UNION merges the two ID sets, and LIMIT 1 caps the derived table at one row, because
            // the caller only tests whether any row exists.
            strSql.Append(" )x LIMIT 1 ");  
            // The rows are mapped as JXC_Trd_BuyList objects that carry only an id. Any hit
            // returns 1 before the second check runs, so a day with one line at RptStatus 3 yields
            // 1 even if its other lines are unreported.
            if (DBHelper.ReaderToList<JXC_Trd_BuyList>(strSql.ToString().Trim(), CommandType.Text, null).Count > 0)
            {
                return 1;
            }

            // Falls back to a plain existence test on the same day through GetBuyList, which
            // accepts the null order. Any checked line, whatever its status, gives 2.
            if (this.GetBuyList(string.Format(" TO_DAYS(FirstChkTime)=TO_DAYS('{0}') ", trdTime), null).Count > 0)
            {
                return 2;
            }
            return 0;
        }

        #region 封装添加修改删除

        /// <summary>
        /// 组合添加方法
        /// </summary>
        public bool AddBuyInMainAndBuyInList(JXC_Trd_BuyMain mainModel, List<JXC_Trd_BuyList> buyInList,
            List<JXC_Trd_MonCode> monCodeList, List<JXC_Trd_CCSDownLoad> ccsList)
        {
            // The header insert from GetMainInsertSql goes first, so the line, JXC_Trd_MonCode and
            // download inserts follow it in the list handed to ExecuteNonQueryTran. buyInList must
            // not be null; monCodeList and ccsList may be.
            List<string> strSqlList = new List<string>();
            strSqlList.Add(GetMainInsertSql(mainModel));
            foreach (JXC_Trd_BuyList model in buyInList)
            {

                #region 上传

                // Each line's upload record is built inside a try with an empty catch. A failure
                // here, including one inside LoadData or LoadDataWCF, is silent, and the line's
                // insert is still queued below.
                try
                {
                    Evsatra_UpLoad upLoadModel = new Evsatra_UpLoad();
                    upLoadModel.OperaType = 1;
                    upLoadModel.OperaTime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    upLoadModel.OrderNo = mainModel.InStkNo;
                    // GoodArrTime.Value throws when the header has no arrival time. The inner
                    // catch turns that into an empty OrderTime, so the rest of the record is still
                    // sent.
                    try
                    {
                        upLoadModel.OrderTime = mainModel.GoodArrTime.Value.ToString("yyyy-MM-dd HH:mm:ss");
                    }
                    catch
                    {
                        upLoadModel.OrderTime = "";
                    }
                    upLoadModel.SupplierName = mainModel.SupplierName;
                    upLoadModel.GoodCode = model.GoodCode;
                    upLoadModel.GoodName = model.GoodName;
                    upLoadModel.Factory = model.Factory;
                    upLoadModel.ConvertRate = model.ConvertRate.ToString();
                    upLoadModel.BatchNo = model.BatchNo;
                    upLoadModel.MftDate = model.MftDateEx;
                    upLoadModel.UsefulDate = model.UsefulDateEx;
                    upLoadModel.Unit = model.Unit;
                    upLoadModel.Style = model.Style;
                    upLoadModel.ApvNo = model.ApvNo;
                    upLoadModel.Quantity = model.Quantity;
                    upLoadModel.Price = model.Price;
                    upLoadModel.TotalAmt = model.TotalAmt;
                    // The record goes to LoadData.SetStaticList and LoadDataWCF.Add before any
                    // database statement runs, so it is handed over whatever ExecuteNonQueryTran
                    // later returns.
                    LoadData.SetStaticList(upLoadModel);
                    LoadDataWCF.Add(upLoadModel);
                }
                catch
                {
                }

                #endregion

                // Line inserts come from GetListAddSql, which writes NULL for FirstChkTime and
                // AdjSubmitTime when they hold DateTime.MinValue.
                strSqlList.Add(GetListAddSql(model));
            }
            if (monCodeList != null)
            {
                foreach (JXC_Trd_MonCode monCodeModel in monCodeList)
                {
                    strSqlList.Add(GetMonCodeAddSql(monCodeModel));
                }
            }
            if (ccsList != null)
            {
                foreach (JXC_Trd_CCSDownLoad ccsModel in ccsList)
                {
                    // Each downloaded CCS line becomes a row in JXC_Trd_CCSDownLoad. isCCSList
                    // later matches those rows to bill lines by ID.
                    strSqlList.Add(GetDownLoadSql(ccsModel));
                }
            }
            // Returns ExecuteNonQueryTran's bool unchanged; the upload records above play no part
            // in the result.
            return DBHelper.ExecuteNonQueryTran(strSqlList);
        }
        /// <summary>
        /// Adds lines to an existing bill. The header is written with GetMainUpdateSql2, which
        /// stores TotalAmt and WaitPayAmt straight from mainModel instead of summing lines, so the
        /// caller must already have included the new lines in those figures. No download rows are
        /// written here.
        /// </summary>
        public bool UpdateBuyMainAndAddBuyInList(JXC_Trd_BuyMain mainModel, List<JXC_Trd_BuyList> buyInList,
            List<JXC_Trd_MonCode> monCodeList)
        {
            List<string> strSqlList = new List<string>();
            strSqlList.Add(GetMainUpdateSql2(mainModel));
            foreach (JXC_Trd_BuyList model in buyInList)
            {
                #region 上传

                // Same swallowed upload block as in AddBuyInMainAndBuyInList, with OperaType 1,
                // built once per added line.
                try
                {
                    Evsatra_UpLoad upLoadModel = new Evsatra_UpLoad();
                    upLoadModel.OperaType = 1;
                    upLoadModel.OperaTime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    upLoadModel.OrderNo = mainModel.InStkNo;
                    try
                    {
                        upLoadModel.OrderTime = mainModel.GoodArrTime.Value.ToString("yyyy-MM-dd HH:mm:ss");
                    }
                    catch
                    {
                        upLoadModel.OrderTime = "";
                    }
                    upLoadModel.SupplierName = mainModel.SupplierName;
                    upLoadModel.GoodCode = model.GoodCode;
                    upLoadModel.GoodName = model.GoodName;
                    upLoadModel.Factory = model.Factory;
                    upLoadModel.ConvertRate = model.ConvertRate.ToString();
                    upLoadModel.BatchNo = model.BatchNo;
                    upLoadModel.MftDate = model.MftDateEx;
                    upLoadModel.UsefulDate = model.UsefulDateEx;
                    upLoadModel.Unit = model.Unit;
                    upLoadModel.Style = model.Style;
                    upLoadModel.ApvNo = model.ApvNo;
                    upLoadModel.Quantity = model.Quantity;
                    upLoadModel.Price = model.Price;
                    upLoadModel.TotalAmt = model.TotalAmt;
                    LoadData.SetStaticList(upLoadModel);
                    LoadDataWCF.Add(upLoadModel);
                }
                catch { }

                #endregion

                strSqlList.Add(GetListAddSql(model));
            }
            if (monCodeList != null)
            {
                foreach (JXC_Trd_MonCode monCodeModel in monCodeList)
                {
                    strSqlList.Add(GetMonCodeAddSql(monCodeModel));
                }
            }
            // monCodeList may be null, in which case only the header update and the line inserts
            // are sent.
            return DBHelper.ExecuteNonQueryTran(strSqlList);
        }

        //删除
        public bool DeleteEx(string No)
        {
            // Two upload records are built with OperaType 3 and the bill number. The first goes
            // only to LoadData.SetStaticList; the second goes to both SetStaticList and
            // LoadDataWCF.Add. Errors in this block are swallowed, and the database delete still
            // runs.
            try
            {
                Evsatra_UpLoad upLoadModel = new Evsatra_UpLoad();
                upLoadModel.OperaType = 3;
                upLoadModel.OperaTime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                upLoadModel.OrderNo = No;
                LoadData.SetStaticList(upLoadModel);

                Evsatra_UpLoad upLoadModel2 = new Evsatra_UpLoad();
                upLoadModel2.OperaType = 3;
                upLoadModel2.OperaTime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                upLoadModel2.OrderNo = No;
                LoadData.SetStaticList(upLoadModel2);
                LoadDataWCF.Add(upLoadModel2);
            }
            catch
            { }
            // Deletes the bill's lines, then its header, then the JXC_Trd_MonCode rows whose TrdNo
            // is the bill number, all in one ExecuteNonQueryTran call. No is placed inside the
            // quotes as given.
            return DBHelper.ExecuteNonQueryTran(new List<string>()
            {
                " delete from JXC_Trd_BuyList where InStkNo='"+ No+"' ;",
                " delete from JXC_Trd_BuyMain where InStkNo='"+ No+"' ;",
                " delete from jxc_trd_moncode where TrdNo='"+No+"' ;"
            });
        }

        //删除
        public bool DeleteEx(string No,string ORDER_ID)
        {
            // Same as the single-argument overload, with the same two upload records, plus a
            // fourth statement from GetDeleteDownLoadSql that removes every downloaded CCS row of
            // ORDER_ID.
            try
            {
                Evsatra_UpLoad upLoadModel = new Evsatra_UpLoad();
                upLoadModel.OperaType = 3;
                upLoadModel.OperaTime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                upLoadModel.OrderNo = No;
                LoadData.SetStaticList(upLoadModel);

                Evsatra_UpLoad upLoadModel2 = new Evsatra_UpLoad();
                upLoadModel2.OperaType = 3;
                upLoadModel2.OperaTime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                upLoadModel2.OrderNo = No;
                LoadData.SetStaticList(upLoadModel2);
                LoadDataWCF.Add(upLoadModel2);
            }
            catch
            { }
            return DBHelper.ExecuteNonQueryTran(new List<string>()
            {
                " delete from JXC_Trd_BuyList where InStkNo='"+ No+"' ;",
                " delete from JXC_Trd_BuyMain where InStkNo='"+ No+"' ;",
                " delete from jxc_trd_moncode where TrdNo='"+No+"' ;",
                GetDeleteDownLoadSql(ORDER_ID)
            });
        }

        public bool UpdateEx(JXC_Trd_BuyMain model)
        {

            // Rewrites the header through GetMainUpdateSql, which also re-sums TotalAmt and
            // WaitPayAmt from the existing lines. It then steps RptStatus: 0 becomes 1, anything
            // above 1 becomes 4, and 1, negatives or NULL become 1, so 3 turns into 4. Finally
            // every line of the bill gets the header's GoodArrTime.
            return DBHelper.ExecuteNonQueryTran(
                new List<string>() {
                GetMainUpdateSql(model),
                "update JXC_Trd_BuyMain set RptStatus = (case WHEN RptStatus=0 then 1 else case when RptStatus>1 then 4 else 1 END end)  where InStkNo= '"+model.InStkNo+"'",
                string.Format("update jxc_trd_buylist set GoodArrTime='{0}' WHERE InStkNo='{1}'",model.GoodArrTime.datetime_to_string(),model.InStkNo)
                });
        }

        public bool AddBuyInModel(JXC_Trd_BuyMain mainModel, JXC_Trd_BuyList listModel, JXC_Trd_MonCode monModel, decimal decPrice)
        {
            // Adds one line to an existing bill, refreshes the header, optionally records a
            // JXC_Trd_MonCode row, and writes decPrice as the goods' selling price.
            DateTime dateNow = this.commonService.GetNow();
            List<string> sqlArray = new List<string>();

            // Check and adjustment times are reset to DateTime.MinValue on both models, so
            // GetListAddSql writes NULL for them and GetMainUpdateSql leaves the header's stored
            // AdjSubmitTime alone. The caller's objects are changed in place.
            mainModel.FirstChkTime = DateTime.MinValue;
            mainModel.AdjSubmitTime = DateTime.MinValue;
            if (listModel != null)
            {
                listModel.FirstChkTime = DateTime.MinValue;
                listModel.AdjSubmitTime = DateTime.MinValue;
            }

            // The line insert goes before the header update because GetMainUpdateSql sets TotalAmt
            // and WaitPayAmt from a subquery over JXC_Trd_BuyList. Run in list order, existing
            // lines of 100 plus a new 50, with Payment 30, leave the header at TotalAmt 150 and
            // WaitPayAmt 120. listModel is used here even when null, so it must be supplied.
            sqlArray.Add(GetListAddSql(listModel));
            sqlArray.Add(GetMainUpdateSql(mainModel));
            // monModel itself must not be null. An empty or null MonCode simply adds no
            // JXC_Trd_MonCode row.
            if (!string.IsNullOrEmpty(monModel.MonCode))
            {
                sqlArray.Add(GetMonCodeAddSql(monModel));
            }
            // decPrice becomes the goods' RetailPrice when the line is in the retail unit, and its
            // SalePrice otherwise, matched on the line's GoodCode.
            if (listModel.IsRetailUnit)
            {
                sqlArray.Add(string.Format("Update jxc_good_baseinfo set RetailPrice={0} where GoodCode = '{1}' ", decPrice, listModel.GoodCode));
            }
            else
            {
                sqlArray.Add(string.Format("Update jxc_good_baseinfo set SalePrice={0} where GoodCode = '{1}' ", decPrice, listModel.GoodCode));
            }
            #region 上传

            // The upload record uses OperaType 1, like the other add paths. It is sent before
            // ExecuteNonQueryTran, and its errors are swallowed.
            try
            {
                Evsatra_UpLoad upLoadModel = new Evsatra_UpLoad();
                upLoadModel.OperaType = 1;
                upLoadModel.OperaTime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                upLoadModel.OrderNo = mainModel.InStkNo;
                try
                {
                    upLoadModel.OrderTime = mainModel.GoodArrTime.Value.ToString("yyyy-MM-dd HH:mm:ss");
                }
                catch
                {
                    upLoadModel.OrderTime = "";
                }
                upLoadModel.SupplierName = mainModel.SupplierName;
                upLoadModel.GoodCode = listModel.GoodCode;
                upLoadModel.GoodName = listModel.GoodName;
                upLoadModel.Factory = listModel.Factory;
                upLoadModel.ConvertRate = listModel.ConvertRate.ToString();
                upLoadModel.BatchNo = listModel.BatchNo;
                upLoadModel.MftDate = listModel.MftDateEx;
                upLoadModel.UsefulDate = listModel.UsefulDateEx;
                upLoadModel.Unit = listModel.Unit;
                upLoadModel.Style = listModel.Style;
                upLoadModel.ApvNo = listModel.ApvNo;
                upLoadModel.Quantity = listModel.Quantity;
                upLoadModel.Price = listModel.Price;
                upLoadModel.TotalAmt = listModel.TotalAmt;
                LoadData.SetStaticList(upLoadModel);
                LoadDataWCF.Add(upLoadModel);
            }
            catch { }
            #endregion
            // The result is the transaction call's bool; the price update and the upload do not
            // change it.
            return DBHelper.ExecuteNonQueryTran(sqlArray);
        }
        /// <summary>
        /// 修改入库明细
        /// </summary>
        public bool UpdateBuyInModel(JXC_Trd_BuyMain mainModel, JXC_Trd_BuyList listModel, JXC_Trd_MonCode monModel, bool flag)
        {
            // Updates one line and its header, then inserts or deletes a JXC_Trd_MonCode row
            // depending on flag.
            DateTime dateNow = this.commonService.GetNow();
            List<string> sqlList = new List<string>();

            mainModel.FirstChkTime = DateTime.MinValue;
            mainModel.AdjSubmitTime = DateTime.MinValue;
            if (listModel != null)
            {
                listModel.FirstChkTime = DateTime.MinValue;
                listModel.AdjSubmitTime = DateTime.MinValue;
            }
            // The line update goes before the header update so the re-summed TotalAmt reflects the
            // edited amount. GetListUpdateSql skips AdjSubmitTime when it is MinValue, so the line
            // keeps its stored adjustment time.
            sqlList.Add(GetListUpdateSql(listModel));
            sqlList.Add(GetMainUpdateSql(mainModel));
            // With a non-empty MonCode, flag true inserts monModel as a new JXC_Trd_MonCode row
            // and flag false deletes the row whose ID is monModel.ID. With an empty MonCode, flag
            // is ignored.
            if (!string.IsNullOrEmpty(monModel.MonCode))
            {
                if (flag)
                {
                    sqlList.Add(GetMonCodeAddSql(monModel));
                }
                else
                {
                    sqlList.Add(" delete from jxc_trd_moncode where ID='" + monModel.ID + "' ;");
                }
            }
            #region 上传

            // This upload record carries OperaType 2; the add paths use 1 and the delete paths 3.
            try
            {
                Evsatra_UpLoad upLoadModel = new Evsatra_UpLoad();
                upLoadModel.OperaType = 2;
                upLoadModel.OperaTime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                upLoadModel.OrderNo = mainModel.InStkNo;
                try
                {
                    upLoadModel.OrderTime = mainModel.GoodArrTime.Value.ToString("yyyy-MM-dd HH:mm:ss");
                }
                catch
                {
                    upLoadModel.OrderTime = "";
                }
                upLoadModel.SupplierName = mainModel.SupplierName;
                upLoadModel.GoodCode = listModel.GoodCode;
                upLoadModel.GoodName = listModel.GoodName;
                upLoadModel.Factory = listModel.Factory;
                upLoadModel.ConvertRate = listModel.ConvertRate.ToString();
                upLoadModel.BatchNo = listModel.BatchNo;
                upLoadModel.MftDate = listModel.MftDateEx;
                upLoadModel.UsefulDate = listModel.UsefulDateEx;
                upLoadModel.Unit = listModel.Unit;
                upLoadModel.Style = listModel.Style;
                upLoadModel.ApvNo = listModel.ApvNo;
                upLoadModel.Quantity = listModel.Quantity;
                upLoadModel.Price = listModel.Price;
                upLoadModel.TotalAmt = listModel.TotalAmt;
                LoadData.SetStaticList(upLoadModel);
                LoadDataWCF.Add(upLoadModel);
            }
            catch { }
            #endregion
            return DBHelper.ExecuteNonQueryTran(sqlList);
        }
        /// <summary>
        /// 删除入库明细
        /// </summary>
        public bool DelBuyInModel(JXC_Trd_BuyMain mainModel, JXC_Trd_BuyList listModel)
        {
            // Only AdjSubmitTime is reset here. FirstChkTime does not matter on this path, because
            // neither GetListDelSql nor GetMainUpdateSql writes it.
            DateTime dateNow = this.commonService.GetNow();
            mainModel.AdjSubmitTime = DateTime.MinValue;
            List<string> sqlList = new List<string>();
            if (listModel != null)
            {
                listModel.AdjSubmitTime = DateTime.MinValue;
            }
            // Deleting the line before the header update means the re-summed totals no longer
            // include it: a bill of 150 losing a 50 line ends at TotalAmt 100, and WaitPayAmt
            // becomes 100 minus Payment. If it was the last line, both sums become NULL.
            sqlList.Add(GetListDelSql(listModel));
            sqlList.Add(GetMainUpdateSql(mainModel));
            // MonCode on a line is a bool. When it is set, the JXC_Trd_MonCode rows tied to this
            // bill number and line ID are deleted as well.
            if (listModel.MonCode)
            {
                sqlList.Add(" delete from jxc_trd_moncode where TrdNo='" + listModel.InStkNo + "' and TrdID='" + listModel.ID + "' ;");
            }
            #region 上传

            // Only the bill number goes into this upload record, with OperaType 3; no line details
            // are sent.
            try
            {
                Evsatra_UpLoad upLoadModel = new Evsatra_UpLoad();
                upLoadModel.OperaType = 3;
                upLoadModel.OperaTime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                upLoadModel.OrderNo = mainModel.InStkNo;
                LoadData.SetStaticList(upLoadModel);
                LoadDataWCF.Add(upLoadModel);
            }
            catch { }
            #endregion
            return DBHelper.ExecuteNonQueryTran(sqlList);
        }

        /// <summary>
        /// 删除入库明细
        /// </summary>
        public bool DelBuyInModel(JXC_Trd_BuyMain mainModel, JXC_Trd_BuyList listModel,string ORDER_ID)
        {
            // Same steps as the two-argument DelBuyInModel, plus the removal of every downloaded
            // CCS row of ORDER_ID.
            DateTime dateNow = this.commonService.GetNow();
            mainModel.AdjSubmitTime = DateTime.MinValue;
            List<string> sqlList = new List<string>();
            if (listModel != null)
            {
                listModel.AdjSubmitTime = DateTime.MinValue;
            }
            sqlList.Add(GetListDelSql(listModel));
            sqlList.Add(GetMainUpdateSql(mainModel));
            if (listModel.MonCode)
            {
                sqlList.Add(" delete from jxc_trd_moncode where TrdNo='" + listModel.InStkNo + "' and TrdID='" + listModel.ID + "' ;");
            }
            // The download delete comes after the JXC_Trd_MonCode delete, and the bool from
            // ExecuteNonQueryTran covers all of them together.
            sqlList.Add(GetDeleteDownLoadSql(ORDER_ID));
            #region 上传

            try
            {
                Evsatra_UpLoad upLoadModel = new Evsatra_UpLoad();
                upLoadModel.OperaType = 3;
                upLoadModel.OperaTime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                upLoadModel.OrderNo = mainModel.InStkNo;
                LoadData.SetStaticList(upLoadModel);
                LoadDataWCF.Add(upLoadModel);
            }
            catch { }
            #endregion
            return DBHelper.ExecuteNonQueryTran(sqlList);
        }

        /// <summary>
        /// 入库审核。更新批次信息
        /// </summary>
        public bool Audit(JXC_Trd_BuyMain mainModel, List<JXC_Good_Batch> batchList, List<JXC_Good_BaseInfo> goodModel)
        {
            DateTime dateNow = this.commonService.GetNow();
            List<string> sqlList = new List<string>();
            // FirstChkTime is set on the model, but GetMainUpdateAllSql stamps FirstChkTime and
            // AdjSubmitTime with SYSDATE() on the database side and also sets mainModel.RptStatus
            // to 1 in place.
            mainModel.FirstChkTime = dateNow;
            mainModel.AdjSubmitTime = DateTime.MinValue;
            sqlList.Add(GetMainUpdateAllSql(mainModel));
            // Header and all lines of the bill are marked checked first. Each batch then gets an
            // update-or-insert from GetBatchSqlByReview, and its quantity is added to the goods
            // stock by GetGoodUpdateSql, so a batch listed twice is booked twice.
            sqlList.Add(GetListUpdateAllSql(mainModel.InStkNo));
            foreach (JXC_Good_Batch model in batchList)
            {
                sqlList.Add(GetBatchSqlByReview(model));
                sqlList.Add(GetGoodUpdateSql(model));
            }
            // Costs are written last, one statement per goods entry, choosing RetailCost or Cost
            // by IsCanRetail.
            foreach (JXC_Good_BaseInfo model in goodModel)
            {
                sqlList.Add(UpdateGoodInfoCost(model));
            }
            return DBHelper.ExecuteNonQueryTran(sqlList);
        }

        /// <summary>
        /// 入库审核。更新批次信息
        /// </summary>
        public bool Audit(JXC_Trd_BuyMain mainModel, List<JXC_Good_Batch> batchList, List<JXC_Good_BaseInfo> goodModel,
            string ORDER_ID )
        {
            // Same as the three-argument Audit, plus one upload record per batch and the removal
            // of the downloaded CCS rows of ORDER_ID.
            DateTime dateNow = this.commonService.GetNow();
            List<string> sqlList = new List<string>();
            mainModel.FirstChkTime = dateNow;
            mainModel.AdjSubmitTime = DateTime.MinValue;
            sqlList.Add(GetMainUpdateAllSql(mainModel));
            sqlList.Add(GetListUpdateAllSql(mainModel.InStkNo));
            foreach (JXC_Good_Batch model in batchList)
            {
                sqlList.Add(GetBatchSqlByReview(model));
                sqlList.Add(GetGoodUpdateSql(model));
                #region 上传

                // Each batch produces an upload record with OperaType 2 that carries its goods
                // code, batch number and the MftDateEx and UsefulDateEx texts. Failures while
                // building or sending it are swallowed.
                try
                {
                    Evsatra_UpLoad upLoadModel = new Evsatra_UpLoad();
                    upLoadModel.OperaType = 2;
                    upLoadModel.OperaTime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    upLoadModel.OrderNo = mainModel.InStkNo;
                    try
                    {
                        upLoadModel.OrderTime = mainModel.GoodArrTime.Value.ToString("yyyy-MM-dd HH:mm:ss");
                    }
                    catch
                    {
                        upLoadModel.OrderTime = "";
                    }
                    upLoadModel.SupplierName = mainModel.SupplierName;
                    upLoadModel.GoodCode = model.GoodCode;
                    upLoadModel.BatchNo = model.BatchNo;
                    upLoadModel.MftDate = model.MftDateEx;
                    upLoadModel.UsefulDate = model.UsefulDateEx;
                    LoadData.SetStaticList(upLoadModel);
                    LoadDataWCF.Add(upLoadModel);
                }
                catch
                {
                }

                #endregion
            }
            foreach (JXC_Good_BaseInfo model in goodModel)
            {
                sqlList.Add(UpdateGoodInfoCost(model));
            }
            // The download delete is the last statement, after the batch, stock and cost updates.
            sqlList.Add(GetDeleteDownLoadSql(ORDER_ID));
            return DBHelper.ExecuteNonQueryTran(sqlList);
        }
        /// <summary>
        /// 增加进货明细并更新进货总单，根据采购价格，价格有变化增加库存变化调整
        /// </summary>
        public bool AdjAddBuyInModel(JXC_Trd_BuyMain mainModel, JXC_Trd_BuyList listModel, JXC_Good_Batch batchModel,
            JXC_Trd_StkAdjust adjustModel, JXC_Trd_MonCode monModel, decimal decPrice)
        {
            // Adds a line to a bill, records the stock change in JXC_Trd_StkAdjust, books the
            // batch and goods stock, and sets the selling price, all in one statement list.
            DateTime dateNow = this.commonService.GetNow();
            mainModel.AdjSubmitTime = DateTime.MinValue;
            List<string> sqlList = new List<string>();
            if (listModel != null)
            {
                listModel.AdjSubmitTime = DateTime.MinValue;
            }
            //调整主表

            mainModel.AdjSubmitTime = dateNow;
            //调整细表

            listModel.AdjSubmitTime = Convert.ToDateTime(mainModel.AdjSubmitTime);
            // The MinValue resets are replaced at once: the header's AdjSubmitTime becomes the
            // GetNow time, and the line copies it. The line also takes the header's FirstChkTime
            // through .Value, which throws if the header has no check time, so this path needs a
            // bill that has already been checked.
            listModel.FirstChkTime = mainModel.FirstChkTime.Value;
            // The new line is inserted with RptStatus 1.
            listModel.RptStatus = 1;
            sqlList.Add(GetListAddSql(listModel));
            sqlList.Add(GetMainUpdateSql(mainModel));
            // Flag 4 makes GetStkAdjustSql write OpratorType 0, that is 4 minus 4, for this added
            // line.
            sqlList.Add(GetStkAdjustSql(adjustModel, 4));
            // Same header status step as UpdateEx: RptStatus 0, 1 or NULL becomes 1, and anything
            // above 1 becomes 4. It follows GetMainUpdateSql in the list, so it acts on the
            // rewritten row.
            sqlList.Add("update JXC_Trd_BuyMain set RptStatus = (case WHEN RptStatus=0 then 1 else case when RptStatus>1 then 4 else 1 END end)  where InStkNo= '" + mainModel.InStkNo + "'");

            // Unlike Audit, the batch goes through GetBatchSql, which adds stock and sets the
            // purchase price but writes no cost. The goods row's stock is then raised by the same
            // batch quantity.
            sqlList.Add(GetBatchSql(batchModel));
            sqlList.Add(GetGoodUpdateSql(batchModel));

            if (!string.IsNullOrEmpty(monModel.MonCode))
            {
                sqlList.Add(GetMonCodeAddSql(monModel));
            }
            // decPrice goes to RetailPrice or SalePrice by the line's IsRetailUnit, as in
            // AddBuyInModel.
            if (listModel.IsRetailUnit)
            {
                sqlList.Add(string.Format("Update jxc_good_baseinfo set RetailPrice={0} where GoodCode = '{1}' ", decPrice, listModel.GoodCode));
            }
            else
            {
                sqlList.Add(string.Format("Update jxc_good_baseinfo set SalePrice={0} where GoodCode = '{1}' ", decPrice, listModel.GoodCode));
            }
            #region 上传

            try
            {
                Evsatra_UpLoad upLoadModel = new Evsatra_UpLoad();
                upLoadModel.OperaType = 1;
                upLoadModel.OperaTime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                upLoadModel.OrderNo = mainModel.InStkNo;
                try
                {
                    upLoadModel.OrderTime = mainModel.GoodArrTime.Value.ToString("yyyy-MM-dd HH:mm:ss");
                }
                catch
                {
                    upLoadModel.OrderTime = "";
                }
                upLoadModel.SupplierName = mainModel.SupplierName;
                upLoadModel.GoodCode = listModel.GoodCode;
                upLoadModel.GoodName = listModel.GoodName;
                upLoadModel.Factory = listModel.Factory;
                upLoadModel.ConvertRate = listModel.ConvertRate.ToString();
                // Batch number and date texts come from batchModel here, not from the line.
                upLoadModel.BatchNo = batchModel.BatchNo;
                upLoadModel.MftDate = batchModel.MftDateEx;
                upLoadModel.UsefulDate = batchModel.UsefulDateEx;
                upLoadModel.Unit = listModel.Unit;
                upLoadModel.Style = listModel.Style;
                upLoadModel.ApvNo = listModel.ApvNo;
                upLoadModel.Quantity = listModel.Quantity;
                // The uploaded Price is decPrice, the new selling price, rather than the line's
                // purchase Price.
                upLoadModel.Price = decPrice;
                upLoadModel.TotalAmt = listModel.TotalAmt;
                LoadData.SetStaticList(upLoadModel);
                LoadDataWCF.Add(upLoadModel);
            }
            catch { }
            #endregion
            return DBHelper.ExecuteNonQueryTran(sqlList);
        }

        /// <summary>
        /// 修改进货明细并更新进货总单，价格有变化增加库存变化调整
        /// </summary>
        public bool AdjUpdateBuyInModel(JXC_Trd_BuyMain mainModel, JXC_Trd_BuyList listModel, JXC_Good_Batch batchModel,
            JXC_Trd_StkAdjust adjustModel, JXC_Trd_MonCode monModel, bool flag)
        {
            // Edits a line of a checked bill and records the change the same way AdjAddBuyInModel
            // records an addition.
            DateTime dateNow = this.commonService.GetNow();
            mainModel.AdjSubmitTime = DateTime.MinValue;
            List<string> sqlList = new List<string>();
            if (listModel != null)
            {
                listModel.AdjSubmitTime = DateTime.MinValue;
            }
            //调整主表

            mainModel.AdjSubmitTime = dateNow;
            //调整细表

            listModel.AdjSubmitTime = Convert.ToDateTime(mainModel.AdjSubmitTime);
            // Statement order: line update, header re-sum, status step on this line,
            // JXC_Trd_StkAdjust insert with flag 5, status step on the header, batch upsert, goods
            // stock change, then the JXC_Trd_MonCode insert or delete chosen by flag.
            sqlList.Add(GetListUpdateSql(listModel));
            sqlList.Add(GetMainUpdateSql(mainModel));

            // The line steps the same way as the header: RptStatus 0 goes to 1, 1 stays 1, and 2
            // or more goes to 4.
            sqlList.Add("update JXC_Trd_BuyList set RptStatus = (case WHEN RptStatus=0 then 1 else case when RptStatus>1 then 4 else 1 END end)  where ID= '" + listModel.ID + "'");
            // Flag 5 gives OpratorType 1.
            sqlList.Add(GetStkAdjustSql(adjustModel, 5));
            sqlList.Add("update JXC_Trd_BuyMain set RptStatus = (case WHEN RptStatus=0 then 1 else case when RptStatus>1 then 4 else 1 END end)  where InStkNo= '" + mainModel.InStkNo + "'");

            // The batch and goods stock are raised by batchModel's quantity as given, so a
            // negative quantity lowers stock.
            sqlList.Add(GetBatchSql(batchModel));
            sqlList.Add(GetGoodUpdateSql(batchModel));
            // With a non-empty MonCode, flag true inserts the JXC_Trd_MonCode row and flag false
            // deletes it by ID, as in UpdateBuyInModel.
            if (!string.IsNullOrEmpty(monModel.MonCode))
            {
                if (flag)
                {
                    sqlList.Add(GetMonCodeAddSql(monModel));
                }
                else
                {
                    sqlList.Add(" delete from jxc_trd_moncode where ID='" + monModel.ID + "' ;");
                }
            }
            #region 上传

            try
            {
                Evsatra_UpLoad upLoadModel = new Evsatra_UpLoad();
                upLoadModel.OperaType = 2;
                upLoadModel.OperaTime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                upLoadModel.OrderNo = mainModel.InStkNo;
                try
                {
                    upLoadModel.OrderTime = mainModel.GoodArrTime.Value.ToString("yyyy-MM-dd HH:mm:ss");
                }
                catch
                {
                    upLoadModel.OrderTime = "";
                }
                upLoadModel.SupplierName = mainModel.SupplierName;
                upLoadModel.GoodCode = listModel.GoodCode;
                upLoadModel.GoodName = listModel.GoodName;
                upLoadModel.Factory = listModel.Factory;
                upLoadModel.ConvertRate = listModel.ConvertRate.ToString();
                upLoadModel.BatchNo = batchModel.BatchNo;
                upLoadModel.MftDate = batchModel.MftDateEx;
                upLoadModel.UsefulDate = batchModel.UsefulDateEx;
                upLoadModel.Unit = listModel.Unit;
                upLoadModel.Style = listModel.Style;
                upLoadModel.ApvNo = listModel.ApvNo;
                upLoadModel.Quantity = listModel.Quantity;
                upLoadModel.Price = listModel.Price;
                upLoadModel.TotalAmt = listModel.TotalAmt;
                LoadData.SetStaticList(upLoadModel);
                LoadDataWCF.Add(upLoadModel);
            }
            catch { }
            #endregion
            return DBHelper.ExecuteNonQueryTran(sqlList);
        }

        /// <summary>
        /// 删除进货明细并更新进货总单，价格有变化增加库存变化调整
        /// </summary>
        public bool AdjDelBuyInModel(JXC_Trd_BuyMain mainModel, JXC_Trd_BuyList listModel,
            JXC_Good_Batch batchModel, JXC_Trd_StkAdjust adjustModel)
        {
            // Removes a line from a checked bill while recording the stock change and stepping the
            // header status.
            DateTime dateNow = this.commonService.GetNow();
            mainModel.AdjSubmitTime = DateTime.MinValue;
            List<string> sqlList = new List<string>();
            if (listModel != null)
            {
                listModel.AdjSubmitTime = DateTime.MinValue;
            }


            //调整主表

            mainModel.AdjSubmitTime = dateNow;
            //调整细表

            listModel.AdjSubmitTime = Convert.ToDateTime(mainModel.AdjSubmitTime);
            // Statement order: line delete, header re-sum, JXC_Trd_StkAdjust insert with flag 6,
            // which gives OpratorType 2, header status step, batch upsert and goods stock change.
            // Batch quantities are added as given, so stock falls only when they are negative.
            sqlList.Add(GetListDelSql(listModel));
            sqlList.Add(GetMainUpdateSql(mainModel));
            sqlList.Add(GetStkAdjustSql(adjustModel, 6));
            sqlList.Add("update JXC_Trd_BuyMain set RptStatus = (case WHEN RptStatus=0 then 1 else case when RptStatus>1 then 4 else 1 END end)  where InStkNo= '" + mainModel.InStkNo + "'");

            sqlList.Add(GetBatchSql(batchModel));
            sqlList.Add(GetGoodUpdateSql(batchModel));
            // When the line's MonCode flag is set, its JXC_Trd_MonCode rows for this bill and line
            // go with it.
            if (listModel.MonCode)
            {
                sqlList.Add(" delete from jxc_trd_moncode where TrdNo='" + listModel.InStkNo + "' and TrdID='" + listModel.ID + "' ;");
            }
            #region 上传

            // Unlike DelBuyInModel, this OperaType 3 record carries full line and batch details.
            try
            {
                Evsatra_UpLoad upLoadModel = new Evsatra_UpLoad();
                upLoadModel.OperaType = 3;
                upLoadModel.OperaTime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                upLoadModel.OrderNo = mainModel.InStkNo;
                try
                {
                    upLoadModel.OrderTime = mainModel.GoodArrTime.Value.ToString("yyyy-MM-dd HH:mm:ss");
                }
                catch
                {
                    upLoadModel.OrderTime = "";
                }
                upLoadModel.SupplierName = mainModel.SupplierName;
                upLoadModel.GoodCode = listModel.GoodCode;
                upLoadModel.GoodName = listModel.GoodName;
                upLoadModel.Factory = listModel.Factory;
                upLoadModel.ConvertRate = listModel.ConvertRate.ToString();
                upLoadModel.BatchNo = batchModel.BatchNo;
                upLoadModel.MftDate = batchModel.MftDateEx;
                upLoadModel.UsefulDate = batchModel.UsefulDateEx;
                upLoadModel.Unit = listModel.Unit;
                upLoadModel.Style = listModel.Style;
                upLoadModel.ApvNo = listModel.ApvNo;
                upLoadModel.Quantity = listModel.Quantity;
                upLoadModel.Price = listModel.Price;
                upLoadModel.TotalAmt = listModel.TotalAmt;
                LoadData.SetStaticList(upLoadModel);
                LoadDataWCF.Add(upLoadModel);
            }
            catch { }
            #endregion
            return DBHelper.ExecuteNonQueryTran(sqlList);
        }
        #endregion

        /// <summary>
        /// 批次的更新字符串
        /// </summary>
        public string GetGoodUpdateSql(JXC_Good_Batch model)
        {
            // Builds one UPDATE on the goods row. For the retail unit it sets NewRetailPurcPrice
            // from the batch's NewRetailsPurcPrice and adds RetailsStkQty to RetailStkQty;
            // otherwise it sets NewPurcPrice and adds StkQty to StkQty. A goods row holding 40
            // with a batch StkQty of 10 ends at 50.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" update JXC_Good_BaseInfo set ");
            if (model.IsRetailUnit)
            {
                strSql.Append(" NewRetailPurcPrice=" + model.NewRetailsPurcPrice + ",RetailStkQty=RetailStkQty+" + model.RetailsStkQty);
            }
            else
            {
                strSql.Append(" NewPurcPrice=" + model.NewPurcPrice + ",StkQty=StkQty+" + model.StkQty);
            }

            // Matches on GoodCode alone, so every goods row with that code receives the change.
            strSql.Append(" where GoodCode='" + model.GoodCode + "'");
            return strSql.ToString();
        }

        /// <summary>
        /// 根据一个商品，更新成本价
        /// </summary>
        public string UpdateGoodInfoCost(JXC_Good_BaseInfo model)
        {
            // Writes one cost column per call: RetailCost when the goods can be retailed,
            // otherwise Cost. The other column is left as stored.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" update JXC_Good_BaseInfo set ");
            if (model.IsCanRetail)
            {
                strSql.Append(" RetailCost=" + model.RetailCost);
            }
            else
            {
                strSql.Append(" Cost=" + model.Cost);
            }
            strSql.Append(" where GoodCode='" + model.GoodCode + "'");
            return strSql.ToString();
        }


        /// <summary>
        /// 审批的时候使用更新主表
        /// </summary>
        public string GetMainUpdateAllSql(JXC_Trd_BuyMain model)
        {
            // Sets RptStatus to 1 on the caller's model before building the text, matching the
            // RptStatus =1 the statement writes.
            model.RptStatus = 1;
            StringBuilder strSql = new StringBuilder();
            // Marks the header checked and resets its reporting: both times come from the database
            // clock, RptStatus becomes 1 and RptFileName is emptied. Booleans written through
            // ToString appear as True or False, which MySQL reads as 1 or 0.
            strSql.Append(" update JXC_Trd_BuyMain set ChkState=1,");
            strSql.Append(" AdjSubmitTime =sysdate(), ");
            strSql.Append(" FirstChkTime =SYSDATE(), ");
            strSql.Append(" RptStatus =1, ");
            strSql.Append(" RptFileName ='', ");
            strSql.Append(" AuditorID = " + (model == null ? "null" : model.AuditorID.ToString()) + ", ");
            strSql.Append(" AuditorName = '" + model.AuditorName + "', ");
            strSql.Append(" IsVisible = " + model.IsVisible.ToString() + "");
            strSql.Append(" where InStkNo= '" + model.InStkNo + "'");
            return strSql.ToString();
        }
        /// <summary>
        /// 审批的时候使用更新细表
        /// </summary>
        public string GetListUpdateAllSql(string No)
        {
            // Applies to every line of bill No at once: State becomes 1, RptBeforeStatus 0,
            // RptStatus 1, the file name is emptied, and both times are stamped by the database
            // clock.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update JXC_Trd_BuyList set State=1,");
            strSql.Append(" RptBeforeStatus =0, ");
            strSql.Append(" RptStatus =1, ");
            strSql.Append(" RptFileName ='', ");
            strSql.Append(" AdjSubmitTime =sysdate(), ");
            strSql.Append(" FirstChkTime = sysdate() ");
            strSql.Append(" where InStkNo= '" + No + "'");
            return strSql.ToString();
        }



        /// <summary>
        /// 更新状态使用
        /// </summary>
        public string GetMainUpdateSql(JXC_Trd_BuyMain model)
        {
            // Header update text shared by most compound methods. Nullable IDs become SQL null,
            // text goes through SqlText, and the three optional times are written only when they
            // hold a real value, so null or MinValue leaves the stored column unchanged.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update JXC_Trd_BuyMain set ");
            strSql.Append(" RePsnID = " + (!model.RePsnID.HasValue ? "null" : model.RePsnID.ToString()) + ", ");
            strSql.Append(" RePsnName = '" + SqlText(model.RePsnName) + "', ");
            strSql.Append(" OperID = " + (!model.OperID.HasValue ? "null" : model.OperID.ToString()) + ", ");
            strSql.Append(" OperName = '" + SqlText(model.OperName) + "', ");
            strSql.Append(" InspectorID = " + (!model.InspectorID.HasValue ? "null" : model.InspectorID.ToString()) + ", ");
            strSql.Append(" InspectorName = '" + SqlText(model.InspectorName) + "', ");
            // ChkState is concatenated as True or False, which MySQL reads as the boolean
            // literals.
            strSql.Append(" ChkState = " + model.ChkState.ToString() + ", ");
            strSql.Append(" Remark = '" + SqlText(model.Remark) + "', ");
            strSql.Append(" BillType = " + (!model.BillType.HasValue ? "null" : model.BillType.ToString()) + ",");
            // A null or MinValue AdjSubmitTime omits the assignment entirely. AddBuyInModel relies
            // on this to keep the stored time.
            if (model.AdjSubmitTime.HasValue && model.AdjSubmitTime != DateTime.MinValue)
            {
                strSql.Append(" AdjSubmitTime ='" + model.AdjSubmitTime.datetime_to_string() + "', ");
            }
            if (model.KPTime.HasValue && model.KPTime != DateTime.MinValue)
            {
                strSql.Append(" KPTime ='" + model.KPTime.datetime_to_string() + "', ");
            }
            if (model.TrsStaTime.HasValue && model.TrsStaTime != DateTime.MinValue)
            {
                strSql.Append(" TrsStaTime ='" + model.TrsStaTime.datetime_to_string() + "', ");
            }
            strSql.Append(" GoodsNo = '" + SqlText(model.GoodsNo) + "', ");
            strSql.Append(" TrsStaTemp = '" + SqlText(model.TrsStaTemp) + "', ");
            strSql.Append(" TrsProHigh = '" + SqlText(model.TrsProHigh) + "', ");
            strSql.Append(" TrsProLow = '" + SqlText(model.TrsProLow) + "', ");
            strSql.Append(" TrsTool = '" + SqlText(model.TrsTool) + "', ");
            strSql.Append(" ToolNo = '" + SqlText(model.ToolNo) + "', ");
            strSql.Append(" ArrTemp = '" + SqlText(model.ArrTemp) + "', ");
            strSql.Append(" GoodArrTime = '" + model.GoodArrTime.datetime_to_string() + "', ");
            strSql.Append(" OrdNo = '" + SqlText(model.OrdNo) + "', ");
            strSql.Append(" UpStreamNo = '" + SqlText(model.UpStreamNo) + "', ");
            strSql.Append(" InvoiceNo ='" + SqlText(model.InvoiceNo) + "', ");
            strSql.Append(" BillFileNo = '" + SqlText(model.BillFileNo) + "', ");
            strSql.Append(" SupplierID = '" + (model.SupplierID == null ? "null" : SqlText(model.SupplierID)) + "', ");
            strSql.Append(" SupplierName = '" + SqlText(model.SupplierName) + "', ");
            // Payment is assigned before WaitPayAmt in the same SET list, and MySQL applies
            // single-table assignments left to right, so WaitPayAmt subtracts the new Payment.
            strSql.Append(" Payment = " + model.Payment + ", ");
            // Both totals are re-summed from the lines currently in JXC_Trd_BuyList for this bill:
            // lines of 80 and 20 with Payment 25 give TotalAmt 100 and WaitPayAmt 75, and a bill
            // with no lines gets NULL in both.
            strSql.Append(" WaitPayAmt = " + string.Format("(SELECT sum(TotalAmt) from jxc_trd_buylist where InStkNo='{0}')-Payment", model.InStkNo) + ", ");
            strSql.Append(" TotalAmt = " + string.Format("(SELECT sum(TotalAmt) from jxc_trd_buylist where InStkNo='{0}')", model.InStkNo) + ", ");
            strSql.Append(" IsMonCode = " + model.IsMonCode.ToString() + ",");
            strSql.Append(" PresellTotalAmt = " + model.PresellTotalAmt + ",");
            strSql.Append(" PreProfit = " + model.PreProfit + ",");

            strSql.Append(" ShippingAddress = '" + SqlText(model.ShippingAddress) + "',");
            strSql.Append(" DeliveryAddress = '" + SqlText(model.DeliveryAddress) + "'");

            // The whole statement is keyed on InStkNo, so it touches one header row.
            strSql.Append(" where InStkNo= '" + model.InStkNo + "'");
            return strSql.ToString();
        }

        /// <summary>
        /// Turns any value into the body of a single-quoted SQL literal. Null becomes empty text,
        /// each backslash is doubled and each single quote is doubled, so it's becomes it''s.
        /// Callers add the surrounding quotes themselves.
        /// </summary>
        private static string SqlText(object value)
        {
            return value == null ? "" : value.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// 增加子表
        /// </summary>
        public string GetListAddSql(JXC_Trd_BuyList model)
        {
            // Builds a literal INSERT for one line. The column list and the appended values must
            // stay in the same order. Text goes through SqlText, nullable dates become null or
            // quoted datetime_to_string text, and numbers and bools use their default ToString.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into JXC_Trd_BuyList(");
            strSql.Append("ID,GoodName,Factory,BatchNo,MftDate,UsefulDate,MftDateEx,UsefulDateEx,Quantity,Unit,IsRetailUnit,Price,");
            strSql.Append("TotalAmt,InStkNo,QlfQty,UnqlfQty,UnqlfRsn,FaceQlty,PackCase,QltyCase,VerifyRst,MonCode,PackLevel,GoodArrTime,PackRate,State,");
            strSql.Append("FirstChkTime,");
            strSql.Append("AdjSubmitTime,");
            strSql.Append("SupplierID,SupplierName,GoodCode,GoodStdCode,Style,GoodType,DrugName,RptBeforeStatus,RptStatus,RptFileName,GbCode,MinUnit,MinUnitCount,ConvertRate,RetailRate,IsOrdNo,PresellPrice,PresellTotalAmt,PreProfit,DoesType,ApvNo,FactoryAddr");
            strSql.Append(") values (");
            strSql.Append("'" + SqlText(model.ID) + "',");
            strSql.Append("'" + SqlText(model.GoodName) + "','" + SqlText(model.Factory) + "','");
            strSql.Append(SqlText(model.BatchNo) + "',");
            // MftDate and UsefulDate without a value become SQL null; the MftDateEx and
            // UsefulDateEx texts are written alongside them separately.
            strSql.Append((!model.MftDate.HasValue ? "null" : "'" + model.MftDate.datetime_to_string() + "'") + ",");
            strSql.Append((!model.UsefulDate.HasValue ? "null" : "'" + model.UsefulDate.datetime_to_string() + "'") + ", ");
            strSql.Append("'" + SqlText(model.MftDateEx) + "','" + SqlText(model.UsefulDateEx) + "'," + model.Quantity + ",'");
            strSql.Append(SqlText(model.Unit) + "'," + model.IsRetailUnit + ",");
            strSql.Append(model.Price + "," + model.TotalAmt + ",'");
            strSql.Append(SqlText(model.InStkNo) + "',");
            strSql.Append(model.QlfQty + "," + model.UnqlfQty + ",'");
            strSql.Append(SqlText(model.UnqlfRsn) + "','" + SqlText(model.FaceQlty) + "','");
            strSql.Append(SqlText(model.PackCase) + "','" + SqlText(model.QltyCase) + "','");
            // MonCode and State are bools and appear as True or False.
            strSql.Append(SqlText(model.VerifyRst) + "'," + model.MonCode + ",");
            strSql.Append(model.PackLevel + ",'" + model.GoodArrTime.datetime_to_string() + "',");
            strSql.Append(model.PackRate + "," + model.State + ",");
            // MinValue in FirstChkTime or AdjSubmitTime means unset and is written as NULL; the
            // compound methods reset both to MinValue for that purpose.
            if (model.FirstChkTime != DateTime.MinValue)
            {
                strSql.Append("'" + model.FirstChkTime.datetime_to_string() + "',");
            }
            else
            {
                strSql.Append("null,");
            }
            if (model.AdjSubmitTime != DateTime.MinValue)
            {
                strSql.Append("'" + model.AdjSubmitTime.datetime_to_string() + "',");
            }
            else
            {
                strSql.Append("null,");
            }
            strSql.Append("'" + SqlText(model.SupplierID) + "','" + SqlText(model.SupplierName) + "','");
            strSql.Append(SqlText(model.GoodCode) + "','" + SqlText(model.GoodStdCode) + "',");
            strSql.Append("'" + SqlText(model.Style) + "',");
            strSql.Append(model.GoodType + ",'" + SqlText(model.DrugName) + "',");
            strSql.Append(model.RptBeforeStatus + ", ");
            strSql.Append(model.RptStatus + ", ");
            strSql.Append(" '" + SqlText(model.RptFileName) + "', ");
            strSql.Append(" '" + SqlText(model.GbCode) + "', ");
            strSql.Append(" '" + SqlText(model.MinUnit) + "', ");
            strSql.Append(model.MinUnitCount + ", ");
            strSql.Append(model.ConvertRate + ", ");
            strSql.Append(model.RetailRate + ",");
            // IsOrdNo, the presell figures, DoesType, ApvNo and FactoryAddr are written here but
            // not by the parameterized AddBuyList.
            strSql.Append(model.IsOrdNo.ToString() + ", ");
            strSql.Append(model.PresellPrice + ",");
            strSql.Append(model.PresellTotalAmt + ",");
            strSql.Append(model.PreProfit + ",");
            strSql.Append("'" + SqlText(model.DoesType) + "',");
            strSql.Append("'" + SqlText(model.ApvNo) + "',");
            strSql.Append("'" + SqlText(model.FactoryAddr) + "')");
            return strSql.ToString();
        }

        /// <summary>
        /// Rewrites one line by ID. FirstChkTime, RptStatus, RptBeforeStatus, RptFileName, IsOrdNo
        /// and PresellPrice are not in the SET list and keep their values.
        /// </summary>
        public string GetListUpdateSql(JXC_Trd_BuyList model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update JXC_Trd_BuyList set ");
            strSql.Append(" GoodName = '" + SqlText(model.GoodName) + "', ");
            strSql.Append(" Factory = '" + SqlText(model.Factory) + "', ");
            strSql.Append(" BatchNo = '" + SqlText(model.BatchNo) + "', ");
            strSql.Append(" MftDate = " + (!model.MftDate.HasValue ? "null" : "'" + model.MftDate.datetime_to_string() + "'") + ", ");
            strSql.Append(" UsefulDate = " + (!model.UsefulDate.HasValue ? "null" : "'" + model.UsefulDate.datetime_to_string() + "'") + ", ");
            strSql.Append(" MftDateEx = '" + SqlText(model.MftDateEx) + "', ");
            strSql.Append(" UsefulDateEx = '" + SqlText(model.UsefulDateEx) + "', ");
            strSql.Append(" Quantity = " + model.Quantity + ", ");
            strSql.Append(" Unit = '" + SqlText(model.Unit) + "', ");
            strSql.Append(" IsRetailUnit = " + model.IsRetailUnit.ToString() + ", ");
            strSql.Append(" Price = " + model.Price + ", ");
            strSql.Append(" TotalAmt = " + model.TotalAmt + ", ");
            strSql.Append(" InStkNo = '" + SqlText(model.InStkNo) + "', ");
            strSql.Append(" QlfQty = " + model.QlfQty + ", ");
            strSql.Append(" UnqlfQty = " + model.UnqlfQty + ", ");
            strSql.Append(" UnqlfRsn = '" + SqlText(model.UnqlfRsn) + "', ");
            strSql.Append(" FaceQlty = '" + SqlText(model.FaceQlty) + "', ");
            strSql.Append(" PackCase = '" + SqlText(model.PackCase) + "', ");
            strSql.Append(" QltyCase = '" + SqlText(model.QltyCase) + "', ");
            strSql.Append(" VerifyRst = '" + SqlText(model.VerifyRst) + "', ");
            strSql.Append(" MonCode = " + model.MonCode.ToString() + ", ");
            strSql.Append(" PackLevel = " + model.PackLevel + ", ");
            strSql.Append(" GoodArrTime = '" + model.GoodArrTime.datetime_to_string() + "', ");
            strSql.Append(" PackRate = " + model.PackRate + ", ");
            strSql.Append(" State = " + model.State.ToString() + ", ");
            // AdjSubmitTime is assigned only when it is not MinValue, so the reset in
            // UpdateBuyInModel keeps the stored time.
            if (model.AdjSubmitTime != DateTime.MinValue)
            {
                strSql.Append(" AdjSubmitTime = '" + model.AdjSubmitTime.datetime_to_string() + "', ");
            }
            // SupplierID is turned into text with ToString before escaping, so it must not be null
            // here.
            strSql.Append(" SupplierID = '" + SqlText(model.SupplierID.ToString()) + "', ");
            strSql.Append(" SupplierName = '" + SqlText(model.SupplierName) + "', ");
            strSql.Append(" GoodCode = '" + SqlText(model.GoodCode) + "', ");
            strSql.Append(" GoodStdCode = '" + SqlText(model.GoodStdCode) + "', ");
            strSql.Append(" Style = '" + SqlText(model.Style) + "', ");
            // GoodType is written inside quotes, unlike GetListAddSql, where it is bare; the
            // database converts the text.
            strSql.Append(" GoodType = '" + model.GoodType + "', ");
            strSql.Append(" DrugName = '" + SqlText(model.DrugName) + "',");

            strSql.Append(" GbCode ='" + SqlText(model.GbCode) + "', ");
            strSql.Append(" MinUnit = '" + SqlText(model.MinUnit) + "', ");
            strSql.Append(" MinUnitCount =" + model.MinUnitCount + ", ");
            strSql.Append(" ConvertRate =" + model.ConvertRate + ",");
            strSql.Append(" RetailRate =" + model.RetailRate + ",");

            strSql.Append(" PresellTotalAmt =" + model.PresellTotalAmt + ",");
            strSql.Append(" PreProfit =" + model.PreProfit + ",");
            strSql.Append(" DoesType ='" + SqlText(model.DoesType) + "',");
            strSql.Append(" ApvNo ='" + SqlText(model.ApvNo) + "',");
            strSql.Append(" FactoryAddr ='" + SqlText(model.FactoryAddr) + "'");
            strSql.Append(" where ID='" + model.ID + "'");
            return strSql.ToString();
        }

        /// <summary>
        /// Delete text for one line by ID. The header totals are refreshed only when a
        /// GetMainUpdateSql statement follows it in the same list.
        /// </summary>
        public string GetListDelSql(JXC_Trd_BuyList model)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from JXC_Trd_BuyList ");
            strSql.Append(" where ID= '" + model.ID + "'");
            return strSql.ToString();
        }

        /// <summary>
        /// Returns two statements in one string, joined by a semicolon: an UPDATE that adds stock
        /// to an existing batch with this goods code and batch number, and an INSERT that selects
        /// from DUAL only when NOT EXISTS finds no such batch. For a new batch the UPDATE touches
        /// nothing and the INSERT creates it; for an existing batch the UPDATE adds to it and the
        /// INSERT adds no row. A batch at 30 receiving 20 ends at 50.
        /// </summary>
        public string GetBatchSqlByReview(JXC_Good_Batch model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" update JXC_Good_Batch set ");
            // The review variant also sets RetailCost or Cost on an existing batch; the insert
            // branch writes no cost column.
            if (model.IsRetailUnit)
            {
                strSql.Append(" RetailsStkQty=RetailsStkQty+" + model.RetailsStkQty + ",");
                strSql.Append(" NewRetailsPurcPrice=" + model.NewRetailsPurcPrice + ",");
                strSql.Append(" RetailCost=" + model.RetailCost + ", ");
            }
            else
            {
                strSql.Append(" StkQty=StkQty+" + model.StkQty + ",");
                strSql.Append(" NewPurcPrice=" + model.NewPurcPrice + ",");
                strSql.Append(" Cost=" + model.Cost + ", ");
            }
            // Status is set true and LastMdfTime is set from the database clock on every batch the
            // UPDATE touches.
            strSql.Append(" Status=true,");

            strSql.Append(" MftDate = " + (!model.MftDate.HasValue ? "null" : "'" + model.MftDate.datetime_to_string() + "'") + ", ");
            strSql.Append(" UsefulDate = " + (!model.UsefulDate.HasValue ? "null" : "'" + model.UsefulDate.datetime_to_string() + "'") + ", ");
            strSql.Append(" MftDateEx='" + model.MftDateEx + "',");
            strSql.Append(" UsefulDateEx='" + model.UsefulDateEx + "',");
            strSql.Append(" MftDateAccuracy=" + (!model.MftDateAccuracy.HasValue ? "null" : model.MftDateAccuracy.ToString()) + ",");
            strSql.Append(" ValidPeriodAccuracy=" + (!model.ValidPeriodAccuracy.HasValue ? "null" : model.ValidPeriodAccuracy.ToString()) + ",");

            strSql.Append(" LastMdfTime=SYSDATE(), ");
            strSql.Append(" LatelyBuyTime ='" + model.LatelyBuyTime.datetime_to_string() + "'");
            // The UPDATE and the NOT EXISTS guard use the same goodcode and batchno pair, so
            // exactly one of the two statements adds stock.
            strSql.Append(string.Format(" where goodcode='{0}' and batchno='{1}' ", model.GoodCode, model.BatchNo));
            strSql.Append(";");
            strSql.Append("Insert INTO JXC_Good_Batch( ");
            strSql.Append("GoodCode,GoodStdCode,BatchNo,MftDate,UsefulDate,MftDateEx,UsefulDateEx,MftDateAccuracy,ValidPeriodAccuracy,");
            if (model.IsRetailUnit)
            {
                strSql.Append("RetailsStkQty,NewRetailsPurcPrice,");
            }
            else
            {
                strSql.Append("StkQty,NewPurcPrice,");
            }
            strSql.Append("FirstCreateTime,LastMdfTime,LatelyBuyTime)");
            strSql.Append(" select ");
            strSql.Append("'" + model.GoodCode + "',");
            strSql.Append("'" + model.GoodStdCode + "',");
            strSql.Append("'" + model.BatchNo + "',");
            strSql.Append((!model.MftDate.HasValue ? "null" : "'" + model.MftDate.datetime_to_string() + "'") + ",");
            strSql.Append((!model.UsefulDate.HasValue ? "null" : "'" + model.UsefulDate.datetime_to_string() + "'") + ", ");
            strSql.Append("'" + model.MftDateEx + "',");
            strSql.Append("  '" + model.UsefulDateEx + "', ");
            strSql.Append((!model.MftDateAccuracy.HasValue ? "null" : model.MftDateAccuracy.ToString()) + ", ");
            strSql.Append((!model.ValidPeriodAccuracy.HasValue ? "null" : model.ValidPeriodAccuracy.ToString()) + ", ");
            // In the retail branch, quantity and price are inserted as quoted text; in the other
            // branch they go in as bare numbers.
            if (model.IsRetailUnit)
            {
                strSql.Append("'" + model.RetailsStkQty + "',");
                strSql.Append("'" + model.NewRetailsPurcPrice + "',");
            }
            else
            {
                strSql.Append(model.StkQty + ",");
                strSql.Append(model.NewPurcPrice + ",");
            }
            strSql.Append("SYSDATE(),");
            strSql.Append("SYSDATE(),");
            strSql.Append("'" + model.LatelyBuyTime.datetime_to_string() + "'");
            strSql.Append(string.Format("  from DUAL where not exists (select goodcode from JXC_Good_Batch where goodcode='{0}' and batchno='{1}' )", model.GoodCode, model.BatchNo));
            return strSql.ToString();
        }

        /// <summary>
        /// Same update-then-guarded-insert pair as GetBatchSqlByReview, without any cost column.
        /// The three Adj methods use it.
        /// </summary>
        public string GetBatchSql(JXC_Good_Batch model)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append(" update JXC_Good_Batch set ");
            if (model.IsRetailUnit)
            {
                strSql.Append(" RetailsStkQty=RetailsStkQty+" + model.RetailsStkQty + ",");
                strSql.Append(" NewRetailsPurcPrice=" + model.NewRetailsPurcPrice + ",");
            }
            else
            {
                strSql.Append(" StkQty=StkQty+" + model.StkQty + ",");
                strSql.Append(" NewPurcPrice=" + model.NewPurcPrice + ",");
            }
            strSql.Append(" Status=true,");
            strSql.Append(" MftDate = " + (!model.MftDate.HasValue ? "null" : "'" + model.MftDate.datetime_to_string() + "'") + ", ");
            strSql.Append(" UsefulDate = " + (!model.UsefulDate.HasValue ? "null" : "'" + model.UsefulDate.datetime_to_string() + "'") + ", ");
            strSql.Append(" MftDateEx='" + model.MftDateEx + "',");
            strSql.Append(" UsefulDateEx='" + model.UsefulDateEx + "',");
            strSql.Append(" MftDateAccuracy=" + (!model.MftDateAccuracy.HasValue ? "null" : model.MftDateAccuracy.ToString()) + ",");
            strSql.Append(" ValidPeriodAccuracy=" + (!model.ValidPeriodAccuracy.HasValue ? "null" : model.ValidPeriodAccuracy.ToString()) + ",");
            strSql.Append(" LastMdfTime=SYSDATE(), ");
            strSql.Append(" LatelyBuyTime ='" + model.LatelyBuyTime.datetime_to_string() + "'");
            strSql.Append(string.Format(" where goodcode='{0}' and batchno='{1}' ", model.GoodCode, model.BatchNo));
            // The semicolon puts the INSERT into the same string as the UPDATE, so both reach
            // ExecuteNonQueryTran as one list entry.
            strSql.Append(";");
            strSql.Append("Insert INTO JXC_Good_Batch( ");
            strSql.Append("GoodCode,GoodStdCode,BatchNo,MftDate,UsefulDate,MftDateEx,UsefulDateEx,MftDateAccuracy,ValidPeriodAccuracy,");
            if (model.IsRetailUnit)
            {
                strSql.Append("RetailsStkQty,NewRetailsPurcPrice,");
            }
            else
            {
                strSql.Append("StkQty,NewPurcPrice,");
            }
            strSql.Append("FirstCreateTime,LastMdfTime,LatelyBuyTime)");
            strSql.Append(" select ");
            strSql.Append("'" + model.GoodCode + "',");
            strSql.Append("'" + model.GoodStdCode + "',");
            strSql.Append("'" + model.BatchNo + "',");
            strSql.Append((!model.MftDate.HasValue ? "null" : "'" + model.MftDate.datetime_to_string() + "'") + ",");
            strSql.Append((!model.UsefulDate.HasValue ? "null" : "'" + model.UsefulDate.datetime_to_string() + "'") + ", ");
            strSql.Append("'" + model.MftDateEx + "',");
            strSql.Append("  '" + model.UsefulDateEx + "', ");
            strSql.Append((!model.MftDateAccuracy.HasValue ? "null" : model.MftDateAccuracy.ToString()) + ", ");
            strSql.Append((!model.ValidPeriodAccuracy.HasValue ? "null" : model.ValidPeriodAccuracy.ToString()) + ", ");
            if (model.IsRetailUnit)
            {
                strSql.Append("'" + model.RetailsStkQty + "',");
                strSql.Append("'" + model.NewRetailsPurcPrice + "',");
            }
            else
            {
                strSql.Append(model.StkQty + ",");
                strSql.Append(model.NewPurcPrice + ",");
            }
            strSql.Append("SYSDATE(),");
            strSql.Append("SYSDATE(),");
            strSql.Append("'" + model.LatelyBuyTime.datetime_to_string() + "'");
            strSql.Append(string.Format("  from DUAL where not exists (select goodcode from JXC_Good_Batch where goodcode='{0}' and batchno='{1}' )", model.GoodCode, model.BatchNo));
            return strSql.ToString();
        }

        public string GetStkAdjustSql(JXC_Trd_StkAdjust model, int flag)
        {
            // OpratorType is flag minus 4. The callers pass 4 for an added line, 5 for an edited
            // line and 6 for a deleted line, which gives 0, 1 and 2.
            int adjType = flag - 4;
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into JXC_Trd_StkAdjust(");
            strSql.Append("AdjTime,Trdype,TrdMainID,TrdListID,GoodCode,GoodStdCode,BatchNo,AllStcAdjQty,RetailStcAdjQty, RptFileName,RptBeforeStatus,RptStatus,OpratorType");
            strSql.Append(") values (");
            // AdjTime comes from the database clock and Trdype is always the literal GJ.
            // RptFileName is empty, RptBeforeStatus is null, and only RptStatus is copied from the
            // model.
            strSql.Append("sysdate(),");
            strSql.Append("'GJ',");
            strSql.Append("'" + model.TrdMainID + "',");
            strSql.Append("'" + model.TrdListID + "',");
            strSql.Append("'" + model.GoodCode + "',");
            strSql.Append("'" + model.GoodStdCode + "',");
            strSql.Append("'" + model.BatchNo + "',");
            // AllStcAdjQty and RetailStcAdjQty go in as bare numbers.
            strSql.Append(model.AllStcAdjQty + ",");
            strSql.Append(model.RetailStcAdjQty + ", ");
            strSql.Append("'', ");
            strSql.Append("null, ");
            strSql.Append(model.RptStatus + ", ");
            strSql.Append(adjType + ") ");
            return strSql.ToString();
        }

        /// <summary>
        /// 添加验单验货字符串
        /// </summary>
        public string GetMonCodeAddSql(JXC_Trd_MonCode model)
        {
            // Insert text for one JXC_Trd_MonCode row linking the code to the bill through TrdNo
            // and to the line through TrdID. The deletes elsewhere match on these same keys, or on
            // ID.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into JXC_Trd_MonCode(");
            strSql.Append("ID,TrdNo,TrdID,MonCode,Quantity,GoodCode");
            strSql.Append(") values (");
            strSql.Append("'" + model.ID + "',");
            strSql.Append("'" + model.TrdNo + "',");
            strSql.Append("'" + model.TrdID + "',");
            strSql.Append("'" + model.MonCode + "',");
            strSql.Append(model.Quantity + ",");
            strSql.Append("'" + model.GoodCode + "')");
            return strSql.ToString();
        }

        /// <summary>
        /// Literal INSERT for a new header, used by AddBuyInMainAndBuyInList. Unlike AddBuyMain, it
        /// writes IsMonCode. GoodArrTime and MakeTime use the default DateTime text, and KPTime and
        /// TrsStaTime go through Convert.ToDateTime().ToString(), so all four follow the current
        /// culture's format, whereas the update builders use datetime_to_string.
        /// </summary>
        public string GetMainInsertSql(JXC_Trd_BuyMain model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into JXC_Trd_BuyMain(");
            strSql.Append("InStkNo,Payment,RePsnID,RePsnName,OperID,OperName,InspectorID,InspectorName,ChkState,Remark,BillType,GoodArrTime,MakerID,MakerName,MakeTime,AuditorID,AuditorName,");
            strSql.Append("KPTime,GoodsNo,TrsStaTime,TrsStaTemp,TrsProHigh,TrsProLow,ArrTemp,TrsTool,ToolNo,");
            strSql.Append("RptFileName,RptBeforeStatus,RptStatus,OrdNo,InvoiceNo,BillFileNo,SupplierID,SupplierName,TotalAmt,WaitPayAmt,UpStreamNo,IsMonCode,PresellTotalAmt,PreProfit,ShippingAddress,DeliveryAddress");
            strSql.Append(") values (");
            strSql.Append("'" + SqlText(model.InStkNo) + "',");
            // Payment, TotalAmt, WaitPayAmt and the presell figures are taken from the model as
            // they are; this insert does not re-sum them from lines.
            strSql.Append(model.Payment + " , ");
            strSql.Append((!model.RePsnID.HasValue ? "null" : model.RePsnID.ToString()) + " , ");
            strSql.Append("' " + SqlText(model.RePsnName) + "',");
            strSql.Append((!model.OperID.HasValue ? "null" : model.OperID.ToString()) + ",'");
            strSql.Append(SqlText(model.OperName) + "',");
            strSql.Append((!model.InspectorID.HasValue ? "null" : model.InspectorID.ToString()) + ",'");
            strSql.Append((model.InspectorName == null ? "null" : model.InspectorName) + "',");
            strSql.Append(model.ChkState.ToString() + ",'");
            strSql.Append(SqlText(model.Remark) + "',");
            strSql.Append((!model.BillType.HasValue ? "null " : model.BillType.ToString()) + ",'");
            // A GoodArrTime with no value converts to empty text, which lands inside the quotes.
            strSql.Append(model.GoodArrTime + "',");
            strSql.Append((!model.MakerID.HasValue ? "null" : model.MakerID.ToString()) + ",'");
            strSql.Append(SqlText(model.MakerName) + "','");
            strSql.Append(model.MakeTime + "',");
            strSql.Append((!model.AuditorID.HasValue ? "null" : model.AuditorID.ToString()) + ",'");
            strSql.Append(SqlText(model.AuditorName) + "',");
            strSql.Append((!model.KPTime.HasValue ? "null" : "'" + Convert.ToDateTime(model.KPTime).ToString() + "'") + ",'");
            strSql.Append(SqlText(model.GoodsNo) + "',");
            strSql.Append((!model.TrsStaTime.HasValue ? "null" : "'" + Convert.ToDateTime(model.TrsStaTime).ToString() + "'") + ",'");
            strSql.Append(SqlText(model.TrsStaTemp) + "','");
            strSql.Append(SqlText(model.TrsProHigh) + "','");
            strSql.Append(SqlText(model.TrsProLow) + "','");
            strSql.Append(SqlText(model.ArrTemp) + "','");
            strSql.Append(SqlText(model.TrsTool) + "','");
            strSql.Append(SqlText(model.ToolNo) + "','");
            strSql.Append(SqlText(model.RptFileName) + "',");
            strSql.Append(model.RptBeforeStatus + ",");
            strSql.Append(model.RptStatus + ",'");
            strSql.Append(SqlText(model.OrdNo) + "','");
            strSql.Append(SqlText(model.InvoiceNo) + "','");
            strSql.Append(SqlText(model.BillFileNo) + "','");
            strSql.Append(SqlText(model.SupplierID) + "','");
            strSql.Append(SqlText(model.SupplierName) + "',");
            strSql.Append(model.TotalAmt + ",");
            strSql.Append(model.WaitPayAmt + ",'");
            strSql.Append(SqlText(model.UpStreamNo) + "',");
            strSql.Append(model.IsMonCode.ToString() + ",");
            strSql.Append(model.PresellTotalAmt + ",");
            strSql.Append(model.PreProfit + ",'");

            strSql.Append(SqlText(model.ShippingAddress) + "','");

            strSql.Append(SqlText(model.DeliveryAddress) + "'");
            strSql.Append(") ");
            // The text is trimmed, and ExecuteNonQueryTran receives it as the first entry of its
            // list.
            return strSql.ToString().Trim();
        }

        /// <summary>
        /// Header update that takes TotalAmt, WaitPayAmt and Payment straight from the model rather
        /// than re-summing the lines. KPTime, TrsStaTime, GoodsNo, the transport fields and both
        /// address columns are left untouched.
        /// </summary>
        public string GetMainUpdateSql2(JXC_Trd_BuyMain model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update JXC_Trd_BuyMain set ");
            strSql.Append(" RePsnID = " + (!model.RePsnID.HasValue ? "null" : model.RePsnID.ToString()) + ", ");
            strSql.Append(" RePsnName = '" + SqlText(model.RePsnName) + "', ");
            strSql.Append(" OperID = " + (!model.OperID.HasValue ? "null" : model.OperID.ToString()) + ", ");
            strSql.Append(" OperName = '" + SqlText(model.OperName) + "', ");
            strSql.Append(" InspectorID = " + (!model.InspectorID.HasValue ? "null" : model.InspectorID.ToString()) + ", ");
            strSql.Append(" InspectorName = '" + SqlText(model.InspectorName) + "', ");
            strSql.Append(" ChkState = " + model.ChkState.ToString() + ", ");
            strSql.Append(" Remark = '" + SqlText(model.Remark) + "', ");
            strSql.Append(" BillType = " + (!model.BillType.HasValue ? "null" : model.BillType.ToString()) + ",");
            // As in GetMainUpdateSql, AdjSubmitTime is written only when it holds a real value.
            if (model.AdjSubmitTime.HasValue && model.AdjSubmitTime != DateTime.MinValue)
            {
                strSql.Append(" AdjSubmitTime ='" + model.AdjSubmitTime.datetime_to_string() + "', ");
            }
            strSql.Append(" GoodArrTime = '" + model.GoodArrTime.datetime_to_string() + "', ");
            strSql.Append(" OrdNo = '" + SqlText(model.OrdNo) + "', ");
            strSql.Append(" UpStreamNo = '" + SqlText(model.UpStreamNo) + "', ");
            strSql.Append(" InvoiceNo ='" + SqlText(model.InvoiceNo) + "', ");
            strSql.Append(" BillFileNo = '" + SqlText(model.BillFileNo) + "', ");
            strSql.Append(" SupplierID = '" + (model.SupplierID == null ? "null" : model.SupplierID.ToString()) + "', ");
            strSql.Append(" SupplierName = '" + SqlText(model.SupplierName) + "', ");
            strSql.Append(" WaitPayAmt = " + model.WaitPayAmt + ", ");
            strSql.Append(" Payment = " + model.Payment + ", ");
            strSql.Append(" TotalAmt = " + model.TotalAmt + ", ");
            strSql.Append(" IsMonCode = " + model.IsMonCode.ToString() + ",");
            strSql.Append(" PresellTotalAmt = " + model.PresellTotalAmt + ",");
            strSql.Append(" PreProfit = " + model.PreProfit + "");
            strSql.Append(" where InStkNo= '" + model.InStkNo + "'");
            return strSql.ToString();
        }

        #region  CCS系统中有图片

        /// <summary>
        /// Parameterized insert of one image record for an order; returns true when a row was
        /// added.
        /// </summary>
        public bool AddImgFile(JXC_S_ImgFiles model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into jxc_s_imgfiles(");
            strSql.Append("ID,OrdID,Type,FileName");
            strSql.Append(") values (");
            strSql.Append("?ID,?OrdID,?Type,?FileName");
            strSql.Append(") ");
            DbParameter[] parameters = { 
				DBFactory.CreateParameter("?ID",DbType.String,32,model.ID),
				DBFactory.CreateParameter("?OrdID",DbType.String,64,model.OrdID),
				DBFactory.CreateParameter("?Type",DbType.String,32,model.Type),
				DBFactory.CreateParameter("?FileName",DbType.String,64,model.FileName)
			};

            int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Counts image rows. A non-empty query is appended verbatim after WHERE, and a null or
        /// empty one counts every image.
        /// </summary>
        public int GetCount(string query)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from jxc_s_imgfiles ");
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, null);
            return Convert.ToInt32(obj);
        }

        /// <summary>
        /// Removes every image row matching both the order ID and the type; returns false when none
        /// matched.
        /// </summary>
        public bool Delete(string OrdID, string Type)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from jxc_s_imgfiles ");
            strSql.Append(" where OrdID=?OrdID AND  Type=?Type  ");
            DbParameter[] parameters = { 
				DBFactory.CreateParameter("?OrdID",DbType.String,64,OrdID),
				DBFactory.CreateParameter("?Type",DbType.String,64,Type)			
			  };

            int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        //获取对象列表
        public List<JXC_S_ImgFiles> GetList(string query, string order)
        {
            // Selects only the four image columns. query and order may be null or blank, which
            // drops their clause.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID, OrdID, Type, FileName  ");
            strSql.Append("  from jxc_s_imgfiles ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.ReaderToList<JXC_S_ImgFiles>(strSql.ToString().Trim(), CommandType.Text, null);
        }

        #endregion
        /// <summary>
        /// 生成采购订单
        /// </summary>
        public bool CreatePurchase(JXC_Trd_PurchaseMain purchaseMain, List<JXC_Trd_PurchaseList> purchaseListList, JXC_Trd_BuyMain buyMain)
        {
            // Writes the purchase header, one row per purchase line, and then stamps the new PurNo
            // into the buy bill's OrdNo, so the bill refers to the generated order. All go to
            // ExecuteNonQueryTran in that order.
            List<string> sqlList = new List<string>();
            string sql = GetAddPurchaseMainSql(purchaseMain);
            sqlList.Add(sql);
            foreach (JXC_Trd_PurchaseList model in purchaseListList)
            {
                // The JXC_Trd_PurchaseList overload of GetListAddSql is picked by the argument
                // type; it is not the buy-line builder.
                string str = GetListAddSql(model);
                sqlList.Add(str);
            }
            // Only the bill's OrdNo changes; its lines and totals stay as they are.
            sqlList.Add(string.Format("update jxc_trd_buymain set ordno='{0}' where instkno='{1}' ", purchaseMain.PurNo, buyMain.InStkNo));
            return DBHelper.ExecuteNonQueryTran(sqlList);
        }

        /// <summary>
        /// Literal INSERT for the purchase header. Values are concatenated as they are, TotalAmt is
        /// written inside quotes, a null Remark becomes empty text, and PurTime and FirstChkTime
        /// use their default DateTime text.
        /// </summary>
        public string GetAddPurchaseMainSql(JXC_Trd_PurchaseMain purchaseMian)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append("insert into JXC_Trd_PurchaseMain (");
            sql.Append(" PurNo,PurTime,PurManID,PurManName,TotalAmt,Remark,MakerID,MakerName,SupplierID,SupplierName,AuditorID,AuditorName,FirstChkTime,State,ChkState ");
            sql.Append(") values (");
            sql.Append("'" + purchaseMian.PurNo + "',");
            sql.Append("'" + purchaseMian.PurTime + "',");
            sql.Append(purchaseMian.PurManID + ",");
            sql.Append("'" + purchaseMian.PurManName + "',");
            sql.Append("'" + purchaseMian.TotalAmt + "',");
            sql.Append("'" + (purchaseMian.Remark == null ? "" : purchaseMian.Remark) + "',");
            sql.Append(purchaseMian.MakerID + ",");
            sql.Append("'" + purchaseMian.MakerName + "',");
            sql.Append("'" + purchaseMian.SupplierID + "',");
            sql.Append("'" + purchaseMian.SupplierName + "',");
            sql.Append(purchaseMian.AuditorID + ",");
            sql.Append("'" + purchaseMian.AuditorName + "',");
            sql.Append("'" + purchaseMian.FirstChkTime + "',");
            sql.Append(purchaseMian.State.ToString() + ",");
            sql.Append(purchaseMian.ChkState.ToString() + ")");
            return sql.ToString().Trim();
        }

        /// <summary>
        /// Literal INSERT for one purchase line. MinValue in FirstChkTime or AdjSubmitTime becomes
        /// NULL, the same convention as the buy-line builder, and the other values are concatenated
        /// as they are.
        /// </summary>
        public string GetListAddSql(JXC_Trd_PurchaseList model)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append("insert into JXC_Trd_PurchaseList(");
            sql.Append("Id, PurNo,PurTime,GoodCode,GoodStdCode,GoodType,GoodName,ProductName,Factory,Style,MonCode,Quantity,Unit,DoesType,IsRetailUnit,Price,TotalAmt,ChkState,FirstChkTime,");
            sql.Append("AdjSubmitTime,CreateTime,SupplierID,SupplierName,ApvNo,FactoryAddr) values (");
            sql.Append("'" + model.Id + "',");
            sql.Append("'" + model.PurNo + "','");
            sql.Append(model.PurTime + "','");
            sql.Append(model.GoodCode + "','");
            sql.Append(model.GoodStdCode + "', ");
            sql.Append(model.GoodType + ",'");
            sql.Append(model.GoodName + "','");
            sql.Append(model.ProductName + "','");
            sql.Append(model.Factory + "','");
            sql.Append(model.Style + "','");
            sql.Append(model.MonCode + "', ");
            sql.Append(model.Quantity + ", '");
            sql.Append(model.Unit + "','");
            sql.Append(model.DoesType + "', ");
            sql.Append(model.IsRetailUnit.ToString() + ",");
            sql.Append(model.Price + ", ");
            sql.Append(model.TotalAmt + ", ");
            sql.Append(model.ChkState.ToString() + ", ");
            if (model.FirstChkTime != DateTime.MinValue)
            {
                sql.Append("'" + model.FirstChkTime.datetime_to_string() + "',");
            }
            else
            {
                sql.Append("null,");
            }
            if (model.AdjSubmitTime != DateTime.MinValue)
            {
                sql.Append("'" + model.AdjSubmitTime.datetime_to_string() + "',");
            }
            else
            {
                sql.Append("null,");
            }
            sql.Append(" '" + model.CreateTime + "','");
            sql.Append(model.SupplierID + "','");
            sql.Append(model.SupplierName + "', ");
            sql.Append("'" + model.ApvNo + "', ");
            sql.Append("'" + model.FactoryAddr + "') ");
            return sql.ToString();
        }


        #region 进销存验收记录单
        /// <summary>
        /// Flags the bill with IsCreatedRej = 1 and inserts one rejection row per entry through
        /// ExecuteNonQueryTran. An empty rejList leaves the flag statement alone in the list.
        /// </summary>
        public bool AuditRej(JXC_Trd_BuyMain mainModel, List<JXC_Trd_RejectionList> rejList)
        {
            DateTime dateNow = this.commonService.GetNow();
            List<string> sqlList = new List<string>();
            sqlList.Add("update JXC_Trd_BuyMain set IsCreatedRej = 1 where InStkNo= '" + mainModel.InStkNo + "'");
            foreach (JXC_Trd_RejectionList model in rejList)
            {
                sqlList.Add(GetRejListAddSql(model));
            }
            return DBHelper.ExecuteNonQueryTran(sqlList);
        }

        /// <summary>
        /// One INSERT per rejection entry, tied to the bill by InStkNo and to the buy line by
        /// BuyListID. The numeric IDs and quantities go in bare, and everything else is quoted.
        /// </summary>
        public string GetRejListAddSql(JXC_Trd_RejectionList model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into JXC_Trd_RejectionList(");
            strSql.Append("ID,GoodCode,GoodName,DrugName,Style,DoesType,Unit,ApvNo,Factory,FactoryAddr,SupplierID,SupplierName,");
            strSql.Append("PurchaseQty,BuyQty,BuyManID,BuyMan,BuyTime,CheckQty,CheckManID,CheckMan,CheckTime,RejectionQty,RejectionReson,RejectionManID,RejectionMan,RejectionTime,");
            strSql.Append("PurchaseOpinion,PurchaseOpinionManID,PurchaseOpinionMan,PurchaseOpinionTime,QCOpinion,QCOpinionManID,QCOpinionMan,QCOpinionTime,");
            strSql.Append("principalOpinion,principalID,principal,principalOpinionTime,InStkNo,BuyListID");
            strSql.Append(") values (");
            strSql.Append("'" + model.ID + "','" + model.GoodCode + "','" + model.GoodName + "','" + model.DrugName + "','" + model.Style + "',");
            strSql.Append("'" + model.DoesType + "','" + model.Unit + "','" + model.ApvNo + "','" + model.Factory + "','" + model.FactoryAddr + "',");
            strSql.Append("'" + model.SupplierID + "','" + model.SupplierName + "'," + model.PurchaseQty + "," + model.BuyQty + "," + model.BuyManID + ",");
            strSql.Append("'" + model.BuyMan + "','" + model.BuyTime + "'," + model.CheckQty + "," + model.CheckManID + ",'" + model.CheckMan + "',");
            strSql.Append("'" + model.CheckTime + "'," + model.RejectionQty + ",'" + model.RejectionReson + "'," + model.RejectionManID + ",'" + model.RejectionMan + "',");
            strSql.Append("'" + model.RejectionTime + "','" + model.PurchaseOpinion + "'," + model.PurchaseOpinionManID + ",'" + model.PurchaseOpinionMan + "','" + model.PurchaseOpinionTime + "',");
            strSql.Append("'" + model.QCOpinion + "'," + model.QCOpinionManID + ",'" + model.QCOpinionMan + "','" + model.QCOpinionTime + "','" + model.principalOpinion + "',");
            strSql.Append(model.principalID + ",'" + model.principal + "','" + model.principalOpinionTime + "','" + model.InStkNo + "','" + model.BuyListID + "')");
            return strSql.ToString();
        }

        /// <summary>
        /// 进销存验收记录单（获取所有的数量）
        /// </summary>
        public int GetRejectionCount(string query)
        {
            // Counts rejection rows. A non-empty query is appended verbatim after WHERE, and a
            // null or empty one counts them all.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from jxc_trd_rejectionlist ");
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, null);
            return Convert.ToInt32(obj);
        }

        /// <summary>
        /// 进销存验收记录单（分页获取数据）
        /// </summary>
        public List<JXC_Trd_RejectionList> GetRejectionList(string query, int pageIndex, int pageSize, string order)
        {
            // Paged rejection list with an explicit column list matching the one
            // getDataSetByReport uses. query and order may be null, and the DataPage clause comes
            // last.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID, SupplierID, SupplierName, PurchaseQty, BuyQty, BuyManID, BuyMan, BuyTime, CheckQty, CheckManID, CheckMan, GoodCode, CheckTime, RejectionQty, RejectionReson, RejectionManID, RejectionMan, RejectionTime, PurchaseOpinion, PurchaseOpinionManID, PurchaseOpinionMan, PurchaseOpinionTime, GoodName, QCOpinion, QCOpinionManID, QCOpinionMan, QCOpinionTime, principalOpinion, principalID, principal, principalOpinionTime, InStkNo, BuyListID, DrugName, FactoryAddr, Style, DoesType, Unit, ApvNo, Factory  ");
            strSql.Append("  from jxc_trd_rejectionlist ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            strSql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            return DBHelper.ReaderToList<JXC_Trd_RejectionList>(strSql.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// 进销存验收记录单（获取用于打印的）
        /// </summary>
        public DataSet getDataSetByReport(string query, string order)
        {
            // Same columns, filter and order as GetRejectionList, without paging, returned as a
            // DataSet for report binding.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID, SupplierID, SupplierName, PurchaseQty, BuyQty, BuyManID, BuyMan, BuyTime, CheckQty, CheckManID, CheckMan, GoodCode, CheckTime, RejectionQty, RejectionReson, RejectionManID, RejectionMan, RejectionTime, PurchaseOpinion, PurchaseOpinionManID, PurchaseOpinionMan, PurchaseOpinionTime, GoodName, QCOpinion, QCOpinionManID, QCOpinionMan, QCOpinionTime, principalOpinion, principalID, principal, principalOpinionTime, InStkNo, BuyListID, DrugName, FactoryAddr, Style, DoesType, Unit, ApvNo, Factory  ");
            strSql.Append("  from jxc_trd_rejectionlist ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text, null);
        }
        #endregion

        public JXC_Good_BaseInfo GetGoodModelByGoodCode(string goodcode)
        {
            StringBuilder strSql = new StringBuilder();
            // Looks goods up by code but skips rows whose State is -1. The parameter is created
            // without a size.
            strSql.Append("select * from JXC_Good_BaseInfo where goodcode=?goodcode  and State!=-1  ");
            DbParameter[] parameters = { 
				DBFactory.CreateParameter("?goodcode",DbType.String,goodcode)
			  };
            return DBHelper.ReaderToModel<JXC_Good_BaseInfo>(strSql.ToString(), CommandType.Text, parameters);
        }

        #region 导入的时候使用
        /// <summary>
        /// 添加隐藏日志
        /// </summary>
        public bool AddLogHidden(List<JXC_S_LogHidden> list)
        {
            // Builds one INSERT per log entry and submits them together. list must not be null; an
            // empty list sends an empty statement list, and whatever ExecuteNonQueryTran returns
            // for it is passed back.
            List<string> sqlList = new List<string>();
            if (list.Count > 0)
            {
                foreach (JXC_S_LogHidden logModel in list)
                {
                    StringBuilder strSql = new StringBuilder();
                    strSql.Append("insert into JXC_S_LogHidden(");
                    strSql.Append("ID,OperID,OperName,OperTime,OperType,RecordID,Remark) ");
                    strSql.Append("values(");
                    strSql.Append("'" + logModel.ID + "',");
                    strSql.Append(logModel.OperID + ",");
                    strSql.Append("'" + logModel.OperName + "',");
                    strSql.Append("'" + logModel.OperTime + "',");
                    strSql.Append("'" + logModel.OperType + "',");
                    strSql.Append("'" + logModel.RecordID + "',");
                    strSql.Append("'" + logModel.Remark + "')");
                    sqlList.Add(strSql.ToString());
                }
            }
            return DBHelper.ExecuteNonQueryTran(sqlList);
        }
        #endregion


        #region CCS导入
        /// <summary>
        /// Insert text for one downloaded CCS order line. Every value, numbers and dates included,
        /// is written inside quotes, and the database converts it.
        /// </summary>
        public string GetDownLoadSql(JXC_Trd_CCSDownLoad model)
        {
            StringBuilder strSql = new StringBuilder();

            strSql.Append("insert into JXC_Trd_CCSDownLoad (");
            strSql.Append(" ID,BillId,Order_Id,Order_Item_Id,GoodStdCode,Quantity,RecieveQuantity,Price,TotalAmt,ProductionDate,EffectDate,SendDate,State,EndDate,LotNo,ProductionBatchNo ");
            strSql.Append(") values (");
            strSql.Append("'" + model.ID + "','");
            strSql.Append(model.BillId + "','");
            strSql.Append(model.Order_Id + "','");
            strSql.Append(model.Order_Item_Id + "','");
            strSql.Append(model.GoodStdCode + "','");
            strSql.Append(model.Quantity + "','");
            strSql.Append(model.RecieveQuantity + "','");
            strSql.Append(model.Price + "','");
            strSql.Append(model.TotalAmt + "','");
            strSql.Append(model.ProductionDate + "','");
            strSql.Append(model.EffectDate + "','");
            strSql.Append(model.SendDate + "','");
            strSql.Append(model.State + "','");
            strSql.Append(model.EndDate + "','");
            strSql.Append(model.LotNo + "','");
            strSql.Append(model.ProductionBatchNo + "')");
            return strSql.ToString();
        }

        /// <summary>
        /// Delete text that removes every downloaded line of one order. The ORDER_ID overloads of
        /// DeleteEx, DelBuyInModel and Audit append it to their lists.
        /// </summary>
        public string GetDeleteDownLoadSql(string ORDER_ID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(string.Format("delete from JXC_Trd_CCSDownLoad where ORDER_ID = '{0}'", ORDER_ID));
            return strSql.ToString();
        }

        /// <summary>
        /// 通过细表判断是否协同商务系统中导入过单据
        /// </summary>
        /// <param name="InStkNo">入库单号</param>
        public bool isCCSList(string InStkNo)
        {
            // Checks whether any downloaded CCS row has the same ID as a line of this bill. The
            // result is true whenever ExecuteScalar returns a non-null value.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT ID FROM JXC_Trd_CCSDownLoad ");
            strSql.Append("WHERE ID in ");
            strSql.Append("(SELECT ID FROM JXC_Trd_BuyList where InStkNo =?InStkNo)");
            DbParameter[] parameters = { 
				DBFactory.CreateParameter("?InStkNo",DbType.String,50,InStkNo)
			  };
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, parameters);
            return obj != null;
        }

        /// <summary>
        /// 通过细表判断是否协同商务系统中导入过单据
        /// </summary>
        /// <param name="list">入库明细</param>
        public List<JXC_Trd_CCSDownLoad> isCCSList(List<JXC_Trd_BuyList> list)
        {
            // Only list[0] is read, so the list must hold at least one line. Its download row's
            // Order_Id then selects every downloaded row of that order. Null is returned when the
            // first line has no download row.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT Order_Id FROM JXC_Trd_CCSDownLoad ");
            strSql.Append(" where ID =?ID");
            DbParameter[] parameters = { 
				DBFactory.CreateParameter("?ID",DbType.String,list[0].ID)
			  };
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, parameters);

            if (obj != null)
            {
                // The second query is bound by Order_Id, so rows belonging to other lines of the
                // same order are included.
                string sql = "SELECT * FROM JXC_Trd_CCSDownLoad where Order_Id =?Order_Id";
                DbParameter[] orderParameters = { 
					DBFactory.CreateParameter("?Order_Id",DbType.String,Convert.ToString(obj))
				  };
                List<JXC_Trd_CCSDownLoad> ccsList = DBHelper.ReaderToList<JXC_Trd_CCSDownLoad>(sql.ToString().Trim(), CommandType.Text, orderParameters);
                return ccsList;
            }
            else
                return null;
        }

        public bool UploadRecive(List<JXC_Trd_CCSDownLoad> ccsList, out string message)
        {
            DataSet ds = new DataSet();

            // The table is named Table, and its five column names are the field names the
            // serialized DataSet carries to UploadConfirm.
            DataTable dt = new DataTable("Table");

            dt.Columns.Add("ID");
            dt.Columns.Add("RECEIVE_QTY");
            dt.Columns.Add("ORDER_ID");
            dt.Columns.Add("ORDER_ITEM_ID");
            dt.Columns.Add("ORDER_ITEM_STATE");

            foreach (JXC_Trd_CCSDownLoad model in ccsList)
            {
                DataRow dr = dt.NewRow();
                // The row's ID is the download's BillId, not the download row's own ID.
                dr["ID"] = model.BillId;
                dr["RECEIVE_QTY"] = model.RecieveQuantity;
                dr["ORDER_ID"] = model.Order_Id;
                dr["ORDER_ITEM_ID"] = model.Order_Item_Id;
                // Item state is 5 when the received quantity reaches or exceeds the ordered
                // quantity, and 4 otherwise: ordered 10 and received 10 or 12 gives 5, while
                // received 8 gives 4.
                if (model.RecieveQuantity >= model.Quantity)
                {
                    dr["ORDER_ITEM_STATE"] = "5";
                }
                else
                {
                    dr["ORDER_ITEM_STATE"] = "4";
                }
                dt.Rows.Add(dr);
            }
            ds.Tables.Add(dt);
            // The DataSet is turned into bytes by DataConversion.GetByteByDataset and sent with
            // WebServiceSet.UploadConfirm.
            byte[] by = DataConversion.GetByteByDataset(ds);
            string message2 = string.Empty;
            // The first message is passed back through the out parameter, message2 is dropped, and
            // UploadConfirm's bool is returned unchanged.
            bool result = WebServiceSet.UploadConfirm(by, out message, out message2);
            return result;
        }
        #endregion
    }
}
