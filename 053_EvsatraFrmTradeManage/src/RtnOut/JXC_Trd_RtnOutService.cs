/*
 * Reads and writes supplier return slips, which are stored as a header row in JXC_Trd_RtnOutMain
 * and detail rows in JXC_Trd_RtnOutList, and also touches the trace-code, stock-adjustment,
 * goods-batch and goods tables those slips affect. The single-table methods run parameterized
 * commands through DBHelper at once. The composite methods (AddRtnOutModel, Audit, the Adj* family
 * and others) instead collect SQL text from the Get*Sql builders and hand the whole list to
 * DBHelper.ExecuteNonQueryTran, so the order of statements in that list matters. The builders
 * escape text with SqlText and splice the values directly into SQL. Detail-row changes also build
 * an Evsatra_UpLoad record for LoadData and LoadDataWCF, and any failure in that step is caught
 * and dropped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Evsatra.Busi.Entity;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using System.Data;
using System.Data.Common;
using Evsatra.Common.WCF;
using Evsatra.Common.SysCommon;

namespace Evsatra.Frm.TradeManage.RtnOut
{
    public partial class JXC_Trd_RtnOutService
    {
        /// <summary>
        /// Supplies the DateTime from GetNow that UpdateEx and the Adj* methods stamp into
        /// AdjSubmitTime. It is created once per service instance and shared by every call on that
        /// instance.
        /// </summary>
        CommonService commonService = new CommonService();

        #region  供应商退货单

        #region  退货单主表

        /// <summary>
        /// 得到单个JXC_Trd_RtnOutMain表的实体
        /// </summary>
        /// <returns></returns>
        public JXC_Trd_RtnOutMain GetRtnOutMainModel(string RtnNo)
        {
            // Looks up a single header by its slip number, which is bound as a 32-character string
            // parameter rather than spliced into the text. The result is whatever
            // DBHelper.ReaderToModel builds from the reader. What comes back when no row matches
            // is decided by that helper, not here.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append("  from JXC_Trd_RtnOutMain ");
            strSql.Append(" where RtnNo=?RtnNo  ");

            DbParameter[] dpsParameters = new DbParameter[] { 
                DBFactory.CreateParameter("?RtnNo", DbType.String, 32, RtnNo)
            				};
            return DBHelper.ReaderToModel<JXC_Trd_RtnOutMain>(strSql.ToString().Trim(), CommandType.Text, dpsParameters);

        }

        /// <summary>
        /// 分页获取数据记录数
        /// </summary>
        /// <returns></returns>
        public Int32 GetRtnOutMainCount(string query)
        {
            // The query argument is raw SQL condition text placed after WHERE. For example, query
            // "SupplierID='S1'" produces "select count(1) from JXC_Trd_RtnOutMain  where
            // SupplierID='S1'". A null or empty query counts every header row. No parameters are
            // passed, so any literal inside query must already be escaped by the caller.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from JXC_Trd_RtnOutMain ");

            if (!String.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }
            object objCount = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, null);
            // count(1) always returns exactly one numeric value, even over zero rows, so
            // Convert.ToInt32 receives a number and the result is 0 for an empty match.
            return Convert.ToInt32(objCount);
        }

        /// <summary>
        /// 写入一条JXC_Trd_RtnOutMain记录
        /// </summary>
        /// <returns></returns>
        public Boolean AddRtnOutMain(JXC_Trd_RtnOutMain model)
        {
            // Inserts the 28 listed header columns straight from the model. FirstChkTime,
            // AdjSubmitTime and IsMonCode are not part of this insert. DueAmt is stored as the
            // model gives it, whereas GetMainUpdateSql later recomputes it from the detail rows.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into JXC_Trd_RtnOutMain(");
            strSql.Append("RtnNo,RePsnID,RePsnName,OperID,OperName,InspectorID,InspectorName,ChkState,Remark,BillType,ReturnType,MakerID,RtnTime,MakerName,MakeTime,AuditorID,AuditorName,RptFileName,RptBeforeStatus,RptStatus,OBuyNo,InvoiceNo,SupplierID,SupplierName,DueAmt,WaitPayAmt,Payment,BillFileNo");
            strSql.Append(") values (");
            strSql.Append("?RtnNo,?RePsnID,?RePsnName,?OperID,?OperName,?InspectorID,?InspectorName,?ChkState,?Remark,?BillType,?ReturnType,?MakerID,?RtnTime,?MakerName,?MakeTime,?AuditorID,?AuditorName,?RptFileName,?RptBeforeStatus,?RptStatus,?OBuyNo,?InvoiceNo,?SupplierID,?SupplierName,?DueAmt,?WaitPayAmt,?Payment,?BillFileNo");
            strSql.Append(") ");

            // Each ?name placeholder in the text is matched by name to one parameter here. String
            // parameters carry a size: 32 for most names and numbers, 64 for InvoiceNo,
            // SupplierName and BillFileNo, 256 for RptFileName and 1000 for Remark. Adding a
            // column means changing the column list, the value list and this array together.
            DbParameter[] dpsParameters = new DbParameter[] { 
                DBFactory.CreateParameter("?RtnNo",DbType.String,32,model.RtnNo),
                DBFactory.CreateParameter("?RePsnID",DbType.Int32,model.RePsnID),
                DBFactory.CreateParameter("?RePsnName",DbType.String,32,model.RePsnName),
                DBFactory.CreateParameter("?OperID",DbType.Int32,model.OperID),
                DBFactory.CreateParameter("?OperName",DbType.String,32,model.OperName),
                DBFactory.CreateParameter("?InspectorID",DbType.Int32,model.InspectorID),
                DBFactory.CreateParameter("?InspectorName",DbType.String,32,model.InspectorName),
                DBFactory.CreateParameter("?ChkState",DbType.Boolean,model.ChkState),
                DBFactory.CreateParameter("?Remark",DbType.String,1000,model.Remark),
                DBFactory.CreateParameter("?BillType",DbType.Int32,model.BillType),
                DBFactory.CreateParameter("?ReturnType",DbType.Int32,model.ReturnType),
                DBFactory.CreateParameter("?MakerID",DbType.Int32,model.MakerID),
                DBFactory.CreateParameter("?RtnTime",DbType.DateTime,model.RtnTime),
                DBFactory.CreateParameter("?MakerName",DbType.String,32,model.MakerName),
                DBFactory.CreateParameter("?MakeTime",DbType.DateTime,model.MakeTime),
                DBFactory.CreateParameter("?AuditorID",DbType.Int32,model.AuditorID),
                DBFactory.CreateParameter("?AuditorName",DbType.String,32,model.AuditorName),
                DBFactory.CreateParameter("?RptFileName",DbType.String,256,model.RptFileName),
                DBFactory.CreateParameter("?RptBeforeStatus",DbType.Int32,model.RptBeforeStatus),
                DBFactory.CreateParameter("?RptStatus",DbType.Int32,model.RptStatus),
                DBFactory.CreateParameter("?OBuyNo",DbType.String,32,model.OBuyNo),
                DBFactory.CreateParameter("?InvoiceNo",DbType.String,64,model.InvoiceNo),
                DBFactory.CreateParameter("?SupplierID",DbType.String,32,model.SupplierID),
                DBFactory.CreateParameter("?SupplierName",DbType.String,64,model.SupplierName),
                DBFactory.CreateParameter("?DueAmt",DbType.Decimal,model.DueAmt),
                DBFactory.CreateParameter("?WaitPayAmt",DbType.Decimal,model.WaitPayAmt),
                DBFactory.CreateParameter("?Payment",DbType.Decimal,model.Payment),
                DBFactory.CreateParameter("?BillFileNo",DbType.String,64,model.BillFileNo)
            				};
            // Returns true only when the insert affected at least one row. Exceptions thrown by
            // DBHelper are not caught here and reach the caller.
            int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, dpsParameters);
            return rows > 0;
        }

        /// <summary>
        /// 更新一条JXC_Trd_RtnOutMain记录
        /// </summary>
        /// <returns></returns>
        public Boolean UpdateRtnOutMain(JXC_Trd_RtnOutMain model)
        {
            // Overwrites every listed header column on the row whose RtnNo matches. RtnNo appears
            // in both SET and WHERE with the same parameter, so the slip number itself cannot
            // change through this method. MakerID, MakeTime, the auditor fields and the report
            // fields are all overwritten too. Unlike GetMainUpdateSql, DueAmt is taken from the
            // model rather than summed from the detail rows.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update JXC_Trd_RtnOutMain set ");
            strSql.Append(" RtnNo = ?RtnNo , ");
            strSql.Append(" RePsnID = ?RePsnID , ");
            strSql.Append(" RePsnName = ?RePsnName , ");
            strSql.Append(" OperID = ?OperID , ");
            strSql.Append(" OperName = ?OperName , ");
            strSql.Append(" InspectorID = ?InspectorID , ");
            strSql.Append(" InspectorName = ?InspectorName , ");
            strSql.Append(" ChkState = ?ChkState , ");
            strSql.Append(" Remark = ?Remark , ");
            strSql.Append(" BillType = ?BillType , ");
            strSql.Append(" ReturnType = ?ReturnType , ");
            strSql.Append(" MakerID = ?MakerID , ");
            strSql.Append(" RtnTime = ?RtnTime , ");
            strSql.Append(" MakerName = ?MakerName , ");
            strSql.Append(" MakeTime = ?MakeTime , ");
            strSql.Append(" AuditorID = ?AuditorID , ");
            strSql.Append(" AuditorName = ?AuditorName , ");
            strSql.Append(" RptFileName = ?RptFileName , ");
            strSql.Append(" RptBeforeStatus = ?RptBeforeStatus , ");
            strSql.Append(" RptStatus = ?RptStatus , ");
             strSql.Append(" OBuyNo = ?OBuyNo , ");
            strSql.Append(" InvoiceNo = ?InvoiceNo , ");
            strSql.Append(" SupplierID = ?SupplierID , ");
            strSql.Append(" SupplierName = ?SupplierName , ");
            strSql.Append(" DueAmt = ?DueAmt , ");
            strSql.Append(" WaitPayAmt = ?WaitPayAmt , ");
            strSql.Append(" Payment = ?Payment,  ");
            strSql.Append(" BillFileNo = ?BillFileNo ");
            strSql.Append(" where RtnNo=?RtnNo  ");

            DbParameter[] dpsParameters = new DbParameter[] { 
                DBFactory.CreateParameter("?RtnNo",DbType.String,32,model.RtnNo),
                DBFactory.CreateParameter("?RePsnID",DbType.Int32,model.RePsnID),
                DBFactory.CreateParameter("?RePsnName",DbType.String,32,model.RePsnName),
                DBFactory.CreateParameter("?OperID",DbType.Int32,model.OperID),
                DBFactory.CreateParameter("?OperName",DbType.String,32,model.OperName),
                DBFactory.CreateParameter("?InspectorID",DbType.Int32,model.InspectorID),
                DBFactory.CreateParameter("?InspectorName",DbType.String,32,model.InspectorName),
                DBFactory.CreateParameter("?ChkState",DbType.Boolean,model.ChkState),
                DBFactory.CreateParameter("?Remark",DbType.String,1000,model.Remark),
                DBFactory.CreateParameter("?BillType",DbType.Int32,model.BillType),
                DBFactory.CreateParameter("?ReturnType",DbType.Int32,model.ReturnType),
                DBFactory.CreateParameter("?MakerID",DbType.Int32,model.MakerID),
                DBFactory.CreateParameter("?RtnTime",DbType.DateTime,model.RtnTime),
                DBFactory.CreateParameter("?MakerName",DbType.String,32,model.MakerName),
                DBFactory.CreateParameter("?MakeTime",DbType.DateTime,model.MakeTime),
                DBFactory.CreateParameter("?AuditorID",DbType.Int32,model.AuditorID),
                DBFactory.CreateParameter("?AuditorName",DbType.String,32,model.AuditorName),
                DBFactory.CreateParameter("?RptFileName",DbType.String,256,model.RptFileName),
                DBFactory.CreateParameter("?RptBeforeStatus",DbType.Int32,model.RptBeforeStatus),
                DBFactory.CreateParameter("?RptStatus",DbType.Int32,model.RptStatus),
                DBFactory.CreateParameter("?OBuyNo",DbType.String,32,model.OBuyNo),
                DBFactory.CreateParameter("?InvoiceNo",DbType.String,64,model.InvoiceNo),
                DBFactory.CreateParameter("?SupplierID",DbType.String,32,model.SupplierID),
                DBFactory.CreateParameter("?SupplierName",DbType.String,64,model.SupplierName),
                DBFactory.CreateParameter("?DueAmt",DbType.Decimal,model.DueAmt),
                DBFactory.CreateParameter("?WaitPayAmt",DbType.Decimal,model.WaitPayAmt),
                DBFactory.CreateParameter("?Payment",DbType.Decimal,model.Payment),
                DBFactory.CreateParameter("?BillFileNo",DbType.String,64,model.BillFileNo)
            				};
            // Returns false when no header has that RtnNo, because no row is then affected.
            int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, dpsParameters);
            return rows > 0;
        }

        /// <summary>
        /// 删除一条JXC_Trd_RtnOutMain记录
        /// </summary>
        /// <returns></returns>
        public Boolean DeleteRtnOutMain(string RtnNo)
        {

            // Removes only the header row. Detail rows and trace codes that share the RtnNo stay
            // in place, whereas DeleteEx removes all three kinds of row together.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from JXC_Trd_RtnOutMain ");
            strSql.Append(" where RtnNo=?RtnNo  ");

            DbParameter[] dpsParameters = new DbParameter[] { 
                DBFactory.CreateParameter("?RtnNo", DbType.String, 32, RtnNo)	
				};
            int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, dpsParameters);
            return rows > 0;
        }

        /// <summary>
        /// 得到一个JXC_Trd_RtnOutMain对象实体
        /// </summary>
        public List<JXC_Trd_RtnOutMain> GetRtnOutMainList(string query, string order)
        {

            // Both query and order are raw SQL fragments. Because of the Trim checks, a null or
            // whitespace-only fragment counts as absent. For example, query "ChkState=1" with
            // order "MakeTime desc" yields "select * from JXC_Trd_RtnOutMain where ChkState=1
            // order by MakeTime desc".
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append("  from JXC_Trd_RtnOutMain ");

            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.ReaderToList<JXC_Trd_RtnOutMain>(strSql.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// 得到一个JXC_Trd_RtnOutMain对象实体
        /// </summary>
        public List<JXC_Trd_RtnOutMain> GetRtnOutMainList(string query, int pageIndex, int pageSize, string order)
        {

            // Builds the same WHERE and ORDER BY as the unpaged overload, then appends the clause
            // from ExcuteDataSql.DataPage last, after any ORDER BY. pageIndex and pageSize pass
            // through unchecked, so their valid ranges are whatever DataPage accepts.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append("  from JXC_Trd_RtnOutMain ");

            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            strSql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            return DBHelper.ReaderToList<JXC_Trd_RtnOutMain>(strSql.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// 取得最新的退货单
        /// </summary>
        /// <returns></returns>
        public JXC_Trd_RtnOutMain GetLastRtnOutMainModel()
        {
            // Selects the header row or rows whose MakeTime equals the largest MakeTime in the
            // table. When several slips share that time, ReaderToModel decides which one becomes
            // the model. On an empty table max() yields NULL, the comparison matches nothing, and
            // rows with a NULL MakeTime are never picked.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" from JXC_Trd_RtnOutMain ");
            strSql.Append(" where MakeTime=(");
            strSql.Append(" select max(MakeTime) from JXC_Trd_RtnOutMain ");
            strSql.Append(" )");
            return DBHelper.ReaderToModel<JXC_Trd_RtnOutMain>(strSql.ToString().Trim(), CommandType.Text, null);
        }

        #endregion

        #region 供应商退货单详细表

        /// <summary>
        /// 得到单个JXC_Trd_RtnOutList表的实体
        /// </summary>
        /// <returns></returns>
        public JXC_Trd_RtnOutList GetRtnOutListModel(string ID)
        {
            // Looks up one detail row by its ID, bound as a 36-character string parameter, the
            // same size every other method here uses for detail IDs.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select *  ");
            strSql.Append("  from JXC_Trd_RtnOutList ");
            strSql.Append(" where ID=?ID  ");

            DbParameter[] dpsParameters = new DbParameter[] { 
                DBFactory.CreateParameter("?ID", DbType.String, 36, ID)
				};
            return DBHelper.ReaderToModel<JXC_Trd_RtnOutList>(strSql.ToString().Trim(), CommandType.Text, dpsParameters);
        }

        /// <summary>
        /// 分页获取数据记录数
        /// </summary>
        /// <returns></returns>
        public Int32 GetRtnOutListCount(string query)
        {
            // Follows the same rules as GetRtnOutMainCount but counts detail rows. An empty query
            // counts the whole table, and any text in query is used as written.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from JXC_Trd_RtnOutList ");

            if (!String.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }
            object objCount = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, null);
            return Convert.ToInt32(objCount);
        }

        /// <summary>
        /// 写入一条JXC_Trd_RtnOutList记录，同时写入上传记录
        /// </summary>
        /// <returns></returns>
        public Boolean AddRtnOutList(JXC_Trd_RtnOutList model)
        {
            // Inserts the 34 listed detail columns. FirstChkTime, AdjSubmitTime and DoesType are
            // written by GetListAddSql but not by this insert. The header's DueAmt is not
            // refreshed here; it changes only when GetMainUpdateSql or UpdateRtnOutMain later
            // runs.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into JXC_Trd_RtnOutList(");
            strSql.Append("ID,GoodName,Factory,BatchNo,MftDate,UsefulDate,MftDateEx, UsefulDateEx,Quantity,Unit,Price,IsRetailUnit,TotalAmt,RtnNo,MonCode,PackLevel,PackRate,State,RptFileName,GbCode,MinUnit,MinUnitCount,RtnTime,ConvertRate,RptBeforeStatus,RptStatus,SupplierID,SupplierName,GoodCode,GoodStdCode,Style,GoodType,DrugName,RetailRate");
            strSql.Append(") values (");
            strSql.Append("?ID,?GoodName,?Factory,?BatchNo,?MftDate,?UsefulDate,?MftDateEx, ?UsefulDateEx,?Quantity,?Unit,?Price,?IsRetailUnit,?TotalAmt,?RtnNo,?MonCode,?PackLevel,?PackRate,?State,?RptFileName,?GbCode,?MinUnit,?MinUnitCount,?RtnTime,?ConvertRate,?RptBeforeStatus,?RptStatus,?SupplierID,?SupplierName,?GoodCode,?GoodStdCode,?Style,?GoodType,?DrugName,?RetailRate");
            strSql.Append(") ");

            // The parameter sizes limit GoodCode to 8 characters, GbCode to 20, Unit and MinUnit
            // to 10, and MftDateEx and UsefulDateEx to 24. MonCode and State are bound as
            // booleans.
            DbParameter[] dpsParameters = new DbParameter[] { 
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
                DBFactory.CreateParameter("?Price",DbType.Decimal,model.Price),
                DBFactory.CreateParameter("?IsRetailUnit",DbType.Boolean,model.IsRetailUnit),
                DBFactory.CreateParameter("?TotalAmt",DbType.Decimal,model.TotalAmt),
                DBFactory.CreateParameter("?RtnNo",DbType.String,32,model.RtnNo),
                DBFactory.CreateParameter("?MonCode",DbType.Boolean,model.MonCode),
                DBFactory.CreateParameter("?PackLevel",DbType.Int32,model.PackLevel),
                DBFactory.CreateParameter("?PackRate",DbType.Int32,model.PackRate),
                DBFactory.CreateParameter("?State",DbType.Boolean,model.State),
                DBFactory.CreateParameter("?RptFileName",DbType.String,256,model.RptFileName),
                DBFactory.CreateParameter("?GbCode",DbType.String,20,model.GbCode),
                DBFactory.CreateParameter("?MinUnit",DbType.String,10,model.MinUnit),
                DBFactory.CreateParameter("?MinUnitCount",DbType.Int32,model.MinUnitCount),
                DBFactory.CreateParameter("?RtnTime",DbType.DateTime,model.RtnTime),
                DBFactory.CreateParameter("?ConvertRate",DbType.Int32,model.ConvertRate),
                DBFactory.CreateParameter("?RptBeforeStatus",DbType.Int32,model.RptBeforeStatus),
                DBFactory.CreateParameter("?RptStatus",DbType.Int32,model.RptStatus),
                DBFactory.CreateParameter("?SupplierID",DbType.String,32,model.SupplierID),
                DBFactory.CreateParameter("?SupplierName",DbType.String,63,model.SupplierName),
                DBFactory.CreateParameter("?GoodCode",DbType.String,8,model.GoodCode),
                DBFactory.CreateParameter("?GoodStdCode",DbType.String,64,model.GoodStdCode),
                DBFactory.CreateParameter("?Style",DbType.String,128,model.Style),
                DBFactory.CreateParameter("?GoodType",DbType.Int32,model.GoodType),
                DBFactory.CreateParameter("?DrugName",DbType.String,128,model.DrugName),
                DBFactory.CreateParameter("?RetailRate",DbType.Int32,model.RetailRate)
            				};
            // The affected-row count is captured before the upload step, so the return value
            // reflects only the insert.
            int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, dpsParameters);

            // After the insert, copies the row's goods, batch, price, quantity and date fields
            // into an Evsatra_UpLoad record. It uses OperaType 1, the same type GetListAddSql
            // uses, and passes the record to LoadData.SetStaticList and then LoadDataWCF.Add. The
            // record is built even when rows is 0. Any exception in this block is caught and
            // dropped, so it never changes the result.
            try
            {
                Evsatra_UpLoad loadModel = new Evsatra_UpLoad();
                loadModel.ApvNo = "";
                loadModel.BatchNo = model.BatchNo;
                loadModel.ConvertRate = model.ConvertRate.ToString();
                loadModel.Factory = model.Factory;
                loadModel.GoodCode = model.GoodCode;
                loadModel.GoodName = model.GoodName;
                // MftDate is nullable: null becomes an empty string, and any other value is
                // formatted with the pattern "yyyy-MM-dd HH:mm:ss". UsefulDate below is treated
                // the same way.
                loadModel.MftDate = model.MftDate == null ? "" : Convert.ToDateTime(model.MftDate).ToString("yyyy-MM-dd HH:mm:ss");
                // OperaTime comes from the local DateTime.Now, not from commonService.GetNow, so
                // it follows this process's clock.
                loadModel.OperaTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                loadModel.OperaType = 1;
                loadModel.OrderNo = model.RtnNo;
                // RtnTime is formatted directly without a null check, using the same pattern as
                // the other dates.
                loadModel.OrderTime = model.RtnTime.ToString("yyyy-MM-dd HH:mm:ss");
                loadModel.Price = model.Price;
                // The int Quantity is widened to decimal, which is exact for every int value.
                loadModel.Quantity = (decimal)model.Quantity;
                loadModel.Style = model.Style;
                loadModel.SupplierName = model.SupplierName;
                loadModel.TotalAmt = model.TotalAmt;
                loadModel.Unit = model.Unit;
                loadModel.UsefulDate = model.UsefulDate == null ? "" : Convert.ToDateTime(model.UsefulDate).ToString("yyyy-MM-dd HH:mm:ss");
                LoadData.SetStaticList(loadModel);
                LoadDataWCF.Add(loadModel);
            }
            catch (Exception)
            {
            }
            return rows > 0;
        }


        /// <summary>
        /// 更新一条JXC_Trd_RtnOutList记录
        /// </summary>
        /// <returns></returns>
        public Boolean UpdateRtnOutList(JXC_Trd_RtnOutList model)
        {
            // Rewrites every listed detail column on the row with the matching ID, including
            // RtnNo, so this call can move a row to a different slip. FirstChkTime, AdjSubmitTime
            // and DoesType are not touched. The header's DueAmt is not recomputed here.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update JXC_Trd_RtnOutList set ");
            strSql.Append(" GoodName = ?GoodName , ");
            strSql.Append(" Factory = ?Factory , ");
            strSql.Append(" BatchNo = ?BatchNo , ");
            strSql.Append(" MftDate = ?MftDate , ");
            strSql.Append(" UsefulDate = ?UsefulDate , ");
            strSql.Append(" MftDateEx = ?MftDateEx , ");
            strSql.Append(" UsefulDateEx = ?UsefulDateEx , ");
            strSql.Append(" Quantity = ?Quantity , ");
            strSql.Append(" Unit = ?Unit , ");
            strSql.Append(" Price = ?Price , ");
            strSql.Append(" IsRetailUnit = ?IsRetailUnit , ");
            strSql.Append(" TotalAmt = ?TotalAmt , ");
            strSql.Append(" RtnNo = ?RtnNo , ");
            strSql.Append(" MonCode = ?MonCode , ");
            strSql.Append(" PackLevel = ?PackLevel , ");
            strSql.Append(" PackRate = ?PackRate , ");
            strSql.Append(" State = ?State , ");
            strSql.Append(" RptFileName = ?RptFileName , ");
            strSql.Append(" GbCode = ?GbCode , ");
            strSql.Append(" MinUnit = ?MinUnit , ");
            strSql.Append(" MinUnitCount = ?MinUnitCount , ");
            strSql.Append(" RtnTime = ?RtnTime , ");
            strSql.Append(" ConvertRate = ?ConvertRate , ");
            strSql.Append(" RptBeforeStatus = ?RptBeforeStatus , ");
            strSql.Append(" RptStatus = ?RptStatus , ");
            strSql.Append(" SupplierID = ?SupplierID , ");
            strSql.Append(" SupplierName = ?SupplierName , ");
            strSql.Append(" GoodCode = ?GoodCode , ");
            strSql.Append(" GoodStdCode = ?GoodStdCode , ");
            strSql.Append(" Style = ?Style , ");
            strSql.Append(" GoodType = ?GoodType , ");
            strSql.Append(" DrugName = ?DrugName  , ");
            strSql.Append(" RetailRate = ?RetailRate  ");
            strSql.Append(" where ID=?ID  ");

            DbParameter[] dpsParameters = new DbParameter[] { 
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
                DBFactory.CreateParameter("?Price",DbType.Decimal,model.Price),
                DBFactory.CreateParameter("?IsRetailUnit",DbType.Boolean,model.IsRetailUnit),
                DBFactory.CreateParameter("?TotalAmt",DbType.Decimal,model.TotalAmt),
                DBFactory.CreateParameter("?RtnNo",DbType.String,32,model.RtnNo),
                DBFactory.CreateParameter("?MonCode",DbType.Boolean,model.MonCode),
                DBFactory.CreateParameter("?PackLevel",DbType.Int32,model.PackLevel),
                DBFactory.CreateParameter("?PackRate",DbType.Int32,model.PackRate),
                DBFactory.CreateParameter("?State",DbType.Boolean,model.State),
                DBFactory.CreateParameter("?RptFileName",DbType.String,256,model.RptFileName),
                DBFactory.CreateParameter("?GbCode",DbType.String,20,model.GbCode),
                DBFactory.CreateParameter("?MinUnit",DbType.String,10,model.MinUnit),
                DBFactory.CreateParameter("?MinUnitCount",DbType.Int32,model.MinUnitCount),
                DBFactory.CreateParameter("?RtnTime",DbType.DateTime,model.RtnTime),
                DBFactory.CreateParameter("?ConvertRate",DbType.Int32,model.ConvertRate),
                DBFactory.CreateParameter("?RptBeforeStatus",DbType.Int32,model.RptBeforeStatus),
                DBFactory.CreateParameter("?RptStatus",DbType.Int32,model.RptStatus),
                DBFactory.CreateParameter("?SupplierID",DbType.String,32,model.SupplierID),
                DBFactory.CreateParameter("?SupplierName",DbType.String,63,model.SupplierName),
                DBFactory.CreateParameter("?GoodCode",DbType.String,8,model.GoodCode),
                DBFactory.CreateParameter("?GoodStdCode",DbType.String,64,model.GoodStdCode),
                DBFactory.CreateParameter("?Style",DbType.String,128,model.Style),
                DBFactory.CreateParameter("?GoodType",DbType.Int32,model.GoodType),
                DBFactory.CreateParameter("?DrugName",DbType.String,128,model.DrugName),
                DBFactory.CreateParameter("?RetailRate",DbType.Int32,model.RetailRate)
            				};
            // The result reflects only the update; the upload record below is built whatever the
            // affected-row count.
            int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, dpsParameters);

            // Builds the same upload record as AddRtnOutList, but with OperaType 2. ApvNo carries
            // the row's ID instead of an empty string. Exceptions are again caught and dropped.
            try
            {
                Evsatra_UpLoad loadModel = new Evsatra_UpLoad();
                loadModel.ApvNo = model.ID;
                loadModel.BatchNo = model.BatchNo;
                loadModel.ConvertRate = model.ConvertRate.ToString();
                loadModel.Factory = model.Factory;
                loadModel.GoodCode = model.GoodCode;
                loadModel.GoodName = model.GoodName;
                loadModel.MftDate = model.MftDate == null ? "" : Convert.ToDateTime(model.MftDate).ToString("yyyy-MM-dd HH:mm:ss");
                loadModel.OperaTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                loadModel.OperaType = 2;
                loadModel.OrderNo = model.RtnNo;
                loadModel.OrderTime = model.RtnTime.ToString("yyyy-MM-dd HH:mm:ss");
                loadModel.Price = model.Price;
                loadModel.Quantity = (decimal)model.Quantity;
                loadModel.Style = model.Style;
                loadModel.SupplierName = model.SupplierName;
                loadModel.TotalAmt = model.TotalAmt;
                loadModel.Unit = model.Unit;
                loadModel.UsefulDate = model.UsefulDate == null ? "" : Convert.ToDateTime(model.UsefulDate).ToString("yyyy-MM-dd HH:mm:ss");
                LoadData.SetStaticList(loadModel);
                LoadDataWCF.Add(loadModel);
            }
            catch (Exception)
            {
            }
            return rows > 0;
        }

        /// <summary>
        /// 删除一条JXC_Trd_RtnOutList记录
        /// </summary>
        /// <returns></returns>
        public Boolean DeleteRtnOutList(string ID)
        {

            // Deletes the detail row by ID only. Trace-code rows for it and the header's DueAmt
            // are left as they are.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from JXC_Trd_RtnOutList ");
            strSql.Append(" where ID=?ID  ");

            DbParameter[] dpsParameters = new DbParameter[] { 
                DBFactory.CreateParameter("?ID", DbType.String, 36, ID)	
				};

            int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, dpsParameters);

           
            // This deletion record carries the removed row's ID in SupplierName, the table name in
            // OrderNo, OperaType 3 and the local time. No goods, batch or price fields are filled,
            // unlike GetListDelSql.
            try
            {
                Evsatra_UpLoad loadModel = new Evsatra_UpLoad();
                loadModel.SupplierName = ID;
                loadModel.OperaTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                loadModel.OperaType = 3;
                loadModel.OrderNo = "JXC_Trd_RtnOutList";
                LoadData.SetStaticList(loadModel);
                LoadDataWCF.Add(loadModel);
            }
            catch (Exception)
            {
            }
            return rows > 0;
        }

        /// <summary>
        /// 得到一个JXC_Trd_RtnOutList对象实体
        /// </summary>
        public List<JXC_Trd_RtnOutList> GetRtnOutList(string query, string order)
        {

            // Follows the same fragment rules as GetRtnOutMainList: query follows WHERE and order
            // follows ORDER BY, and a blank fragment after Trim is skipped.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select *  ");
            strSql.Append("  from JXC_Trd_RtnOutList ");

            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.ReaderToList<JXC_Trd_RtnOutList>(strSql.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// 得到一个JXC_Trd_RtnOutList对象实体
        /// </summary>
        public List<JXC_Trd_RtnOutList> GetRtnOutList(string query, int pageIndex, int pageSize, string order)
        {

            // This is the paged form of GetRtnOutList. The DataPage clause goes after any ORDER
            // BY, and the page arguments pass through unchecked.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select *   ");
            strSql.Append("  from JXC_Trd_RtnOutList ");

            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            strSql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            return DBHelper.ReaderToList<JXC_Trd_RtnOutList>(strSql.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// Builds the same statement as GetRtnOutList(query, order) but returns a DataSet from
        /// DBHelper.GetDataSet, for callers that want tabular data rather than typed models.
        /// </summary>
        public System.Data.DataSet GetRtnOutDataSet(string query, string order)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select *   ");
            strSql.Append("  from JXC_Trd_RtnOutList ");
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
        /// 作废一条退货记录
        /// </summary>
        /// <param name="No"></param>
        /// <returns></returns>
        public bool DeleteEx(string No)
        {
            // Queues an OperaType 3 upload record holding the slip number before the deletes run.
            // The record is therefore queued even if the deletes later fail, and any exception
            // while queuing it is dropped.
            try
            {
                Evsatra_UpLoad loadModel = new Evsatra_UpLoad();
                loadModel.OperaTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                loadModel.OperaType = 3;
                loadModel.OrderNo = No;
                LoadData.SetStaticList(loadModel);
                LoadDataWCF.Add(loadModel);
            }
            catch (Exception)
            {
            }

            // Removes the header, every detail row whose RtnNo matches, and every trace-code row
            // whose TrdNo matches, as one ExecuteNonQueryTran batch. The slip number passes
            // through SqlText before quoting, so "A'1" is written as 'A''1'.
            return DBHelper.ExecuteNonQueryTran(new List<string> { 
                " delete from JXC_Trd_RtnOutMain where RtnNo='" + SqlText(No) + "' ;",
                " delete from JXC_Trd_RtnOutList where RtnNo='" + SqlText(No) + "' ;",
                " delete from jxc_trd_moncode where TrdNo='" + SqlText(No) + "' ;"
            });
        }

        public bool UpdateEx(JXC_Trd_RtnOutMain model)
        {
            // Stamps AdjSubmitTime with GetNow so that GetMainUpdateSql includes that column; it
            // omits the column only when the value is DateTime.MinValue.
            List<string> strSqlList = new List<string>();
            model.AdjSubmitTime = commonService.GetNow();
            strSqlList.Add(GetMainUpdateSql(model));
            // This CASE maps RptStatus as follows: 0 becomes 1, any value above 1 becomes 4, and
            // everything else becomes 1. That includes 1, negatives and NULL, since comparisons
            // with NULL are never true. For example, 2 becomes 4 and 0 becomes 1. It runs after
            // the header update, which does not write RptStatus itself.
            strSqlList.Add("update jxc_trd_rtnoutmain set RptStatus = (case WHEN RptStatus=0 then 1 else case when RptStatus>1 then 4 else 1 END end)  where RtnNo= '" + SqlText(model.RtnNo) + "'");
            // Copies the header's RtnTime onto every detail row of the slip, so the detail rows
            // and the header carry the same time after the batch.
            strSqlList.Add(string.Format("update JXC_Trd_RtnOutList set RtnTime='{0}' WHERE RtnNo='{1}'", DataTypeConvert.datetime_to_string(model.RtnTime), SqlText(model.RtnNo)));
            return DBHelper.ExecuteNonQueryTran(strSqlList);
        }

        /// <summary>
        /// 服务器端本地化处理
        /// 添加一条单据
        /// </summary>
        /// <param name="mainModel"></param>
        /// <param name="listModel"></param>
        /// <param name="monModel"></param>
        /// <returns></returns>
        public bool AddRtnOutModel(JXC_Trd_RtnOutMain mainModel, JXC_Trd_RtnOutList listModel, JXC_Trd_MonCode monModel)
        {
            // Adds one detail row to an existing slip and refreshes its header in one batch.
            // Setting the times to DateTime.MinValue makes GetMainUpdateSql leave AdjSubmitTime
            // untouched and makes GetListAddSql write NULL for the detail's FirstChkTime and
            // AdjSubmitTime.
            DateTime dt = commonService.GetNow();

            List<string> strSqlList = new List<string>();
            //有效
            mainModel.FirstChkTime = DateTime.MinValue;
            mainModel.AdjSubmitTime = DateTime.MinValue;

            if (listModel != null)
            {
                listModel.FirstChkTime = DateTime.MinValue;
                listModel.AdjSubmitTime = DateTime.MinValue;
            }
            // The order matters here. GetMainUpdateSql recomputes DueAmt as the sum of TotalAmt
            // over detail rows with the same RtnNo, so the new row is counted only if its insert
            // runs first. With existing rows of 10 and 5 and a new row of 3, DueAmt becomes 18; in
            // the other order it would be 15. GetListAddSql also queues its upload record as soon
            // as it is called.
            strSqlList.Add(GetListAddSql(listModel));
            strSqlList.Add(GetMainUpdateSql(mainModel));

            // monModel itself is dereferenced, so it must be passed. A null or empty MonCode means
            // no trace-code row is inserted.
            if (!string.IsNullOrEmpty(monModel.MonCode))
            {
                strSqlList.Add(GetMonCodeAddSql(monModel));
            }
            return DBHelper.ExecuteNonQueryTran(strSqlList);
        }

        /// <summary>
        /// 服务器端本地化处理
        /// 修改一条单据
        /// </summary>
        /// <param name="mainModel"></param>
        /// <param name="listModel"></param>
        /// <param name="monModel"></param>
        /// <returns></returns>
        public bool UpdateRtnOutModel(JXC_Trd_RtnOutMain mainModel, JXC_Trd_RtnOutList listModel, JXC_Trd_MonCode monModel, bool flag)
        {
            // Works like AddRtnOutModel, but updates the detail row instead of inserting it. The
            // detail update still runs before the header update, so the recomputed DueAmt sees the
            // row's new TotalAmt.
            DateTime dt = commonService.GetNow();

            List<string> strSqlList = new List<string>();
            //有效
            mainModel.FirstChkTime = DateTime.MinValue;
            mainModel.AdjSubmitTime = DateTime.MinValue;

            if (listModel != null)
            {
                listModel.FirstChkTime = DateTime.MinValue;
                listModel.AdjSubmitTime = DateTime.MinValue;
            }
            strSqlList.Add(GetListUpdateSql(listModel));
            strSqlList.Add(GetMainUpdateSql(mainModel));

            if (!string.IsNullOrEmpty(monModel.MonCode))
            {
                // When MonCode is non-empty, a true flag inserts monModel as a new trace-code row.
                // A false flag deletes the trace-code row whose ID equals monModel.ID.
                if (flag)
                {
                    strSqlList.Add(GetMonCodeAddSql(monModel));
                }
                else
                {
                    strSqlList.Add(" delete from jxc_trd_moncode where ID='" + SqlText(monModel.ID) + "' ;");
                }
            }
            return DBHelper.ExecuteNonQueryTran(strSqlList);
        }

        /// <summary>
        /// 服务器端本地化处理
        /// 删除一条单据
        /// </summary>
        /// <param name="mainModel"></param>
        /// <param name="listModel"></param>
        /// <returns></returns>
        public bool DelRtnOutModel(JXC_Trd_RtnOutMain mainModel, JXC_Trd_RtnOutList listModel)
        {
            // Removes one detail row and refreshes the header in one batch. Only AdjSubmitTime is
            // reset to MinValue here, so the header update leaves that column as stored.
            DateTime dt = commonService.GetNow();
            List<string> strSqlList = new List<string>();
           //有效
            mainModel.AdjSubmitTime = DateTime.MinValue;

            if (listModel != null)
            {
                listModel.AdjSubmitTime = DateTime.MinValue;
            }
            // The delete runs before the header update, so DueAmt is summed without the removed
            // row. If it was the slip's last row, SUM over no rows yields NULL.
            strSqlList.Add(GetListDelSql(listModel));
            strSqlList.Add(GetMainUpdateSql(mainModel));

            // listModel.MonCode is a boolean on the detail row. When it is true, every trace-code
            // row tied to both this slip number and this detail ID is removed in the same batch.
            if (listModel.MonCode)
            {
                strSqlList.Add(" delete from jxc_trd_moncode where TrdNo='" + SqlText(listModel.RtnNo) + "' and TrdID='" + SqlText(listModel.ID) + "' ;");
            }
            return DBHelper.ExecuteNonQueryTran(strSqlList);
        }

        /// <summary>
        /// 在系统后台进行审核调用了动本地化 
        /// </summary>
        /// <param name="mainModel"></param>
        /// <param name="batchList"></param>
        /// <param name="goodModel"></param>
        /// <returns></returns>
        public bool Audit(JXC_Trd_RtnOutMain mainModel, List<JXC_Good_Batch> batchList, List<JXC_Good_BaseInfo> goodModel)
        {
            // Builds one batch that marks the whole slip as checked, then reduces stock and
            // rewrites cost for each affected batch and good. For example, two batches and one
            // good produce 2 + 2×2 + 1 = 7 statements, run in list order.
            DateTime dt = commonService.GetNow();

            List<string> strSqlList = new List<string>();
            mainModel.AdjSubmitTime = DateTime.MinValue;
            mainModel.FirstChkTime = dt;
            // Both the detail-row and header audit statements take their times from the database's
            // SYSDATE(), not from dt.
            strSqlList.Add(GetListUpdateAllSql(mainModel.RtnNo));
            strSqlList.Add(GetMainUpdateAllSql(mainModel));

            foreach (JXC_Good_Batch model in batchList)
            {
                // For each batch, the batch row is reduced and its cost overwritten first. Then
                // the goods row is reduced by the same quantity, with IsRetailUnit choosing
                // between the retail and ordinary stock columns in both statements.
                strSqlList.Add(GetBatchSqlByReview(model));
                strSqlList.Add(GetGoodUpdateSql(model));
            }

            foreach (var item in goodModel)
            {
                strSqlList.Add(UpdateGoodInfoCost(item));
            }

            return DBHelper.ExecuteNonQueryTran(strSqlList);
        }

        /// <summary>
        /// Only builds text and does not execute it; Audit adds the result to its batch.
        /// IsCanRetail chooses whether RetailCost or Cost is set, so exactly one of the two columns
        /// changes per call. The decimal is written through its default ToString.
        /// </summary>
        public string UpdateGoodInfoCost(JXC_Good_BaseInfo model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" update JXC_Good_BaseInfo set ");
            if (model.IsCanRetail)
            {
                strSql.Append(" RetailCost=" + model.RetailCost);//零售成本
            }
            else
            {
                strSql.Append(" Cost=" + model.Cost);//进货成本
            }
            strSql.Append(" where GoodCode='" + SqlText(model.GoodCode) + "'");
            return strSql.ToString();
        }


        /// <summary>
        /// 调用服务器本地化
        /// 通过库存调整，添加退货单（参考进货单）
        /// </summary>
        /// <param name="mainModel"></param>
        /// <param name="listModel"></param>
        /// <param name="batchModel"></param>
        /// <param name="adjustModel"></param>
        /// <param name="monModel"></param>
        /// <returns></returns>
        public bool AdjAddRtnOutModel(JXC_Trd_RtnOutMain mainModel, JXC_Trd_RtnOutList listModel, 
            JXC_Good_Batch batchModel,
            JXC_Trd_StkAdjust adjustModel,
            JXC_Trd_MonCode monModel)
        {
            // Adds a detail row through a stock adjustment. The batch inserts the detail, updates
            // the header, writes an adjustment record, bumps the header's RptStatus, reduces batch
            // and goods stock, and optionally adds a trace code.
            DateTime dt = commonService.GetNow();

            List<string> strSqlList = new List<string>();
            mainModel.AdjSubmitTime = DateTime.MinValue;

            if (listModel != null)
            {
                listModel.AdjSubmitTime = DateTime.MinValue;
            }
            // The MinValue reset above is overwritten here by dt, so both the header update and
            // the detail insert write AdjSubmitTime. The detail row also takes the header's
            // FirstChkTime, which becomes NULL in the insert if the header's value is MinValue.
            mainModel.AdjSubmitTime = dt;
            listModel.AdjSubmitTime = Convert.ToDateTime(mainModel.AdjSubmitTime);
            listModel.FirstChkTime = mainModel.FirstChkTime;
            // The new detail row is inserted with RptStatus already at 1, while the header reaches
            // its status through the CASE statement below.
            listModel.RptStatus = 1;
            strSqlList.Add(GetListAddSql(listModel));
            strSqlList.Add(GetMainUpdateSql(mainModel));
            // GetStkAdjustSql turns flag 4 into OpratorType 0 (4 - 4). The update and delete
            // variants pass 5 and 6.
            strSqlList.Add(GetStkAdjustSql(adjustModel, 4));
            strSqlList.Add("update jxc_trd_rtnoutmain set RptStatus = (case WHEN RptStatus=0 then 1 else case when RptStatus>1 then 4 else 1 END end)  where RtnNo= '" + SqlText(mainModel.RtnNo) + "'");
            // GetBatchSql reduces the batch without touching cost, and GetGoodUpdateSql then
            // reduces the goods row by the same quantity field.
            strSqlList.Add(GetBatchSql(batchModel));
            strSqlList.Add(GetGoodUpdateSql(batchModel));

            if (!string.IsNullOrEmpty(monModel.MonCode))
            {
                strSqlList.Add(GetMonCodeAddSql(monModel));
            }
            return DBHelper.ExecuteNonQueryTran(strSqlList);
        }



        /// <summary>
        /// 调用服务器本地化
        /// 通过库存调整，修改退货单（参考进货单)
        /// </summary>
        /// <param name="mainModel"></param>
        /// <param name="listModel"></param>
        /// <param name="batchModel"></param>
        /// <param name="adjustModel"></param>
        /// <param name="monModel"></param>
        /// <returns></returns>
        public bool AdjUpdateRtnOutModel(JXC_Trd_RtnOutMain mainModel, JXC_Trd_RtnOutList listModel, 
            JXC_Good_Batch batchModel,
            JXC_Trd_StkAdjust adjustModel,
            JXC_Trd_MonCode monModel, bool flag)
        {
            // Mirrors AdjAddRtnOutModel for an edited detail row. It passes flag 5, which gives
            // OpratorType 1, and uses the flag argument to add or delete a trace code, as in
            // UpdateRtnOutModel.
            DateTime dt = commonService.GetNow();

            List<string> strSqlList = new List<string>();
            mainModel.AdjSubmitTime = DateTime.MinValue;

            if (listModel != null)
            {
                listModel.AdjSubmitTime = DateTime.MinValue;
            }

            mainModel.AdjSubmitTime = dt;
            listModel.AdjSubmitTime = Convert.ToDateTime(mainModel.AdjSubmitTime);

            strSqlList.Add(GetListUpdateSql(listModel));
            strSqlList.Add(GetMainUpdateSql(mainModel));
            // Applies the same RptStatus CASE to the single edited detail row. It runs after
            // GetListUpdateSql because that statement never writes RptStatus. For example, a row
            // at 3 becomes 4 and a row at 0 becomes 1.
            strSqlList.Add("update jxc_trd_rtnoutlist set RptStatus = (case WHEN RptStatus=0 then 1 else case when RptStatus>1 then 4 else 1 END end)  where ID= '" + SqlText(listModel.ID) + "'");
            strSqlList.Add(GetStkAdjustSql(adjustModel, 5));
            strSqlList.Add("update jxc_trd_rtnoutmain set RptStatus = (case WHEN RptStatus=0 then 1 else case when RptStatus>1 then 4 else 1 END end)  where RtnNo= '" + SqlText(mainModel.RtnNo) + "'");
            strSqlList.Add(GetBatchSql(batchModel));
            strSqlList.Add(GetGoodUpdateSql(batchModel));

            if (!string.IsNullOrEmpty(monModel.MonCode))
            {
                if (flag)
                {
                    strSqlList.Add(GetMonCodeAddSql(monModel));
                }
                else
                {
                    strSqlList.Add(" delete from jxc_trd_moncode where ID='" + SqlText(monModel.ID) + "' ;");
                }
            }
            return DBHelper.ExecuteNonQueryTran(strSqlList);
        }

        /// <summary>
        /// 调用服务器本地化
        /// 通过库存调整，删除退货单（参考进货单)
        /// </summary>
        /// <param name="mainModel"></param>
        /// <param name="listModel"></param>
        /// <param name="batchModel"></param>
        /// <param name="adjustModel"></param>
        /// <returns></returns>
        public bool AdjDelRtnOutModel(JXC_Trd_RtnOutMain mainModel, JXC_Trd_RtnOutList listModel, 
            JXC_Good_Batch batchModel,
            JXC_Trd_StkAdjust adjustModel)
        {
            // Mirrors AdjAddRtnOutModel for a removed detail row, with flag 6 giving OpratorType
            // 2. The row's trace codes are deleted when its MonCode flag is set.
            DateTime dt = commonService.GetNow();
            List<string> strSqlList = new List<string>();
            mainModel.AdjSubmitTime = DateTime.MinValue;

            if (listModel != null)
            {
                listModel.AdjSubmitTime = DateTime.MinValue;
            }
            mainModel.AdjSubmitTime = dt;
            listModel.AdjSubmitTime = Convert.ToDateTime(mainModel.AdjSubmitTime);
            // The delete runs before the header update so the recomputed DueAmt no longer counts
            // the removed row.
            strSqlList.Add(GetListDelSql(listModel));
            strSqlList.Add(GetMainUpdateSql(mainModel));
            strSqlList.Add(GetStkAdjustSql(adjustModel, 6));
            strSqlList.Add("update jxc_trd_rtnoutmain set RptStatus = (case WHEN RptStatus=0 then 1 else case when RptStatus>1 then 4 else 1 END end)  where RtnNo= '" + SqlText(mainModel.RtnNo) + "'");
            strSqlList.Add(GetBatchSql(batchModel));
            strSqlList.Add(GetGoodUpdateSql(batchModel));

            if (listModel.MonCode)
            {
                strSqlList.Add(" delete from jxc_trd_moncode where TrdNo='" + SqlText(listModel.RtnNo) + "' and TrdID='" + SqlText(listModel.ID) + "' ;");
            }
            return DBHelper.ExecuteNonQueryTran(strSqlList);
        }
        #endregion

        #region 生成SQL语句的方法
        /// <summary>
        /// 产生商品基本信息表的SQL语句
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public string GetGoodUpdateSql(JXC_Good_Batch model)
        {
            // Builds a relative decrement so the current stock is never read into memory. A batch
            // with StkQty 3 yields "StkQty=StkQty-3". The retail branch reads the batch's
            // RetailsStkQty field but writes the goods table's RetailStkQty column.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" update JXC_Good_BaseInfo set ");
            if (model.IsRetailUnit)
            {
                strSql.Append(" RetailStkQty=RetailStkQty-" + model.RetailsStkQty);
            }
            else
            {
                strSql.Append(" StkQty=StkQty-" + model.StkQty );
            }
            strSql.Append(" where GoodCode='" + SqlText(model.GoodCode) + "'");
            return strSql.ToString();
        }

        /// <summary>
        /// 生成一条修改主表审核状态的SQL
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public string GetMainUpdateAllSql(JXC_Trd_RtnOutMain model)
        {
            // Sets the in-memory RptStatus to 1 so the caller's model matches what the SQL below
            // writes.
            model.RptStatus = 1;//默认状态变成已下载
            StringBuilder strSql = new StringBuilder();
            // Marks the header as checked (ChkState=1), sets FirstChkTime and AdjSubmitTime from
            // the database clock, sets RptStatus to 1 and clears RptFileName. A null AuditorID is
            // written as SQL NULL; otherwise the number is written unquoted.
            strSql.Append(" update JXC_Trd_RtnOutMain set ChkState=1,");
            strSql.Append(" FirstChkTime =SYSDATE(), ");
            strSql.Append(" AdjSubmitTime =sysdate(), ");
            strSql.Append(" RptStatus =1, ");  
            strSql.Append(" RptFileName ='', ");  
            strSql.Append(" AuditorID = " + (!model.AuditorID.HasValue ? "null" : model.AuditorID.ToString()) + ", ");
            strSql.Append(" AuditorName = '" + SqlText(model.AuditorName) + "'");
            strSql.Append(" where RtnNo= '" + SqlText(model.RtnNo) + "'");
            return strSql.ToString();
        }
        /// <summary>
        /// 生成一条修改退货单详细表审核状态的SQL
        /// </summary>
        /// <param name="No"></param>
        /// <returns></returns>
        public string GetListUpdateAllSql(string No)
        {
            // Updates every detail row of the slip at once: State=1, RptBeforeStatus 0, RptStatus
            // 1, RptFileName cleared, and both AdjSubmitTime and FirstChkTime taken from the
            // database clock.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update JXC_Trd_RtnOutList set State=1,");
            strSql.Append(" RptBeforeStatus =0, ");
            strSql.Append(" RptStatus =1, ");
            strSql.Append(" RptFileName ='', ");
            strSql.Append(" AdjSubmitTime =sysdate(), ");
            strSql.Append(" FirstChkTime = sysdate() ");
            strSql.Append(" where RtnNo= '" + SqlText(No) + "'");
            return strSql.ToString();
        }


        /// <summary>
        /// 生成一条修改退货单主表的SQL
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public string GetMainUpdateSql(JXC_Trd_RtnOutMain model)
        {
            // Builds the header update used by most composite methods. Nullable int fields become
            // the unquoted word null when empty and the plain number otherwise. ChkState and
            // IsMonCode are written through their ToString text. MakerID, MakeTime, RptStatus and
            // the auditor fields are never written by this statement.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update JXC_Trd_RtnOutMain set ");
            strSql.Append(" RePsnID = " + (!model.RePsnID.HasValue ? "null" : model.RePsnID.ToString()) + ", ");
            strSql.Append(" RePsnName = '" + SqlText(model.RePsnName) + "', ");
            strSql.Append(" OperID = " + (!model.OperID.HasValue ? "null" : model.OperID.ToString()) + ", ");
            strSql.Append(" OperName = '" + SqlText(model.OperName) + "', ");
            strSql.Append(" InspectorID = " + (!model.InspectorID.HasValue ? "null" : model.InspectorID.ToString()) + ", ");
            strSql.Append(" InspectorName = '" + SqlText(model.InspectorName) + "', ");
            strSql.Append(" ChkState = " + model.ChkState.ToString() + ", ");
            strSql.Append(" Remark = '" + SqlText(model.Remark) + "', ");
            strSql.Append(" BillType = " + (!model.BillType.HasValue ? "null" : model.BillType.ToString()) + ", ");
            strSql.Append(" ReturnType = " + (!model.ReturnType.HasValue ? "null" : model.ReturnType.ToString()) + ", ");           
            // AdjSubmitTime is written only when it differs from DateTime.MinValue. Callers set
            // MinValue to keep the stored value, or a real time such as GetNow to overwrite it.
            if (model.AdjSubmitTime != DateTime.MinValue)
            {
                strSql.Append(" AdjSubmitTime ='" + DataTypeConvert.datetime_to_string(model.AdjSubmitTime) + "', ");
            }
            strSql.Append(" RtnTime = '" + DataTypeConvert.datetime_to_string(model.RtnTime) + "', ");
            strSql.Append(" OBuyNo = '" + SqlText(model.OBuyNo) + "', ");
            strSql.Append(" InvoiceNo ='" + SqlText(model.InvoiceNo) + "', ");
            // A null SupplierID is written as the quoted four-letter text 'null', not as SQL NULL,
            // and so lands in the column as a string.
            strSql.Append(" SupplierID = '" + SqlText(model.SupplierID==null?"null":model.SupplierID.ToString()) + "', ");
            strSql.Append(" SupplierName = '" + SqlText(model.SupplierName) + "', ");
            // WaitPayAmt and Payment are spliced unquoted, using each decimal's default string
            // form.
            strSql.Append(" WaitPayAmt = " + model.WaitPayAmt + ", ");//应付总金额
            strSql.Append(" Payment = " + model.Payment + ", ");//已付总金额
            // DueAmt is not taken from the model. It is recomputed inside the database as the sum
            // of TotalAmt over every detail row with this RtnNo at the moment the statement runs.
            // This is why callers place their detail insert, update or delete before this
            // statement.
            strSql.Append(" DueAmt = " + String.Format("(SELECT sum(TotalAmt) from jxc_trd_rtnoutlist where RtnNo='{0}')", SqlText(model.RtnNo)) + ", ");//单据总金额
            strSql.Append(" BillFileNo ='" + SqlText(model.BillFileNo) + "' ,");
            strSql.Append(" IsMonCode =" + model.IsMonCode.ToString());
            strSql.Append(" where RtnNo= '" + SqlText(model.RtnNo) + "'");

            return strSql.ToString();
        }

        /// <summary>
        /// 生成一条插入退货单详细表的SQL
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public string GetListAddSql(JXC_Trd_RtnOutList model)
        {
            // Builds the detail insert used by AddRtnOutModel and AdjAddRtnOutModel. It adds
            // FirstChkTime, AdjSubmitTime and DoesType, none of which AddRtnOutList writes.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into JXC_Trd_RtnOutList(");
            strSql.Append("ID,GoodName,Factory,BatchNo,MftDate,UsefulDate,MftDateEx,UsefulDateEx,Quantity,Unit,IsRetailUnit,Price,");
            strSql.Append("TotalAmt,RtnNo,MonCode,PackLevel,RtnTime,PackRate,State,");
            strSql.Append("FirstChkTime,");
            strSql.Append("AdjSubmitTime,");
            strSql.Append("SupplierID,SupplierName,GoodCode,GoodStdCode,Style,GoodType,DrugName,RptBeforeStatus,");
            strSql.Append("RptStatus,RptFileName,GbCode,MinUnit,MinUnitCount,ConvertRate,RetailRate,DoesType");
            strSql.Append(") values (");
            strSql.Append("'" + SqlText(model.ID) + "',");
            strSql.Append("'" + SqlText(model.GoodName) + "','" + SqlText(model.Factory) + "','");
            // Nullable dates with no value become the unquoted word null, and set values become
            // quoted datetime_to_string text. UsefulDate on the next line follows the same rule.
            strSql.Append(SqlText(model.BatchNo) + "'," + (!model.MftDate.HasValue ? "null" : "'" + DataTypeConvert.datetime_to_string(model.MftDate) + "'") + ",");
            strSql.Append((!model.UsefulDate.HasValue ? "null" : "'" + DataTypeConvert.datetime_to_string(model.UsefulDate) + "'") + ",'");
            strSql.Append(SqlText(model.MftDateEx) + "','" + SqlText(model.UsefulDateEx) + "'," + model.Quantity + ",'");
            strSql.Append(SqlText(model.Unit) + "'," + model.IsRetailUnit + ","); 
            strSql.Append(model.Price + "," + model.TotalAmt + ",'");
            strSql.Append(SqlText(model.RtnNo) + "',");
            strSql.Append(model.MonCode.ToString() + ",");
            strSql.Append(model.PackLevel + ",'" + DataTypeConvert.datetime_to_string(model.RtnTime) + "',");
            strSql.Append(model.PackRate + "," + model.State + ",");
            // DateTime.MinValue acts as the "no time" marker for FirstChkTime and AdjSubmitTime
            // and is written as SQL NULL.
            if (model.FirstChkTime != DateTime.MinValue)
            {
                strSql.Append("'" + DataTypeConvert.datetime_to_string(model.FirstChkTime) + "',");
            }
            else
            {
                strSql.Append("null,");
            }
            
            if (model.AdjSubmitTime != DateTime.MinValue)
            {
                strSql.Append("'" + DataTypeConvert.datetime_to_string(model.AdjSubmitTime) + "',");
            }
            else
            {
                strSql.Append("null,");
            }

            // As in the header builder, a null SupplierID becomes the quoted text 'null'.
            strSql.Append("'" + SqlText(model.SupplierID == null? "null":model.SupplierID.ToString()) + "','" + SqlText(model.SupplierName) + "','");
            strSql.Append(SqlText(model.GoodCode) + "','" + SqlText(model.GoodStdCode) + "',");
            strSql.Append("'" + SqlText(model.Style) + "',");
            strSql.Append(model.GoodType + ",'" + SqlText(model.DrugName) + "',");
            strSql.Append(model.RptBeforeStatus + ", ");
            strSql.Append(model.RptStatus + ", ");
            strSql.Append(" '" + SqlText(model.RptFileName) + "',");
            strSql.Append(" '" + SqlText(model.GbCode) + "', ");
            strSql.Append(" '" + SqlText(model.MinUnit) + "', ");
            strSql.Append(model.MinUnitCount + ", ");
            strSql.Append(model.ConvertRate + ", ");
            strSql.Append(model.RetailRate + ", ");
            strSql.Append("'" + SqlText(model.DoesType) + "') ");

            // Builds and queues an OperaType 1 upload record as soon as the SQL text is built,
            // before any batch runs. The record does not depend on whether the later
            // ExecuteNonQueryTran succeeds. Exceptions here are dropped and the SQL is still
            // returned.
            try
            {
                Evsatra_UpLoad loadModel = new Evsatra_UpLoad();
                loadModel.ApvNo = model.ID;

                loadModel.BatchNo = model.BatchNo;
                loadModel.ConvertRate = model.ConvertRate.ToString();
                loadModel.Factory = model.Factory;
                loadModel.GoodCode = model.GoodCode;

                loadModel.GoodName = model.GoodName;

                loadModel.MftDate = model.MftDate == null ? "" : Convert.ToDateTime(model.MftDate).ToString("yyyy-MM-dd HH:mm:ss");
                loadModel.OperaTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                loadModel.OperaType = 1;

                loadModel.OrderNo = model.RtnNo;
                loadModel.OrderTime = model.RtnTime.ToString("yyyy-MM-dd HH:mm:ss");
                loadModel.Price = model.Price;
                loadModel.Quantity = (decimal)model.Quantity;

                loadModel.Style = model.Style;
                loadModel.SupplierName = model.SupplierName;
                loadModel.TotalAmt = model.TotalAmt;
                loadModel.Unit = model.Unit;

                loadModel.UsefulDate = model.UsefulDate == null ? "" : Convert.ToDateTime(model.UsefulDate).ToString("yyyy-MM-dd HH:mm:ss");

                LoadData.SetStaticList(loadModel);
                LoadDataWCF.Add(loadModel);
            }
            catch (Exception)
            {
            }
            return strSql.ToString();
        }

        /// <summary>
        /// 生成一条修改退货单详细表的SQL
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public string GetListUpdateSql(JXC_Trd_RtnOutList model)
        {
            // Rewrites every listed column of one detail row by ID, including RtnNo. It leaves
            // FirstChkTime, RptStatus, RptBeforeStatus, RptFileName and DoesType as stored, and
            // writes AdjSubmitTime only when it is not MinValue.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update JXC_Trd_RtnOutList set ");
            strSql.Append(" GoodName = '" + SqlText(model.GoodName) + "', ");
            strSql.Append(" Factory = '" + SqlText(model.Factory) + "', ");
            strSql.Append(" BatchNo = '" + SqlText(model.BatchNo) + "', ");
            strSql.Append(" MftDate = " +
              (!model.MftDate.HasValue ? "null" : "'" + DataTypeConvert.datetime_to_string(model.MftDate) + "'") + ",");
            strSql.Append(" UsefulDate = " + (!model.UsefulDate.HasValue ? "null" : "'" +
                DataTypeConvert.datetime_to_string(model.UsefulDate) + "'") + ", ");
            strSql.Append(" MftDateEx = '" + SqlText(model.MftDateEx) + "', ");
            strSql.Append(" UsefulDateEx = '" + SqlText(model.UsefulDateEx) + "', ");
            strSql.Append(" Quantity = " + model.Quantity + ", ");
            strSql.Append(" Unit = '" + SqlText(model.Unit) + "', ");
            strSql.Append(" IsRetailUnit = " + model.IsRetailUnit.ToString() + ", ");
            strSql.Append(" Price = " + model.Price + ", ");
            strSql.Append(" TotalAmt = " + model.TotalAmt + ", ");
            strSql.Append(" RtnNo = '" + SqlText(model.RtnNo) + "', ");
            strSql.Append(" MonCode = " + model.MonCode.ToString() + ", ");
            strSql.Append(" PackLevel = " + model.PackLevel + ", ");
            strSql.Append(" RtnTime = '" + DataTypeConvert.datetime_to_string(model.RtnTime) + "', ");
            strSql.Append(" PackRate = " + model.PackRate + ", ");
            strSql.Append(" State = " + model.State.ToString() + ", ");
            // With MinValue the AdjSubmitTime clause is omitted entirely. The next clause still
            // starts the list cleanly because every clause ends with a comma.
            if (model.AdjSubmitTime != DateTime.MinValue)
            {
                strSql.Append(" AdjSubmitTime = '" + DataTypeConvert.datetime_to_string(model.AdjSubmitTime) + "', ");
            }
            strSql.Append(" SupplierID = '" + SqlText(model.SupplierID == null? "null":model.SupplierID.ToString()) + "', ");
            strSql.Append(" SupplierName = '" + SqlText(model.SupplierName) + "', ");
            strSql.Append(" GoodCode = '" + SqlText(model.GoodCode) + "', ");
            strSql.Append(" GoodStdCode = '" + SqlText(model.GoodStdCode) + "', ");
            strSql.Append(" Style = '" + SqlText(model.Style) + "', ");
            strSql.Append(" GoodType = '" + SqlText(model.GoodType) + "', ");
            strSql.Append(" DrugName = '" + SqlText(model.DrugName) + "',");
            strSql.Append(" GbCode ='" + SqlText(model.GbCode) + "', ");
            strSql.Append(" MinUnit = '" + SqlText(model.MinUnit) + "', ");
            strSql.Append(" MinUnitCount =" + model.MinUnitCount + ", ");
            strSql.Append(" ConvertRate =" + model.ConvertRate + ",");
            strSql.Append(" RetailRate =" + model.RetailRate);
            strSql.Append(" where ID='" + SqlText(model.ID) + "'");

            // Queues an OperaType 2 upload record when the text is built, in the same form as
            // GetListAddSql, with the row ID in ApvNo.
            try
            {
                Evsatra_UpLoad loadModel = new Evsatra_UpLoad();
                loadModel.ApvNo = model.ID;

                loadModel.BatchNo = model.BatchNo;
                loadModel.ConvertRate = model.ConvertRate.ToString();
                loadModel.Factory = model.Factory;
                loadModel.GoodCode = model.GoodCode;

                loadModel.GoodName = model.GoodName;

                loadModel.MftDate = model.MftDate == null ? "" : Convert.ToDateTime(model.MftDate).ToString("yyyy-MM-dd HH:mm:ss");
                loadModel.OperaTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                loadModel.OperaType = 2;

                loadModel.OrderNo = model.RtnNo;
                loadModel.OrderTime = model.RtnTime.ToString("yyyy-MM-dd HH:mm:ss");
                loadModel.Price = model.Price;
                loadModel.Quantity = (decimal)model.Quantity;

                loadModel.Style = model.Style;
                loadModel.SupplierName = model.SupplierName;
                loadModel.TotalAmt = model.TotalAmt;
                loadModel.Unit = model.Unit;

                loadModel.UsefulDate = model.UsefulDate == null ? "" : Convert.ToDateTime(model.UsefulDate).ToString("yyyy-MM-dd HH:mm:ss"); ;

                LoadData.SetStaticList(loadModel);
                LoadDataWCF.Add(loadModel);
            }
            catch (Exception)
            {
            }

            return strSql.ToString();
        }

        /// <summary>
        ///  生成一条删除退货单详细表的SQL
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public string GetListDelSql(JXC_Trd_RtnOutList model)
        {
            // Deletes one detail row by its escaped ID. The statement is only returned; the caller
            // decides when it runs.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from JXC_Trd_RtnOutList ");
            strSql.Append(" where ID= '" + SqlText(model.ID) + "'");

            // This deletion record carries the full goods, batch, price and date fields with
            // OperaType 3. DeleteRtnOutList, by contrast, sends only the ID.
            try
            {
                Evsatra_UpLoad loadModel = new Evsatra_UpLoad();
                loadModel.ApvNo = model.ID;

                loadModel.BatchNo = model.BatchNo;
                loadModel.ConvertRate = model.ConvertRate.ToString();
                loadModel.Factory = model.Factory;
                loadModel.GoodCode = model.GoodCode;

                loadModel.GoodName = model.GoodName;

                loadModel.MftDate = model.MftDate == null ? "" : Convert.ToDateTime(model.MftDate).ToString("yyyy-MM-dd HH:mm:ss");
                loadModel.OperaTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                loadModel.OperaType = 3;

                loadModel.OrderNo = model.RtnNo;
                loadModel.OrderTime = model.RtnTime.ToString("yyyy-MM-dd HH:mm:ss");
                loadModel.Price = model.Price;
                loadModel.Quantity = (decimal)model.Quantity;

                loadModel.Style = model.Style;
                loadModel.SupplierName = model.SupplierName;
                loadModel.TotalAmt = model.TotalAmt;
                loadModel.Unit = model.Unit;

                loadModel.UsefulDate = model.UsefulDate == null ? "" : Convert.ToDateTime(model.UsefulDate).ToString("yyyy-MM-dd HH:mm:ss");
                 LoadData.SetStaticList(loadModel);
                LoadDataWCF.Add(loadModel);
            }
            catch (Exception)
            {
            }


            return strSql.ToString();
        }

        /// <summary>
        /// 生成一条商品批次表库存减少的SQL
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public string GetBatchSqlByReview(JXC_Good_Batch model)
        {
            // Used only by Audit. It subtracts the returned quantity from the batch and also
            // overwrites that batch's cost, choosing the retail fields when IsRetailUnit is true.
            // It sets Status to true and LastMdfTime to the database clock. The batch is found by
            // GoodCode and BatchNo together.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update JXC_Good_Batch set ");

            if (model.IsRetailUnit)
            {
                strSql.Append(" RetailsStkQty=RetailsStkQty-" + model.RetailsStkQty + ",");
                strSql.Append(" RetailCost=" + model.RetailCost + ", ");//零售成本
            }
            else
            {
                strSql.Append(" StkQty=StkQty-" + model.StkQty + ",");
                strSql.Append(" Cost=" + model.Cost + ", ");//进货成本
            }

            strSql.Append(" Status=true,");
            strSql.Append(" LastMdfTime=SYSDATE() ");
            strSql.Append(string.Format(" where GoodCode='{0}' and BatchNo='{1}' ", SqlText(model.GoodCode), SqlText(model.BatchNo)));

            return strSql.ToString();
        }
        /// <summary>
        /// 生成一条商品批次表库存减少的SQL
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public string GetBatchSql(JXC_Good_Batch model)
        {
            // Same as GetBatchSqlByReview but leaves cost unchanged. The Adj* methods use it, so
            // stock moves there while costs stay as stored.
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
            strSql.Append(" Status=true,");
            strSql.Append(" LastMdfTime=SYSDATE() ");
            strSql.Append(string.Format(" where GoodCode='{0}' and BatchNo='{1}' ", SqlText(model.GoodCode), SqlText(model.BatchNo)));

            return strSql.ToString();
        }
        /// <summary>
        /// 生成一条库存调整表的SQL
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public string GetStkAdjustSql(JXC_Trd_StkAdjust model, int flag)
        {
            // Callers pass 4, 5 or 6, which become OpratorType 0, 1 or 2. Any other flag still
            // inserts, with the difference as computed.
            int OpratorType = flag - 4;
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into JXC_Trd_StkAdjust(");
            strSql.Append("AdjTime,Trdype,TrdMainID,TrdListID,GoodCode,GoodStdCode,BatchNo,AllStcAdjQty,RetailStcAdjQty,RptFileName,RptBeforeStatus,RptStatus,OpratorType");

            strSql.Append(") values (");
            // AdjTime comes from the database clock, and Trdype is always the fixed literal 'TC'
            // for every row this builder writes.
            strSql.Append("sysdate(),");
            strSql.Append("'TC',");
            strSql.Append("'" + SqlText(model.TrdMainID) + "',");
            strSql.Append("'" + SqlText(model.TrdListID) + "',");
            strSql.Append("'" + SqlText(model.GoodCode) + "',");
            strSql.Append("'" + SqlText(model.GoodStdCode) + "',");
            strSql.Append("'" + SqlText(model.BatchNo) + "',");
            // Both quantities are stored negated, so an AllStcAdjQty of 3 is written as -3 and a
            // RetailStcAdjQty of 0 stays 0.
            strSql.Append("" + (0-model.AllStcAdjQty) + ",");
            strSql.Append("" + (0-model.RetailStcAdjQty) + ", ");
            strSql.Append("'', ");
            // RptFileName is written empty and RptBeforeStatus as NULL, while RptStatus is taken
            // from the model.
            strSql.Append("null, ");
            strSql.Append("" + model.RptStatus + ", ");
            strSql.Append("" + OpratorType + ") ");

            return strSql.ToString();
        }

        /// <summary>
        /// 生成一条插入追溯码表的SQL
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public string GetMonCodeAddSql(JXC_Trd_MonCode model)
        {
            // Inserts one trace-code row linking MonCode to a slip (TrdNo) and a detail row
            // (TrdID). Quantity is unquoted and the text fields pass through SqlText.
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
        /// 将值转换为SQL字符串常量中的文本
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string SqlText(object value)
        {
            // A null value yields an empty string, so a null field is written as '' inside the
            // quotes, not as SQL NULL.
            if (value == null)
            {
                return string.Empty;
            }
            // Backslashes are doubled first and single quotes second, so a value like it's\x
            // becomes it''s\\x. Reversing the two steps would not change this output, since
            // neither replacement adds the other's character.
            return value.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }
        #endregion

        public JXC_Good_BaseInfo GetGoodModelByGoodCode(string goodcode)
        {
            // Looks up one goods row by code through a bound parameter, skipping rows whose State
            // is -1. No size is given for the parameter, unlike the slip lookups.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from JXC_Good_BaseInfo where goodcode=?goodcode"
                + "  and State!=-1  ");

            DbParameter[] dpsParameters = new DbParameter[] { 
                DBFactory.CreateParameter("?goodcode", DbType.String, goodcode)
				};
            return DBHelper.ReaderToModel<JXC_Good_BaseInfo>(strSql.ToString(), CommandType.Text, dpsParameters);
        }

        #region  操作隐藏表

        /// <summary>
        /// 添加一条操作隐藏记录
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public bool AddLogHidden(List<JXC_S_LogHidden> list)
        {
            // Inserts one JXC_S_LogHidden row per item, all in a single ExecuteNonQueryTran batch.
            // OperID is spliced unquoted, and OperTime passes through SqlText as text.
            List<string> strSqlList = new List<string>();

            // With an empty list no statement is built, and an empty list is still passed to
            // ExecuteNonQueryTran, so the result for that case depends on DBHelper.
            if (list.Count > 0)
            {
                foreach (var item in list)
                {
                    StringBuilder strSql = new StringBuilder();
                    strSql.Append("insert into JXC_S_LogHidden(");
                    strSql.Append("ID,OperID,OperName,OperTime,OperType,RecordID,Remark) ");
                    strSql.Append("values(");
                    strSql.Append("'" + SqlText(item.ID) + "',");
                    strSql.Append("" + item.OperID + ",");
                    strSql.Append("'" + SqlText(item.OperName) + "',");
                    strSql.Append("'" + SqlText(item.OperTime) + "',");
                    strSql.Append("'" + SqlText(item.OperType) + "',");
                    strSql.Append("'" + SqlText(item.RecordID) + "',");
                    strSql.Append("'" + SqlText(item.Remark) + "')");

                    strSqlList.Add(strSql.ToString());
                }
            }

            return DBHelper.ExecuteNonQueryTran(strSqlList);

         }

        #endregion

        #endregion
    }
}
