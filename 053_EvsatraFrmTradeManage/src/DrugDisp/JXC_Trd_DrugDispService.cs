/*
 * Reads and writes dispensing records in the JXC_Trd_DrugDispMain header table and its
 * JXC_Trd_DrugDispList line table, and builds the sale, sale-line, payment, batch stock, good
 * stock, stock-adjustment, member-points and MonCode statements that go with them. The
 * single-table methods bind ?-named parameters through DBFactory and run them with DBHelper. The
 * composite methods (AddDrugDispModel, Audit, AdjAddDrugDispModel and the rest) call the Get...Sql
 * builders for literal SQL strings, collect them in a list in a fixed order, and pass the whole
 * list to DBHelper.ExecuteNonQueryTran. In those lists a line statement comes before the header
 * update, because GetMainUpdateSql recomputes the header TotalAmt from the stored lines. The
 * shared commonService supplies the current time and the exchange-ratio lookup used while the
 * strings are built.
 */
using System;
using System.Data;
using System.Text;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.Common;
using Evsatra.Base.DBUtility;//Please add references
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Common.WCF;


namespace Evsatra.Frm.TradeManage.DrugDisp
{
    /// <summary>
    /// 数据访问类:JXC_Trd_DrugDispService
    /// </summary>
    public class JXC_Trd_DrugDispService
    {
        /// <summary>
        /// Shared by every composite method. GetNow gives the instant stamped into AdjSubmitTime,
        /// and GetFieldValue reads ConvRatio for GetSalePaySql while the SQL text is being
        /// assembled, not as one of the returned statements.
        /// </summary>
        private CommonService commonService = new CommonService();

        private static string SqlStr(object value)
        {
            // Null becomes an empty string, so a null text field is written as '' between the
            // quotes rather than as SQL NULL.
            if (value == null) return string.Empty;
            // Each backslash and each single quote is doubled so that it stays a literal character
            // inside the quoted SQL string the caller wraps around it; for example a'b\c becomes
            // a''b\\c.
            return value.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }


        #region  BasicMethod

        #region  JXC_Trd_DrugDispMain
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Evsatra.Busi.Entity.JXC_Trd_DrugDispMain GetDrugDispMainModel(string DrugDispNo)
        {
            // Looks up one header by its dispensing number through a bound parameter of length 32.
            // What comes back when no row matches is decided by DBHelper.ReaderToModel.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append("  from JXC_Trd_DrugDispMain ");
            strSql.Append(" where DrugDispNo=?DrugDispNo  " );
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?DrugDispNo", DbType.String,32,DrugDispNo)			};

            return DBHelper.ReaderToModel<Evsatra.Busi.Entity.JXC_Trd_DrugDispMain>(strSql.ToString().Trim(), CommandType.Text, parameters);

        }

        /// <summary>
        /// 查询Count
        /// </summary>
        /// <returns></returns>
        public int GetDrugDispMainCount(string query)
        {
            // The query argument is appended verbatim after where, so it must be a complete SQL
            // condition written against this table's columns. A null or empty query counts every
            // header.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from JXC_Trd_DrugDispMain ");
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }
            object tableCount = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, null);
            // count(1) always yields exactly one row, so the scalar is a number and a filter
            // matching nothing returns 0.
            return Convert.ToInt32(tableCount);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        /// <param name="model">对象实体类</param>
        /// <return>1-成功，0-失败</return>
        public bool AddDrugDispMain(Evsatra.Busi.Entity.JXC_Trd_DrugDispMain model)
        {
            // Inserts a whole header row through 39 columns. Each column name needs a
            // ?-placeholder in the values list and a parameter of the same name in the array
            // below, so adding a column means touching all three places.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into JXC_Trd_DrugDispMain(");
            strSql.Append("DrugDispNo,Times,TotalAmt,SBPayAmt,PerPayAmt,CashPayAmt,CardPayAmt,CardType,CardNo,ChkState,Remark,DrugDispTime,IDType,SellerID,SellerName,MemberID,MemberName,MakerID,MakerName,MakeTime,NotepaperNo,RptStatus,RptFileName,RptBeforeStatus,FavorableAmt,Payment,PayType,Integral,IsInnerRcp,Client,ClientSex,ClientAge,ClientCard,Hospital,DeptID,DeptName,IsSale,DoctID,DoctName");
            strSql.Append(") values (");
            strSql.Append("?DrugDispNo,?Times,?TotalAmt,?SBPayAmt,?PerPayAmt,?CashPayAmt,?CardPayAmt,?CardType,?CardNo,?ChkState,?Remark,?DrugDispTime,?IDType,?SellerID,?SellerName,?MemberID,?MemberName,?MakerID,?MakerName,?MakeTime,?NotepaperNo,?RptStatus,?RptFileName,?RptBeforeStatus,?FavorableAmt,?Payment,?PayType,?Integral,?IsInnerRcp,?Client,?ClientSex,?ClientAge,?ClientCard,?Hospital,?DeptID,?DeptName,?IsSale,?DoctID,?DoctName");
            strSql.Append(") ");

            DbParameter[] parameters ={
					DBFactory.CreateParameter("?DrugDispNo", DbType.String,32,model.DrugDispNo),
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
					DBFactory.CreateParameter("?DrugDispTime", DbType.DateTime,model.DrugDispTime),
					DBFactory.CreateParameter("?IDType", DbType.Int32,model.IDType),
					DBFactory.CreateParameter("?SellerID", DbType.Int32,model.SellerID),
					DBFactory.CreateParameter("?SellerName", DbType.String,64,model.SellerName),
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
					DBFactory.CreateParameter("?ClientSex", DbType.Boolean,model.ClientSex),
					DBFactory.CreateParameter("?ClientAge", DbType.Int32,model.ClientAge),
					DBFactory.CreateParameter("?ClientCard", DbType.String,128,model.ClientCard),
					DBFactory.CreateParameter("?Hospital", DbType.String,64,model.Hospital),
					DBFactory.CreateParameter("?DeptID", DbType.Int32,model.DeptID),
					DBFactory.CreateParameter("?DeptName", DbType.String,32,model.DeptName),
					DBFactory.CreateParameter("?IsSale", DbType.Boolean,model.IsSale),
					DBFactory.CreateParameter("?DoctID", DbType.Int32,model.DoctID),
					DBFactory.CreateParameter("?DoctName", DbType.String,64,model.DoctName)             };
            // ExecuteNonQuery returns the affected-row count. Any positive count is taken as
            // success, and zero gives false.
            int cmdresult = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
            return cmdresult > 0;
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        /// <param name="model">对象实体类</param>
        /// <return>1-成功，0-失败</return>
        public bool UpdateDrugDispMain(Evsatra.Busi.Entity.JXC_Trd_DrugDispMain model)
        {
            // Rewrites the header found by DrugDispNo from the model. ClientSex, ClientAge and
            // ClientCard are not in the set list, so they keep their stored values. The DrugDispNo
            // assignment uses the same ?DrugDispNo as the where clause, so this method cannot
            // renumber a header.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update JXC_Trd_DrugDispMain set ");
            strSql.Append(" DrugDispNo = ?DrugDispNo , ");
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
            strSql.Append(" DrugDispTime = ?DrugDispTime , ");
            strSql.Append(" IDType = ?IDType , ");
            strSql.Append(" SellerID = ?SellerID , ");
            strSql.Append(" SellerName = ?SellerName , ");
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
            strSql.Append(" DoctName = ?DoctName  ");
            strSql.Append(" where DrugDispNo=?DrugDispNo  "  );
            DbParameter[] parameters ={
					DBFactory.CreateParameter("?DrugDispNo", DbType.String,32,model.DrugDispNo),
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
					DBFactory.CreateParameter("?DrugDispTime", DbType.DateTime,model.DrugDispTime),
					DBFactory.CreateParameter("?IDType", DbType.Int32,model.IDType),
					DBFactory.CreateParameter("?SellerID", DbType.Int32,model.SellerID),
					DBFactory.CreateParameter("?SellerName", DbType.String,64,model.SellerName),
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
					DBFactory.CreateParameter("?DoctName", DbType.String,64,model.DoctName)				};

            // True when at least one header matched the number; an unknown number updates nothing
            // and returns false.
            int cmdresult = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
            return cmdresult > 0;
        }


        /// <summary>
        /// 删除一条数据
        /// </summary>
        /// <param name="DrugDispNo">对象ID</param>
        /// <return>1-成功，0-失败</return>
        public bool DeleteDrugDispMain(string DrugDispNo)
        {

            // Removes only the header row. Its line rows and MonCode rows remain, unlike DeleteEx,
            // which removes all three by the same number.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from JXC_Trd_DrugDispMain ");
            strSql.Append(" where DrugDispNo=?DrugDispNo  " );
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?DrugDispNo", DbType.String,32,DrugDispNo)			};

            int cmdresult = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
            return cmdresult > 0;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        /// <param name="query">where SQL条件</param>
        /// <returns></returns>
        public List<Evsatra.Busi.Entity.JXC_Trd_DrugDispMain> GetDrugDispMainList(string query, string order)
        {
            // query and order are appended as raw SQL text after where and order by. A null or
            // whitespace-only value leaves that clause out, so passing null for both returns every
            // header in whatever order the database yields.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append("  from JXC_Trd_DrugDispMain ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.ReaderToList<Evsatra.Busi.Entity.JXC_Trd_DrugDispMain>(strSql.ToString().Trim(), CommandType.Text, null);

        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<Evsatra.Busi.Entity.JXC_Trd_DrugDispMain> GetDrugDispMainList(string query, int pageIndex, int pageSize, string order)
        {
            // Same filtering as the unpaged overload, with a paging clause added at the end.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append("  from JXC_Trd_DrugDispMain ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            // The paging text from ExcuteDataSql.DataPage is appended last, after any order by, so
            // it slices the already filtered and sorted rows. Without an order the contents of
            // each page follow the database's own row order.
            strSql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));

            return DBHelper.ReaderToList<Evsatra.Busi.Entity.JXC_Trd_DrugDispMain>(strSql.ToString().Trim(), CommandType.Text, null);

        }

        /// <summary>
        /// 获取最后增加的记录
        /// </summary>
        /// <returns></returns>
        public JXC_Trd_DrugDispMain GetLastDrugDispMainModel()
        {
            // Selects the headers whose MakeTime equals the largest MakeTime in the table. Several
            // headers made at the same instant all match, and ReaderToModel decides which one is
            // returned. On an empty table the max is NULL, and comparing with NULL matches no row.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" from JXC_Trd_DrugDispMain ");
            strSql.Append(" where MAKETIME=(");
            strSql.Append(" select max(MAKETIME) from JXC_Trd_DrugDispMain ");
            strSql.Append(" )");
            return DBHelper.ReaderToModel<Evsatra.Busi.Entity.JXC_Trd_DrugDispMain>(strSql.ToString().Trim(), CommandType.Text, null);
        }
        #endregion  JXC_Trd_DrugDispMain

        #region  JXC_Trd_DrugDispList
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Evsatra.Busi.Entity.JXC_Trd_DrugDispList GetDrugDispListModel(string ID)
        {
            // Line rows are keyed by a 36-character string ID, separate from the DrugDispNo that
            // ties them to a header.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append("  from JXC_Trd_DrugDispList ");
            strSql.Append(" where ID=?ID  " );
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?ID", DbType.String,36,ID)			};

            return DBHelper.ReaderToModel<Evsatra.Busi.Entity.JXC_Trd_DrugDispList>(strSql.ToString().Trim(), CommandType.Text, parameters);

        }

        /// <summary>
        /// 查询Count
        /// </summary>
        /// <returns></returns>
        public int GetDrugDispListCount(string query)
        {
            // As with the header count, the query text becomes the where clause unchanged, and
            // null or empty counts all lines.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from JXC_Trd_DrugDispList ");
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }
            object tableCount = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, null);
            return Convert.ToInt32(tableCount);
        }



        /// <summary>
        /// 增加一条数据
        /// </summary>
        /// <param name="model">对象实体类</param>
        /// <return>1-成功，0-失败</return>
        public bool AddDrugDispList(Evsatra.Busi.Entity.JXC_Trd_DrugDispList model)
        {
            // Parameterised insert of one line. It writes FirstChkTime and AdjSubmitTime exactly
            // as the model holds them and has no DoesType column, unlike the literal GetListAddSql
            // used by the composite paths.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into JXC_Trd_DrugDispList(");
            strSql.Append("ID,Factory,BatchNo,MftDate,UsefulDate,MftDateEx, UsefulDateEx,RcpQty,Quantity,Unit,Price,IsRetailUnit,TotalAmt,DrugDispNo,MonCode,PackLevel,PackRate,ChkState,FirstChkTime,AdjSubmitTime,RptStatus,RptFileName,GbCode,MinUnit,DrugDispTime,MinUnitCount,ConvertRate,RptBeforeStatus,Integral,Client,GoodCode,GoodStdCode,Style,GoodType,DrugName,GoodName,RetailRate");
            strSql.Append(") values (");
            strSql.Append("?ID,?Factory,?BatchNo,?MftDate,?UsefulDate,?MftDateEx, ?UsefulDateEx,?RcpQty,?Quantity,?Unit,?Price,?IsRetailUnit,?TotalAmt,?DrugDispNo,?MonCode,?PackLevel,?PackRate,?ChkState,?FirstChkTime,?AdjSubmitTime,?RptStatus,?RptFileName,?GbCode,?MinUnit,?DrugDispTime,?MinUnitCount,?ConvertRate,?RptBeforeStatus,?Integral,?Client,?GoodCode,?GoodStdCode,?Style,?GoodType,?DrugName,?GoodName,?RetailRate");
            strSql.Append(") ");

            DbParameter[] parameters ={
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
					DBFactory.CreateParameter("?DrugDispNo", DbType.String,32,model.DrugDispNo),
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
					DBFactory.CreateParameter("?DrugDispTime", DbType.DateTime,model.DrugDispTime),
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
					DBFactory.CreateParameter("?RetailRate", DbType.Int32,model.RetailRate)             };
            // Returns true when the insert reported at least one affected row.
            int cmdresult = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
            return cmdresult > 0;
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        /// <param name="model">对象实体类</param>
        /// <return>1-成功，0-失败</return>
        public bool UpdateDrugDispList(Evsatra.Busi.Entity.JXC_Trd_DrugDispList model)
        {
            // Rewrites every listed column of the line with the given ID. The ID assignment is
            // bound to the same ?ID as the where clause, so the key itself does not change.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update JXC_Trd_DrugDispList set ");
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
            strSql.Append(" DrugDispNo = ?DrugDispNo , ");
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
            strSql.Append(" DrugDispTime = ?DrugDispTime , ");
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
            strSql.Append(" where ID=?ID  "  );
            DbParameter[] parameters ={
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
					DBFactory.CreateParameter("?DrugDispNo", DbType.String,32,model.DrugDispNo),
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
					DBFactory.CreateParameter("?DrugDispTime", DbType.DateTime,model.DrugDispTime),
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
					DBFactory.CreateParameter("?RetailRate", DbType.Int32,model.RetailRate)				};

            // False when no line has this ID.
            int cmdresult = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
            return cmdresult > 0;
        }


        /// <summary>
        /// 删除一条数据
        /// </summary>
        /// <param name="ID">对象ID</param>
        /// <return>1-成功，0-失败</return>
        public bool DeleteDrugDispList(string ID)
        {

            // Deletes one line by ID and leaves its header alone, so the header TotalAmt is not
            // recalculated here. DelDrugDispModel pairs the same kind of delete with
            // GetMainUpdateSql.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from JXC_Trd_DrugDispList ");
            strSql.Append(" where ID=?ID  " );
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?ID", DbType.String,36,ID)			};

            int cmdresult = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
            return cmdresult > 0;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        /// <param name="query">where SQL条件</param>
        /// <returns></returns>
        public List<Evsatra.Busi.Entity.JXC_Trd_DrugDispList> GetDrugDispList(string query, string order)
        {
            // Raw where and order text as in the header list; null or blank values drop the
            // matching clause.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append("  from JXC_Trd_DrugDispList ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.ReaderToList<Evsatra.Busi.Entity.JXC_Trd_DrugDispList>(strSql.ToString().Trim(), CommandType.Text, null);

        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<Evsatra.Busi.Entity.JXC_Trd_DrugDispList> GetDrugDispList(string query, int pageIndex, int pageSize, string order)
        {
            // Paged variant of GetDrugDispList; the DataPage clause goes after the order by.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select *  ");
            strSql.Append("  from JXC_Trd_DrugDispList ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            strSql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));

            return DBHelper.ReaderToList<Evsatra.Busi.Entity.JXC_Trd_DrugDispList>(strSql.ToString().Trim(), CommandType.Text, null);

        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        /// <param name="query">where SQL条件</param>
        /// <returns></returns>
        public DataSet GetDrugDispListDataSet(string query, string order)
        {
            // Same filter and order handling as GetDrugDispList, but it returns an untyped DataSet
            // from DBHelper.GetDataSet instead of mapped entities.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select *  ");
            strSql.Append("  from JXC_Trd_DrugDispList ");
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

        #endregion  JXC_Trd_DrugDispList

        /// <summary>
        /// 删除单据
        /// </summary>
        /// <param name="No"></param>
        /// <returns></returns>
        public bool DeleteEx(string No)
        {
            // Builds three deletes keyed by the same number: the header, all of its lines, and the
            // jxc_trd_moncode rows whose TrdNo is that number. All three go to ExecuteNonQueryTran
            // together, and its bool is the result.
            List<string> strSql = new List<string>();
            strSql.Add(" delete from JXC_Trd_DrugDispMain where DrugDispNo='" + No + "' ;");
            strSql.Add(" delete from JXC_Trd_DrugDispList where DrugDispNo='" + No + "' ;");
            strSql.Add(" delete from jxc_trd_moncode where TrdNo='" + No + "' ;");
            return DBHelper.ExecuteNonQueryTran(strSql);
        }

        /// <summary>
        /// 更新调剂主单
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool UpdateEx(Evsatra.Busi.Entity.JXC_Trd_DrugDispMain model)
        {
            List<string> strSql = new List<string>();
            // Setting AdjSubmitTime to the current time makes GetMainUpdateSql include the
            // AdjSubmitTime column, because that builder skips the column only when it equals
            // DateTime.MinValue.
            model.AdjSubmitTime = commonService.GetNow();
            strSql.Add(GetMainUpdateSql(model));
            // GetMainUpdateSql never writes RptStatus, so this statement is what moves it. Tracing
            // the CASE: 0 gives 1, 1 gives 1, 2 or 3 give 4, and a negative value falls through to
            // the inner else and gives 1.
            strSql.Add("update JXC_Trd_DrugDispMain set RptStatus = (case WHEN RptStatus=0 then 1 else case when RptStatus>1 then 4 else 1 END end)  where DrugDispNo= '" + model.DrugDispNo + "'");
            // Copies the header's DrugDispTime, formatted by datetime_to_string, onto every line
            // of the same number, so the lines and the header carry the same time.
            strSql.Add(string.Format("update JXC_Trd_DrugDispList set DrugDispTime='{0}' WHERE DrugDispNo='{1}'", model.DrugDispTime.datetime_to_string(), model.DrugDispNo));
            return DBHelper.ExecuteNonQueryTran(strSql);
        }

        /// <summary>
        /// 添加调剂
        /// </summary>
        /// <returns></returns>
        public bool AddDrugDispModel(JXC_Trd_DrugDispMain mainModel, JXC_Trd_DrugDispList listModel, JXC_Trd_MonCode monModel)
        {
            DateTime nowDate = commonService.GetNow();
            List<string> strSql = new List<string>();
            // Both check times are set to DateTime.MinValue so that GetMainUpdateSql leaves the
            // header's FirstChkTime and AdjSubmitTime columns untouched.
            mainModel.FirstChkTime = DateTime.MinValue;
            mainModel.AdjSubmitTime = DateTime.MinValue;

            if (listModel != null)
            {
                // On the line the same MinValue markers make GetListAddSql insert NULL into
                // FirstChkTime and AdjSubmitTime.
                listModel.AdjSubmitTime = DateTime.MinValue;
                listModel.FirstChkTime = DateTime.MinValue;
            }
            mainModel.FirstChkTime = DateTime.MinValue;

            // The line insert is listed before the header update because the header TotalAmt is a
            // subquery summing the lines of this DrugDispNo. Run in list order, the new line's
            // amount is included in that sum.
            strSql.Add(GetListAddSql(listModel));
            strSql.Add(GetMainUpdateSql(mainModel));
            // A MonCode row is added only when the MonCode text is non-empty; null or empty skips
            // it.
            if (!string.IsNullOrEmpty(monModel.MonCode))
            {
                strSql.Add(GetMonCodeAddSql(monModel));
            }
            return DBHelper.ExecuteNonQueryTran(strSql);
        }

        /// <summary>
        /// 修改调剂
        /// </summary>
        /// <returns></returns>
        public bool UpdateDrugDispModel(JXC_Trd_DrugDispMain mainModel, JXC_Trd_DrugDispList listModel, JXC_Trd_MonCode monModel, bool flag)
        {
            DateTime nowDate = commonService.GetNow();
            List<string> strSql = new List<string>();
            mainModel.FirstChkTime = DateTime.MinValue;
            mainModel.AdjSubmitTime = DateTime.MinValue;

            if (listModel != null)
            {
                listModel.AdjSubmitTime = DateTime.MinValue;
                listModel.FirstChkTime = DateTime.MinValue;
            }
            mainModel.FirstChkTime = DateTime.MinValue;

            // Same order as the add path: the line update precedes the header update, so the
            // summed TotalAmt sees the edited line amount.
            strSql.Add(GetListUpdateSql(listModel));
            strSql.Add(GetMainUpdateSql(mainModel));
            // Runs only for a non-empty MonCode. flag true inserts monModel as a new MonCode row,
            // and flag false deletes the MonCode row whose ID is monModel.ID.
            if (!string.IsNullOrEmpty(monModel.MonCode))
            {
                if (flag == true)
                {
                    strSql.Add(GetMonCodeAddSql(monModel));
                }
                else
                {
                    strSql.Add(" delete from jxc_trd_moncode where ID='" + monModel.ID + "' ;");
                }
            }
            return DBHelper.ExecuteNonQueryTran(strSql);
        }


        /// <summary>
        /// 删除调剂
        /// </summary>
        /// <returns></returns>
        public bool DelDrugDispModel(JXC_Trd_DrugDispMain mainModel, JXC_Trd_DrugDispList listModel)
        {
            DateTime nowDate = commonService.GetNow();
            List<string> strSql = new List<string>();
            // Only AdjSubmitTime is cleared here. FirstChkTime keeps whatever the caller set on
            // the model, and GetMainUpdateSql writes it unless it is DateTime.MinValue.
            mainModel.AdjSubmitTime = DateTime.MinValue;
            if (listModel != null)
            {
                listModel.AdjSubmitTime = DateTime.MinValue;
                listModel.FirstChkTime = DateTime.MinValue;
            }

            // The line delete comes first, so the header's recomputed TotalAmt no longer counts
            // this line. When it was the header's last line, the sum over no rows is NULL.
            strSql.Add(GetListDelSql(listModel));
            strSql.Add(GetMainUpdateSql(mainModel));
            // When the line is flagged with MonCode, the MonCode rows tied to both this number and
            // this line ID are removed in the same batch.
            if (listModel.MonCode == true)
            {
                strSql.Add(" delete from jxc_trd_moncode where TrdNo='" + listModel.DrugDispNo + "' and TrdID='" + listModel.ID + "' ;");
            }
            return DBHelper.ExecuteNonQueryTran(strSql);
        }

        /// <summary>
        /// 不带调剂单审核
        /// </summary>
        /// <param name="mainModel"></param>
        /// <returns></returns>
        public bool Audit(JXC_Trd_DrugDispMain mainModel, JXC_Trd_SaleMain saleModel, List<JXC_Trd_SaleList> saleList, List<JXC_Good_Batch> batchList, int regesisterNo)
        {
            DateTime nowDate = commonService.GetNow();
            List<string> strSql = new List<string>();
            mainModel.AdjSubmitTime = DateTime.MinValue;
            mainModel.FirstChkTime = nowDate;
            // Marks every line and then the header of this number as checked, with both check
            // times taken from the database's sysdate() and RptStatus set to 1.
            // GetMainUpdateAllSql also sets RptStatus to 1 on the model object itself.
            strSql.Add(GetListUpdateAllSql(mainModel.DrugDispNo));
            strSql.Add(GetMainUpdateAllSql(mainModel));
            // The sale header is inserted with RptStatus 1, matching the audited dispensing
            // header.
            saleModel.RptStatus = 1;
            strSql.Add(GetSaleMainAddSql(saleModel));
            // Member points rise by the sale's Integral on both the current and the running total.
            // For Integral 12 and MemberID 7 the text is
            // CurrIntegral=CurrIntegral+12,TotalIntegral=TotalIntegral+12 where ID=7.
            strSql.Add(string.Format(" update JXC_B_Member set CurrIntegral=CurrIntegral+{0},TotalIntegral=TotalIntegral+{1} where ID={2} ", saleModel.Integral, saleModel.Integral, saleModel.MemberID));
            // Every sale line is inserted with RptStatus 1; an empty saleList adds no line
            // statements.
            foreach (var model in saleList)
            {
                model.RptStatus = 1;
                strSql.Add(GetSaleListAddSql(model));
            }
            // For each batch, the batch stock and the good's total stock are reduced by the same
            // quantity. Both builders choose the retail or whole quantity by IsRetailUnit.
            foreach (var model in batchList)
            {
                strSql.Add(GetBatchSql(model));
                strSql.Add(GetGoodUpdateSql(model));
            }
            // Payment rows come last. regesisterNo is passed through as the CashID written on each
            // payment row, and GetSalePaySql first deletes any payment rows already stored for
            // this SaleNo.
            strSql.Add(GetSalePaySql(mainModel, saleModel.SaleNo, saleModel.OperID, regesisterNo));
            return DBHelper.ExecuteNonQueryTran(strSql);
        }

        /// <summary>
        /// 有调剂单添加
        /// </summary>
        /// <returns></returns>
        public bool AdjAddDrugDispModel(JXC_Trd_DrugDispMain mainModel, JXC_Trd_DrugDispList listModel, JXC_Trd_SaleMain saleMainModel, JXC_Trd_SaleList saleListModel, JXC_Good_Batch batchModel, JXC_Trd_StkAdjust adjustModel, JXC_Trd_MonCode monModel, int regesisterNo)
        {
            DateTime nowDate = commonService.GetNow();
            List<string> strSql = new List<string>();
            mainModel.AdjSubmitTime = DateTime.MinValue;

            if (listModel != null)
            {
                listModel.AdjSubmitTime = DateTime.MinValue;
                listModel.FirstChkTime = DateTime.MinValue;
            }
            // After the reset, AdjSubmitTime is set again to the current time on the header, so
            // GetMainUpdateSql writes it, and the line copies the same instant.
            mainModel.AdjSubmitTime = nowDate;
            listModel.AdjSubmitTime = Convert.ToDateTime(mainModel.AdjSubmitTime);
            // The line takes the header's FirstChkTime as given, so a DateTime.MinValue there
            // becomes NULL in the insert. The line's RptStatus is forced to 1 before the insert is
            // built.
            listModel.FirstChkTime = mainModel.FirstChkTime;
            listModel.RptStatus = 1;

            strSql.Add(GetListAddSql(listModel));
            strSql.Add(GetMainUpdateSql(mainModel));
            // Sale-side statements are built only when the header's IsSale is true. Otherwise the
            // batch holds just the line insert, header update, optional MonCode row and the header
            // status step.
            if (mainModel.IsSale == true)
            {
                // 更新JXC_Trd_SaleMain
                saleMainModel.RptStatus = 1;
                // GetSaleMainUpdateSql matches the sale header by RcpNo, not by SaleNo.
                strSql.Add(GetSaleMainUpdateSql(saleMainModel));

                // 积分
                decimal _Integral = 0m;

                // 更新JXC_Trd_SaleList
                saleListModel.RptStatus = 1;
                strSql.Add(GetSaleListAddSql(saleListModel));
                // The points added equal this one sale line's Integral. With Integral 5, both
                // CurrIntegral and TotalIntegral rise by 5 for the sale header's MemberID.
                _Integral = _Integral + saleListModel.Integral;
                strSql.Add(string.Format(" update JXC_B_Member set CurrIntegral= CurrIntegral+{0},TotalIntegral=TotalIntegral+{1} where ID={2} ", _Integral, _Integral, saleMainModel.MemberID));

                // 添加JXC_Trd_StkAdjust
                adjustModel.TrdListID = saleListModel.ID.ToString();
                // The adjustment row is linked to the sale number and the sale line ID.
                adjustModel.TrdMainID = saleMainModel.SaleNo;
                adjustModel.TrdListID = saleListModel.ID.ToString();
                // flag 4 makes GetStkAdjustSql write OpratorType 0 (4 minus 4).
                strSql.Add(GetStkAdjustSql(adjustModel, 4));

                // 更新JXC_Batch
                strSql.Add(" update JXC_Trd_SaleMain set RptStatus = (case WHEN RptStatus=0 then 1 else case when RptStatus>1 then 4 else 1 END end)  where SaleNo= '" + saleMainModel.SaleNo + "'");
                // Batch stock and good stock are lowered by the quantities carried on batchModel.
                strSql.Add(GetBatchSql(batchModel));
                strSql.Add(GetGoodUpdateSql(batchModel));
                // Replaces the payment rows of this sale from the dispensing header's cash and
                // card amounts.
                strSql.Add(GetSalePaySql(mainModel, saleMainModel.SaleNo, saleMainModel.OperID, regesisterNo));
            }

            if (!string.IsNullOrEmpty(monModel.MonCode))
            {
                strSql.Add(GetMonCodeAddSql(monModel));
            }
            // Listed last, after the header update that never writes RptStatus, so the stored
            // header status moves once per call.
            strSql.Add("update JXC_Trd_DrugDispMain set RptStatus = (case WHEN RptStatus=0 then 1 else case when RptStatus>1 then 4 else 1 END end)  where DrugDispNo= '" + mainModel.DrugDispNo + "'");
            return DBHelper.ExecuteNonQueryTran(strSql);
        }

        /// <summary>
        /// 有带药单修改
        /// </summary>
        /// <returns></returns>
        public bool AdjUpdateDrugDispModel(JXC_Trd_DrugDispMain mainModel, JXC_Trd_DrugDispList listModel, JXC_Trd_SaleMain saleMainModel, JXC_Trd_SaleList saleListModel, JXC_Good_Batch batchModel, JXC_Trd_StkAdjust adjustModel, JXC_Trd_MonCode monModel, bool flag, int regesisterNo)
        {
            DateTime nowDate = commonService.GetNow();
            List<string> strSql = new List<string>();
            mainModel.AdjSubmitTime = DateTime.MinValue;

            if (listModel != null)
            {
                listModel.AdjSubmitTime = DateTime.MinValue;
                listModel.FirstChkTime = DateTime.MinValue;
            }
            // As in the add path, the header and the line get the same current AdjSubmitTime, so
            // both update builders write that column.
            mainModel.AdjSubmitTime = nowDate;
            listModel.AdjSubmitTime = Convert.ToDateTime(mainModel.AdjSubmitTime);

            // The line update precedes the header update so the header TotalAmt subquery sums the
            // edited line.
            strSql.Add(GetListUpdateSql(listModel));
            strSql.Add(GetMainUpdateSql(mainModel));
            if (mainModel.IsSale == true)
            {
                // The sale header is updated by RcpNo, then every sale line sharing the RcpID is
                // rewritten.
                strSql.Add(GetSaleMainUpdateSql(saleMainModel));

                // 积分
                decimal _Integral = 0m;

                // 更新JXC_Trd_SaleList
                strSql.Add(GetSaleListUpdateSql(saleListModel));
                Evsatra.Busi.Entity.JXC_Good_BaseInfo baseInfo = new TradeService().GetBaseInfoModel(adjustModel.GoodCode);

                // The points added are the adjustment quantity times the sale line price, using
                // RetailStcAdjQty when the line is retail and AllStcAdjQty otherwise. For
                // AllStcAdjQty 2 and Price 12.5 the increase is 25; a negative adjustment quantity
                // lowers both point totals.
                if (saleListModel.IsRetail)
                {
                    _Integral = _Integral + adjustModel.RetailStcAdjQty * saleListModel.Price;
                }
                else
                {
                    _Integral = _Integral + adjustModel.AllStcAdjQty * saleListModel.Price;
                }
                // Moves the status of the single sale line with this ID through the CASE: 0 or 1
                // give 1, above 1 gives 4.
                strSql.Add("update JXC_Trd_SaleList set RptStatus = (case WHEN RptStatus=0 then 1 else case when RptStatus>1 then 4 else 1 END end)  where ID= '" + saleListModel.ID + "'");
                strSql.Add(string.Format(" update JXC_B_Member set CurrIntegral=CurrIntegral+{0},TotalIntegral=TotalIntegral+{1} where ID={2} ", _Integral, _Integral, saleMainModel.MemberID));

                // The same status step for the edited dispensing line, matched by its ID.
                strSql.Add("update JXC_Trd_DrugDispList set RptStatus = (case WHEN RptStatus=0 then 1 else case when RptStatus>1 then 4 else 1 END end)  where ID= '" + listModel.ID + "'");

                // 添加JXC_Trd_StkAdjust
                adjustModel.TrdListID = saleListModel.ID.ToString();
                adjustModel.TrdMainID = saleMainModel.SaleNo;
                adjustModel.TrdListID = saleListModel.ID.ToString();
                // flag 5 gives OpratorType 1 in the adjustment row.
                strSql.Add(GetStkAdjustSql(adjustModel, 5));

                // 更新JXC_Batch
                strSql.Add(" update JXC_Trd_SaleMain set RptStatus = (case WHEN RptStatus=0 then 1 else case when RptStatus>1 then 4 else 1 END end)  where SaleNo= '" + saleMainModel.SaleNo + "'");
                strSql.Add(GetBatchSql(batchModel));
                strSql.Add(GetGoodUpdateSql(batchModel));

                strSql.Add(GetSalePaySql(mainModel, saleMainModel.SaleNo, saleMainModel.OperID, regesisterNo));
            }
            // flag true inserts a new MonCode row and flag false deletes the row with monModel.ID;
            // nothing happens for an empty MonCode.
            if (!string.IsNullOrEmpty(monModel.MonCode))
            {
                if (flag == true)
                {
                    strSql.Add(GetMonCodeAddSql(monModel));
                }
                else
                {
                    strSql.Add(" delete from jxc_trd_moncode where ID='" + monModel.ID + "' ;");
                }
            }
            // Header status step comes after the header update, as in the add path.
            strSql.Add("update JXC_Trd_DrugDispMain set RptStatus = (case WHEN RptStatus=0 then 1 else case when RptStatus>1 then 4 else 1 END end)  where DrugDispNo= '" + mainModel.DrugDispNo + "'");
            return DBHelper.ExecuteNonQueryTran(strSql);
        }


        /// <summary>
        /// 删除调剂
        /// </summary>
        /// <returns></returns>
        public bool AdjDelDrugDispModel(JXC_Trd_DrugDispMain mainModel, JXC_Trd_DrugDispList listModel, JXC_Trd_SaleMain saleMainModel, JXC_Trd_SaleList saleListModel, JXC_Good_Batch batchModel, JXC_Trd_StkAdjust adjustModel, int regesisterNo)
        {
            DateTime nowDate = commonService.GetNow();
            List<string> strSql = new List<string>();
            mainModel.AdjSubmitTime = DateTime.MinValue;

            if (listModel != null)
            {
                listModel.AdjSubmitTime = DateTime.MinValue;
                listModel.FirstChkTime = DateTime.MinValue;
            }
            mainModel.AdjSubmitTime = nowDate;
            // The header and the line carry the same current AdjSubmitTime before the delete batch
            // is built.
            listModel.AdjSubmitTime = Convert.ToDateTime(mainModel.AdjSubmitTime);

            // The line delete precedes the header update so the recomputed header TotalAmt drops
            // this line's amount.
            strSql.Add(GetListDelSql(listModel));
            strSql.Add(GetMainUpdateSql(mainModel));
            if (mainModel.IsSale == true)
            {
                strSql.Add(GetSaleMainUpdateSql(saleMainModel));
                // Deletes every sale line whose RcpID equals the sale line's RcpID, which can be
                // more than one row.
                strSql.Add(GetSaleListDelSql(saleListModel.RcpID));
                // Points are subtracted by the sale line's Integral from both totals, the reverse
                // of the add path.
                strSql.Add(string.Format(" update JXC_B_Member set CurrIntegral=CurrIntegral-{0},TotalIntegral=TotalIntegral-{1} where ID={2} ", saleListModel.Integral, saleListModel.Integral, saleMainModel.MemberID));

                // 添加JXC_Trd_StkAdjust
                adjustModel.TrdListID = saleListModel.ID.ToString();
                adjustModel.TrdMainID = saleMainModel.SaleNo;
                adjustModel.TrdListID = saleListModel.ID.ToString();
                // flag 6 gives OpratorType 2 in the adjustment row.
                strSql.Add(GetStkAdjustSql(adjustModel, 6));

                // 更新JXC_Batch
                strSql.Add(" update JXC_Trd_SaleMain set RptStatus = (case WHEN RptStatus=0 then 1 else case when RptStatus>1 then 4 else 1 END end)  where SaleNo= '" + saleMainModel.SaleNo + "'");
                // GetBatchSql and GetGoodUpdateSql subtract the quantities on batchModel, so a
                // negative quantity there raises stock instead.
                strSql.Add(GetBatchSql(batchModel));
                strSql.Add(GetGoodUpdateSql(batchModel));
                strSql.Add(GetSalePaySql(mainModel, saleMainModel.SaleNo, saleMainModel.OperID, regesisterNo));
            }
            // Header status step; it does not depend on the MonCode delete that may follow.
            strSql.Add("update JXC_Trd_DrugDispMain set RptStatus = (case WHEN RptStatus=0 then 1 else case when RptStatus>1 then 4 else 1 END end)  where DrugDispNo= '" + mainModel.DrugDispNo + "'");
            // When the line was flagged with MonCode, its MonCode rows are removed by number and
            // line ID.
            if (listModel.MonCode == true)
            {
                strSql.Add(" delete from jxc_trd_moncode where TrdNo='" + listModel.DrugDispNo + "' and TrdID='" + listModel.ID + "' ;");
            }
            return DBHelper.ExecuteNonQueryTran(strSql);
        }

        /// <summary>
        /// GetGoodUpdateSql
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public string GetGoodUpdateSql(JXC_Good_Batch model)
        {
            // Lowers the good's stock in JXC_Good_BaseInfo by the batch model's quantity:
            // RetailStkQty by RetailsStkQty when IsRetailUnit is set, otherwise StkQty by StkQty.
            // For IsRetailUnit false and StkQty 3 the assignment is StkQty=StkQty-3 for that
            // GoodCode.
            var strSql = new StringBuilder();

            strSql.Append(" update JXC_Good_BaseInfo set ");
            if (model.IsRetailUnit)
            {
                strSql.Append(" RetailStkQty=RetailStkQty-" + model.RetailsStkQty + "");
            }
            else
            {
                strSql.Append(" StkQty=StkQty-" + model.StkQty + "");
            }
            strSql.Append(" where GoodCode='" + model.GoodCode + "'");
            return strSql.ToString();
        }

        /// <summary>
        /// GetMainUpdateAllSql
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public string GetMainUpdateAllSql(JXC_Trd_DrugDispMain model)
        {
            // Sets the model's RptStatus to 1 as well as writing RptStatus = 1, so a caller
            // reusing the model sees the audited status.
            model.RptStatus = 1;
            var strSql = new StringBuilder();
            // Marks the header checked, takes FirstChkTime and AdjSubmitTime from the database
            // clock, and clears RptFileName.
            strSql.Append(" update JXC_Trd_DrugDispMain set ChkState=1,");
            strSql.Append(" FirstChkTime =SYSDATE(), ");
            strSql.Append(" AdjSubmitTime =sysdate(), ");
            strSql.Append(" RptStatus =1, ");
            strSql.Append(" RptFileName ='', ");
            // A null AuditorID becomes SQL NULL rather than an empty token.
            strSql.Append(" AuditorID = " + (model.AuditorID == null ? "null" : model.AuditorID.ToString()) + ", ");
            strSql.Append(" AuditorName = '" + model.AuditorName + "'");
            strSql.Append(" where DrugDispNo= '" + model.DrugDispNo + "'");
            return strSql.ToString();
        }
        /// <summary>
        /// GetListUpdateAllSql
        /// </summary>
        /// <param name="No"></param>
        /// <returns></returns>
        public string GetListUpdateAllSql(string No)
        {
            // Applies to every line of the given number at once: checked, RptBeforeStatus 0,
            // RptStatus 1, RptFileName cleared, and both times from sysdate().
            var strSql = new StringBuilder();
            strSql.Append("update JXC_Trd_DrugDispList set ChkState=1,");
            strSql.Append(" RptBeforeStatus =0, ");
            strSql.Append(" RptStatus =1, ");
            strSql.Append(" RptFileName ='', ");
            strSql.Append(" AdjSubmitTime =sysdate(), ");
            strSql.Append(" FirstChkTime = sysdate() ");
            strSql.Append(" where DrugDispNo= '" + No + "'");
            return strSql.ToString();
        }


        /// <summary>
        /// GetMainUpdateSql
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public string GetMainUpdateSql(JXC_Trd_DrugDispMain model)
        {
            // Builds a literal update for the header keyed by DrugDispNo. Text fields go through
            // SqlStr, nullable numbers become NULL when empty, booleans are written as True or
            // False, and RptStatus is never part of it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update JXC_Trd_DrugDispMain set ");
            strSql.Append(" DrugDispNo = '" + SqlStr(model.DrugDispNo) + "', ");
            strSql.Append(" DeptName = '" + SqlStr(model.DeptName) + "', ");
            strSql.Append(" IsSale = " + model.IsSale.ToString() + ", ");
            strSql.Append(" Times = " + model.Times + ", ");
            // TotalAmt is not taken from the model: it is a subquery summing TotalAmt over the
            // lines of this number when the statement runs. With stored line totals 10.00 and
            // 2.50, the header gets 12.50.
            strSql.Append(" TotalAmt = " + string.Format("(SELECT sum(TotalAmt) from JXC_Trd_DrugDispList where DrugDispNo='{0}')", SqlStr(model.DrugDispNo)) + ", ");
            strSql.Append(" Payment = " + model.Payment + ", ");
            strSql.Append(" FavorableAmt = " + model.FavorableAmt + ", ");
            strSql.Append(" Integral = " + model.Integral + ", ");
            strSql.Append(" SBPayAmt = " + model.SBPayAmt + ", ");
            strSql.Append(" PerPayAmt = " + model.PerPayAmt + ", ");
            strSql.Append(" CashPayAmt = " + model.CashPayAmt + ", ");
            strSql.Append(" CardPayAmt = " + model.CardPayAmt + ", ");
            strSql.Append(" CardType = '" + SqlStr(model.CardType) + "', ");
            strSql.Append(" CardNo = '" + SqlStr(model.CardNo) + "', ");
            strSql.Append(" DrugDispTime = '" + model.DrugDispTime.datetime_to_string() + "', ");
            strSql.Append(" ChkState = " + model.ChkState.ToString() + ", ");
            strSql.Append(" Remark = '" + SqlStr(model.Remark) + "', ");
            strSql.Append(" IDType = " + (model.IDType == null ? "null" : model.IDType.ToString()) + ", ");
            strSql.Append(" SellerID = " + (model.SellerID == null ? "null" : model.SellerID.ToString()) + ", ");
            strSql.Append(" SellerName = '" + SqlStr(model.SellerName) + "', ");
            strSql.Append(" MemberID = " + (model.MemberID == null ? "null" : model.MemberID.ToString()) + ", ");
            strSql.Append(" MemberName = '" + SqlStr(model.MemberName) + "', ");
            strSql.Append(" MakerID = " + model.MakerID + ", ");
            strSql.Append(" MakerName = '" + SqlStr(model.MakerName) + "', ");
            strSql.Append(" MakeTime = '" + model.MakeTime.datetime_to_string() + "', ");
            strSql.Append(" AuditorID = " + (model.AuditorID == null ? "null" : model.AuditorID.ToString()) + ", ");
            strSql.Append(" NotepaperNo = '" + SqlStr(model.NotepaperNo) + "', ");
            strSql.Append(" AuditorName = '" + SqlStr(model.AuditorName) + "', ");


            // A DateTime.MinValue check time means the column is left unchanged, because the
            // assignment is omitted rather than written as NULL. This is how callers choose which
            // time columns the update touches.
            if (model.FirstChkTime != DateTime.MinValue)
            {
                strSql.Append(" FirstChkTime ='" + model.FirstChkTime.datetime_to_string() + "', ");
            }
            if (model.AdjSubmitTime != DateTime.MinValue)
            {
                strSql.Append(" AdjSubmitTime ='" + model.AdjSubmitTime.datetime_to_string() + "', ");
            }

            strSql.Append(" IsInnerRcp = " + model.IsInnerRcp.ToString() + ", ");
            strSql.Append(" Client = '" + SqlStr(model.Client) + "', ");
            strSql.Append(" ClientSex = " + model.ClientSex.ToString() + ", ");
            strSql.Append(" ClientAge = " + model.ClientAge + ", ");
            strSql.Append(" ClientCard = '" + SqlStr(model.ClientCard) + "', ");
            strSql.Append(" Hospital = '" + SqlStr(model.Hospital) + "', ");
            strSql.Append(" DeptID = " + (model.DeptID == null ? "null" : model.DeptID.ToString()) + ",");
            strSql.Append(" DoctName = '" + SqlStr(model.DoctName) + "', ");
            // The last assignment has no trailing comma because the where clause follows. The
            // optional time assignments above always end with a comma, so they must stay before a
            // fixed column.
            strSql.Append(" DoctID = " + (model.DoctID == null ? "null" : model.DoctID.ToString()));
            strSql.Append(" where DrugDispNo='" + SqlStr(model.DrugDispNo) + "'");
            return strSql.ToString();
        }

        /// <summary>
        /// GetListAddSql
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public string GetListAddSql(JXC_Trd_DrugDispList model)
        {
            // Literal insert of one line into 38 columns. Values are appended positionally in the
            // same order as the column list, so a column added to one list needs its value at the
            // same position in the other.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into JXC_Trd_DrugDispList(");
            strSql.Append("ID,GoodName,Factory,BatchNo,MftDate,UsefulDate,MftDateEx,UsefulDateEx,Quantity,Unit,IsRetailUnit,Price,");
            strSql.Append("TotalAmt,Integral,DrugDispNo,MonCode,PackLevel,DrugDispTime,PackRate,ChkState,");
            strSql.Append("FirstChkTime,");
            strSql.Append("AdjSubmitTime,");
            strSql.Append("Client,GoodCode,GoodStdCode,Style,GoodType,DrugName,RptBeforeStatus,");
            strSql.Append("RptStatus,RptFileName,GbCode,MinUnit,MinUnitCount,ConvertRate,RcpQty,RetailRate,DoesType");
            strSql.Append(") values (");


            strSql.Append("'" + SqlStr(model.ID) + "',");
            strSql.Append("'" + SqlStr(model.GoodName) + "','" + SqlStr(model.Factory) + "','");
            // A null MftDate or UsefulDate becomes SQL NULL; otherwise the date is quoted after
            // datetime_to_string.
            strSql.Append(SqlStr(model.BatchNo) + "'," + (model.MftDate == null ? "null" : "'" + model.MftDate.datetime_to_string() + "'") + ",");

            strSql.Append((model.UsefulDate == null ? "null" : "'" + model.UsefulDate.datetime_to_string() + "'") + ",'" + SqlStr(model.MftDateEx) + "','" + SqlStr(model.UsefulDateEx) + "'," + model.Quantity + ",'");
            strSql.Append(SqlStr(model.Unit) + "'," + model.IsRetailUnit + ",");
            strSql.Append(model.Price + "," + model.TotalAmt + "," + model.Integral + ",'");
            strSql.Append(SqlStr(model.DrugDispNo) + "',");
            strSql.Append(model.MonCode.ToString() + ",");
            strSql.Append(model.PackLevel + ",'" + model.DrugDispTime + "',");
            strSql.Append(model.PackRate + "," + model.ChkState + ",");
            // Unlike GetMainUpdateSql, a DateTime.MinValue check time is inserted as NULL here,
            // because an insert must supply a value for every listed column.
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
            strSql.Append("'" + SqlStr(model.Client) + "','");
            strSql.Append(SqlStr(model.GoodCode) + "','" + SqlStr(model.GoodStdCode) + "',");
            strSql.Append("'" + SqlStr(model.Style) + "',");
            strSql.Append((model.GoodType == null ? "null" : model.GoodType.ToString()) + ",'" + SqlStr(model.DrugName) + "',");
            strSql.Append(model.RptBeforeStatus + ", ");
            strSql.Append(model.RptStatus + ", ");
            strSql.Append(" '" + SqlStr(model.RptFileName) + "',");
            strSql.Append(" '" + SqlStr(model.GbCode) + "', ");
            strSql.Append(" '" + SqlStr(model.MinUnit) + "', ");
            strSql.Append(model.MinUnitCount + ", ");
            strSql.Append(model.ConvertRate + ",");
            strSql.Append(model.RcpQty + ",");
            strSql.Append(model.RetailRate + ", ");
            // DoesType closes the value list, matching its place as the last name in the column
            // list.
            strSql.Append("'" + SqlStr(model.DoesType) + "') ");
            return strSql.ToString();
        }

        /// <summary>
        /// GetListUpdateSql
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public string GetListUpdateSql(JXC_Trd_DrugDispList model)
        {
            // Rewrites the line found by ID. FirstChkTime is never set here and AdjSubmitTime only
            // when it is not DateTime.MinValue, so both otherwise keep their stored values;
            // RptStatus, RptBeforeStatus and RptFileName are left alone too.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update JXC_Trd_DrugDispList set ");
            strSql.Append(" GoodName = '" + SqlStr(model.GoodName) + "', ");
            strSql.Append(" Factory = '" + SqlStr(model.Factory) + "', ");
            strSql.Append(" BatchNo = '" + SqlStr(model.BatchNo) + "', ");
            strSql.Append(" MftDate = " + (model.MftDate == null ? "null" : "'" + model.MftDate.datetime_to_string() + "'") + ", ");
            strSql.Append(" UsefulDate = " + (model.UsefulDate == null ? "null" : "'" + model.UsefulDate.datetime_to_string() + "'") + ", ");
            strSql.Append(" MftDateEx = '" + model.MftDateEx + "', ");
            strSql.Append(" UsefulDateEx = '" + model.UsefulDateEx + "', ");
            strSql.Append(" Quantity = " + model.Quantity + ", ");
            strSql.Append(" RcpQty = " + model.RcpQty + ", ");
            strSql.Append(" Unit = '" + model.Unit + "', ");
            strSql.Append(" IsRetailUnit = " + model.IsRetailUnit.ToString() + ", ");
            strSql.Append(" Price = " + model.Price + ", ");
            strSql.Append(" TotalAmt = " + model.TotalAmt + ", ");
            strSql.Append(" Integral = " + model.Integral + ", ");
            strSql.Append(" DrugDispNo = '" + model.DrugDispNo + "', ");
            strSql.Append(" MonCode = " + model.MonCode.ToString() + ", ");
            strSql.Append(" PackLevel = " + model.PackLevel + ", ");
            strSql.Append(" DrugDispTime = '" + model.DrugDispTime.datetime_to_string() + "', ");
            strSql.Append(" PackRate = " + model.PackRate + ", ");
            strSql.Append(" ChkState = " + model.ChkState.ToString() + ", ");
            if (model.AdjSubmitTime != DateTime.MinValue)
            {
                strSql.Append(" AdjSubmitTime = '" + model.AdjSubmitTime.datetime_to_string() + "', ");
            }
            strSql.Append(" Client= '" + SqlStr(model.Client) + "', ");
            strSql.Append(" Factory = '" + SqlStr(model.Factory) + "', ");
            strSql.Append(" GoodCode = '" + model.GoodCode + "', ");
            strSql.Append(" GoodStdCode = '" + model.GoodStdCode + "', ");
            strSql.Append(" Style = '" + model.Style + "', ");
            strSql.Append(" GoodType = " + (model.GoodType == null ? "null" : model.GoodType.ToString()) + ", ");
            strSql.Append(" DrugName = '" + SqlStr(model.DrugName) + "',");
            strSql.Append(" GbCode ='" + model.GbCode + "', ");
            strSql.Append(" MinUnit = '" + model.MinUnit + "', ");
            strSql.Append(" MinUnitCount =" + model.MinUnitCount + ", ");
            strSql.Append(" ConvertRate =" + model.ConvertRate + ", ");
            // RetailRate is the final assignment, so it carries no comma before the where clause.
            strSql.Append(" RetailRate=" + model.RetailRate);
            strSql.Append(" where ID='" + model.ID + "'");
            return strSql.ToString();
        }

        /// <summary>
        /// GetListDelSql
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public string GetListDelSql(JXC_Trd_DrugDispList model)
        {
            // Deletes exactly the line with the model's ID. The caller's following
            // GetMainUpdateSql recomputes the header from the remaining lines.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from JXC_Trd_DrugDispList ");
            strSql.Append(" where ID= '" + model.ID + "'");
            return strSql.ToString();
        }
        /// <summary>
        /// GetSaleMainAddSql
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public string GetSaleMainAddSql(JXC_Trd_SaleMain model)
        {
            // Inserts a sale header with 21 columns in positional order. RptStatus comes from the
            // model, which Audit sets to 1 before calling.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into JXC_Trd_SaleMain(");
            strSql.Append("SaleNo,RxSaleName,IdentityCard,PerPayAmt,Integral,MemberID,OperID,OperName,OperTime,RptStatus,RptFileName,DealType,TrdTime,RcpNo,DueAmt,FavorableAmt,Payment,PayType,SBPayAmt,RptBeforeStatus,IsMonCode");
            strSql.Append(") values (");
            strSql.Append("'" + SqlStr(model.SaleNo) + "', ");
            strSql.Append("'" + SqlStr(model.RxSaleName) + "', ");
            strSql.Append("'" + SqlStr(model.IdentityCard) + "', ");
            strSql.Append(model.PerPayAmt + ", ");
            strSql.Append(model.Integral + ", ");
            strSql.Append(model.MemberID + ", ");
            strSql.Append(model.OperID + ", ");
            strSql.Append("'" + SqlStr(model.OperName) + "', ");
            strSql.Append("'" + model.OperTime.datetime_to_string() + "', ");
            strSql.Append(model.RptStatus + ", ");
            strSql.Append("'" + SqlStr(model.RptFileName) + "', ");
            strSql.Append(model.DealType + ", ");
            strSql.Append("'" + model.TrdTime.datetime_to_string() + "', ");
            strSql.Append(" '" + SqlStr(model.RcpNo) + "',");
            strSql.Append(model.DueAmt + ", ");
            strSql.Append(model.FavorableAmt + ", ");
            strSql.Append(model.Payment + ", ");
            strSql.Append(model.PayType + ", ");
            strSql.Append(model.SBPayAmt + ",");
            strSql.Append(model.RptBeforeStatus + ",");
            strSql.Append(model.IsMonCode);
            strSql.Append(") ");
            return strSql.ToString();
        }

        /// <summary>
        /// GetSaleMainUpdateSql
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public string GetSaleMainUpdateSql(JXC_Trd_SaleMain model)
        {
            // Updates the sale header matched by RcpNo. SaleNo, RptStatus, RptFileName and
            // RptBeforeStatus are not in the set list, so they keep their stored values.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update JXC_Trd_SaleMain set ");
            strSql.Append(" RxSaleName = '" + SqlStr(model.RxSaleName) + "', ");
            strSql.Append(" IdentityCard = '" + SqlStr(model.IdentityCard) + "', ");
            strSql.Append(" PerPayAmt = " + model.PerPayAmt + ", ");
            strSql.Append(" Integral = " + model.Integral + ", ");
            strSql.Append(" MemberID = " + model.MemberID + ", ");
            strSql.Append(" OperID = " + model.OperID + ", ");
            strSql.Append(" OperName = '" + model.OperName + "', ");
            strSql.Append(" OperTime = '" + model.OperTime.datetime_to_string() + "', ");
            strSql.Append(" DealType = " + model.DealType + ", ");
            strSql.Append(" TrdTime = '" + model.TrdTime.datetime_to_string() + "', ");
            strSql.Append(" DueAmt = " + model.DueAmt + ", ");
            strSql.Append(" FavorableAmt = " + model.FavorableAmt + ", ");
            strSql.Append(" Payment = " + model.Payment + ", ");
            strSql.Append(" PayType = " + model.PayType + ", ");
            strSql.Append(" SBPayAmt = " + model.SBPayAmt + ",");
            strSql.Append(" IsMonCode = " + model.IsMonCode.ToString());
            strSql.Append(" where RcpNo='" + model.RcpNo + "'");
            return strSql.ToString();
        }


        /// <summary>
        /// GetSaleListAddSql
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public string GetSaleListAddSql(JXC_Trd_SaleList model)
        {
            // Inserts one sale line into 51 columns, positionally. The ProductName and GoodName
            // columns both receive model.GoodName, and TrdTime is always the database's sysdate()
            // rather than a model value.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into JXC_Trd_SaleList(");
            strSql.Append("ID,ProductName,Factory,DoCode,DoesType,Style,BatchNo,MftDate,UsefulDate,MftDateEx,UsefulDateEx,IsImport,SaleNo,FactoryAddr,DrgType,ApvNo,IsRetail,Unit,Quantity,Price,Payment,CommAmt,Integral,TrdTime,RcpDrgType,SBNo,YBDrgType,RxType,SellerID,MemberID,DealType,SaleType,GiftGoodCode,OperID,GoodCode,OperTime,RptStatus,RptFileName,RcpID,RptBeforeStatus,MonCode,MinUnit,MinUnitCount,ConvertRate,GoodStdCode,GBCode,GoodType,GoodBarCode,GoodName,RetailRate,cost");
            strSql.Append(") values (");
            strSql.Append("'" + model.ID + "',");
            strSql.Append("'" + SqlStr(model.GoodName) + "',");
            strSql.Append("'" + SqlStr(model.Factory) + "',");
            strSql.Append("'" + model.DoCode + "',");
            strSql.Append("'" + model.DoesType + "',");
            strSql.Append("'" + model.Style + "',");
            strSql.Append("'" + SqlStr(model.BatchNo) + "',");
            strSql.Append((model.MftDate == null ? "null" : "'" + model.MftDate.datetime_to_string() + "'") + ",");
            strSql.Append((model.UsefulDate == null ? "null" : "'" + model.UsefulDate.datetime_to_string() + "'") + ",");
            strSql.Append("'" + model.MftDateEx + "',");
            strSql.Append("'" + model.UsefulDateEx + "',");
            strSql.Append(model.IsImport.ToString() + ",");
            strSql.Append("'" + model.SaleNo + "',");
            strSql.Append("'" + model.FactoryAddr + "',");
            strSql.Append(model.DrgType + ",");
            strSql.Append("'" + model.ApvNo + "',");
            strSql.Append(model.IsRetail.ToString() + ",");
            strSql.Append("'" + model.Unit + "',");
            strSql.Append(model.Quantity + ",");
            strSql.Append(model.Price + ",");
            strSql.Append(model.Payment + ",");
            strSql.Append(model.CommAmt + ",");
            strSql.Append(model.Integral + ",");
            strSql.Append("sysdate()" + ",");
            // A null RcpDrgType becomes SQL NULL.
            strSql.Append((model.RcpDrgType == null ? "null" : model.RcpDrgType.ToString()) + ",");
            strSql.Append("'" + model.SBNo + "',");
            strSql.Append("'" + model.YBDrgType + "',");
            strSql.Append("'" + model.RxType + "',");
            strSql.Append(model.SellerID + ",");
            strSql.Append(model.MemberID + ",");
            strSql.Append(model.DealType + ",");
            strSql.Append("'" + model.SaleType + "',");
            strSql.Append("'" + model.GiftGoodCode + "',");
            strSql.Append(model.OperID + ",");
            strSql.Append("'" + model.GoodCode + "',");
            strSql.Append("'" + model.OperTime.datetime_to_string() + "',");
            strSql.Append(model.RptStatus + ",");
            strSql.Append("'" + model.RptFileName + "',");
            strSql.Append("'" + model.RcpID + "',");
            strSql.Append(model.RptBeforeStatus + ",");
            strSql.Append(model.MonCode.ToString() + ",");
            strSql.Append("'" + model.MinUnit + "',");
            strSql.Append(model.MinUnitCount + ",");
            strSql.Append(model.ConvertRate + ",");
            strSql.Append("'" + model.GoodStdCode + "',");
            strSql.Append("'" + model.GBCode + "',");
            strSql.Append(model.GoodType + ",");
            strSql.Append("'" + model.GoodBarCode + "',");
            strSql.Append("'" + SqlStr(model.GoodName) + "',");
            strSql.Append(model.RetailRate + ",");
            strSql.Append(model.Cost);
            strSql.Append(") ");
            return strSql.ToString();
        }
        /// <summary>
        /// GetSaleListUpdateSql
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public string GetSaleListUpdateSql(JXC_Trd_SaleList model)
        {
            // Matches by RcpID rather than by ID, so every sale line sharing that RcpID gets the
            // same values. TrdTime is refreshed to sysdate(), while RptStatus, RptFileName,
            // RptBeforeStatus, SaleNo and RcpID stay as stored.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update JXC_Trd_SaleList");
            strSql.Append(" set ");
            strSql.Append("GoodName= '" + SqlStr(model.GoodName) + "',");
            strSql.Append("Factory='" + SqlStr(model.Factory) + "',");
            strSql.Append("DoCode='" + model.DoCode + "',");
            strSql.Append("DoesType='" + model.DoesType + "',");
            strSql.Append("Style='" + model.Style + "',");
            strSql.Append("BatchNo='" + SqlStr(model.BatchNo) + "',");
            strSql.Append(" MftDate = " + (model.MftDate == null ? "null" : "'" + model.MftDate.datetime_to_string() + "'") + ", ");
            strSql.Append(" UsefulDate = " + (model.UsefulDate == null ? "null" : "'" + model.UsefulDate.datetime_to_string() + "'") + ", ");
            strSql.Append(" MftDateEx = '" + model.MftDateEx + "', ");
            strSql.Append(" UsefulDateEx = '" + model.UsefulDateEx + "', ");
            strSql.Append("IsImport=" + model.IsImport.ToString() + ",");
            strSql.Append("FactoryAddr='" + model.FactoryAddr + "',");
            strSql.Append("DrgType=" + model.DrgType + ",");
            strSql.Append("ApvNo='" + model.ApvNo + "',");
            strSql.Append("IsRetail=" + model.IsRetail.ToString() + ",");
            strSql.Append("Unit='" + model.Unit + "',");
            strSql.Append("Quantity=" + model.Quantity + ",");
            strSql.Append("Price=" + model.Price + ",");
            strSql.Append("Payment=" + model.Payment + ",");
            strSql.Append("CommAmt=" + model.CommAmt + ",");
            strSql.Append("Integral=" + model.Integral + ",");
            strSql.Append("TrdTime=sysdate(),");
            strSql.Append("RcpDrgType=" + (model.RcpDrgType == null ? "null" : model.RcpDrgType.ToString()) + ",");
            strSql.Append("SBNo='" + model.SBNo + "',");
            strSql.Append("YBDrgType='" + model.YBDrgType + "',");
            strSql.Append("RxType='" + model.RxType + "',");
            strSql.Append("SellerID=" + model.SellerID + ",");
            strSql.Append("MemberID=" + model.MemberID + ",");
            strSql.Append("DealType=" + model.DealType + ",");
            strSql.Append("SaleType='" + model.SaleType + "',");
            strSql.Append("GiftGoodCode='" + model.GiftGoodCode + "',");
            strSql.Append("OperID=" + model.OperID + ",");
            strSql.Append("GoodCode='" + model.GoodCode + "',");
            strSql.Append("OperTime='" + model.OperTime.datetime_to_string() + "',");
            strSql.Append("MonCode=" + model.MonCode.ToString() + ",");
            strSql.Append("MinUnit='" + model.MinUnit + "',");
            strSql.Append("MinUnitCount=" + model.MinUnitCount + ",");
            strSql.Append("ConvertRate=" + model.ConvertRate + ",");
            strSql.Append("GoodStdCode='" + model.GoodStdCode + "',");
            strSql.Append("GBCode='" + model.GBCode + "',");
            strSql.Append("GoodType='" + model.GoodType + "',");
            strSql.Append("GoodBarCode='" + model.GoodBarCode + "',");
            strSql.Append("GoodName='" + SqlStr(model.GoodName) + "',");
            strSql.Append("RetailRate=" + model.RetailRate + ",");
            strSql.Append("Cost=" + model.Cost);
            strSql.Append(" where RcpID='" + model.RcpID + "'");
            return strSql.ToString();
        }

        /// <summary>
        /// GetSaleListDelSql
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public string GetSaleListDelSql(string id)
        {
            // Removes all sale lines with the given RcpID, which may be more than one row.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from JXC_Trd_SaleList ");
            strSql.Append(" where RcpID= '" + id + "'");
            return strSql.ToString();
        }

        /// <summary>
        /// GetSalePaySql
        /// </summary>
        /// <param name="model"></param>
        /// <param name="saleNo"></param>
        /// <param name="operID"></param>
        /// <param name="cashNo"></param>
        /// <returns></returns>
        public string GetSalePaySql(JXC_Trd_DrugDispMain model, string saleNo, int operID, int cashNo)
        {
            StringBuilder strSql = new StringBuilder();
            // The returned string holds several statements joined by semicolons: first a delete of
            // every payment row for the sale number, then at most two inserts.
            strSql.Append(string.Format("delete from JXC_Trd_SalePay where SaleNo='{0}';", saleNo));

            // The exchange ratio is read from JXC_B_Cambist where Code equals the header's
            // PayType, while the text is built. A null or empty result leaves ConvRatio as 0, and
            // the same ratio goes on both the cash and the card row.
            var ratio = commonService.GetFieldValue("JXC_B_Cambist", "ConvRatio", string.Format("Code={0}", model.PayType));
            string ConvRatio = "0";
            if (ratio != null && !string.IsNullOrEmpty(ratio.ToString()))
            {
                ConvRatio = ratio.ToString();
            }
            // A cash row with PayCode RMB and IsCard 0 is added only for a positive CashPayAmt.
            // With CashPayAmt 30 and CardPayAmt 0 the text is the delete plus one insert; with
            // both zero only the delete remains, leaving the sale with no payment rows.
            if (model.CashPayAmt > 0m)
            {
                strSql.Append("Insert into JXC_Trd_SalePay (");
                strSql.Append("SaleNo,");
                strSql.Append("PayCode,");
                strSql.Append("PayAmt,");
                strSql.Append("CashID,");
                strSql.Append("PayTime,");
                strSql.Append("IsCard,");
                strSql.Append("ExcRate,");
                strSql.Append("OperID) ");
                strSql.Append(" Values(");
                strSql.Append("'" + saleNo + "',");
                strSql.Append("'RMB',");
                strSql.Append(model.CashPayAmt + ",");
                // cashNo is written quoted into CashID.
                strSql.Append("'" + cashNo + "',");
                strSql.Append("sysdate(),");
                strSql.Append("0,");
                strSql.Append((ConvRatio) + ",");
                strSql.Append(operID + "); ");
            }
            // A card row uses the header's CardType as PayCode, records CardNo and IsCard 1, and
            // exists only for a positive CardPayAmt.
            if (model.CardPayAmt > 0m)
            {
                strSql.Append("Insert into JXC_Trd_SalePay (");
                strSql.Append("SaleNo,");
                strSql.Append("PayCode,");
                strSql.Append("PayAmt,");
                strSql.Append("CashID,");
                strSql.Append("CardNo,");
                strSql.Append("PayTime,");
                strSql.Append("IsCard,");
                strSql.Append("ExcRate,");
                strSql.Append("OperID) ");
                strSql.Append(" Values(");
                strSql.Append("'" + saleNo + "',");
                strSql.Append("'" + model.CardType + "',");
                strSql.Append(model.CardPayAmt + ",");
                strSql.Append("'" + cashNo + "',");
                strSql.Append("'" + model.CardNo + "',");
                strSql.Append("sysdate(),");
                strSql.Append("1,");
                strSql.Append((ConvRatio) + ",");
                strSql.Append(operID + ");");
            }
            return strSql.ToString();
        }

        /// <summary>
        /// GetBatchSql
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public string GetBatchSql(JXC_Good_Batch model)
        {
            // Decrements one batch row matched by GoodCode and BatchNo: RetailsStkQty when
            // IsRetailUnit is set, else StkQty. This mirrors GetGoodUpdateSql so the batch and the
            // good totals move together.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update JXC_Good_Batch set ");
            if (model.IsRetailUnit)
            {
                strSql.Append(" RetailsStkQty=RetailsStkQty-" + model.RetailsStkQty + ",");
            }
            else
            {
                strSql.Append(" StkQty=StkQty-" + model.StkQty + ",");
            }
            // Every touched batch is also set Status=true, gets LastMdfTime from the database
            // clock, and takes the model's LatelySaleTime.
            strSql.Append(" Status=true,");
            strSql.Append(" LastMdfTime=SYSDATE(), ");
            strSql.Append(" LatelySaleTime= " + "'" + model.LatelySaleTime.datetime_to_string() + "'");
            strSql.Append(string.Format(" where GoodCode='{0}' and BatchNo='{1}' ", model.GoodCode, SqlStr(model.BatchNo)));
            return strSql.ToString();
        }
        /// <summary>
        /// GetStkAdjustSql
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public string GetStkAdjustSql(JXC_Trd_StkAdjust model, int flag)
        {
            // OpratorType is flag minus 4. The callers pass 4 from the add path, 5 from update and
            // 6 from delete, giving 0, 1 and 2.
            int type = flag - 4;
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into JXC_Trd_StkAdjust(");
            strSql.Append("AdjTime,Trdype,TrdMainID,TrdListID,GoodCode,GoodStdCode,BatchNo,AllStcAdjQty,RetailStcAdjQty,RptFileName,RptBeforeStatus,RptStatus,OpratorType");
            strSql.Append(") values (");
            strSql.Append("sysdate(),");
            strSql.Append("'CF',");
            strSql.Append("'" + model.TrdMainID + "',");
            strSql.Append("'" + model.TrdListID + "',");
            strSql.Append("'" + model.GoodCode + "',");
            strSql.Append("'" + model.GoodStdCode + "',");
            strSql.Append("'" + SqlStr(model.BatchNo) + "',");
            // Both adjustment quantities are written negated, so AllStcAdjQty 2 is stored as -2
            // and -3 as 3.
            strSql.Append((-model.AllStcAdjQty) + ",");
            strSql.Append((-model.RetailStcAdjQty) + ", ");
            strSql.Append("'', ");
            // RptBeforeStatus is inserted as NULL and RptFileName as an empty string, while
            // RptStatus comes from the model.
            strSql.Append("null, ");
            strSql.Append(model.RptStatus + ", ");
            strSql.Append(type + ") ");
            return strSql.ToString();
        }


        /// <summary>
        /// GetMonCodeAddSql
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public string GetMonCodeAddSql(JXC_Trd_MonCode model)
        {
            // Inserts one MonCode row linking the code to a trade number (TrdNo) and trade line
            // (TrdID). The callers include it only when monModel.MonCode is non-empty.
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
        /// 追加调剂--- 更新调剂主表，重新累加子表
        /// </summary>
        /// <param name="rcpMainModel"></param>
        /// <param name="rcpModelList"></param>
        /// <returns></returns>
        public bool Update(JXC_Trd_DrugDispMain rcpMainModel, List<JXC_Trd_DrugDispList> rcpModelList)
        {
            // Writes each line's Quantity, TotalAmt and Integral with a fresh AdjSubmitTime, then
            // the header's Times, TotalAmt and Integral, all as one list to ExecuteNonQueryTran.
            // Unlike GetMainUpdateSql, the header TotalAmt here is the model's own value, so the
            // caller has to supply a total that agrees with the lines.
            List<string> sqlList = new List<string>();
            var strSql = new StringBuilder();
            foreach (var listModel in rcpModelList)
            {
                // A new builder per line keeps each statement separate; an empty rcpModelList
                // produces only the header update.
                strSql = new StringBuilder();
                strSql.Append(string.Format(" update JXC_Trd_DrugDispList set Quantity ={0},TotalAmt={1},Integral={2},AdjSubmitTime=sysdate() where ID='{3}'"
                    , listModel.Quantity, listModel.TotalAmt, listModel.Integral, listModel.ID));
                sqlList.Add(strSql.ToString());
            }
            strSql = new StringBuilder();
            strSql.Append(string.Format(" update JXC_Trd_DrugDispMain set Times={0} ,TotalAmt={1},Integral={2},AdjSubmitTime=sysdate()  where DrugDispNo='{3}' ", rcpMainModel.Times, rcpMainModel.TotalAmt, rcpMainModel.Integral, rcpMainModel.DrugDispNo));
            sqlList.Add(strSql.ToString());

            return DBHelper.ExecuteNonQueryTran(sqlList);
        }


        /// <summary>
        /// Reads, by integer ID, the member row whose CurrIntegral and TotalIntegral the sale paths
        /// adjust.
        /// </summary>
        public JXC_B_Member GetMemBerModel(int ID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append("  from JXC_B_Member ");
            strSql.Append(" where ID=?ID  ");
            DbParameter[] parameters = { DBFactory.CreateParameter("?ID", DbType.Int32, ID) };

            return DBHelper.ReaderToModel<JXC_B_Member>(strSql.ToString().Trim(), CommandType.Text, parameters);
        }

        public JXC_Trd_SaleMain GetSaleMainModel(string SaleNo)
        {
            // Fetches a sale header by SaleNo, bound as a string parameter of length 19.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append("  from jxc_trd_salemain ");
            strSql.Append(" where SaleNo=?SaleNo  ");
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?SaleNo", DbType.String,19,SaleNo)			};

            return DBHelper.ReaderToModel<Evsatra.Busi.Entity.JXC_Trd_SaleMain>(strSql.ToString().Trim(), CommandType.Text, parameters);
        }

        public List<JXC_Trd_SaleList> GetSaleGoodList(string query, string order)
        {
            // Like the other list readers, query and order are raw SQL fragments, and null or
            // blank drops the clause.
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
        /// 查询Count
        /// </summary>
        /// <returns></returns>
        public int GetSaleMainCount(string query)
        {
            // The query text becomes the where clause unchanged; null or empty counts every sale
            // header.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from jxc_trd_salemain ");
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }
            object tableCount = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, null);
            return Convert.ToInt32(tableCount);
        }
        #endregion
    }
}
