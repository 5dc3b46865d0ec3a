/*
 * Data-access methods that build SQL text for a MySQL database and run it through DBFactory
 * parameters and DBHelper calls. They cover member purchase totals, held ("resting") orders, pay
 * settings, unit-conversion rates, per-identity-card sale quantities and coupon lookups. A held
 * order is a RestingOrder header plus GoodSale and SaleStkQty child rows whose RID holds the
 * header ID. InsertRestingOrder writes the header first to get that ID, then sends the child rows
 * as one batch. GetRestingOrder reads a user's headers and attaches children, members and goods
 * info in memory by ID and code, while ClearRestingOrder and DeleteRestingOrder remove headers and
 * both child tables; the remaining methods each run at most one query of their own.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.Common;
using System.Data;
using Evsatra.Frm.Pay;
using System.Collections.ObjectModel;

namespace Evsatra.Frm.AppSale.BaseClass
{
    public partial class MySQL
    {
        #region  会员首先指数据查询
        /// <summary>
        /// 获取会员单品排名数据
        /// </summary>
        /// <param name="MemberID"></param>
        /// <param name="GoodCode"></param>
        /// <returns></returns>
        public decimal GetMemberPurNum(int MemberID, string GoodCode, DateTime startTime, DateTime endTime)
        {
            // Sums Quantity over every sale row for one member and good code whose TrdTime lies in
            // startTime..endTime, both ends included; num stays 0 unless the scalar parses as a
            // decimal.
            decimal num = 0;
            StringBuilder SQL = new StringBuilder();
            SQL.Append(" select SUM(Quantity) as PurNum from JXC_Trd_SaleList ");
            SQL.Append(" where MemberID = ?MemberID ");
            SQL.Append(" and goodcode = ?GoodCode ");
            SQL.Append(" and TrdTime >=?StartTrdTime ");
            SQL.Append(" and TrdTime <=?EndTrdTime ");
            DbParameter[] paras = new DbParameter[]
           {
                DBFactory.CreateParameter("?MemberID",DbType.Int16,MemberID),
                DBFactory.CreateParameter("?GoodCode",DbType.String,GoodCode),
                DBFactory.CreateParameter("?StartTrdTime",DbType.DateTime,startTime),
                DBFactory.CreateParameter("?EndTrdTime",DbType.DateTime,endTime),
            
           };

            object result = DBHelper.ExecuteScalar(SQL.ToString(), CommandType.Text, paras);
            // A null scalar becomes 0, and any other value is parsed from its text. A failed parse
            // leaves num at 0 through TryParse's out value, so an empty SUM that does not come
            // back as numeric text also yields 0.
            decimal.TryParse((result ?? (object)0).ToString(), out num);

            return num;
        }


        /// <summary>
        /// 批量查询单品近期销售，返回数据集
        /// </summary>
        /// <param name="MemberID"></param>
        /// <param name="GoodCode">在此时间内，会员的此种商品的采购数量。</param>
        /// <returns></returns>
        public DataTable GetDataTableMemberPurNum(int MemberID, string GoodCode)
        {
            // Takes GoodCode as a comma-separated list of codes and returns one row per code with
            // PurNum. PurNum is the member's quantity of that good sold within the last
            // MemberCount days, where MemberCount is read per good from jxc_good_baseinfo.
            StringBuilder SQL = new StringBuilder();

            SQL.Append(" SELECT a.GoodCode,sum(SumQty) as PurNum ");
            SQL.Append(" from( ");
            // LastDay is now minus the good's MemberCount in days, and a null MemberCount counts
            // as 0, which makes LastDay the current moment. Example: with MemberCount 30, LastDay
            // is 30 days back, so only sales since then pass the outer filter.
            SQL.Append(" select a.GoodCode, sum(Quantity) as SumQty, TrdTime, DATE_ADD(NOW(), INTERVAL - IFNULL(b.MemberCount, 0) DAY) as LastDay ");
            SQL.Append(" from JXC_Trd_SaleList a join jxc_good_baseinfo b ");
            SQL.Append(" on a.GoodCode = b.GoodCode ");
            SQL.Append(" where a.MemberID = ?MemberID ");
            SQL.Append(" and a.GoodCode in( ");
            // MemberID is added first, so this list already holds one parameter before any code is
            // read.
            List<DbParameter> paraList = new List<DbParameter>();
            paraList.Add(DBFactory.CreateParameter("?MemberID", DbType.Int16, MemberID));
            string codeNames = string.Empty;
            // A null GoodCode is treated as empty, which leaves no codes and ends in the
            // empty-table return below.
            foreach (string part in (GoodCode ?? string.Empty).Split(','))
            {
                string code = part.Trim();
                if (code.Length == 0)
                {
                    continue;
                }
                // A code wrapped in single quotes is unwrapped and any doubled quote inside is
                // collapsed, so input in SQL-literal form binds the bare value: "'A1', 'B''2'"
                // gives A1 and B'2.
                if (code.Length >= 2 && code[0] == '\'' && code[code.Length - 1] == '\'')
                {
                    code = code.Substring(1, code.Length - 2).Replace("''", "'");
                }
                // Count - 1 numbers the codes from zero because MemberID sits at index 0, so the
                // first code is ?GoodCode0 and the second ?GoodCode1. codeNames gains a leading
                // comma each time.
                string paraName = "?GoodCode" + (paraList.Count - 1).ToString();
                codeNames = codeNames + "," + paraName;
                paraList.Add(DBFactory.CreateParameter(paraName, DbType.String, code));
            }
            // With no usable code the IN list would be empty and the SQL invalid, so a new empty
            // DataTable is returned without querying.
            if (string.IsNullOrEmpty(codeNames))
            {
                return new DataTable();
            }
            // Substring(1) drops the leading comma: ",?GoodCode0,?GoodCode1" becomes
            // "?GoodCode0,?GoodCode1".
            SQL.Append(codeNames.Substring(1));
            SQL.Append(" ) ");
            // Rows are grouped on code, quantity and time with their quantities summed per group,
            // so sale rows that match on all three each still count in PurNum.
            SQL.Append(" GROUP BY a.GoodCode, Quantity, TrdTime ");
            SQL.Append(" )a ");
            // The outer query keeps only grouped rows at or after LastDay and sums them per good,
            // so a requested code with no sale in its window has no row in the result.
            SQL.Append(" where TrdTime >= LastDay ");
            SQL.Append(" GROUP BY a.GoodCode ");
            DbParameter[] paras = paraList.ToArray();
            DataTable dt = DBHelper.GetDataTable(SQL.ToString(), CommandType.Text, paras);
            // A null from GetDataTable is swapped for an empty table, so callers never receive
            // null from this method.
            if (dt == null)
            {
                dt = new DataTable();
            }
            return dt;

        }
        #endregion

        #region 挂单处理
        /// <summary>
        /// 录入挂单数据
        /// </summary>
        /// <param name="model"></param>
        /// <param name="UserID"></param>
        /// <returns></returns>
        public bool InsertRestingOrder(RestingOrder model, int UserID)
        {
            // A null model returns false before any SQL runs.
            if (model == null)
            {
                return false;
            }
            StringBuilder SQL = new StringBuilder();
            SQL.Append(" INSERT INTO RestingOrder ( ");
            SQL.Append(" MemberID, GoodCount, PayAmt, SumPayAmt, Maling, ");
            SQL.Append(" Integral, SaleNo, SaleTime, ZYNum,UserID ");
            SQL.Append(" ) VALUES( ");
            SQL.Append(" ?MemberID,?GoodCount,?PayAmt,?SumPayAmt,?Maling, ");
            SQL.Append(" ?Integral,?SaleNo,?SaleTime,?ZYNum,?UserID ");
            // LAST_INSERT_ID is selected in the same command so that ExecuteScalar returns the ID
            // just generated for this header. That ID becomes the RID of every child row written
            // below.
            SQL.Append(" );SELECT LAST_INSERT_ID(); ");
            // MemberID is 0 when the order has no member object (men), and each ? placeholder
            // above has a parameter of the same name here.
            DbParameter[] paras = new DbParameter[]
            {
                DBFactory.CreateParameter("?MemberID",DbType.Int16,model.men==null?0:model.men.ID),
                DBFactory.CreateParameter("?GoodCount",DbType.Int16,model.GoodCount),
                DBFactory.CreateParameter("?PayAmt",DbType.Decimal,model.PayAmt),
                DBFactory.CreateParameter("?SumPayAmt",DbType.Decimal,model.SumPayAmt),
                DBFactory.CreateParameter("?Maling",DbType.Decimal,model.Maling),
                DBFactory.CreateParameter("?Integral",DbType.Decimal,model.Integral),
                DBFactory.CreateParameter("?SaleNo",DbType.String,model.SaleNo),
                DBFactory.CreateParameter("?ZYNum",DbType.Decimal,model.ZYNum),
                DBFactory.CreateParameter("?UserID",DbType.Int16,UserID),
                DBFactory.CreateParameter("?SaleTime",DbType.String,model.SaleTime)
            };

            object result = DBHelper.ExecuteScalar(SQL.ToString(), CommandType.Text, paras);
            int rid = -1;
            // A null scalar becomes -1, and an unparsable value or an ID of 0 or less also ends in
            // false. In each of those cases no child row is written.
            if (int.TryParse((result ?? (object)-1).ToString(), out rid))
            {
                if (rid > 0)
                {
                    // list gathers one statement per child row. The SQL text is built once per
                    // table and reused, while a new parameter array is made for each row.
                    List<SqlPara> list = new List<SqlPara>();
                    //录入详细
                    if (model.GoodSale != null)
                    {
                        StringBuilder memSql = new StringBuilder();
                        memSql.Append(" INSERT INTO GoodSale( ");
                        memSql.Append(" ID, PID, RID, RowNum, GoodCode, ");
                        memSql.Append(" GoodName, BatchNo, Unit, IsCanRetail, IsGift,  ");
                        memSql.Append(" glGift, SaleNum, SalePrice, zk, zkdj,  ");
                        memSql.Append(" xj, Integral, Cost, Remark, GradeRate,  ");
                        memSql.Append(" RetailRate, Error, MftDate, UsefulDate,SellerID,SellerName,IsFavorable ");
                        memSql.Append(" ) VALUES ( ");
                        memSql.Append(" ?ID,?PID,?RID,?RowNum,?GoodCode, ");
                        memSql.Append(" ?GoodName,?BatchNo,?Unit,?IsCanRetail,?IsGift, ");
                        memSql.Append(" ?glGift,?SaleNum,?SalePrice,?zk,?zkdj, ");
                        memSql.Append(" ?xj,?Integral,?Cost,?Remark,?GradeRate, ");
                        memSql.Append(" ?RetailRate,?Error,?MftDate,?UsefulDate,?SellerID,?SellerName,?IsFavorable ");
                        memSql.Append(" )");
                        foreach (JXC_Good_Sale item in model.GoodSale)
                        {
                            // ID, PID and the other fields come from the item, but RID is always
                            // the new header ID rather than the item's own RID, which ties the
                            // line to this header.
                            paras = new DbParameter[]{
                                    DBFactory.CreateParameter("?ID",DbType.Int16,item.ID),
                                    DBFactory.CreateParameter("?PID",DbType.Int16,item.PID),
                                    DBFactory.CreateParameter("?RID",DbType.Int16,rid),
                                    DBFactory.CreateParameter("?RowNum",DbType.Int16,item.RowNum),
                                    DBFactory.CreateParameter("?GoodCode",DbType.String,item.GoodCode),
                                    DBFactory.CreateParameter("?GoodName",DbType.String,item.GoodName),
                                    DBFactory.CreateParameter("?BatchNo",DbType.String,item.BatchNo),
                                    DBFactory.CreateParameter("?Unit",DbType.String,item.Unit),
                                    DBFactory.CreateParameter("?IsCanRetail",DbType.Boolean,item.IsCanRetail),
                                    DBFactory.CreateParameter("?IsGift",DbType.String,item.IsGift),

                                    DBFactory.CreateParameter("?glGift",DbType.String,item.glGift),
                                    DBFactory.CreateParameter("?SaleNum",DbType.Decimal,item.SaleNum),
                                    DBFactory.CreateParameter("?SalePrice",DbType.Decimal,item.SalePrice),
                                    DBFactory.CreateParameter("?zk",DbType.Decimal,item.zk),
                                    DBFactory.CreateParameter("?zkdj",DbType.Decimal,item.zkdj),

                                    DBFactory.CreateParameter("?xj",DbType.Decimal,item.xj),
                                    DBFactory.CreateParameter("?Integral",DbType.Decimal,item.Integral),
                                    DBFactory.CreateParameter("?Cost",DbType.Decimal,item.Cost),
                                    DBFactory.CreateParameter("?Remark",DbType.String,item.Remark),
                                    DBFactory.CreateParameter("?GradeRate",DbType.Decimal,item.GradeRate),

                                    DBFactory.CreateParameter("?RetailRate",DbType.Decimal,item.RetailRate),
                                    DBFactory.CreateParameter("?Error",DbType.String,item.Error),
                                    DBFactory.CreateParameter("?MftDate",DbType.String,item.MftDate),
                                    DBFactory.CreateParameter("?SellerID",DbType.Int16,item.SellerID),
                                    DBFactory.CreateParameter("?UsefulDate",DbType.String,item.UsefulDate),

                                    DBFactory.CreateParameter("?SellerName",DbType.String,item.SellerName),
                                    DBFactory.CreateParameter("?IsFavorable",DbType.Boolean,item.IsFavorable)};
                            SqlPara sp = new SqlPara() { sql = memSql.ToString(), paras = paras };
                            list.Add(sp);
                        }
                    }

                    //录入详细
                    if (model.StkQty != null)
                    {
                        // Stock rows are appended after the sale lines in the same list, so they
                        // run after them in the batch.
                        StringBuilder memSql = new StringBuilder();
                        memSql.Append(" INSERT INTO SaleStkQty( ");
                        memSql.Append(" RID,ID,GoodCode,BatchNo,StkQty, ");
                        memSql.Append(" RetailStkQty,SaleSStkQty,SaleRetailStkQty,SplitRetailStkQty,SurplusStkQty, ");
                        memSql.Append(" SurplusRetailStkQty ");
                        memSql.Append(" )VALUES( ");
                        memSql.Append(" ?RID,?ID,?GoodCode,?BatchNo,?StkQty, ");
                        memSql.Append(" ?RetailStkQty,?SaleSStkQty,?SaleRetailStkQty,?SplitRetailStkQty,?SurplusStkQty, ");
                        memSql.Append(" ?SurplusRetailStkQty ");
                        memSql.Append(" )");
                        foreach (SaleStkQty item in model.StkQty)
                        {
                            paras = new DbParameter[]{
                                     DBFactory.CreateParameter("?ID",DbType.Int16,item.ID),
                                    DBFactory.CreateParameter("?RID",DbType.Int16,rid),
                                    DBFactory.CreateParameter("?GoodCode",DbType.String,item.GoodCode),
                                    DBFactory.CreateParameter("?BatchNo",DbType.String,item.BatchNo),
                                    DBFactory.CreateParameter("?StkQty",DbType.Decimal,item.StkQty),

                                    DBFactory.CreateParameter("?RetailStkQty",DbType.Decimal,item.RetailStkQty),
                                    DBFactory.CreateParameter("?SaleSStkQty",DbType.Decimal,item.SaleSStkQty),
                                    DBFactory.CreateParameter("?SaleRetailStkQty",DbType.Decimal,item.SaleRetailStkQty),
                                    DBFactory.CreateParameter("?SplitRetailStkQty",DbType.Decimal,item.SplitRetailStkQty),
                                    DBFactory.CreateParameter("?SurplusStkQty",DbType.Decimal,item.SurplusStkQty),

                                    DBFactory.CreateParameter("?SurplusRetailStkQty",DbType.Decimal,item.SurplusRetailStkQty)};
                            SqlPara sp = new SqlPara() { sql = memSql.ToString(), paras = paras };
                            list.Add(sp);
                        }
                    }

                    // All child statements go to ExecuteNonQueryTran together and its result is
                    // returned; this batch runs after, and separately from, the header insert
                    // above. If both collections are null or empty, no statement is sent and the
                    // result is false.
                    if (list.Count > 0)
                    {
                        return DBHelper.ExecuteNonQueryTran(list);
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }

            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 清空挂单数据
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        public bool ClearRestingOrder(int userId)
        {
            // Removes every held order of one user. The two child deletes find their rows by
            // joining to RestingOrder on UserID, so they must run before the header delete; run
            // after it, the join would match nothing. userId is an int, so the concatenated text
            // holds only digits and a sign.
            List<string> sqlList = new List<string>();
            sqlList.Add(" delete b from RestingOrder a join GoodSale b on a.ID=b.RID where a.UserID='" + userId.ToString() + "'");
            sqlList.Add(" delete b from RestingOrder a join SaleStkQty b on a.ID=b.RID where a.UserID='" + userId.ToString() + "'");
            sqlList.Add(" delete from RestingOrder where UserID='" + userId.ToString() + "'");
            return DBHelper.ExecuteNonQueryTran(sqlList);
        }

        /// <summary>
        /// 获取挂单数据
        /// </summary>
        /// <param name="UserID"></param>
        /// <returns></returns>
        public ObservableCollection<RestingOrder> GetRestingOrder(int UserID)
        {
            // Loads all held orders for UserID with one header query, then fills in members, sale
            // lines and stock rows with one batch query each rather than one query per order.
            StringBuilder SQL = new StringBuilder();
            SQL.Append(" select  ");
            SQL.Append(" ID,MemberID, GoodCount, PayAmt, SumPayAmt, Maling, ");
            SQL.Append(" Integral, SaleNo, SaleTime, ZYNum,UserID ");
            SQL.Append(" from RestingOrder ");
            SQL.Append(" where UserID=?UserID");
            DbParameter[] paras = new DbParameter[]
            {
                DBFactory.CreateParameter("?UserID",DbType.Int16,UserID),
            };

            ObservableCollection<RestingOrder> list = new ObservableCollection<RestingOrder>(DBHelper.ReaderToList<RestingOrder>(SQL.ToString(), CommandType.Text, paras));
            if (list != null && list.Count > 0)
            {
                List<JXC_B_Member> memList = null;
                string MemberId = string.Empty;
                string ResOrderIDs = string.Empty;
                // Builds ",id,id" strings: member IDs only for orders with MemberID above 0, and
                // order IDs for every order. Example: orders 5 (member 12) and 6 (no member) give
                // MemberId ",12" and ResOrderIDs ",5,6" before the leading comma is removed below.
                foreach (RestingOrder item in list)
                {
                    if (item.MemberID > 0)
                    {
                        MemberId = MemberId + "," + item.MemberID.ToString().TrimEnd();
                    }
                    ResOrderIDs = ResOrderIDs + "," + item.ID.ToString();
                }
                // Each string is trimmed only when non-blank, and the second check then decides
                // whether its query runs; ResOrderIDs is non-blank whenever at least one header
                // was read.
                if (!string.IsNullOrWhiteSpace(MemberId))
                {
                    MemberId = MemberId.Substring(1);
                }
                if (!string.IsNullOrWhiteSpace(MemberId))
                {
                    // The member IDs are ints formatted straight into the IN list rather than
                    // bound as parameters; memList stays null when no order has a member.
                    string memSql = "select * from jxc_b_member where ID in(" + MemberId + ")";
                    memList = DBHelper.ReaderToList<JXC_B_Member>(memSql, null);
                }

                if (!string.IsNullOrWhiteSpace(ResOrderIDs))
                {
                    ResOrderIDs = ResOrderIDs.Substring(1);
                }
                if (!string.IsNullOrWhiteSpace(ResOrderIDs))
                {
                    // swdList holds the sale lines of all loaded orders at once and is split per
                    // order in the loop further down.
                    string swdSql = "select * from GoodSale where RID in(" + ResOrderIDs + ")";
                    List<JXC_Good_Sale> swdList = DBHelper.ReaderToList<JXC_Good_Sale>(swdSql, null);

                    //stk数量
                    string stkQtySql = "select * from SaleStkQty where RID in(" + ResOrderIDs + ")";
                    // Stock rows for all loaded orders, read at once; they also drive the
                    // goods-info lookup that follows.
                    List<SaleStkQty> stkQtyList = DBHelper.ReaderToList<SaleStkQty>(stkQtySql, null);

                    if (stkQtyList != null && stkQtyList.Count > 0)
                    {
                        string dGoods = string.Empty;
                        List<DbParameter> goodParas = new List<DbParameter>();
                        foreach (SaleStkQty item in stkQtyList)
                        {
                            // One parameter per stock row, named ?GoodCode0, ?GoodCode1 and so on.
                            // A code shared by several rows is bound more than once, which the IN
                            // list accepts, and codes lose trailing spaces, with null becoming
                            // empty.
                            string paraName = "?GoodCode" + goodParas.Count.ToString();
                            dGoods = dGoods + "," + paraName;
                            goodParas.Add(DBFactory.CreateParameter(paraName, DbType.String, (item.GoodCode ?? "").TrimEnd()));
                        }
                        if (!string.IsNullOrWhiteSpace(dGoods))
                        {
                            dGoods = dGoods.Substring(1);
                        }
                        if (!string.IsNullOrWhiteSpace(dGoods))
                        {
                            string goodSql = "select * from jxc_good_baseinfo where goodcode in (" + dGoods + ")";
                            List<JXC_Good_BaseInfo> goodList = DBHelper.ReaderToList<JXC_Good_BaseInfo>(goodSql, goodParas.ToArray());

                            if (goodList != null)
                            {
                                foreach (SaleStkQty stk in stkQtyList)
                                {
                                    // Matching ignores trailing spaces and letter case, so "A01 "
                                    // on a stock row finds "a01" in the goods table. A null stock
                                    // code becomes "-1", so it does not match a good whose null
                                    // code became empty; rows without a match keep Info as loaded.
                                    JXC_Good_BaseInfo model = goodList.Find(item => (item.GoodCode ?? "").TrimEnd().ToLower().Equals((stk.GoodCode ?? "-1").TrimEnd().ToLower()));
                                    if (model != null)
                                    {
                                        stk.Info = model;
                                    }
                                }
                            }
                        }
                    }

                    //汇总
                    foreach (RestingOrder model in list)
                    {
                        //会员
                        if (memList != null && memList.Count > 0)
                        {
                            // The member is found by ID, and an order whose member is not in
                            // memList keeps men as the reader produced it.
                            JXC_B_Member memModel = memList.Find(item => (item.ID) == model.MemberID);
                            if (memModel != null)
                            {
                                model.men = memModel;
                            }
                        }

                        // GoodSale is always replaced with a fresh collection holding only the
                        // lines whose RID equals this order's ID, in the order they were read.
                        model.GoodSale = new ObservableCollection<JXC_Good_Sale>();
                        if (swdList != null && swdList.Count > 0)
                        {
                            foreach (JXC_Good_Sale gs in swdList)
                            {
                                if (gs.RID == model.ID)
                                {
                                    model.GoodSale.Add(gs);
                                }
                            }
                        }

                        // StkQty gets this order's stock rows only when some exist, and otherwise
                        // the check below sets an empty list. Together with GoodSale, this means
                        // every returned order has non-null child collections.
                        if (stkQtyList != null && stkQtyList.Count > 0)
                        {
                            List<SaleStkQty> tempList = stkQtyList.FindAll(item => item.RID == model.ID);
                            if (tempList != null && tempList.Count > 0)
                            {
                                model.StkQty = tempList;
                            }
                        }
                        if (model.StkQty == null)
                        {
                            model.StkQty = new List<SaleStkQty>();
                        }
                    }
                }
            }

            if (list == null)
            {
                list = new ObservableCollection<RestingOrder>();
            }

            return list;

        }

        /// <summary>
        /// 删除挂单数据
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public bool DeleteRestingOrder(int ID)
        {
            // Removes one held order by ID. The child deletes match on RID directly rather than
            // through a join, so deleting the header first does not stop them finding their rows;
            // all three statements go to ExecuteNonQueryTran together.
            List<string> sqlList = new List<string>();
            sqlList.Add(" delete from RestingOrder where ID=" + ID.ToString() + "");
            sqlList.Add(" delete from SaleStkQty where RID=" + ID.ToString() + "");
            sqlList.Add(" delete from GoodSale where RID=" + ID.ToString() + "");
            return DBHelper.ExecuteNonQueryTran(sqlList);
        }
        #endregion

        #region 收银设置数据参数获取
        /// <summary>
        /// Reads the first row of jxc_s_paysetting into a SetModel with an empty parameter array.
        /// </summary>
        public SetModel GetPaySetting(int userID)
        {
            StringBuilder SQL = new StringBuilder();
            // There is no WHERE or ORDER BY, so which row counts as first is left to the database.
            SQL.Append(" select * from jxc_s_paysetting ");
            SQL.Append(" limit 0, 1");
            DbParameter[] paras = new DbParameter[0];
            SetModel model = DBHelper.ReaderToModel<SetModel>(SQL.ToString(), CommandType.Text, paras,null);
            return model;
        }
        #endregion

        #region 散剂和零售计算

        /// <summary>
        /// 获取散剂拆零转换
        /// </summary>
        /// <param name="GoodCode"></param>
        /// <returns></returns>
        public DataTable GetGradeRate(string GoodCode)
        {
            // Returns GoodCode, GradeRate and RetailRate from jxc_good_baseinfo for rows matching
            // one code exactly.
            StringBuilder SQL = new StringBuilder();
            SQL.Append(" select GoodCode,GradeRate,RetailRate from jxc_good_baseinfo WHERE GoodCode=?GoodCode ");
            DbParameter[] paras = new DbParameter[]
           {
                DBFactory.CreateParameter("?GoodCode",DbType.String,GoodCode)
           };
            DataTable dt = DBHelper.GetDataTable(SQL.ToString(), CommandType.Text, paras);
            return dt;
        }



        #endregion

        #region 优惠券

        public decimal GetSaleGoodQuantity(string GoodCode, string BatchNo, string IdentityCard)
        {
            // Totals today's quantity of one good sold to an identity card, in retail units;
            // quantity stays 0 unless the scalar parses.
            decimal quantity = 0;
            StringBuilder SQL = new StringBuilder();
            // Sale rows with IsRetail = 1 count as they are, while other rows are multiplied by
            // the good's RetailRate, with a rate of 0 treated as 1. Example: Quantity 2 with
            // RetailRate 10 adds 20, and with RetailRate 0 it adds 2; IFNULL turns an empty sum
            // into 0.
            SQL.Append(" select ifnull(sum( ");
            SQL.Append(" case when a.IsRetail = 1 ");
            SQL.Append(" then a.Quantity ");
            SQL.Append(" else ");
            SQL.Append(" a.Quantity * (CASE when b.RetailRate = 0 then 1 else b.RetailRate END)END),0) as Quantity ");
            SQL.Append(" from jxc_trd_salelist a ");
            SQL.Append(" join jxc_good_baseinfo b ");
            SQL.Append(" on a.GoodCode=b.GoodCode ");
            SQL.Append(" where a.GoodCode = ?GoodCode ");
            SQL.Append(" and TrdTime BETWEEN ?STrdTime and ?ETrdTime ");
            SQL.Append(" and a.IdentityCard =?IdentityCard ");
            DbParameter[] paras = null;
            // The range runs from today at 00:00:00 to today at 23:59:59. It is built by
            // formatting the current date and parsing it back, and BETWEEN includes both ends.
            paras = new DbParameter[]
            {
                DBFactory.CreateParameter("?GoodCode",DbType.String,GoodCode),
                DBFactory.CreateParameter("?STrdTime",DbType.DateTime,DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd"))),
                DBFactory.CreateParameter("?ETrdTime",DbType.DateTime,DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd") + " 23:59:59")),
                DBFactory.CreateParameter("?IdentityCard",DbType.String,IdentityCard)
            };
            object result = DBHelper.ExecuteScalar(SQL.ToString(), CommandType.Text, paras);
            // A null scalar leaves quantity at 0, as does text that does not parse as a decimal.
            if (result != null)
            {
                decimal.TryParse((result ?? (object)0).ToString(), out quantity);
            }
            return quantity;

        }

        /// <summary>
        /// Computes the same total as the overload above, but over the caller's startTime..endTime
        /// with both ends included, and with a choice of units: isRetail true converts to retail
        /// units, false sums raw Quantity.
        /// </summary>
        public decimal GetSaleGoodQuantity(string GoodCode, string BatchNo, string IdentityCard, bool isRetail, DateTime startTime, DateTime endTime)
        {
            decimal quantity = 0;
            StringBuilder SQL = new StringBuilder();

            SQL.Append(" select ifnull(sum( ");
            // Each branch must close the "ifnull(sum(" opened above with "),0)" and alias the
            // result Quantity, or the SQL would not parse.
            if (isRetail)
            {
                SQL.Append(" case when a.IsRetail = 1 ");
                SQL.Append(" then a.Quantity ");
                SQL.Append(" else ");
                SQL.Append(" a.Quantity * (CASE when b.RetailRate = 0 then 1 else b.RetailRate END)END),0) as Quantity ");
            }
            else
            {
                SQL.Append(" a.Quantity),0) as Quantity ");
            }
            SQL.Append(" from jxc_trd_salelist a ");
            SQL.Append(" join jxc_good_baseinfo b ");
            SQL.Append(" on a.GoodCode=b.GoodCode ");
            SQL.Append(" where a.GoodCode = ?GoodCode ");
            SQL.Append(" and TrdTime BETWEEN ?STrdTime and ?ETrdTime ");
            SQL.Append(" and a.IdentityCard =?IdentityCard ");
            DbParameter[] paras = null;
            paras = new DbParameter[]
            {
                DBFactory.CreateParameter("?GoodCode",DbType.String,GoodCode),
                DBFactory.CreateParameter("?STrdTime",DbType.DateTime,startTime),
                DBFactory.CreateParameter("?ETrdTime",DbType.DateTime,endTime),
                DBFactory.CreateParameter("?IdentityCard",DbType.String,IdentityCard)
            };
            object result = DBHelper.ExecuteScalar(SQL.ToString(), CommandType.Text, paras);
            if (result != null)
            {
                decimal.TryParse((result ?? (object)0).ToString(), out quantity);
            }
            return quantity;
        }

        /// <summary>
        /// 根据优惠券号，模糊查询可用的优惠券
        /// </summary>
        /// <param name="couponNo"></param>
        /// <returns></returns>
        public ObservableCollection<jxc_trd_CouponMain> GetCouponMain(string couponNo = "")
        {
            // Lists coupons whose number contains couponNo anywhere. The default empty string
            // gives the pattern "%%", which matches every non-null CouponNo.
            StringBuilder SQL = new StringBuilder();
            SQL.Append(" select ");
            SQL.Append(" CouponNo,Amount,MinSaleAmount,MaxCreateCount,CreatedCount, ");
            // PermitPerson is returned as a display label for the codes NO, HY, LNK and DZK, and
            // any other stored code yields NULL.
            SQL.Append(" StartTime, EndTime, PermitPay,(CASE WHEN PermitPerson='NO' THEN '无限制'  WHEN PermitPerson='HY' THEN '一般会员' WHEN PermitPerson='LNK' THEN '老年卡' WHEN PermitPerson='DZK' THEN '打折卡' end ) as PermitPerson, PermitProduct, ");
            SQL.Append(" PermitProductValue, CreateUserId, CreateUserName, CreateTime, IsStop, ");
            // Because the WHERE clause below keeps only PermitPersonType 'JFDH',
            // IsUseIntegralExchange is 1 on every row this query returns.
            SQL.Append(" StopTime, StopUserId, StopUserName, case when PermitPersonType='JFDH' then 1 else 0 end IsUseIntegralExchange,IntegralExchangeValue, ");
            SQL.Append(" IntegralExchangeCount, SingleOrderUseCount, IsPermitMember, PermitMemberPeriodType,PermitMemberPeriodValue, ");
            SQL.Append(" PermitMemberCount,PermitPersonType ");
            SQL.Append(" ,CodeCreateType,CouCodes,CouSendType,CouSendTypeValue,IsEach,CodeCouAddNum,LeftChar ");
            SQL.Append(" ,CodeCouLen,CodeSuffix,CodePrefix,CouMaxCode,CouMinCode,CodeStartNum,UsedCount ");
            SQL.Append(" from jxc_trd_CouponMain ");
            // A coupon is listed when it is not stopped, has not passed EndTime and still has
            // issues left. Issues are left when MaxCreateCount exceeds CreatedCount, with nulls
            // counted as 0, so Max 100 with Created 100 is excluded. StartTime is not checked, so
            // coupons that have not started yet appear too.
            SQL.Append(" where IsStop=0 ");
            SQL.Append(" and now() < EndTime ");
            SQL.Append(" and IFNULL(MaxCreateCount,0)>IFNULL(CreatedCount,0) ");
            SQL.Append(" and PermitPersonType='JFDH' ");
            SQL.Append(" and CouponNo like ?CouponNo ");
            DbParameter[] paras = new DbParameter[]
            {
                DBFactory.CreateParameter("?CouponNo",DbType.String,"%"+couponNo+"%")
            };

            ObservableCollection<jxc_trd_CouponMain> list = new ObservableCollection<jxc_trd_CouponMain>(DBHelper.ReaderToList<jxc_trd_CouponMain>(SQL.ToString(), CommandType.Text, paras));
            if (list == null)
            {
                list = new ObservableCollection<jxc_trd_CouponMain>();
            }
            return list;
        }
        /// <summary>
        /// 根据优惠券类型，查询可用的优惠券
        /// </summary>
        /// <param name="permitPerson"></param>
        /// <returns></returns>
        public ObservableCollection<jxc_trd_CouponMain> GetCouponMainByPermitPerson(string permitPerson)
        {
            // Uses the same columns and filters as the list by number, optionally narrowed to one
            // PermitPerson value; with a blank permitPerson no filter is added and paras stays
            // null.
            StringBuilder SQL = new StringBuilder();
            SQL.Append(" select ");
            SQL.Append(" CouponNo,Amount,MinSaleAmount,MaxCreateCount,CreatedCount, ");
            SQL.Append(" StartTime, EndTime, PermitPay,(CASE WHEN PermitPerson='NO' THEN '无限制'  WHEN PermitPerson='HY' THEN '一般会员' WHEN PermitPerson='LNK' THEN '老年卡' WHEN PermitPerson='DZK' THEN '打折卡' end ) as PermitPerson, PermitProduct, ");
            SQL.Append(" PermitProductValue, CreateUserId, CreateUserName, CreateTime, IsStop, ");
            SQL.Append(" StopTime, StopUserId, StopUserName, case when PermitPersonType='JFDH' then 1 else 0 end IsUseIntegralExchange,IntegralExchangeValue, ");
            SQL.Append(" IntegralExchangeCount, SingleOrderUseCount, IsPermitMember, PermitMemberPeriodType,PermitMemberPeriodValue, ");
            SQL.Append(" PermitMemberCount,PermitPersonType ");
            SQL.Append(" ,CodeCreateType,CouCodes,CouSendType,CouSendTypeValue,IsEach,CodeCouAddNum,LeftChar ");
            SQL.Append(" ,CodeCouLen,CodeSuffix,CodePrefix,CouMaxCode,CouMinCode,CodeStartNum,UsedCount ");
            SQL.Append(" from jxc_trd_CouponMain ");
            SQL.Append(" where IsStop=0 ");
            SQL.Append(" and now() < EndTime ");
            SQL.Append(" and IFNULL(MaxCreateCount,0)>IFNULL(CreatedCount,0) ");
            SQL.Append(" and PermitPersonType='JFDH' ");
            DbParameter[] paras = null;
            if (!string.IsNullOrWhiteSpace(permitPerson))
            {
                // In WHERE, PermitPerson names the table column, not the SELECT's label alias, so
                // this compares against the stored code such as HY.
                SQL.Append(" and PermitPerson  = ?PermitPerson  ");
                paras = new DbParameter[]
                {
                     DBFactory.CreateParameter("?PermitPerson",DbType.String,permitPerson)
                };
            }
            ObservableCollection<jxc_trd_CouponMain> list = new ObservableCollection<jxc_trd_CouponMain>(DBHelper.ReaderToList<jxc_trd_CouponMain>(SQL.ToString(), CommandType.Text, paras));
            if (list == null)
            {
                list = new ObservableCollection<jxc_trd_CouponMain>();
            }
            return list;
        }

        /// <summary>
        /// 根据优惠券号，查询是否是可用的优惠券
        /// </summary>
        /// <param name="couponNo"></param>
        /// <returns></returns>
        public jxc_trd_CouponMain GetCouponMain(string couponNo, string permitPayType)
        {
            // Checks one exact coupon number for use with a payment type and returns whatever
            // ReaderToModel builds from the matching row.
            DbParameter[] paras = null;
            StringBuilder SQL = new StringBuilder();
            SQL.Append(" select ");
            SQL.Append(" CouponNo,Amount,MinSaleAmount,MaxCreateCount,CreatedCount, ");
            // Unlike the list queries, PermitPerson comes back as the stored code, and no
            // PermitPersonType filter is applied.
            SQL.Append(" StartTime, EndTime, PermitPay, PermitPerson, PermitProduct, ");
            SQL.Append(" PermitProductValue, CreateUserId, CreateUserName, CreateTime, IsStop, ");
            SQL.Append(" StopTime, StopUserId, StopUserName,case when PermitPersonType='JFDH' then 1 else 0 end IsUseIntegralExchange,IntegralExchangeValue, ");
            SQL.Append(" IntegralExchangeCount, SingleOrderUseCount, IsPermitMember, PermitMemberPeriodType,PermitMemberPeriodValue, ");
            SQL.Append(" PermitMemberCount,PermitPersonType ");
            SQL.Append(" ,CodeCreateType,CouCodes,CouSendType,CouSendTypeValue,IsEach,CodeCouAddNum,LeftChar ");
            SQL.Append(" ,CodeCouLen,CodeSuffix,CodePrefix,CouMaxCode,CouMinCode,CodeStartNum,UsedCount ");
            SQL.Append(" from jxc_trd_CouponMain ");
            SQL.Append(" where IsStop=0 ");
            // Here the coupon must also have started: now() must fall between StartTime and
            // EndTime, both ends included.
            SQL.Append(" and now() BETWEEN StartTime and EndTime ");
            SQL.Append(" and IFNULL(MaxCreateCount,0)>IFNULL(CreatedCount,0) ");
            // A coupon with PermitPay 'NO' passes for any payment type; otherwise its PermitPay
            // must equal permitPayType.
            SQL.Append(" and (PermitPay='NO' or PermitPay=?PermitPay) ");
            SQL.Append(" and CouponNo = ?CouponNo ");
            paras = new DbParameter[]
            {
                DBFactory.CreateParameter("?CouponNo",DbType.String,couponNo),
                DBFactory.CreateParameter("?PermitPay",DbType.String,permitPayType)
            };
            jxc_trd_CouponMain model = DBHelper.ReaderToModel<jxc_trd_CouponMain>(SQL.ToString(), CommandType.Text, paras, null);
            return model;
        }

        #endregion
    }
}
