/*
 * Builds SQL for held (suspended) sales and runs the lookups a sale screen needs around them. A
 * held order is one row in a main table, keyed by SpdSeqNo, plus one row per item in a list table,
 * keyed by ID and linked back by SpdSeqNo. IsVirtualSale switches each of these to a twin table
 * with the same columns. The private builders only return INSERT or UPDATE text for the caller to
 * execute. The public methods read pending orders (state=0) and mark them taken (state=1). The
 * rest read recent sales, goods batches, promotions, gift activities and store data, and one
 * method builds a stock adjustment record in memory; several of them append caller text directly
 * after WHERE.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Collections.ObjectModel;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using System.Globalization;

namespace Evsatra.Frm.AppSale.BaseClass
{
    public partial class MySQL
    {
        /// <summary>
        /// 得到实体类insert字符串
        /// </summary>
        /// <param name="suspend"></param>
        /// <returns></returns>
        private String GetSuspendMainSqlAdd(JXC_Trd_SuspendMain suspend, bool IsVirtualSale = false)
        {
            // Builds one INSERT for a held order's main row. The 26 column names below and the 26
            // appended values must stay in the same order and count, so adding a column means
            // editing both places together.
            StringBuilder strSql = new StringBuilder();
            // Both tables take the same column list, so only the table name changes.
            if (IsVirtualSale) strSql.Append("insert into jxc_trd_virtualsuspendmain(");
            else strSql.Append("insert into JXC_Trd_SuspendMain(");
            strSql.Append("SpdSeqNo,RmvSpdSaleNo,SellerID,MemberID,SpdOperID,RmvSpdOperID,HandUpTime,GoodQty,TotalAmt,RmvSpdTime,State,SpdCashNo,SpdRsn,OSaleNo,IsOrderFavorable,OrderFavorableValue,Maling,Remark,ZYRate,DoctorId,DoctorName,MemberName,MemberPhone,MemberCardNo,MonBalance,CurrIntegral");
            decimal orderFavorableValue = 0;
            // Turns the value into text and parses it back as a decimal. A null value parses as
            // "0", and text that does not parse leaves 0 because TryParse sets the out value to
            // zero on failure.
            decimal.TryParse(suspend.OrderFavorableValue?.ToString() ?? "0", out orderFavorableValue);
            strSql.Append(") values (");
            // Text-like values go through EscapeSqlText and are wrapped in single quotes.
            // Quantities, amounts and times such as GoodQty, TotalAmt and HandUpTime are also
            // written as quoted literals here.
            strSql.Append("'" + EscapeSqlText(suspend.SpdSeqNo) + "',");
            strSql.Append("'" + EscapeSqlText(suspend.RmvSpdSaleNo) + "',");
            strSql.Append("'" + EscapeSqlText(suspend.SellerID) + "',");
            strSql.Append("'" + EscapeSqlText(suspend.MemberID) + "',");
            strSql.Append("'" + EscapeSqlText(suspend.SpdOperID) + "',");
            strSql.Append("'" + EscapeSqlText(suspend.RmvSpdOperID) + "',");
            strSql.Append("'" + EscapeSqlText(suspend.HandUpTime) + "',");
            strSql.Append("'" + EscapeSqlText(suspend.GoodQty) + "',");
            strSql.Append("'" + EscapeSqlText(suspend.TotalAmt) + "',");
            strSql.Append("'" + EscapeSqlText(suspend.RmvSpdTime) + "',");
            // State, IsOrderFavorable, OrderFavorableValue and Maling are written unquoted, in
            // their ToString form. This line has no leading comma because the previous value ended
            // with one; from the next line on, each value brings its own leading comma.
            strSql.Append("" + suspend.State + "");
            strSql.Append(",'" + EscapeSqlText(suspend.SpdCashNo) + "'");
            strSql.Append(",'" + EscapeSqlText(suspend.SpdRsn) + "'");
            strSql.Append(",'" + EscapeSqlText(suspend.OSaleNo) + "'");
            strSql.Append("," + suspend.IsOrderFavorable + "");
            // Uses the parsed decimal, so a null or unparsable OrderFavorableValue is written as
            // 0.
            strSql.Append("," + orderFavorableValue + "");
            strSql.Append("," + suspend.Maling + "");
            strSql.Append(",'" + EscapeSqlText(suspend.Remark) + "'");
            strSql.Append(",'" + EscapeSqlText(suspend.ZYRate) + "'");
            strSql.Append(",'" + EscapeSqlText(suspend.DoctorId) + "'");
            strSql.Append(",'" + EscapeSqlText(suspend.DoctorName) + "'");
            strSql.Append(",'" + EscapeSqlText(suspend.MemberName) + "'");
            strSql.Append(",'" + EscapeSqlText(suspend.MemberPhone) + "'");
            strSql.Append(",'" + EscapeSqlText(suspend.MemberCardNo) + "'");
            strSql.Append(",'" + EscapeSqlText(suspend.MonBalance) + "'");
            strSql.Append(",'" + EscapeSqlText(suspend.CurrIntegral) + "'");
            strSql.Append(") ");
            return strSql.ToString();
        }
        /// <summary>
        /// 得到实体类update字符串
        /// </summary>
        /// <param name="suspend"></param>
        /// <returns></returns>
        private String GetSuspendMainSqlEdit(JXC_Trd_SuspendMain suspend, bool IsVirtualSale = false)
        {
            // Overwrites every column of the matching row from the entity, including fields left
            // empty on it. SpdSeqNo is the only column not set, because it identifies the row in
            // the WHERE clause.
            StringBuilder strSql = new StringBuilder();
            if (IsVirtualSale) strSql.Append("Update jxc_trd_virtualsuspendmain set ");
            else strSql.Append(" Update JXC_Trd_SuspendMain set ");
            decimal orderFavorableValue = 0;
            decimal.TryParse(suspend.OrderFavorableValue?.ToString() ?? "0", out orderFavorableValue);
            strSql.Append("RmvSpdSaleNo='" + EscapeSqlText(suspend.RmvSpdSaleNo) + "',");
            strSql.Append("SellerID='" + EscapeSqlText(suspend.SellerID) + "',");
            strSql.Append("MemberID='" + EscapeSqlText(suspend.MemberID) + "',");
            strSql.Append("SpdOperID='" + EscapeSqlText(suspend.SpdOperID) + "',");
            strSql.Append("RmvSpdOperID='" + EscapeSqlText(suspend.RmvSpdOperID) + "',");
            strSql.Append("HandUpTime='" + EscapeSqlText(suspend.HandUpTime) + "',");
            strSql.Append("GoodQty='" + EscapeSqlText(suspend.GoodQty) + "',");
            strSql.Append("TotalAmt='" + EscapeSqlText(suspend.TotalAmt) + "',");
            strSql.Append("RmvSpdTime='" + EscapeSqlText(suspend.RmvSpdTime) + "',");
            strSql.Append("State=" + suspend.State + ",");
            strSql.Append("SpdCashNo='" + EscapeSqlText(suspend.SpdCashNo) + "',");
            strSql.Append("SpdRsn='" + EscapeSqlText(suspend.SpdRsn) + "',");
            // OSaleNo ends without a comma because every later assignment starts with one.
            strSql.Append("OSaleNo='" + EscapeSqlText(suspend.OSaleNo) + "'");
            strSql.Append(",IsOrderFavorable=" + suspend.IsOrderFavorable + "");
            strSql.Append(",OrderFavorableValue=" + orderFavorableValue + "");
            strSql.Append(",Maling=" + suspend.Maling + "");
            strSql.Append(",Remark='" + EscapeSqlText(suspend.Remark) + "'");
            strSql.Append(",ZYRate='" + EscapeSqlText(suspend.ZYRate) + "'");
            strSql.Append(",DoctorId='" + EscapeSqlText(suspend.DoctorId) + "'");
            strSql.Append(",DoctorName='" + EscapeSqlText(suspend.DoctorName) + "'");
            strSql.Append(",MemberName='" + EscapeSqlText(suspend.MemberName) + "'");
            strSql.Append(",MemberPhone='" + EscapeSqlText(suspend.MemberPhone) + "'");
            strSql.Append(",MemberCardNo='" + EscapeSqlText(suspend.MemberCardNo) + "'");
            strSql.Append(",MonBalance='" + EscapeSqlText(suspend.MonBalance) + "'");
            strSql.Append(",CurrIntegral='" + EscapeSqlText(suspend.CurrIntegral) + "'");
            // If no row has this SpdSeqNo, the statement changes nothing and raises no error.
            strSql.Append(" where  SpdSeqNo='" + EscapeSqlText(suspend.SpdSeqNo) + "' ");
            return strSql.ToString();
        }

        //得到实体类JXC_Trd_SuspendList的insert 字符串
        /// <summary>
        /// 得到实体类JXC_Trd_SuspendList的insert 字符串
        /// </summary>
        /// <param name="suspendList"></param>
        /// <returns></returns>
        private String GetSuspendListSqlAdd(JXC_Trd_SuspendList suspendList, bool IsVirtualSale = false)
        {
            // Builds one INSERT for a held order's item row. The 38 column names and the 38 values
            // below must stay aligned one for one.
            StringBuilder strSql = new StringBuilder();
            if (IsVirtualSale) strSql.Append("insert into jxc_trd_virtualsuspendlist(");
            else strSql.Append("insert into JXC_Trd_SuspendList(");
            strSql.Append("ID,Quantity,Price,Payment,SellerID,MemberID,SaleType,GiftGoodCode,OperTime,OperID,SpdSeqNo,TrdTime,GoodCode,GoodName,Style,BatchNo,IsRetail,RetailRate,LmtQty,Integral,CommAmt,Unit,MonCode,IsYBDrug,SpecialDrgType,ProjectCode,Remark,Discount,DiscountPrice,IsGift,glGift,MftDate,UsefulDate,PurPrice,IsFavorable,PID,SaleRemark,IsMultiplyIntegral");
            strSql.Append(") values (");
            strSql.Append("'" + EscapeSqlText(suspendList.ID) + "',");
            strSql.Append("'" + EscapeSqlText(suspendList.Quantity) + "',");
            strSql.Append("'" + EscapeSqlText(suspendList.Price) + "',");
            strSql.Append("'" + EscapeSqlText(suspendList.Payment) + "',");
            strSql.Append("'" + EscapeSqlText(suspendList.SellerID) + "',");
            strSql.Append("'" + EscapeSqlText(suspendList.MemberID) + "',");
            strSql.Append("'" + EscapeSqlText(suspendList.SaleType) + "',");
            strSql.Append("'" + EscapeSqlText(suspendList.GiftGoodCode) + "',");
            strSql.Append("'" + EscapeSqlText(suspendList.OperTime) + "',");
            strSql.Append("'" + EscapeSqlText(suspendList.OperID) + "',");
            // SpdSeqNo ties the item to its main row; GetSuspendList reads items back by this
            // value.
            strSql.Append("'" + EscapeSqlText(suspendList.SpdSeqNo) + "',");
            strSql.Append("'" + EscapeSqlText(suspendList.TrdTime) + "',");
            strSql.Append("'" + EscapeSqlText(suspendList.GoodCode) + "',");
            strSql.Append("'" + EscapeSqlText(suspendList.GoodName) + "',");
            strSql.Append("'" + EscapeSqlText(suspendList.Style) + "',");
            strSql.Append("'" + EscapeSqlText(suspendList.BatchNo) + "',");
            // From IsRetail on, numeric and flag columns are written unquoted in their ToString
            // form, mixed with quoted text columns.
            strSql.Append("" + suspendList.IsRetail + "");
            strSql.Append("," + suspendList.RetailRate + "");
            strSql.Append("," + suspendList.LmtQty + "");
            strSql.Append("," + suspendList.Integral + "");
            strSql.Append("," + suspendList.CommAmt + "");
            strSql.Append(",'" + EscapeSqlText(suspendList.Unit) + "'");
            strSql.Append("," + suspendList.MonCode + "");
            strSql.Append("," + suspendList.IsYBDrug + "");
            strSql.Append("," + suspendList.SpecialDrgType + "");
            strSql.Append(",'" + EscapeSqlText(suspendList.ProjectCode) + "'");
            strSql.Append(",'" + EscapeSqlText(suspendList.Remark) + "'");
            strSql.Append(",'" + EscapeSqlText(suspendList.Discount) + "'");
            strSql.Append(",'" + EscapeSqlText(suspendList.DiscountPrice) + "'");
            // A null IsGift is written as the literal false; otherwise the value's own ToString
            // text is used.
            strSql.Append("," + (suspendList.IsGift == null ? "false" : suspendList.IsGift.Value.ToString()));
            strSql.Append(",'" + EscapeSqlText(suspendList.glGift) + "'");
            strSql.Append(",'" + EscapeSqlText(suspendList.MftDate) + "'");
            strSql.Append(",'" + EscapeSqlText(suspendList.UsefulDate) + "'");
            strSql.Append(",'" + EscapeSqlText(suspendList.PurPrice) + "'");
            strSql.Append("," + suspendList.IsFavorable + "");
            // PID is written unquoted; GetSuspendList sorts by PID ascending, so this value sets
            // the order in which items come back.
            strSql.Append("," + suspendList.PID + "");
            strSql.Append(",'" + EscapeSqlText(suspendList.SaleRemark) + "'");
            strSql.Append(",'" + EscapeSqlText(suspendList.IsMultiplyIntegral) + "'");
            strSql.Append(") ");
            return strSql.ToString();
        }
        /// <summary>
        /// 得到实体类JXC_Trd_SuspendList的update字符串
        /// </summary>
        /// <param name="suspendList"></param>
        /// <returns></returns>
        private String GetSuspendListSqlEdit(JXC_Trd_SuspendList suspendList)
        {
            // Takes no IsVirtualSale flag and so always targets JXC_Trd_SuspendList, never the
            // virtual item table.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" update JXC_Trd_SuspendList set ");
            strSql.Append("Quantity='" + EscapeSqlText(suspendList.Quantity) + "',");
            strSql.Append("Price='" + EscapeSqlText(suspendList.Price) + "',");
            strSql.Append("Payment='" + EscapeSqlText(suspendList.Payment) + "',");
            strSql.Append("SellerID='" + EscapeSqlText(suspendList.SellerID) + "',");
            strSql.Append("MemberID='" + EscapeSqlText(suspendList.MemberID) + "',");
            strSql.Append("SaleType='" + EscapeSqlText(suspendList.SaleType) + "',");
            strSql.Append("GiftGoodCode='" + EscapeSqlText(suspendList.GiftGoodCode) + "',");
            strSql.Append("OperTime='" + EscapeSqlText(suspendList.OperTime) + "',");
            strSql.Append("OperID='" + EscapeSqlText(suspendList.OperID) + "',");
            // SpdSeqNo is among the overwritten columns, so an edit can attach the item to a
            // different main row; only ID identifies the row.
            strSql.Append("SpdSeqNo='" + EscapeSqlText(suspendList.SpdSeqNo) + "',");
            strSql.Append("TrdTime='" + EscapeSqlText(suspendList.TrdTime) + "',");
            strSql.Append("GoodCode='" + EscapeSqlText(suspendList.GoodCode) + "',");
            strSql.Append("GoodName='" + EscapeSqlText(suspendList.GoodName) + "',");
            strSql.Append("Style='" + EscapeSqlText(suspendList.Style) + "',");
            strSql.Append("BatchNo='" + EscapeSqlText(suspendList.BatchNo) + "',");
            strSql.Append("IsRetail=" + suspendList.IsRetail + "");
            strSql.Append(",RetailRate=" + suspendList.RetailRate + "");
            strSql.Append(",LmtQty=" + suspendList.LmtQty + "");
            strSql.Append(",Integral=" + suspendList.Integral + "");
            strSql.Append(",CommAmt=" + suspendList.CommAmt + "");
            strSql.Append(",Unit='" + EscapeSqlText(suspendList.Unit) + "'");
            strSql.Append(",MonCode=" + suspendList.MonCode + "");
            strSql.Append(",IsYBDrug=" + suspendList.IsYBDrug + "");
            strSql.Append(",SpecialDrgType=" + suspendList.SpecialDrgType + "");
            strSql.Append(",ProjectCode='" + EscapeSqlText(suspendList.ProjectCode) + "'");
            strSql.Append(",Remark='" + EscapeSqlText(suspendList.Remark) + "'");
            strSql.Append(",Discount='" + EscapeSqlText(suspendList.Discount) + "'");
            strSql.Append(",DiscountPrice='" + EscapeSqlText(suspendList.DiscountPrice) + "'");
            strSql.Append(",IsGift=" + (suspendList.IsGift == null ? "false" : suspendList.IsGift.Value.ToString()));
            strSql.Append(",glGift='" + EscapeSqlText(suspendList.glGift) + "'");
            strSql.Append(",MftDate='" + EscapeSqlText(suspendList.MftDate) + "'");
            strSql.Append(",UsefulDate='" + EscapeSqlText(suspendList.UsefulDate) + "'");
            strSql.Append(",PurPrice='" + EscapeSqlText(suspendList.PurPrice) + "'");
            strSql.Append(",IsFavorable=" + suspendList.IsFavorable + "");
            strSql.Append(",PID=" + suspendList.PID + "");
            strSql.Append(",SaleRemark='" + EscapeSqlText(suspendList.SaleRemark) + "'");
            strSql.Append(",IsMultiplyIntegral='" + EscapeSqlText(suspendList.IsMultiplyIntegral) + "'");
            // ID is the key; an ID with no row changes nothing.
            strSql.Append(" where  ID='" + EscapeSqlText(suspendList.ID) + "' ");
            return strSql.ToString();
        }


        #region 挂单和提取挂单 
        /// <summary>
        /// Returns pending held orders (state=0), each joined with its prescription row by OSaleNo
        /// and its member row by MemberID. Seller, member and search filters are added only when
        /// their inputs call for them, and each filter narrows the result further with AND.
        /// </summary>
        public ObservableCollection<JXC_Trd_SuspendMain> GetSuspendMain(String sellerId, Int32 memberId = -1, String searchText = "", bool IsVirtualSale = false)
        {
            //先局数据库
            StringBuilder sql = new StringBuilder();
            // Collects only the parameters for the filters actually added, so the list may stay
            // empty.
            List<DbParameter> parameters = new List<DbParameter>();
            // MemberName appears twice, once from the order and once as the member table's Name.
            // DoctorName takes the prescription's DoctName and falls back to the order's own
            // DoctorName when that is null.
            sql.Append("select a.SpdSeqNo,a.RmvSpdSaleNo,a.SellerID,a.MemberID,a.SpdOperID,a.RmvSpdOperID,a.HandUpTime,a.GoodQty,a.TotalAmt,a.RmvSpdTime,a.State,a.SpdCashNo,a.SpdRsn,a.OSaleNo,a.MemberCardNo,a.MemberName,a.MemberPhone,a.IsOrderFavorable,a.OrderFavorableValue,a.Maling,a.Remark,a.ZYRate,a.DoctorId,b.ClientName,c.Name as MemberName,ifnull(b.DoctName,a.DoctorName) as DoctorName,b.OtherDesc ");
            if (IsVirtualSale) sql.Append(" from jxc_trd_virtualsuspendmain a ");
            else sql.Append(" from JXC_Trd_SuspendMain a ");
            // Left joins keep orders that have no prescription or no member; the joined columns
            // are then null.
            sql.Append(" left join jxc_trd_rcpforsale b on a.OSaleNo=b.SaleNo ");
            sql.Append(" left join jxc_b_member c on a.MemberID=c.ID ");
            sql.Append(" where a.state=0 ");

            // With the IsGDBySeller setting on, only this seller's orders appear, plus any order
            // whose SpdSeqNo starts with GD00 or GD99. With it off, pending orders of all sellers
            // appear, and sellerId is not used.
            if (GlobalSale.GetInstance().IsGDBySeller)
            {
                //增加一个or spdSeqNo like %GD00% or spdSeqNo like GD99 
                sql.Append(" and (a.SellerID=?sellerId or a.SpdSeqNo like 'GD00%' or a.SpdSeqNo like 'GD99%' ) ");
                // The sellerId parameter is added only together with its placeholder above.
                parameters.Add(DBFactory.CreateParameter("?sellerId", DbType.String, sellerId));
            }

            // The default of -1 means no member filter; any value from 0 upward filters by
            // MemberID, so 0 matches only orders stored with MemberID 0.
            if (memberId > -1)
            {
                // memberId is an Int32, so the interpolated text is always a plain number.
                sql.Append($" and a.MemberID={ memberId} ");
            }
            // Blank or whitespace-only search text adds no filter. Otherwise the text is wrapped
            // in % and matched as a substring against order remarks, member name, card and phone
            // fields, and DoCode.
            if (!string.IsNullOrWhiteSpace(searchText))
            {
                sql.Append(" and (a.Remark like ?searchText or c.Name like ?searchText or c.CardNo like ?searchText or a.MemberCardNo like ?searchText or a.MemberName like ?searchText  or a.MemberPhone like ?searchText or c.PhoneNo like ?searchText or c.MobileNo like ?searchText or c.DoCode like ?searchText ");
                // Also matches orders containing an item whose GoodName or GoodCode contains the
                // text. This subquery reads jxc_trd_suspendlist even when IsVirtualSale is true.
                sql.Append(" or (a.SpdSeqNo in (select SpdSeqNo from jxc_trd_suspendlist where GoodName like ?searchText or GoodCode like ?searchText)) ");
                sql.Append(")");
                // One parameter object serves every ?searchText placeholder in the clause.
                parameters.Add(DBFactory.CreateParameter("?searchText", DbType.String, "%" + searchText + "%"));
            }
            // The rows DBHelper.ReaderToList reads are wrapped in an ObservableCollection for the
            // caller.
            return new ObservableCollection<JXC_Trd_SuspendMain>(DBHelper.ReaderToList<JXC_Trd_SuspendMain>(sql.ToString(), CommandType.Text, parameters.ToArray()));
        }

        /// <summary>
        /// Returns pending main rows (state=0) as a DataTable. Non-blank query text is appended
        /// directly after "state=0 ", so it must begin with a connective such as " and ...".
        /// </summary>
        public DataTable GetJXC_Trd_SuspendMain(String query, bool IsVirtualSale = false)
        {
            //先局数据库
            StringBuilder sql = new StringBuilder();
            if (IsVirtualSale) sql.Append("select * from jxc_trd_virtualsuspendmain where state=0 ");
            else sql.Append("select * from JXC_Trd_SuspendMain where state=0 ");
            if (!string.IsNullOrWhiteSpace(query))
            {
                sql.Append(query);
            }

            return DBHelper.GetDataTable(sql.ToString(), CommandType.Text, null);
        }

        /// <summary>
        /// Returns the items of one held order, ordered by PID, from the item table that matches
        /// IsVirtualSale.
        /// </summary>
        public ObservableCollection<JXC_Trd_SuspendList> GetSuspendList(string spdSeqNo, bool IsVirtualSale = false)
        {
            StringBuilder sql2 = new StringBuilder();
            if (IsVirtualSale) sql2.Append("select * from jxc_trd_virtualsuspendlist where spdSeqNo=?spdSeqNo order by PID asc ");
            else sql2.Append("select * from JXC_Trd_SuspendList where spdSeqNo=?spdSeqNo order by PID asc ");
            return new ObservableCollection<JXC_Trd_SuspendList>(DBHelper.ReaderToList<JXC_Trd_SuspendList>(sql2.ToString(), CommandType.Text, new DbParameter[] { DBFactory.CreateParameter("?spdSeqNo", DbType.String, spdSeqNo) }));
        }

        /// <summary>
        /// Returns goods rows; non-blank condition text is placed directly after WHERE, and blank
        /// text returns every row.
        /// </summary>
        public ObservableCollection<JXC_Good_BaseInfo> GetGoodBaseInfos(string condition)
        {
            string sql = "select * from JXC_Good_BaseInfo ";
            if (!string.IsNullOrWhiteSpace(condition))
            {
                sql += " where " + condition;
            }
            return new ObservableCollection<JXC_Good_BaseInfo>(DBHelper.ReaderToList<JXC_Good_BaseInfo>(sql, CommandType.Text, null));
        }

        /// <summary>
        /// 挂单清空
        /// </summary>
        /// <returns></returns>
        public bool SuspendClear(string sellerId, bool IsVirtualSale = false)
        {
            //清空的意思是把指定收银员id的挂单清空
            string sql = " update JXC_Trd_SuspendMain set state=1,RmvSpdTime=now() where SellerID=?sellerId";
            // Marks every main row of this seller as taken (state=1), whatever its current state.
            // RmvSpdTime comes from the database's now(), not the client clock.
            if (IsVirtualSale) sql = " update jxc_trd_virtualsuspendmain set state=1,RmvSpdTime=now() where SellerID=?sellerId";
            // Only sellerId is bound as a parameter; no removal sale number or operator is
            // recorded here.
            DbParameter[] parameters = new DbParameter[] { DBFactory.CreateParameter("?sellerId", DbType.String, sellerId) };
            // True when at least one row changed; a seller with no rows gives false.
            return DBHelper.ExecuteNonQuery(sql, CommandType.Text, parameters) > 0;
        }
        /// <summary>
        /// 删除挂单 
        /// </summary>
        /// <param name="SpdSeqNo"></param>
        /// <param name="RmvSpdSaleNo"></param>
        /// <param name="RmvSpdOperID"></param>
        /// <returns></returns>
        public bool RemoveSuspend(string SpdSeqNo, string RmvSpdSaleNo, string RmvSpdOperID, bool IsVirtualSale = false)
        {

            // Marks one held order as taken and records who removed it and under which sale
            // number. RmvSpdTime here is the client's DateTime.Now formatted by string.Format with
            // the current culture and quoted, unlike SuspendClear, which uses the database's
            // now().
            string sql = string.Format("update JXC_Trd_SuspendMain set RmvSpdTime='{0}',RmvSpdSaleNo=?rmvSpdSaleNo,RmvSpdOperID=?rmvSpdOperID,state=1 where SpdSeqNo=?spdSeqNo", DateTime.Now);
            if (IsVirtualSale) sql = string.Format("update jxc_trd_virtualsuspendmain set RmvSpdTime='{0}',RmvSpdSaleNo=?rmvSpdSaleNo,RmvSpdOperID=?rmvSpdOperID,state=1 where SpdSeqNo=?spdSeqNo", DateTime.Now);
            DbParameter[] parameters = new DbParameter[]
            {
                DBFactory.CreateParameter("?rmvSpdSaleNo", DbType.String, RmvSpdSaleNo),
                DBFactory.CreateParameter("?rmvSpdOperID", DbType.String, RmvSpdOperID),
                DBFactory.CreateParameter("?spdSeqNo", DbType.String, SpdSeqNo)
            };
            // False when no row has the given SpdSeqNo.
            return DBHelper.ExecuteNonQuery(sql, CommandType.Text, parameters) > 0;
        }

        #endregion
        /// <summary>
        /// Returns sale item rows from the last seven days, newest first, with the member name and
        /// the sale's FavorableAmt joined in. The window ends at 23:59:59 today; for example, a
        /// call at 10:00 starts the window at 10:00 seven days earlier.
        /// </summary>
        public DataTable GetSaleLists(string goods)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append("SELECT jxc_trd_salelist.*,jxc_b_member.`Name` as memberName,jxc_trd_salemain.FavorableAmt from jxc_trd_salelist LEFT JOIN jxc_trd_salemain on jxc_trd_salelist.SaleNo=jxc_trd_salemain.SaleNo LEFT JOIN jxc_b_member on jxc_trd_salelist.MemberID=jxc_b_member.ID");
            sql.Append(" where jxc_trd_salelist.trdtime between '" + DateTime.Now.AddDays(-7).ToString("yyyy-MM-dd HH:mm:ss") + "' and '" + new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59).ToString("yyyy-MM-dd HH:mm:ss") + "' ");
            // An empty or null goods value adds no filter. Otherwise GoodCode, GoodName and DoCode
            // are matched as substrings.
            if (!string.IsNullOrEmpty(goods))
            {
                sql.Append(" and (jxc_trd_salelist.GoodCode like ?Goods or jxc_trd_salelist.GoodName like ?Goods or jxc_trd_salelist.DoCode like ?Goods)");
            }
            sql.Append(" ORDER BY jxc_trd_salelist.TrdTime desc ");
            // The ?Goods parameter is created even when the filter is not appended; with a null
            // goods value its text is "%%".
            DbParameter[] parameters = new DbParameter[1] { DBFactory.CreateParameter("?Goods", DbType.String, "%" + goods + "%") };
            return DBHelper.GetDataTable(sql.ToString(), CommandType.Text, parameters);
        }

        public JXC_Trd_SaleList GetSaleList(string id)
        {
            // Looks up one sale item by Id within the same seven-day window; "limit 0,1" returns
            // at most one row. An item outside the window is not found.
            string sql = "select * from JXC_Trd_SaleList where Id='" + EscapeSqlText(id) + "' and trdtime between '" + DateTime.Now.AddDays(-7).ToString("yyyy-MM-dd HH:mm:ss") + "' and '" + new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59).ToString("yyyy-MM-dd HH:mm:ss") + "' limit 0,1";
            return DBHelper.ReaderToModel<JXC_Trd_SaleList>(sql, CommandType.Text, null, null);
        }

        public ObservableCollection<JXC_Trd_SaleList> GetSaleListByGoods(string goodcode)
        {
            // Returns every sale row of one good, with no time window, newest first.
            string sql = " select * from jxc_trd_salelist where GoodCode =?goodcode order by TrdTime desc";
            DbParameter[] parameters = new DbParameter[] { DBFactory.CreateParameter("?goodcode", DbType.String, goodcode) };
            return new ObservableCollection<JXC_Trd_SaleList>(DBHelper.ReaderToList<JXC_Trd_SaleList>(sql, CommandType.Text, parameters));
        }

        /// <summary>
        /// Non-blank condition text is placed directly after WHERE; blank text returns every
        /// promotion.
        /// </summary>
        public List<jxc_trd_promotion> GetPromotions(string condition)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(" select * from jxc_trd_promotion ");
            if (!string.IsNullOrWhiteSpace(condition))
            {
                sb.Append(" where " + condition);
            }
            return DBHelper.ReaderToList<jxc_trd_promotion>(sb.ToString(), null);
        }

        /// <summary>
        /// A batchNo starting with "-" means all batches of the good. In that case sum() with no
        /// GROUP BY collapses them into one row: StkQty and RetailsStkQty are totals, and BatchNo
        /// is reported as '-'. A null batchNo throws at StartsWith.
        /// </summary>
        public JXC_Good_Batch GetBoodBatch(string goodCode, string batchNo)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(" select ");
            if (batchNo.StartsWith("-"))
            {
                sb.Append(" goodcode,GoodStdCode,'-' as BatchNo,MftDate,UsefulDate,sum(StkQty) as StkQty,sum(RetailsStkQty) as RetailsStkQty ");
                sb.Append(" ,NewPurcPrice,NewRetailsPurcPrice,FirstCreateTime,LastMdfTime,Status,CommonMtDate ");
                sb.Append(" ,MajorMTDate,UsefulMTDate,MftDateEx,UsefulDateEx,MftDateAccuracy,ValidPeriodAccuracy ");
                sb.Append(" ,LatelyBuyTime,LatelySaleTime,Cost,RetailCost ");
                sb.Append(" from JXC_Good_Batch ");
                sb.Append(" where goodcode='" + EscapeSqlText(goodCode) + "' ");
            }
            else
            {
                // Any other batchNo reads the single batch matching both goodcode and BatchNO.
                sb.Append(" * from JXC_Good_Batch ");
                sb.Append(" where goodcode='" + EscapeSqlText(goodCode) + "' and BatchNO='" + EscapeSqlText(batchNo) + "' ");
            }
            return DBHelper.ReaderToModel<JXC_Good_Batch>(sb.ToString(), CommandType.Text, null, null);
        }

        /// <summary>
        /// A non-empty query is placed directly after WHERE; an empty one returns every batch.
        /// </summary>
        public List<JXC_Good_Batch> GetGoodBatchs(string query = "")
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(" select * from JXC_Good_Batch ");
            if (!string.IsNullOrEmpty(query))
            {
                sb.Append(" where " + query + " ");
            }
            return DBHelper.ReaderToList<JXC_Good_Batch>(sb.ToString(), null);
        }

        /// <summary>
        /// Returns stock in retail units from the first row of dtStkQty, computed as RetailRate
        /// times StkQty plus RetailStkQty. For example, a rate of 10, StkQty of 3 and RetailStkQty
        /// of 4 give 34. No table or no rows give 0.
        /// </summary>
        public int GetBoodBatchCount(string goodCode, string batchNo)
        {
            DataTable dt = dtStkQty(goodCode, batchNo);
            int count = 0;
            if (dt != null && dt.Rows.Count > 0)
            {
                // Convert.ToInt32 throws InvalidCastException if any of the three cells is DBNull.
                count = Convert.ToInt32(dt.Rows[0]["RetailRate"]) * Convert.ToInt32(dt.Rows[0]["StkQty"]) + Convert.ToInt32(dt.Rows[0]["RetailStkQty"]);
                return count;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Splits the good's Incompatibility text on '|' into a list, so "A|B" gives ["A","B"]. No
        /// result gives an empty list, and an empty string gives a list with one empty entry.
        /// </summary>
        public List<string> GetGoodsCompatibility(string goodCode)
        {
            string sql = " select Incompatibility from jxc_good_baseinfo where GoodCode = ?goodCode ";
            DbParameter[] parameters = new DbParameter[] { DBFactory.CreateParameter("?goodCode", DbType.String, goodCode) };
            object result = DBHelper.ExecuteScalar(sql, CommandType.Text, parameters);
            List<string> list = new List<string>();
            if (result != null)
            {
                list = result.ToString().Split('|').ToList();
            }
            return list;
        }

        public List<jxc_b_datalib> GetDrugWays()
        {
            // Only jxc_b_datalib rows of DataType DrugWay are returned, in SeqNo order.
            string sql = " select * from jxc_b_datalib where DataType = 'DrugWay' order by SeqNo";

            return DBHelper.ReaderToList<jxc_b_datalib>(sql, null);
        }


        public List<jxc_s_rcpuseage_extend> GetRcpUseages()
        {
            // Reads every jxc_s_rcpuseage row into the extended model type.
            string sql = " select * from jxc_s_rcpuseage ";

            return DBHelper.ReaderToList<jxc_s_rcpuseage_extend>(sql, null);
        }
        /// <summary>
        /// Lists stores with State = 1, with goodTypeCount and TotalSalePrice for each. The inner
        /// query gives every joined list line a Quantity of 1 and a SalePrice of unit price times
        /// quantity; the outer GROUP BY on the store columns sums them. For example, lines priced
        /// 5×2 and 3×1 give a count of 2 and a total of 13.
        /// </summary>
        public List<jxc_good_storemain> GetDrugLibMain(string keyword = null)
        {
            StringBuilder sb = new StringBuilder();
            DbParameter[] parameters = null;

            sb.Append("select ID,StoreCode,StoreName,DoCode,FirstTime ,goodQty,Remark,State ,ChkTime ,AuditID ,AuditName ,ModifyID ,ModifyName ,ModifyTime ,MakerID ,MakerName ,MakerTime ");
            sb.Append(",sum(Quantity) as goodTypeCount,sum(SalePrice) as TotalSalePrice from(");
            // Because of the left join, a store with no list lines still yields one row with
            // Quantity 1 and a null SalePrice, so it reports a goodTypeCount of 1.
            sb.Append(" select a.*,1 as Quantity,(c.SalePrice*b.Quantity) as SalePrice from jxc_good_storemain a ");
            sb.Append(" left join jxc_good_storelist b on a.StoreCode=b.StoreCode ");
            sb.Append(" left join jxc_good_baseinfo c on b.goodcode=c.goodcode ");
            sb.Append(" where a.State = 1 ");
            // A blank keyword leaves parameters null and lists every State 1 store. Otherwise a
            // store matches on its own name, DoCode or remark, or when any of its lines matches
            // the good fields in the subquery.
            if (!string.IsNullOrWhiteSpace(keyword))
            {
                sb.Append(" and ((a.StoreName like ?keyword or a.DoCode like ?keyword or a.Remark like ?keyword) ");
                sb.Append(" or a.StoreCode in ( select DISTINCT StoreCode from jxc_good_storelist where");
                sb.Append(" GoodCode like ?keyword or GoodBarCode like ?keyword or GoodName like ?keyword or ProductName like ?keyword or DoCode like ?keyword or Factory like ?keyword)) ");
                parameters = new DbParameter[] { DBFactory.CreateParameter("?keyword", DbType.String, "%" + keyword + "%") };
            }
            sb.Append(") t1 GROUP BY ID,StoreCode,StoreName,DoCode,FirstTime ,goodQty,Remark,State ,ChkTime ,AuditID ,AuditName ,ModifyID ,ModifyName ,ModifyTime ,MakerID ,MakerName ,MakerTime");
            return DBHelper.ReaderToList<jxc_good_storemain>(sb.ToString(), parameters);
        }



        /// <summary>
        /// Returns store lines with price and stock from the base info and UsefulDateEx from the
        /// batch table. The batch join uses goodcode alone, so DISTINCT still yields one row per
        /// distinct UsefulDateEx of the good; condition text goes directly after WHERE.
        /// </summary>
        public List<jxc_good_storelist> GetDrugLibList(string condition = null)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(" select DISTINCT  a.*,b.SalePrice,b.StkQty,b.RetailStkQty,c.UsefulDateEx from jxc_good_storelist a ");
            sb.Append(" left join jxc_good_baseinfo b on a.goodcode=b.goodcode ");
            sb.Append(" left join jxc_good_batch c on a.GoodCode = c.goodcode ");
            if (!string.IsNullOrWhiteSpace(condition))
            {
                sb.Append(" where " + condition);
            }
            return DBHelper.ReaderToList<jxc_good_storelist>(sb.ToString(), null);
        }

        public bool UpdateNewRetailsPurcPrice(string goodCode, string batchNo, decimal price)
        {
            // The price is placed into the SQL by string.Format with the current culture; goodCode
            // and batchNo are bound as parameters.
            string sql = string.Format(" update jxc_good_batch set NewRetailsPurcPrice ={0} where GoodCode=?goodCode and BatchNo=?batchNo", price);
            DbParameter[] parameters = new DbParameter[]
            {
                DBFactory.CreateParameter("?goodCode", DbType.String, goodCode),
                DBFactory.CreateParameter("?batchNo", DbType.String, batchNo)
            };
            // True when at least one batch row was updated.
            return DBHelper.ExecuteNonQuery(sql, CommandType.Text, parameters) > 0;
        }



        /// <summary>
        /// Returns gift activities that apply to this good right now. An activity must be switched
        /// on (GiftState 1) and inside its start and end times. isCanRetail does not take part in
        /// the query.
        /// </summary>
        public ObservableCollection<jxc_s_giftsale> GetActiveInfo(string goodCode, bool isCanRetail, decimal saleNum)
        {
            #region  sql
            // Takes the zh-CN weekday name and replaces 星期 with 周, so that it matches the weekday
            // names stored in GiftDateWay.
            string day = CultureInfo.GetCultureInfo("zh-CN").DateTimeFormat.GetDayName(DateTime.Now.DayOfWeek).Replace("星期", "周");
            // An activity matches when GiftDateWay contains today's weekday name, contains the day
            // of the month between commas, or starts with that day and a comma, or when
            // GiftSpecificDate contains today as yyyy-MM-dd. On the 5th, for example, the patterns
            // are '%,5,%' and '5,%'. BuyLimitQty, with null read as 0, must not exceed saleNum.
            // Higher GiftLevel comes first, then newer activities.
            string sql = string.Format(" select b.*,0 as TotalPrice from jxc_s_giftlist a left join jxc_s_giftmain b on a.GiftMainID=b.ID where a.goodcode=?goodCode and b.GiftState=1 and b.GiftStartTime<=now() and b.GiftEndTime>=now() and (b.GiftDateWay like '%{0}%' or b.GiftDateWay like '%,{1},%' or b.GiftDateWay like '{2},%' or b.GiftSpecificDate like '%{3}%') and ifnull(a.BuyLimitQty,0)<={4}  ORDER BY b.GiftLevel desc,b.createTime desc ",
                                          day, DateTime.Now.Day, DateTime.Now.Day, DateTime.Now.ToString("yyyy-MM-dd"), saleNum);
            #endregion

            DbParameter[] parameters = new DbParameter[] { DBFactory.CreateParameter("?goodCode", DbType.String, goodCode) };
            return new ObservableCollection<jxc_s_giftsale>(DBHelper.ReaderToList<jxc_s_giftsale>(sql, CommandType.Text, parameters));
        }

        public List<jxc_s_giftgoods> GetActiveGift(string ID)
        {
            // Keeps only gift goods whose remaining stock (TotalQty minus HasGiftQty) covers one
            // handout of Qty, with nulls read as 0. For example, 10 minus 8 leaves 2, which is
            // less than a Qty of 3, so that gift is excluded.
            string sql = " select * from jxc_s_giftgoods where GiftMainID = ?id and ifnull(TotalQty,0)-ifnull(HasGiftQty,0)>=ifnull(Qty,0) ";
            DbParameter[] parameters = new DbParameter[] { DBFactory.CreateParameter("?id", DbType.String, ID) };
            return DBHelper.ReaderToList<jxc_s_giftgoods>(sql, parameters);
        }

        public List<jxc_s_giftlist> GetActiveGoodList(string ID)
        {
            // Returns the goods that take part in one gift activity.
            string sql = " select * from jxc_s_giftlist where GiftMainID = ?id ";
            DbParameter[] parameters = new DbParameter[] { DBFactory.CreateParameter("?id", DbType.String, ID) };
            return DBHelper.ReaderToList<jxc_s_giftlist>(sql, parameters);
        }


        /// <summary>
        /// Builds a stock adjustment for one sale batch in memory, with no database access. The
        /// sold quantity is negated and booked in retail units or in whole units.
        /// </summary>
        public JXC_Trd_StkAdjust GetAdjustModelByXS(SaleBatchNo model, string mainId, string listId, string trdType)
        {
            JXC_Trd_StkAdjust adjust = new JXC_Trd_StkAdjust();
            adjust.GoodCode = model.GoodCode;
            adjust.GoodStdCode = "";
            // BatchNo takes the new batch and BatchNoOld keeps the one the sale used.
            adjust.BatchNo = model.BatchNoNew;
            adjust.BatchNoOld = model.BatchNo;
            adjust.TrdMainID = mainId;
            adjust.TrdListID = listId;
            adjust.AdjTime = DateTime.Now;
            adjust.Trdype = trdType;

            //添加多批次退库数据
            adjust.IsRetailUnit = model.IsCanRetail;
            var adjustqty = 0;
            // SaleNum goes through its text form, so a fractional value such as 2.5 fails
            // int.TryParse and the quantity becomes 0.
            if (!int.TryParse(model.SaleNum.ToString(), out adjustqty))
            {
                adjustqty = 0;
            }
            // The quantity is negated, so a SaleNum of 3 becomes -3.
            adjustqty = 0 - adjustqty;
            // Only one column gets the quantity. When IsCanRetail is true, RetailStcAdjQty is -3
            // and AllStcAdjQty is 0; when it is false, the two are swapped.
            adjust.RetailStcAdjQty = model.IsCanRetail ? adjustqty : 0;
            adjust.AllStcAdjQty = (model.IsCanRetail ? 0 : adjustqty);
            return adjust;
        }
    }
}
