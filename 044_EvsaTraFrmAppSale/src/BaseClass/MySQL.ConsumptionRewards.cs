/*
 * Data access for the sales front end, written in MySQL syntax with ?-prefixed parameters. It
 * lists, adds, updates and deletes consumption-reward rows in JXC_B_IntegralSet and checks them
 * for duplicates. It also reads batches and goods, queues sale lines into operadatawcf, and
 * answers member checks on card, phone, ID number, name and password. Each method builds its SQL
 * text, wraps inputs with DBFactory.CreateParameter and hands both to a single DBHelper call; no
 * state is kept between calls. Count queries read a scalar and fall back to a fixed value when it
 * is null or cannot be parsed. Both WriteUpLoad overloads gather one insert per sale line and run
 * them together through ExecuteNonQueryTran.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Data.Common;
using System.Text;
using Evsatra.Frm.AppSale.Print;
using EvsaTra.Frm.Utility;

namespace Evsatra.Frm.AppSale.BaseClass
{
    public partial class MySQL
    {
        #region 消费奖励功能
        #region 消费奖励
        /// <summary>
        /// 获取消费奖励
        /// </summary>
        /// <returns>消费奖励设置列表</returns>
        public ObservableCollection<JXC_B_IntegralSet> GetIntegralSetList(string PrizeStartTime,string PrizeEndTime,int PrizeMode, string GoodCode, decimal StartIntegralQty, decimal EndIntegralQty, decimal StartTotalAmt, decimal EndTotalAmt)
        {
            #region SQL
            // Returns reward rules whose prize period overlaps the requested window, filtered by
            // mode, by goods text and by two inclusive ranges.
            StringBuilder sb = new StringBuilder();
            sb.Append(" select  ");
            sb.Append(" ID, SalePrc, Unit, Quantity, IsRetailUnit, ");
            sb.Append(" TotalAmt, IsSale, ContentDesp, CreateTime, EditTime,  ");
            sb.Append(" EditUserID, IntegralQty, EditUserName, PrizeStartTime, PrizeEndTime,  ");
            sb.Append(" PrizeMode, GoodCode, GoodName, Style, FactoryAddr   ");
            // PrizeMode2 and IsSale2 are display columns computed in SQL: mode 1 reads 商品兑换 and
            // every other mode reads 其他奖励.
            sb.Append(" ,CASE when PrizeMode=1 THEN '商品兑换' ELSE '其他奖励' end PrizeMode2,   ");
            sb.Append(" CASE when IsSale THEN '是' ELSE '否' end IsSale2   ");
            sb.Append(" from JXC_B_IntegralSet   ");
            // These two conditions select periods that overlap the window rather than lie inside
            // it. A rule running from day 10 to day 20 is returned for a window of day 15 to day
            // 25, because 20 >= 15 and 10 <= 25.
            sb.Append(" where  PrizeEndTime>= ?PrizeStartTime ");
            sb.Append(" and   PrizeStartTime<= ?PrizeEndTime ");
            // Mode 0 means any mode: the or 1=1 makes the condition true for every row, while
            // ?PrizeMode still appears in the text for its parameter.
            if (PrizeMode == 0)
            {
                sb.Append(" and  (PrizeMode = ?PrizeMode or 1=1) ");
            }
            else
            {
                sb.Append(" and  PrizeMode = ?PrizeMode  ");
            }
            
            // The same value is matched against both code and name, and LIKE receives it
            // unchanged, so a partial match needs the caller to include % wildcards.
            sb.Append(" and  (GoodCode like ?GoodCode OR GoodName  like ?GoodCode ) ");
            // Both the quantity range and the amount range are inclusive at each end; a row whose
            // IntegralQty equals StartIntegralQty is kept.
            sb.Append(" and  IntegralQty >= ?StartIntegralQty  ");
            sb.Append(" and  IntegralQty <= ?EndIntegralQty  ");
            sb.Append(" and  TotalAmt  >=?StartTotalAmt   ");
            sb.Append(" and  TotalAmt <= ?EndTotalAmt   ");
            sb.Append(" order by ID ");
            #endregion
            
            #region set parameter,execute sql

            // The two period bounds are bound as DbType.String, so the caller supplies them as
            // date text to compare with the stored times.
            DbParameter[] parms ={
                                  DBFactory.CreateParameter("?PrizeStartTime", DbType.String, PrizeStartTime),
                                  DBFactory.CreateParameter("?PrizeEndTime", DbType.String, PrizeEndTime),
                                  DBFactory.CreateParameter("?PrizeMode", DbType.Int16, PrizeMode),
                                  DBFactory.CreateParameter("?GoodCode", DbType.String, GoodCode),
                                  DBFactory.CreateParameter("?StartIntegralQty", DbType.Decimal, StartIntegralQty),
                                  DBFactory.CreateParameter("?EndIntegralQty", DbType.Decimal, EndIntegralQty),
                                  DBFactory.CreateParameter("?StartTotalAmt", DbType.Decimal, StartTotalAmt),
                                  DBFactory.CreateParameter("?EndTotalAmt", DbType.Decimal, EndTotalAmt)
                              };


            // The rows read by ReaderToList are wrapped in an ObservableCollection so they can be
            // bound directly.
            return new ObservableCollection<JXC_B_IntegralSet>(DBHelper.ReaderToList<JXC_B_IntegralSet>(sb.ToString().Trim(), CommandType.Text, parms));
            #endregion
        }
        /// <summary>
        /// 增加消费奖励
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool AddIntegralSet(JXC_B_IntegralSet model)
        {
            // ID is not in the column list, so the database assigns it; every other column is
            // written straight from model.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into JXC_B_IntegralSet(");
            strSql.Append("SalePrc,Unit,Quantity,IsRetailUnit,TotalAmt,IsSale,ContentDesp,CreateTime,EditTime,EditUserID,IntegralQty,EditUserName,PrizeStartTime,PrizeEndTime,PrizeMode,GoodCode,GoodName,Style,FactoryAddr");
            strSql.Append(") values (");
            strSql.Append("?SalePrc,?Unit,?Quantity,?IsRetailUnit,?TotalAmt,?IsSale,?ContentDesp,?CreateTime,?EditTime,?EditUserID,?IntegralQty,?EditUserName,?PrizeStartTime,?PrizeEndTime,?PrizeMode,?GoodCode,?GoodName,?Style,?FactoryAddr");
            strSql.Append(") ");
            // The numbers after DbType.String are the sizes given to those parameters, for example
            // 8 for GoodCode and 128 for GoodName.
            DbParameter[] parms ={
                                  DBFactory.CreateParameter("?SalePrc", DbType.Decimal,model.SalePrc),
                                  DBFactory.CreateParameter("?Unit", DbType.String,10,model.Unit),
                                  DBFactory.CreateParameter("?Quantity", DbType.Int32,model.Quantity),
                                  DBFactory.CreateParameter("?IsRetailUnit", DbType.Boolean,model.IsRetailUnit),
                                  DBFactory.CreateParameter("?TotalAmt", DbType.Decimal,model.TotalAmt),
                                  DBFactory.CreateParameter("?IsSale", DbType.Boolean,  model.IsSale),
                                  DBFactory.CreateParameter("?ContentDesp", DbType.String, 64,model.ContentDesp),
                                  DBFactory.CreateParameter("?CreateTime", DbType.DateTime,model.CreateTime),
                                  DBFactory.CreateParameter("?EditTime", DbType.DateTime,model.EditTime),
                                  DBFactory.CreateParameter("?EditUserID", DbType.Int32,model.EditUserID),
                                  DBFactory.CreateParameter("?IntegralQty", DbType.Decimal,model.IntegralQty),
                                  DBFactory.CreateParameter("?EditUserName", DbType.String,32,model.EditUserName),
                                  DBFactory.CreateParameter("?PrizeStartTime", DbType.DateTime, model.PrizeStartTime),
                                  DBFactory.CreateParameter("?PrizeEndTime", DbType.DateTime,model.PrizeEndTime),
                                  DBFactory.CreateParameter("?PrizeMode", DbType.Int32,model.PrizeMode),
                                  DBFactory.CreateParameter("?GoodCode", DbType.String,8, model.GoodCode),
                                  DBFactory.CreateParameter("?GoodName", DbType.String, 128,model.GoodName),
                                  DBFactory.CreateParameter("?Style", DbType.String, 128,model.Style),
                                  DBFactory.CreateParameter("?FactoryAddr", DbType.String,128,model.FactoryAddr)
                              };

            int i = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parms);
            // True when at least one row was inserted.
            return i > 0;
        }
        /// <summary>
        /// 更新消费奖励设置
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool UpdateIntegralSet(JXC_B_IntegralSet model)
        {
            // Overwrites every column of the row with the matching ID, CreateTime included, so the
            // model must carry the stored values of any fields that should stay unchanged.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update JXC_B_IntegralSet set ");
            strSql.Append(" SalePrc = ?SalePrc , ");
            strSql.Append(" Unit = ?Unit , ");
            strSql.Append(" Quantity = ?Quantity , ");
            strSql.Append(" IsRetailUnit = ?IsRetailUnit , ");
            strSql.Append(" TotalAmt = ?TotalAmt , ");
            strSql.Append(" IsSale = ?IsSale , ");
            strSql.Append(" ContentDesp = ?ContentDesp , ");
            strSql.Append(" CreateTime = ?CreateTime , ");
            strSql.Append(" EditTime = ?EditTime , ");
            strSql.Append(" EditUserID = ?EditUserID , ");
            strSql.Append(" IntegralQty = ?IntegralQty , ");
            strSql.Append(" EditUserName = ?EditUserName , ");
            strSql.Append(" PrizeStartTime = ?PrizeStartTime , ");
            strSql.Append(" PrizeEndTime = ?PrizeEndTime , ");
            strSql.Append(" PrizeMode = ?PrizeMode , ");
            strSql.Append(" GoodCode = ?GoodCode , ");
            strSql.Append(" GoodName = ?GoodName , ");
            strSql.Append(" Style = ?Style , ");
            strSql.Append(" FactoryAddr = ?FactoryAddr  ");
            strSql.Append(" where ID=?ID  ");
            DbParameter[] parms ={
                                  DBFactory.CreateParameter("?ID", DbType.Int32, model.ID),
                                  DBFactory.CreateParameter("?SalePrc", DbType.Decimal,model.SalePrc),
                                  DBFactory.CreateParameter("?Unit", DbType.String,10,model.Unit),
                                  DBFactory.CreateParameter("?Quantity", DbType.Int32,model.Quantity),
                                  DBFactory.CreateParameter("?IsRetailUnit", DbType.Boolean,model.IsRetailUnit),
                                  DBFactory.CreateParameter("?TotalAmt", DbType.Decimal,model.TotalAmt),
                                  DBFactory.CreateParameter("?IsSale", DbType.Boolean,  model.IsSale),
                                  DBFactory.CreateParameter("?ContentDesp", DbType.String, 64,model.ContentDesp),
                                  DBFactory.CreateParameter("?CreateTime", DbType.DateTime,model.CreateTime),
                                  DBFactory.CreateParameter("?EditTime", DbType.DateTime,model.EditTime),
                                  DBFactory.CreateParameter("?EditUserID", DbType.Int32,model.EditUserID),
                                  DBFactory.CreateParameter("?IntegralQty", DbType.Decimal,model.IntegralQty),
                                  DBFactory.CreateParameter("?EditUserName", DbType.String,32,model.EditUserName),
                                  DBFactory.CreateParameter("?PrizeStartTime", DbType.DateTime, model.PrizeStartTime),
                                  DBFactory.CreateParameter("?PrizeEndTime", DbType.DateTime,model.PrizeEndTime),
                                  DBFactory.CreateParameter("?PrizeMode", DbType.Int32,model.PrizeMode),
                                  DBFactory.CreateParameter("?GoodCode", DbType.String,8, model.GoodCode),
                                  DBFactory.CreateParameter("?GoodName", DbType.String, 128,model.GoodName),
                                  DBFactory.CreateParameter("?Style", DbType.String, 128,model.Style),
                                  DBFactory.CreateParameter("?FactoryAddr", DbType.String,128,model.FactoryAddr)
                              };

            int i = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parms);

            // False when the statement reports no affected rows, for example when no row has
            // model.ID.
            return i > 0;
        }
        /// <summary>
        /// 删除消费奖励设置
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public bool DeleteIntegralSet(int ID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from JXC_B_IntegralSet ");
            strSql.Append(" where ID=?ID  ");
            DbParameter[] parms ={
                                  DBFactory.CreateParameter("?ID", DbType.Int32, ID)
                              };


            int i = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parms);

            // False when no row had the given ID.
            return i > 0;
        }
        /// <summary>
        /// 检查消费奖励数据唯一性
        /// </summary>
        /// <param name="integralQty"></param>
        /// <param name="totalAmt"></param>
        /// <returns>true:存在 false:不存在</returns>
        public bool ExistIntegralSet(decimal integralQty, decimal totalAmt, int iId)
        {
            // Only mode 2 rules are compared. A duplicate is another row with the same IntegralQty
            // and TotalAmt, and both decimals are formatted into the SQL text rather than bound.
            string sql = string.Format("select count(1) from jxc_b_integralset where PrizeMode = 2 and IntegralQty={0} and TotalAmt={1} ", integralQty, totalAmt);
            // A positive iId is the row being edited and is excluded so it is not counted as its
            // own duplicate. Editing ID 5 adds and ID != 5, while 0 or less checks every row.
            if (iId > 0)
            {
                sql += string.Format(" and ID != {0}", iId);
            }

            object obj = DBHelper.ExecuteScalar(sql, CommandType.Text, null);
            // A null scalar keeps the text at "0", and text that does not parse leaves count at 0,
            // so both cases report no duplicate.
            string iCount = "0";
            int count = 0;
            if (obj != null)
            { //防止运行时出现空异常
                iCount = obj.ToString();
            }
            int.TryParse(iCount, out count);
            return (count > 0);
        }
        #endregion
        /// <summary>
        /// 判断商品编码是否有效（为空视为有效）
        /// </summary>
        /// <param name="GoodCode"></param>
        /// <returns></returns>
        public bool GoodIsVaid(string GoodCode)
        {
            // An empty or null code counts as valid; otherwise the code is valid only when
            // GetModelGood returns a record for it.
            return string.IsNullOrEmpty(GoodCode) == true ? true : GetModelGood(GoodCode) != null;
        }

        #region 赠品功能
        /// <summary>
        /// 获取所有良品赠品
        /// </summary>
        /// <param name="query"></param>
        /// <param name="order"></param>
        /// <returns></returns>
        public ObservableCollection<BatchPrize> GetPrizeBatchList(string query, string order)
        {
            StringBuilder str = new StringBuilder();
            // PrizeQty is always returned as 0, giving each batch a starting prize quantity for
            // the caller to fill in.
            str.Append("select  JXC_Good_Batch.BatchNo,JXC_Good_Batch.GoodCode,JXC_Good_BaseInfo.GoodName,JXC_Good_Batch.StkQty,JXC_Good_Batch.RetailsStkQty,0 as PrizeQty,JXC_Good_Batch.MftDate,JXC_Good_Batch.UsefulDate, MftDateEx, UsefulDateEx");
            // The left join keeps batches whose code has no base-info row; their GoodName is then
            // null.
            str.Append("   from JXC_Good_Batch left join JXC_Good_BaseInfo on  JXC_Good_Batch.GoodCode=JXC_Good_BaseInfo.GoodCode ");
            // query and order are appended as raw SQL after where and order by; a null or blank
            // value leaves that clause out entirely.
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                str.Append(" where " + query);
            }

            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                str.Append(" order by " + order);
            }
            return new ObservableCollection<BatchPrize>(DBHelper.ReaderToList<BatchPrize>(str.ToString().Trim(), CommandType.Text, null));
        }
        #endregion
        /// <summary>
        /// 获取商品的基础信息
        /// </summary>
        /// <param name="GoodCode"></param>
        /// <returns></returns>
        public PrintGoodInfo GetBaseInfoModel(string GoodCode)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("select * ");
            sb.Append("  from JXC_Good_BaseInfo ");
            // Goods with State -1 are excluded, so such a code behaves as if it had no base
            // record.
            sb.Append(" where GoodCode=?GoodCode and State!=-1 ");

            DbParameter[] parm = 
            {
                DBFactory.CreateParameter("?GoodCode", DbType.String, GoodCode)
            };

            return DBHelper.ReaderToModel<PrintGoodInfo>(sb.ToString().Trim(), CommandType.Text, parm, null);
        }
        #region 上传到VIP平台
        /// <summary>
        /// Turns each line of a sale message into one pending row of operadatawcf and writes them
        /// all in one batch. A null message, line list or SM returns false without touching the
        /// database.
        /// </summary>
        public bool WriteUpLoad(SaleMsg Msg)
        {
            if (Msg == null) { return false; }
            if (Msg.SaleList == null) { return false; }
            if (Msg.SM == null) { return false; }
            StringBuilder sb = new StringBuilder();
            sb.Append(" INSERT INTO operadatawcf( ");
            sb.Append(" OperaType, OperaTime, OrderNo, OrderTime, SupplierName, ");
            sb.Append(" GoodCode, GoodName, Factory, ConvertRate, BatchNo, ");
            sb.Append(" MftDate, UsefulDate, Unit, Style, ApvNo, ");
            sb.Append(" Quantity, Price, TotalAmt, IsUpload ");
            sb.Append(" ) VALUES( ");
            sb.Append(" ?OperaType,?OperaTime,?OrderNo,?OrderTime,?SupplierName, ");
            sb.Append(" ?GoodCode,?GoodName,?Factory,?ConvertRate,?BatchNo, ");
            sb.Append(" ?MftDate,?UsefulDate,?Unit,?Style,?ApvNo, ");
            sb.Append(" ?Quantity,?Price,?TotalAmt,?IsUpload ");
            sb.Append(" )");
            // The same insert text is reused for every line; only the parameter array differs.
            List<SqlPara> lstSqlPata = new List<SqlPara>();
            for (int i = 0; i < Msg.SaleList.Count; i++)
            {
                    // Every line gets OperaType 1 and IsUpload false. OperaTime and OrderTime both
                    // take the current time as yyyy-MM-dd HH:mm:ss text, read again for each line.
                    // TotalAmt is zkdj times SaleNum, so 12.5 and 2 give 25.
                    DbParameter[] parm = 
                    {
                       DBFactory.CreateParameter("?OperaType", DbType.Int32,1),
                       DBFactory.CreateParameter("?OperaTime", DbType.String,DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")),
                       DBFactory.CreateParameter("?OrderNo", DbType.String,Msg.SM.SaleNo),
                       DBFactory.CreateParameter("?OrderTime", DbType.String,DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")),
                       DBFactory.CreateParameter("?SupplierName", DbType.String,Msg.SM.MemberName),
                       DBFactory.CreateParameter("?GoodCode", DbType.String,Msg.SaleList[i].GoodCode),
                       DBFactory.CreateParameter("?GoodName", DbType.String,Msg.SaleList[i].GoodName),
                       DBFactory.CreateParameter("?Factory", DbType.String,Msg.SaleList[i].info.Factory),
                       DBFactory.CreateParameter("?ConvertRate", DbType.String,Msg.SaleList[i].info.ConvertRate.ToString()),
                       DBFactory.CreateParameter("?BatchNo", DbType.String,Msg.SaleList[i].BatchNo),
                       DBFactory.CreateParameter("?MftDate", DbType.String,Msg.SaleList[i].MftDate),
                       DBFactory.CreateParameter("?UsefulDate", DbType.String,Msg.SaleList[i].UsefulDate),
                       DBFactory.CreateParameter("?Unit", DbType.String,Msg.SaleList[i].Unit),
                       DBFactory.CreateParameter("?Style", DbType.String,Msg.SaleList[i].info.Style),
                       DBFactory.CreateParameter("?ApvNo", DbType.String,Msg.SaleList[i].info.ApvNo),
                       DBFactory.CreateParameter("?Quantity", DbType.Decimal,Msg.SaleList[i].SaleNum),
                       DBFactory.CreateParameter("?Price", DbType.Decimal,Msg.SaleList[i].zkdj),
                       DBFactory.CreateParameter("?TotalAmt", DbType.Decimal,Msg.SaleList[i].zkdj*Msg.SaleList[i].SaleNum),
                       DBFactory.CreateParameter("?IsUpload", DbType.Boolean,false),
                   };
                    SqlPara sm = new SqlPara();
                    sm.sql = sb.ToString();
                    sm.paras = parm;
                    lstSqlPata.Add(sm);
            }
            // An empty SaleList adds no statements, and the method then returns false rather than
            // calling ExecuteNonQueryTran.
            if (lstSqlPata.Count > 0)
            {
                // All inserts go to ExecuteNonQueryTran in one call, and its result is returned as
                // is.
                return DBHelper.ExecuteNonQueryTran(lstSqlPata);
            }
            return false;
        }
        #endregion

        #region 订单上传
        /// <summary>
        /// 订单上传
        /// </summary>
        /// <param name="SM"></param>
        /// <param name="SaleList"></param>
        /// <returns></returns>
        public bool WriteUpLoad(SaleMain SM, ObservableCollection<JXC_Good_Sale> SaleList)
        {
            // Builds the same insert as the SaleMsg overload, with two differences: OrderTime
            // comes from SM.TrdTime, and Factory, ConvertRate, Style and ApvNo are written as
            // empty strings.
            if (SaleList == null) { return false; }
            if (SM == null) { return false; }
            StringBuilder sb = new StringBuilder();
            sb.Append(" INSERT INTO operadatawcf( ");
            sb.Append(" OperaType, OperaTime, OrderNo, OrderTime, SupplierName, ");
            sb.Append(" GoodCode, GoodName, Factory, ConvertRate, BatchNo, ");
            sb.Append(" MftDate, UsefulDate, Unit, Style, ApvNo, ");
            sb.Append(" Quantity, Price, TotalAmt, IsUpload ");
            sb.Append(" ) VALUES( ");
            sb.Append(" ?OperaType,?OperaTime,?OrderNo,?OrderTime,?SupplierName, ");
            sb.Append(" ?GoodCode,?GoodName,?Factory,?ConvertRate,?BatchNo, ");
            sb.Append(" ?MftDate,?UsefulDate,?Unit,?Style,?ApvNo, ");
            sb.Append(" ?Quantity,?Price,?TotalAmt,?IsUpload ");
            sb.Append(" )");
            List<SqlPara> lstSqlPata = new List<SqlPara>();
            for (int i = 0; i < SaleList.Count; i++)
            {
                DbParameter[] parm = 
                    {
                       DBFactory.CreateParameter("?OperaType", DbType.Int32,1),
                       DBFactory.CreateParameter("?OperaTime", DbType.String,DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")),
                       DBFactory.CreateParameter("?OrderNo", DbType.String,SM.SaleNo),
                       DBFactory.CreateParameter("?OrderTime", DbType.String,SM.TrdTime),
                       DBFactory.CreateParameter("?SupplierName", DbType.String,SM.MemberName),
                       DBFactory.CreateParameter("?GoodCode", DbType.String,SaleList[i].GoodCode),
                       DBFactory.CreateParameter("?GoodName", DbType.String,SaleList[i].GoodName),
                       DBFactory.CreateParameter("?Factory", DbType.String,""),
                       DBFactory.CreateParameter("?ConvertRate", DbType.String,""),
                       DBFactory.CreateParameter("?BatchNo", DbType.String,SaleList[i].BatchNo),
                       DBFactory.CreateParameter("?MftDate", DbType.String,SaleList[i].MftDate),
                       DBFactory.CreateParameter("?UsefulDate", DbType.String,SaleList[i].UsefulDate),
                       DBFactory.CreateParameter("?Unit", DbType.String,SaleList[i].Unit),
                       DBFactory.CreateParameter("?Style", DbType.String,""),
                       DBFactory.CreateParameter("?ApvNo", DbType.String,""),
                       DBFactory.CreateParameter("?Quantity", DbType.Decimal,SaleList[i].SaleNum),
                       DBFactory.CreateParameter("?Price", DbType.Decimal,SaleList[i].zkdj),
                       DBFactory.CreateParameter("?TotalAmt", DbType.Decimal,SaleList[i].zkdj*SaleList[i].SaleNum),
                       DBFactory.CreateParameter("?IsUpload", DbType.Boolean,false),
                   };
                SqlPara sm = new SqlPara();
                sm.sql = sb.ToString();
                sm.paras = parm;
                lstSqlPata.Add(sm);
            }
            // As in the other overload, no lines means false.
            if (lstSqlPata.Count > 0)
            {
                return DBHelper.ExecuteNonQueryTran(lstSqlPata);
            }
            return false;
        }
        #endregion

        /// <summary>
        /// Returns true when no member row uses CarNo as its CardNo, meaning the card number is
        /// free. A taken number, a null scalar or an unparsable count all give false.
        /// </summary>
        public bool GetMemberCarNo(string CarNo)
        {
            string sql = "SELECT COUNT(1) from jxc_b_member where CardNo=?CardNo";
            DbParameter[] parm ={
                               DBFactory.CreateParameter("?CardNo",DbType.String,CarNo)
                               };
            object cmdObj = DBHelper.ExecuteScalar(sql, CommandType.Text, parm);
            if (cmdObj == null)
            {
                return false;
            }
            else
            {
                try
                {
                    return int.Parse(cmdObj.ToString()) <= 0;
                }
                catch
                {
                    return false;
                }
            }
        }
        /// <summary>
        /// Counts members with this mobile number. A positive memberId excludes that member so an
        /// edit does not match its own record, while the default -1 counts every row. A null or
        /// unparsable scalar gives 0.
        /// </summary>
        public int GetMemberMobilePhone(string PhoneNo, int memberId = -1)
        {
            string sql = "SELECT COUNT(1) from jxc_b_member where MobileNo=?MobileNo";
            if (memberId > 0)
            {
                sql += string.Format(" and ID != {0} ", memberId);
            }
            DbParameter[] parm ={
                               DBFactory.CreateParameter("?MobileNo",DbType.String,PhoneNo)
                               };
            object cmdObj = DBHelper.ExecuteScalar(sql, CommandType.Text, parm);
            if (cmdObj == null)
            {
                return 0;
            }
            else
            {
                try
                {
                    return int.Parse(cmdObj.ToString());
                }
                catch
                {
                    return 0;
                }
            }
        }
        /// <summary>
        /// Applies the same counting rule as GetMemberMobilePhone to CertificateNo, including the
        /// optional exclusion of memberId.
        /// </summary>
        public int GetMemberIDNo(string IDNo, int memberId = -1)
        {
            string sql = "SELECT COUNT(1) from jxc_b_member where CertificateNo=?CertificateNo";
            if (memberId > 0)
            {
                sql += string.Format(" and ID != {0} ", memberId);
            }
            DbParameter[] parm ={
                               DBFactory.CreateParameter("?CertificateNo",DbType.String,IDNo)
                               };
            object cmdObj = DBHelper.ExecuteScalar(sql, CommandType.Text, parm);
            if (cmdObj == null)
            {
                return 0;
            }
            else
            {
                try
                {
                    return int.Parse(cmdObj.ToString());
                }
                catch
                {
                    return 0;
                }
            }
        }
        /// <summary>
        /// True when no member outside State -1 has this Name together with PhoneNo in either the
        /// PhoneNo or the MobileNo column. A match, a null scalar or a parse failure gives false.
        /// </summary>
        public bool GetMemberName(string Name, string PhoneNo)
        {
            string sql = "SELECT COUNT(1) from jxc_b_member where Name=?Name and (PhoneNo=?PhoneNo or MobileNo=?PhoneNo ) and State!=-1";
            DbParameter[] parm ={
                               DBFactory.CreateParameter("?Name",DbType.String,Name),
                               DBFactory.CreateParameter("?PhoneNo",DbType.String,PhoneNo)
                               };
            object cmdObj = DBHelper.ExecuteScalar(sql, CommandType.Text, parm);
            if (cmdObj == null)
            {
                return false;
            }
            else
            {
                try
                {
                    return int.Parse(cmdObj.ToString()) <= 0;
                }
                catch
                {
                    return false;
                }
            }
        }
        /// <summary>
        /// In shared-member mode the password goes to ApiMemberServer with the company codes from
        /// GlobalSale; otherwise it is checked against the local member table.
        /// </summary>
        public bool CheckMemberPwb(int MemberID, string MemberPwb)
        {
            var isSuccess = false;
            if (GlobalSale.GetInstance().IsMemberShared)
            {
                try
                {
                    BackResult<bool> pBackResult;
                    isSuccess = ApiMemberServer.CheckMemberPwb(MemberID, MemberPwb,
                        GlobalSale.GetInstance().CorpInfo.CorpCode,
                        GlobalSale.GetInstance().CorpInfo.MainCode,
                        out pBackResult);
                    if (isSuccess)
                    {
                        // Success needs both a true call result and a true Data value; a null
                        // result or null Data counts as a failed check.
                        isSuccess = pBackResult?.Data ?? false;
                    }
                }
                catch (Exception ex)
                {
                    // Any exception from the remote call is logged and treated as a failed check.
                    isSuccess = false;
                    ErrorHandler.LogError("MySQL_MemberShared_CheckMemberPwb", "校验共享会员密码错误", ex, false);
                }
            }
            else
            {
                // Members with State -1 never pass, and MemberPwb is compared with the stored Pwb
                // exactly as given.
                string sql = "select count(1) from jxc_b_member where State!=-1 and ID=?ID and Pwb=?Pwb";
                DbParameter[] parm = 
                {
                    DBFactory.CreateParameter("?ID", DbType.Int32,MemberID),
                    DBFactory.CreateParameter("?Pwb", DbType.String,MemberPwb)
                };
                object cmdObj = DBHelper.ExecuteScalar(sql, CommandType.Text, parm);
                if (cmdObj == null)
                {
                    isSuccess = false;
                }
                else
                {
                    try
                    {
                        // Exactly one matching row is required; a count of 0, or of more than 1,
                        // fails.
                        isSuccess = int.Parse(cmdObj.ToString()) == 1;
                    }
                    catch
                    {
                        isSuccess = false;
                    }
                }
            }
            return isSuccess;
        }
        /// <summary>
        /// 执行某个sql返回一个Table
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="GoodCode"></param>
        /// <returns></returns>
        public DataTable GetGoodDetail(string sql, string GoodCode)
        {
            // sql is run as given and must use ?GoodCode wherever the bound value is wanted.
            DbParameter[] parm = 
            {
                DBFactory.CreateParameter("?GoodCode", DbType.String,GoodCode)
            };
            DataTable dt = DBHelper.GetDataTable(sql, CommandType.Text, parm);
            return dt;
        }
        /// <summary>
        /// 获取批次成本
        /// </summary>
        /// <param name="GoodCode"></param>
        /// <returns></returns>
        public DataTable GetGoodCost(string GoodCode)
        {
            // Builds one parameter per code, so no code value is placed in the SQL text.
            List<string> names = new List<string>();
            List<DbParameter> parms = new List<DbParameter>();
            // Splits on commas and strips spaces and surrounding quotes, so "'A01', B02" yields
            // A01 and B02, bound as ?GoodCode0 and ?GoodCode1. Blank pieces are skipped without
            // using up a number.
            string[] codes = (GoodCode ?? string.Empty).Split(',');
            foreach (string item in codes)
            {
                string code = item.Trim().Trim('\'', '"').Trim();
                if (code.Length == 0)
                {
                    continue;
                }
                // Each name is numbered by how many names were added before it, which keeps names
                // unique and in step with parms.
                string name = "?GoodCode" + names.Count;
                names.Add(name);
                parms.Add(DBFactory.CreateParameter(name, DbType.String, code));
            }
            // Only batches with Status above 0 are returned, with their latest purchase prices.
            string sql = "select GoodCode,BatchNo,NewPurcPrice,NewRetailsPurcPrice from jxc_good_batch where Status>0 and GoodCode in(" + string.Join(",", names) + ")";
            DataTable dt = DBHelper.GetDataTable(sql, CommandType.Text, parms.ToArray());
            return dt;
        }
        /// <summary>
        /// 获取会员最近一次购买某商品距今的天数
        /// </summary>
        /// <param name="MemberID"></param>
        /// <param name="GoodCode"></param>
        /// <returns></returns>
        public int GetMemberSaleDateNum(int MemberID, string GoodCode)
        {
            // 999 is returned when there is no purchase row, or when the result is empty or cannot
            // be parsed.
            int resultNum = 999;
            StringBuilder str = new StringBuilder();
            // MySQL datediff counts whole calendar days and ignores the time of day, so a purchase
            // made at any time yesterday gives 1.
            str.Append(" select datediff(NOW(),TrdTime) as DateNum ");
            str.Append(" FROM( ");
            // A null TrdTime is replaced with NOW(), so such a row gives 0 days.
            str.Append(" select ifnull(TrdTime, NOW()) as TrdTime from JXC_Trd_SaleList ");
            str.Append(" where MemberID = ?MemberID and goodcode = ?GoodCode ");
            // Sorting by TrdTime descending and taking one row keeps only this member's latest
            // purchase of the goods.
            str.Append(" ORDER BY TrdTime desc limit 0, 1 ");
            str.Append(" )a ");
            DbParameter[] parm = 
            {
                DBFactory.CreateParameter("?MemberID", DbType.Int32,MemberID),
                DBFactory.CreateParameter("?GoodCode", DbType.String,GoodCode)
            };
            object cmdObj = DBHelper.ExecuteScalar(str.ToString(), CommandType.Text, parm);
            if (cmdObj != null)
            {
                if (!string.IsNullOrEmpty(cmdObj.ToString()))
                {
                    try
                    {
                        resultNum=int.Parse(cmdObj.ToString());
                    }
                    catch
                    {
                    }
                }
            }
            return resultNum;
        }
        /// <summary>
        /// 获取会员最近若干天内购买某商品的数量
        /// </summary>
        /// <param name="MemberID"></param>
        /// <param name="GoodCode"></param>
        /// <param name="DayNum"></param>
        /// <returns></returns>
        public decimal GetMemberPurNum(int MemberID, string GoodCode, int DayNum)
        {
            // Sums Quantity over this member's lines for the goods since exactly DayNum days
            // before now, time of day included. With DayNum 7 at 15:00, it counts from 15:00 seven
            // days earlier.
            var iQty = 0.0M;
            StringBuilder str = new StringBuilder();
            str.Append(" select SUM(Quantity) as PurNum from JXC_Trd_SaleList ");
            str.Append(" where MemberID = ?MemberID ");
            str.Append(" and goodcode = ?GoodCode ");
            str.Append(" and TrdTime >=?TrdTime ");
            DbParameter[] parm = 
            {
                DBFactory.CreateParameter("?MemberID", DbType.Int32,MemberID),
                DBFactory.CreateParameter("?GoodCode", DbType.String,GoodCode),
                 DBFactory.CreateParameter("?TrdTime", DbType.DateTime,DateTime.Now.AddDays(-DayNum))
            };
            object cmdObj = DBHelper.ExecuteScalar(str.ToString(), CommandType.Text, parm);
            // With no matching rows, SUM yields a database null whose text is empty, so TryParse
            // fails and leaves 0. A null scalar is read as 0 as well.
            decimal.TryParse((cmdObj ?? 0).ToString(), out iQty);
            return iQty;
        }
    }
    #endregion
}
