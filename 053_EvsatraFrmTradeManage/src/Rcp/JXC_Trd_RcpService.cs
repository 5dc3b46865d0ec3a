/*
 * Reads and writes receipt (收货单) data. Each receipt has a header row in JXC_Trd_RcpMain keyed by
 * RcpNo and detail rows in JXC_Trd_RcpList keyed by ID, tied to the header through RcpNo. Sale,
 * payment, batch stock, stock adjustment, member point and trace code rows change along with them.
 * Single-row reads and writes go through DBHelper with ?-named parameters. The multi-table
 * operations (audit, adjustments, sale confirm, cancel and redo) instead collect literal SQL from
 * the Get...Sql builders into a list and pass it to DBHelper.ExecuteNonQueryTran in one call. Text
 * inside that literal SQL goes through SqlText, and the shared commonService supplies the current
 * time and a lookup. Detail changes are queued before GetMainUpdateSql, whose TotalAmt is a SUM
 * over the detail rows, and most composite operations end by stepping RptStatus with the same CASE
 * expression.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Evsatra.Base.DBUtility;
using System.Data;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Base.Utility;
using System.Data.Common;

namespace Evsatra.Frm.TradeManage.Rcp
{
    /// <summary>
    /// Holds no state besides the commonService field. Public methods return an entity, a list, a
    /// count, a DataSet, a SQL string meant to be queued by a caller, or a bool. For single
    /// statements the bool is true when DBHelper reports at least one affected row; for batches it
    /// is the result of ExecuteNonQueryTran. The Get...Sql builders execute nothing themselves;
    /// their text only has an effect once a caller adds it to a list that is then run.
    /// </summary>
    public class JXC_Trd_RcpService
    {
        #region JXC_Trd_RcpMain表操作
        /// <summary>
        ///根据收货单编码    得到一个对象实体
        /// </summary>
        /// <param name="RcpNo"></param>
        /// <returns></returns>
        public JXC_Trd_RcpMain GetRcpMainModel(string RcpNo)
        {
            // Looks up one header by RcpNo, passed as a 32-character string parameter rather than
            // placed in the text. DBHelper.ReaderToModel turns the reader result into a
            // JXC_Trd_RcpMain. SureAgainSale calls this to read the stored Integral before its own
            // batch is run.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append("  from JXC_Trd_RcpMain ");
            strSql.Append(" where RcpNo=?RcpNo  ");
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?RcpNo", DbType.String,32, RcpNo)
			};

            return DBHelper.ReaderToModel<JXC_Trd_RcpMain>(strSql.ToString().Trim(), CommandType.Text, parameters);
        }

        /// <summary>
        /// 得到数据条数
        /// </summary>
        /// <param name="query">条件</param>
        /// <returns></returns>
        public int GetRcpMainCount(string query)
        {
            // Counts header rows. query is appended verbatim after where, so it must be a complete
            // condition over JXC_Trd_RcpMain columns. For example "ChkState=1" gives select
            // count(1) from JXC_Trd_RcpMain where ChkState=1. A null or empty query counts the
            // whole table; a query made only of spaces is not skipped here.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from JXC_Trd_RcpMain ");
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text);
            // ExecuteScalar returns the single count cell as an object, and Convert.ToInt32 makes
            // it an int. Convert.ToInt32 maps a null object to 0.
            return Convert.ToInt32(obj);
        }


        /// <summary>
        /// 收货单主表新增数据   
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool AddRcpMain(JXC_Trd_RcpMain model)
        {
            // Inserts one header with 39 columns, each bound to a parameter of the same ?name. The
            // parameter array lists SellerID and SellerName before IDType, unlike the column list,
            // and each value is tied to its column by the matching ?name. FirstChkTime,
            // AdjSubmitTime, AuditorID and AuditorName are not part of this insert, so they take
            // whatever the table gives them. Strings are declared with lengths such as 32 for
            // RcpNo and 256 for Remark.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into JXC_Trd_RcpMain(");
            strSql.Append("RcpNo,Times,TotalAmt,SBPayAmt,PerPayAmt,CashPayAmt,CardPayAmt,CardType,CardNo,ChkState,Remark,MakeRcpTime,IDType,ClientCard,SellerID,SellerName,MemberID,MemberName,MakerID,MakerName,MakeTime,NotepaperNo,RptStatus,RptFileName,RptBeforeStatus,FavorableAmt,Payment,PayType,Integral,IsInnerRcp,Client,Hospital,DeptID,DeptName,IsSale,DoctID,DoctName,DeployID,DeployName");
            strSql.Append(") values (");
            strSql.Append("?RcpNo,?Times,?TotalAmt,?SBPayAmt,?PerPayAmt,?CashPayAmt,?CardPayAmt,?CardType,?CardNo,?ChkState,?Remark,?MakeRcpTime,?IDType,?ClientCard,?SellerID,?SellerName,?MemberID,?MemberName,?MakerID,?MakerName,?MakeTime,?NotepaperNo,?RptStatus,?RptFileName,?RptBeforeStatus,?FavorableAmt,?Payment,?PayType,?Integral,?IsInnerRcp,?Client,?Hospital,?DeptID,?DeptName,?IsSale,?DoctID,?DoctName,?DeployID,?DeployName");
            strSql.Append(") ");           
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?RcpNo", DbType.String,32,model.RcpNo),
					DBFactory.CreateParameter("?Times", DbType.Int32,model.Times),
					DBFactory.CreateParameter("?TotalAmt", DbType.Decimal,model.TotalAmt),
					DBFactory.CreateParameter("?SBPayAmt", DbType.Decimal,model.SBPayAmt),
					DBFactory.CreateParameter("?PerPayAmt", DbType.Decimal,model.PerPayAmt),
					DBFactory.CreateParameter("?CashPayAmt", DbType.Decimal,model.CashPayAmt),
					DBFactory.CreateParameter("?CardPayAmt", DbType.Decimal,model.CardPayAmt),
					DBFactory.CreateParameter("?CardType", DbType.String,10,model.CardType),
					DBFactory.CreateParameter("?CardNo", DbType.String,32,model.CardNo),
					DBFactory.CreateParameter("?ChkState", DbType.Boolean,model.ChkState),
					DBFactory.CreateParameter("?Remark", DbType.String,256,model.Remark),
					DBFactory.CreateParameter("?MakeRcpTime", DbType.DateTime,model.MakeRcpTime),					
					DBFactory.CreateParameter("?SellerID", DbType.Int32,model.SellerID),
					DBFactory.CreateParameter("?SellerName", DbType.String,64,model.SellerName),
					DBFactory.CreateParameter("?IDType", DbType.Int32,model.IDType),
					DBFactory.CreateParameter("?ClientCard", DbType.String,128,model.ClientCard),					
					DBFactory.CreateParameter("?MemberID", DbType.Int32,model.MemberID),
					DBFactory.CreateParameter("?MemberName", DbType.String,64,model.MemberName),
					DBFactory.CreateParameter("?MakerID", DbType.Int32,model.MakerID),
					DBFactory.CreateParameter("?MakerName", DbType.String,64,model.MakerName),
					DBFactory.CreateParameter("?MakeTime", DbType.DateTime,model.MakeTime),
					DBFactory.CreateParameter("?NotepaperNo", DbType.String,64,model.NotepaperNo),
					DBFactory.CreateParameter("?RptStatus", DbType.Int32,model.RptStatus),
					DBFactory.CreateParameter("?RptFileName", DbType.String,256,model.RptFileName),
					DBFactory.CreateParameter("?RptBeforeStatus", DbType.Int32,model.RptBeforeStatus),
					DBFactory.CreateParameter("?FavorableAmt", DbType.Decimal,model.FavorableAmt),        
					DBFactory.CreateParameter("?Payment", DbType.Decimal,model.Payment),
					DBFactory.CreateParameter("?PayType", DbType.Int32,model.PayType),
					DBFactory.CreateParameter("?Integral", DbType.Decimal,model.Integral),
					DBFactory.CreateParameter("?IsInnerRcp", DbType.Boolean,model.IsInnerRcp),
					DBFactory.CreateParameter("?Client", DbType.String,64,model.Client),
					DBFactory.CreateParameter("?Hospital", DbType.String,64,model.Hospital),
					DBFactory.CreateParameter("?DeptID", DbType.Int32,model.DeptID),
                    DBFactory.CreateParameter("?DeptName", DbType.String,32,model.DeptName),
					DBFactory.CreateParameter("?IsSale", DbType.Boolean,model.IsSale),
					DBFactory.CreateParameter("?DoctID", DbType.Int32,model.DoctID),
					DBFactory.CreateParameter("?DoctName", DbType.String,64,model.DoctName),
					DBFactory.CreateParameter("?DeployID", DbType.Int32,model.DeployID),
					DBFactory.CreateParameter("?DeployName", DbType.String,64,model.DeployName)};
            // true when at least one row was written, false for a zero count. Exceptions raised by
            // DBHelper are not caught here and reach the caller.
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
        /// 收货单主表修改数据    
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool UpdateRcpMain(JXC_Trd_RcpMain model)
        {
            // Rewrites every listed header column on the row whose RcpNo equals model.RcpNo. RcpNo
            // is assigned from the same ?RcpNo that selects the row, so the key itself cannot be
            // changed through this method. AuditorID, AuditorName, FirstChkTime and AdjSubmitTime
            // are not in the set list, unlike GetMainUpdateSql, and TotalAmt is written from the
            // model rather than summed from the lines.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update JXC_Trd_RcpMain set ");
            strSql.Append(" RcpNo = ?RcpNo , ");
            strSql.Append(" Times = ?Times , ");
            strSql.Append(" TotalAmt = ?TotalAmt , ");
            strSql.Append(" SBPayAmt = ?SBPayAmt , ");
            strSql.Append(" PerPayAmt = ?PerPayAmt , ");
            strSql.Append(" CashPayAmt = ?CashPayAmt , ");
            strSql.Append(" CardPayAmt = ?CardPayAmt , ");
            strSql.Append(" CardType = ?CardType , ");
            strSql.Append(" CardNo = ?CardNo , ");
            strSql.Append(" ChkState = ?ChkState , ");
            strSql.Append(" Remark = ?Remark , ");
            strSql.Append(" MakeRcpTime = ?MakeRcpTime , ");
            strSql.Append(" SellerID = ?SellerID , ");
            strSql.Append(" SellerName = ?SellerName , ");
            strSql.Append(" IDType = ?IDType , ");
            strSql.Append(" ClientCard = ?ClientCard , ");
            strSql.Append(" MemberID = ?MemberID , ");
            strSql.Append(" MemberName = ?MemberName , ");
            strSql.Append(" MakerID = ?MakerID , ");
            strSql.Append(" MakerName = ?MakerName , ");
            strSql.Append(" MakeTime = ?MakeTime , ");
            strSql.Append(" NotepaperNo = ?NotepaperNo , ");            
            strSql.Append(" RptStatus = ?RptStatus , ");
            strSql.Append(" RptFileName = ?RptFileName , ");
            strSql.Append(" RptBeforeStatus = ?RptBeforeStatus , ");
            strSql.Append(" FavorableAmt = ?FavorableAmt , ");
            strSql.Append(" Payment = ?Payment , ");
            strSql.Append(" PayType = ?PayType , ");
            strSql.Append(" Integral = ?Integral , ");
            strSql.Append(" IsInnerRcp = ?IsInnerRcp , ");
            strSql.Append(" Client = ?Client , ");
            strSql.Append(" Hospital = ?Hospital , ");
            strSql.Append(" IsSale = ?IsSale,  ");
            strSql.Append(" DeptID = ?DeptID , ");
            strSql.Append(" DeptName = ?DeptName , ");                        
            strSql.Append(" DoctID = ?DoctID , ");
            strSql.Append(" DoctName = ?DoctName,  ");
            strSql.Append(" DeployID = ?DeployID , ");
            strSql.Append(" DeployName = ?DeployName  ");
            strSql.Append(" where RcpNo=?RcpNo  ");
            DbParameter[] parameters = {
                    DBFactory.CreateParameter("?RcpNo", DbType.String,32,model.RcpNo),
					DBFactory.CreateParameter("?Times", DbType.Int32,model.Times),
					DBFactory.CreateParameter("?TotalAmt", DbType.Decimal,model.TotalAmt),
					DBFactory.CreateParameter("?SBPayAmt", DbType.Decimal,model.SBPayAmt),
					DBFactory.CreateParameter("?PerPayAmt", DbType.Decimal,model.PerPayAmt),
					DBFactory.CreateParameter("?CashPayAmt", DbType.Decimal,model.CashPayAmt),
					DBFactory.CreateParameter("?CardPayAmt", DbType.Decimal,model.CardPayAmt),
					DBFactory.CreateParameter("?CardType", DbType.String,10,model.CardType),
					DBFactory.CreateParameter("?CardNo", DbType.String,32,model.CardNo),
					DBFactory.CreateParameter("?ChkState", DbType.Boolean,model.ChkState),
					DBFactory.CreateParameter("?Remark", DbType.String,256,model.Remark),
					DBFactory.CreateParameter("?MakeRcpTime", DbType.DateTime,model.MakeRcpTime),					
					DBFactory.CreateParameter("?SellerID", DbType.Int32,model.SellerID),
					DBFactory.CreateParameter("?SellerName", DbType.String,64,model.SellerName),
					DBFactory.CreateParameter("?IDType", DbType.Int32,model.IDType),
					DBFactory.CreateParameter("?ClientCard", DbType.String,128,model.ClientCard),					
					DBFactory.CreateParameter("?MemberID", DbType.Int32,model.MemberID),
					DBFactory.CreateParameter("?MemberName", DbType.String,64,model.MemberName),
					DBFactory.CreateParameter("?MakerID", DbType.Int32,model.MakerID),
					DBFactory.CreateParameter("?MakerName", DbType.String,64,model.MakerName),
					DBFactory.CreateParameter("?MakeTime", DbType.DateTime,model.MakeTime),
					DBFactory.CreateParameter("?NotepaperNo", DbType.String,64,model.NotepaperNo),
					DBFactory.CreateParameter("?RptStatus", DbType.Int32,model.RptStatus),
					DBFactory.CreateParameter("?RptFileName", DbType.String,256,model.RptFileName),
					DBFactory.CreateParameter("?RptBeforeStatus", DbType.Int32,model.RptBeforeStatus),
                    DBFactory.CreateParameter("?FavorableAmt", DbType.Decimal,model.FavorableAmt),
					DBFactory.CreateParameter("?Payment", DbType.Decimal,model.Payment),
					DBFactory.CreateParameter("?PayType", DbType.Int32,model.PayType),
					DBFactory.CreateParameter("?Integral", DbType.Decimal,model.Integral),
					DBFactory.CreateParameter("?IsInnerRcp", DbType.Boolean,model.IsInnerRcp),
					DBFactory.CreateParameter("?Client", DbType.String,64,model.Client),
		            DBFactory.CreateParameter("?Hospital", DbType.String,64,model.Hospital),
                    DBFactory.CreateParameter("?IsSale", DbType.Boolean,model.IsSale),
                    DBFactory.CreateParameter("?DeptID", DbType.Int32,model.DeptID),
					DBFactory.CreateParameter("?DeptName", DbType.String,32,model.DeptName),                                        
                    DBFactory.CreateParameter("?DoctID", DbType.Int32,model.DoctID),
					DBFactory.CreateParameter("?DoctName", DbType.String,64,model.DoctName),                    
					DBFactory.CreateParameter("?DeployID", DbType.Int32,model.DeployID),
					DBFactory.CreateParameter("?DeployName", DbType.String,64,model.DeployName)};

            // false when ExecuteNonQuery reports zero affected rows, for example when no header
            // carries that RcpNo.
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
        /// 收货单主表删除一条数据    
        /// </summary>
        /// <param name="RcpNo"></param>
        /// <returns></returns>
        public bool DeleteRcpMain(string RcpNo)
        {
            // Deletes only the header. Detail rows in JXC_Trd_RcpList and trace codes in
            // jxc_trd_moncode keep their RcpNo; DeleteEx removes all three together.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from JXC_Trd_RcpMain ");
            strSql.Append(" where RcpNo=?RcpNo  ");
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?RcpNo", DbType.String,32, RcpNo)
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
        /// 获得数据列表 
        /// </summary>
        /// <returns></returns>
        public List<JXC_Trd_RcpMain> GetRcpMainList(string query, string order)
        {
            // Both query and order are inserted as raw SQL, and each is skipped when null or blank
            // after trimming, so " " behaves like null. For example, query "IsSale=1" and order
            // "MakeTime desc" give select * from JXC_Trd_RcpMain where IsSale=1 order by MakeTime
            // desc. No parameters are sent, so any values in query must already be literal SQL.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append("  from JXC_Trd_RcpMain ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.ReaderToList<JXC_Trd_RcpMain>(strSql.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// 获得收货单主表数据分页列表
        /// </summary>
        /// <param name="query"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="order"></param>
        /// <returns></returns>
        public List<JXC_Trd_RcpMain> GetRcpMainList(string query,int pageIndex,int pageSize, string order)
        {
            // Builds the same text as the unpaged overload, then appends whatever
            // ExcuteDataSql.DataPage returns for pageIndex and pageSize after the optional order
            // by. Without an order, the rows that fall on a given page follow whatever row order
            // the database produces.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append("  from JXC_Trd_RcpMain ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            strSql.Append(ExcuteDataSql.DataPage(pageIndex,pageSize));
            return DBHelper.ReaderToList<JXC_Trd_RcpMain>(strSql.ToString().Trim(), CommandType.Text, null);
        }
     
        /// <summary>
        /// 获取一条最新的推出的收货单
        /// </summary>
        /// <returns></returns>
        public JXC_Trd_RcpMain GetLastRcpMainModel()
        {
            // Matches headers whose MakeTime equals the largest MakeTime in the table, through a
            // scalar subquery. When several headers share that time, all of them match and
            // ReaderToModel decides what comes back. On an empty table max returns NULL, so no row
            // matches.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" from JXC_Trd_RcpMain ");
            strSql.Append(" where MakeTime=(");
            strSql.Append(" select max(MakeTime) from JXC_Trd_RcpMain ");
            strSql.Append(" )");
            return DBHelper.ReaderToModel<JXC_Trd_RcpMain>(strSql.ToString().Trim(), CommandType.Text, null);
        } 
 
        #endregion
       
        #region JXC_Trd_RcpExtContent表操作
        /// <summary>
        ///根据收货单操作    得到一个对象实体
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public JXC_Trd_RcpList GetRcpListModel(string ID)
        {
            // Reads one detail row by its ID, passed as a 36-character string parameter. The table
            // is given the alias l.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append("  from JXC_Trd_RcpList l");
            strSql.Append(" where ID=?ID  ");
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?ID", DbType.String,36, ID)
			};

            return DBHelper.ReaderToModel<JXC_Trd_RcpList>(strSql.ToString().Trim(), CommandType.Text, parameters);
        }

        /// <summary>
        /// 得到数据条数
        /// </summary>
        /// <param name="query">条件</param>
        /// <returns></returns>
        public int GetRcpListCount(string query)
        {
            // Counts detail rows under the alias l, so the condition may use bare columns or
            // l.-prefixed ones, e.g. "l.RcpNo='R1'". A null or empty query counts every line.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from JXC_Trd_RcpList l");
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text);
            return Convert.ToInt32(obj);
        }


        /// <summary>
        /// 收货单操作新增数据  
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool AddRcpList(JXC_Trd_RcpList model)
        {
            // Parameterised insert of one detail line with 37 columns. MonCode is bound as a
            // Boolean flag on the line; DelRcpModel and AdjDelRcpModel check that flag before
            // deleting the related JXC_Trd_MonCode rows. DoesType is not in this column list,
            // whereas GetListAddSql writes it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into JXC_Trd_RcpList(");
            strSql.Append("ID,Factory,BatchNo,MftDate,UsefulDate,MftDateEx, UsefulDateEx,RcpQty,Quantity,Unit,Price,IsRetailUnit,TotalAmt,RcpNo,MonCode,PackLevel,PackRate,ChkState,FirstChkTime,AdjSubmitTime,RptStatus,RptFileName,GbCode,MinUnit,MakeRcpTime,MinUnitCount,ConvertRate,RptBeforeStatus,Integral,Client,GoodCode,GoodStdCode,Style,GoodType,DrugName,GoodName,RetailRate");
            strSql.Append(") values (");
            strSql.Append("?ID,?Factory,?BatchNo,?MftDate,?UsefulDate,?MftDateEx, ?UsefulDateEx,?RcpQty,?Quantity,?Unit,?Price,?IsRetailUnit,?TotalAmt,?RcpNo,?MonCode,?PackLevel,?PackRate,?ChkState,?FirstChkTime,?AdjSubmitTime,?RptStatus,?RptFileName,?GbCode,?MinUnit,?MakeRcpTime,?MinUnitCount,?ConvertRate,?RptBeforeStatus,?Integral,?Client,?GoodCode,?GoodStdCode,?Style,?GoodType,?DrugName,?GoodName,?RetailRate");
            strSql.Append(") ");
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?ID", DbType.String,36,model.ID),
					DBFactory.CreateParameter("?Factory", DbType.String,64,model.Factory),
					DBFactory.CreateParameter("?BatchNo", DbType.String,32,model.BatchNo),
					DBFactory.CreateParameter("?MftDate", DbType.DateTime,model.MftDate),
					DBFactory.CreateParameter("?UsefulDate", DbType.DateTime,model.UsefulDate),
					DBFactory.CreateParameter("?MftDateEx", DbType.String,24,model.MftDateEx),
					DBFactory.CreateParameter("?UsefulDateEx", DbType.String,24,model.UsefulDateEx),
					DBFactory.CreateParameter("?RcpQty", DbType.Int32,model.RcpQty),
					DBFactory.CreateParameter("?Quantity", DbType.Int32,model.Quantity),
					DBFactory.CreateParameter("?Unit", DbType.String,10,model.Unit),
					DBFactory.CreateParameter("?Price", DbType.Decimal,model.Price),
					DBFactory.CreateParameter("?IsRetailUnit", DbType.Boolean,model.IsRetailUnit),
					DBFactory.CreateParameter("?TotalAmt", DbType.Decimal,model.TotalAmt),
					DBFactory.CreateParameter("?RcpNo", DbType.String,32,model.RcpNo),
					DBFactory.CreateParameter("?MonCode", DbType.Boolean,model.MonCode),
					DBFactory.CreateParameter("?PackLevel", DbType.Int32,model.PackLevel),
					DBFactory.CreateParameter("?PackRate", DbType.Int32,model.PackRate),
					DBFactory.CreateParameter("?ChkState", DbType.Boolean,model.ChkState),
					DBFactory.CreateParameter("?FirstChkTime", DbType.DateTime,model.FirstChkTime),
					DBFactory.CreateParameter("?AdjSubmitTime", DbType.DateTime,model.AdjSubmitTime),
					DBFactory.CreateParameter("?RptStatus", DbType.Int32,model.RptStatus),
					DBFactory.CreateParameter("?RptFileName", DbType.String,256,model.RptFileName),
					DBFactory.CreateParameter("?GbCode", DbType.String,20,model.GbCode),
					DBFactory.CreateParameter("?MinUnit", DbType.String,10,model.MinUnit),
					DBFactory.CreateParameter("?MakeRcpTime", DbType.DateTime,model.MakeRcpTime),
					DBFactory.CreateParameter("?MinUnitCount", DbType.Int32,model.MinUnitCount),
					DBFactory.CreateParameter("?ConvertRate", DbType.Int32,model.ConvertRate),
					DBFactory.CreateParameter("?RptBeforeStatus", DbType.Int32,model.RptBeforeStatus),
                    DBFactory.CreateParameter("?Integral", DbType.Decimal,model.Integral),
					DBFactory.CreateParameter("?Client", DbType.String,64,model.Client),
					DBFactory.CreateParameter("?GoodCode", DbType.String,8,model.GoodCode),
					DBFactory.CreateParameter("?GoodStdCode", DbType.String,64,model.GoodStdCode),
					DBFactory.CreateParameter("?Style", DbType.String,128,model.Style),
                    DBFactory.CreateParameter("?GoodType", DbType.Int32,model.GoodType),
					DBFactory.CreateParameter("?DrugName", DbType.String,128,model.DrugName),
                    DBFactory.CreateParameter("?GoodName", DbType.String,128,model.GoodName),
                    DBFactory.CreateParameter("?RetailRate", DbType.Int32,model.RetailRate)
                    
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
        /// 收货单操作修改数据     
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool UpdateRcpList(JXC_Trd_RcpList model)
        {
            // Rewrites every listed column of the line selected by ID, and assigns ID to itself.
            // RcpNo is among the written columns, so a new RcpNo in the model moves the line to
            // another header. Neither header's TotalAmt is recomputed.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update JXC_Trd_RcpList set ");
            strSql.Append(" ID = ?ID , ");
            strSql.Append(" Factory = ?Factory , ");
            strSql.Append(" BatchNo = ?BatchNo , ");
            strSql.Append(" MftDate = ?MftDate , ");
            strSql.Append(" UsefulDate = ?UsefulDate , ");
            strSql.Append(" MftDateEx = ?MftDateEx , ");
            strSql.Append(" UsefulDateEx = ?UsefulDateEx , ");
            strSql.Append(" RcpQty = ?RcpQty , ");
            strSql.Append(" Quantity = ?Quantity , ");
            strSql.Append(" Unit = ?Unit , ");
            strSql.Append(" Price = ?Price , ");
            strSql.Append(" IsRetailUnit = ?IsRetailUnit , ");
            strSql.Append(" TotalAmt = ?TotalAmt , ");
            strSql.Append(" RcpNo = ?RcpNo , ");
            strSql.Append(" MonCode = ?MonCode , ");
            strSql.Append(" PackLevel = ?PackLevel , ");
            strSql.Append(" PackRate = ?PackRate , ");
            strSql.Append(" ChkState = ?ChkState , ");
            strSql.Append(" FirstChkTime = ?FirstChkTime , ");
            strSql.Append(" AdjSubmitTime = ?AdjSubmitTime , ");
            strSql.Append(" RptStatus = ?RptStatus , ");
            strSql.Append(" RptFileName = ?RptFileName , ");
            strSql.Append(" GbCode = ?GbCode , ");
            strSql.Append(" MinUnit = ?MinUnit , ");
            strSql.Append(" MakeRcpTime = ?MakeRcpTime , ");
            strSql.Append(" MinUnitCount = ?MinUnitCount , ");
            strSql.Append(" ConvertRate = ?ConvertRate , ");
            strSql.Append(" RptBeforeStatus = ?RptBeforeStatus , ");
            strSql.Append(" Integral = ?Integral , ");
            strSql.Append(" Client = ?Client , ");
            strSql.Append(" GoodCode = ?GoodCode , ");
            strSql.Append(" GoodStdCode = ?GoodStdCode , ");
            strSql.Append(" Style = ?Style , ");
            strSql.Append(" GoodType = ?GoodType , ");
            strSql.Append(" DrugName = ?DrugName , ");
            strSql.Append(" GoodName = ?GoodName , ");
            strSql.Append(" RetailRate = ?RetailRate  ");
            strSql.Append(" where ID=?ID  ");
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?ID", DbType.String,36,model.ID),
					DBFactory.CreateParameter("?Factory", DbType.String,64,model.Factory),
					DBFactory.CreateParameter("?BatchNo", DbType.String,32,model.BatchNo),
					DBFactory.CreateParameter("?MftDate", DbType.DateTime,model.MftDate),
					DBFactory.CreateParameter("?UsefulDate", DbType.DateTime,model.UsefulDate),
					DBFactory.CreateParameter("?MftDateEx", DbType.String,24,model.MftDateEx),
					DBFactory.CreateParameter("?UsefulDateEx", DbType.String,24,model.UsefulDateEx),
					DBFactory.CreateParameter("?RcpQty", DbType.Int32,model.RcpQty),
					DBFactory.CreateParameter("?Quantity", DbType.Int32,model.Quantity),
					DBFactory.CreateParameter("?Unit", DbType.String,10,model.Unit),
					DBFactory.CreateParameter("?Price", DbType.Decimal,model.Price),
					DBFactory.CreateParameter("?IsRetailUnit", DbType.Boolean,model.IsRetailUnit),
					DBFactory.CreateParameter("?TotalAmt", DbType.Decimal,model.TotalAmt),
					DBFactory.CreateParameter("?RcpNo", DbType.String,32,model.RcpNo),
					DBFactory.CreateParameter("?MonCode", DbType.Boolean,model.MonCode),
					DBFactory.CreateParameter("?PackLevel", DbType.Int32,model.PackLevel),
					DBFactory.CreateParameter("?PackRate", DbType.Int32,model.PackRate),
					DBFactory.CreateParameter("?ChkState", DbType.Boolean,model.ChkState),
					DBFactory.CreateParameter("?FirstChkTime", DbType.DateTime,model.FirstChkTime),
					DBFactory.CreateParameter("?AdjSubmitTime", DbType.DateTime,model.AdjSubmitTime),
					DBFactory.CreateParameter("?RptStatus", DbType.Int32,model.RptStatus),
					DBFactory.CreateParameter("?RptFileName", DbType.String,256,model.RptFileName),
					DBFactory.CreateParameter("?GbCode", DbType.String,20,model.GbCode),
					DBFactory.CreateParameter("?MinUnit", DbType.String,10,model.MinUnit),
					DBFactory.CreateParameter("?MakeRcpTime", DbType.DateTime,model.MakeRcpTime),
					DBFactory.CreateParameter("?MinUnitCount", DbType.Int32,model.MinUnitCount),
					DBFactory.CreateParameter("?ConvertRate", DbType.Int32,model.ConvertRate),
					DBFactory.CreateParameter("?RptBeforeStatus", DbType.Int32,model.RptBeforeStatus),
                    DBFactory.CreateParameter("?Integral", DbType.Decimal,model.Integral),
					DBFactory.CreateParameter("?Client", DbType.String,64,model.Client),
					DBFactory.CreateParameter("?GoodCode", DbType.String,8,model.GoodCode),
					DBFactory.CreateParameter("?GoodStdCode", DbType.String,64,model.GoodStdCode),
					DBFactory.CreateParameter("?Style", DbType.String,128,model.Style),
                    DBFactory.CreateParameter("?GoodType", DbType.Int32,model.GoodType),
                    DBFactory.CreateParameter("?DrugName", DbType.String,128,model.DrugName),
                    DBFactory.CreateParameter("?GoodName", DbType.String,128,model.GoodName),
                    DBFactory.CreateParameter("?RetailRate", DbType.Int32,model.RetailRate)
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
        /// 收货单操作删除一条数据    
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public bool DeleteRcpList(string ID)
        {
            // Deletes one line by ID. The header's TotalAmt is not recomputed here, whereas
            // DelRcpModel pairs the delete with GetMainUpdateSql so the header sum is refreshed in
            // the same batch.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from JXC_Trd_RcpList ");
            strSql.Append(" where ID=?ID  ");
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?ID", DbType.String,36,ID)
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
        /// 获得收货单操作数据列表
        /// </summary>
        /// <returns></returns>
        public List<JXC_Trd_RcpList> GetRcpList(string query, string order)
        {
            // Unpaged list of detail lines, using the same raw where/order handling as
            // GetRcpMainList. The table has no alias here, so conditions must use bare column
            // names; l.-prefixed text that works in GetRcpListCount and GetRcpListDataSet does not
            // work in this method.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append("  from JXC_Trd_RcpList ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.ReaderToList<JXC_Trd_RcpList>(strSql.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// 获得收货单操作数据分页列表
        /// </summary>
        /// <param name="query"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="order"></param>
        /// <returns></returns>
        public List<JXC_Trd_RcpListInheritance> GetList(string query, int pageIndex, int pageSize, string order)
        {
            // Returns detail lines widened with ApvNo from jxc_good_baseinfo (alias b, matched on
            // goodcode) and with DeployID, DeployName and DoctName from the header (alias r,
            // matched on rcpNo). The left joins keep lines that have no match, with those extra
            // columns null. Names present in more than one joined table, such as RcpNo or
            // GoodCode, must be qualified in query and order. Rows map to
            // JXC_Trd_RcpListInheritance, and DataPage is appended last as in the other paged
            // reader.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select l.*,b.ApvNo,r.DeployID,r.DeployName,r.DoctName   ");
            strSql.Append("  from JXC_Trd_RcpList l left join jxc_good_baseinfo b on l.goodcode=b.goodcode left join jxc_trd_rcpMain r on r.rcpNo=l.rcpNo ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            strSql.Append(ExcuteDataSql.DataPage(pageIndex,pageSize));
            return DBHelper.ReaderToList<JXC_Trd_RcpListInheritance>(strSql.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// 获得收货单操作数据列表数据集
        /// </summary>
        /// <returns></returns>
        public DataSet GetRcpListDataSet(string query, string order)
        {
            // Same selection as GetRcpList, but under the alias l and returned untyped through
            // DBHelper.GetDataSet instead of as entities.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select *  ");
            strSql.Append("  from JXC_Trd_RcpList l");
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

        /// <summary>
        /// 删除收货单以及相关
        /// </summary>
        /// <param name="No"></param>
        /// <returns></returns>
        public bool DeleteEx(string No)
        {
            // Queues three deletes keyed on one receipt number: the header, its lines by RcpNo,
            // and the trace codes whose TrdNo equals it. All three go to ExecuteNonQueryTran in
            // one call. No passes through SqlText before being quoted, so A'1 becomes 'A''1'.
            // Sale, payment, batch and member rows are not touched.
            return DBHelper.ExecuteNonQueryTran(
                new List<string>()
                {
                    " delete from JXC_Trd_RcpMain where RcpNo='"+SqlText(No)+"' ;",
                    " delete from JXC_Trd_RcpList where RcpNo='"+SqlText(No)+"' ;",
                    " delete from jxc_trd_moncode where TrdNo='"+SqlText(No)+"' ;"
                }
            );
        }

        /// <summary>
        /// 更新收货单以及相关
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool UpdateEx(JXC_Trd_RcpMain model)
        {
            // Edits a header and carries part of the edit to its lines. model is modified in place
            // before the SQL is built.
            List<string> lsSql = new List<string>();

            // A non-MinValue AdjSubmitTime makes GetMainUpdateSql include that column in its set
            // list, so the header is stamped with the time returned by commonService.GetNow.
            model.AdjSubmitTime = commonService.GetNow();

            lsSql.Add(GetMainUpdateSql(model));
            // Steps RptStatus with a CASE: 0 becomes 1, anything above 1 becomes 4, and any other
            // value (1 or below 0) becomes 1. So 0 goes to 1, 2 or 3 go to 4, and a second run
            // leaves 1 and 4 unchanged. The same expression recurs in the sale and adjustment
            // methods below.
            lsSql.Add("update JXC_Trd_RcpMain set RptStatus = (case WHEN RptStatus=0 then 1 else case when RptStatus>1 then 4 else 1 END end)  where RcpNo= '"+model.RcpNo+"'");
            // Copies the header's MakeRcpTime, formatted by DataTypeConvert.datetime_to_string,
            // and its escaped Client onto every line of the receipt, so lines and header carry the
            // same values after the edit.
            lsSql.Add(string.Format("update JXC_Trd_RcpList set MakeRcpTime='{0}',Client='{1}' WHERE RcpNo='{2}'"
                , DataTypeConvert.datetime_to_string(model.MakeRcpTime)
                , SqlText(model.Client)
                , model.RcpNo));

            return DBHelper.ExecuteNonQueryTran(lsSql);
        }

        /// <summary>
        /// 添加收货单以及相关
        /// </summary>
        /// <param name="mainModel"></param>
        /// <param name="listModel"></param>
        /// <param name="monModel"></param>
        /// <returns></returns>
        public bool AddRcpModel(JXC_Trd_RcpMain mainModel, JXC_Trd_RcpList listModel, JXC_Trd_MonCode monModel)
        {
            DateTime keyTime = commonService.GetNow();

            List<string> lsSql = new List<string>();

            // FirstChkTime and AdjSubmitTime are set to DateTime.MinValue on purpose.
            // GetMainUpdateSql leaves those header columns unchanged when it sees MinValue, and
            // GetListAddSql writes null for them in the new line.
            mainModel.FirstChkTime = DateTime.MinValue;
            mainModel.AdjSubmitTime = DateTime.MinValue;
            if (listModel != null)
            {
                listModel.AdjSubmitTime = DateTime.MinValue;
                listModel.FirstChkTime = DateTime.MinValue;
            }
            mainModel.FirstChkTime =  DateTime.MinValue;

            // The new line is queued before the header update because GetMainUpdateSql sets
            // TotalAmt to the SUM over this receipt's lines. With the insert first, existing lines
            // of 20.00 plus a new line of 5.50 give a header TotalAmt of 25.50. listModel has to
            // be non-null here, since GetListAddSql reads its fields.
            lsSql.Add(GetListAddSql(listModel));
            
            lsSql.Add(GetMainUpdateSql(mainModel));

            // A trace code row is inserted only when monModel.MonCode is not empty. monModel
            // itself has to be non-null, because its MonCode is read unconditionally.
            if (!string.IsNullOrEmpty(monModel.MonCode))
            {
                lsSql.Add(GetMonCodeAddSql(monModel));
            }
            return DBHelper.ExecuteNonQueryTran(lsSql);
        }

        /// <summary>
        /// 修改收货单以及相关
        /// </summary>
        /// <param name="mainModel"></param>
        /// <param name="listModel"></param>
        /// <param name="monModel"></param>
        /// <param name="flag"></param>
        /// <returns></returns>
        public bool UpdateRcpModel(JXC_Trd_RcpMain mainModel, JXC_Trd_RcpList listModel, JXC_Trd_MonCode monModel, bool flag)
        {
            DateTime keyTime = commonService.GetNow();

            List<string> lsSql = new List<string>();

            // Same MinValue preparation as AddRcpModel. GetListUpdateSql skips AdjSubmitTime when
            // it is MinValue and never writes FirstChkTime, so the stored check times of the line
            // survive the edit.
            mainModel.FirstChkTime = DateTime.MinValue;
            mainModel.AdjSubmitTime = DateTime.MinValue;
            if (listModel != null)
            {
                listModel.AdjSubmitTime = DateTime.MinValue;
                listModel.FirstChkTime = DateTime.MinValue;
            }
            mainModel.FirstChkTime = DateTime.MinValue;
            // The line update is queued ahead of the header update so that the recomputed header
            // TotalAmt already includes the edited line amount.
            lsSql.Add(GetListUpdateSql(listModel));

            lsSql.Add(GetMainUpdateSql(mainModel));

            if (!string.IsNullOrEmpty(monModel.MonCode))
            {
                // flag chooses the trace code action. true inserts monModel as a new
                // JXC_Trd_MonCode row; false deletes the row whose ID equals monModel.ID. Neither
                // happens when monModel.MonCode is empty.
                if (flag)
                {
                    lsSql.Add(GetMonCodeAddSql(monModel));
                }
                else
                {
                    lsSql.Add(" delete from jxc_trd_moncode where ID='" + monModel.ID + "' ;");
                }                
            }
            return DBHelper.ExecuteNonQueryTran(lsSql);
        }

        /// <summary>
        /// 删除收货单明细以及相关
        /// </summary>
        /// <param name="mainModel"></param>
        /// <param name="listModel"></param>
        /// <returns></returns>
        public bool DelRcpModel(JXC_Trd_RcpMain mainModel, JXC_Trd_RcpList listModel)
        {
            DateTime keyTime = commonService.GetNow();
            List<string> lsSql = new List<string>();
            // Only AdjSubmitTime is cleared on the header here, so GetMainUpdateSql keeps the
            // stored AdjSubmitTime. FirstChkTime is written whenever the caller's model holds a
            // value other than MinValue.
            mainModel.AdjSubmitTime = DateTime.MinValue;
            if (listModel != null)
            {
                listModel.AdjSubmitTime = DateTime.MinValue;
                listModel.FirstChkTime = DateTime.MinValue;
            }
            // The delete is queued first so the header TotalAmt subquery no longer counts this
            // line. If it was the receipt's last line, SUM over no rows yields NULL for TotalAmt.
            lsSql.Add(GetListDelSql(listModel));
            lsSql.Add(GetMainUpdateSql(mainModel));
            // MonCode is a Boolean flag on the line. When it is set, every trace code whose TrdNo
            // equals the line's RcpNo and whose TrdID equals its ID is removed. listModel is
            // dereferenced here, so a line must be passed.
            if (listModel.MonCode)
            {
                lsSql.Add(" delete from jxc_trd_moncode where TrdNo='" + listModel.RcpNo + "' and TrdID='" + listModel.ID + "' ;");
            }
            return DBHelper.ExecuteNonQueryTran(lsSql);
        }

        /// <summary>
        /// 收货单审核
        /// </summary>
        /// <param name="mainModel"></param>
        /// <param name="saleModel"></param>
        /// <param name="saleList"></param>
        /// <param name="batchList"></param>
        /// <returns></returns>
        public bool Audit(JXC_Trd_RcpMain mainModel, JXC_Trd_SaleMain saleModel, List<JXC_Trd_SaleList> saleList, List<JXC_Good_Batch> batchList, int regesisterNo)
        {
            // keyTime is stored in mainModel.FirstChkTime, but GetMainUpdateAllSql writes
            // SYSDATE() into that column and does not read the model field. The assignment
            // therefore only shows up in the object the caller holds.
            DateTime keyTime = commonService.GetNow();

            List<string> lsSql = new List<string>();
            mainModel.AdjSubmitTime = DateTime.MinValue;
            mainModel.FirstChkTime = keyTime;

            // Every line of the receipt is marked checked before the header. Neither statement
            // recomputes amounts.
            lsSql.Add(GetListUpdateAllSql(mainModel.RcpNo));
            lsSql.Add(GetMainUpdateAllSql(mainModel));

            // The sale side is built only when the header's IsSale is true. In that case
            // saleModel, saleList and batchList must all be non-null.
            if (mainModel.IsSale)
            {
                // The sale header is inserted with RptStatus 1. The member's CurrIntegral and
                // TotalIntegral both grow by saleModel.Integral: 12.5 points for member 7 gives
                // CurrIntegral=CurrIntegral+12.5,TotalIntegral=TotalIntegral+12.5 where ID=7.
                saleModel.RptStatus = 1;
                lsSql.Add(GetSaleMainAddSql(saleModel));
                lsSql.Add(string.Format(" update JXC_B_Member set CurrIntegral=CurrIntegral+{0},TotalIntegral=TotalIntegral+{1} where ID={2} ", saleModel.Integral, saleModel.Integral, saleModel.MemberID));

                // Each sale line is forced to RptStatus 1 before its insert is built, so header
                // and lines start at the same status.
                foreach (var item in saleList)
                {
                    item.RptStatus = 1;
                    lsSql.Add(GetSaleListAddSql(item));
                }
                // Each batch entry yields two stock decrements, one on JXC_Good_Batch and one on
                // JXC_Good_BaseInfo. Both use the retail or whole-unit column chosen by the
                // entry's IsRetailUnit.
                foreach (var item in batchList)
                {                    
                    lsSql.Add(GetBatchSql(item));
                    lsSql.Add(GetGoodUpdateSql(item));
                }
                // Payment rows are queued last. GetSalePaySql first deletes any JXC_Trd_SalePay
                // rows for this SaleNo, then inserts cash and card rows from the receipt's
                // CashPayAmt and CardPayAmt, with regesisterNo stored as CashID.
                lsSql.Add(GetSalePaySql(mainModel, saleModel.SaleNo, saleModel.OperID, regesisterNo));
            }

            return DBHelper.ExecuteNonQueryTran(lsSql);
        }

        /// <summary>
        /// 主表免责主药更新
        /// </summary>
        /// <param name="mainModel"></param>
        /// <param name="listModel"></param>
        /// <param name="saleMainModel"></param>
        /// <param name="saleListModel"></param>
        /// <returns></returns>
        public bool AdjAddRcpModel(JXC_Trd_RcpMain mainModel, JXC_Trd_RcpList listModel,
            JXC_Trd_SaleMain saleMainModel, JXC_Trd_SaleList saleListModel,
            JXC_Good_Batch batchModel, JXC_Trd_StkAdjust adjustModel, JXC_Trd_MonCode monModel, int regesisterNo)
        {
            DateTime keyTime = commonService.GetNow();

            List<string> lsSql = new List<string>();
            //存储过程赋值副表时钟心拍
            mainModel.AdjSubmitTime = DateTime.MinValue;
            if (listModel != null)
            {
                listModel.AdjSubmitTime = DateTime.MinValue;
                listModel.FirstChkTime = DateTime.MinValue;
            }
            //系统生成主表时钟心拍
            mainModel.AdjSubmitTime = keyTime;
            // The line receives the header's AdjSubmitTime, which is keyTime at this point, so
            // GetListAddSql and GetMainUpdateSql write the same timestamp. The line's FirstChkTime
            // is then copied from the header, and its RptStatus is set to 1 before the insert is
            // built.
            listModel.AdjSubmitTime = Convert.ToDateTime(mainModel.AdjSubmitTime);
            //生成主表心拍时间一致
            listModel.FirstChkTime = mainModel.FirstChkTime;
            //已经更新状态为已经各部门统计过的状态
            listModel.RptStatus = 1;

            //单据相关表数据准备
            lsSql.Add(GetListAddSql(listModel));
            // Queued after the line insert so the header TotalAmt sum already counts the added
            // line.
            lsSql.Add(GetMainUpdateSql(mainModel));
            // With IsSale, the existing sale header is updated rather than inserted, a single sale
            // line is added, and its points are added to the member. All sale models and
            // batchModel must then be non-null.
            if (mainModel.IsSale)
            {
                //主表状态为已统计
                saleMainModel.RptStatus = 1;
                lsSql.Add(GetSaleMainUpdateSql(saleMainModel));

                    // integral starts at zero and receives only saleListModel.Integral, so the
                    // member gain equals that line's points. A line worth 3.0 gives
                    // CurrIntegral=CurrIntegral+3.0 and TotalIntegral=TotalIntegral+3.0.
                    decimal integral = 0M;
                    saleListModel.RptStatus = 1;
                    lsSql.Add(GetSaleListAddSql(saleListModel));
                    integral += saleListModel.Integral;
                    lsSql.Add(string.Format(" update JXC_B_Member set CurrIntegral= CurrIntegral+{0},TotalIntegral=TotalIntegral+{1} where ID={2} ", integral, integral, saleMainModel.MemberID));

                    // The stock adjustment is linked to the sale line ID and sale number before
                    // its SQL is built. Flag 4 becomes OpratorType 0 in GetStkAdjustSql, which
                    // also stores both quantities negated.
                    adjustModel.TrdListID = saleListModel.ID.ToString();
                    adjustModel.TrdMainID = saleMainModel.SaleNo;
                    adjustModel.TrdListID = saleListModel.ID.ToString();
                    lsSql.Add(GetStkAdjustSql(adjustModel, 4));

                    //总表状态和收货单一致
                    lsSql.Add(" update JXC_Trd_SaleMain set RptStatus = (case WHEN RptStatus=0 then 1 else case when RptStatus>1 then 4 else 1 END end)  where SaleNo= '" + saleMainModel.SaleNo + "'");
                    // Batch and base info stock drop by batchModel's quantity, and the payment
                    // rows for this sale number are rebuilt. After that the sale header gets the
                    // same RptStatus step as the receipt.
                    lsSql.Add(GetBatchSql(batchModel));
                    lsSql.Add(GetGoodUpdateSql(batchModel));
                    lsSql.Add(GetSalePaySql(mainModel, saleMainModel.SaleNo, saleMainModel.OperID, regesisterNo));
            }
            // The trace code insert does not depend on IsSale; it happens whenever MonCode is not
            // empty.
            if (!string.IsNullOrEmpty(monModel.MonCode))
            {
                lsSql.Add(GetMonCodeAddSql(monModel));
            }
            //修改收货单主表的状态
            lsSql.Add("update JXC_Trd_RcpMain set RptStatus = (case WHEN RptStatus=0 then 1 else case when RptStatus>1 then 4 else 1 END end)  where RcpNo= '" + mainModel.RcpNo + "'");
            // The header's RptStatus step is queued after every other statement, and the whole
            // list goes to ExecuteNonQueryTran in one call.
            return DBHelper.ExecuteNonQueryTran(lsSql);
        }

        /// <summary>
        /// 主表免责主药更新
        /// </summary>
        /// <param name="mainModel"></param>
        /// <param name="listModel"></param>
        /// <param name="saleMainModel"></param>
        /// <param name="saleListModel"></param>
        /// <returns></returns>
        public bool AdjUpdateRcpModel(JXC_Trd_RcpMain mainModel, JXC_Trd_RcpList listModel,
            JXC_Trd_SaleMain saleMainModel, JXC_Trd_SaleList saleListModel,
            JXC_Good_Batch batchModel, JXC_Trd_StkAdjust adjustModel, JXC_Trd_MonCode monModel, bool flag, int regesisterNo,decimal difference)
        {
            DateTime keyTime = commonService.GetNow();

            List<string> lsSql = new List<string>();
            //存储过程赋值副表时钟心拍
            mainModel.AdjSubmitTime = DateTime.MinValue;
            if (listModel != null)
            {
                listModel.AdjSubmitTime = DateTime.MinValue;
                listModel.FirstChkTime = DateTime.MinValue;
            }
            //系统生成主表时钟心拍
            mainModel.AdjSubmitTime = keyTime;
            // Header and line share keyTime as AdjSubmitTime, so GetListUpdateSql and
            // GetMainUpdateSql both write it. The line's FirstChkTime is not written by
            // GetListUpdateSql, so it keeps its stored value.
            listModel.AdjSubmitTime = Convert.ToDateTime(mainModel.AdjSubmitTime);
            //单据相关表数据准备
            lsSql.Add(GetListUpdateSql(listModel));
            lsSql.Add(GetMainUpdateSql(mainModel));
            
            // With IsSale, the sale header is rewritten by RcpNo and the sale line is rewritten
            // where its RcpID matches. GetSaleListUpdateSql selects by RcpID, not by the sale
            // line's own ID.
            if (mainModel.IsSale)
            {
                lsSql.Add(GetSaleMainUpdateSql(saleMainModel));

                decimal integral = 0M;
                lsSql.Add(GetSaleListUpdateSql(saleListModel));

                JXC_Good_BaseInfo baseInfoModel = new TradeService().GetBaseInfoModel(adjustModel.GoodCode);

                if (saleListModel.IsRetail)
                {
                    integral += adjustModel.RetailStcAdjQty*saleListModel.Price;
                }
                else
                {
                    integral += adjustModel.AllStcAdjQty*saleListModel.Price;
                }


                //改变明细为已统计
                lsSql.Add("update JXC_Trd_SaleList set RptStatus = (case WHEN RptStatus=0 then 1 else case when RptStatus>1 then 4 else 1 END end)  where ID= '" + saleListModel.ID + "'");

                // The member's two point totals move by the caller-supplied difference, which may
                // be negative. A difference of -2 produces CurrIntegral=CurrIntegral+-2, which the
                // database evaluates as subtracting 2.
                lsSql.Add(string.Format(" update JXC_B_Member set CurrIntegral=CurrIntegral+{0},TotalIntegral=TotalIntegral+{1} where ID={2} ", difference,difference, saleMainModel.MemberID));
                //改变单据状态
                lsSql.Add("update JXC_Trd_RcpList set RptStatus = (case WHEN RptStatus=0 then 1 else case when RptStatus>1 then 4 else 1 END end)  where ID= '" + listModel.ID + "'");

                // Links the adjustment to the sale line and sale number. Flag 5 becomes
                // OpratorType 1, and quantities are negated as in the other adjustment paths.
                adjustModel.TrdListID = saleListModel.ID.ToString();
                adjustModel.TrdMainID = saleMainModel.SaleNo;
                adjustModel.TrdListID = saleListModel.ID.ToString();
                lsSql.Add(GetStkAdjustSql(adjustModel, 5));

                //总表状态和收货单一致
                lsSql.Add(" update JXC_Trd_SaleMain set RptStatus = (case WHEN RptStatus=0 then 1 else case when RptStatus>1 then 4 else 1 END end)  where SaleNo= '" + saleMainModel.SaleNo + "'");
                // GetBatchSql and GetGoodUpdateSql always subtract batchModel's quantity. For an
                // edit, the caller therefore has to put only the change into StkQty or
                // RetailsStkQty, otherwise the full quantity leaves stock a second time.
                lsSql.Add(GetBatchSql(batchModel));
                lsSql.Add(GetGoodUpdateSql(batchModel));
                lsSql.Add(GetSalePaySql(mainModel, saleMainModel.SaleNo, saleMainModel.OperID, regesisterNo));
            }

            if (!string.IsNullOrEmpty(monModel.MonCode))
            {
                // true inserts monModel's trace code. false deletes the JXC_Trd_MonCode row with
                // monModel.ID. Either action happens only when MonCode is not empty.
                if (flag)
                {
                    lsSql.Add(GetMonCodeAddSql(monModel));
                }
                else
                {
                    lsSql.Add(" delete from jxc_trd_moncode where ID='" + monModel.ID + "' ;");
                }
            }
            //修改收货单主表的状态
            lsSql.Add("update JXC_Trd_RcpMain set RptStatus = (case WHEN RptStatus=0 then 1 else case when RptStatus>1 then 4 else 1 END end)  where RcpNo= '" + mainModel.RcpNo + "'");

            return DBHelper.ExecuteNonQueryTran(lsSql);
        }

        /// <summary>
        /// 主表免责主药更新
        /// </summary>
        /// <param name="mainModel"></param>
        /// <param name="listModel"></param>
        /// <param name="saleMainModel"></param>
        /// <param name="saleListModel"></param>
        /// <returns></returns>
        public bool AdjDelRcpModel(JXC_Trd_RcpMain mainModel, JXC_Trd_RcpList listModel,
            JXC_Trd_SaleMain saleMainModel, JXC_Trd_SaleList saleListModel,
            JXC_Good_Batch batchModel, JXC_Trd_StkAdjust adjustModel, int regesisterNo)
        {
            DateTime keyTime = commonService.GetNow();

            List<string> lsSql = new List<string>();
            //存储过程赋值副表时钟心拍
            mainModel.AdjSubmitTime = DateTime.MinValue;
            if (listModel != null)
            {
                listModel.AdjSubmitTime = DateTime.MinValue;
                listModel.FirstChkTime = DateTime.MinValue;
            }
            //系统生成主表时钟心拍
            mainModel.AdjSubmitTime = keyTime;
            // As in the other adjustment paths, header and line end up with keyTime as
            // AdjSubmitTime. The line is deleted anyway, so only the header's stamp reaches the
            // database.
            listModel.AdjSubmitTime = Convert.ToDateTime(mainModel.AdjSubmitTime);



            //单据相关表数据准备
            lsSql.Add(GetListDelSql(listModel));
            // The line delete is queued before the header update, so the recomputed TotalAmt no
            // longer includes the removed amount.
            lsSql.Add(GetMainUpdateSql(mainModel));
            if (mainModel.IsSale)
            {
                lsSql.Add(GetSaleMainUpdateSql(saleMainModel));

                // Sale lines are removed by RcpID, the link from a sale line to the receipt line.
                // The member loses saleListModel.Integral from both CurrIntegral and
                // TotalIntegral.
                lsSql.Add(GetSaleListDelSql(saleListModel.RcpID));
                lsSql.Add(string.Format(" update JXC_B_Member set CurrIntegral=CurrIntegral-{0},TotalIntegral=TotalIntegral-{1} where ID={2} ", saleListModel.Integral, saleListModel.Integral, saleMainModel.MemberID));

                adjustModel.TrdListID = saleListModel.ID.ToString();
                adjustModel.TrdMainID = saleMainModel.SaleNo;
                adjustModel.TrdListID = saleListModel.ID.ToString();
                // Flag 6 becomes OpratorType 2. The adjustment still stores the negated
                // AllStcAdjQty and RetailStcAdjQty taken from adjustModel.
                lsSql.Add(GetStkAdjustSql(adjustModel, 6));

                lsSql.Add(" update JXC_Trd_SaleMain set RptStatus = (case WHEN RptStatus=0 then 1 else case when RptStatus>1 then 4 else 1 END end)  where SaleNo= '" + saleMainModel.SaleNo + "'");
                // The stock statements use batchModel as given, and both builders subtract its
                // quantity from the chosen column. The payment rows for the sale number are then
                // rebuilt by GetSalePaySql.
                lsSql.Add(GetBatchSql(batchModel));
                lsSql.Add(GetGoodUpdateSql(batchModel));
                lsSql.Add(GetSalePaySql(mainModel, saleMainModel.SaleNo, saleMainModel.OperID, regesisterNo));
            }
            //修改收货单主表的状态
            lsSql.Add("update JXC_Trd_RcpMain set RptStatus = (case WHEN RptStatus=0 then 1 else case when RptStatus>1 then 4 else 1 END end)  where RcpNo= '" + mainModel.RcpNo + "'");

            // Trace codes of the deleted line are removed after the status step when its MonCode
            // flag is set. listModel is dereferenced here without a check.
            if (listModel.MonCode)
            {

                    lsSql.Add(" delete from jxc_trd_moncode where TrdNo='" + listModel.RcpNo + "' and TrdID='" + listModel.ID + "' ;");
                
            }


            return DBHelper.ExecuteNonQueryTran(lsSql);
        }

        /// <summary>
        /// 修改商品库存
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public string GetGoodUpdateSql(JXC_Good_Batch model)
        {
            // Builds a stock decrement on JXC_Good_BaseInfo. A retail-unit batch lowers
            // RetailStkQty by the model's RetailsStkQty; otherwise StkQty drops by StkQty.
            // IsRetailUnit false and StkQty 2 for good G1 gives update JXC_Good_BaseInfo set
            // StkQty=StkQty-2 where GoodCode='G1'. Exactly one column changes per call.
            StringBuilder str = new StringBuilder();
            str.Append(" update JXC_Good_BaseInfo set ");
            if (model.IsRetailUnit)
            {
                str.Append(" RetailStkQty=RetailStkQty-" + model.RetailsStkQty);
            }
            else
            {
                str.Append(" StkQty=StkQty-" + model.StkQty);
            }
            str.Append(" where GoodCode='" + model.GoodCode + "'");
            return str.ToString();
        }
        
        /// <summary>
        /// 收货单主表审核
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public string GetMainUpdateAllSql(JXC_Trd_RcpMain model)
        {
            // Sets model.RptStatus to 1 on the caller's object as a side effect, matching the
            // RptStatus=1 it writes.
            model.RptStatus = 1;
            StringBuilder str = new StringBuilder();
            // Marks the header checked, stamps FirstChkTime and AdjSubmitTime from the database's
            // SYSDATE() rather than the model, and clears RptFileName. It writes AuditorID, or
            // null when the model has none, and AuditorName. Amounts and other header fields are
            // left alone.
            str.Append(" update JXC_Trd_RcpMain set ChkState=1,");
            str.Append(" FirstChkTime ="+
                "SYSDATE(), ");
            str.Append(" AdjSubmitTime =sysdate(), ");
            str.Append(" RptStatus =1, ");
            str.Append(" RptFileName ='', ");
            str.Append(" AuditorID = " + (model.AuditorID == null ? "null" : model.AuditorID.ToString()) + ", ");
            str.Append(" AuditorName = '" + model.AuditorName + "'");
            str.Append(" where RcpNo= '" + model.RcpNo + "'");
            return str.ToString();
        }

        /// <summary>
        /// 收货单明细审核
        /// </summary>
        /// <param name="No"></param>
        /// <returns></returns>
        public string GetListUpdateAllSql(string No)
        {
            // Applies the audit state to every line of the receipt at once: ChkState 1,
            // RptBeforeStatus 0, RptStatus 1, an empty RptFileName, and both times from SYSDATE().
            // No is placed between quotes exactly as passed.
            StringBuilder str = new StringBuilder();
            str.Append(@"update JXC_Trd_RcpList set ChkState=1,");
            str.Append(" RptBeforeStatus =0, ");
            str.Append(" RptStatus =1, ");
            str.Append(" RptFileName ='', ");
            str.Append(" AdjSubmitTime =sysdate(), ");
            str.Append(" FirstChkTime = sysdate() ");
            str.Append(" where RcpNo= '" + No + "'");
            return str.ToString();
        }

        /// <summary>
        /// 收货单主表变更
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public string GetMainUpdateSql(JXC_Trd_RcpMain model)
        {
            // Builds a literal UPDATE of the header with RcpNo equal to model.RcpNo. Strings go
            // through SqlText and are quoted, and nullable ints are written as null when absent.
            // bool fields are appended through ToString, giving True or False; decimals and ints
            // use their default string form. DeployID and DeployName are not part of this update.
            StringBuilder str = new StringBuilder();
            str.Append("update JXC_Trd_RcpMain set ");
            str.Append(" RcpNo = '" + SqlText(model.RcpNo) + "', ");
            str.Append(" DeptName = '" + SqlText(model.DeptName) + "', ");
            str.Append(" IsSale = " + model.IsSale.ToString() + ", ");
            str.Append(" Times = " + model.Times + ", ");
            // TotalAmt never comes from the model. It is a subquery summing TotalAmt over the
            // receipt's lines, so line changes must be queued earlier in the same batch for the
            // header to reflect them. Lines of 10.00 and 4.50 give 14.50; a receipt with no lines
            // gets NULL.
            str.Append(" TotalAmt = " + string.Format("(SELECT sum(TotalAmt) from JXC_Trd_RcpList where RcpNo='{0}')", SqlText(model.RcpNo)) + ", ");

            str.Append(" Payment = " + model.Payment + ", ");
            str.Append(" FavorableAmt = " + model.FavorableAmt + ", ");

            str.Append(" Integral = " + model.Integral + ", ");
            str.Append(" SBPayAmt = " + model.SBPayAmt + ", ");
            str.Append(" PerPayAmt = " + model.PerPayAmt + ", ");
            str.Append(" CashPayAmt = " + model.CashPayAmt + ", ");
            str.Append(" CardPayAmt = " + model.CardPayAmt + ", ");
            str.Append(" CardType = '" + SqlText(model.CardType) + "', ");
            str.Append(" CardNo = '" + SqlText(model.CardNo) + "', ");
            str.Append(" MakeRcpTime = '" + DataTypeConvert.datetime_to_string(model.MakeRcpTime) + "', ");
            str.Append(" ChkState = " + model.ChkState.ToString() + ", ");
            str.Append(" Remark = '" + SqlText(model.Remark) + "', ");
            str.Append(" SellerID = " + (model.SellerID == null ? "null" : model.SellerID.ToString()) + ", ");
            str.Append(" SellerName = '" + SqlText(model.SellerName) + "', ");
            str.Append(" IDType = " + (model.IDType == null ? "null" : model.IDType.ToString()) + ", ");
            str.Append(" ClientCard = '" + SqlText(model.ClientCard) + "', ");
            str.Append(" MemberID = " + (model.MemberID == null ? "null" : model.MemberID.ToString()) + ", ");
            str.Append(" MemberName = '" + SqlText(model.MemberName) + "', ");
            str.Append(" MakerID = " + model.MakerID + ", ");
            str.Append(" MakerName = '" + SqlText(model.MakerName) + "', ");
            str.Append(" MakeTime = '" + DataTypeConvert.datetime_to_string(model.MakeTime) + "', ");
            str.Append(" AuditorID = " + (model.AuditorID == null ? "null" : model.AuditorID.ToString()) + ", ");
            str.Append(" NotepaperNo = '" + SqlText(model.NotepaperNo) + "', ");
            str.Append(" AuditorName = '" + SqlText(model.AuditorName) + "', ");
            // FirstChkTime and AdjSubmitTime are optional. DateTime.MinValue leaves the column
            // unchanged; any other value is formatted by datetime_to_string and written. Callers
            // rely on this to either keep or stamp the check times.
            if (model.FirstChkTime != DateTime.MinValue)
            {
                str.Append(" FirstChkTime ='" + DataTypeConvert.datetime_to_string(model.FirstChkTime) + "', ");
            }
            if (model.AdjSubmitTime != DateTime.MinValue)
            {
                str.Append(" AdjSubmitTime ='" + DataTypeConvert.datetime_to_string(model.AdjSubmitTime) + "', ");
            }
            str.Append(" IsInnerRcp = " + model.IsInnerRcp.ToString() + ", ");
            str.Append(" Client = '" + SqlText(model.Client) + "', ");
            str.Append(" Hospital = '" + SqlText(model.Hospital) + "', ");
            str.Append(" DeptID = " + (model.DeptID == null ? "null" : model.DeptID.ToString()) + ",");
            str.Append(" DoctName = '" + SqlText(model.DoctName) + "', ");
            // DoctID is the last set item and has no trailing comma because the where clause
            // follows. Any new column must be added before it, with its own comma.
            str.Append(" DoctID = " + (model.DoctID == null ? "null" : model.DoctID.ToString()));
            str.Append(" where RcpNo='" + SqlText(model.RcpNo) + "'");
            return str.ToString();

        }

        /// <summary>
        /// 存储过程中的收货明细的添加
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public string GetListAddSql(JXC_Trd_RcpList model)
        {
            // Literal INSERT of one detail line. Values are positional, so their order must stay
            // aligned with the column list, field for field. Unlike AddRcpList, DoesType is
            // included.
            StringBuilder str = new StringBuilder();
            str.Append("insert into JXC_Trd_RcpList(");
            str.Append("ID,GoodName,Factory,BatchNo,MftDate,UsefulDate,MftDateEx,UsefulDateEx,Quantity,Unit,IsRetailUnit,Price,");
            str.Append("TotalAmt,Integral,RcpNo,MonCode,PackLevel,MakeRcpTime,PackRate,ChkState,");
            str.Append("FirstChkTime,");
            str.Append("AdjSubmitTime,");
            str.Append("Client,GoodCode,GoodStdCode,Style,GoodType,DrugName,RptBeforeStatus,");
            str.Append("RptStatus,RptFileName,GbCode,MinUnit,MinUnitCount,ConvertRate,RcpQty,RetailRate,DoesType");            
            str.Append(") values (");
            str.Append("'" + SqlText(model.ID) +"',");
            str.Append("'" + SqlText(model.GoodName) + "','" + SqlText(model.Factory) + "','");
            // A null MftDate or UsefulDate becomes SQL null; any other value is formatted by
            // DataTypeConvert.datetime_to_string and quoted.
            str.Append(SqlText(model.BatchNo) + "'," +( model.MftDate == null ? "null" : "'" + DataTypeConvert.datetime_to_string(model.MftDate) + "'")+",");
            str.Append((model.UsefulDate == null ? "null" : "'" + DataTypeConvert.datetime_to_string(model.UsefulDate) + "'" )+ ",'" + 
            SqlText(model.MftDateEx) + "','" + SqlText(model.UsefulDateEx) + "'," +
            model.Quantity + ",'");
            str.Append(SqlText(model.Unit) + "'," + model.IsRetailUnit + ",");
            str.Append(model.Price + "," + model.TotalAmt + "," + model.Integral + ",'");
            str.Append(SqlText(model.RcpNo) + "',");
            str.Append(model.MonCode.ToString()+ "," );
            // MakeRcpTime is appended through the DateTime's default ToString, not
            // datetime_to_string, so its text follows the current culture's date format.
            str.Append(model.PackLevel + ",'" + model.MakeRcpTime + "',");
            str.Append(model.PackRate + "," + model.ChkState+",");
            // The MinValue checks turn an unset FirstChkTime or AdjSubmitTime into null. This is
            // why AddRcpModel and the adjustment methods assign those fields before building the
            // insert.
            if (model.FirstChkTime != DateTime.MinValue)
            {
                str.Append("'" + DataTypeConvert.datetime_to_string(model.FirstChkTime) + "',");
            }
            else
            {
                str.Append("null,");
            }
            if (model.AdjSubmitTime != DateTime.MinValue)
            {
                str.Append("'" + DataTypeConvert.datetime_to_string(model.AdjSubmitTime) + "',");
            }
            else
            {
                str.Append("null,");
            }
            str.Append("'" + SqlText(model.Client) + "','");
            str.Append(SqlText(model.GoodCode) + "','" + SqlText(model.GoodStdCode) + "',");
            str.Append("'" + SqlText(model.Style) + "',");
            // A null GoodType is written as SQL null; DrugName is escaped and quoted.
            str.Append((model.GoodType==null?"null":model.GoodType.ToString())+",'" + SqlText(model.DrugName) + "',");
            str.Append(model.RptBeforeStatus+", ");
            str.Append(model.RptStatus + ", ");
            str.Append(" '" + SqlText(model.RptFileName) + "',");
            str.Append(" '" + SqlText(model.GbCode) + "', ");
            str.Append(" '" + SqlText(model.MinUnit) + "', ");
            str.Append(model.MinUnitCount+", ");
            str.Append(model.ConvertRate+",");
            str.Append(model.RcpQty + ",");
            str.Append(model.RetailRate + ", ");
            str.Append("'" + SqlText(model.DoesType) + "') ");
            return str.ToString();
        }

        /// <summary>
        /// 存储过程中的收货明细的修改，只用来修改已经审核过的收货单中的明细
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public string GetListUpdateSql(JXC_Trd_RcpList model)
        {
            // Literal UPDATE of one line by ID. FirstChkTime, RptStatus, RptBeforeStatus,
            // RptFileName and DoesType are not written, so their stored values survive the edit.
            // RcpNo is written, so a changed RcpNo moves the line to another header.
            StringBuilder str = new StringBuilder();
            str.Append("update JXC_Trd_RcpList set ");
            str.Append(" GoodName = '" + SqlText(model.GoodName) + "', ");
            str.Append(" Factory = '" + SqlText(model.Factory) + "', ");
            str.Append(" BatchNo = '" + SqlText(model.BatchNo) + "', ");
            str.Append(" MftDate = " + (model.MftDate == null ? "null" : "'" + DataTypeConvert.datetime_to_string(model.MftDate) + "'") + ", ");
            str.Append(" UsefulDate = " + (model.UsefulDate == null ? "null" : "'" + DataTypeConvert.datetime_to_string(model.UsefulDate) + "'") + ", ");
            str.Append(" MftDateEx = '" + model.MftDateEx + "', ");
            str.Append(" UsefulDateEx = '" + model.UsefulDateEx + "', ");
            str.Append(" Quantity = " + model.Quantity + ", ");
            str.Append(" RcpQty = "+model.RcpQty+", ");
            str.Append(" Unit = '" + model.Unit + "', ");
            str.Append(" IsRetailUnit = " + model.IsRetailUnit.ToString() + ", ");
            str.Append(" Price = " + model.Price + ", ");
            str.Append(" TotalAmt = " + model.TotalAmt + ", ");
            str.Append(" Integral = " + model.Integral + ", ");
            str.Append(" RcpNo = '" + model.RcpNo + "', ");
            str.Append(" MonCode = " + model.MonCode.ToString() + ", ");
            str.Append(" PackLevel = " + model.PackLevel + ", ");
            str.Append(" MakeRcpTime = '" + DataTypeConvert.datetime_to_string(model.MakeRcpTime) + "', ");
            str.Append(" PackRate = " + model.PackRate + ", ");
            str.Append(" ChkState = " + model.ChkState.ToString() + ", ");
            // AdjSubmitTime is written only when it is not MinValue. UpdateRcpModel passes
            // MinValue to keep the stored time; the adjustment methods pass keyTime.
            if (model.AdjSubmitTime != DateTime.MinValue)
            {
                str.Append(" AdjSubmitTime = '" + DataTypeConvert.datetime_to_string(model.AdjSubmitTime) + "', ");
            }            
            str.Append(" Client= '" + SqlText(model.Client) + "', ");
            str.Append(" Factory = '" + SqlText(model.Factory) + "', ");
            str.Append(" GoodCode = '" + model.GoodCode + "', ");
            str.Append(" GoodStdCode = '" + model.GoodStdCode + "', ");
            str.Append(" Style = '" + model.Style + "', ");
            str.Append(" GoodType = " + (model.GoodType == null ? "null" : model.GoodType.ToString()) + ", ");
            str.Append(" DrugName = '" + model.DrugName + "',");
            str.Append(" GbCode ='" + model.GbCode + "', ");
            str.Append(" MinUnit = '" + model.MinUnit + "', ");
            str.Append(" MinUnitCount =" + model.MinUnitCount + ", ");
            str.Append(" ConvertRate =" + model.ConvertRate + ", ");
            // RetailRate is the last set item and has no comma before the where clause.
            str.Append(" RetailRate="+model.RetailRate);
            str.Append(" where ID='" + model.ID + "'");
            return str.ToString();

        }

        /// <summary>
        /// 删除收货单明细
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public string GetListDelSql(JXC_Trd_RcpList model)
        {
            // Deletes a single line by ID. Trace codes, sale rows and the header total are handled
            // by the calling methods in the same batch.
            StringBuilder str = new StringBuilder();
            str.Append("delete from JXC_Trd_RcpList ");
            str.Append(" where ID= '" + model.ID + "'");
            return str.ToString();
        }

        /// <summary>
        /// 销售主表添加
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public string GetSaleMainAddSql(JXC_Trd_SaleMain model)
        {
            // Literal INSERT of a sale header tied to the receipt through RcpNo. OperTime and
            // TrdTime are formatted with datetime_to_string. MemberID, OperID and the amounts are
            // appended as plain numbers, and IsMonCode in its default string form.
            StringBuilder str = new StringBuilder();
            str.Append("insert into JXC_Trd_SaleMain(");
            str.Append("SaleNo,PerPayAmt,Integral,MemberID,OperID,OperName,OperTime,RptStatus,RptFileName,DealType,TrdTime,RcpNo,DueAmt,FavorableAmt,Payment,PayType,SBPayAmt,RptBeforeStatus,IsMonCode");
            str.Append(") values (");
            str.Append("'" + model.SaleNo + "', ");
            str.Append(model.PerPayAmt + ", ");
            str.Append(model.Integral + ", ");
            str.Append(model.MemberID + ", ");
            str.Append(model.OperID + ", ");
            str.Append("'" + model.OperName + "', ");
            str.Append("'" + DataTypeConvert.datetime_to_string(model.OperTime) + "', ");
            str.Append(model.RptStatus + ", ");
            str.Append("'" + model.RptFileName + "', ");
            str.Append(model.DealType + ", ");
            str.Append("'" + DataTypeConvert.datetime_to_string(model.TrdTime ) + "', ");
            str.Append(" '" + model.RcpNo + "',");
            str.Append(model.DueAmt + ", ");
            str.Append(model.FavorableAmt + ", ");
            str.Append(model.Payment + ", ");
            str.Append(model.PayType + ", ");
            str.Append(model.SBPayAmt + ",");
            str.Append(model.RptBeforeStatus + ",");
            str.Append(model.IsMonCode);
            str.Append(") ");
            return str.ToString();            
        }

        /// <summary>
        /// 销售主表变更
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public string GetSaleMainUpdateSql(JXC_Trd_SaleMain model)
        {
            // Updates the sale headers whose RcpNo equals the model's, not by SaleNo, so every
            // sale header linked to the receipt receives the same values. RptStatus is not written
            // here; the adjustment methods step it with a separate CASE statement on SaleNo.
            StringBuilder str = new StringBuilder();
            str.Append("update JXC_Trd_SaleMain set ");
            str.Append(" PerPayAmt = " + model.PerPayAmt + ", ");           
            str.Append(" Integral = " + model.Integral + ", ");
            str.Append(" MemberID = " + model.MemberID + ", ");            
            str.Append(" OperID = " + model.OperID + ", ");            
            str.Append(" OperName = '" + model.OperName + "', ");  
            str.Append(" OperTime = '" + DataTypeConvert.datetime_to_string(model.OperTime) + "', ");
            str.Append(" DealType = " + model.DealType + ", ");            
            str.Append(" TrdTime = '" + DataTypeConvert.datetime_to_string(model.TrdTime) + "', ");          
            str.Append(" DueAmt = " + model.DueAmt + ", ");
            str.Append(" FavorableAmt = " + model.FavorableAmt + ", ");
            str.Append(" Payment = " + model.Payment + ", ");
            str.Append(" PayType = " + model.PayType + ", ");
            str.Append(" SBPayAmt = " + model.SBPayAmt + ",");
            str.Append(" IsMonCode = "+model.IsMonCode.ToString());
            str.Append(" where RcpNo='" + model.RcpNo + "'");
            return str.ToString(); 
        }

        /// <summary>
        /// 销售明细添加
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public string GetSaleListAddSql(JXC_Trd_SaleList model)
        {
            // Literal INSERT of a sale line. ProductName and GoodName both receive the escaped
            // GoodName. TrdTime comes from the database's sysdate(). RcpID links the sale line to
            // a receipt line, and Cost is the last value. A null RcpDrgType becomes SQL null.
            StringBuilder str = new StringBuilder();
            str.Append("insert into JXC_Trd_SaleList(");
            str.Append("ID,ProductName,Factory,DoCode,DoesType,Style,BatchNo,MftDate,UsefulDate,MftDateEx,UsefulDateEx,IsImport,SaleNo,FactoryAddr,DrgType,ApvNo,IsRetail,Unit,Quantity,Price,Payment,CommAmt,Integral,TrdTime,RcpDrgType,SBNo,YBDrgType,RxType,SellerID,MemberID,DealType,SaleType,GiftGoodCode,OperID,GoodCode,OperTime,RptStatus,RptFileName,RcpID,RptBeforeStatus,MonCode,MinUnit,MinUnitCount,ConvertRate,GoodStdCode,GBCode,GoodType,GoodBarCode,GoodName,RetailRate,cost");
            str.Append(") values (");
            str.Append("'"+model.ID+"',");
            str.Append("'"+SqlText(model.GoodName)+"',");
            str.Append("'" + SqlText(model.Factory) + "',");
            str.Append("'" + model.DoCode + "',");
            str.Append("'" + model.DoesType + "',");
            str.Append("'" + model.Style + "',");
            str.Append("'" + SqlText(model.BatchNo) + "',");
            str.Append((model.MftDate == null ? "null" : "'" + DataTypeConvert.datetime_to_string(model.MftDate) + "'") + ",");
            str.Append((model.UsefulDate == null ? "null" : "'" + DataTypeConvert.datetime_to_string(model.UsefulDate) + "'") + ",");
            str.Append("'" + model.MftDateEx + "',");
            str.Append("'" + model.UsefulDateEx + "',");
            str.Append(model.IsImport.ToString() + ",");
            str.Append("'" + model.SaleNo + "',");
            str.Append("'" + model.FactoryAddr + "',");
            str.Append(model.DrgType + ",");
            str.Append("'" + model.ApvNo + "',");
            str.Append(model.IsRetail.ToString() + ",");
            str.Append("'" + model.Unit + "',");
            str.Append(model.Quantity + ",");
            str.Append(model.Price + ",");
            str.Append(model.Payment + ",");
            str.Append(model.CommAmt + ",");
            str.Append(model.Integral + ",");
            str.Append("sysdate(),");
            str.Append((model.RcpDrgType == null ? "null" : model.RcpDrgType.ToString()) + ",");
            str.Append("'" + model.SBNo + "',");
            str.Append("'" + model.YBDrgType + "',");
            str.Append("'" + model.RxType + "',");
            str.Append(model.SellerID + ",");
            str.Append(model.MemberID + ",");
            str.Append(model.DealType + ",");
            str.Append("'" + model.SaleType + "',");
            str.Append("'" + model.GiftGoodCode + "',");            
            str.Append(model.OperID + ",");
            str.Append("'" + model.GoodCode + "',");
            str.Append("'" + DataTypeConvert.datetime_to_string(model.OperTime) + "',");
            str.Append(model.RptStatus + ",");
            str.Append("'" + model.RptFileName + "',");            
            str.Append("'" + model.RcpID + "',");
            str.Append(model.RptBeforeStatus+",");
            str.Append(model.MonCode.ToString()+",");
            str.Append("'"+model.MinUnit+"',");
            str.Append(model.MinUnitCount+",");
            str.Append(model.ConvertRate+",");
            str.Append("'"+model.GoodStdCode+"',");
            str.Append("'"+model.GBCode+"',");
            str.Append(model.GoodType + ",");
            str.Append("'"+model.GoodBarCode+"',");
            str.Append("'"+SqlText(model.GoodName)+"',");
            str.Append(model.RetailRate+",");
            str.Append(model.Cost);            
            str.Append(") ");
            return str.ToString(); 
        }

        /// <summary>
        /// 销售明细变更
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public string GetSaleListUpdateSql(JXC_Trd_SaleList model)
        {
            // Rewrites the sale line whose RcpID equals the model's RcpID, so the match uses the
            // receipt-line link, not the sale line ID. TrdTime is reset to SYSDATE(), and
            // RptStatus and RptFileName are left as stored.
            StringBuilder str = new StringBuilder();
            str.Append("update JXC_Trd_SaleList");
            str.Append(" set ");
            str.Append("GoodName= '" + SqlText(model.GoodName) + "',");
            str.Append("Factory='" + SqlText(model.Factory) + "',");
            str.Append("DoCode='" + model.DoCode + "',");
            str.Append("DoesType='" + model.DoesType +"',");
            str.Append("Style='" + model.Style + "',");
            str.Append("BatchNo='" + SqlText(model.BatchNo) + "',");
            str.Append(" MftDate = " + (model.MftDate == null ? "null" : "'" + DataTypeConvert.datetime_to_string(model.MftDate) + "'") + ", ");
            str.Append(" UsefulDate = " + (model.UsefulDate == null ? "null" : "'" + DataTypeConvert.datetime_to_string(model.UsefulDate) + "'") + ", ");
            str.Append(" MftDateEx = '" + model.MftDateEx + "', ");
            str.Append(" UsefulDateEx = '" + model.UsefulDateEx + "', ");
            str.Append("IsImport=" + model.IsImport.ToString() + ",");
            str.Append("FactoryAddr='" + model.FactoryAddr + "',");
            str.Append("DrgType=" + model.DrgType + ",");
            str.Append("ApvNo='" + model.ApvNo + "',");
            str.Append("IsRetail=" + model.IsRetail.ToString() + ",");
            str.Append("Unit='" + model.Unit + "',");
            str.Append("Quantity=" + model.Quantity + ",");
            str.Append("Price=" + model.Price + ",");
            str.Append("Payment=" + model.Payment + ",");
            str.Append("CommAmt=" + model.CommAmt + ",");
            str.Append("Integral=" + model.Integral + ",");
            str.Append("TrdTime=sysdate(),");
            str.Append("RcpDrgType=" + (model.RcpDrgType == null ? "null" : model.RcpDrgType.ToString()) + ",");
            str.Append("SBNo='" + model.SBNo + "',");
            str.Append("YBDrgType='" + model.YBDrgType + "',");
            str.Append("RxType='" + model.RxType + "',");
            str.Append("SellerID=" + model.SellerID + ",");
            str.Append("MemberID=" + model.MemberID + ",");
            str.Append("DealType=" + model.DealType + ",");
            str.Append("SaleType='" + model.SaleType + "',");
            str.Append("GiftGoodCode='" + model.GiftGoodCode + "',");
            str.Append("OperID=" + model.OperID + ",");
            str.Append("GoodCode='" + model.GoodCode + "',");
            str.Append("OperTime='" + DataTypeConvert.datetime_to_string(model.OperTime) + "',");
            str.Append("MonCode=" + model.MonCode.ToString() + ",");
            str.Append("MinUnit='" + model.MinUnit + "',");
            str.Append("MinUnitCount=" + model.MinUnitCount + ",");
            str.Append("ConvertRate=" + model.ConvertRate + ",");
            str.Append("GoodStdCode='" + model.GoodStdCode + "',");
            str.Append("GBCode='" + model.GBCode + "',");
            str.Append("GoodType='"+model.GoodType+"',");
            str.Append("GoodBarCode='" + model.GoodBarCode + "',");
            str.Append("GoodName='" +SqlText(model.GoodName)+"',");
            str.Append("RetailRate="+model.RetailRate+",");
            str.Append("Cost="+model.Cost);
            str.Append(" where RcpID='" + model.RcpID+"'");
            return str.ToString();
        }
        
        /// <summary>
        /// 销售明细删除
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public string GetSaleListDelSql(string id)
        {
            // Deletes every sale line whose RcpID equals id; AdjDelRcpModel passes
            // saleListModel.RcpID.
            StringBuilder str = new StringBuilder();
            str.Append("delete from JXC_Trd_SaleList ");
            str.Append(" where RcpID= '" + id + "'");
            return str.ToString();
        }

        /// <summary>
        /// 生产销售的付款方式明细
        /// </summary>
        /// <param name="model"></param>
        /// <param name="saleNo"></param>
        /// <returns></returns>
        public string GetSalePaySql(JXC_Trd_RcpMain model,string saleNo,int operID,int cashNo)
        {
            // Returns several statements in one string, separated by semicolons: a delete of the
            // pay rows for saleNo, then up to two inserts. The string only works where the runner
            // accepts multi-statement text.
            StringBuilder str = new StringBuilder();
            //删除之前的销售付款信息
            str.Append(string.Format(@"delete from JXC_Trd_SalePay where SaleNo='{0}';",saleNo));

            //查询付款类型的转换率
            object obj = commonService.GetFieldValue("JXC_B_Cambist", "ConvRatio", string.Format("Code={0}", model.PayType));
            // convratio becomes ExcRate in both inserts. When the ConvRatio lookup in
            // JXC_B_Cambist for the header's PayType returns null or an empty string, 0 is
            // written.
            string convratio = "";
            if (obj == null || string.IsNullOrEmpty(obj.ToString()))
            {
                convratio = "0";
            }
            else
            {
                convratio = obj.ToString();
            }
            //插入用现金付的明细
            if(model.CashPayAmt>0M)
            {
                // A cash row is added only for a positive CashPayAmt, with PayCode 'RMB', IsCard 0
                // and the register number as CashID. CashPayAmt 50 with CardPayAmt 0 gives the
                // delete plus this single insert.
                str.Append(@"Insert into JXC_Trd_SalePay (");
                str.Append("SaleNo,");
                str.Append("PayCode,");
                str.Append("PayAmt,");
                str.Append("CashID,");                
                str.Append("PayTime,");
                str.Append("IsCard,");
                str.Append("ExcRate,");                
                str.Append("OperID) ");
                str.Append(" Values(");
                str.Append("'" + saleNo + "',");
                str.Append("'RMB',");
                str.Append(model.CashPayAmt + ",");
                str.Append("'" + cashNo + "',");
                str.Append("sysdate(),");
                str.Append("0,");
                str.Append(convratio + ",");
                str.Append(operID + "); ");
            }
            if(model.CardPayAmt>0M)
	        {
                // A card row is added only for a positive CardPayAmt, with PayCode taken from
                // CardType, the card number and IsCard 1. When both amounts are zero or negative
                // the result holds only the delete.
                str.Append(@"Insert into JXC_Trd_SalePay (");
                str.Append("SaleNo,");
                str.Append("PayCode,");
                str.Append("PayAmt,");
                str.Append("CashID,");
                str.Append("CardNo,");
                str.Append("PayTime,");
                str.Append("IsCard,");
                str.Append("ExcRate,");                
                str.Append("OperID) ");
                str.Append(" Values(");
                str.Append("'" + saleNo + "',");
                str.Append("'" + model.CardType + "',");
                str.Append(model.CardPayAmt + ",");
                str.Append("'" + cashNo + "',");
                str.Append("'" + model.CardNo + "',");
                str.Append("sysdate(),");
                str.Append("1,");
                str.Append(convratio + ",");                
                str.Append(operID + ");");     
	        }
            return str.ToString();

        }

        /// <summary>
        /// 修改批次信息
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public string GetBatchSql(JXC_Good_Batch model)
        {
            // Builds the stock decrement for one batch matched on GoodCode and BatchNo. Retail
            // units lower RetailsStkQty; otherwise StkQty drops. It also sets Status true,
            // LastMdfTime to SYSDATE() and LatelySaleTime to the model's value. IsRetailUnit true
            // with RetailsStkQty 4 gives RetailsStkQty=RetailsStkQty-4.
            StringBuilder str = new StringBuilder();
            str.Append("update JXC_Good_Batch set ");
            if (model.IsRetailUnit)
            {
                str.Append(" RetailsStkQty=RetailsStkQty-" + model.RetailsStkQty + ",");
            }
            else
            {
                str.Append(" StkQty=StkQty-" + model.StkQty + ",");
            }
            str.Append(" Status=true,");
            str.Append(" LastMdfTime=SYSDATE(), ");
            str.Append(" LatelySaleTime= " + "'" + DataTypeConvert.datetime_to_string(model.LatelySaleTime) + "'");
            str.Append(string.Format(" where GoodCode='{0}' and BatchNo='{1}' "
                ,model.GoodCode,SqlText(model.BatchNo)));
            return str.ToString();
        }

        /// <summary>
        /// 商品库存调价表
        /// </summary>
        /// <param name="model"></param>
        /// <param name="flag"></param>
        /// <returns></returns>
        public string GetStkAdjustSql(JXC_Trd_StkAdjust model, int flag)
        {
            // OpratorType is flag minus 4, so the callers' flags 4, 5 and 6 become 0, 1 and 2.
            // SureSale and CancelSale write 0 and 2 directly in their own inserts.
            int opratorFlag = flag - 4;
            StringBuilder str = new StringBuilder();
            str.Append("insert into JXC_Trd_StkAdjust(");
            str.Append("AdjTime,Trdype,TrdMainID,TrdListID,GoodCode,GoodStdCode,BatchNo,AllStcAdjQty,RetailStcAdjQty,RptFileName,RptBeforeStatus,RptStatus,OpratorType"); 
            str.Append(") values (");
            str.Append("sysdate(),");
            str.Append("'CF',");
            str.Append("'" + model.TrdMainID + "',");
            str.Append("'" + model.TrdListID + "',");
            str.Append("'" + model.GoodCode + "',");
            str.Append("'" + model.GoodStdCode + "',");
            str.Append("'" + SqlText(model.BatchNo) + "',");
            // Both quantities are stored negated: AllStcAdjQty 3 and RetailStcAdjQty 0 give -3 and
            // 0. Trdype is the literal 'CF', RptFileName is empty and RptBeforeStatus is null.
            str.Append((-model.AllStcAdjQty) + ",");
            str.Append((-model.RetailStcAdjQty) + ", ");
            str.Append("'', ");
            str.Append("null, ");
            str.Append(model.RptStatus + ", ");
            str.Append(opratorFlag+") ");
            return str.ToString();
        }

        /// <summary>
        /// 增加追溯码
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public string GetMonCodeAddSql(JXC_Trd_MonCode model)
        {
            // Inserts one trace code row tied to a trade number (TrdNo) and a line (TrdID).
            // DeleteEx, DelRcpModel and AdjDelRcpModel later find these rows by TrdNo and TrdID.
            StringBuilder str = new StringBuilder();
            str.Append("insert into JXC_Trd_MonCode(");
            str.Append("ID,TrdNo,TrdID,MonCode,Quantity,GoodCode");
            str.Append(") values (");
            str.Append("'" + model.ID + "',");
            str.Append("'" + model.TrdNo + "',");
            str.Append("'" + model.TrdID + "',");
            str.Append("'" + model.MonCode + "',");
            str.Append(model.Quantity + ",");
            str.Append("'" + model.GoodCode + "')");
            return str.ToString();
        }
        /// <summary>
        /// 更新收货单数据，只修改种类，数量和金额
        /// </summary>
        /// <param name="rcpMainModel"></param>
        /// <param name="rcpModelList"></param>
        /// <returns></returns>
        public bool Update(JXC_Trd_RcpMain rcpMainModel, List<JXC_Trd_RcpList> rcpModelList)
        {
            // Changes only quantities, amounts and points. Each line gets its Quantity, TotalAmt
            // and Integral plus AdjSubmitTime from SYSDATE(). The header then gets Times, TotalAmt
            // and Integral taken from rcpMainModel as given, not from a SUM subquery. An empty
            // rcpModelList leaves only the header statement.
            List<string> sqlList = new List<string>();
            StringBuilder str = new StringBuilder();
            foreach (JXC_Trd_RcpList model in rcpModelList)
            {
                // A fresh StringBuilder per line keeps every statement separate in sqlList.
                str = new StringBuilder();
                str.Append(string.Format(" update JXC_Trd_RcpList set Quantity ={0},TotalAmt={1},Integral={2},AdjSubmitTime=sysdate() where ID='{3}'",
                    model.Quantity,model.TotalAmt,model.Integral,model.ID));
                sqlList.Add(str.ToString());
            }
            str = new StringBuilder();
            str.Append(string.Format(" update JXC_Trd_RcpMain set Times={0} ,TotalAmt={1},Integral={2},AdjSubmitTime=sysdate()  where RcpNo='{3}' ",
                rcpMainModel.Times,rcpMainModel.TotalAmt,rcpMainModel.Integral,rcpMainModel.RcpNo));
            sqlList.Add(str.ToString());
            return DBHelper.ExecuteNonQueryTran(sqlList);
        }
        /// <summary>
        /// 确认销售
        /// </summary>
        /// <param name="rcpModel"></param>
        /// <param name="saleModel"></param>
        /// <param name="saleList"></param>
        /// <param name="regesisterNo"></param>
        /// <returns></returns>
        public bool SureSale(JXC_Trd_RcpMain rcpModel,JXC_Trd_SaleMain saleModel,List<JXC_Trd_SaleList> saleList,int regesisterNo)
        {
            //第二次销售，把状态从产生销售到统计
            saleModel.RptStatus = 1;
            // The header update is queued first, then the sale header insert and member points.
            // Per sale line come the sale row, the batch decrement, a stock adjustment and the
            // base info decrement. Payment rows and the RptStatus step on header and lines close
            // the batch.
            List<string> sqlList = new List<string>();
            sqlList.Add(GetMainUpdateSql(rcpModel));
            sqlList.Add(GetSaleMainAddSql(saleModel));
            // Member points rise by saleModel.Integral in both CurrIntegral and TotalIntegral.
            sqlList.Add(string.Format(" update JXC_B_Member set CurrIntegral=CurrIntegral+{0},TotalIntegral=TotalIntegral+{1} where ID={2} ", saleModel.Integral, saleModel.Integral, saleModel.MemberID));

            StringBuilder str = new StringBuilder();
            foreach (JXC_Trd_SaleList model in saleList )
            {
                model.RptStatus = 1;
                sqlList.Add(GetSaleListAddSql(model));
                str=new StringBuilder();
                // The batch drops by the sale line's Quantity in the column chosen by IsRetail.
                // IsRetail true and Quantity 2 gives RetailsStkQty=RetailsStkQty-2. LatelySaleTime
                // takes the line's TrdTime, and Status is not changed here, unlike GetBatchSql.
                str.Append("update JXC_Good_Batch set ");
                if (model.IsRetail)
                {
                    str.Append(" RetailsStkQty=RetailsStkQty-" + model.Quantity + ",");
                }
                else
                {
                    str.Append(" StkQty=StkQty-" + model.Quantity + ",");
                }
                str.Append(" LastMdfTime=SYSDATE(), ");
                str.Append(" LatelySaleTime= " + "'" + DataTypeConvert.datetime_to_string(model.TrdTime) + "'");
                str.Append(" where GoodCode='"+model.GoodCode+"'");
                str.Append(" and BatchNo='"+model.BatchNo+"'");
                sqlList.Add(str.ToString());

                str = new StringBuilder();
                str.Append("insert into JXC_Trd_StkAdjust(");
                str.Append("AdjTime,Trdype,TrdMainID,TrdListID,GoodCode,GoodStdCode,BatchNo,AllStcAdjQty,RetailStcAdjQty,RptFileName,RptBeforeStatus,RptStatus,OpratorType");
                str.Append(") values (");
                str.Append("sysdate(),");
                str.Append("'CF',");
                str.Append("'" + saleModel.SaleNo + "',");
                str.Append("'" + model.ID + "',");
                str.Append("'" + model.GoodCode + "',");
                str.Append("'" + model.GoodStdCode + "',");
                str.Append("'" + model.BatchNo + "',");
                // The negated quantity goes into RetailStcAdjQty for retail lines and into
                // AllStcAdjQty otherwise, with 0 in the other column. OpratorType 0 matches what
                // GetStkAdjustSql gives for flag 4.
                if (model.IsRetail)
                {
                    str.Append("0,");
                    str.Append((-model.Quantity) + ",");
                }
                else 
                {
                    str.Append((-model.Quantity) + ", ");
                    str.Append("0,");
                }
                
                str.Append("'', ");
                str.Append("null, ");
                if (model.RptStatus > 1)
                {
                    str.Append("1,");
                }
                else
                {
                    str.Append("0,");
                }
                str.Append("0)");
                sqlList.Add(str.ToString());

                //更新药品库存
                str=new StringBuilder();
                // Base info stock drops by the same Quantity in the matching column.
                str.Append(" update JXC_Good_BaseInfo set ");
                if (model.IsRetail)
                {
                    str.Append(" RetailStkQty=RetailStkQty-" + model.Quantity);
                }
                else
                {
                    str.Append(" StkQty=StkQty-" + model.Quantity);
                }
                str.Append(" where GoodCode='" + model.GoodCode + "'"); 
                sqlList.Add(str.ToString());
            }
            sqlList.Add(GetSalePaySql(rcpModel, saleModel.SaleNo, saleModel.OperID, regesisterNo));
            // Header and every line of the receipt are stepped with the shared RptStatus CASE,
            // after payment rows are queued.
            sqlList.Add("update JXC_Trd_RcpMain set RptStatus = (case WHEN RptStatus=0 then 1 else case when RptStatus>1 then 4 else 1 END end)  where RcpNo= '" + rcpModel.RcpNo + "'");
            sqlList.Add("update JXC_Trd_RcpList set RptStatus = (case WHEN RptStatus=0 then 1 else case when RptStatus>1 then 4 else 1 END end)  where RcpNo= '" + rcpModel.RcpNo + "'");
            return DBHelper.ExecuteNonQueryTran(sqlList);
        }

        /// <summary>
        /// 取消销售
        /// </summary>
        /// <param name="saleModel"></param>
        /// <param name="saleList"></param>
        /// <returns></returns>
        public bool CancelSale(JXC_Trd_RcpMain rcpModel,JXC_Trd_SaleMain saleModel, List<JXC_Trd_SaleList> saleList)
        {
            // Reverses a confirmed sale in this order: rewrite the receipt header, delete
            // payments, delete the sale header, take back member points, then restore stock line
            // by line. The RptStatus steps on header and lines come last.
            List<string> sqlList = new List<string>();
            sqlList.Add(GetMainUpdateSql(rcpModel));
            // Pay rows are found through a subquery on JXC_Trd_SaleMain, so this delete has to be
            // queued before the sale header delete. Once those headers are gone, no SaleMain row
            // would match and the pay rows would stay.
            sqlList.Add(string.Format("delete from JXC_Trd_SalePay where SaleNo in (select SaleNo from JXC_Trd_SaleMain where RcpNo='{0}');", rcpModel.RcpNo));
            //删除主表
            sqlList.Add("delete from JXC_Trd_SaleMain where RcpNo='" + saleModel.RcpNo + "'");
            // Member points drop by saleModel.Integral in both totals.
            sqlList.Add(string.Format(" update JXC_B_Member set CurrIntegral=CurrIntegral-{0},TotalIntegral=TotalIntegral-{1} where ID={2} ", saleModel.Integral, saleModel.Integral, saleModel.MemberID));
            StringBuilder str = new StringBuilder();
            foreach (JXC_Trd_SaleList model in saleList )
            {
                // Each sale line is deleted by its RcpID. Stock is then added back to the batch in
                // the column chosen by IsRetail: Quantity 2 on a non-retail line gives
                // StkQty=StkQty+2.
                sqlList.Add("delete from JXC_Trd_SaleList where RcpID='" + model.RcpID + "'");
                str=new StringBuilder();
                str.Append("update JXC_Good_Batch set ");
                if (model.IsRetail)
                {
                    str.Append(" RetailsStkQty=RetailsStkQty+" + model.Quantity + ",");
                }
                else
                {
                    str.Append(" StkQty=StkQty+" + model.Quantity + ",");
                }
                str.Append(" LastMdfTime=SYSDATE() ");
                str.Append(" where GoodCode='"+model.GoodCode+"'");
                str.Append(" and BatchNo='"+model.BatchNo+"'");
                sqlList.Add(str.ToString());

                str = new StringBuilder();
                str.Append("insert into JXC_Trd_StkAdjust(");
                str.Append("AdjTime,Trdype,TrdMainID,TrdListID,GoodCode,GoodStdCode,BatchNo,AllStcAdjQty,RetailStcAdjQty,RptFileName,RptBeforeStatus,RptStatus,OpratorType");
                str.Append(") values (");
                str.Append("sysdate(),");
                str.Append("'CF',");
                str.Append("'" + saleModel.SaleNo + "',");
                str.Append("'" + model.ID + "',");
                str.Append("'" + model.GoodCode + "',");
                str.Append("'" + model.GoodStdCode + "',");
                str.Append("'" + model.BatchNo + "',");
                // The adjustment records the positive Quantity in the matching column and
                // OpratorType 2. Its RptStatus is 1 when the sale line's RptStatus was above 1,
                // otherwise 0.
                if (model.IsRetail)
                {
                    str.Append("0,");
                    str.Append(model.Quantity + ", ");
                }
                else 
                {
                    str.Append(model.Quantity + ", ");
                    str.Append("0,");
                }
                str.Append("'', ");
                str.Append("null, ");
                if (model.RptStatus > 1)
                {
                    str.Append("1,");
                }
                else
                {
                    str.Append("0,");
                }
                str.Append("2)");
                sqlList.Add(str.ToString());

                //更新药品库存
                str = new StringBuilder();
                // Base info stock rises by the same Quantity, mirroring the decrement written by
                // SureSale.
                str.Append(" update JXC_Good_BaseInfo set ");
                if (model.IsRetail)
                {
                    str.Append(" RetailStkQty=RetailStkQty+" + model.Quantity);
                }
                else
                {
                    str.Append(" StkQty=StkQty+" + model.Quantity);
                }
                str.Append(" where GoodCode='" + model.GoodCode + "'"); 
                sqlList.Add(str.ToString());
            }
            // Header and lines get the same RptStatus step as in SureSale.
            sqlList.Add("update JXC_Trd_RcpMain set RptStatus = (case WHEN RptStatus=0 then 1 else case when RptStatus>1 then 4 else 1 END end)  where RcpNo= '" + rcpModel.RcpNo + "'");
            sqlList.Add("update JXC_Trd_RcpList set RptStatus = (case WHEN RptStatus=0 then 1 else case when RptStatus>1 then 4 else 1 END end)  where RcpNo= '" + rcpModel.RcpNo + "'");            
            return DBHelper.ExecuteNonQueryTran(sqlList);
        }

        /// <summary>
        /// 重新销售单
        /// </summary>
        /// <param name="rcpModel"></param>
        /// <param name="saleModel"></param>
        /// <param name="regesisterNo"></param>
        /// <returns></returns>
        public bool SureAgainSale(JXC_Trd_RcpMain rcpModel, JXC_Trd_SaleMain saleModel, int regesisterNo)
        {
            // Reapplies payment for a sale already confirmed. The receipt header and the sale
            // header are rewritten, all pay rows of sale headers linked to the receipt are
            // deleted, member points move by the change in Integral, and new pay rows are built.
            List<string> sqlList = new List<string>();
            sqlList.Add(GetMainUpdateSql(rcpModel));
            sqlList.Add(GetSaleMainUpdateSql(saleModel));
            sqlList.Add(string.Format("delete from JXC_Trd_SalePay where SaleNo in (select SaleNo from JXC_Trd_SaleMain where RcpNo='{0}');", rcpModel.RcpNo));

            // The stored header is read now, before the batch runs, so rcpMainModel holds the
            // database Integral while rcpModel holds the new one. New 30 against stored 20 gives
            // +10; new 15 against stored 20 gives -5.
            JXC_Trd_RcpMain rcpMainModel = GetRcpMainModel(rcpModel.RcpNo);
            decimal integral = rcpModel.Integral - rcpMainModel.Integral;
            sqlList.Add(string.Format(" update JXC_B_Member set CurrIntegral=CurrIntegral+{0},TotalIntegral=TotalIntegral+{1} where ID={2} ", integral, integral, saleModel.MemberID));
             
            // GetSalePaySql starts with its own delete for saleModel.SaleNo before inserting the
            // new cash and card rows.
            sqlList.Add(GetSalePaySql(rcpModel, saleModel.SaleNo, saleModel.OperID, regesisterNo));
            return DBHelper.ExecuteNonQueryTran(sqlList);
        }

        #region JXC_Trd_SaleList表操作
        /// <summary>
        ///根据会员ID    得到一个对象实体
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public JXC_B_Member GetMemBerModel(int ID)
        {
            // Reads one member by integer ID through a parameter.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append("  from JXC_B_Member ");
            strSql.Append(" where ID=?ID  ");
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?ID", DbType.Int32, ID)
			};

            return DBHelper.ReaderToModel<JXC_B_Member>(strSql.ToString().Trim(), CommandType.Text, parameters);
        }
        /// <summary>
        ///根据单据号    得到一个对象实体
        /// </summary>
        /// <param name="SaleNo"></param>
        /// <returns></returns>
        public JXC_Trd_SaleMain GetSaleMainModel(string SaleNo)
        {
            // Reads one sale header by SaleNo, passed as a 19-character string parameter.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append("  from jxc_trd_salemain ");
            strSql.Append(" where SaleNo=?SaleNo  ");
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?SaleNo", DbType.String,19, SaleNo)
			};

            return DBHelper.ReaderToModel<JXC_Trd_SaleMain>(strSql.ToString().Trim(), CommandType.Text, parameters);
        }

        /// <summary>
        /// 获得销售单明细(销售单和收货单都用的是这个结构)
        /// </summary>
        /// <returns></returns>
        public List<JXC_Trd_SaleList> GetSaleGoodList(string query, string order)
        {
            // Sale lines with raw where and order text; null or blank strings are skipped after
            // trimming.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append("  from JXC_Trd_SaleList ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.ReaderToList<JXC_Trd_SaleList>(strSql.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// 得到数据条数
        /// </summary>
        /// <param name="query">条件</param>
        /// <returns></returns>
        public int GetSaleMainCount(string query)
        {
            // Counts sale headers; a null or empty query counts them all.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from jxc_trd_salemain ");
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text);
            return Convert.ToInt32(obj);
        }
        
        #endregion

        #region 图片表操作
        /// <summary>
        /// 图片表新增数据   
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool AddImgFile(JXC_S_ImgFiles model)
        {
            // Inserts one image record with ID, OrdID, Type and FileName as string parameters of
            // 32, 64, 32 and 64 characters.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into jxc_s_imgfiles(");
            strSql.Append("ID,OrdID,Type,FileName");
            strSql.Append(") values (");
            strSql.Append("?ID,?OrdID,?Type,?FileName");
            strSql.Append(") ");
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?ID", DbType.String,32,model.ID),
					DBFactory.CreateParameter("?OrdID", DbType.String,64,model.OrdID),
					DBFactory.CreateParameter("?Type", DbType.String,32,model.Type),
					DBFactory.CreateParameter("?FileName", DbType.String,64,model.FileName)
                    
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
        /// 图表明细得到数据条数
        /// </summary>
        /// <param name="query">条件</param>
        /// <returns></returns>
        public int GetCount(string query)
        {
            // Counts image records with the same raw condition handling as the other count
            // methods.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from jxc_s_imgfiles ");
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text);
            return Convert.ToInt32(obj);
        }

        /// <summary>
        /// 根据单据号和类型删除数据
        /// </summary>
        /// <param name="OrdID"></param>
        /// <param name="Type"></param>
        /// <returns></returns>
        public bool Delete(string OrdID,string Type)
        {
            // Removes every image row with this OrdID and Type, and returns false when none
            // matched. Type is declared with 64 characters here against 32 in AddImgFile.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from jxc_s_imgfiles ");
            strSql.Append(" where OrdID=?OrdID AND  Type=?Type  ");
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?OrdID", DbType.String,64, OrdID),
					DBFactory.CreateParameter("?Type", DbType.String,64, Type)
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
        /// 获得图表明细数据
        /// </summary>
        /// <returns></returns>
        public List<JXC_S_ImgFiles> GetList(string query, string order)
        {
            // Selects only the four image columns rather than *, and skips blank query or order
            // text.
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

        #region 权限表操作
        /// <summary>
        /// 系统用户
        /// </summary>
        public JXC_S_User GetUserModel(string query, string order)
        {
            // Reads a user row from jxc_s_user with raw condition and order text and no
            // parameters. Without a query the whole table is read, and ReaderToModel decides which
            // row comes back.
            StringBuilder sb = new StringBuilder();
            sb.Append(@" select * from jxc_s_user ");
            if (!string.IsNullOrEmpty(query))
            {
                sb.Append(" where " + query);
            }
            if (!string.IsNullOrEmpty(order))
            {
                sb.Append(" order by " + order);
            }
            return DBHelper.ReaderToModel<JXC_S_User>(sb.ToString(), CommandType.Text);
        }


        #endregion

        /// <summary>
        /// One CommonService per service instance. It supplies GetNow for the composite methods and
        /// the ConvRatio lookup in GetSalePaySql.
        /// </summary>
        private CommonService commonService = new CommonService();

        /// <summary>
        /// Prepares a value for placement between single quotes in literal SQL. Backslashes are
        /// doubled and each single quote becomes two, so a'b\c turns into a''b\\c. Convert.ToString
        /// gives an empty string for null, and non-string values use their default string form.
        /// </summary>
        private static string SqlText(object value)
        {
            string s = Convert.ToString(value);
            return s.Replace("\\", "\\\\").Replace("'", "''");
        }
    }
}
