/*
 * Gives the sale form its data access: list and single-row readers, reads by key, writes for
 * logins, shift handovers, suspended orders and user status, and multi-statement batches that
 * suspend an order or take a sale back. List readers build "select * from table" and add the
 * caller's where and order text, while key reads pass their values as parameters. Batches collect
 * arrays of SQL text, command type and parameters, then hand them to DBHelper.ExecuteNonQueryTran
 * so the statements run together. Several methods only forward to CheckOutService, GiftsService or
 * DataParamService, creating a new instance on each call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Text;
using Evsatra.Base.DBUtility;
using Evsatra.Busi.Entity;
using Evsatra.Frm.AppSale.CheckOut;
using Evsatra.Frm.AppSale.DataParam;
using Evsatra.Frm.AppSale.Gifts;

namespace Evsatra.Frm.AppSale
{
    /// <summary>
    /// The rest of frmSaleMainService, as frmSaleMain calls it: lists by a where/order the form builds (the
    /// pattern of the other services), the rows it reads by key (values as parameters), and pass-throughs to
    /// the services beside it that already hold the same query.
    /// </summary>
    partial class frmSaleMainService
    {
        /// <summary>
        /// The table name is inserted as is, and query and order are raw SQL fragments; each is
        /// skipped when null, empty or whitespace, e.g. ("JXC_B_Member", " ", "ID") gives "select *
        /// from JXC_B_Member order by ID".
        /// </summary>
        private static List<T> GetList<T>(string table, string query, string order)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from " + table);
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
                strSql.Append(" where " + query);
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
                strSql.Append(" order by " + order);
            return DBHelper.ReaderToList<T>(strSql.ToString().Trim(), CommandType.Text);
        }

        /// <summary>
        /// A thin wrapper so that reads by key can pass their parameters as a params list; what
        /// comes back when no row matches is up to DBHelper.ReaderToModel.
        /// </summary>
        private static T GetModel<T>(string sql, params DbParameter[] parameters)
        {
            return DBHelper.ReaderToModel<T>(sql, CommandType.Text, parameters);
        }

        /// <summary>
        /// A new CheckOutService is created for each call, and nothing from this instance is passed
        /// to it.
        /// </summary>
        public JXC_Good_BaseInfo GetModelGood(string GoodCode)
        {
            return new CheckOutService().GetModelGood(GoodCode);
        }

        /// <summary>
        /// 按本位码取商品
        /// </summary>
        public JXC_Good_BaseInfo GetStdModel(string GoodStdCode)
        {
            // Rows whose State is -1 never match, so a lookup by standard code only finds goods in
            // any other state.
            return GetModel<JXC_Good_BaseInfo>("select * from JXC_Good_BaseInfo where GoodStdCode=?GoodStdCode and State!=-1",
                DBFactory.CreateParameter("?GoodStdCode", DbType.String, GoodStdCode));
        }

        /// <summary>
        /// The where and order text goes to GiftsService unchanged.
        /// </summary>
        public List<JXC_Good_BaseInfo> GetListGood(string query, string order)
        {
            return new GiftsService().GetListGood(query, order);
        }

        public JXC_Good_Batch GetModelBatch(string GoodCode, string BatchNo)
        {
            // A batch is identified by goods code and batch number together, and both must match.
            return GetModel<JXC_Good_Batch>("select * from JXC_Good_Batch where GoodCode=?GoodCode and BatchNo=?BatchNo",
                DBFactory.CreateParameter("?GoodCode", DbType.String, GoodCode),
                DBFactory.CreateParameter("?BatchNo", DbType.String, BatchNo));
        }

        public List<JXC_Good_Batch> GetListBatch(string query, string order)
        {
            return new CheckOutService().GetListBatch(query, order);
        }

        public List<JXC_B_PresentSet> GetListPresent(string query, string order)
        {
            return new GiftsService().GetList(query, order);
        }

        public List<JXC_B_MonCodeMap> GetModelMonCode(string MonCodeDrgFlag)
        {
            return new GiftsService().GetModelMonCode(MonCodeDrgFlag);
        }

        /// <summary>
        /// This overload takes raw where/order text; the single-string overload below matches one
        /// code exactly.
        /// </summary>
        public List<JXC_Trd_MonCode> GetMonCodeList(string query, string order)
        {
            return new CheckOutService().GetMonCodeList(query, order);
        }

        /// <summary>
        /// 监管码的记录
        /// </summary>
        public List<JXC_Trd_MonCode> GetMonCodeList(string MonCode)
        {
            // Lists every trade record that carries this monitoring code, across all bill types,
            // whereas IsMonCodeRepeat narrows the search by bill prefix.
            return DBHelper.ReaderToList<JXC_Trd_MonCode>("select * from JXC_Trd_MonCode where MonCode=?MonCode", CommandType.Text,
                new DbParameter[] { DBFactory.CreateParameter("?MonCode", DbType.String, MonCode) });
        }

        /// <summary>
        /// 监管码是否已用于该类单据 (单号前缀, XS 销售)
        /// </summary>
        public bool IsMonCodeRepeat(string MonCode, string TrdType)
        {
            // concat appends '%' to the prefix, so TrdType "XS" matches any TrdNo starting with
            // XS; the prefix is passed as a parameter, not as SQL text.
            object count = DBHelper.ExecuteScalar("select count(1) from JXC_Trd_MonCode where MonCode=?MonCode and TrdNo like concat(?TrdType, '%')", CommandType.Text,
                new DbParameter[] { DBFactory.CreateParameter("?MonCode", DbType.String, MonCode),
                    DBFactory.CreateParameter("?TrdType", DbType.String, TrdType) });
            // Any count above zero means the code is already recorded under a bill of that type.
            return Convert.ToInt32(count) > 0;
        }

        public bool UpdateOPLogState(string busiNumber, int state)
        {
            return new CheckOutService().UpdateOPLogState(busiNumber, state);
        }

        /// <summary>
        /// These list readers fix only the table; the where and order come from the caller as SQL
        /// text.
        /// </summary>
        public List<JXC_Trd_SaleMain> GetListSaleMain(string query, string order)
        {
            return GetList<JXC_Trd_SaleMain>("JXC_Trd_SaleMain", query, order);
        }

        public List<JXC_Trd_SaleList> GetListSaleList(string query, string order)
        {
            return GetList<JXC_Trd_SaleList>("JXC_Trd_SaleList", query, order);
        }

        public List<JXC_Trd_SalePay> GetListPay(string query, string order)
        {
            return GetList<JXC_Trd_SalePay>("JXC_Trd_SalePay", query, order);
        }

        public JXC_Trd_PrintYBSaleBill GetPrintModel(string SaleNo)
        {
            return GetModel<JXC_Trd_PrintYBSaleBill>("select * from JXC_Trd_PrintYBSaleBill where SaleNo=?SaleNo",
                DBFactory.CreateParameter("?SaleNo", DbType.String, SaleNo));
        }

        public JXC_B_Member GetModelMember(int? ID)
        {
            return GetModel<JXC_B_Member>("select * from JXC_B_Member where ID=?ID", DBFactory.CreateParameter("?ID", DbType.Int32, ID));
        }

        public List<JXC_B_Member> GetListMember(string query, string order)
        {
            return GetList<JXC_B_Member>("JXC_B_Member", query, order);
        }

        public JXC_S_User GetModelUser(int? ID)
        {
            return GetModel<JXC_S_User>("select * from JXC_S_User where ID=?ID", DBFactory.CreateParameter("?ID", DbType.Int32, ID));
        }

        public List<JXC_S_User> GetListUser(string query, string order)
        {
            return GetList<JXC_S_User>("JXC_S_User", query, order);
        }

        public List<JXC_S_Login> GetListLogin(string query, string order)
        {
            return GetList<JXC_S_Login>("JXC_S_Login", query, order);
        }

        public JXC_S_CorpInfo getCorp()
        {
            // limit 1 returns the first company row the database gives back.
            return GetModel<JXC_S_CorpInfo>("select * from JXC_S_CorpInfo limit 1");
        }

        public List<JXC_S_CashRegister> GetListCash(string query, string order)
        {
            return GetList<JXC_S_CashRegister>("JXC_S_CashRegister", query, order);
        }

        public List<JXC_Trd_ShiftDuty> GetListShift(string query, string order)
        {
            return GetList<JXC_Trd_ShiftDuty>("JXC_Trd_ShiftDuty", query, order);
        }

        /// <summary>
        /// The first position of the where (货位)
        /// </summary>
        public JXC_B_Position GetListPosition(string query, string order)
        {
            // Reads all matching positions and keeps the first; the result is null when the where
            // matches none.
            List<JXC_B_Position> list = GetList<JXC_B_Position>("JXC_B_Position", query, order);
            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// 启用的小票模板 (IsInitial)
        /// </summary>
        public jxc_b_template GetModelByBoolean(bool IsInitial)
        {
            // limit 1 keeps a single template when several share the same IsInitial value, and
            // which one depends on the database's row order.
            return GetModel<jxc_b_template>("select * from jxc_b_template where IsInitial=?IsInitial limit 1",
                DBFactory.CreateParameter("?IsInitial", DbType.Boolean, IsInitial));
        }

        public List<jxc_b_templatepart> GetListTemplatePart(string query, string order)
        {
            return new DataParamService().GetListTemplatePart(query, order);
        }

        /// <summary>
        /// 最近一张挂单的日期 (today when there is none)
        /// </summary>
        public DateTime GetLastSuspendDate()
        {
            // max over an empty table yields NULL, which arrives as DBNull.Value rather than null.
            object date = DBHelper.ExecuteScalar("select max(HandUpTime) from JXC_Trd_SuspendMain", CommandType.Text);
            // With no suspended orders the result is CommonService's current time, not
            // DateTime.MinValue.
            return date == null || date == DBNull.Value ? CommonService.GetInstance().GetNow() : Convert.ToDateTime(date);
        }
        /// <summary>
        /// 新增登录记录
        /// </summary>
        public bool AddLogin(JXC_S_Login model)
        {
            // ID is not among the columns, so it is not set here; UpdateLogin later finds the row
            // by that ID.
            string strSql = "insert into JXC_S_Login(OperID,CashID,LoginType,LoginDate,ExitDate) values(?OperID,?CashID,?LoginType,?LoginDate,?ExitDate)";
            DbParameter[] parameters = new DbParameter[] {
                DBFactory.CreateParameter("?OperID", DbType.Int32, model.OperID),
                DBFactory.CreateParameter("?CashID", DbType.Int32, model.CashID),
                DBFactory.CreateParameter("?LoginType", DbType.String, model.LoginType),
                DBFactory.CreateParameter("?LoginDate", DbType.DateTime, model.LoginDate),
                DBFactory.CreateParameter("?ExitDate", DbType.DateTime, model.ExitDate) };
            return DBHelper.ExecuteNonQuery(strSql, CommandType.Text, parameters) > 0;
        }

        /// <summary>
        /// 更新登录记录 (退出时间)
        /// </summary>
        public bool UpdateLogin(JXC_S_Login model)
        {
            // Rewrites both dates of the row with this ID; LoginDate is written back too, so the
            // model must still hold the original login time.
            string strSql = "update JXC_S_Login set LoginDate=?LoginDate,ExitDate=?ExitDate where ID=?ID";
            DbParameter[] parameters = new DbParameter[] {
                DBFactory.CreateParameter("?LoginDate", DbType.DateTime, model.LoginDate),
                DBFactory.CreateParameter("?ExitDate", DbType.DateTime, model.ExitDate),
                DBFactory.CreateParameter("?ID", DbType.Int32, model.ID) };
            return DBHelper.ExecuteNonQuery(strSql, CommandType.Text, parameters) > 0;
        }

        /// <summary>
        /// 新增交接班记录
        /// </summary>
        public bool AddShift(JXC_Trd_ShiftDuty model)
        {
            // The record's ID is not set here; the fourteen parameters follow the column list one
            // to one, with ChangeShiftsType sent as a Boolean and the amounts as Decimal.
            string strSql = "insert into JXC_Trd_ShiftDuty(OperID,CashID,LoginID,TotalCard,TotalCash,TotalAmt,BeginDate,EndDate,RecordDate,ChangeShiftsType,TotalRtnIn,ShiftAmount,ChangeAmount,DifReason) "
                + "values(?OperID,?CashID,?LoginID,?TotalCard,?TotalCash,?TotalAmt,?BeginDate,?EndDate,?RecordDate,?ChangeShiftsType,?TotalRtnIn,?ShiftAmount,?ChangeAmount,?DifReason)";
            DbParameter[] parameters = new DbParameter[] {
                DBFactory.CreateParameter("?OperID", DbType.Int32, model.OperID),
                DBFactory.CreateParameter("?CashID", DbType.Int32, model.CashID),
                DBFactory.CreateParameter("?LoginID", DbType.Int32, model.LoginID),
                DBFactory.CreateParameter("?TotalCard", DbType.Decimal, model.TotalCard),
                DBFactory.CreateParameter("?TotalCash", DbType.Decimal, model.TotalCash),
                DBFactory.CreateParameter("?TotalAmt", DbType.Decimal, model.TotalAmt),
                DBFactory.CreateParameter("?BeginDate", DbType.DateTime, model.BeginDate),
                DBFactory.CreateParameter("?EndDate", DbType.DateTime, model.EndDate),
                DBFactory.CreateParameter("?RecordDate", DbType.DateTime, model.RecordDate),
                DBFactory.CreateParameter("?ChangeShiftsType", DbType.Boolean, model.ChangeShiftsType),
                DBFactory.CreateParameter("?TotalRtnIn", DbType.Decimal, model.TotalRtnIn),
                DBFactory.CreateParameter("?ShiftAmount", DbType.Decimal, model.ShiftAmount),
                DBFactory.CreateParameter("?ChangeAmount", DbType.Decimal, model.ChangeAmount),
                DBFactory.CreateParameter("?DifReason", DbType.String, model.DifReason) };
            return DBHelper.ExecuteNonQuery(strSql, CommandType.Text, parameters) > 0;
        }

        /// <summary>
        /// 收银员自登录起的退货金额
        /// </summary>
        public decimal GetRtnInAmount(int OperID, string BeginTime)
        {
            // Sums the operator's returns from BeginTime onward; BeginTime arrives as text and
            // Convert.ToDateTime parses it, throwing a FormatException if the text is not a date.
            object amt = DBHelper.ExecuteScalar("select sum(TotalAmt) from JXC_Trd_RtnInMain where OperID=?OperID and RtnTime>=?BeginTime", CommandType.Text,
                new DbParameter[] { DBFactory.CreateParameter("?OperID", DbType.Int32, OperID),
                    DBFactory.CreateParameter("?BeginTime", DbType.DateTime, Convert.ToDateTime(BeginTime)) });
            // A sum over no rows is NULL, which arrives as DBNull, so an operator with no returns
            // gets 0.
            return amt == null || amt == DBNull.Value ? 0 : Convert.ToDecimal(amt);
        }

        /// <summary>
        /// 取回挂单: its state, time, sale and operator
        /// </summary>
        public bool UpdateSuspendMain(JXC_Trd_SuspendMain model)
        {
            // Keyed by SpdSeqNo; records who took the order back, when, and under which sale
            // number, along with its new State.
            string strSql = "update JXC_Trd_SuspendMain set State=?State,RmvSpdTime=?RmvSpdTime,RmvSpdSaleNo=?RmvSpdSaleNo,RmvSpdOperID=?RmvSpdOperID where SpdSeqNo=?SpdSeqNo";
            DbParameter[] parameters = new DbParameter[] {
                DBFactory.CreateParameter("?State", DbType.Boolean, model.State),
                DBFactory.CreateParameter("?RmvSpdTime", DbType.DateTime, model.RmvSpdTime),
                DBFactory.CreateParameter("?RmvSpdSaleNo", DbType.String, model.RmvSpdSaleNo),
                DBFactory.CreateParameter("?RmvSpdOperID", DbType.Int32, model.RmvSpdOperID),
                DBFactory.CreateParameter("?SpdSeqNo", DbType.String, model.SpdSeqNo) };
            // False when no row has that SpdSeqNo.
            return DBHelper.ExecuteNonQuery(strSql, CommandType.Text, parameters) > 0;
        }

        /// <summary>
        /// 删除本收银台的挂单 (with their lines and monitoring codes)
        /// </summary>
        public void DelByCashNo(string CashNo)
        {
            // CashNo is parsed with Convert.ToInt32, so non-numeric text throws a FormatException
            // before anything is deleted.
            DbParameter[] parameters = new DbParameter[] { DBFactory.CreateParameter("?SpdCashNo", DbType.Int32, Convert.ToInt32(CashNo)) };
            // Monitoring codes and lines are found through the main rows' SpdSeqNo, so they must
            // be deleted first; deleting the main rows first would leave them unreachable by
            // cashier number.
            DBHelper.ExecuteNonQuery("delete from JXC_Trd_MonCode where TrdNo in (select SpdSeqNo from JXC_Trd_SuspendMain where SpdCashNo=?SpdCashNo)", CommandType.Text, parameters);
            parameters = new DbParameter[] { DBFactory.CreateParameter("?SpdCashNo", DbType.Int32, Convert.ToInt32(CashNo)) };
            DBHelper.ExecuteNonQuery("delete from JXC_Trd_SuspendList where SpdSeqNo in (select SpdSeqNo from JXC_Trd_SuspendMain where SpdCashNo=?SpdCashNo)", CommandType.Text, parameters);
            parameters = new DbParameter[] { DBFactory.CreateParameter("?SpdCashNo", DbType.Int32, Convert.ToInt32(CashNo)) };
            DBHelper.ExecuteNonQuery("delete from JXC_Trd_SuspendMain where SpdCashNo=?SpdCashNo", CommandType.Text, parameters);
        }
        /// <summary>
        /// 挂单: the order, its lines (each under its sale line's ID) and the lines' monitoring codes, in one transaction
        /// </summary>
        public bool InsertSuspend(JXC_Trd_SuspendMain main, List<SaleInfo> saleList, List<JXC_Trd_MonCode> monList)
        {
            // Each entry is {SQL text, CommandType, DbParameter[]}, the shape ExecuteNonQueryTran
            // takes; the main row goes first, then the lines, then the monitoring codes.
            List<object[]> list = new List<object[]>();
            list.Add(new object[] { "insert into JXC_Trd_SuspendMain(SpdSeqNo,HandUpTime,GoodQty,TotalAmt,State,SpdCashNo,SpdRsn,OSaleNo,RmvSpdSaleNo,SellerID,MemberID,SpdOperID) "
                + "values(?SpdSeqNo,?HandUpTime,?GoodQty,?TotalAmt,?State,?SpdCashNo,?SpdRsn,?OSaleNo,?RmvSpdSaleNo,?SellerID,?MemberID,?SpdOperID)", CommandType.Text,
                new DbParameter[] {
                    DBFactory.CreateParameter("?SpdSeqNo", main.SpdSeqNo), DBFactory.CreateParameter("?HandUpTime", main.HandUpTime),
                    DBFactory.CreateParameter("?GoodQty", main.GoodQty), DBFactory.CreateParameter("?TotalAmt", main.TotalAmt),
                    DBFactory.CreateParameter("?State", main.State), DBFactory.CreateParameter("?SpdCashNo", main.SpdCashNo),
                    DBFactory.CreateParameter("?SpdRsn", main.SpdRsn), DBFactory.CreateParameter("?OSaleNo", main.OSaleNo),
                    DBFactory.CreateParameter("?RmvSpdSaleNo", main.RmvSpdSaleNo), DBFactory.CreateParameter("?SellerID", main.SellerID),
                    DBFactory.CreateParameter("?MemberID", main.MemberID), DBFactory.CreateParameter("?SpdOperID", main.SpdOperID) } });
            // saleList and monList are used without null checks, so both must be non-null; an
            // empty list simply leaves out its inserts.
            foreach (SaleInfo sale in saleList)
            {
                // SalerID is text; TryParse leaves sellerID at 0 when it is null, empty or not a
                // number, so "" is stored as seller 0.
                int sellerID;
                int.TryParse(sale.SalerID, out sellerID);
                // Each suspended line keeps its sale line's ID, but its SpdSeqNo, TrdTime,
                // OperTime and OperID come from the main order rather than from the line.
                list.Add(new object[] { "insert into JXC_Trd_SuspendList(ID,SpdSeqNo,TrdTime,GoodCode,GoodName,Style,BatchNo,IsRetail,Unit,Quantity,Price,Payment,SellerID,MemberID,SaleType,GiftGoodCode,OperTime,OperID,RetailRate,LmtQty,Integral,CommAmt,MonCode,IsYBDrug,SpecialDrgType,ProjectCode) "
                    + "values(?ID,?SpdSeqNo,?TrdTime,?GoodCode,?GoodName,?Style,?BatchNo,?IsRetail,?Unit,?Quantity,?Price,?Payment,?SellerID,?MemberID,?SaleType,?GiftGoodCode,?OperTime,?OperID,?RetailRate,?LmtQty,?Integral,?CommAmt,?MonCode,?IsYBDrug,?SpecialDrgType,?ProjectCode)", CommandType.Text,
                    new DbParameter[] {
                        DBFactory.CreateParameter("?ID", sale.ID), DBFactory.CreateParameter("?SpdSeqNo", main.SpdSeqNo),
                        DBFactory.CreateParameter("?TrdTime", main.HandUpTime), DBFactory.CreateParameter("?GoodCode", sale.GoodCode),
                        DBFactory.CreateParameter("?GoodName", sale.GoodName), DBFactory.CreateParameter("?Style", sale.Style),
                        DBFactory.CreateParameter("?BatchNo", sale.BatchNo), DBFactory.CreateParameter("?IsRetail", sale.SaleRetail),
                        DBFactory.CreateParameter("?Unit", sale.Unit), DBFactory.CreateParameter("?Quantity", sale.SaleNum),
                        DBFactory.CreateParameter("?Price", sale.SalePrice), DBFactory.CreateParameter("?Payment", sale.Allprice),
                        DBFactory.CreateParameter("?SellerID", sellerID), DBFactory.CreateParameter("?MemberID", sale.memberID),
                        DBFactory.CreateParameter("?SaleType", sale.SaleType), DBFactory.CreateParameter("?GiftGoodCode", sale.GiftsParentCode),
                        DBFactory.CreateParameter("?OperTime", main.HandUpTime), DBFactory.CreateParameter("?OperID", main.SpdOperID),
                        DBFactory.CreateParameter("?RetailRate", sale.RetailRate), DBFactory.CreateParameter("?LmtQty", sale.LmtQty),
                        DBFactory.CreateParameter("?Integral", sale.Integral), DBFactory.CreateParameter("?CommAmt", sale.CommAmt),
                        DBFactory.CreateParameter("?MonCode", sale.MonCode), DBFactory.CreateParameter("?IsYBDrug", sale.IsYBDrug),
                        DBFactory.CreateParameter("?SpecialDrgType", sale.SpecialDrgType), DBFactory.CreateParameter("?ProjectCode", sale.ProjectCode) } });
            }
            foreach (JXC_Trd_MonCode mon in monList)
            {
                // Each code gets a new 32-character hex ID (Guid "N" format) and is filed under
                // the order's SpdSeqNo as TrdNo, which is the link DelByCashNo follows; TrdID
                // keeps the line it belongs to.
                list.Add(new object[] { "insert into JXC_Trd_MonCode(ID,TrdNo,TrdID,MonCode,Quantity,MonCodeDrgFlag,GoodCode) values(?ID,?TrdNo,?TrdID,?MonCode,?Quantity,?MonCodeDrgFlag,?GoodCode)", CommandType.Text,
                    new DbParameter[] {
                        DBFactory.CreateParameter("?ID", Guid.NewGuid().ToString("N")), DBFactory.CreateParameter("?TrdNo", main.SpdSeqNo),
                        DBFactory.CreateParameter("?TrdID", mon.TrdID), DBFactory.CreateParameter("?MonCode", mon.MonCode),
                        DBFactory.CreateParameter("?Quantity", mon.Quantity), DBFactory.CreateParameter("?MonCodeDrgFlag", mon.MonCodeDrgFlag),
                        DBFactory.CreateParameter("?GoodCode", mon.GoodCode) } });
            }
            // Nothing is written before this call, and the list runs in the order built, so the
            // main row goes in before its lines.
            return DBHelper.ExecuteNonQueryTran(list);
        }
        /// <summary>
        /// 销售明细按批号拆分的记录 (jxc_s_salebatch by the sale line's ID)
        /// </summary>
        public List<JXC_S_SaleBatch> GetRtnBatchNo(string ListID)
        {
            return DBHelper.ReaderToList<JXC_S_SaleBatch>("select * from JXC_S_SaleBatch where ListID=?ListID", CommandType.Text,
                new DbParameter[] { DBFactory.CreateParameter("?ListID", DbType.String, ListID) });
        }

        /// <summary>
        /// 该销售单的拆零历史记录
        /// </summary>
        public List<jxc_trd_retailhistorysalelist> GetRetailhistorysalelist(JXC_Trd_SaleMain saleMain)
        {
            // Matches on the sale's SaleNo only; RtnInSale later gives these quantities back and
            // deletes these rows.
            return DBHelper.ReaderToList<jxc_trd_retailhistorysalelist>("select * from jxc_trd_retailhistorysalelist where SaleNo=?SaleNo", CommandType.Text,
                new DbParameter[] { DBFactory.CreateParameter("?SaleNo", DbType.String, saleMain.SaleNo) });
        }
        /// <summary>
        /// 用户在线状态与时间
        /// </summary>
        public bool UpdateUserByStaffCode(string StaffCode, int OnlineStatus)
        {
            // now() is the database server's clock, so OnlineTime follows server time; the result
            // is true only if some user has that StaffCode.
            return DBHelper.ExecuteNonQuery("update JXC_S_User set OnlineStatus=?OnlineStatus,OnlineTime=now() where StaffCode=?StaffCode", CommandType.Text,
                new DbParameter[] { DBFactory.CreateParameter("?OnlineStatus", DbType.Int32, OnlineStatus),
                    DBFactory.CreateParameter("?StaffCode", DbType.String, StaffCode) }) > 0;
        }
        /// <summary>
        /// 一条参数化的插入 (the columns named, each from the model's property of that name)
        /// </summary>
        private static object[] InsertOf(string table, object model, string columns)
        {
            // Column names must contain no spaces, because each name, split on ',', is used both
            // as the parameter name and as the property name looked up by reflection.
            string[] cols = columns.Split(',');
            DbParameter[] parameters = new DbParameter[cols.Length];
            for (int i = 0; i < cols.Length; i++)
                parameters[i] = DBFactory.CreateParameter("?" + cols[i], model.GetType().GetProperty(cols[i]).GetValue(model, null) ?? DBNull.Value);
            // E.g. table T with columns "ID,TrdNo" gives "insert into T(ID,TrdNo) values
            // (?ID,?TrdNo)": the leading "?" and the ",?" joiner prefix every name.
            return new object[] { "insert into " + table + "(" + columns + ") values (?" + string.Join(",?", cols) + ")", CommandType.Text, parameters };
        }

        /// <summary>
        /// 销售退入, in one transaction: the return bill and its lines, the stock given back to each batch and goods record,
        /// the copied monitoring codes, the split-pack history the sale used given back, and the sale marked returned (State 0)
        /// </summary>
        public bool RtnInSale(JXC_Trd_RtnInMain main, List<JXC_Trd_RtnInList> rtnList, List<JXC_Good_Batch> batchList, List<JXC_Trd_MonCode> monList,
            string SaleNo, List<jxc_trd_retailhistorysalelist> retailList)
        {
            // Statements are queued in the order they run: the return bill, its lines, batch and
            // goods stock, monitoring codes, the split-pack history given back, the history link
            // rows removed, and finally the sale's state.
            List<object[]> list = new List<object[]>();
            list.Add(InsertOf("JXC_Trd_RtnInMain", main, "RtnNo,RtnTime,InvoiceNo,BillFileNo,TotalAmt,SManID,SManName,OperID,OperName,InspectorID,InspectorName,ChkState,Remark,"
                + "MakerID,MakerName,MakeTime,AuditorID,AuditorName,FirstChkTime,AdjSubmitTime,MemberID,MemberName,TotalIntegral,IDType,IDNum"));
            // Each return line becomes one insert, with every listed column read from the item's
            // property of the same name.
            foreach (JXC_Trd_RtnInList item in rtnList)
                list.Add(InsertOf("JXC_Trd_RtnInList", item, "ID,RtnNo,RtnTime,GoodCode,GoodStdCode,GoodType,DrugName,GoodName,Factory,BatchNo,MftDate,UsefulDate,MftDateEx,UsefulDateEx,"
                    + "Quantity,Unit,Price,IsRetailUnit,TotalAmt,RtnRsn,MonCode,PackLevel,PackRate,ChkState,FirstChkTime,AdjSubmitTime,RptStatus,GbCode,MinUnit,MinUnitCount,"
                    + "ConvertRate,RptBeforeStatus,Style,RetailRate,Integral,Cost,CommAmt,SellerID"));
            foreach (JXC_Good_Batch batch in batchList)
            {
                // A batch flagged IsRetailUnit returns split-pack units to RetailsStkQty,
                // otherwise whole units to StkQty; the amount added is read from that same field
                // of the passed batch, so callers put the returned quantity there and not the
                // stock level.
                string field = batch.IsRetailUnit ? "RetailsStkQty" : "StkQty";
                int qty = batch.IsRetailUnit ? batch.RetailsStkQty : batch.StkQty;
                // The column name goes into the SQL text, chosen from two fixed names only, while
                // the amount is a parameter; e.g. IsRetailUnit with RetailsStkQty 3 gives
                // "RetailsStkQty=RetailsStkQty+?Qty" with ?Qty 3.
                list.Add(new object[] { "update JXC_Good_Batch set " + field + "=" + field + "+?Qty,LastMdfTime=?LastMdfTime where GoodCode=?GoodCode and BatchNo=?BatchNo", CommandType.Text,
                    new DbParameter[] { DBFactory.CreateParameter("?Qty", qty), DBFactory.CreateParameter("?LastMdfTime", batch.LastMdfTime),
                        DBFactory.CreateParameter("?GoodCode", batch.GoodCode), DBFactory.CreateParameter("?BatchNo", batch.BatchNo) } });
                // Only whole-unit returns raise the goods' total StkQty in JXC_Good_BaseInfo;
                // split-pack returns change the batch alone.
                if (!batch.IsRetailUnit)
                    list.Add(new object[] { "update JXC_Good_BaseInfo set StkQty=StkQty+?Qty where GoodCode=?GoodCode", CommandType.Text,
                        new DbParameter[] { DBFactory.CreateParameter("?Qty", qty), DBFactory.CreateParameter("?GoodCode", batch.GoodCode) } });
            }
            foreach (JXC_Trd_MonCode mon in monList)
                list.Add(InsertOf("JXC_Trd_MonCode", mon, "ID,TrdNo,TrdID,MonCode,Quantity,MonCodeDrgFlag,GoodCode"));
            // Each history row gives its RetailSaleNum back to the split-pack record RetailId and
            // sets IsOperEnd to 0.
            foreach (jxc_trd_retailhistorysalelist item in retailList)
                list.Add(new object[] { "update JXC_Good_RetailHistory set RetailSum=RetailSum+?Num,IsOperEnd=0 where ID=?ID", CommandType.Text,
                    new DbParameter[] { DBFactory.CreateParameter("?Num", item.RetailSaleNum), DBFactory.CreateParameter("?ID", item.RetailId) } });
            // The sale's split-pack link rows are removed once their quantities are queued back,
            // so a later return of this sale finds none to give back again.
            list.Add(new object[] { "delete from jxc_trd_retailhistorysalelist where SaleNo=?SaleNo", CommandType.Text,
                new DbParameter[] { DBFactory.CreateParameter("?SaleNo", SaleNo) } });
            list.Add(new object[] { "update JXC_Trd_SaleMain set State=0 where SaleNo=?SaleNo", CommandType.Text,
                new DbParameter[] { DBFactory.CreateParameter("?SaleNo", SaleNo) } });
            return DBHelper.ExecuteNonQueryTran(list);
        }
    }
}
