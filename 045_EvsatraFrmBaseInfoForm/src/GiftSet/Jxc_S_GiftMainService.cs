/*
 * Reads and writes gift promotions in a MySQL database through the shared DBHelper and DBFactory
 * helpers, using ?name parameters. Each paged listing comes as a pair of methods, a count and a
 * list, built on the same FROM, JOIN and WHERE text, so a pager can take the total from one and
 * the rows of a page from the other. In both, the caller's filter and order text is appended into
 * the SQL as written. Saving a gift main queues statements into two parallel lists, one of SQL
 * text and one of parameter arrays, then hands them to one ExecuteNonQueryTran call. That call
 * replaces the gift's gift list and gift goods rows by delete-then-insert. The stock figures shown
 * in the gift goods listing are filled by a second union query whose rows are matched back to page
 * rows by position.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text;
using Evsatra.Base.DBUtility;
using Evsatra.Busi.Entity;

namespace Evsatra.Frm.BaseInfoForm.GiftSet
{
    /// <summary>
    /// Holds no fields, so every method builds its own SQL and parameters and nothing carries over
    /// between calls.
    /// </summary>
    public class Jxc_S_GiftMainService
    {
        /// <summary>
        /// 获取商品的有库存的批次信息
        /// </summary>
        public List<JXC_Good_Batch> GetBatchList(string goodCode)
        {
            // Keeps a batch if either its stock or its retail stock is nonzero, so a batch with
            // only retail units left still appears. Ordering by the day of UsefulDate puts the
            // earliest-dated batches first, and batches with the same day have no fixed order
            // among themselves.
            string sql = "select * from JXC_Good_Batch where goodcode=?GoodCode and (StkQty!=0 || RetailsStkQty!=0) order by DATE_FORMAT(UsefulDate, '%Y-%m-%d') asc;";
            DbParameter[] parameters = { DBFactory.CreateParameter("?GoodCode", DbType.String, goodCode) };
            return DBHelper.ReaderToList<JXC_Good_Batch>(sql, CommandType.Text, parameters, null);
        }

        /// <summary>
        /// 获取赠品单最大 序列
        /// </summary>
        /// <returns></returns>
        public int GetMainMaxID()
        {
            // Takes the highest ID across every gift main, including those with GiftState 2 that
            // the listings below leave out.
            string sql = "select max(ID) from jxc_s_giftmain;";
            object obj = DBHelper.ExecuteScalar(sql);
            // A null scalar is mapped to 0 here instead of being passed to Convert.
            if (obj == null) { return 0; }

            return Convert.ToInt32(obj);
        }

        /// <summary>
        /// 判断赠送单是否使用过
        /// </summary>
        public bool GetGiftMainIsUsed(string giftMainID)
        {
            // A gift main counts as used when at least one gift record main refers to it; only
            // jxc_s_giftrecord_main is checked, not its line rows.
            string sql = "select count(1) from jxc_s_giftrecord_main where GiftMainID=?GiftMainID;";
            DbParameter[] parameters = { DBFactory.CreateParameter("?GiftMainID", DbType.String, giftMainID) };
            string countStr = DBHelper.ExecuteScalar(sql, CommandType.Text, parameters, null)?.ToString() ?? "";
            return int.Parse(countStr) > 0;
        }

        /// <summary>
        /// 获取赠品表 按 赠品ID
        /// </summary>
        public List<jxc_s_giftlist> GetGiftListByGiftMainID(string giftMainID)
        {
            // Returns every jxc_s_giftlist row of the gift main, with no state filter and no set
            // order.
            string sql = "select * from jxc_s_giftlist where GiftMainID=?GiftMainID;";
            DbParameter[] parameters = { DBFactory.CreateParameter("?GiftMainID", DbType.String, giftMainID) };
            return DBHelper.ReaderToList<jxc_s_giftlist>(sql, CommandType.Text, parameters, null);
        }

        /// <summary>
        /// 获取赠品商品表 按 赠品ID
        /// </summary>
        public List<jxc_s_giftgoods> GetGiftGoodListByGiftMainID(string giftMainID)
        {
            // The gift goods counterpart of GetGiftListByGiftMainID, read straight from
            // jxc_s_giftgoods without the stock lookup that GetGiftGoodsList adds.
            string sql = "select * from jxc_s_giftgoods where GiftMainID=?GiftMainID;";
            DbParameter[] parameters = { DBFactory.CreateParameter("?GiftMainID", DbType.String, giftMainID) };
            return DBHelper.ReaderToList<jxc_s_giftgoods>(sql, CommandType.Text, parameters, null);
        }

        /// <summary>
        /// 获取赠品表记录数
        /// </summary>
        /// <returns></returns>
        public int GetGiftListCount(string query)
        {
            StringBuilder sb = new StringBuilder();
            // The left join plus "gList.GiftMainID is not null" keeps only gift mains that have at
            // least one gift list row. It counts one per gift list row, not one per gift main, and
            // leaves out mains with GiftState 2. This must stay in step with GetGiftList's base
            // query so the total agrees with the pages.
            sb.Append("select count(gList.ID) from jxc_s_giftmain gMain left join jxc_s_giftlist gList on gMain.ID=gList.GiftMainID where gMain.GiftState!=2 and gList.GiftMainID is not null ");
            if (!string.IsNullOrEmpty(query))
            {
                // The filter is wrapped in parentheses so an OR inside it cannot bypass the
                // GiftState and not-null conditions before it; it may refer to the gMain and gList
                // aliases.
                sb.Append(" and (" + query + ") ");
            }
            object obj = DBHelper.ExecuteScalar(sb.ToString().Trim());
            return Convert.ToInt32(obj);
        }

        /// <summary>
        /// 获取赠品表列表
        /// </summary>
        /// <returns></returns>
        public List<jxc_s_giftlist_IO> GetGiftList(string query, int pageIndex, int pageSize, string order)
        {
            StringBuilder sb = new StringBuilder();
            // Selects every gift list column plus the gift main's name, type, state and time
            // window, giving one row per gift list row, on the same base as GetGiftListCount.
            sb.Append("select gList.*,gMain.GiftName,gMain.GiftType,gMain.GiftState,gMain.GiftStartTime,gMain.GiftEndTime from jxc_s_giftmain gMain left join jxc_s_giftlist gList on gMain.ID=gList.GiftMainID where gMain.GiftState!=2 and gList.GiftMainID is not null ");

            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sb.Append(" and (" + query + ") ");
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                // The order text goes after the filter and before the paging text, so the page is
                // cut from rows already sorted; with no order text the rows within a page have no
                // fixed order.
                sb.Append(" order by " + order);
            }
            // Every list method here appends the same paging text from DataPage, built from
            // pageIndex and pageSize.
            sb.Append(Common.SysCommon.ExcuteDataSql.DataPage(pageIndex, pageSize));

            return DBHelper.ReaderToList<jxc_s_giftlist_IO>(sb.ToString());
        }

        /// <summary>
        /// 获取赠送单表记录数
        /// </summary>
        /// <returns></returns>
        public int GetGiftRecordMainCount(string query)
        {
            StringBuilder sb = new StringBuilder();
            // There is no base filter here, so records of every gift state are counted; the gift
            // main and member joins let the filter test gMain and memb columns.
            sb.Append("select count(gRecordMain.ID) from jxc_s_giftrecord_main gRecordMain left join jxc_s_giftmain gMain on gRecordMain.GiftMainID=gMain.ID left join jxc_b_member memb on gRecordMain.GiftMemberID=memb.ID");

            if (!string.IsNullOrEmpty(query))
            {
                // The filter becomes the whole WHERE clause, so it must be a complete condition on
                // its own, and it is not wrapped in parentheses.
                sb.Append(" where " + query);
            }

            object obj = DBHelper.ExecuteScalar(sb.ToString().Trim());
            return Convert.ToInt32(obj);
        }

        /// <summary>
        /// 获取赠送单表列表
        /// </summary>
        /// <returns></returns>
        public List<jxc_s_giftrecord_main_IO> GetGiftRecordMainList(string query, int pageIndex, int pageSize, string order)
        {
            StringBuilder sb = new StringBuilder();
            // memb.Name is returned as MemberName. A record whose member or gift main row is
            // missing still appears, with those columns null, because both joins are left joins.
            sb.Append("select gRecordMain.*,gMain.GiftName,gMain.GiftState,gMain.GiftStartTime,gMain.GiftEndTime,memb.Name as 'MemberName' from jxc_s_giftrecord_main gRecordMain left join jxc_s_giftmain gMain on gRecordMain.GiftMainID=gMain.ID left join jxc_b_member memb on gRecordMain.GiftMemberID=memb.ID ");

            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sb.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                sb.Append(" order by " + order);
            }
            sb.Append(Common.SysCommon.ExcuteDataSql.DataPage(pageIndex, pageSize));

            return DBHelper.ReaderToList<jxc_s_giftrecord_main_IO>(sb.ToString());
        }

        /// <summary>
        /// 获取赠送单表(商品)记录数
        /// </summary>
        /// <returns></returns>
        public int GetGiftRecordListCount(string query)
        {
            StringBuilder sb = new StringBuilder();
            // count(gRecordGood.ID) skips nulls, so a record main with no line rows adds nothing
            // to the total, while each line row adds one.
            sb.Append("select count(gRecordGood.ID) from jxc_s_giftrecord_main gRecordMain left join jxc_s_giftrecord_list gRecordGood on gRecordMain.ID=gRecordGood.GiftMainID left join jxc_s_giftmain gMain on gRecordMain.GiftMainID=gMain.ID left join jxc_b_member memb on gRecordMain.GiftMemberID=memb.ID");

            if (!string.IsNullOrEmpty(query))
            {
                sb.Append(" where " + query);
            }

            object obj = DBHelper.ExecuteScalar(sb.ToString().Trim());
            return Convert.ToInt32(obj);
        }

        /// <summary>
        /// 获取赠送单表(商品)列表
        /// </summary>
        /// <returns></returns>
        public List<jxc_s_giftrecord_list_IO> GetGiftRecordList(string query, int pageIndex, int pageSize, string order)
        {
            StringBuilder sb = new StringBuilder();
            // Rows are the record's line rows. gMain.ID is returned as GiftID because, in this
            // join, gRecordGood.GiftMainID holds the record main's ID, not the gift main's ID.
            sb.Append("select gRecordGood.*,gMain.ID as 'GiftID',gMain.GiftName,gMain.GiftState,gMain.GiftStartTime,gMain.GiftEndTime,memb.Name as 'MemberName' from jxc_s_giftrecord_main gRecordMain left join jxc_s_giftrecord_list gRecordGood on gRecordMain.ID=gRecordGood.GiftMainID left join jxc_s_giftmain gMain on gRecordMain.GiftMainID=gMain.ID left join jxc_b_member memb on gRecordMain.GiftMemberID=memb.ID ");

            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sb.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                sb.Append(" order by " + order);
            }
            sb.Append(Common.SysCommon.ExcuteDataSql.DataPage(pageIndex, pageSize));

            return DBHelper.ReaderToList<jxc_s_giftrecord_list_IO>(sb.ToString());
        }

        /// <summary>
        /// 获取赠品商品表记录数
        /// </summary>
        /// <returns></returns>
        public int GetGiftGoodsListCount(string query)
        {
            StringBuilder sb = new StringBuilder();
            // Same shape as GetGiftListCount but over jxc_s_giftgoods: one count per gift goods
            // row whose gift main has a GiftState other than 2.
            sb.Append("select count(gGood.ID) from jxc_s_giftmain gMain left join jxc_s_giftgoods gGood on gMain.ID=gGood.GiftMainID where gMain.GiftState!=2 and gGood.GiftMainID is not null ");
            if (!string.IsNullOrEmpty(query))
            {
                sb.Append(" and (" + query + ") ");
            }
            object obj = DBHelper.ExecuteScalar(sb.ToString().Trim());
            return Convert.ToInt32(obj);
        }

        /// <summary>
        /// 获取赠品商品表列表
        /// </summary>
        /// <returns></returns>
        public List<jxc_s_giftgoods_IO> GetGiftGoodsList(string query, int pageIndex, int pageSize, string order)
        {
            StringBuilder sb = new StringBuilder();
            // Base query shared with GetGiftGoodsListCount; each row's StkQty and RetailsStkQty
            // are then set from the stock lookup below.
            sb.Append("select gGood.*,gMain.GiftName,gMain.GiftType,gMain.GiftState,gMain.GiftStartTime,gMain.GiftEndTime from jxc_s_giftmain gMain left join jxc_s_giftgoods gGood on gMain.ID=gGood.GiftMainID where gMain.GiftState!=2  and gGood.GiftMainID is not null ");

            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sb.Append(" and (" + query + ") ");
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                sb.Append(" order by " + order);
            }
            sb.Append(Common.SysCommon.ExcuteDataSql.DataPage(pageIndex, pageSize));

            List<jxc_s_giftgoods_IO> list = DBHelper.ReaderToList<jxc_s_giftgoods_IO>(sb.ToString());

            // The stock lookup runs only when the page has rows, so an empty or null page is
            // returned as it came.
            if (list?.Count > 0)
            {
                // Builds one SELECT per page row into sqlList and all of their parameters into
                // paramList, so the whole lookup goes out as a single union all query.
                List<string> sqlList = new List<string>();
                List<DbParameter> paramList = new List<DbParameter>();
                list.ForEach(s =>
                {
                    //查询单位总数量
                    sb = new StringBuilder();
                    // Parameter names come from the running paramList count, so they stay unique
                    // across all the subqueries: ?p0 for the first row's code, then the next
                    // numbers for its batches, and so on.
                    string codeParam = "?p" + paramList.Count;
                    paramList.Add(DBFactory.CreateParameter(codeParam, DbType.String, s.Goodcode));
                    // rowKey is the row's position in the page, because sqlList gains exactly one
                    // entry per row. It is glued onto goodcode so each result can be matched back
                    // to the row that asked for it, even when the same goods code appears on two
                    // rows.
                    string rowKey = "'#" + sqlList.Count + "'";
                    // When no batch is set, stock is read from the goods' own totals in
                    // jxc_good_baseinfo; its RetailStkQty column is renamed so it maps onto
                    // JXC_Good_Batch's RetailsStkQty.
                    if (string.IsNullOrWhiteSpace(s.GiftBatchNo)) //未指定批次
                    {
                        sb.Append("select concat(goodcode," + rowKey + ") as goodcode,StkQty,RetailStkQty as 'RetailsStkQty' from jxc_good_baseinfo where goodcode=" + codeParam);
                    }
                    else //指定批次
                    {
                        // A comma-separated GiftBatchNo gives one parameter per batch number, so
                        // the stock figures are sums over just those batches of this goods code.
                        var batchs = s.GiftBatchNo.Split(',');
                        if (batchs.Length > 0)
                        {
                            List<string> batchNoList = new List<string>();
                            foreach (var item in batchs)
                            {
                                string batchParam = "?p" + paramList.Count;
                                paramList.Add(DBFactory.CreateParameter(batchParam, DbType.String, item));
                                batchNoList.Add(batchParam);
                            }
                            // Example: row 0 has code A and no batch, and row 1 has code B and
                            // batches "b1,b2". This gives ?p0=A, ?p1=B, ?p2=b1 and ?p3=b2, and
                            // this query tests BatchNo in (?p2,?p3) and returns goodcode "B#1".
                            sb.Append("select concat(goodcode," + rowKey + ") as goodcode,sum(StkQty) as 'StkQty',sum(RetailsStkQty) as 'RetailsStkQty' from JXC_Good_Batch where goodcode=" + codeParam + " and BatchNo in (" + string.Join(",", batchNoList) + ")");
                        }
                        else
                        {
                            sb.Append("select concat(goodcode," + rowKey + ") as goodcode,StkQty,RetailStkQty as 'RetailsStkQty' from jxc_good_baseinfo where goodcode=" + codeParam);
                        }
                    }
                    sqlList.Add(sb.ToString());
                });

                // union all keeps every subquery's row, even identical ones, so no row's figures
                // are merged with another's.
                string sql = string.Join(" union all ", sqlList);
                // Results are read as JXC_Good_Batch, whose GoodCode now holds the "code#position"
                // key rather than a plain goods code.
                var batchList = DBHelper.ReaderToList<JXC_Good_Batch>(sql, CommandType.Text, paramList.ToArray(), null);

                //赋值
                if (batchList?.Count > 0)
                {
                    // If the lookup returned no rows at all, this step is skipped and the page
                    // rows keep the stock values they were read with.
                    list.ForEach(s =>
                    {
                        // Rebuilds the key from the row's position in the page, as rowKey did when
                        // the subqueries were built, e.g. "B#1" for the second row.
                        string rowCode = s.Goodcode + "#" + list.IndexOf(s);
                        var batch = batchList.FirstOrDefault(b => b.GoodCode == rowCode);
                        // A row with no matching result gets zero for both stock figures.
                        if (batch != null)
                        {
                            s.StkQty = batch.StkQty;
                            s.RetailsStkQty = batch.RetailsStkQty;
                        }
                        else
                        {
                            //给默认值
                            s.StkQty = 0;
                            s.RetailsStkQty = 0;
                        }
                    });
                }
            }

            return list;
        }

        /// <summary>
        /// 获取赠品单表记录数
        /// </summary>
        /// <returns></returns>
        public int GetMainCount(string query)
        {
            StringBuilder sb = new StringBuilder();
            // Counts distinct gift mains because the join yields one row per gift list row. Unlike
            // the gift list count, mains with no gift list rows are counted too.
            sb.Append("select count(DISTINCT gMain.ID) from jxc_s_giftmain gMain left join jxc_s_giftlist gList on gMain.ID=gList.GiftMainID where gMain.GiftState!=2 ");
            if (!string.IsNullOrEmpty(query))
            {
                sb.Append(" and (" + query + ") ");
            }
            object obj = DBHelper.ExecuteScalar(sb.ToString().Trim());
            return Convert.ToInt32(obj);
        }

        /// <summary>
        /// 获取赠品单表列表
        /// </summary>
        /// <returns></returns>
        public List<jxc_s_giftmain> GetMainList(string query, int pageIndex, int pageSize, string order)
        {
            StringBuilder sb = new StringBuilder();
            // DISTINCT folds the per-gift-list-row duplicates back to one row per gift main. No
            // gList column is selected, so the join only lets the filter test gList columns.
            sb.Append("select DISTINCT gMain.* from jxc_s_giftmain gMain left join jxc_s_giftlist gList on gMain.ID=gList.GiftMainID " +
                " where gMain.GiftState!=2 ");

            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sb.Append(" and (" + query + ") ");
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                sb.Append(" order by " + order);
            }
            sb.Append(Common.SysCommon.ExcuteDataSql.DataPage(pageIndex, pageSize));

            return DBHelper.ReaderToList<jxc_s_giftmain>(sb.ToString());
        }

        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="model"></param>
        public bool Add(jxc_s_giftmain model, List<jxc_s_giftlist> giftList, List<jxc_s_giftgoods> giftGoodsList, Action<double> actBack)
        {
            // sqlList and sqlParamList are parallel: entry i of one holds the parameters for entry
            // i of the other, so every helper adds to both at once.
            List<string> sqlList = new List<string>();
            List<DbParameter[]> sqlParamList = new List<DbParameter[]>();

            // The main row is inserted first, then each child table is cleared and refilled for
            // model.ID; for a new ID the deletes remove nothing.
            GetAddGiftMainSql(model, sqlList, sqlParamList);
            GetAddGiftListSql(model, giftList, sqlList, sqlParamList);
            GetAddGiftGoodListSql(model, giftGoodsList, sqlList, sqlParamList);

            // Runs the queued statements through DBHelper.ExecuteNonQueryTran and returns its
            // bool.
            return DBHelper.ExecuteNonQueryTran(sqlList, sqlParamList, null, action: (c) =>
            {
                // Progress is c over the statement count, times 100. For example, a main insert, 2
                // deletes, 2 gift list rows and 3 gift goods rows make 8 statements, so c = 4
                // reports 50. actBack may be null.
                actBack?.Invoke((1.0 * c / sqlList.Count) * 100);
            });
        }

        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="model"></param>
        public bool Update(jxc_s_giftmain model)
        {
            // Changes only the gift main's columns; the gift list and gift goods rows stay as they
            // are.
            List<string> sqlList = new List<string>();
            List<DbParameter[]> sqlParamList = new List<DbParameter[]>();

            GetUpdateGiftMainSql(model, sqlList, sqlParamList);

            return DBHelper.ExecuteNonQueryTran(sqlList, sqlParamList);
        }

        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="model"></param>
        public bool Update(jxc_s_giftmain model, List<jxc_s_giftlist> giftList, List<jxc_s_giftgoods> giftGoodsList, Action<double> actBack = null)
        {
            List<string> sqlList = new List<string>();
            List<DbParameter[]> sqlParamList = new List<DbParameter[]>();

            // The main row is updated in place, then both child tables are emptied for model.ID
            // and refilled from the given lists. A null or empty list therefore leaves that table
            // with no rows for this gift.
            GetUpdateGiftMainSql(model, sqlList, sqlParamList);
            GetAddGiftListSql(model, giftList, sqlList, sqlParamList);
            GetAddGiftGoodListSql(model, giftGoodsList, sqlList, sqlParamList);

            return DBHelper.ExecuteNonQueryTran(sqlList, sqlParamList, null, action: (c) =>
            {
                actBack?.Invoke((1.0 * c / sqlList.Count) * 100);
            });
        }

        #region 基础sql语句

        /// <summary>
        /// 添加赠品单 基础sql语句
        /// </summary>
        private void GetAddGiftMainSql(jxc_s_giftmain model, List<string> sqlList, List<DbParameter[]> sqlParamList)
        {
            // Writes every column of the gift main from the model, ID included, so model.ID must
            // be set before the call; the child helpers copy it onto each child row.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into jxc_s_giftmain(");
            strSql.Append("ID,GiftName,GiftType,GiftDateWay,GiftSpecificDate,GiftIsMember,GiftStartTime,GiftEndTime,GiftIsEach,GiftGoodBuyAmt,GiftGoodDiffAmt,GiftLevel,GiftState,CreateID,CreateTime,CreateName,ModifyID,ModifyTime,ModifyName)");
            strSql.Append(" values (");
            strSql.Append("?ID,?GiftName,?GiftType,?GiftDateWay,?GiftSpecificDate,?GiftIsMember,?GiftStartTime,?GiftEndTime,?GiftIsEach,?GiftGoodBuyAmt,?GiftGoodDiffAmt,?GiftLevel,?GiftState,?CreateID,?CreateTime,?CreateName,?ModifyID,?ModifyTime,?ModifyName);");

            DbParameter[] parameters ={
					         DBFactory.CreateParameter("?ID", DbType.String,64, model.ID),
					         DBFactory.CreateParameter("?GiftName", DbType.String,150, model.GiftName),
					         DBFactory.CreateParameter("?GiftType", DbType.Int32,model.GiftType),
					         DBFactory.CreateParameter("?GiftDateWay", DbType.String,128, model.GiftDateWay),
					         DBFactory.CreateParameter("?GiftSpecificDate", DbType.String,128, model.GiftSpecificDate),
					         DBFactory.CreateParameter("?GiftIsMember", DbType.Boolean,model.GiftIsMember),
					         DBFactory.CreateParameter("?GiftStartTime", DbType.DateTime,model.GiftStartTime),
					         DBFactory.CreateParameter("?GiftEndTime", DbType.DateTime,model.GiftEndTime),
					         DBFactory.CreateParameter("?GiftIsEach", DbType.Boolean,model.GiftIsEach),
					         DBFactory.CreateParameter("?GiftGoodBuyAmt", DbType.Decimal,model.GiftGoodBuyAmt),
					         DBFactory.CreateParameter("?GiftGoodDiffAmt", DbType.Decimal,model.GiftGoodDiffAmt),
					         DBFactory.CreateParameter("?GiftLevel", DbType.Int32,model.GiftLevel),
					         DBFactory.CreateParameter("?GiftState", DbType.Int32,model.GiftState),
					         DBFactory.CreateParameter("?CreateID", DbType.Int32,model.CreateID),
					         DBFactory.CreateParameter("?CreateTime", DbType.DateTime,model.CreateTime),
					         DBFactory.CreateParameter("?CreateName", DbType.String,32, model.CreateName),
					         DBFactory.CreateParameter("?ModifyID", DbType.Int32,model.ModifyID),
					         DBFactory.CreateParameter("?ModifyTime", DbType.DateTime,model.ModifyTime),
					         DBFactory.CreateParameter("?ModifyName", DbType.String,32, model.ModifyName)};

            // Text and parameters are appended together to keep the two lists aligned.
            sqlList.Add(strSql.ToString());
            sqlParamList.Add(parameters);
        }

        /// <summary>
        /// 更新赠品单 基础sql语句
        /// </summary>
        private void GetUpdateGiftMainSql(jxc_s_giftmain model, List<string> sqlList, List<DbParameter[]> sqlParamList)
        {
            StringBuilder strSql = new StringBuilder();
            // Every column is overwritten, CreateID, CreateTime and CreateName included, so the
            // model must still carry the original creation values or they are replaced.
            strSql.Append("update jxc_s_giftmain set ");
            strSql.Append(" GiftGoodBuyAmt = ?GiftGoodBuyAmt , ");
            strSql.Append(" GiftGoodDiffAmt = ?GiftGoodDiffAmt , ");
            strSql.Append(" GiftLevel = ?GiftLevel , ");
            strSql.Append(" GiftState = ?GiftState , ");
            strSql.Append(" CreateID = ?CreateID , ");
            strSql.Append(" CreateTime = ?CreateTime , ");
            strSql.Append(" CreateName = ?CreateName , ");
            strSql.Append(" ModifyID = ?ModifyID , ");
            strSql.Append(" ModifyTime = ?ModifyTime , ");
            strSql.Append(" ModifyName = ?ModifyName , ");
            strSql.Append(" GiftName = ?GiftName , ");
            strSql.Append(" GiftType = ?GiftType , ");
            strSql.Append(" GiftDateWay = ?GiftDateWay , ");
            strSql.Append(" GiftSpecificDate = ?GiftSpecificDate , ");
            strSql.Append(" GiftIsMember = ?GiftIsMember , ");
            strSql.Append(" GiftStartTime = ?GiftStartTime , ");
            strSql.Append(" GiftEndTime = ?GiftEndTime , ");
            strSql.Append(" GiftIsEach = ?GiftIsEach  ");
            // Only the row with model.ID changes; an ID with no row updates nothing.
            strSql.Append(" where ID=?ID;  ");

            DbParameter[] parameters ={
					         DBFactory.CreateParameter("?ID", DbType.String,64, model.ID),
					         DBFactory.CreateParameter("?GiftName", DbType.String,150, model.GiftName),
					         DBFactory.CreateParameter("?GiftType", DbType.Int32,model.GiftType),
					         DBFactory.CreateParameter("?GiftDateWay", DbType.String,128, model.GiftDateWay),
					         DBFactory.CreateParameter("?GiftSpecificDate", DbType.String,128, model.GiftSpecificDate),
					         DBFactory.CreateParameter("?GiftIsMember", DbType.Boolean,model.GiftIsMember),
					         DBFactory.CreateParameter("?GiftStartTime", DbType.DateTime,model.GiftStartTime),
					         DBFactory.CreateParameter("?GiftEndTime", DbType.DateTime,model.GiftEndTime),
					         DBFactory.CreateParameter("?GiftIsEach", DbType.Boolean,model.GiftIsEach),
					         DBFactory.CreateParameter("?GiftGoodBuyAmt", DbType.Decimal,model.GiftGoodBuyAmt),
					         DBFactory.CreateParameter("?GiftGoodDiffAmt", DbType.Decimal,model.GiftGoodDiffAmt),
					         DBFactory.CreateParameter("?GiftLevel", DbType.Int32,model.GiftLevel),
					         DBFactory.CreateParameter("?GiftState", DbType.Int32,model.GiftState),
					         DBFactory.CreateParameter("?CreateID", DbType.Int32,model.CreateID),
					         DBFactory.CreateParameter("?CreateTime", DbType.DateTime,model.CreateTime),
					         DBFactory.CreateParameter("?CreateName", DbType.String,32, model.CreateName),
					         DBFactory.CreateParameter("?ModifyID", DbType.Int32,model.ModifyID),
					         DBFactory.CreateParameter("?ModifyTime", DbType.DateTime,model.ModifyTime),
					         DBFactory.CreateParameter("?ModifyName", DbType.String,32, model.ModifyName)
					         };

            sqlList.Add(strSql.ToString());
            sqlParamList.Add(parameters);
        }

        /// <summary>
        /// 新增/修改 赠品子表 基础sql语句
        /// </summary>
        private void GetAddGiftListSql(jxc_s_giftmain model, List<jxc_s_giftlist> giftList, List<string> sqlList, List<DbParameter[]> sqlParamList)
        {
            //需先清空
            sqlList.Add("delete from jxc_s_giftlist where GiftMainID=?GiftMainID;");
            // The delete always comes before this table's inserts, so saving replaces the gift's
            // rows instead of adding to them. It is queued even when giftList is null or empty.
            DbParameter[] parameters = { DBFactory.CreateParameter("?GiftMainID", DbType.String, 64, model.ID) };
            sqlParamList.Add(parameters);

            if (giftList?.Count > 0)
            {
                StringBuilder strSql = new StringBuilder();
                foreach (var item in giftList)
                {
                    // Each item's GiftMainID is overwritten with model.ID, which also changes the
                    // caller's objects, so every child belongs to the gift being saved whatever it
                    // held before.
                    item.GiftMainID = model.ID;
                    // strSql is rebuilt for each item, so each row becomes its own insert
                    // statement with its own parameter array.
                    strSql = new StringBuilder();
                    strSql.Append("insert into jxc_s_giftlist(");
                    strSql.Append("ID,GiftMainID,Goodcode,GoodStdCode,GbCode,GoodBarCode,GoodType,GoodName,ProductName,Factory,FactoryAddr,Style,Unit,IsCanRetail,RetailUnit,BuyLimitQty)");
                    strSql.Append(" values (");
                    strSql.Append("?ID,?GiftMainID,?Goodcode,?GoodStdCode,?GbCode,?GoodBarCode,?GoodType,?GoodName,?ProductName,?Factory,?FactoryAddr,?Style,?Unit,?IsCanRetail,?RetailUnit,?BuyLimitQty);");

                    parameters = new DbParameter[] {
					         DBFactory.CreateParameter("?ID", DbType.String,64, item.ID),
					         DBFactory.CreateParameter("?GiftMainID", DbType.String,64, item.GiftMainID),
					         DBFactory.CreateParameter("?Goodcode", DbType.String,50, item.Goodcode),
					         DBFactory.CreateParameter("?GoodStdCode", DbType.String,64, item.GoodStdCode),
					         DBFactory.CreateParameter("?GbCode", DbType.String,20, item.GbCode),
					         DBFactory.CreateParameter("?GoodBarCode", DbType.String,256, item.GoodBarCode),
					         DBFactory.CreateParameter("?GoodType", DbType.String, item.GoodType),
					         DBFactory.CreateParameter("?GoodName", DbType.String,128, item.GoodName),
					         DBFactory.CreateParameter("?ProductName", DbType.String,128, item.ProductName),
					         DBFactory.CreateParameter("?Factory", DbType.String,256, item.Factory),
					         DBFactory.CreateParameter("?FactoryAddr", DbType.String,128, item.FactoryAddr),
					         DBFactory.CreateParameter("?Style", DbType.String,128, item.Style),
					         DBFactory.CreateParameter("?Unit", DbType.String,10, item.Unit),
					         DBFactory.CreateParameter("?IsCanRetail", DbType.Boolean,item.IsCanRetail),
					         DBFactory.CreateParameter("?RetailUnit", DbType.String,10, item.RetailUnit),
					         DBFactory.CreateParameter("?BuyLimitQty", DbType.Int32,item.BuyLimitQty)};

                    // Each insert is a separate entry, and each entry counts toward the progress
                    // percentage.
                    sqlList.Add(strSql.ToString());
                    sqlParamList.Add(parameters);
                }
            }
        }

        /// <summary>
        /// 新增/修改 赠品商品表 基础sql语句
        /// </summary>
        private void GetAddGiftGoodListSql(jxc_s_giftmain model, List<jxc_s_giftgoods> giftGoodsList, List<string> sqlList, List<DbParameter[]> sqlParamList)
        {
            //需先清空
            sqlList.Add("delete from jxc_s_giftgoods where GiftMainID=?GiftMainID;");
            // Same clear-then-insert as for jxc_s_giftlist, keyed on the same model.ID.
            DbParameter[] parameters = { DBFactory.CreateParameter("?GiftMainID", DbType.String, 64, model.ID) };
            sqlParamList.Add(parameters);

            if (giftGoodsList?.Count > 0)
            {
                StringBuilder strSql = new StringBuilder();
                foreach (var item in giftGoodsList)
                {
                    // As with gift list rows, the caller's items are tied to model.ID here.
                    item.GiftMainID = model.ID;
                    strSql = new StringBuilder();
                    strSql.Append("insert into jxc_s_giftgoods(");
                    strSql.Append("ID,GiftMainID,Goodcode,GoodStdCode,GbCode,GoodBarCode,GoodType,GoodName,ProductName,Factory,FactoryAddr,Style,Unit,IsCanRetail,RetailUnit,Qty,GiftPrice,TotalQty,HasGiftQty,GiftBatchNo)");
                    strSql.Append(" values (");
                    strSql.Append("?ID,?GiftMainID,?Goodcode,?GoodStdCode,?GbCode,?GoodBarCode,?GoodType,?GoodName,?ProductName,?Factory,?FactoryAddr,?Style,?Unit,?IsCanRetail,?RetailUnit,?Qty,?GiftPrice,?TotalQty,?HasGiftQty,?GiftBatchNo);");

                    // Besides the gift list columns, a gift goods row stores Qty, GiftPrice,
                    // TotalQty, HasGiftQty and GiftBatchNo. GiftBatchNo is kept as the
                    // comma-separated text that GetGiftGoodsList later splits into batch numbers.
                    parameters = new DbParameter[] {
					         DBFactory.CreateParameter("?ID", DbType.String,64, item.ID),
					         DBFactory.CreateParameter("?GiftMainID", DbType.String,64, item.GiftMainID),
					         DBFactory.CreateParameter("?Goodcode", DbType.String,50, item.Goodcode),
					         DBFactory.CreateParameter("?GoodStdCode", DbType.String,64, item.GoodStdCode),
					         DBFactory.CreateParameter("?GbCode", DbType.String,20, item.GbCode),
					         DBFactory.CreateParameter("?GoodBarCode", DbType.String,256, item.GoodBarCode),
					         DBFactory.CreateParameter("?GoodType", DbType.Int32, item.GoodType),
					         DBFactory.CreateParameter("?GoodName", DbType.String,128, item.GoodName),
					         DBFactory.CreateParameter("?ProductName", DbType.String,128, item.ProductName),
					         DBFactory.CreateParameter("?Factory", DbType.String,256, item.Factory),
					         DBFactory.CreateParameter("?FactoryAddr", DbType.String,128, item.FactoryAddr),
					         DBFactory.CreateParameter("?Style", DbType.String,128, item.Style),
					         DBFactory.CreateParameter("?Unit", DbType.String,10, item.Unit),
					         DBFactory.CreateParameter("?IsCanRetail", DbType.Boolean,item.IsCanRetail),
					         DBFactory.CreateParameter("?RetailUnit", DbType.String,10, item.RetailUnit),
					         DBFactory.CreateParameter("?Qty", DbType.Int32,item.Qty),
					         DBFactory.CreateParameter("?GiftPrice", DbType.Decimal, item.GiftPrice),
					         DBFactory.CreateParameter("?TotalQty", DbType.Int32, item.TotalQty),
					         DBFactory.CreateParameter("?HasGiftQty", DbType.Int32, item.HasGiftQty),
					         DBFactory.CreateParameter("?GiftBatchNo", DbType.String, item.GiftBatchNo)};

                    sqlList.Add(strSql.ToString());
                    sqlParamList.Add(parameters);
                }
            }
        }

        #endregion
    }
}
