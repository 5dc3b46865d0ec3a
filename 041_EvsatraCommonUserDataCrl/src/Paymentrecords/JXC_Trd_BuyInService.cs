/*
 * Reads and writes purchase receipt bills, with a header row in JXC_Trd_BuyMain and line rows in
 * JXC_Trd_BuyList, and keeps related tables in step: MonCode rows, stock batches, stock and price
 * columns of JXC_Good_BaseInfo, stock adjustments, purchase orders, rejections, image rows and
 * CCSDownLoad rows. Simple reads and single-row writes run as parameterised MySQL statements
 * through DBHelper. Each multi-table operation first collects literal SQL strings from the
 * Get...Sql builders, which quote text with SqlText, and then runs the whole list through
 * DBHelper.ExecuteNonQueryTran as one unit. Methods that add, change or remove lines also build an
 * Evsatra_UpLoad record and hand it to LoadData and LoadDataWCF before the transaction, swallowing
 * any error there. The order of statements in each list matters, because the header update
 * recomputes totals from the lines written earlier in the same list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Evsatra.Base.DBUtility;
using Evsatra.Busi.Entity;
using System.Data.Common;
using System.Data;
using Evsatra.Base.Utility;
using Evsatra.Common.SysCommon;
using Evsatra.Common.WCF;
namespace Evsatra.Common.UserDataCrl.Paymentrecords {
    /// <summary>
    /// 单据信息   
    /// 功能：数据访问类
    /// </summary>
    public class JXC_Trd_BuyInService {
        /// <summary>
        /// Shared by the compound write methods, which call its GetNow for a timestamp. Audit puts
        /// that time on the in-memory FirstChkTime of the header model, and the Adj... methods put
        /// it on AdjSubmitTime of both the header and the line before building their SQL.
        /// </summary>
        private CommonService commonService = new CommonService();

        /// <summary>
        /// Prepares any value for splicing into a single-quoted MySQL string literal. Backslashes
        /// are doubled because MySQL treats them as escapes inside literals by default, and single
        /// quotes are doubled so they do not end the literal. For example a'b\c becomes a''b\\c.
        /// Convert.ToString turns null into an empty string, so a null field is written as ''
        /// rather than NULL. Every builder below that places text between quotes calls this helper.
        /// </summary>
        private static string SqlText(object value) {
            return Convert.ToString(value).Replace("\\", "\\\\").Replace("'", "''");
        }

        #region 单据信息

        /// <summary>
        /// Loads one bill by its InStkNo, passed as a bound parameter, and maps the row to
        /// JXC_Trd_BuyMain through DBHelper.ReaderToModel. InStkNo is the bill key throughout this
        /// class: header updates and deletes match on it, and lines, MonCode rows (as TrdNo) and
        /// deletions of whole bills all use it.
        /// </summary>
        public JXC_Trd_BuyMain GetBuyMainModel(string InStkNo) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append("  from JXC_Trd_BuyMain ");
            strSql.Append(" where InStkNo=?InStkNo  ");
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?InStkNo", DbType.String,50,InStkNo)
					};
            return DBHelper.ReaderToModel<JXC_Trd_BuyMain>(strSql.ToString().Trim(), CommandType.Text, parameters);
        }
        /// <summary>
        /// query is a raw WHERE fragment appended as it stands, so it must be valid SQL against
        /// JXC_Trd_BuyMain. A null or empty query counts every bill. count(1) always returns
        /// exactly one row, 0 when nothing matches, so Convert.ToInt32 always receives a number.
        /// </summary>
        public int GetBuyMainCount(string query) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from JXC_Trd_BuyMain ");
            if (!string.IsNullOrEmpty(query)) {
                strSql.Append(" where " + query);
            }
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim());
            return Convert.ToInt32(obj);
        }
        /// <summary>
        /// 根据供应商获取 未付款金额
        /// </summary>
        /// <param name="SupplierID"></param>
        /// <returns></returns>
        public decimal GetWaitAmtBySupplierID(string SupplierID) {
            // Adds up WaitPayAmt over all bills of one supplier, with SupplierID bound as a
            // parameter. Example: two bills with 120 and 30.5 outstanding give 150.5.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select Sum(WaitPayAmt) from JXC_Trd_BuyMain ");
            strSql.Append(" where SupplierID=?SupplierID  ");
            DbParameter[] parameters = { DBFactory.CreateParameter("?SupplierID", DbType.String, 32, SupplierID) };
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, parameters);
            decimal TotalAmt;
            // With no matching bills SUM returns NULL, which arrives as DBNull whose string form
            // is empty. This test maps that case to 0; Convert.ToDecimal on DBNull would otherwise
            // throw InvalidCastException.
            if (obj == null || string.IsNullOrEmpty(obj.ToString().Trim())) {
                TotalAmt = 0;
            } else {
                TotalAmt = Convert.ToDecimal(obj);
            }
            return TotalAmt;
        }
        /// <summary>
        /// Inserts a complete header row with one bound parameter per column, so no quoting through
        /// SqlText is needed here, unlike the literal builders further down. The connector matches
        /// the ?Name placeholders to the parameters by name, so the order of the array does not
        /// have to follow the column list.
        /// </summary>
        public bool AddBuyMain(JXC_Trd_BuyMain model) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into JXC_Trd_BuyMain(");
            strSql.Append("IsVisible,InStkNo,Payment,RePsnID,RePsnName,OperID,OperName,InspectorID,InspectorName,ChkState,Remark,BillType,GoodArrTime,MakerID,MakerName,MakeTime,AuditorID,AuditorName,RptFileName,RptBeforeStatus,RptStatus,OrdNo,InvoiceNo,BillFileNo,SupplierID,SupplierName,TotalAmt,WaitPayAmt,UpStreamNo,PresellTotalAmt,PreProfit,KPTime,GoodsNo,TrsStaTime,TrsStaTemp,TrsProHigh,TrsProLow,ArrTemp,TrsTool,ToolNo,ShippingAddress,DeliveryAddress");
            strSql.Append(") values (");
            strSql.Append("?IsVisible,?InStkNo,?Payment,?RePsnID,?RePsnName,?OperID,?OperName,?InspectorID,?InspectorName,?ChkState,?Remark,?BillType,?GoodArrTime,?MakerID,?MakerName,?MakeTime,?AuditorID,?AuditorName,?RptFileName,?RptBeforeStatus,?RptStatus,?OrdNo,?InvoiceNo,?BillFileNo,?SupplierID,?SupplierName,?TotalAmt,?WaitPayAmt,?UpStreamNo,?PresellTotalAmt,?PreProfit,?KPTime,?GoodsNo,?TrsStaTime,?TrsStaTemp,?TrsProHigh,?TrsProLow,?ArrTemp,?TrsTool,?ToolNo,?ShippingAddress,?DeliveryAddress");
            strSql.Append(") ");
            DbParameter[] parameters = new DbParameter[] {
					DBFactory.CreateParameter("?IsVisible", DbType.Boolean, 1,model.IsVisible),
					DBFactory.CreateParameter("?InStkNo", DbType.String,32,model.InStkNo),
					DBFactory.CreateParameter("?Payment", DbType.Decimal,model.Payment),
					DBFactory.CreateParameter("?RePsnID", DbType.Int32,model.RePsnID),
					DBFactory.CreateParameter("?RePsnName", DbType.String,32,model.RePsnName),
					DBFactory.CreateParameter("?OperID", DbType.Int32,model.OperID),
					DBFactory.CreateParameter("?OperName", DbType.String,32,model.OperName),
					DBFactory.CreateParameter("?InspectorID", DbType.Int32,model.InspectorID),
					DBFactory.CreateParameter("?InspectorName", DbType.String,32,model.InspectorName),
					DBFactory.CreateParameter("?ChkState", DbType.Boolean,model.ChkState),
					DBFactory.CreateParameter("?Remark", DbType.String,1000,model.Remark),
					DBFactory.CreateParameter("?BillType", DbType.Int32,model.BillType),
					DBFactory.CreateParameter("?GoodArrTime", DbType.DateTime,model.GoodArrTime),
					DBFactory.CreateParameter("?MakerID", DbType.Int32,model.MakerID),
					DBFactory.CreateParameter("?MakerName", DbType.String,32,model.MakerName),
					DBFactory.CreateParameter("?MakeTime", DbType.DateTime,model.MakeTime),
					DBFactory.CreateParameter("?AuditorID", DbType.Int32,model.AuditorID),
					DBFactory.CreateParameter("?AuditorName", DbType.String,32,model.AuditorName),
					DBFactory.CreateParameter("?RptFileName", DbType.String,256,model.RptFileName),
					DBFactory.CreateParameter("?RptBeforeStatus", DbType.Int32,model.RptBeforeStatus),
					DBFactory.CreateParameter("?RptStatus", DbType.Int32,model.RptStatus),
					DBFactory.CreateParameter("?OrdNo", DbType.String,64,model.OrdNo),
					DBFactory.CreateParameter("?InvoiceNo", DbType.String,64,model.InvoiceNo),
					DBFactory.CreateParameter("?BillFileNo", DbType.String,64,model.BillFileNo),
					DBFactory.CreateParameter("?SupplierID", DbType.String,32,model.SupplierID),
					DBFactory.CreateParameter("?SupplierName", DbType.String,64,model.SupplierName),
					DBFactory.CreateParameter("?TotalAmt", DbType.Decimal,model.TotalAmt),
					DBFactory.CreateParameter("?WaitPayAmt", DbType.Decimal,model.WaitPayAmt),
                    DBFactory.CreateParameter("?UpStreamNo", DbType.String,64,model.UpStreamNo),
                    DBFactory.CreateParameter("?PresellTotalAmt", DbType.Decimal,model.PresellTotalAmt),
                    DBFactory.CreateParameter("?PreProfit", DbType.Decimal,model.PreProfit),
                    DBFactory.CreateParameter("?KPTime", DbType.DateTime,model.KPTime),
                    DBFactory.CreateParameter("?GoodsNo", DbType.String,32,model.GoodsNo),
                    DBFactory.CreateParameter("?TrsStaTime", DbType.DateTime,model.TrsStaTime),
                    DBFactory.CreateParameter("?TrsStaTemp", DbType.String,64,model.TrsStaTemp),
                    DBFactory.CreateParameter("?TrsProHigh", DbType.String,64,model.TrsProHigh),
                    DBFactory.CreateParameter("?TrsProLow", DbType.String,64,model.TrsProLow),
                    DBFactory.CreateParameter("?ArrTemp", DbType.String,64,model.ArrTemp),
                    DBFactory.CreateParameter("?TrsTool", DbType.String,64,model.TrsTool),
                    DBFactory.CreateParameter("?ToolNo", DbType.String,64,model.ToolNo),
                    DBFactory.CreateParameter("?ShippingAddress", DbType.String,255,model.ShippingAddress),
                    DBFactory.CreateParameter("?DeliveryAddress", DbType.String,255,model.DeliveryAddress)
					};
            // ExecuteNonQuery returns the affected-row count, so true means the row was written. A
            // duplicate InStkNo or any other database error surfaces from DBHelper rather than as
            // false.
            int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
            return rows > 0;
        }

        /// <summary>
        /// 更新单据信息
        /// </summary>
        public bool UpdateBuyMain(JXC_Trd_BuyMain model) {
            // Overwrites every column of the bill that has model.InStkNo, using bound parameters.
            // It returns false when no bill has that number.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update JXC_Trd_BuyMain set ");
            strSql.Append(" InStkNo = ?InStkNo , ");
            strSql.Append(" Payment = ?Payment , ");
            strSql.Append(" IsVisible = ?IsVisible , ");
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
            // InStkNo appears both in SET and in WHERE with the same parameter value, so the key
            // itself can never change through this method; renaming a bill needs a different
            // statement.
            strSql.Append(" where InStkNo=?InStkNo  ");
            DbParameter[] parameters = new DbParameter[] {
					DBFactory.CreateParameter("?InStkNo", DbType.String,32,model.InStkNo),
					DBFactory.CreateParameter("?Payment", DbType.Decimal,model.Payment),
					DBFactory.CreateParameter("?IsVisible", DbType.Boolean,1,model.IsVisible),
					DBFactory.CreateParameter("?RePsnID", DbType.Int32,model.RePsnID),
					DBFactory.CreateParameter("?RePsnName", DbType.String,32,model.RePsnName),
					DBFactory.CreateParameter("?OperID", DbType.Int32,model.OperID),
					DBFactory.CreateParameter("?OperName", DbType.String,32,model.OperName),
					DBFactory.CreateParameter("?InspectorID", DbType.Int32,model.InspectorID),
					DBFactory.CreateParameter("?InspectorName", DbType.String,32,model.InspectorName),
					DBFactory.CreateParameter("?ChkState", DbType.Boolean,model.ChkState),
					DBFactory.CreateParameter("?Remark", DbType.String,1000,model.Remark),
					DBFactory.CreateParameter("?BillType", DbType.Int32,model.BillType),
					DBFactory.CreateParameter("?GoodArrTime", DbType.DateTime,model.GoodArrTime),
					DBFactory.CreateParameter("?MakerID", DbType.Int32,model.MakerID),
					DBFactory.CreateParameter("?MakerName", DbType.String,32,model.MakerName),
					DBFactory.CreateParameter("?MakeTime", DbType.DateTime,model.MakeTime),
					DBFactory.CreateParameter("?AuditorID", DbType.Int32,model.AuditorID),
					DBFactory.CreateParameter("?AuditorName", DbType.String,32,model.AuditorName),
					DBFactory.CreateParameter("?RptFileName", DbType.String,256,model.RptFileName),
					DBFactory.CreateParameter("?RptBeforeStatus", DbType.Int32,model.RptBeforeStatus),
					DBFactory.CreateParameter("?RptStatus", DbType.Int32,model.RptStatus),
					DBFactory.CreateParameter("?OrdNo", DbType.String,64,model.OrdNo),
					DBFactory.CreateParameter("?InvoiceNo", DbType.String,64,model.InvoiceNo),
					DBFactory.CreateParameter("?BillFileNo", DbType.String,64,model.BillFileNo),
					DBFactory.CreateParameter("?SupplierID", DbType.String,32,model.SupplierID),
					DBFactory.CreateParameter("?SupplierName", DbType.String,64,model.SupplierName),
					DBFactory.CreateParameter("?TotalAmt", DbType.Decimal,model.TotalAmt),
					DBFactory.CreateParameter("?WaitPayAmt", DbType.Decimal,model.WaitPayAmt),
                    DBFactory.CreateParameter("?UpStreamNo", DbType.String,64,model.UpStreamNo),
                    DBFactory.CreateParameter("?PresellTotalAmt", DbType.Decimal,model.PresellTotalAmt),
                    DBFactory.CreateParameter("?PreProfit", DbType.Decimal,model.PreProfit),
                    DBFactory.CreateParameter("?KPTime", DbType.DateTime,model.KPTime),
                    DBFactory.CreateParameter("?GoodsNo", DbType.String,32,model.GoodsNo),
                    DBFactory.CreateParameter("?TrsStaTime", DbType.DateTime,model.TrsStaTime),
                    DBFactory.CreateParameter("?TrsStaTemp", DbType.String,64,model.TrsStaTemp),
                    DBFactory.CreateParameter("?TrsProHigh", DbType.String,64,model.TrsProHigh),
                    DBFactory.CreateParameter("?TrsProLow", DbType.String,64,model.TrsProLow),
                    DBFactory.CreateParameter("?ArrTemp", DbType.String,64,model.ArrTemp),
                    DBFactory.CreateParameter("?TrsTool", DbType.String,64,model.TrsTool),
                    DBFactory.CreateParameter("?ToolNo", DbType.String,64,model.ToolNo),
                     DBFactory.CreateParameter("?ShippingAddress", DbType.String,255,model.ShippingAddress),
                    DBFactory.CreateParameter("?DeliveryAddress", DbType.String,255,model.DeliveryAddress)
					};
            int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
            return rows > 0;
        }
        /// <summary>
        /// 删除单据信息
        /// </summary>
        public bool DeleteBuyMain(string InStkNo) {

            // Removes only the header row. Lines, MonCode rows and download rows of the bill stay
            // in place; DeleteEx removes the header together with lines and MonCode rows in one
            // transaction.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from JXC_Trd_BuyMain ");
            strSql.Append(" where InStkNo=?InStkNo  ");
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?InStkNo", DbType.String,50,InStkNo)
					};
            int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
            return rows > 0;
        }
        /// <summary>
        /// query and order are raw SQL fragments appended after WHERE and ORDER BY. Both are
        /// trimmed before they are tested, so passing null throws NullReferenceException. Pass an
        /// empty string to leave a clause out.
        /// </summary>
        public List<JXC_Trd_BuyMain> GetBuyMainList(string query, string order) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select *   ");
            strSql.Append("  from JXC_Trd_BuyMain ");
            if (!string.IsNullOrEmpty(query.Trim())) {
                strSql.Append(" where " + query);
            }
            if (!string.IsNullOrEmpty(order.Trim())) {
                strSql.Append(" order by " + order);
            }
            return DBHelper.ReaderToList<JXC_Trd_BuyMain>(strSql.ToString().Trim());
        }
        /// <summary>
        /// Same filtering as the unpaged overload, and again query and order must not be null. It
        /// adds a BusiPriceSum column: a correlated subquery that adds Price*Quantity over all
        /// lines sharing the bill's InStkNo. Example: lines of 2 × 10.5 and 3 × 4 give 33. A bill
        /// with no lines gets NULL in that column.
        /// </summary>
        public List<JXC_Trd_BuyMain> GetBuyMainList(string query, int pageIndex, int pageSize, string order) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select *  ");
            strSql.Append(",(select SUM(Price*Quantity) from jxc_trd_buylist where jxc_trd_buymain.InStkNo=jxc_trd_buylist.InStkNo) as BusiPriceSum");
            strSql.Append("  from JXC_Trd_BuyMain ");
            if (!string.IsNullOrEmpty(query.Trim())) {
                strSql.Append(" where " + query);
            }
            if (!string.IsNullOrEmpty(order.Trim())) {
                strSql.Append(" order by " + order);
            }
            // The clause returned by ExcuteDataSql.DataPage is appended after ORDER BY, so the
            // order fragment decides which bills land on each page.
            strSql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            return DBHelper.ReaderToList<JXC_Trd_BuyMain>(strSql.ToString().Trim());
        }

        /// <summary>
        /// 根据最近保存日期获取单据，用于报表导入电子签批
        /// </summary>
        /// <returns></returns>
        public JXC_Trd_BuyMain GetLastBuyMainModel() {
            // Picks every bill whose MakeTime equals the largest MakeTime in the table. If several
            // bills share that time all of them match, and ReaderToModel decides which one the
            // caller receives. On an empty table the subquery gives NULL and nothing matches.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" from jxc_trd_buymain ");
            strSql.Append(" where MAKETIME=(");
            strSql.Append(" select max(MAKETIME) from jxc_trd_buymain ");
            strSql.Append(" )");
            return DBHelper.ReaderToModel<JXC_Trd_BuyMain>(strSql.ToString().Trim());
        }
        #endregion

        #region"药品进货单明细"

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public JXC_Trd_BuyList GetBuyListModel(string ID) {

            // Loads one line by its ID, bound as a parameter.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append("  from JXC_Trd_BuyList ");
            strSql.Append(" where ID=?ID  ");
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?ID", DbType.String,32,ID)
					};
            return DBHelper.ReaderToModel<JXC_Trd_BuyList>(strSql.ToString().Trim(), CommandType.Text, parameters);
        }

        /// <summary>
        /// 根据条件获取对象数量，query为空获取全部数量
        /// </summary>
        public int GetBuyListCount(string query) {

            // query is a raw WHERE fragment for JXC_Trd_BuyList appended as it stands; null or
            // empty counts every line.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from JXC_Trd_BuyList ");
            if (!string.IsNullOrEmpty(query)) {
                strSql.Append(" where " + query);
            }
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim());
            return Convert.ToInt32(obj);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool AddBuyList(JXC_Trd_BuyList model) {
            // Parameterised insert of one line. The BatchNo column is filled from
            // model.BatchNoOld, the property every builder in this class uses for batch numbers.
            // Unlike GetListAddSql it does not set FirstChkTime, AdjSubmitTime, RptStatus,
            // PriceSum, BusiPrice, the presell columns, DoesType, ApvNo or FactoryAddr.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into JXC_Trd_BuyList(");
            strSql.Append("ID,GoodName,Factory,BatchNo,MftDate,UsefulDate, MftDateEx, UsefulDateEx,Quantity,Unit,IsRetailUnit,Price,TotalAmt,InStkNo,QlfQty,UnqlfQty,UnqlfRsn,FaceQlty,PackCase,QltyCase,VerifyRst,MonCode,PackLevel,PackRate,GoodArrTime,State,RptFileName,GbCode,MinUnit,MinUnitCount,ConvertRate,RptBeforeStatus,SupplierID,SupplierName,GoodCode,GoodStdCode,Style,GoodType,DrugName,RetailRate");
            strSql.Append(") values (");
            strSql.Append("?ID,?GoodName,?Factory,?BatchNo,?MftDate,?UsefulDate, ?MftDateEx, ?UsefulDateEx,?Quantity,?Unit,?IsRetailUnit,?Price,?TotalAmt,?InStkNo,?QlfQty,?UnqlfQty,?UnqlfRsn,?FaceQlty,?PackCase,?QltyCase,?VerifyRst,?MonCode,?PackLevel,?PackRate,?GoodArrTime,?State,?RptFileName,?GbCode,?MinUnit,?MinUnitCount,?ConvertRate,?RptBeforeStatus,?SupplierID,?SupplierName,?GoodCode,?GoodStdCode,?Style,?GoodType,?DrugName,?RetailRate");
            strSql.Append(") ");
            DbParameter[] parameters = new DbParameter[] {
					DBFactory.CreateParameter("?ID", DbType.String,36,model.ID),
					DBFactory.CreateParameter("?GoodName", DbType.String,128,model.GoodName),
					DBFactory.CreateParameter("?Factory", DbType.String,64,model.Factory),
					DBFactory.CreateParameter("?BatchNo", DbType.String,32,model.BatchNoOld),
					DBFactory.CreateParameter("?MftDate", DbType.DateTime,model.MftDate),
					DBFactory.CreateParameter("?UsefulDate", DbType.DateTime,model.UsefulDate),
					DBFactory.CreateParameter("?MftDateEx", DbType.String,24,model.MftDateEx),
					DBFactory.CreateParameter("?UsefulDateEx", DbType.String,24,model.UsefulDateEx),
					DBFactory.CreateParameter("?Quantity", DbType.Int32,model.Quantity),
					DBFactory.CreateParameter("?Unit", DbType.String,10,model.Unit),
					DBFactory.CreateParameter("?IsRetailUnit", DbType.Boolean,model.IsRetailUnit),
					DBFactory.CreateParameter("?Price", DbType.Decimal,model.Price),
					DBFactory.CreateParameter("?TotalAmt", DbType.Decimal,model.TotalAmt),
					DBFactory.CreateParameter("?InStkNo", DbType.String,32,model.InStkNo),
					DBFactory.CreateParameter("?QlfQty", DbType.Int32,model.QlfQty),
					DBFactory.CreateParameter("?UnqlfQty", DbType.Int32,model.UnqlfQty),
					DBFactory.CreateParameter("?UnqlfRsn", DbType.String,64,model.UnqlfRsn),
					DBFactory.CreateParameter("?FaceQlty", DbType.String,64,model.FaceQlty),
					DBFactory.CreateParameter("?PackCase", DbType.String,64,model.PackCase),
					DBFactory.CreateParameter("?QltyCase", DbType.String,64,model.QltyCase),
					DBFactory.CreateParameter("?VerifyRst", DbType.String,64,model.VerifyRst),
					DBFactory.CreateParameter("?MonCode", DbType.Boolean,model.MonCode),
					DBFactory.CreateParameter("?PackLevel", DbType.Int32,model.PackLevel),
					DBFactory.CreateParameter("?PackRate", DbType.Int32,model.PackRate),
					DBFactory.CreateParameter("?GoodArrTime", DbType.DateTime,model.GoodArrTime),
					DBFactory.CreateParameter("?State", DbType.Boolean,model.State),
					DBFactory.CreateParameter("?RptFileName", DbType.String,256,model.RptFileName),
					DBFactory.CreateParameter("?GbCode", DbType.String,20,model.GbCode),
					DBFactory.CreateParameter("?MinUnit", DbType.String,10,model.MinUnit),
					DBFactory.CreateParameter("?MinUnitCount", DbType.Int32,model.MinUnitCount),
					DBFactory.CreateParameter("?ConvertRate", DbType.Int32,model.ConvertRate),
					DBFactory.CreateParameter("?RptBeforeStatus", DbType.Int32,model.RptBeforeStatus),
					DBFactory.CreateParameter("?SupplierID", DbType.String,32,model.SupplierID),
					DBFactory.CreateParameter("?SupplierName", DbType.String,64,model.SupplierName),
					DBFactory.CreateParameter("?GoodCode", DbType.String,8,model.GoodCode),
					DBFactory.CreateParameter("?GoodStdCode", DbType.String,64,model.GoodStdCode),
					DBFactory.CreateParameter("?Style", DbType.String,128,model.Style),
					DBFactory.CreateParameter("?GoodType", DbType.Int32,model.GoodType),
                    DBFactory.CreateParameter("?DrugName", DbType.String,128,model.DrugName),
                    DBFactory.CreateParameter("?RetailRate", DbType.Int32,model.RetailRate)};
            // True when the insert added a row; database errors come from DBHelper rather than as
            // false.
            int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
            return rows > 0;
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool UpdateBuyList(JXC_Trd_BuyList model) {
            // Overwrites the editable columns of the line with model.ID, including InStkNo, so a
            // line can be moved to another bill this way. FirstChkTime, AdjSubmitTime and
            // RptStatus are not written. Bill totals are not recomputed; the transaction methods
            // below pair a line change with GetMainUpdateSql for that.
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
            strSql.Append(" where ID=?ID  ");
            DbParameter[] parameters = new DbParameter[] {
					DBFactory.CreateParameter("?ID", DbType.String,36,model.ID),
					DBFactory.CreateParameter("?GoodName", DbType.String,128,model.GoodName),
					DBFactory.CreateParameter("?Factory", DbType.String,64,model.Factory),
					DBFactory.CreateParameter("?BatchNo", DbType.String,32,model.BatchNoOld),
					DBFactory.CreateParameter("?MftDate", DbType.DateTime,model.MftDate),
					DBFactory.CreateParameter("?UsefulDate", DbType.DateTime,model.UsefulDate),
					DBFactory.CreateParameter("?MftDateEx", DbType.String,24,model.MftDateEx),
					DBFactory.CreateParameter("?UsefulDateEx", DbType.String,24,model.UsefulDateEx),
					DBFactory.CreateParameter("?Quantity", DbType.Int32,model.Quantity),
					DBFactory.CreateParameter("?Unit", DbType.String,10,model.Unit),
					DBFactory.CreateParameter("?IsRetailUnit", DbType.Boolean,model.IsRetailUnit),
					DBFactory.CreateParameter("?Price", DbType.Decimal,model.Price),
					DBFactory.CreateParameter("?TotalAmt", DbType.Decimal,model.TotalAmt),
					DBFactory.CreateParameter("?InStkNo", DbType.String,32,model.InStkNo),
					DBFactory.CreateParameter("?QlfQty", DbType.Int32,model.QlfQty),
					DBFactory.CreateParameter("?UnqlfQty", DbType.Int32,model.UnqlfQty),
					DBFactory.CreateParameter("?UnqlfRsn", DbType.String,64,model.UnqlfRsn),
					DBFactory.CreateParameter("?FaceQlty", DbType.String,64,model.FaceQlty),
					DBFactory.CreateParameter("?PackCase", DbType.String,64,model.PackCase),
					DBFactory.CreateParameter("?QltyCase", DbType.String,64,model.QltyCase),
					DBFactory.CreateParameter("?VerifyRst", DbType.String,64,model.VerifyRst),
					DBFactory.CreateParameter("?MonCode", DbType.Boolean,model.MonCode),
					DBFactory.CreateParameter("?PackLevel", DbType.Int32,model.PackLevel),
					DBFactory.CreateParameter("?PackRate", DbType.Int32,model.PackRate),
					DBFactory.CreateParameter("?GoodArrTime", DbType.DateTime,model.GoodArrTime),
					DBFactory.CreateParameter("?State", DbType.Boolean,model.State),
					DBFactory.CreateParameter("?RptFileName", DbType.String,256,model.RptFileName),
					DBFactory.CreateParameter("?GbCode", DbType.String,20,model.GbCode),
					DBFactory.CreateParameter("?MinUnit", DbType.String,10,model.MinUnit),
					DBFactory.CreateParameter("?MinUnitCount", DbType.Int32,model.MinUnitCount),
					DBFactory.CreateParameter("?ConvertRate", DbType.Int32,model.ConvertRate),
					DBFactory.CreateParameter("?RptBeforeStatus", DbType.Int32,model.RptBeforeStatus),
					DBFactory.CreateParameter("?SupplierID", DbType.String,32,model.SupplierID),
					DBFactory.CreateParameter("?SupplierName", DbType.String,64,model.SupplierName),
					DBFactory.CreateParameter("?GoodCode", DbType.String,8,model.GoodCode),
					DBFactory.CreateParameter("?GoodStdCode", DbType.String,64,model.GoodStdCode),
					DBFactory.CreateParameter("?Style", DbType.String,128,model.Style),
					DBFactory.CreateParameter("?GoodType", DbType.Int32,model.GoodType),
                    DBFactory.CreateParameter("?DrugName", DbType.String,128,model.DrugName),
                    DBFactory.CreateParameter("?RetailRate", DbType.Int32,model.RetailRate)};
            int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
            return rows > 0;
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool DeleteBuyList(string ID) {

            // Deletes one line by ID without touching the bill totals or the line's MonCode rows;
            // DelBuyInModel does all three together inside one transaction.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from JXC_Trd_BuyList ");
            strSql.Append(" where ID=?ID  ");
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?ID", DbType.String,32,ID)
					};
            int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
            return rows > 0;
        }
        public List<JXC_Trd_BuyList> GetBuyList(string query, string order) {
            StringBuilder strSql = new StringBuilder();
            // Adds a RowNo column from the MySQL user variable @i. The derived table r resets @i
            // to 0 inside the same statement, so numbering restarts at 1 on every call instead of
            // continuing from an earlier query on the same connection.
            strSql.Append("select *, (@i:=@i+1) AS RowNo  ");
            strSql.Append("  from JXC_Trd_BuyList,(SELECT @i:=0) r ");
            // Unlike the header list methods, null query or order is accepted here and simply
            // leaves the clause out.
            if (query != null && !string.IsNullOrEmpty(query.Trim())) {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim())) {
                strSql.Append(" order by " + order);
            }
            return DBHelper.ReaderToList<JXC_Trd_BuyList>(strSql.ToString().Trim());
        }
        public List<JXC_Trd_BuyList> GetBuyList(string query, int pageIndex, int pageSize, string order) {

            StringBuilder strSql = new StringBuilder();
            // Paged variant without RowNo. The DataPage clause follows ORDER BY, and null query or
            // order are skipped as in the unpaged overload.
            strSql.Append("select * ");
            strSql.Append("  from JXC_Trd_BuyList ");
            if (query != null && !string.IsNullOrEmpty(query.Trim())) {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim())) {
                strSql.Append(" order by " + order);
            }
            strSql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            return DBHelper.ReaderToList<JXC_Trd_BuyList>(strSql.ToString().Trim());
        }

        /// <summary>
        /// 单次入库订单金额总和
        /// </summary>
        /// <param name="InStkNo"></param>
        /// <returns></returns>
        public float GetSumAmt(string InStkNo) {
            // Adds up TotalAmt over the lines of one bill. The result is returned as a
            // single-precision float, unlike the decimal returned by GetWaitAmtBySupplierID.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select Sum(TotalAmt) ");
            strSql.Append("  from JXC_Trd_BuyList ");
            strSql.Append(" where InStkNo=?InStkNo  ");
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?InStkNo", DbType.String,50,InStkNo)
					};
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, parameters);
            float TotalAmt;
            // A bill with no lines makes SUM NULL, which arrives as DBNull with an empty string
            // form and is mapped to 0 instead of reaching Convert.ToSingle.
            if (obj == null || string.IsNullOrEmpty(obj.ToString())) {
                TotalAmt = 0;
            } else {
                TotalAmt = Convert.ToSingle(obj);
            }
            return TotalAmt;
        }
        /// <summary>
        /// Same filter and sort handling as GetBuyList, but without RowNo, returning an untyped
        /// DataSet from DBHelper.GetDataSet.
        /// </summary>
        public DataSet GetBuyListDataSet(string query, string order) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append("  from JXC_Trd_BuyList ");
            if (query != null && !string.IsNullOrEmpty(query.Trim())) {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim())) {
                strSql.Append(" order by " + order);
            }
            return DBHelper.GetDataSet(strSql.ToString().Trim());

        }
        #endregion

        /// <summary>
        /// 获取验收日单据状态
        /// </summary>
        /// <param name="trdTime">查询日期</param>
        /// <returns>1=以上传  2=未上传 </returns>
        public int BuyListDataStatus(string trdTime) {

            // Classifies the lines whose FirstChkTime falls on the day in trdTime. It returns 1 if
            // any such line has RptStatus above 2, or RptStatus exactly 2 with a
            // jxc_trs_uploadrecord row of the same RptFileName whose treamentStatus is positive.
            // Otherwise it returns 2 if that day has any lines at all, and 0 when the day has
            // none.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT * from ");
            strSql.Append("(");
            //未上传
            strSql.Append("select id from jxc_trd_buylist b ");
            // TO_DAYS compares calendar days only, so any time part in trdTime or FirstChkTime is
            // ignored. trdTime must be text that MySQL can read as a date; it is quoted through
            // SqlText.
            strSql.Append(string.Format(" where TO_DAYS(b.FirstChkTime)=TO_DAYS('{0}') ", SqlText(trdTime)));
            strSql.Append(" and b.RptStatus >2 ");
            strSql.Append(" union ");
            //已上传
            strSql.Append(" select id from jxc_trd_buylist b ");
            strSql.Append(string.Format(" where TO_DAYS(b.FirstChkTime)=TO_DAYS('{0}')and b.RptStatus=2 ", SqlText(trdTime)));
            strSql.Append(" and EXISTS");
            // EXISTS only asks whether a matching upload record is present; the selected RptId
            // column is not used.
            strSql.Append(" ( select u.RptId from jxc_trs_uploadrecord u where u.RptFileName=b.RptFileName and u.treamentStatus>0) ");

            // The union is wrapped as derived table x and cut with LIMIT 1 because only existence
            // matters. Its single id column is mapped onto JXC_Trd_BuyList only so the rows can be
            // counted.
            strSql.Append(" )x LIMIT 1 ");
            List<JXC_Trd_BuyList> buylist = DBHelper.ReaderToList<JXC_Trd_BuyList>(strSql.ToString().Trim());
            if (buylist.Count > 0) {
                return 1;
            }
            // The second query reuses GetBuyList with a null order, which that overload accepts.
            // It runs only when the first found nothing.
            List<JXC_Trd_BuyList> buylist2 = GetBuyList(string.Format(" TO_DAYS(FirstChkTime)=TO_DAYS('{0}') ", SqlText(trdTime)), null);
            if (buylist2.Count > 0) {
                return 2;
            }
            return 0;
        }
        /// <summary>
        /// 同时保存单据信息和明细
        /// </summary>
        /// <returns></returns>
        public bool AddBuyInMainAndBuyInList(JXC_Trd_BuyMain mainModel, List<JXC_Trd_BuyList> buyInList, List<JXC_Trd_MonCode> monCodeList, List<JXC_Trd_CCSDownLoad> ccsList) {
            // Creates a new bill with all its lines in one transaction. The header insert comes
            // first, then one line insert per item, then MonCode rows and CCSDownLoad rows when
            // those lists are given. buyInList must not be null because it is iterated directly;
            // monCodeList and ccsList may be null. The method returns what ExecuteNonQueryTran
            // reports for the whole batch.
            List<string> strSqlArr = new List<string>();
            // GetMainInsertSql takes TotalAmt and WaitPayAmt from the model, so the caller's
            // header must already hold the totals of the lines that follow.
            strSqlArr.Add(GetMainInsertSql(mainModel));
            foreach (JXC_Trd_BuyList buyListTemp in buyInList) {
                //调用同步方法
                try {
                    Evsatra_UpLoad model = new Evsatra_UpLoad();
                    model.OperaType = 1;
                    // OperaTime is the local machine clock formatted yyyy-MM-dd HH:mm:ss, not the
                    // database time used by SYSDATE() in other statements.
                    model.OperaTime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    model.OrderNo = mainModel.InStkNo;
                    try {
                        // GoodArrTime is nullable; .Value on a null throws
                        // InvalidOperationException, which the inner catch turns into an empty
                        // OrderTime so the rest of the record is still filled.
                        model.OrderTime = mainModel.GoodArrTime.Value.ToString("yyyy-MM-dd HH:mm:ss");
                    } catch (Exception) {
                        model.OrderTime = "";
                    }
                    model.SupplierName = mainModel.SupplierName;
                    model.GoodCode = buyListTemp.GoodCode;
                    model.GoodName = buyListTemp.GoodName;
                    model.Factory = buyListTemp.Factory;
                    model.ConvertRate = buyListTemp.ConvertRate.ToString();
                    model.BatchNo = buyListTemp.BatchNoOld;
                    model.MftDate = buyListTemp.MftDateEx;
                    model.UsefulDate = buyListTemp.UsefulDateEx;
                    model.Unit = buyListTemp.Unit;
                    model.Style = buyListTemp.Style;
                    model.ApvNo = buyListTemp.ApvNo;
                    model.Quantity = buyListTemp.Quantity;
                    model.Price = buyListTemp.Price;
                    model.TotalAmt = buyListTemp.TotalAmt;
                    LoadData.SetStaticList(model);
                    LoadDataWCF.Add(model);
                } catch {
                }

                // The line insert sits outside the try, so it joins the transaction whether or not
                // building the upload record succeeded.
                strSqlArr.Add(GetListAddSql(buyListTemp));
            }
            // Each MonCode row is inserted as given; nothing here checks that its TrdNo or TrdID
            // match the bill and lines being saved.
            if (monCodeList != null) {
                foreach (JXC_Trd_MonCode monCode in monCodeList) {
                    strSqlArr.Add(GetMonCodeAddSql(monCode));
                }
            }
            if (ccsList != null) {
                foreach (JXC_Trd_CCSDownLoad ccsListTemp in ccsList) {
                    strSqlArr.Add(GetDownLoadSql(ccsListTemp));
                }
            }
            // All statements run together, so a failing line insert also rolls back the header
            // insert; the upload records above have already been passed on by then.
            return DBHelper.ExecuteNonQueryTran(strSqlArr);
        }
        /// <summary>
        /// 同时保存单据信息和明细
        /// </summary>
        /// <returns></returns>
        public bool UpdateBuyMainAndAddBuyInList(JXC_Trd_BuyMain mainModel, List<JXC_Trd_BuyList> buyInList, List<JXC_Trd_MonCode> monCodeList) {
            // Updates an existing bill header and appends new lines and MonCode rows in one
            // transaction. GetMainUpdateSql2 writes TotalAmt and WaitPayAmt straight from the
            // model instead of summing lines, which is why the header update can come before the
            // line inserts. The caller must therefore supply totals that already include the new
            // lines. No CCSDownLoad rows are written here.
            List<string> strSqlArr = new List<string>();
            strSqlArr.Add(GetMainUpdateSql2(mainModel));
            foreach (JXC_Trd_BuyList buyListTemp in buyInList) {
                //调用同步方法
                try {
                    // Same OperaType 1 record per line as in AddBuyInMainAndBuyInList, built
                    // before the transaction, with any failure swallowed.
                    Evsatra_UpLoad model = new Evsatra_UpLoad();
                    model.OperaType = 1;
                    model.OperaTime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    model.OrderNo = mainModel.InStkNo;
                    try {
                        model.OrderTime = mainModel.GoodArrTime.Value.ToString("yyyy-MM-dd HH:mm:ss");
                    } catch (Exception) {
                        model.OrderTime = "";
                    }
                    model.SupplierName = mainModel.SupplierName;
                    model.GoodCode = buyListTemp.GoodCode;
                    model.GoodName = buyListTemp.GoodName;
                    model.Factory = buyListTemp.Factory;
                    model.ConvertRate = buyListTemp.ConvertRate.ToString();
                    model.BatchNo = buyListTemp.BatchNoOld;
                    model.MftDate = buyListTemp.MftDateEx;
                    model.UsefulDate = buyListTemp.UsefulDateEx;
                    model.Unit = buyListTemp.Unit;
                    model.Style = buyListTemp.Style;
                    model.ApvNo = buyListTemp.ApvNo;
                    model.Quantity = buyListTemp.Quantity;
                    model.Price = buyListTemp.Price;
                    model.TotalAmt = buyListTemp.TotalAmt;
                    LoadData.SetStaticList(model);
                    LoadDataWCF.Add(model);
                } catch {

                }
                // Each line insert joins the transaction regardless of the outcome of the upload
                // block above.
                strSqlArr.Add(GetListAddSql(buyListTemp));
            }
            if (monCodeList != null) {
                foreach (JXC_Trd_MonCode monCode in monCodeList) {
                    strSqlArr.Add(GetMonCodeAddSql(monCode));
                }
            }
            // buyInList must not be null since it is iterated directly; monCodeList may be null.
            return DBHelper.ExecuteNonQueryTran(strSqlArr);
        }
        /// <summary>
        /// 删除入库单以及明细
        /// </summary>
        /// <param name="No"></param>
        /// <returns></returns>
        public bool DeleteEx(string No) {
            // Deletes a whole bill in one transaction: its lines, its header and the MonCode rows
            // whose TrdNo is the bill number. Two Evsatra_UpLoad records with OperaType 3 and only
            // the bill number are built first. The first goes only to LoadData.SetStaticList, the
            // second to both SetStaticList and LoadDataWCF.Add. Errors there are swallowed, and
            // both are passed on before the deletion runs.
            try {
                Evsatra_UpLoad model = new Evsatra_UpLoad();
                model.OperaType = 3;
                model.OperaTime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                model.OrderNo = No;
                LoadData.SetStaticList(model);
                //调用WCF
                Evsatra_UpLoad modelWCF = new Evsatra_UpLoad();
                modelWCF.OperaType = 3;
                modelWCF.OperaTime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                modelWCF.OrderNo = No;
                LoadData.SetStaticList(modelWCF);
                LoadDataWCF.Add(modelWCF);
            } catch {
            }
            List<string> strSqlArr = new List<string>();
            // The three deletes run through ExecuteNonQueryTran together, so a failure in any of
            // them leaves lines, header and MonCode rows as they were. Stock in JXC_Good_Batch and
            // JXC_Good_BaseInfo is not reduced here.
            strSqlArr.Add(" delete from JXC_Trd_BuyList where InStkNo='" + SqlText(No) + "' ;");
            strSqlArr.Add(" delete from JXC_Trd_BuyMain where InStkNo='" + SqlText(No) + "' ;");
            strSqlArr.Add(" delete from jxc_trd_moncode where TrdNo='" + SqlText(No) + "' ;");
            return DBHelper.ExecuteNonQueryTran(strSqlArr);
        }

        /// <summary>
        /// 删除入库单以及明细
        /// </summary>
        /// <param name="No"></param>
        /// <param name="ORDER_ID"></param>
        /// <returns></returns>
        public bool DeleteEx(string No, string ORDER_ID) {

            // Same as the single-argument DeleteEx, with the same pair of OperaType 3 upload
            // records.
            try {
                Evsatra_UpLoad model = new Evsatra_UpLoad();
                model.OperaType = 3;
                model.OperaTime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                model.OrderNo = No;
                LoadData.SetStaticList(model);
                //调用WCF
                Evsatra_UpLoad modelWCF = new Evsatra_UpLoad();
                modelWCF.OperaType = 3;
                modelWCF.OperaTime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                modelWCF.OrderNo = No;
                LoadData.SetStaticList(modelWCF);
                LoadDataWCF.Add(modelWCF);
            } catch {
            }
            List<string> strSqlArr = new List<string>();
            strSqlArr.Add(" delete from JXC_Trd_BuyList where InStkNo='" + SqlText(No) + "' ;");
            strSqlArr.Add(" delete from JXC_Trd_BuyMain where InStkNo='" + SqlText(No) + "' ;");
            strSqlArr.Add(" delete from jxc_trd_moncode where TrdNo='" + SqlText(No) + "' ;");
            // Also removes the CCSDownLoad rows of ORDER_ID inside the same transaction, so the
            // download records disappear only if the bill deletion succeeds.
            strSqlArr.Add(GetDeleteDownLoadSql(ORDER_ID));
            return DBHelper.ExecuteNonQueryTran(strSqlArr);
        }


        /// <summary>
        /// 更新单据信息
        /// </summary>
        public bool UpdateEx(JXC_Trd_BuyMain model) {

            // Saves header edits with GetMainUpdateSql, which also recomputes TotalAmt and
            // WaitPayAmt from the lines. It then moves the header's reporting status and copies
            // the arrival time onto the lines, all in one transaction.
            List<string> strSqlArr = new List<string>();
            strSqlArr.Add(GetMainUpdateSql(model));
            // GetMainUpdateSql never writes RptStatus, so this statement is its only change. 0
            // becomes 1, any value above 1 becomes 4, and 1, negatives or NULL fall to the last
            // else and become 1. Example: 0→1, 1→1, 2→4, 3→4.
            strSqlArr.Add("update JXC_Trd_BuyMain set RptStatus = (case WHEN RptStatus=0 then 1 else case when RptStatus>1 then 4 else 1 END end)  where InStkNo= '" + SqlText(model.InStkNo) + "'");
            // Copies the header's GoodArrTime onto every line of the bill so header and lines
            // agree after an edit of the arrival time; DataTypeConvert.datetime_to_string builds
            // the literal.
            strSqlArr.Add(string.Format(@"update jxc_trd_buylist set GoodArrTime='{0}' WHERE InStkNo='{1}'", DataTypeConvert.datetime_to_string(model.GoodArrTime), SqlText(model.InStkNo))); //修改到货时间后，自动将单据下的订单到货时间改变
            return DBHelper.ExecuteNonQueryTran(strSqlArr);
        }
        #region 按药品单增加
        /// <summary>
        /// 添加进货订单
        /// </summary>
        /// <param name="mainModel"></param>
        /// <param name="listModel"></param>
        /// <param name="monModel"></param>
        /// <returns></returns>
        public bool AddBuyInModel(JXC_Trd_BuyMain mainModel, JXC_Trd_BuyList listModel, JXC_Trd_MonCode monModel, decimal decPrice) {
            DateTime time = commonService.GetNow();
            List<string> strSqlArr = new List<string>();
            // MinValue on the header's AdjSubmitTime makes GetMainUpdateSql leave that column as
            // stored; GetMainUpdateSql never writes FirstChkTime at all. On the line, MinValue
            // makes GetListAddSql insert NULL for both times, so the line stays without times
            // until Audit stamps them.
            mainModel.FirstChkTime = DateTime.MinValue;
            mainModel.AdjSubmitTime = DateTime.MinValue;
            //修改   
            if (null != listModel) {
                listModel.FirstChkTime = DateTime.MinValue;
                listModel.AdjSubmitTime = DateTime.MinValue;
            }
            strSqlArr.Add(GetListAddSql(listModel));
            strSqlArr.Add(GetMainUpdateSql(mainModel));
            // A MonCode row is inserted only when monModel carries a non-empty code.
            if (!string.IsNullOrEmpty(monModel.MonCode)) {
                strSqlArr.Add(GetMonCodeAddSql(monModel));
            }
            // decPrice goes to RetailPrice when the line is in retail units, otherwise to
            // SalePrice of the same good. It is written unquoted in its default string form, and
            // the good is matched by GoodCode.
            if (listModel.IsRetailUnit) {
                strSqlArr.Add(string.Format("Update jxc_good_baseinfo set RetailPrice={0} where GoodCode = '{1}' ", decPrice, SqlText(listModel.GoodCode)));
            } else {
                strSqlArr.Add(string.Format("Update jxc_good_baseinfo set SalePrice={0} where GoodCode = '{1}' ", decPrice, SqlText(listModel.GoodCode)));
            }
            // OperaType 1 record for the added line, passed on before the transaction with errors
            // swallowed.
            try {
                Evsatra_UpLoad model = new Evsatra_UpLoad();
                model.OperaType = 1;
                model.OperaTime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                model.OrderNo = mainModel.InStkNo;
                try {
                    model.OrderTime = mainModel.GoodArrTime.Value.ToString("yyyy-MM-dd HH:mm:ss");
                } catch (Exception) {
                    model.OrderTime = "";
                }
                model.SupplierName = mainModel.SupplierName;
                model.GoodCode = listModel.GoodCode;
                model.GoodName = listModel.GoodName;
                model.Factory = listModel.Factory;
                model.ConvertRate = listModel.ConvertRate.ToString();
                model.BatchNo = listModel.BatchNoOld;
                model.MftDate = listModel.MftDateEx;
                model.UsefulDate = listModel.UsefulDateEx;
                model.Unit = listModel.Unit;
                model.Style = listModel.Style;
                model.ApvNo = listModel.ApvNo;
                model.Quantity = listModel.Quantity;
                model.Price = listModel.Price;
                model.TotalAmt = listModel.TotalAmt;
                LoadData.SetStaticList(model);
                LoadDataWCF.Add(model);
            } catch {
            }
            // Returns the outcome of the whole batch: line insert, header refresh, optional
            // MonCode insert and the price update.
            return DBHelper.ExecuteNonQueryTran(strSqlArr);
        }
        /// <summary>
        /// 更新入库单明细
        /// </summary>
        /// <param name="mainModel"></param>
        /// <param name="listModel"></param>
        /// <param name="monModel"></param>
        /// <param name="flag"></param>
        /// <returns></returns>
        public bool UpdateBuyInModel(JXC_Trd_BuyMain mainModel, JXC_Trd_BuyList listModel, JXC_Trd_MonCode monModel, bool flag) {
            // Rewrites one line and refreshes the header in one transaction. The line update
            // precedes GetMainUpdateSql so that the recomputed totals already see the line's new
            // TotalAmt. When monModel has a code, flag chooses its fate: true inserts a new
            // MonCode row, false deletes the row with monModel.ID. With an empty code neither
            // happens.
            DateTime time = commonService.GetNow();
            List<string> strSqlArr = new List<string>();
            // These MinValue values keep GetMainUpdateSql and GetListUpdateSql from overwriting
            // AdjSubmitTime; GetListUpdateSql never writes FirstChkTime either. listModel is
            // dereferenced below regardless, so it must not be null.
            mainModel.FirstChkTime = DateTime.MinValue;
            mainModel.AdjSubmitTime = DateTime.MinValue;
            //修改   
            if (null != listModel) {
                listModel.FirstChkTime = DateTime.MinValue;
                listModel.AdjSubmitTime = DateTime.MinValue;
            }
            strSqlArr.Add(GetListUpdateSql(listModel));
            strSqlArr.Add(GetMainUpdateSql(mainModel));
            if (!string.IsNullOrEmpty(monModel.MonCode)) {
                if (flag) {
                    strSqlArr.Add(GetMonCodeAddSql(monModel));
                } else {
                    // The delete matches on the MonCode row's own ID, not on the bill or line
                    // numbers.
                    strSqlArr.Add(" delete from jxc_trd_moncode where ID='" + SqlText(monModel.ID) + "' ;");
                }
            }

            try {
                Evsatra_UpLoad model = new Evsatra_UpLoad();
                // A changed line is reported with OperaType 2, carrying the same header and line
                // fields as the add paths.
                model.OperaType = 2;
                model.OperaTime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                model.OrderNo = mainModel.InStkNo;
                try {
                    model.OrderTime = mainModel.GoodArrTime.Value.ToString("yyyy-MM-dd HH:mm:ss");
                } catch (Exception) {
                    model.OrderTime = "";
                }
                model.SupplierName = mainModel.SupplierName;
                model.GoodCode = listModel.GoodCode;
                model.GoodName = listModel.GoodName;
                model.Factory = listModel.Factory;
                model.ConvertRate = listModel.ConvertRate.ToString();
                model.BatchNo = listModel.BatchNoOld;
                model.MftDate = listModel.MftDateEx;
                model.UsefulDate = listModel.UsefulDateEx;
                model.Unit = listModel.Unit;
                model.Style = listModel.Style;
                model.ApvNo = listModel.ApvNo;
                model.Quantity = listModel.Quantity;
                model.Price = listModel.Price;
                model.TotalAmt = listModel.TotalAmt;
                LoadData.SetStaticList(model);
                LoadDataWCF.Add(model);
            } catch {
            }

            // Returns the outcome of the line update, header refresh and optional MonCode change
            // as one unit.
            return DBHelper.ExecuteNonQueryTran(strSqlArr);
        }
        /// <summary>
        /// 移除入库单
        /// </summary>
        /// <param name="mainModel"></param>
        /// <param name="listModel"></param>
        /// <returns></returns>
        public bool DelBuyInModel(JXC_Trd_BuyMain mainModel, JXC_Trd_BuyList listModel) {
            // Removes one line and refreshes the header in one transaction. Deleting first means
            // the recomputed TotalAmt excludes the removed line. If it was the last line, SUM
            // yields NULL, so both TotalAmt and WaitPayAmt become NULL. listModel must not be
            // null, since its ID and MonCode are read below.
            DateTime time = commonService.GetNow();
            mainModel.AdjSubmitTime = DateTime.MinValue;
            List<string> strSqlArr = new List<string>();
            //修改   
            if (null != listModel) {
                listModel.AdjSubmitTime = DateTime.MinValue;
            }
            // GetListDelSql deletes by line ID only, so the line is removed even if its InStkNo
            // differs from mainModel's.
            strSqlArr.Add(GetListDelSql(listModel));
            strSqlArr.Add(GetMainUpdateSql(mainModel));
            // When the line's MonCode flag is set, the MonCode rows tied to both the bill number
            // and this line's ID are deleted as well; other lines' codes stay.
            if (listModel.MonCode) {
                strSqlArr.Add(" delete from jxc_trd_moncode where TrdNo='" + SqlText(listModel.InStkNo) + "' and TrdID='" + SqlText(listModel.ID) + "' ;");
            }

            try {
                Evsatra_UpLoad model = new Evsatra_UpLoad();
                // Only the bill number goes into this OperaType 3 record; no line details are
                // sent.
                model.OperaType = 3;
                model.OperaTime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                model.OrderNo = mainModel.InStkNo;
                LoadData.SetStaticList(model);
                LoadDataWCF.Add(model);
            } catch {
            }

            return DBHelper.ExecuteNonQueryTran(strSqlArr);
        }
        /// <summary>
        /// 移除入库单
        /// </summary>
        /// <param name="mainModel"></param>
        /// <param name="listModel"></param>
        /// <returns></returns>
        public bool DelBuyInModel(JXC_Trd_BuyMain mainModel, JXC_Trd_BuyList listModel, string ORDER_ID) {
            // Same as the two-argument DelBuyInModel, with the same statement order and upload
            // record.
            DateTime time = commonService.GetNow();
            mainModel.AdjSubmitTime = DateTime.MinValue;
            List<string> strSqlArr = new List<string>();
            //修改   
            if (null != listModel) {
                listModel.AdjSubmitTime = DateTime.MinValue;
            }
            strSqlArr.Add(GetListDelSql(listModel));
            strSqlArr.Add(GetMainUpdateSql(mainModel));
            if (listModel.MonCode) {
                strSqlArr.Add(" delete from jxc_trd_moncode where TrdNo='" + SqlText(listModel.InStkNo) + "' and TrdID='" + SqlText(listModel.ID) + "' ;");
            }
            // Also removes the CCSDownLoad rows of ORDER_ID within the same transaction.
            strSqlArr.Add(GetDeleteDownLoadSql(ORDER_ID));

            try {
                Evsatra_UpLoad model = new Evsatra_UpLoad();
                model.OperaType = 3;
                model.OperaTime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                model.OrderNo = mainModel.InStkNo;
                LoadData.SetStaticList(model);
                LoadDataWCF.Add(model);
            } catch {
            }

            return DBHelper.ExecuteNonQueryTran(strSqlArr);
        }
        /// <summary>
        /// 单据及明细审核
        /// </summary>
        /// <param name="mainModel"></param>
        /// <param name="batchList"></param>
        /// <param name="goodModel"></param>
        /// <returns></returns>
        public bool Audit(JXC_Trd_BuyMain mainModel, List<JXC_Good_Batch> batchList, List<JXC_Good_BaseInfo> goodModel) {
            // Audits a bill in one transaction. The header gets ChkState 1, fresh times and
            // RptStatus 1, and every line gets State 1 and RptStatus 1. Each batch is upserted
            // with its quantity added to JXC_Good_Batch and JXC_Good_BaseInfo, each good's cost is
            // overwritten, and a linked purchase order gets ChkState 2. Stock changes are
            // increments, so auditing the same bill twice adds the quantities twice.
            DateTime time = commonService.GetNow();
            List<string> strSqlArr = new List<string>();
            // In the database the columns come from SYSDATE() inside GetMainUpdateAllSql; these
            // assignments only change the in-memory model the caller still holds.
            mainModel.FirstChkTime = time;
            mainModel.AdjSubmitTime = DateTime.MinValue;
            strSqlArr.Add(GetMainUpdateAllSql(mainModel));
            // Marks all lines of the bill at once by InStkNo, whatever lines batchList describes.
            strSqlArr.Add(GetListUpdateAllSql(mainModel.InStkNo));
            // For each batch the batch upsert comes first and the base-info update second. Both
            // add the same quantity, once to the batch row and once to the good's running stock.
            foreach (JXC_Good_Batch batch in batchList) {
                //修改   
                strSqlArr.Add(GetBatchSqlByReview(batch));
                strSqlArr.Add(GetGoodUpdateSql(batch));
            }
            foreach (JXC_Good_BaseInfo baseinfo in goodModel) {
                //修改   
                strSqlArr.Add(UpdateGoodInfoCost(baseinfo));
            }
            //根据要货单生成单据审核
            if (!string.IsNullOrWhiteSpace(mainModel.OrdNo)) {
                // OrdNo links the bill to a purchase order; empty or whitespace means there is
                // none, and no purchase row is touched.
                strSqlArr.Add(" update jxc_trd_purchasemain set ChkState=2   where PurNo='" + SqlText(mainModel.OrdNo) + "'; ");
            }
            return DBHelper.ExecuteNonQueryTran(strSqlArr);
        }
        /// <summary>
        /// 单据及明细审核
        /// </summary>
        /// <param name="mainModel"></param>
        /// <param name="batchList"></param>
        /// <param name="goodModel"></param>
        /// <param name="ORDER_ID"></param>
        /// <returns></returns>
        public bool Audit(JXC_Trd_BuyMain mainModel, List<JXC_Good_Batch> batchList, List<JXC_Good_BaseInfo> goodModel, string ORDER_ID) {
            // Same as the three-argument Audit, plus an OperaType 2 upload record per batch and
            // removal of the CCSDownLoad rows of ORDER_ID.
            DateTime time = commonService.GetNow();
            List<string> strSqlArr = new List<string>();
            mainModel.FirstChkTime = time;
            mainModel.AdjSubmitTime = DateTime.MinValue;
            strSqlArr.Add(GetMainUpdateAllSql(mainModel));
            strSqlArr.Add(GetListUpdateAllSql(mainModel.InStkNo));
            foreach (JXC_Good_Batch batch in batchList) {
                //修改   
                strSqlArr.Add(GetBatchSqlByReview(batch));
                strSqlArr.Add(GetGoodUpdateSql(batch));
                try {
                    // This record carries only the bill, supplier, good code and batch dates, not
                    // quantities or prices. It is passed on per batch before the transaction, with
                    // errors swallowed.
                    Evsatra_UpLoad model = new Evsatra_UpLoad();
                    model.OperaType = 2;
                    model.OperaTime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    model.OrderNo = mainModel.InStkNo;
                    try {
                        model.OrderTime = mainModel.GoodArrTime.Value.ToString("yyyy-MM-dd HH:mm:ss");
                    } catch (Exception) {
                        model.OrderTime = "";
                    }
                    model.SupplierName = mainModel.SupplierName;
                    model.GoodCode = batch.GoodCode;
                    model.BatchNo = batch.BatchNoOld;
                    model.MftDate = batch.MftDateEx;
                    model.UsefulDate = batch.UsefulDateEx;
                    LoadData.SetStaticList(model);
                    LoadDataWCF.Add(model);
                } catch {

                }
            }
            foreach (JXC_Good_BaseInfo baseinfo in goodModel) {
                //修改   
                strSqlArr.Add(UpdateGoodInfoCost(baseinfo));
            }
            // The download rows are removed only if the whole audit commits, since the delete sits
            // in the same list.
            strSqlArr.Add(GetDeleteDownLoadSql(ORDER_ID));
            //根据要货单生成单据审核
            if (!string.IsNullOrWhiteSpace(mainModel.OrdNo)) {
                strSqlArr.Add(" update jxc_trd_purchasemain set ChkState=2   where PurNo='" + SqlText(mainModel.OrdNo) + "'; ");
            }
            return DBHelper.ExecuteNonQueryTran(strSqlArr);
        }
        /// <summary>
        /// 调整时新增
        /// </summary>
        /// <param name="mainModel"></param>
        /// <param name="listModel"></param>
        /// <param name="adjustModel"></param>
        /// <param name="monModel"></param>
        /// <returns></returns>
        public bool AdjAddBuyInModel(JXC_Trd_BuyMain mainModel, JXC_Trd_BuyList listModel, JXC_Good_Batch batchModel, JXC_Trd_StkAdjust adjustModel, JXC_Trd_MonCode monModel, decimal decPrice) {
            // Adds a line to a bill that has already been audited, so stock changes at once. The
            // line is inserted with RptStatus 1 and the header's FirstChkTime, an adjustment row
            // with OpratorType 0 is written, and the header's RptStatus moves. The batch is
            // upserted, the good's stock increased and its sale price set, all in one transaction.
            DateTime time = commonService.GetNow();
            mainModel.AdjSubmitTime = DateTime.MinValue;
            List<string> strSqlArr = new List<string>();
            //修改   
            if (null != listModel) {
                listModel.AdjSubmitTime = DateTime.MinValue;
            }
            // The MinValue assignments above are replaced here: header and line now carry the
            // current time from GetNow, so GetMainUpdateSql and GetListAddSql write AdjSubmitTime.
            // listModel is dereferenced, so it must not be null.
            mainModel.AdjSubmitTime = time;
            listModel.AdjSubmitTime = Convert.ToDateTime(mainModel.AdjSubmitTime);
            // mainModel.FirstChkTime must have a value; .Value throws InvalidOperationException on
            // null before any SQL is built. Audit sets this column, so the line inherits the
            // bill's audit time.
            listModel.FirstChkTime = mainModel.FirstChkTime.Value;
            // The new line starts with RptStatus 1 directly instead of going through the status
            // move used for the header.
            listModel.RptStatus = 1;
            strSqlArr.Add(GetListAddSql(listModel));
            strSqlArr.Add(GetMainUpdateSql(mainModel));
            // GetStkAdjustSql subtracts 4 from this flag. The add, update and delete paths pass 4,
            // 5 and 6, which records OpratorType 0, 1 and 2.
            strSqlArr.Add(GetStkAdjustSql(adjustModel, 4));
            // Same header status move as UpdateEx: 0 or 1 become 1, anything above 1 becomes 4.
            strSqlArr.Add("update JXC_Trd_BuyMain set RptStatus = (case WHEN RptStatus=0 then 1 else case when RptStatus>1 then 4 else 1 END end)  where InStkNo= '" + SqlText(mainModel.InStkNo) + "'");
            // GetBatchSql adds the batch quantity to an existing batch or creates it; unlike
            // GetBatchSqlByReview it leaves Cost and RetailCost alone.
            strSqlArr.Add(GetBatchSql(batchModel));
            strSqlArr.Add(GetGoodUpdateSql(batchModel));
            if (!string.IsNullOrEmpty(monModel.MonCode)) {
                strSqlArr.Add(GetMonCodeAddSql(monModel));
            }
            if (listModel.IsRetailUnit) {
                strSqlArr.Add(string.Format("Update jxc_good_baseinfo set RetailPrice={0} where GoodCode = '{1}' ", decPrice, SqlText(listModel.GoodCode)));
            } else {
                strSqlArr.Add(string.Format("Update jxc_good_baseinfo set SalePrice={0} where GoodCode = '{1}' ", decPrice, SqlText(listModel.GoodCode)));
            }

            try {
                Evsatra_UpLoad model = new Evsatra_UpLoad();
                model.OperaType = 1;
                model.OperaTime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                model.OrderNo = mainModel.InStkNo;
                try {
                    model.OrderTime = mainModel.GoodArrTime.Value.ToString("yyyy-MM-dd HH:mm:ss");
                } catch (Exception) {
                    model.OrderTime = "";
                }
                model.SupplierName = mainModel.SupplierName;
                model.GoodCode = listModel.GoodCode;
                model.GoodName = listModel.GoodName;
                model.Factory = listModel.Factory;
                model.ConvertRate = listModel.ConvertRate.ToString();
                model.BatchNo = batchModel.BatchNoOld;
                model.MftDate = batchModel.MftDateEx;
                model.UsefulDate = batchModel.UsefulDateEx;
                model.Unit = listModel.Unit;
                model.Style = listModel.Style;
                model.ApvNo = listModel.ApvNo;
                model.Quantity = listModel.Quantity;
                // Price here is decPrice, the sale price just written to the good, rather than the
                // line's purchase Price sent by the other methods.
                model.Price = decPrice;
                model.TotalAmt = listModel.TotalAmt;
                LoadData.SetStaticList(model);
                LoadDataWCF.Add(model);
            } catch {
            }
            return DBHelper.ExecuteNonQueryTran(strSqlArr);
        }
        /// <summary>
        /// 调整时修改
        /// </summary>
        /// <param name="mainModel"></param>
        /// <param name="listModel"></param>
        /// <param name="adjustModel"></param>
        /// <param name="monModel"></param>
        /// <returns></returns>
        public bool AdjUpdateBuyInModel(JXC_Trd_BuyMain mainModel, JXC_Trd_BuyList listModel, JXC_Good_Batch batchModel, JXC_Trd_StkAdjust adjustModel, JXC_Trd_MonCode monModel, bool flag) {
            // Changes a line of an audited bill in one transaction. It updates the line, refreshes
            // the header, moves RptStatus on both the line and the header, writes an adjustment
            // with OpratorType 1, and applies batchModel to batch and good stock. GetBatchSql and
            // GetGoodUpdateSql add the quantities, so batchModel must carry the increment to
            // apply, not the new total.
            DateTime time = commonService.GetNow();
            mainModel.AdjSubmitTime = DateTime.MinValue;
            List<string> strSqlArr = new List<string>();
            //修改   
            if (null != listModel) {
                listModel.AdjSubmitTime = DateTime.MinValue;
            }
            // Header and line share one AdjSubmitTime, so GetListUpdateSql and GetMainUpdateSql
            // both write it.
            mainModel.AdjSubmitTime = time;
            listModel.AdjSubmitTime = Convert.ToDateTime(mainModel.AdjSubmitTime);
            strSqlArr.Add(GetListUpdateSql(listModel));
            strSqlArr.Add(GetMainUpdateSql(mainModel));
            // Status move for this single line, by ID: 0 or 1 become 1, anything above 1 becomes
            // 4. It runs after GetListUpdateSql, which does not write RptStatus.
            strSqlArr.Add("update JXC_Trd_BuyList set RptStatus = (case WHEN RptStatus=0 then 1 else case when RptStatus>1 then 4 else 1 END end)  where ID= '" + SqlText(listModel.ID) + "'");
            strSqlArr.Add(GetStkAdjustSql(adjustModel, 5));
            // The same move then runs on the header; line and header move independently from their
            // own current values.
            strSqlArr.Add("update JXC_Trd_BuyMain set RptStatus = (case WHEN RptStatus=0 then 1 else case when RptStatus>1 then 4 else 1 END end)  where InStkNo= '" + SqlText(mainModel.InStkNo) + "'");
            strSqlArr.Add(GetBatchSql(batchModel));
            strSqlArr.Add(GetGoodUpdateSql(batchModel));
            if (!string.IsNullOrEmpty(monModel.MonCode)) {
                // As in UpdateBuyInModel, true inserts the MonCode row and false deletes the row
                // with monModel.ID, only when a code is present.
                if (flag) {
                    strSqlArr.Add(GetMonCodeAddSql(monModel));
                } else {
                    strSqlArr.Add(" delete from jxc_trd_moncode where ID='" + SqlText(monModel.ID) + "' ;");
                }
            }
            try {
                Evsatra_UpLoad model = new Evsatra_UpLoad();
                model.OperaType = 2;
                model.OperaTime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                model.OrderNo = mainModel.InStkNo;
                try {
                    model.OrderTime = mainModel.GoodArrTime.Value.ToString("yyyy-MM-dd HH:mm:ss");
                } catch (Exception) {
                    model.OrderTime = "";
                }
                model.SupplierName = mainModel.SupplierName;
                model.GoodCode = listModel.GoodCode;
                model.GoodName = listModel.GoodName;
                model.Factory = listModel.Factory;
                model.ConvertRate = listModel.ConvertRate.ToString();
                model.BatchNo = batchModel.BatchNoOld;
                model.MftDate = batchModel.MftDateEx;
                model.UsefulDate = batchModel.UsefulDateEx;
                model.Unit = listModel.Unit;
                model.Style = listModel.Style;
                model.ApvNo = listModel.ApvNo;
                model.Quantity = listModel.Quantity;
                model.Price = listModel.Price;
                model.TotalAmt = listModel.TotalAmt;
                LoadData.SetStaticList(model);
                LoadDataWCF.Add(model);
            } catch {
            }

            return DBHelper.ExecuteNonQueryTran(strSqlArr);
        }
        /// <summary>
        /// 调整时删除
        /// </summary>
        /// <param name="mainModel"></param>
        /// <param name="listModel"></param>
        /// <param name="batchModel"></param>
        /// <param name="adjustModel"></param>
        /// <returns></returns>
        public bool AdjDelBuyInModel(JXC_Trd_BuyMain mainModel, JXC_Trd_BuyList listModel, JXC_Good_Batch batchModel, JXC_Trd_StkAdjust adjustModel) {
            // Removes a line from an audited bill in one transaction. It deletes the line and
            // refreshes the header totals without it, records an adjustment with OpratorType 2,
            // moves the header status, and applies batchModel through GetBatchSql and
            // GetGoodUpdateSql. Those builders add quantities, so lowering stock needs negative
            // quantities in batchModel. MonCode rows of the line are removed when its flag is set.
            DateTime time = commonService.GetNow();
            mainModel.AdjSubmitTime = DateTime.MinValue;
            List<string> strSqlArr = new List<string>();
            //修改   
            if (null != listModel) {
                listModel.AdjSubmitTime = DateTime.MinValue;
            }
            // The line's AdjSubmitTime is set only for the upload record; the line row itself is
            // deleted below.
            mainModel.AdjSubmitTime = time;
            listModel.AdjSubmitTime = Convert.ToDateTime(mainModel.AdjSubmitTime);
            // The line delete runs before GetMainUpdateSql so the recomputed totals leave it out;
            // removing the last line leaves TotalAmt and WaitPayAmt NULL.
            strSqlArr.Add(GetListDelSql(listModel));
            strSqlArr.Add(GetMainUpdateSql(mainModel));
            strSqlArr.Add(GetStkAdjustSql(adjustModel, 6));
            strSqlArr.Add("update JXC_Trd_BuyMain set RptStatus = (case WHEN RptStatus=0 then 1 else case when RptStatus>1 then 4 else 1 END end)  where InStkNo= '" + SqlText(mainModel.InStkNo) + "'");
            strSqlArr.Add(GetBatchSql(batchModel));
            strSqlArr.Add(GetGoodUpdateSql(batchModel));
            if (listModel.MonCode) {
                strSqlArr.Add(" delete from jxc_trd_moncode where TrdNo='" + SqlText(listModel.InStkNo) + "' and TrdID='" + SqlText(listModel.ID) + "' ;");
            }

            try {
                Evsatra_UpLoad model = new Evsatra_UpLoad();
                // This removal is reported with OperaType 2 and full line details, while
                // DelBuyInModel reports removals with OperaType 3.
                model.OperaType = 2;
                model.OperaTime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                model.OrderNo = mainModel.InStkNo;
                try {
                    model.OrderTime = mainModel.GoodArrTime.Value.ToString("yyyy-MM-dd HH:mm:ss");
                } catch (Exception) {
                    model.OrderTime = "";
                }
                model.SupplierName = mainModel.SupplierName;
                model.GoodCode = listModel.GoodCode;
                model.GoodName = listModel.GoodName;
                model.Factory = listModel.Factory;
                model.ConvertRate = listModel.ConvertRate.ToString();
                model.BatchNo = batchModel.BatchNoOld;
                model.MftDate = batchModel.MftDateEx;
                model.UsefulDate = batchModel.UsefulDateEx;
                model.Unit = listModel.Unit;
                model.Style = listModel.Style;
                model.ApvNo = listModel.ApvNo;
                model.Quantity = listModel.Quantity;
                model.Price = listModel.Price;
                model.TotalAmt = listModel.TotalAmt;
                LoadData.SetStaticList(model);
                LoadDataWCF.Add(model);
            } catch {
            }
            return DBHelper.ExecuteNonQueryTran(strSqlArr);
        }

        #endregion

        #region
        /// <summary>
        /// 获取药品进货sql
        /// </summary>
        /// <returns></returns>
        /// 
        public string GetGoodUpdateSql(JXC_Good_Batch model) {
            // Builds the stock-in update for one good. In retail units it sets NewRetailPurcPrice
            // and adds RetailsStkQty to RetailStkQty; otherwise it sets NewPurcPrice and adds
            // StkQty to StkQty.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" update JXC_Good_BaseInfo set ");
            if (model.IsRetailUnit) {
                // ifnull treats a missing stock as 0, so NULL plus 12 gives 12 and 30 plus 12
                // gives 42. The numbers are written unquoted in their default string form.
                strSql.Append(@" NewRetailPurcPrice=" + model.NewRetailsPurcPrice + ",RetailStkQty=ifnull(RetailStkQty,0)+" + model.RetailsStkQty + "");
            } else {
                strSql.Append(@" NewPurcPrice=" + model.NewPurcPrice + ",StkQty=ifnull(StkQty,0)+" + model.StkQty + "");
            }
            strSql.Append(" where GoodCode='" + SqlText(model.GoodCode) + "'");
            return strSql.ToString();
        }
        /// <summary>
        /// 获取药品成本价sql
        /// </summary>
        /// <returns></returns>
        public string UpdateGoodInfoCost(JXC_Good_BaseInfo model) {
            // IsCanRetail of the good, not the unit of any line, decides whether RetailCost or
            // Cost is overwritten; the other column stays as it was.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" update JXC_Good_BaseInfo set ");
            if (model.IsCanRetail) {
                strSql.Append(" RetailCost=" + model.RetailCost);
            } else {
                strSql.Append(" Cost=" + model.Cost);
            }
            strSql.Append(" where GoodCode='" + SqlText(model.GoodCode) + "'");
            return strSql.ToString();
        }

        /// <summary>
        /// 获取进货主单sql
        /// </summary>
        /// <returns></returns>
        public string GetMainUpdateAllSql(JXC_Trd_BuyMain model) {
            // Sets RptStatus to 1 on the model as well as in the SQL, so the caller's object
            // matches the row after Audit.
            model.RptStatus = 1;
            StringBuilder strSql = new StringBuilder();
            // ChkState 1 marks the header checked. AdjSubmitTime and FirstChkTime come from the
            // database clock, RptStatus is reset to 1 and RptFileName cleared. The people fields,
            // GoodArrTime and IsVisible are rewritten from the model; totals are left as stored.
            strSql.Append(" update JXC_Trd_BuyMain set ChkState=1,");
            strSql.Append(" AdjSubmitTime =sysdate(), ");
            strSql.Append(" FirstChkTime =SYSDATE(), ");
            strSql.Append(" RptStatus =1, ");
            strSql.Append(" RptFileName ='', ");
            strSql.Append(" AuditorID = " + ((model == null) ? "null" : model.AuditorID.ToString()) + ", ");
            strSql.Append(" AuditorName = '" + SqlText(model.AuditorName) + "', ");
            strSql.Append(" InspectorID = '" + model.InspectorID + "', ");
            strSql.Append(" InspectorName = '" + SqlText(model.InspectorName) + "', ");
            strSql.Append(" RePsnID = '" + model.RePsnID + "', ");
            strSql.Append(" RePsnName = '" + SqlText(model.RePsnName) + "', ");
            // GoodArrTime is written with its default string form inside quotes, unlike
            // GetMainUpdateSql, which formats it with DataTypeConvert.datetime_to_string.
            strSql.Append(" GoodArrTime = '" + model.GoodArrTime + "', ");
            strSql.Append(" OperID = '" + model.OperID + "', ");
            strSql.Append(" OperName = '" + SqlText(model.OperName) + "', ");
            // IsVisible is written as the text of model.IsVisible; for a bool that is True or
            // False, which MySQL reads as boolean literals.
            strSql.Append(" IsVisible = " + model.IsVisible + "");
            strSql.Append(" where InStkNo= '" + SqlText(model.InStkNo) + "'");
            return strSql.ToString();
        }

        /// <summary>
        /// 获取进货详单sql
        /// </summary>
        /// <returns></returns>
        public string GetListUpdateAllSql(string No) {
            // Marks every line of bill No: State 1, RptBeforeStatus 0, RptStatus 1, RptFileName
            // cleared, AdjSubmitTime and FirstChkTime from the database clock. It changes no
            // stock; Audit pairs it with the batch and base-info updates.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update JXC_Trd_BuyList set State=1,");
            strSql.Append(" RptBeforeStatus =0, ");
            strSql.Append(" RptStatus =1, ");
            strSql.Append(" RptFileName ='', ");
            strSql.Append(" AdjSubmitTime =sysdate(), ");
            strSql.Append(" FirstChkTime = sysdate() ");
            strSql.Append(" where InStkNo= '" + SqlText(No) + "'");
            return strSql.ToString();
        }

        /// <summary>
        /// 更新单据信息,只更新某些字段
        /// </summary>
        public string GetMainUpdateSql(JXC_Trd_BuyMain model) {
            // Builds the header update used after line changes. Nullable ids become the keyword
            // NULL, and text goes through SqlText into quotes. TotalAmt and WaitPayAmt are not
            // taken from the model but recomputed from the bill's current lines, so any line
            // insert, update or delete must come earlier in the same transaction list.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update JXC_Trd_BuyMain set ");
            // A null RePsnID, OperID, InspectorID or BillType writes SQL NULL; otherwise the
            // number is written unquoted.
            strSql.Append(" RePsnID = " + ((model.RePsnID == null) ? "null" : model.RePsnID.ToString()) + ", ");
            strSql.Append(" RePsnName = '" + SqlText(model.RePsnName) + "', ");
            strSql.Append(" OperID = " + ((model.OperID == null) ? "null" : model.OperID.ToString()) + ", ");
            strSql.Append(" OperName = '" + SqlText(model.OperName) + "', ");
            strSql.Append(" InspectorID = " + ((model.InspectorID == null) ? "null" : model.InspectorID.ToString()) + ", ");
            strSql.Append(" InspectorName = '" + SqlText(model.InspectorName) + "', ");
            strSql.Append(" ChkState = " + model.ChkState + ", ");
            strSql.Append(" Remark = '" + SqlText(model.Remark) + "', ");
            strSql.Append(" BillType = " + ((model.BillType == null) ? "null" : model.BillType.ToString()) + ",");
            // AdjSubmitTime, KPTime and TrsStaTime are written only when set and not
            // DateTime.MinValue, so callers assign MinValue to keep the stored value. A skipped
            // field drops its whole assignment. Every included assignment ends with a comma and
            // GoodsNo always follows, so the SET list stays well formed either way.
            if (model.AdjSubmitTime != null && !(model.AdjSubmitTime == DateTime.MinValue)) {
                strSql.Append(" AdjSubmitTime ='" + DataTypeConvert.datetime_to_string(model.AdjSubmitTime) + "', ");
            }
            if (model.KPTime != null && !(model.KPTime == DateTime.MinValue)) {
                strSql.Append(" KPTime ='" + DataTypeConvert.datetime_to_string(model.KPTime) + "', ");
            }
            if (model.TrsStaTime != null && !(model.TrsStaTime == DateTime.MinValue)) {
                strSql.Append(" TrsStaTime ='" + DataTypeConvert.datetime_to_string(model.TrsStaTime) + "', ");
            }
            // The transport fields are always overwritten; a null value becomes an empty string
            // through SqlText.
            strSql.Append(" GoodsNo = '" + SqlText(model.GoodsNo) + "', ");
            strSql.Append(" TrsStaTemp = '" + SqlText(model.TrsStaTemp) + "', ");
            strSql.Append(" TrsProHigh = '" + SqlText(model.TrsProHigh) + "', ");
            strSql.Append(" TrsProLow = '" + SqlText(model.TrsProLow) + "', ");
            strSql.Append(" TrsTool = '" + SqlText(model.TrsTool) + "', ");
            strSql.Append(" ToolNo = '" + SqlText(model.ToolNo) + "', ");
            strSql.Append(" ArrTemp = '" + SqlText(model.ArrTemp) + "', ");
            strSql.Append(" GoodArrTime = '" + DataTypeConvert.datetime_to_string(model.GoodArrTime) + "', ");
            strSql.Append(" OrdNo = '" + SqlText(model.OrdNo) + "', ");
            strSql.Append(" UpStreamNo = '" + SqlText(model.UpStreamNo) + "', ");
            strSql.Append(" InvoiceNo ='" + SqlText(model.InvoiceNo) + "', ");
            strSql.Append(" BillFileNo = '" + SqlText(model.BillFileNo) + "', ");
            strSql.Append(" SupplierID = '" + SqlText(model.SupplierID == null ? "null" : model.SupplierID.ToString()) + "', ");
            strSql.Append(" SupplierName = '" + SqlText(model.SupplierName) + "', ");
            strSql.Append(" Payment = " + model.Payment + ", ");
            // MySQL evaluates single-table UPDATE assignments left to right, so Payment here
            // already holds the new value set just above. Example: lines of 100 and 50 with
            // Payment 30 give WaitPayAmt 120 and TotalAmt 150. With no lines, SUM is NULL and both
            // columns become NULL.
            strSql.Append(" WaitPayAmt = " + string.Format("(SELECT sum(TotalAmt) from jxc_trd_buylist where InStkNo='{0}')-Payment", SqlText(model.InStkNo)) + ", ");
            strSql.Append(" TotalAmt = " + string.Format("(SELECT sum(TotalAmt) from jxc_trd_buylist where InStkNo='{0}')", SqlText(model.InStkNo)) + ", ");
            // IsMonCode, PresellTotalAmt and PreProfit are written unquoted in their default
            // string form, so the model must hold values that render as valid SQL numbers or
            // booleans.
            strSql.Append(" IsMonCode = " + model.IsMonCode + ",");
            strSql.Append(" PresellTotalAmt = " + model.PresellTotalAmt + ",");
            strSql.Append(" PreProfit = " + model.PreProfit + ",");
            strSql.Append(" ShippingAddress = '" + SqlText(model.ShippingAddress) + "',");
            strSql.Append(" DeliveryAddress = '" + SqlText(model.DeliveryAddress) + "'");
            strSql.Append(" where InStkNo= '" + SqlText(model.InStkNo) + "'");
            return strSql.ToString();
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public string GetListAddSql(JXC_Trd_BuyList model) {
            // Literal insert of one line, used inside the transaction methods. PriceSum and
            // BusiPrice are written quoted, numbers such as Quantity and Price unquoted, and
            // booleans as their text True or False. BatchNo takes model.BatchNoOld, as everywhere
            // in this class.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into JXC_Trd_BuyList(");
            strSql.Append("PriceSum,BusiPrice,ID,GoodName,Factory,BatchNo,MftDate,UsefulDate,MftDateEx,UsefulDateEx,Quantity,Unit,IsRetailUnit,Price,");
            strSql.Append("TotalAmt,InStkNo,QlfQty,UnqlfQty,UnqlfRsn,FaceQlty,PackCase,QltyCase,VerifyRst,MonCode,PackLevel,GoodArrTime,PackRate,State,");
            strSql.Append("FirstChkTime,");
            strSql.Append("AdjSubmitTime,");
            strSql.Append("SupplierID,SupplierName,GoodCode,GoodStdCode,Style,GoodType,DrugName,RptBeforeStatus,RptStatus,RptFileName,GbCode,MinUnit,MinUnitCount,ConvertRate,RetailRate,IsOrdNo,PresellPrice,PresellTotalAmt,PreProfit,DoesType,ApvNo,FactoryAddr");
            strSql.Append(") values (");
            // Every column of the list above gets exactly one value here, in the same order;
            // adding a column means adding it at the same position in both.
            strSql.Append("'" + model.PriceSum + "',");
            strSql.Append("'" + model.BusiPrice + "',");
            strSql.Append("'" + SqlText(model.ID) + "',");
            strSql.Append("'" + SqlText(model.GoodName) + "','" + SqlText(model.Factory) + "','");
            strSql.Append(SqlText(model.BatchNoOld) + "',");
            // MftDate and UsefulDate are nullable: null writes SQL NULL, otherwise a quoted
            // literal from DataTypeConvert.datetime_to_string. The Ex columns hold the text forms
            // and are always quoted.
            strSql.Append(((model.MftDate == null) ? "null" : "'" + DataTypeConvert.datetime_to_string(model.MftDate) + "'") + ",");
            strSql.Append(((model.UsefulDate == null) ? "null" : "'" + DataTypeConvert.datetime_to_string(model.UsefulDate) + "'") + ", ");
            strSql.Append("'" + SqlText(model.MftDateEx) + "','" + SqlText(model.UsefulDateEx) + "'," + model.Quantity + ",'");
            strSql.Append(SqlText(model.Unit) + "'," + model.IsRetailUnit + ",");
            strSql.Append(model.Price + "," + model.TotalAmt + ",'");
            strSql.Append(SqlText(model.InStkNo) + "'," + model.QlfQty + "," + model.UnqlfQty + ",'");
            strSql.Append(SqlText(model.UnqlfRsn) + "','" + SqlText(model.FaceQlty) + "','");
            strSql.Append(SqlText(model.PackCase) + "','" + SqlText(model.QltyCase) + "','");
            strSql.Append(SqlText(model.VerifyRst) + "'," + model.MonCode + ",");
            strSql.Append(model.PackLevel + ",'" + DataTypeConvert.datetime_to_string(model.GoodArrTime) + "',");
            strSql.Append(model.PackRate + "," + model.State + ",");
            // DateTime.MinValue stands for no time: FirstChkTime and AdjSubmitTime are then
            // inserted as NULL. This is how AddBuyInModel stores a line without audit times, while
            // AdjAddBuyInModel passes real times.
            if (model.FirstChkTime != DateTime.MinValue) {
                strSql.Append("'" + DataTypeConvert.datetime_to_string(model.FirstChkTime) + "',");
            } else {
                strSql.Append("null,");
            }

            if (model.AdjSubmitTime != DateTime.MinValue) {
                strSql.Append("'" + DataTypeConvert.datetime_to_string(model.AdjSubmitTime) + "',");
            } else {
                strSql.Append("null,");
            }

            strSql.Append("'" + SqlText(model.SupplierID) + "','" + SqlText(model.SupplierName) + "','");
            strSql.Append(SqlText(model.GoodCode) + "','" + SqlText(model.GoodStdCode) + "',");
            strSql.Append("'" + SqlText(model.Style) + "',");
            strSql.Append(model.GoodType + ",'" + SqlText(model.DrugName) + "',");
            // RptBeforeStatus and RptStatus come straight from the model; AdjAddBuyInModel sets
            // RptStatus to 1 before calling this.
            strSql.Append(model.RptBeforeStatus + ", ");
            strSql.Append(model.RptStatus + ", ");
            strSql.Append(" '" + SqlText(model.RptFileName) + "', ");
            strSql.Append(" '" + SqlText(model.GbCode) + "', ");
            strSql.Append(" '" + SqlText(model.MinUnit) + "', ");
            strSql.Append(model.MinUnitCount + ", ");
            strSql.Append(model.ConvertRate + ", ");
            strSql.Append(model.RetailRate + ",");
            strSql.Append(model.IsOrdNo + ", ");
            strSql.Append(model.PresellPrice + ",");
            strSql.Append(model.PresellTotalAmt + ",");
            strSql.Append(model.PreProfit + ",");
            strSql.Append("'" + SqlText(model.DoesType) + "',");
            strSql.Append("'" + SqlText(model.ApvNo) + "',");
            strSql.Append("'" + SqlText(model.FactoryAddr) + "')");
            return strSql.ToString();
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public string GetListUpdateSql(JXC_Trd_BuyList model) {
            // Literal update of all editable columns of one line by ID. FirstChkTime, RptStatus,
            // RptBeforeStatus and RptFileName are left alone. Like the parameterised
            // UpdateBuyList, it rewrites InStkNo from the model.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update JXC_Trd_BuyList set ");
            strSql.Append(" GoodName = '" + SqlText(model.GoodName) + "', ");
            strSql.Append(" Factory = '" + SqlText(model.Factory) + "', ");
            strSql.Append(" BatchNo = '" + SqlText(model.BatchNoOld) + "', ");
            strSql.Append(" MftDate = " + ((model.MftDate == null) ? "null" : "'" + DataTypeConvert.datetime_to_string(model.MftDate) + "'") + ", ");
            strSql.Append(" UsefulDate = " + ((model.UsefulDate == null) ? "null" : "'" + DataTypeConvert.datetime_to_string(model.UsefulDate) + "'") + ", ");
            strSql.Append(" MftDateEx = '" + SqlText(model.MftDateEx) + "', ");
            strSql.Append(" UsefulDateEx = '" + SqlText(model.UsefulDateEx) + "', ");
            strSql.Append(" Quantity = " + model.Quantity + ", ");
            strSql.Append(" Unit = '" + SqlText(model.Unit) + "', ");
            strSql.Append(" IsRetailUnit = " + model.IsRetailUnit + ", ");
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
            strSql.Append(" MonCode = " + model.MonCode + ", ");
            strSql.Append(" PackLevel = " + model.PackLevel + ", ");
            strSql.Append(" GoodArrTime = '" + DataTypeConvert.datetime_to_string(model.GoodArrTime) + "', ");
            strSql.Append(" PackRate = " + model.PackRate + ", ");
            strSql.Append(" State = " + model.State + ", ");
            // AdjSubmitTime is written only when it is not DateTime.MinValue. This lets
            // UpdateBuyInModel keep the stored time while the Adj methods stamp a new one.
            if (model.AdjSubmitTime != DateTime.MinValue) {
                strSql.Append(" AdjSubmitTime = '" + DataTypeConvert.datetime_to_string(model.AdjSubmitTime) + "', ");
            }
            strSql.Append(" SupplierID = '" + SqlText(model.SupplierID) + "', ");
            strSql.Append(" SupplierName = '" + SqlText(model.SupplierName) + "', ");
            strSql.Append(" GoodCode = '" + SqlText(model.GoodCode) + "', ");
            strSql.Append(" GoodStdCode = '" + SqlText(model.GoodStdCode) + "', ");
            strSql.Append(" Style = '" + SqlText(model.Style) + "', ");
            // GoodType is quoted here but unquoted in GetListAddSql; MySQL converts the quoted
            // number on assignment.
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
            strSql.Append(" BusiPrice ='" + model.BusiPrice.ToString() + "',");
            strSql.Append(" PriceSum ='" + model.PriceSum.ToString() + "',");

            strSql.Append(" FactoryAddr ='" + SqlText(model.FactoryAddr) + "'");
            strSql.Append(" where ID='" + SqlText(model.ID) + "'");
            return strSql.ToString();
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public string GetListDelSql(JXC_Trd_BuyList model) {
            // Deletes by the line ID only; the bill number is not checked.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from JXC_Trd_BuyList ");
            strSql.Append(" where ID= '" + SqlText(model.ID) + "'");
            return strSql.ToString();
        }
        /// <summary>
        /// 药品批次增加或修改
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public string GetBatchSqlByReview(JXC_Good_Batch model) {
            // Builds an upsert of one batch, used by Audit. The first statement adds the received
            // quantity to an existing batch and overwrites its newest purchase price and cost. The
            // second inserts the batch only if it does not exist yet. In retail units the retail
            // columns are used, otherwise the whole-unit ones.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" update JXC_Good_Batch set ");
            if (model.IsRetailUnit) {
                // ifnull makes a NULL quantity count as 0, so an existing NULL plus 6 gives 6.
                strSql.Append(" RetailsStkQty=ifnull(RetailsStkQty,0)+" + model.RetailsStkQty + ",");
                strSql.Append(" NewRetailsPurcPrice=" + model.NewRetailsPurcPrice + ",");
                strSql.Append(" RetailCost=" + model.RetailCost + ", ");
            } else {
                strSql.Append(" StkQty=ifnull(StkQty,0)+" + model.StkQty + ",");
                strSql.Append(" NewPurcPrice=" + model.NewPurcPrice + ",");
                strSql.Append(" Cost=" + model.Cost + ", ");
            }
            // Status is set to true on every stock-in, whatever it was before.
            strSql.Append(" Status=true,");
            strSql.Append(" MftDate = " + ((model.MftDate == null) ? "null" : "'" + DataTypeConvert.datetime_to_string(model.MftDate) + "'") + ", ");
            strSql.Append(" UsefulDate = " + ((model.UsefulDate == null) ? "null" : "'" + DataTypeConvert.datetime_to_string(model.UsefulDate) + "'") + ", ");
            strSql.Append(" MftDateEx='" + SqlText(model.MftDateEx) + "',");
            strSql.Append(" UsefulDateEx='" + SqlText(model.UsefulDateEx) + "',");
            // A null MftDateAccuracy or ValidPeriodAccuracy writes SQL NULL; otherwise the value
            // is written unquoted.
            strSql.Append(" MftDateAccuracy=" + ((model.MftDateAccuracy == null) ? "null" : model.MftDateAccuracy.ToString()) + ",");
            strSql.Append(" ValidPeriodAccuracy=" + ((model.ValidPeriodAccuracy == null) ? "null" : model.ValidPeriodAccuracy.ToString()) + ",");
            strSql.Append(" LastMdfTime=SYSDATE(), ");
            strSql.Append(" LatelyBuyTime =" + "'" + DataTypeConvert.datetime_to_string(model.LatelyBuyTime) + "'");
            strSql.Append(string.Format(" where goodcode='{0}' and batchno='{1}' ", SqlText(model.GoodCode), SqlText(model.BatchNoOld)));
            // The semicolon joins a second statement into the same string, an INSERT ... SELECT
            // FROM DUAL guarded by NOT EXISTS. Because the update runs first, an existing batch is
            // incremented and then skipped by the insert, while a new batch is missed by the
            // update and then created with the quantity once. Example: existing StkQty 10 plus 5
            // gives 15; a new batch starts at 5. With the statements swapped, a new batch would
            // count 10.
            strSql.Append(";");
            strSql.Append("Insert INTO JXC_Good_Batch( ");
            strSql.Append("GoodCode,GoodStdCode,BatchNo,MftDate,UsefulDate,MftDateEx,UsefulDateEx,MftDateAccuracy,ValidPeriodAccuracy,");
            if (model.IsRetailUnit) {
                strSql.Append("RetailsStkQty,NewRetailsPurcPrice,");
            } else {
                strSql.Append("StkQty,NewPurcPrice,");
            }
            strSql.Append("FirstCreateTime,LastMdfTime,LatelyBuyTime)");
            strSql.Append(" select ");
            strSql.Append("'" + SqlText(model.GoodCode) + "',");
            strSql.Append("'" + SqlText(model.GoodStdCode) + "',");
            strSql.Append("'" + SqlText(model.BatchNoOld) + "',");
            strSql.Append(((model.MftDate == null) ? "null" : "'" + DataTypeConvert.datetime_to_string(model.MftDate) + "'") + ",");
            strSql.Append(((model.UsefulDate == null) ? "null" : "'" + DataTypeConvert.datetime_to_string(model.UsefulDate) + "'") + ", ");
            strSql.Append("'" + SqlText(model.MftDateEx) + "',");
            strSql.Append("  '" + SqlText(model.UsefulDateEx) + "', ");
            strSql.Append(((model.MftDateAccuracy == null) ? "null" : model.MftDateAccuracy.ToString()) + ", ");
            strSql.Append(((model.ValidPeriodAccuracy == null) ? "null" : model.ValidPeriodAccuracy.ToString()) + ", ");
            // In retail units the quantity and price are written quoted, otherwise unquoted; MySQL
            // converts both to numbers. The inserted row gets no Cost or RetailCost, even though
            // the update branch above sets them.
            if (model.IsRetailUnit) {
                strSql.Append("'" + model.RetailsStkQty + "',");
                strSql.Append("'" + model.NewRetailsPurcPrice + "',");
            } else {
                strSql.Append("" + model.StkQty + ",");
                strSql.Append("" + model.NewPurcPrice + ",");
            }
            strSql.Append("SYSDATE(),");
            strSql.Append("SYSDATE()," + "'" + DataTypeConvert.datetime_to_string(model.LatelyBuyTime) + "'");
            strSql.Append("  from DUAL");
            // The NOT EXISTS test uses the same goodcode and batchno pair as the update's WHERE,
            // so exactly one of the two statements changes a row.
            strSql.Append(String.Format(@" where not exists (select goodcode from JXC_Good_Batch where goodcode='{0}' and batchno='{1}' )", SqlText(model.GoodCode), SqlText(model.BatchNoOld)));
            return strSql.ToString();
        }
        /// <summary>
        /// 药品批次增加或修改
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public string GetBatchSql(JXC_Good_Batch model) {
            // Same update-then-insert pair as GetBatchSqlByReview but without the cost columns,
            // used by the adjustment methods. The update must stay first for the same reason:
            // otherwise a new batch would get its quantity twice.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" update JXC_Good_Batch set ");
            if (model.IsRetailUnit) {
                strSql.Append(" RetailsStkQty=ifnull(RetailsStkQty,0)+" + model.RetailsStkQty + ",");
                strSql.Append(" NewRetailsPurcPrice=" + model.NewRetailsPurcPrice + ",");
            } else {
                // Adds StkQty to the stored value, treating NULL as 0; a negative StkQty lowers
                // the stock.
                strSql.Append(" StkQty=ifnull(StkQty,0)+" + model.StkQty + ",");
                strSql.Append(" NewPurcPrice=" + model.NewPurcPrice + ",");
            }
            strSql.Append(" Status=true,");
            strSql.Append(" MftDate = " + ((model.MftDate == null) ? "null" : "'" + DataTypeConvert.datetime_to_string(model.MftDate) + "'") + ", ");
            strSql.Append(" UsefulDate = " + ((model.UsefulDate == null) ? "null" : "'" + DataTypeConvert.datetime_to_string(model.UsefulDate) + "'") + ", ");
            strSql.Append(" MftDateEx='" + SqlText(model.MftDateEx) + "',");
            strSql.Append(" UsefulDateEx='" + SqlText(model.UsefulDateEx) + "',");
            strSql.Append(" MftDateAccuracy=" + ((model.MftDateAccuracy == null) ? "null" : model.MftDateAccuracy.ToString()) + ",");
            strSql.Append(" ValidPeriodAccuracy=" + ((model.ValidPeriodAccuracy == null) ? "null" : model.ValidPeriodAccuracy.ToString()) + ",");
            strSql.Append(" LastMdfTime=SYSDATE(), ");
            strSql.Append(" LatelyBuyTime =" + "'" + DataTypeConvert.datetime_to_string(model.LatelyBuyTime) + "'");
            strSql.Append(string.Format(" where goodcode='{0}' and batchno='{1}' ", SqlText(model.GoodCode), SqlText(model.BatchNoOld)));
            strSql.Append(";");
            strSql.Append("Insert INTO JXC_Good_Batch( ");
            strSql.Append("GoodCode,GoodStdCode,BatchNo,MftDate,UsefulDate,MftDateEx,UsefulDateEx,MftDateAccuracy,ValidPeriodAccuracy,");
            if (model.IsRetailUnit) {
                strSql.Append("RetailsStkQty,NewRetailsPurcPrice,");
            } else {
                strSql.Append("StkQty,NewPurcPrice,");
            }
            strSql.Append("FirstCreateTime,LastMdfTime,LatelyBuyTime)");
            strSql.Append(" select ");
            strSql.Append("'" + SqlText(model.GoodCode) + "',");
            strSql.Append("'" + SqlText(model.GoodStdCode) + "',");
            strSql.Append("'" + SqlText(model.BatchNoOld) + "',");
            strSql.Append(((model.MftDate == null) ? "null" : "'" + DataTypeConvert.datetime_to_string(model.MftDate) + "'") + ",");
            strSql.Append(((model.UsefulDate == null) ? "null" : "'" + DataTypeConvert.datetime_to_string(model.UsefulDate) + "'") + ", ");
            strSql.Append("'" + SqlText(model.MftDateEx) + "',");
            strSql.Append("  '" + SqlText(model.UsefulDateEx) + "', ");
            strSql.Append(((model.MftDateAccuracy == null) ? "null" : model.MftDateAccuracy.ToString()) + ", ");
            strSql.Append(((model.ValidPeriodAccuracy == null) ? "null" : model.ValidPeriodAccuracy.ToString()) + ", ");
            if (model.IsRetailUnit) {
                strSql.Append("'" + model.RetailsStkQty + "',");
                strSql.Append("'" + model.NewRetailsPurcPrice + "',");
            } else {
                strSql.Append("" + model.StkQty + ",");
                strSql.Append("" + model.NewPurcPrice + ",");
            }
            strSql.Append("SYSDATE(),");
            strSql.Append("SYSDATE()," + "'" + DataTypeConvert.datetime_to_string(model.LatelyBuyTime) + "'");
            strSql.Append("  from DUAL");
            strSql.Append(string.Format(@" where not exists (select goodcode from JXC_Good_Batch where goodcode='{0}' and batchno='{1}' )", SqlText(model.GoodCode), SqlText(model.BatchNoOld)));
            return strSql.ToString();
        }
        /// <summary>
        /// 调拨单增加
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public string GetStkAdjustSql(JXC_Trd_StkAdjust model, int flag) {

            // The adjustment type is flag minus 4: AdjAddBuyInModel passes 4, AdjUpdateBuyInModel
            // 5 and AdjDelBuyInModel 6, giving OpratorType 0, 1 and 2.
            int type = flag - 4;
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into JXC_Trd_StkAdjust(");
            strSql.Append("AdjTime,Trdype,TrdMainID,TrdListID,GoodCode,GoodStdCode,BatchNo,AllStcAdjQty,RetailStcAdjQty, RptFileName,RptBeforeStatus,RptStatus,OpratorType");
            strSql.Append(") values (");
            strSql.Append("sysdate(),");
            // Trdype is always GJ here. AdjTime comes from the database clock, RptFileName is
            // empty and RptBeforeStatus NULL, while RptStatus is copied from the model.
            strSql.Append("'GJ',");
            strSql.Append("'" + SqlText(model.TrdMainID) + "',");
            strSql.Append("'" + SqlText(model.TrdListID) + "',");
            strSql.Append("'" + SqlText(model.GoodCode) + "',");
            strSql.Append("'" + SqlText(model.GoodStdCode) + "',");
            strSql.Append("'" + SqlText(model.BatchNoOld) + "',");
            strSql.Append("" + model.AllStcAdjQty + ",");
            strSql.Append("" + model.RetailStcAdjQty + ", ");
            strSql.Append("'', ");
            strSql.Append("null, ");
            strSql.Append(model.RptStatus + ", ");
            strSql.Append(type + ") ");
            return strSql.ToString();
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public string GetMonCodeAddSql(JXC_Trd_MonCode model) {
            // One row linking a code to a bill (TrdNo) and a line (TrdID). The deletes elsewhere
            // match either TrdNo with TrdID, or the row's own ID.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into JXC_Trd_MonCode(");
            strSql.Append("ID,TrdNo,TrdID,MonCode,Quantity,GoodCode");
            strSql.Append(") values (");
            strSql.Append("'" + SqlText(model.ID) + "',");
            strSql.Append("'" + SqlText(model.TrdNo) + "',");
            strSql.Append("'" + SqlText(model.TrdID) + "',");
            strSql.Append("'" + SqlText(model.MonCode) + "',");
            strSql.Append("" + model.Quantity + ",");
            strSql.Append("'" + SqlText(model.GoodCode) + "')");
            return strSql.ToString();
        }
        /// <summary>
        /// 获取进货主单增加sql
        /// </summary>
        /// <returns></returns>
        public string GetMainInsertSql(JXC_Trd_BuyMain model) {
            // Literal insert for a new header, used first in AddBuyInMainAndBuyInList. Unlike
            // GetMainUpdateSql, TotalAmt and WaitPayAmt come straight from the model, since the
            // lines do not exist yet when this statement runs. Nullable ids become NULL, and
            // GoodArrTime and MakeTime use their default string form inside quotes.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into JXC_Trd_BuyMain(");
            strSql.Append("InStkNo,Payment,RePsnID,RePsnName,OperID,OperName,InspectorID,InspectorName,ChkState,Remark,BillType,GoodArrTime,MakerID,MakerName,MakeTime,AuditorID,AuditorName,");
            strSql.Append("KPTime,GoodsNo,TrsStaTime,TrsStaTemp,TrsProHigh,TrsProLow,ArrTemp,TrsTool,ToolNo,");
            strSql.Append("RptFileName,RptBeforeStatus,RptStatus,OrdNo,InvoiceNo,BillFileNo,SupplierID,SupplierName,TotalAmt,WaitPayAmt,UpStreamNo,IsMonCode,PresellTotalAmt,PreProfit,ShippingAddress,DeliveryAddress");
            strSql.Append(") values (");
            strSql.Append("'" + SqlText(model.InStkNo) + "',");
            strSql.Append("" + model.Payment + " , ");
            //关联对象
            strSql.Append("" + ((model.RePsnID == null) ? "null" : model.RePsnID.ToString()) + " , ");
            strSql.Append("' " + SqlText(model.RePsnName) + "',");
            strSql.Append("" + ((model.OperID == null) ? "null" : model.OperID.ToString()) + ",'");
            strSql.Append(SqlText(model.OperName) + "',");
            strSql.Append("" + ((model.InspectorID == null) ? "null" : model.InspectorID.ToString()) + ",'");
            strSql.Append(((model.InspectorName == null) ? "null" : SqlText(model.InspectorName)) + "',");
            strSql.Append("" + model.ChkState + ",'");
            strSql.Append(SqlText(model.Remark) + "',");
            strSql.Append("" + ((model.BillType == null) ? "null " : model.BillType.ToString()) + ",'");
            strSql.Append(model.GoodArrTime + "',");
            strSql.Append("" + ((model.MakerID == null) ? "null" : model.MakerID.ToString()) + ",'");
            strSql.Append(SqlText(model.MakerName) + "','");
            strSql.Append(model.MakeTime + "',");
            strSql.Append("" + ((model.AuditorID == null) ? "null" : model.AuditorID.ToString()) + ",'");
            strSql.Append(SqlText(model.AuditorName) + "','");
            strSql.Append(((model.KPTime == null) ? "null" : Convert.ToDateTime(model.KPTime).ToString()) + "','");
            strSql.Append(SqlText(model.GoodsNo) + "','");
            strSql.Append(((model.TrsStaTime == null) ? "null" : Convert.ToDateTime(model.TrsStaTime).ToString()) + "','");
            strSql.Append(SqlText(model.TrsStaTemp) + "','");
            strSql.Append(SqlText(model.TrsProHigh) + "','");
            strSql.Append(SqlText(model.TrsProLow) + "','");
            strSql.Append(SqlText(model.ArrTemp) + "','");
            strSql.Append(SqlText(model.TrsTool) + "','");
            strSql.Append(SqlText(model.ToolNo) + "','");
            strSql.Append(SqlText(model.RptFileName) + "',");
            strSql.Append("" + model.RptBeforeStatus + ",");
            strSql.Append("" + model.RptStatus + ",'");
            strSql.Append(SqlText(model.OrdNo) + "','");
            strSql.Append(SqlText(model.InvoiceNo) + "','");
            strSql.Append(SqlText(model.BillFileNo) + "','");
            strSql.Append(SqlText(model.SupplierID) + "','");
            strSql.Append(SqlText(model.SupplierName) + "',");
            strSql.Append(model.TotalAmt + ",");
            strSql.Append(model.WaitPayAmt + ",'");
            strSql.Append(SqlText(model.UpStreamNo) + "',");
            strSql.Append(model.IsMonCode + ",");
            strSql.Append(model.PresellTotalAmt + ",");
            strSql.Append(model.PreProfit + ",'");
            strSql.Append(SqlText(model.ShippingAddress) + "','");
            strSql.Append(SqlText(model.DeliveryAddress) + "'");
            strSql.Append(") ");
            return strSql.ToString().Trim();
        }

        /// <summary>
        /// 更新单据信息,只更新某些字段
        /// </summary>
        public string GetMainUpdateSql2(JXC_Trd_BuyMain model) {
            // Narrower header update used by UpdateBuyMainAndAddBuyInList. It leaves KPTime,
            // TrsStaTime, the transport fields and the addresses untouched, and writes WaitPayAmt,
            // Payment and TotalAmt from the model instead of subqueries. Because it does not
            // depend on the lines, it can run before the new lines are inserted.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update JXC_Trd_BuyMain set ");
            strSql.Append(" RePsnID = " + ((model.RePsnID == null) ? "null" : model.RePsnID.ToString()) + ", ");
            strSql.Append(" RePsnName = '" + SqlText(model.RePsnName) + "', ");
            strSql.Append(" OperID = " + ((model.OperID == null) ? "null" : model.OperID.ToString()) + ", ");
            strSql.Append(" OperName = '" + SqlText(model.OperName) + "', ");
            strSql.Append(" InspectorID = " + ((model.InspectorID == null) ? "null" : model.InspectorID.ToString()) + ", ");
            strSql.Append(" InspectorName = '" + SqlText(model.InspectorName) + "', ");
            strSql.Append(" ChkState = " + model.ChkState + ", ");
            strSql.Append(" Remark = '" + SqlText(model.Remark) + "', ");
            strSql.Append(" BillType = " + ((model.BillType == null) ? "null" : model.BillType.ToString()) + ",");
            // As in GetMainUpdateSql, an unset or MinValue AdjSubmitTime keeps the stored value.
            if (model.AdjSubmitTime != null && !(model.AdjSubmitTime == DateTime.MinValue)) {
                strSql.Append(" AdjSubmitTime ='" + DataTypeConvert.datetime_to_string(model.AdjSubmitTime) + "', ");
            }
            strSql.Append(" GoodArrTime = '" + DataTypeConvert.datetime_to_string(model.GoodArrTime) + "', ");
            strSql.Append(" OrdNo = '" + SqlText(model.OrdNo) + "', ");
            strSql.Append(" UpStreamNo = '" + SqlText(model.UpStreamNo) + "', ");
            strSql.Append(" InvoiceNo ='" + SqlText(model.InvoiceNo) + "', ");
            strSql.Append(" BillFileNo = '" + SqlText(model.BillFileNo) + "', ");
            strSql.Append(" SupplierID = '" + SqlText(model.SupplierID == null ? "null" : model.SupplierID.ToString()) + "', ");
            strSql.Append(" SupplierName = '" + SqlText(model.SupplierName) + "', ");
            strSql.Append(" WaitPayAmt = " + model.WaitPayAmt + ", ");
            strSql.Append(" Payment = " + model.Payment + ", ");
            strSql.Append(" TotalAmt = " + model.TotalAmt + ", ");
            strSql.Append(" IsMonCode = " + model.IsMonCode + ",");
            strSql.Append(" PresellTotalAmt = " + model.PresellTotalAmt + ",");
            strSql.Append(" PreProfit = " + model.PreProfit);
            strSql.Append(" where InStkNo= '" + SqlText(model.InStkNo) + "'");
            return strSql.ToString();
        }

        #endregion
        #region 图片服务器图片操作
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool AddImgFile(JXC_S_ImgFiles model) {
            // Parameterised insert of one image row linking FileName to an owner OrdID and a Type.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into jxc_s_imgfiles(");
            strSql.Append("ID,OrdID,Type,FileName");
            strSql.Append(") values (");
            strSql.Append("?ID,?OrdID,?Type,?FileName");
            strSql.Append(") ");
            DbParameter[] parameters = new DbParameter[] {
					DBFactory.CreateParameter("?ID", DbType.String,32,model.ID),
					DBFactory.CreateParameter("?OrdID", DbType.String,64,model.OrdID),
					DBFactory.CreateParameter("?Type", DbType.String,32,model.Type),
					DBFactory.CreateParameter("?FileName", DbType.String,64,model.FileName)};
            int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
            return rows > 0;
        }

        /// <summary>
        /// 根据条件获取对象数量，query为空获取全部数量
        /// </summary>
        public int GetCount(string query) {
            // Counts image rows; query is a raw WHERE fragment, and null or empty counts all of
            // them.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from jxc_s_imgfiles ");
            if (!string.IsNullOrEmpty(query)) {
                strSql.Append(" where " + query);
            }
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim());
            return Convert.ToInt32(obj);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(string OrdID, string Type) {
            // Removes every image row that shares both OrdID and Type; true when at least one
            // went.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from jxc_s_imgfiles ");
            strSql.Append(" where OrdID=?OrdID AND  Type=?Type  ");
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?OrdID", DbType.String,64,OrdID),
                     DBFactory.CreateParameter("?Type", DbType.String,64,Type)
					};
            int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
            return rows > 0;
        }

        /// <summary>
        /// 获得数据列表，query条件是数据库查询字段，order是排序表达式
        /// </summary>
        public List<JXC_S_ImgFiles> GetList(string query, string order) {
            // Returns the four image columns; null query or order leaves the clause out.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID, OrdID, Type, FileName  ");
            strSql.Append("  from jxc_s_imgfiles ");
            if (query != null && !string.IsNullOrEmpty(query.Trim())) {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim())) {
                strSql.Append(" order by " + order);
            }
            return DBHelper.ReaderToList<JXC_S_ImgFiles>(strSql.ToString().Trim());
        }
        #endregion
        #region 供货单
        /// <summary>
        /// 生成采购单
        /// </summary>
        /// <returns></returns>
        public bool CreatePurchase(JXC_Trd_PurchaseMain purchaseMain
                                      ,List<JXC_Trd_PurchaseList> purchaseListList,
                                      JXC_Trd_BuyMain buyMain) {
                                      
            // Creates a purchase order from a bill in one transaction: the purchase header, one
            // purchase line per item, then a link from the bill to the new order. purchaseListList
            // must not be null.
            List<string> listSql = new List<string>();
            //添加主表
            string purchaseMainSql = GetAddPurchaseMainSql(purchaseMain);
            listSql.Add(purchaseMainSql);

            //添加明细表
            foreach (JXC_Trd_PurchaseList purchaseList in purchaseListList) {
                // This resolves to the JXC_Trd_PurchaseList overload of GetListAddSql, chosen by
                // the argument type, not to the buy-line builder.
                string plistSql = GetListAddSql(purchaseList);
                 listSql.Add(plistSql);
            }
            //修改关联单号
            listSql.Add(string.Format(@"update jxc_trd_buymain set ordno='{0}' where instkno='{1}' ", SqlText(purchaseMain.PurNo), SqlText(buyMain.InStkNo)));
            // The last statement writes the new PurNo into the bill's OrdNo. Audit later uses that
            // link to set the order's ChkState to 2, and DeleteNo to reset its State. All
            // statements commit or fail together.
            return DBHelper.ExecuteNonQueryTran(listSql);
        }

        /// <summary>
        /// 生成进货单主表
        /// </summary>
        /// <param name="purchaseMian"></param>
        /// <returns></returns>
        public string GetAddPurchaseMainSql(JXC_Trd_PurchaseMain purchaseMian) {
            // Literal insert of a purchase header. PurTime, TotalAmt and FirstChkTime are written
            // quoted in their default string form; the id and state fields are unquoted. A null
            // Remark is written as an empty string.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into JXC_Trd_PurchaseMain (");
            strSql.Append(
                 " PurNo,PurTime,PurManID,PurManName,TotalAmt,Remark,MakerID,MakerName,SupplierID,SupplierName,AuditorID,AuditorName,FirstChkTime,State,ChkState ");
            strSql.Append(") values (");
            strSql.Append("'" + SqlText(purchaseMian.PurNo) + "',");
            strSql.Append("'" + purchaseMian.PurTime + "',");
            strSql.Append("" + purchaseMian.PurManID + ",");
            strSql.Append("'" + SqlText(purchaseMian.PurManName) + "',");
            strSql.Append("'" + purchaseMian.TotalAmt + "',");
            strSql.Append("'" + ((purchaseMian.Remark == null) ? "" : SqlText(purchaseMian.Remark)) + "',");
            strSql.Append("" + purchaseMian.MakerID + ",");
            strSql.Append("'" + SqlText(purchaseMian.MakerName) + "',");
            strSql.Append("'" + SqlText(purchaseMian.SupplierID) + "',");
            strSql.Append("'" + SqlText(purchaseMian.SupplierName) + "',");
            strSql.Append("" + purchaseMian.AuditorID + ",");
            strSql.Append("'" + SqlText(purchaseMian.AuditorName) + "',");
            strSql.Append("'" + purchaseMian.FirstChkTime + "',");
            strSql.Append("" + purchaseMian.State + ",");
            strSql.Append("" + purchaseMian.ChkState + ")");
            return strSql.ToString().Trim();
        }

        /// <summary>
        /// 生成进货单子表
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public string GetListAddSql(JXC_Trd_PurchaseList model) {
            // Literal insert of one purchase line. MonCode is quoted text here. A FirstChkTime or
            // AdjSubmitTime equal to DateTime.MinValue becomes NULL, as in the buy-line builder.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into JXC_Trd_PurchaseList(");
            strSql.Append("Id, PurNo,PurTime,GoodCode,GoodStdCode,GoodType,GoodName,ProductName,Factory,Style,MonCode,Quantity,Unit,DoesType,IsRetailUnit,Price,TotalAmt,ChkState,FirstChkTime,");
            strSql.Append(
                "AdjSubmitTime,CreateTime,SupplierID,SupplierName,ApvNo,FactoryAddr) values (");
            strSql.Append("'" + SqlText(model.Id) + "','");
            strSql.Append(SqlText(model.PurNo) + "','");
            strSql.Append(model.PurTime + "','");
            strSql.Append(SqlText(model.GoodCode) + "','");
            strSql.Append(SqlText(model.GoodStdCode) + "', ");
            strSql.Append(model.GoodType + ",'");
            strSql.Append(SqlText(model.GoodName) + "','");
            strSql.Append(SqlText(model.ProductName) + "','");
            strSql.Append(SqlText(model.Factory) + "','");
            strSql.Append(SqlText(model.Style) + "','");
            strSql.Append(SqlText(model.MonCode) + "', ");
            strSql.Append(model.Quantity + ", '");
            strSql.Append(SqlText(model.Unit) + "','");
            strSql.Append(SqlText(model.DoesType) + "', ");
            strSql.Append(model.IsRetailUnit + ",");
            strSql.Append(model.Price + ", ");
            strSql.Append(model.TotalAmt + ", ");
            strSql.Append(model.ChkState + ", ");
            if (model.FirstChkTime != DateTime.MinValue) {
                strSql.Append("'" + DataTypeConvert.datetime_to_string(model.FirstChkTime) + "',");
            } else {
                strSql.Append("null,");
            }

            if (model.AdjSubmitTime != DateTime.MinValue) {
                strSql.Append("'" + DataTypeConvert.datetime_to_string(model.AdjSubmitTime) + "',");
            } else {
                strSql.Append("null,");
            }

            strSql.Append(" '" + model.CreateTime + "','");
            strSql.Append(SqlText(model.SupplierID) + "','");
            strSql.Append(SqlText(model.SupplierName) + "', ");
            strSql.Append("'" + SqlText(model.ApvNo) + "', ");
            strSql.Append("'" + SqlText(model.FactoryAddr) + "') ");
            return strSql.ToString();
        }
        #endregion
        #region 进货退货
        /// <summary>
        /// Records a rejection for a bill in one transaction: the header is flagged IsCreatedRej =
        /// 1 and one rejection row is inserted per item. An empty rejList still flags the bill; a
        /// null one throws.
        /// </summary>
        public bool AuditRej(JXC_Trd_BuyMain mainModel, List<JXC_Trd_RejectionList> rejList) {
            DateTime time = commonService.GetNow();
            List<string> strSqlArr = new List<string>();
            strSqlArr.Add("update JXC_Trd_BuyMain set IsCreatedRej = 1 where InStkNo= '" + SqlText(mainModel.InStkNo) + "'");
            foreach (JXC_Trd_RejectionList temp in rejList) {
                //修改   
                strSqlArr.Add(GetRejListAddSql(temp));
            }
            return DBHelper.ExecuteNonQueryTran(strSqlArr);
        }
        /// <summary>
        /// 退货单增加
        /// </summary>
        /// <returns></returns>
        public string GetRejListAddSql(JXC_Trd_RejectionList model) {
            // Text fields are quoted through SqlText. The ...ManID and quantity fields are written
            // unquoted, and the times in their default string form inside quotes.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into JXC_Trd_RejectionList(");
            strSql.Append(
                "ID,GoodCode,GoodName,DrugName,Style,DoesType,Unit,ApvNo,Factory,FactoryAddr,SupplierID,SupplierName,");
            strSql.Append(
                "PurchaseQty,BuyQty,BuyManID,BuyMan,BuyTime,CheckQty,CheckManID,CheckMan,CheckTime,RejectionQty,RejectionReson,RejectionManID,RejectionMan,RejectionTime,");
            strSql.Append(
                "PurchaseOpinion,PurchaseOpinionManID,PurchaseOpinionMan,PurchaseOpinionTime,QCOpinion,QCOpinionManID,QCOpinionMan,QCOpinionTime,");
            strSql.Append(
                "principalOpinion,principalID,principal,principalOpinionTime,InStkNo,BuyListID");
            strSql.Append(") values (");
            strSql.Append("'" + SqlText(model.ID) + "','" + SqlText(model.GoodCode) + "','" + SqlText(model.GoodName) + "','" + SqlText(model.DrugName) + "','" + SqlText(model.Style) + "',");
            strSql.Append("'" + SqlText(model.DoesType) + "','" + SqlText(model.Unit) + "','" + SqlText(model.ApvNo) + "','" + SqlText(model.Factory) + "','" + SqlText(model.FactoryAddr) + "',");
            strSql.Append("" + "'" + SqlText(model.SupplierID) + "','" + SqlText(model.SupplierName) + "'," + model.PurchaseQty + "," + model.BuyQty + "," + model.BuyManID + ",");
            strSql.Append("'" + SqlText(model.BuyMan) + "','" + model.BuyTime + "'," + model.CheckQty + "," + model.CheckManID + ",'" + SqlText(model.CheckMan) + "',");
            strSql.Append("'" + model.CheckTime + "'," + model.RejectionQty + ",'" + SqlText(model.RejectionReson) + "'," + model.RejectionManID + ",'" + SqlText(model.RejectionMan) + "',");
            strSql.Append("'" + model.RejectionTime + "','" + SqlText(model.PurchaseOpinion) + "'," + model.PurchaseOpinionManID + ",'" + SqlText(model.PurchaseOpinionMan) + "','" + model.PurchaseOpinionTime + "',");
            strSql.Append("'" + SqlText(model.QCOpinion) + "'," + model.QCOpinionManID + ",'" + SqlText(model.QCOpinionMan) + "','" + model.QCOpinionTime + "','" + SqlText(model.principalOpinion) + "',");
            strSql.Append("" + model.principalID + ",'" + SqlText(model.principal) + "','" + model.principalOpinionTime + "','" + SqlText(model.InStkNo) + "','" + SqlText(model.BuyListID) + "')");
            return strSql.ToString();
        }
        #region
        /// <summary>
        /// 根据条件获取对象数量，query为空获取全部数量
        /// </summary>
        public int GetRejectionCount(string query) {
            // Counts rejection rows; null or empty query counts all.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from jxc_trd_rejectionlist ");
            if (!string.IsNullOrEmpty(query)) {
                strSql.Append(" where " + query);
            }
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim());
            return Convert.ToInt32(obj);
        }

        /// <summary>
        /// 分页获取单据基本信息列表
        /// </summary>

        public List<JXC_Trd_RejectionList> GetRejectionList(string query, int pageIndex, int pageSize, string order) {
            // Paged list of rejection rows with an explicit column list. Null query or order
            // leaves the clause out, and the DataPage clause follows ORDER BY.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID, SupplierID, SupplierName, PurchaseQty, BuyQty, BuyManID, BuyMan, BuyTime, CheckQty, CheckManID, CheckMan, GoodCode, CheckTime, RejectionQty, RejectionReson, RejectionManID, RejectionMan, RejectionTime, PurchaseOpinion, PurchaseOpinionManID, PurchaseOpinionMan, PurchaseOpinionTime, GoodName, QCOpinion, QCOpinionManID, QCOpinionMan, QCOpinionTime, principalOpinion, principalID, principal, principalOpinionTime, InStkNo, BuyListID, DrugName, FactoryAddr, Style, DoesType, Unit, ApvNo, Factory  ");
            strSql.Append("  from jxc_trd_rejectionlist ");
            if (query != null && !string.IsNullOrEmpty(query.Trim())) {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim())) {
                strSql.Append(" order by " + order);
            }
            strSql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            return DBHelper.ReaderToList<JXC_Trd_RejectionList>(strSql.ToString().Trim());
        }

        /// <summary>
        /// 分页获取单据基本信息列表
        /// </summary>
        public System.Data.DataSet getDataSetByReport(string query, string order) {
            // Same columns and filters as GetRejectionList but unpaged, returned as a DataSet.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID, SupplierID, SupplierName, PurchaseQty, BuyQty, BuyManID, BuyMan, BuyTime, CheckQty, CheckManID, CheckMan, GoodCode, CheckTime, RejectionQty, RejectionReson, RejectionManID, RejectionMan, RejectionTime, PurchaseOpinion, PurchaseOpinionManID, PurchaseOpinionMan, PurchaseOpinionTime, GoodName, QCOpinion, QCOpinionManID, QCOpinionMan, QCOpinionTime, principalOpinion, principalID, principal, principalOpinionTime, InStkNo, BuyListID, DrugName, FactoryAddr, Style, DoesType, Unit, ApvNo, Factory  ");
            strSql.Append("  from jxc_trd_rejectionlist ");
            if (query != null && !string.IsNullOrEmpty(query.Trim())) {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim())) {
                strSql.Append(" order by " + order);
            }
            return DBHelper.GetDataSet(strSql.ToString().Trim());
        }
        #endregion

        #endregion
        #region 根据供应商获取对象信息

        /// <summary>
        /// Rows with State -1 are excluded, so a good in that state is treated as absent.
        /// </summary>
        public JXC_Good_BaseInfo GetGoodModelByGoodCode(string goodcode) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from JXC_Good_BaseInfo where goodcode=?GoodCode  and State!=-1  ");
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?GoodCode", DbType.String,32,goodcode)
					};
            return DBHelper.ReaderToModel<JXC_Good_BaseInfo>(strSql.ToString(), CommandType.Text, parameters);
        }
        #endregion

        #region 隐藏记录相关
        /// <summary>
        /// 隐藏还原
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public bool AddLogHidden(List<JXC_S_LogHidden> list) {
            // Builds one insert per entry and runs them in one transaction; list must not be null.
            // An empty list still calls ExecuteNonQueryTran with no statements, and that call's
            // result is returned.
            List<string> strSqlArr = new List<string>();
            if (list.Count > 0) {
                foreach (JXC_S_LogHidden model in list) {
                    StringBuilder strSql = new StringBuilder();
                    strSql.Append("insert into JXC_S_LogHidden(");
                    strSql.Append("ID,OperID,OperName,OperTime,OperType,RecordID,Remark) ");
                    strSql.Append("values(");
                    strSql.Append("'" + SqlText(model.ID) + "',");
                    strSql.Append("" + model.OperID + ",");
                    strSql.Append("'" + SqlText(model.OperName) + "',");
                    strSql.Append("'" + model.OperTime + "',");
                    strSql.Append("'" + SqlText(model.OperType) + "',");
                    strSql.Append("'" + SqlText(model.RecordID) + "',");
                    strSql.Append("'" + SqlText(model.Remark) + "')");
                    strSqlArr.Add(strSql.ToString());
                }
            }
            return DBHelper.ExecuteNonQueryTran(strSqlArr);
        }
        #endregion
        /// <summary>
        /// 单据明细下载记录（药去掉，医疗器械保留）
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public string GetDownLoadSql(JXC_Trd_CCSDownLoad model) {
            // Every value, numbers and dates included, is written inside quotes; only the text
            // fields pass through SqlText.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into JXC_Trd_CCSDownLoad (");
            strSql.Append(" ID,BillId,Order_Id,Order_Item_Id,GoodStdCode,Quantity,RecieveQuantity,Price,TotalAmt,ProductionDate,EffectDate,SendDate,State,EndDate,LotNo,ProductionBatchNo ");
            strSql.Append(") values (");
            strSql.Append("'" + SqlText(model.ID) + "','");
            strSql.Append(SqlText(model.BillId) + "','");
            strSql.Append(SqlText(model.Order_Id) + "','");
            strSql.Append(SqlText(model.Order_Item_Id) + "','");
            strSql.Append(SqlText(model.GoodStdCode) + "','");
            strSql.Append(model.Quantity + "','");
            strSql.Append(model.RecieveQuantity + "','");
            strSql.Append(model.Price + "','");
            strSql.Append(model.TotalAmt + "','");
            strSql.Append(model.ProductionDate + "','");
            strSql.Append(model.EffectDate + "','");
            strSql.Append(model.SendDate + "','");
            strSql.Append(model.State + "','");
            strSql.Append(model.EndDate + "','");
            strSql.Append(SqlText(model.LotNo) + "','");
            strSql.Append(SqlText(model.ProductionBatchNo) + "')");
            return strSql.ToString();
        }

        public string GetDeleteDownLoadSql(string ORDER_ID) {
            StringBuilder strSql = new StringBuilder();
            // A null ORDER_ID becomes an empty string through SqlText, so the statement then
            // deletes rows whose ORDER_ID is empty.
            strSql.Append(string.Format("delete from JXC_Trd_CCSDownLoad where ORDER_ID = '{0}'", SqlText(ORDER_ID)));
            return strSql.ToString();
        }

        #region 协同商务
        /// <summary>
        /// 判断明细是否来自物流公司
        /// </summary>
        /// <param name="InStkNo"></param>
        /// <returns></returns>
        public bool isCCSList(string InStkNo) {
            // True when at least one line of the bill has the same ID as a CCSDownLoad row. Line
            // IDs and download IDs are matched directly.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT ID FROM JXC_Trd_CCSDownLoad ");
            strSql.Append("WHERE ID in ");
            strSql.Append("(SELECT ID FROM JXC_Trd_BuyList where InStkNo =?InStkNo)");
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?InStkNo", DbType.String,50,InStkNo)
					};
            // ExecuteScalar returns the first value of the first row, or null when the query
            // returns no rows, so null here means no download row matched.
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, parameters);
            if (obj != null) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// 判断明细是否来自物流公司
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public List<JXC_Trd_CCSDownLoad> isCCSList(List<JXC_Trd_BuyList> list) {
            // Only the first line is checked. Its ID is looked up in CCSDownLoad, and when found,
            // every download row with the same Order_Id is returned; otherwise the result is null.
            // list must hold at least one element, since list[0] on an empty list throws
            // ArgumentOutOfRangeException.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT Order_Id FROM JXC_Trd_CCSDownLoad ");
            strSql.Append(" where ID =?ID");
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?ID", DbType.String,36,list[0].ID)
					};
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, parameters);
            if (obj != null) {
                StringBuilder strSql2 = new StringBuilder();
                // Fetches all download rows of the order found above, not just those belonging to
                // this bill's lines.
                strSql2.Append("SELECT * FROM JXC_Trd_CCSDownLoad where Order_Id =?OrderId");
                DbParameter[] parameters2 = {
					DBFactory.CreateParameter("?OrderId", DbType.String,64,Convert.ToString(obj))
					};
                return DBHelper.ReaderToList<JXC_Trd_CCSDownLoad>(strSql2.ToString().Trim(), CommandType.Text, parameters2);
            } else {
                return null;
            }
        }

        /// <summary>
        /// 协同商务剩上收货单
        /// </summary>
        /// <param name="ccsList"></param>
        /// <returns></returns>
        public bool UploadRecive(List<JXC_Trd_CCSDownLoad> ccsList, out string message) {
            // Builds a DataSet holding one table named Table, with a row per download item
            // carrying the bill id, received quantity, order id, order item id and an item state.
            // It then sends the DataSet to the upload service.
            System.Data.DataSet sendRecieve = new System.Data.DataSet();
            System.Data.DataTable dt = new System.Data.DataTable("Table");
            dt.Columns.Add("ID");
            dt.Columns.Add("RECEIVE_QTY");
            dt.Columns.Add("ORDER_ID");
            dt.Columns.Add("ORDER_ITEM_ID");
            dt.Columns.Add("ORDER_ITEM_STATE");
            foreach (JXC_Trd_CCSDownLoad ccsModelTmp in ccsList) {
                System.Data.DataRow dRow = dt.NewRow();
                // The ID column takes BillId of the download row, not its own ID.
                dRow["ID"] = ccsModelTmp.BillId;
                dRow["RECEIVE_QTY"] = ccsModelTmp.RecieveQuantity;
                dRow["ORDER_ID"] = ccsModelTmp.Order_Id;
                dRow["ORDER_ITEM_ID"] = ccsModelTmp.Order_Item_Id;
                // The state is 5 when the received quantity reaches or passes the ordered
                // quantity, otherwise 4. Example: ordered 10, received 10 gives 5; received 8
                // gives 4.
                if (ccsModelTmp.RecieveQuantity >= ccsModelTmp.Quantity) {
                    dRow["ORDER_ITEM_STATE"] = "5";
                } else {
                    dRow["ORDER_ITEM_STATE"] = "4";
                }
                dt.Rows.Add(dRow);
            }
            sendRecieve.Tables.Add(dt);

            // The DataSet is turned into bytes by DataConversion.GetByteByDataset and sent with
            // WebServiceSet.UploadConfirm.
            byte[] buffer = Frm.CCSystem.CollaborativeCommerceSystem.DataConversion.GetByteByDataset(sendRecieve);
            string _key = string.Empty;
            // Its text result comes back through message, and the key it returns is discarded.
            return Evsatra.Common.SysCommon.WebServiceSet.UploadConfirm(buffer, out message, out _key);
        }
        #endregion
        /// <summary>
        /// 行添加
        /// </summary>
        /// <param name="list"></param>
        public void UpdateBuyList(List<JXC_Trd_BuyList> list) {
            // Sets BatchNo on every line matching each item's GoodCode and InStkNo, so all lines
            // of that good in that bill take the same batch number. If several items share a pair,
            // the last one wins. The transaction's result is discarded, so callers cannot tell
            // whether it succeeded.
            List<string> listStrSql = new List<string>();
            listStrSql.AddRange(list.Select(d => { return "update JXC_Trd_BuyList set BatchNo='" + SqlText(d.BatchNoOld) + "' where GoodCode='" + SqlText(d.GoodCode) + "' AND InStkNo='" + SqlText(d.InStkNo) + "'"; }));
            DBHelper.ExecuteNonQueryTran(listStrSql);
        }

        /// <summary>
        /// 要货单转进货单 未成功保存删除明细和主单
        /// </summary>
        public bool DeleteNo(string inStkNo, string orderNo) {
            // Removes a bill created from a purchase order: its lines and header are deleted in
            // one transaction. MonCode and download rows are not touched.
            List<string> strSqlArr = new List<string>();
            strSqlArr.Add("delete from jxc_trd_buylist where instkno='" + SqlText(inStkNo) + "';");
            strSqlArr.Add("delete from jxc_trd_buymain where instkno='" + SqlText(inStkNo) + "';");

            // When orderNo is given, that purchase order's State goes back to 0 in the same
            // transaction; empty or whitespace skips it.
            if (!string.IsNullOrWhiteSpace(orderNo)) {
                strSqlArr.Add("update jxc_trd_purchasemain set State=0 where PurNo='" + SqlText(orderNo) + "';");
            }
            return DBHelper.ExecuteNonQueryTran(strSqlArr);
        }
    }
}
