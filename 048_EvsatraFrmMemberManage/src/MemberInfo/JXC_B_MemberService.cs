/*
 * Reads and writes member rows and a few related tables through DBHelper, building SQL text in a
 * StringBuilder and binding ?-prefixed parameters where the values come from a model. Filter and
 * sort arguments are raw SQL fragments appended after WHERE and ORDER BY, and the paged lists
 * append the text from ExcuteDataSql.DataPage last. Add, Update, Delete and IntegralReset first
 * fill an upload record and pass it to LoadData.SetStaticList and then LoadDataWCF.Add, ignoring
 * any exception there, and only afterwards run their statement. Prepaid balance changes are sent
 * as a list of statements to DBHelper.ExecuteNonQueryTran.
 */
using System;
using System.Text;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Common.WCF;

namespace Evsatra.Frm.MemberManage.MemberInfo
{
    /// <summary>
    /// 数据访问类:会员资料
    /// </summary>
    public class JXC_B_MemberService
    {
        /// <summary>
        /// 得到数据条数
        /// </summary>
        public int GetCount(string query)
        {

            // Counts member rows; query is a complete condition without the WHERE keyword, e.g.
            // "CardType=1" gives "select count(1) from JXC_B_Member  where CardType=1", and a null
            // or empty query counts the whole table.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from JXC_B_Member ");
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }

            // No parameters are passed because the condition is already inlined; Convert.ToInt32
            // turns whatever numeric type the provider returns for count(1) into an int.
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, null);
            return Convert.ToInt32(obj);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int ID)
        {

            // Deletes by primary key and reports whether a row went away; an ID that matches no
            // row returns false.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from JXC_B_Member ");
            strSql.Append(" where ID=?ID  ");

            DbParameter[] parameters = { 
					DBFactory.CreateParameter("?ID", DbType.Int32,ID)            };
            //进行数据上传

            int rows;
            // The upload record is queued before the delete runs, so it is queued even when the
            // delete then affects no row or throws; any exception while queuing is ignored, so the
            // delete always proceeds.
            try
            {
                // Only OperaType, OperaTime and OrderNo are filled for a delete; the member fields
                // of the record keep their defaults.
                Evsatra_UpLoad upload = new Evsatra_UpLoad();
                upload.OperaType = 3;//用户资料操作类型（0，表示默认；1，表示插入；2，表示更新；3；表示删除）
                upload.OperaTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");//操作资料时间

                // The upload key is the fixed prefix plus the member ID, e.g. ID 42 gives "HY|42";
                // Add, Update and Delete build it the same way, so entries for one member share a
                // key.
                upload.OrderNo = "HY|" + ID.ToString();//订单号
                LoadData.SetStaticList(upload); //务必先加到静态方法
                LoadDataWCF.Add(upload);//自动监测数据

            }
            catch
            { }
            rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
            return rows > 0;
        }


        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<JXC_B_Member> GetList(string query, string order)
        {

            // Returns every column of the matching members; a query or order that is null, empty
            // or only whitespace adds no clause, otherwise it is appended exactly as given.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select *   ");
            strSql.Append("  from JXC_B_Member ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            // ReaderToList fills one JXC_B_Member per row returned by the statement.
            return DBHelper.ReaderToList<JXC_B_Member>(strSql.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// 获得分页后的数据列表
        /// </summary>
        public List<JXC_B_Member> GetList(string query, int pageIndex, int pageSize, string order)
        {

            // Same filter and order rules as the unpaged GetList, with paging text added at the
            // end.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append("  from JXC_B_Member ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            // The paging text comes after any ORDER BY, so it applies to the sorted rows;
            // pageIndex and pageSize go to DataPage unchanged.
            strSql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            return DBHelper.ReaderToList<JXC_B_Member>(strSql.ToString().Trim(), CommandType.Text, null);
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(JXC_B_Member model)
        {

            // Inserts the full member row including ID, so the ID is not generated here and must
            // already be set on the model; MonBalance and RecentMonInTime are not among the
            // inserted columns.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into JXC_B_Member(");
            // The column list here and the placeholder list two lines down must keep the same
            // order and count; adding a column means editing both lines and the parameter array.
            strSql.Append("ID,PhoneNo,CardNo,CardType,DiscountRate,GetPriceMethod,IntegralFbackMode,CashConvMode,InitialIntegral,TotalIntegral,UsedIntegral,Name,CurrIntegral,RecentBuyTime,RecentPrizeTime,State,OffTime,Remark,CreateTime,EditTime,EditUserID,EditUserName,DoCode,sex,Birthday,CertificateType,CertificateNo,Address,MobileNo,SpePriDays,SpeDaysPriRate");
            strSql.Append(") values (");
            strSql.Append("?ID,?PhoneNo,?CardNo,?CardType,?DiscountRate,?GetPriceMethod,?IntegralFbackMode,?CashConvMode,?InitialIntegral,?TotalIntegral,?UsedIntegral,?Name,?CurrIntegral,?RecentBuyTime,?RecentPrizeTime,?State,?OffTime,?Remark,?CreateTime,?EditTime,?EditUserID,?EditUserName,?DoCode,?sex,?Birthday,?CertificateType,?CertificateNo,?Address,?MobileNo,?SpePriDays,?SpeDaysPriRate");
            strSql.Append(") ");

            // Each parameter name matches one placeholder; string parameters carry a size, e.g.
            // Name 10, MobileNo 18 and Remark 400, that the model values are expected to fit.
            DbParameter[] parameters = { 
					DBFactory.CreateParameter("?ID", DbType.Int32,model.ID) , 
					DBFactory.CreateParameter("?PhoneNo", DbType.String,15,model.PhoneNo) , 
					DBFactory.CreateParameter("?CardNo", DbType.String,20,model.CardNo) , 
					DBFactory.CreateParameter("?CardType", DbType.Int32,model.CardType) , 
					DBFactory.CreateParameter("?DiscountRate", DbType.Decimal,model.DiscountRate) , 
					DBFactory.CreateParameter("?GetPriceMethod", DbType.Int32,model.GetPriceMethod) , 
					DBFactory.CreateParameter("?IntegralFbackMode", DbType.Int32,model.IntegralFbackMode) , 
					DBFactory.CreateParameter("?CashConvMode", DbType.Int32,model.CashConvMode) , 
					DBFactory.CreateParameter("?InitialIntegral", DbType.Decimal,model.InitialIntegral) , 
					DBFactory.CreateParameter("?TotalIntegral", DbType.Decimal,model.TotalIntegral) , 
					DBFactory.CreateParameter("?UsedIntegral", DbType.Decimal,model.UsedIntegral) , 
					DBFactory.CreateParameter("?Name", DbType.String,10,model.Name) , 
					DBFactory.CreateParameter("?CurrIntegral", DbType.Decimal,model.CurrIntegral) , 
					DBFactory.CreateParameter("?RecentBuyTime", DbType.DateTime,model.RecentBuyTime) , 
					DBFactory.CreateParameter("?RecentPrizeTime", DbType.DateTime,model.RecentPrizeTime) , 
					DBFactory.CreateParameter("?State", DbType.Int32,model.State) , 
					DBFactory.CreateParameter("?OffTime", DbType.DateTime,model.OffTime) , 
					DBFactory.CreateParameter("?Remark", DbType.String,400,model.Remark) , 
					DBFactory.CreateParameter("?CreateTime", DbType.DateTime,model.CreateTime) , 
					DBFactory.CreateParameter("?EditTime", DbType.DateTime,model.EditTime) , 
					DBFactory.CreateParameter("?EditUserID", DbType.Int32,model.EditUserID) , 
					DBFactory.CreateParameter("?EditUserName", DbType.String,32,model.EditUserName) , 
					DBFactory.CreateParameter("?DoCode", DbType.String,10,model.DoCode) , 
					DBFactory.CreateParameter("?sex", DbType.Boolean,model.sex) , 
					DBFactory.CreateParameter("?Birthday", DbType.DateTime,model.Birthday) , 
					DBFactory.CreateParameter("?CertificateType", DbType.Int32,model.CertificateType) , 
					DBFactory.CreateParameter("?CertificateNo", DbType.String,20,model.CertificateNo) , 
					DBFactory.CreateParameter("?Address", DbType.String,100,model.Address) , 
					DBFactory.CreateParameter("?MobileNo", DbType.String,18,model.MobileNo) , 
					DBFactory.CreateParameter("?SpePriDays", DbType.String,256,model.SpePriDays) , 
					DBFactory.CreateParameter("?SpeDaysPriRate", DbType.Decimal,model.SpeDaysPriRate)             };
            //进行数据上传
            int rows;
            // Queuing happens before the insert and its failures are swallowed, so an insert that
            // then fails still leaves an upload entry with OperaType 1.
            try
            {
                Evsatra_UpLoad upload = new Evsatra_UpLoad();
                upload.OperaType = 1;//用户资料操作类型（0，表示默认；1，表示插入；2，表示更新；3；表示删除）
                upload.OperaTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");//操作资料时间
                upload.OrderNo = "HY|" + model.ID.ToString();//订单号
                // If formatting CreateTime throws, OrderTime is sent as an empty string and the
                // rest of the upload is still filled.
                try
                {
                    upload.OrderTime = model.CreateTime.ToString("yyyy-MM-dd HH:mm:ss");//单据日期
                }
                catch
                {
                    upload.OrderTime = "";//单据日期
                }
                upload.GoodCode = model.CardNo;//会员卡号
                upload.GoodName = model.Name;//会员名称
                // Numbers are turned into text with ToString, e.g. CardType 2 becomes ConvertRate
                // "2" and InitialIntegral 100.5 becomes Style "100.5" in the current culture's
                // format.
                upload.ConvertRate = model.CardType.ToString();//等级
                upload.Style = model.InitialIntegral.ToString();//期初积分
                upload.Quantity = model.CurrIntegral;//积分
                upload.Price = model.UsedIntegral;//使用积分
                upload.TotalAmt = model.TotalIntegral;//累计积分
                LoadData.SetStaticList(upload); //务必先加到静态方法
                LoadDataWCF.Add(upload);//自动监测数据
            }
            catch
            { }
            // Returns true only if the insert reported at least one affected row.
            rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
            return rows > 0;
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(JXC_B_Member model)
        {

            // Overwrites every listed column of the row whose ID matches, so the model must be
            // fully loaded, e.g. by GetMemModel, or unset fields replace the stored values; ID
            // only selects the row and MonBalance is left untouched.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update JXC_B_Member set ");
            // Every SET line ends with a comma except the SpeDaysPriRate line; a new column must
            // go before it or the comma must be moved.
            strSql.Append(" PhoneNo = ?PhoneNo , ");
            strSql.Append(" CardNo = ?CardNo , ");
            strSql.Append(" CardType = ?CardType , ");
            strSql.Append(" DiscountRate = ?DiscountRate , ");
            strSql.Append(" GetPriceMethod = ?GetPriceMethod , ");
            strSql.Append(" IntegralFbackMode = ?IntegralFbackMode , ");
            strSql.Append(" CashConvMode = ?CashConvMode , ");
            strSql.Append(" InitialIntegral = ?InitialIntegral , ");
            strSql.Append(" TotalIntegral = ?TotalIntegral , ");
            strSql.Append(" UsedIntegral = ?UsedIntegral , ");
            strSql.Append(" Name = ?Name , ");
            strSql.Append(" CurrIntegral = ?CurrIntegral , ");
            strSql.Append(" RecentBuyTime = ?RecentBuyTime , ");
            strSql.Append(" RecentPrizeTime = ?RecentPrizeTime , ");
            strSql.Append(" State = ?State , ");
            strSql.Append(" OffTime = ?OffTime , ");
            strSql.Append(" Remark = ?Remark , ");
            strSql.Append(" CreateTime = ?CreateTime , ");
            strSql.Append(" EditTime = ?EditTime , ");
            strSql.Append(" EditUserID = ?EditUserID , ");
            strSql.Append(" EditUserName = ?EditUserName , ");
            strSql.Append(" DoCode = ?DoCode , ");
            strSql.Append(" sex = ?sex , ");
            strSql.Append(" Birthday = ?Birthday , ");
            strSql.Append(" CertificateType = ?CertificateType , ");
            strSql.Append(" CertificateNo = ?CertificateNo , ");
            strSql.Append(" Address = ?Address , ");
            strSql.Append(" MobileNo = ?MobileNo ,  ");
            strSql.Append(" SpePriDays = ?SpePriDays ,  ");
            strSql.Append(" SpeDaysPriRate = ?SpeDaysPriRate ");
            strSql.Append(" where ID=?ID  ");

            // ?ID is bound to model.ID and appears only in the WHERE clause, so Update cannot
            // change a member's ID.
            DbParameter[] parameters = { 
					DBFactory.CreateParameter("?ID", DbType.Int32,model.ID) , 
					DBFactory.CreateParameter("?PhoneNo", DbType.String,15,model.PhoneNo) , 
					DBFactory.CreateParameter("?CardNo", DbType.String,20,model.CardNo) , 
					DBFactory.CreateParameter("?CardType", DbType.Int32,model.CardType) , 
					DBFactory.CreateParameter("?DiscountRate", DbType.Decimal,model.DiscountRate) , 
					DBFactory.CreateParameter("?GetPriceMethod", DbType.Int32,model.GetPriceMethod) , 
					DBFactory.CreateParameter("?IntegralFbackMode", DbType.Int32,model.IntegralFbackMode) , 
					DBFactory.CreateParameter("?CashConvMode", DbType.Int32,model.CashConvMode) , 
					DBFactory.CreateParameter("?InitialIntegral", DbType.Decimal,model.InitialIntegral) , 
					DBFactory.CreateParameter("?TotalIntegral", DbType.Decimal,model.TotalIntegral) , 
					DBFactory.CreateParameter("?UsedIntegral", DbType.Decimal,model.UsedIntegral) , 
					DBFactory.CreateParameter("?Name", DbType.String,10,model.Name) , 
					DBFactory.CreateParameter("?CurrIntegral", DbType.Decimal,model.CurrIntegral) , 
					DBFactory.CreateParameter("?RecentBuyTime", DbType.DateTime,model.RecentBuyTime) , 
					DBFactory.CreateParameter("?RecentPrizeTime", DbType.DateTime,model.RecentPrizeTime) , 
					DBFactory.CreateParameter("?State", DbType.Int32,model.State) , 
					DBFactory.CreateParameter("?OffTime", DbType.DateTime,model.OffTime) , 
					DBFactory.CreateParameter("?Remark", DbType.String,400,model.Remark) , 
					DBFactory.CreateParameter("?CreateTime", DbType.DateTime,model.CreateTime) , 
					DBFactory.CreateParameter("?EditTime", DbType.DateTime,model.EditTime) , 
					DBFactory.CreateParameter("?EditUserID", DbType.Int32,model.EditUserID) , 
					DBFactory.CreateParameter("?EditUserName", DbType.String,32,model.EditUserName) , 
					DBFactory.CreateParameter("?DoCode", DbType.String,10,model.DoCode) , 
					DBFactory.CreateParameter("?sex", DbType.Boolean,model.sex) , 
					DBFactory.CreateParameter("?Birthday", DbType.DateTime,model.Birthday) , 
					DBFactory.CreateParameter("?CertificateType", DbType.Int32,model.CertificateType) , 
					DBFactory.CreateParameter("?CertificateNo", DbType.String,20,model.CertificateNo) , 
					DBFactory.CreateParameter("?Address", DbType.String,100,model.Address) , 
					DBFactory.CreateParameter("?MobileNo", DbType.String,18,model.MobileNo),
                    DBFactory.CreateParameter("?SpePriDays", DbType.String,256,model.SpePriDays) , 
					DBFactory.CreateParameter("?SpeDaysPriRate", DbType.Decimal,model.SpeDaysPriRate)             
            };


            int rows;
            // Same upload payload as Add but with OperaType 2; it is queued even when no row has
            // this ID, in which case Update returns false.
            try
            {
                Evsatra_UpLoad upload = new Evsatra_UpLoad();
                upload.OperaType = 2;//用户资料操作类型（0，表示默认；1，表示插入；2，表示更新；3；表示删除）
                upload.OperaTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");//操作资料时间
                upload.OrderNo = "HY|" + model.ID.ToString();//订单号
                try
                {
                    upload.OrderTime = model.CreateTime.ToString("yyyy-MM-dd HH:mm:ss");//单据日期
                }
                catch
                {
                    upload.OrderTime = "";//单据日期
                }

                upload.GoodCode = model.CardNo;//会员卡号
                upload.GoodName = model.Name;//会员名称
                upload.ConvertRate = model.CardType.ToString();//等级
                upload.Style = model.InitialIntegral.ToString();//期初积分
                upload.Quantity = model.CurrIntegral;//积分
                upload.Price = model.UsedIntegral;//使用积分
                upload.TotalAmt = model.TotalIntegral;//累计积分
                LoadData.SetStaticList(upload); //务必先加到静态方法
                LoadDataWCF.Add(upload);//自动监测数据
            }
            catch
            { }
            rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
            return rows > 0;
        }

        /// <summary>
        /// 返回最大的ID(必须确保旧数据中ID的数据都为数字后方可使用)
        /// </summary>
        public int GetMaxIdMember(string query)
        {

            // Casting ID to SIGNED makes max compare numbers instead of text: for stored IDs '9'
            // and '10' a text max would be '9', while the cast gives 10.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select max(CAST(ID AS SIGNED)) as id from JXC_B_Member ");
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }

            // The scalar is turned into a string and then an int via
            // DataTypeConvert.string_to_int; an optional query narrows the rows considered.
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, null);
            return DataTypeConvert.string_to_int(obj.ToString());
        }

        /// <summary>
        /// 积分重置（根据条件将累计积分改为已用积分；当前积分、期初积分为零）
        /// </summary>
        /// <param name="query"></param>
        public bool IntegralReset(string query)
        {

            // Resets integrals for every member matching query, or for all members when query is
            // null or empty: e.g. TotalIntegral 500, UsedIntegral 200 and CurrIntegral 300 become
            // TotalIntegral 200, CurrIntegral 0 and InitialIntegral 0.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE jxc_b_member SET TotalIntegral=UsedIntegral,CurrIntegral=0,InitialIntegral=0 ");
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }
            int rows;
            //进行数据上传
            try
            {
                // One upload entry covers the whole reset: its key is the prefix plus the raw
                // condition, e.g. "HY|CardType=1", and all integral fields are sent as zero
                // instead of per-member values.
                Evsatra_UpLoad upload = new Evsatra_UpLoad();
                upload.OperaType = 2;//用户资料操作类型（0，表示默认；1，表示插入；2，表示更新；3；表示删除）
                upload.OperaTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");//操作资料时间
                upload.OrderNo = "HY|" + query;//订单号
                upload.ConvertRate = "0";//等级
                upload.Style = "0";//期初积分
                upload.Quantity = 0;//积分
                upload.Price = 0;//使用积分
                upload.TotalAmt = 0;//累计积分
                LoadData.SetStaticList(upload); //务必先加到静态方法
                LoadDataWCF.Add(upload);//自动监测数据
            }
            catch
            { }
            // Returns false when no member matched, but the upload entry has already been queued
            // by then.
            rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, null);
            return rows > 0;
        }

        /// <summary>
        /// 更新当前积分
        /// </summary>
        /// <param name="ID"></param>
        /// <param name="CurrIntegraAdd"></param>
        /// <param name="CurrIntegralSub"></param>
        public bool UpdateCurrIntegral(int ID, decimal CurrIntegraAdd, decimal CurrIntegralSub)
        {
            // Adjusts the stored value inside one statement, using the row's value at execution
            // time rather than one read earlier: e.g. CurrIntegral 100 with add 30 and sub 10
            // becomes 120. Only CurrIntegral changes, and no upload entry is queued.
            bool re = false;
            string sql = "update jxc_b_member set CurrIntegral=CurrIntegral+?CurrIntegraAdd-?CurrIntegralSub where ID=?ID";
            DbParameter[] parameters = { 
					DBFactory.CreateParameter("?ID", DbType.Int32,ID) , 
            DBFactory.CreateParameter("?CurrIntegraAdd", DbType.Decimal,CurrIntegraAdd),
            DBFactory.CreateParameter("?CurrIntegralSub", DbType.Decimal,CurrIntegralSub)
            };
            // Returns true only when a member with this ID exists and the statement updated it.
            int count = DBHelper.ExecuteNonQuery(sql, CommandType.Text, parameters);
            try
            {
                if (count > 0)
                    re = true;
            }
            catch
            { }
            return re;
        }
          /// <summary>
        /// 得到数据条数
        /// </summary>
        public int GetCountSaleList(string query)
        {

            // Same pattern as GetCount but over JXC_Trd_SaleList; the query is inlined and a null
            // or empty one counts every row.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from JXC_Trd_SaleList ");
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }

            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, null);
            return Convert.ToInt32(obj);
        }
        /// <summary>
        /// 获得分页后的数据列表
        /// </summary>
        public List<JXC_Trd_SaleList> GetListSaleList(string query, int pageIndex, int pageSize, string order)
        {

            // Selects an explicit column list instead of *, so only these columns are there to
            // fill each JXC_Trd_SaleList; a new column must be added here to be read.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID, ProductName, Factory, DoCode, DoesType, Style, BatchNo, MftDate, UsefulDate, IsImport, FactoryAddr, SaleNo, DrgType, ApvNo, IsRetail, Unit, Quantity, Price, Payment, CommAmt, Integral, RcpDrgType, TrdTime, SBNo, YBDrgType, RxType, SellerID, MemberID, DealType, SaleType, GiftGoodCode, OperID, OperTime, GoodCode, RptStatus, RptFileName, RcpID, RptBeforeStatus, MonCode, MinUnit, MinUnitCount, ConvertRate, GoodStdCode, GBCode, GoodType, GoodBarCode, GoodName  ");
            strSql.Append("  from JXC_Trd_SaleList ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            // Paging text is appended after ORDER BY, as in the member list.
            strSql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            return DBHelper.ReaderToList<JXC_Trd_SaleList>(strSql.ToString().Trim(), CommandType.Text, null);
        }
        /// <summary>
        /// 得到数据条数
        /// </summary>
        public int GetCountIntegralList(string query)
        {

            // Counts JXC_B_IntegralList rows under the same rules as GetCount.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from JXC_B_IntegralList ");
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }

            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, null);
            return Convert.ToInt32(obj);
        }
        /// <summary>
        /// 获得分页后的数据列表
        /// </summary>
        public List<JXC_B_IntegralList> GetListIntegralList(string query, int pageIndex, int pageSize, string order)
        {

            // Explicit column list again: a JXC_B_IntegralList field that is not named here is not
            // read from the table.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID, PrizeQty, PrizeTotalAmt, DedIntegral, CreateTime, EditTime, EditUserID, EditUserName, PrizeGoodQty, MemberID, MemberName, PrizeMode, PrizeTime, CardNo, PrizeGoodName, PrizeGoodCode, SinglePrdvalue  ");
            strSql.Append("  from JXC_B_IntegralList ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            strSql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            return DBHelper.ReaderToList<JXC_B_IntegralList>(strSql.ToString().Trim(), CommandType.Text, null);
        }
        /// <summary>
        /// 得到对象实体
        /// </summary>
        public JXC_B_MediKInd GetModelMediKInd(int ID)
        {

            // Loads one JXC_B_MediKInd row by ID with a bound parameter, selecting only the listed
            // columns.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID, Code, Name, RbsRatio, SeqNo, CreateTime, EditTime, EditUserID, EditUserName  ");
            strSql.Append("  from JXC_B_MediKInd ");
            strSql.Append(" where ID=?ID  ");

            DbParameter[] parameters = { 
					DBFactory.CreateParameter("?ID", DbType.Int32,ID)            };

            return DBHelper.ReaderToModel<JXC_B_MediKInd>(strSql.ToString().Trim(), CommandType.Text, parameters);
        }
    /// <summary>
        /// 获得数据列表，以DataSet方式返回
        /// </summary>
        public DataSet GetListDSMember(string query, string order)
        {

            // Same filter and order rules as GetList, but returns an untyped DataSet from
            // GetDataSet instead of entities.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from JXC_B_Member ");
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
        /// 得到会员实体
        /// </summary>
        /// <param name="ID"></param>
        public JXC_B_Member GetMemModel(int ID)
        {

            // Loads one member by its ID with every column, which gives Update a complete model to
            // write back.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select *  ");
            strSql.Append("  from jxc_b_member ");
            strSql.Append(" where ID=?ID  ");
            DbParameter[] parameters = { 
					DBFactory.CreateParameter("?ID", DbType.Int32,ID)            };

            return DBHelper.ReaderToModel<JXC_B_Member>(strSql.ToString().Trim(), CommandType.Text, parameters);
        }
        /// <summary>
        /// 更新会员预付款
        /// </summary>
        /// <param name="model"></param>
        /// <param name="memMonModel"></param>
        public bool UpdateMemMon(JXC_B_Member model, JXC_Trd_MemMonHistory memMonModel)
        {
            // Builds two statements and hands them to ExecuteNonQueryTran together: the balance
            // rises by memMonModel.TotalAmt from its stored value, e.g. MonBalance 50 with
            // TotalAmt 20 gives 70, RecentMonInTime takes the trade time, and a history row is
            // inserted. The member row is chosen by model.ID, not by memMonModel.MemID.
            List<string> sqlist = new List<string>();
            // Values go into the text through string.Format, so TotalAmt and ID appear as their
            // ToString form and TrdTime inside single quotes.
            sqlist.Add(string.Format("Update jxc_b_member set MonBalance = MonBalance + {0} , RecentMonInTime = '{1}' where ID = {2} ", memMonModel.TotalAmt, memMonModel.TrdTime, model.ID));
            sqlist.Add(GetMemMonHisAddSql(memMonModel));
            return DBHelper.ExecuteNonQueryTran(sqlist);
        }
        /// <summary>
        /// 获得会员预付款记录表增加语句
        /// </summary>
        /// <param name="model"></param>
        public string GetMemMonHisAddSql(JXC_Trd_MemMonHistory model)
        {

            // Returns the insert text without running it, so UpdateMemMon can send it in the same
            // list as the balance change. Text fields are quoted and passed through EscapeSql;
            // MemID, TotalAmt, TrdType, RecharAmt and PreAmt are written unquoted as their string
            // form, and TrdTime is quoted as is.
            StringBuilder strSql = new StringBuilder();

            strSql.Append("insert into jxc_trd_memmonhistory(");
            strSql.Append("ID,Remark,MemID,MemName,TrdTime,TotalAmt,TrdType,RecharAmt,PreAmt,SaleNo");
            strSql.Append(") values (");
            strSql.Append("'" + EscapeSql(model.ID) + "',");
            strSql.Append("'" + EscapeSql(model.Remark) + "',");
            strSql.Append(model.MemID + ",");
            strSql.Append("'" + EscapeSql(model.MemName) + "',");
            strSql.Append("'" + model.TrdTime + "',");
            strSql.Append(model.TotalAmt + ",");
            strSql.Append(model.TrdType.ToString() + ",");
            strSql.Append(model.RecharAmt + ",");
            strSql.Append(model.PreAmt + ",");
            strSql.Append("'" + EscapeSql(model.SaleNo) + "')");
            return strSql.ToString();
        }

        /// <summary>
        /// 转义SQL字符串常量中的特殊字符
        /// </summary>
        private static string EscapeSql(object value)
        {
            // Convert.ToString gives an empty string for null, which is returned unchanged and
            // ends up as '' in the statement.
            string text = Convert.ToString(value);
            if (string.IsNullOrEmpty(text))
                return text;
            // Backslashes are doubled first, then single quotes are doubled, e.g. a'b\c becomes
            // a''b\\c inside the quoted literal.
            return text.Replace("\\", "\\\\").Replace("'", "''");
        }
       
        /// <summary>
        /// 更新会员预付款余额
        /// </summary>
        /// <param name="model"></param>
        public bool UpdateMonBalance(JXC_B_Member model)
        {
            // Sets MonBalance to model.MonBalance as an absolute value, unlike UpdateMemMon which
            // adds to the stored balance, and stamps EditTime; no history row is written, and the
            // single statement still goes through ExecuteNonQueryTran.
            List<string> sqlist = new List<string>();
            sqlist.Add(string.Format("Update jxc_b_member set MonBalance ={0} , EditTime = '{1}' where ID = {2} ", model.MonBalance, model.EditTime, model.ID));
            return DBHelper.ExecuteNonQueryTran(sqlist);
        }

        /// <summary>
        /// 记录隐身操作
        /// </summary>
        /// <param name="log"></param>
        public void AddLogHidden(JXC_S_LogHidden log)
        {
            // Inserts one hidden-operation log row with bound parameters; ID, OperName, OperType
            // and RecordID are bound as strings sized 32 and Remark as 256.
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("insert into JXC_S_LogHidden(");
            strSQL.Append("ID,OperID,OperName,OperTime,OperType,RecordID,Remark) ");
            strSQL.Append("values(");
            strSQL.Append("?ID,?OperID,?OperName,?OperTime,?OperType,?RecordID,?Remark)");

            DbParameter[] parameters = { 
					DBFactory.CreateParameter("?ID", DbType.String,32,log.ID) , 
					DBFactory.CreateParameter("?OperID", DbType.Int32,log.OperID) , 
					DBFactory.CreateParameter("?OperName", DbType.String,32,log.OperName) , 
					DBFactory.CreateParameter("?OperTime", DbType.DateTime,log.OperTime) , 
					DBFactory.CreateParameter("?OperType", DbType.String,32,log.OperType) , 
					DBFactory.CreateParameter("?RecordID", DbType.String,32,log.RecordID) , 
					DBFactory.CreateParameter("?Remark", DbType.String,256,log.Remark)             };

            // ExecuteScalar runs the insert and its result is discarded, so the caller learns
            // nothing about affected rows; with no catch here, any exception from DBHelper reaches
            // the caller.
            DBHelper.ExecuteScalar(strSQL.ToString().Trim(), CommandType.Text, parameters);
        }
    }
}
