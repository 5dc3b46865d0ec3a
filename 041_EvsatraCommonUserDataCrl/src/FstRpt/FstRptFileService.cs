/*
 * Reads and writes the submitted-file records (首营提交资料), their storage locations and coupons, and
 * reads the trade, inspection, retail-split, goods and company records used for printing bills.
 * Each method builds SQL text, binds '?'-prefixed parameters through DBFactory.CreateParameter,
 * and passes both to one DBHelper call. That call returns a typed list, a single model, a DataSet
 * or DataTable, or an affected-row count that the method turns into a bool. The class has no
 * fields, so calls share no state and can be made in any order. Only ActiveCouponList runs several
 * statements together in one transaction. The list readers take where and order-by fragments
 * written by the caller and splice them into the SQL text as given.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text;
using Evsatra.Busi.Entity;
using Evsatra.Base.DBUtility;
using Evsatra.Base.UserCrl;
using Evsatra.Base.Utility;
using Evsatra.Base;

namespace Evsatra.Common.UserDataCrl.FstRpt
{
    /// <summary>
    /// 首营业务
    /// </summary>
    public class FstRptFileService
    {
        #region 首营提交资料
        /// <summary>
        /// 优惠券列表: the coupons whose number holds couponNo (all when it is empty)
        /// </summary>
        public List<jxc_trd_couponmain> GetCouponList(string couponNo)
        {
            // The number is trimmed and wrapped in % wildcards, so "  A12 " becomes "%A12%" and
            // matches any coupon number containing A12. A null or blank couponNo becomes "%%",
            // which matches every row whose CouponNo is not null.
            DbParameter[] parameters = { DBFactory.CreateParameter("?CouponNo", DbType.String, "%" + (couponNo ?? "").Trim() + "%") };
            // Newest coupons come first. Rows with a null CouponNo never satisfy LIKE, so they are
            // left out even when the pattern is "%%".
            return DBHelper.ReaderToList<jxc_trd_couponmain>("select * from jxc_trd_couponmain where CouponNo like ?CouponNo order by CreateTime desc", CommandType.Text, parameters);
        }

        /// <summary>
        /// 激活打印的优惠券: each printed copy becomes one coupon of the list (its code the coupon number),
        /// and the coupon's created count grows by num, in one transaction.
        /// </summary>
        public bool ActiveCouponList(jxc_trd_couponmain model, int num)
        {
            // A null model or a count of zero or less returns false before any command is built,
            // so no coupon rows are inserted and CreatedCount is not touched.
            if (model == null || num <= 0)
            {
                return false;
            }
            // The logged-in user is read once and stamped on every inserted row. When nobody is
            // logged in, the rows get creator ID 0 and an empty creator name instead of failing.
            JXC_S_User login = Evsatra.Common.SysCommon.Global.GetInstance().UserInfo;
            // Each entry is an object[] of SQL text, command type and parameter array. This is the
            // shape this class hands to DBHelper.ExecuteNonQueryTran.
            List<object[]> list = new List<object[]>();
            // Builds num identical insert commands, one per printed copy. Each command gets its
            // own new parameter array, so no DbParameter object is shared between commands. For
            // example, num = 3 gives three inserts followed by one update, four commands in all.
            for (int i = 0; i < num; i++)
            {
                // The ?CouponNo placeholder appears twice, so the same coupon number fills both
                // CouponNo and CouCode. CreateTime comes from the database's now() rather than the
                // client clock. The model's PermitPay and PermitProduct properties feed the
                // PermitPayType and PermitProductType columns. Null amounts and dates are sent as
                // DBNull.Value.
                list.Add(new object[] {
                    "insert into jxc_trd_couponlist(CouponNo,Amount,MinSaleAmount,StartTime,EndTime,PermitPayType,PermitPerson,PermitProductType,PermitProductValue,CreateUserId,CreateUserName,CreateTime,CouCode) "
                    + "values (?CouponNo,?Amount,?MinSaleAmount,?StartTime,?EndTime,?PermitPayType,?PermitPerson,?PermitProductType,?PermitProductValue,?CreateUserId,?CreateUserName,now(),?CouponNo)",
                    CommandType.Text,
                    new DbParameter[] {
                        DBFactory.CreateParameter("?CouponNo", DbType.String, model.CouponNo),
                        DBFactory.CreateParameter("?Amount", DbType.Decimal, (object)model.Amount ?? DBNull.Value),
                        DBFactory.CreateParameter("?MinSaleAmount", DbType.Decimal, (object)model.MinSaleAmount ?? DBNull.Value),
                        DBFactory.CreateParameter("?StartTime", DbType.DateTime, (object)model.StartTime ?? DBNull.Value),
                        DBFactory.CreateParameter("?EndTime", DbType.DateTime, (object)model.EndTime ?? DBNull.Value),
                        DBFactory.CreateParameter("?PermitPayType", DbType.String, model.PermitPay),
                        DBFactory.CreateParameter("?PermitPerson", DbType.String, model.PermitPerson),
                        DBFactory.CreateParameter("?PermitProductType", DbType.String, model.PermitProduct),
                        DBFactory.CreateParameter("?PermitProductValue", DbType.String, model.PermitProductValue),
                        DBFactory.CreateParameter("?CreateUserId", DbType.Int32, login == null ? 0 : login.ID),
                        DBFactory.CreateParameter("?CreateUserName", DbType.String, login == null ? "" : login.UserName) } });
            }
            // The counter update is appended after all the inserts. ifnull treats a null
            // CreatedCount as 0, so activating 5 copies turns null into 5, and turns 12 into 17.
            list.Add(new object[] {
                "update jxc_trd_couponmain set CreatedCount=ifnull(CreatedCount,0)+?Num where CouponNo=?CouponNo",
                CommandType.Text,
                new DbParameter[] {
                    DBFactory.CreateParameter("?Num", DbType.Int32, num),
                    DBFactory.CreateParameter("?CouponNo", DbType.String, model.CouponNo) } });
            // All num inserts and the counter update are handed over as one transaction. The bool
            // returned here comes straight from that call, which keeps the inserted rows and the
            // added count together.
            return DBHelper.ExecuteNonQueryTran(list);
        }

        /// <summary>
        /// 获取首营提交资料
        /// </summary>
        /// <param name="filetype"></param>
        /// <returns></returns>
        public List<JXC_S_FstRptFile> GetFstModel(string filetype)
        {
            // Returns every submitted-file row of one file type as a list, which is empty when
            // none match. Only the six listed columns are read into each JXC_S_FstRptFile.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID, FileType, FileName, FileUrl, State, FileNo  ");
            strSql.Append("  from jxc_s_fstrptfile ");
            strSql.Append(" where FileType=?filetype  ");

            // The file type is bound as a string with declared size 32, the same size used for
            // FileType in Add and Update.
            DbParameter[] parameters = { 
				     DBFactory.CreateParameter("?FileType", DbType.String, 32, filetype)
                  };

            // Trim only removes the padding spaces around the built SQL text and does not affect
            // the bound values.
            return DBHelper.ReaderToList<JXC_S_FstRptFile>(strSql.ToString().Trim(), CommandType.Text, parameters);

        }

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool Add(JXC_S_FstRptFile model)
        {
            // Inserts one row with an ID supplied by the caller. Nothing here generates or checks
            // the ID, so the caller must provide one of at most 32 characters.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into jxc_s_fstrptfile(");
            strSql.Append("ID,FileType,FileName,FileUrl,State,FileNo");
            strSql.Append(") values (");
            strSql.Append("?ID,?FileType,?FileName,?FileUrl,?State,?FileNo");
            strSql.Append(") ");
            // String sizes follow the column widths used throughout this class: 32 for ID, type,
            // name and number, and 128 for the URL. State is bound as a boolean.
            DbParameter[] parameters = { 
			DBFactory.CreateParameter("?ID", DbType.String,32,model.ID),
			DBFactory.CreateParameter("?FileType", DbType.String,32,model.FileType),
			DBFactory.CreateParameter("?FileName", DbType.String,32,model.FileName),
			DBFactory.CreateParameter("?FileUrl", DbType.String,128,model.FileUrl),
			DBFactory.CreateParameter("?State", DbType.Boolean,model.State),
			DBFactory.CreateParameter("?FileNo", DbType.String,32,model.FileNo)};
            // Success is judged only by the affected-row count. One inserted row gives true, and
            // zero rows gives false.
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
        /// 更新
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool Update(JXC_S_FstRptFile model)
        {
            // Rewrites every column of the row whose ID equals model.ID. Setting ID from the same
            // ?ID value leaves the key unchanged, so this cannot move a record to another ID.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update jxc_s_fstrptfile set ");
            strSql.Append(" ID = ?ID , ");
            strSql.Append(" FileType = ?FileType , ");
            strSql.Append(" FileName = ?FileName , ");
            strSql.Append(" FileUrl = ?FileUrl , ");
            strSql.Append(" State = ?State , ");
            strSql.Append(" FileNo = ?FileNo  ");
            strSql.Append(" where ID=?ID  ");

            DbParameter[] parameters = { 
			DBFactory.CreateParameter("?ID", DbType.String,32,model.ID),
			DBFactory.CreateParameter("?FileType", DbType.String,32,model.FileType),
			DBFactory.CreateParameter("?FileName", DbType.String,32,model.FileName),
			DBFactory.CreateParameter("?FileUrl", DbType.String,128,model.FileUrl),
			DBFactory.CreateParameter("?State", DbType.Boolean,model.State),
			DBFactory.CreateParameter("?FileNo", DbType.String,32,model.FileNo)};

            // When no row has that ID, the count is zero and the method returns false, which tells
            // the caller nothing was updated.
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
        /// 删除
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public bool Delete(string ID)
        {
            // Removes the one row with this ID. Returns false when no row matched, for example
            // when it was already deleted.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from jxc_s_fstrptfile ");
            strSql.Append(" where ID=?ID  ");

            DbParameter[] parameters = { 
			 DBFactory.CreateParameter("?ID", DbType.String,32,ID)}; 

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
        #endregion

        #region 首营提交资料保存位置
        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool AddFileSave(JXC_S_FstRptFileSave model)
        {
            // Stores where submitted files of one type are kept: an ID, the file type and a URL of
            // up to 128 characters. Like Add, it relies on the caller for a unique ID.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into jxc_s_fstrptfilesave(");
            strSql.Append("ID,FileType,FileUrl");
            strSql.Append(") values (");
            strSql.Append("?ID,?FileType,?FileUrl");
            strSql.Append(") ");
            DbParameter[] parameters = { 
			DBFactory.CreateParameter("?ID", DbType.String,32,model.ID),
			DBFactory.CreateParameter("?FileType", DbType.String,32,model.FileType),
			DBFactory.CreateParameter("?FileUrl", DbType.String,128,model.FileUrl)};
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
        /// 更新
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool UpdateFileSave(JXC_S_FstRptFileSave model)
        {
            // This update is keyed on ID, not on FileType. A caller holding only a file type must
            // first load the record with GetFileSaveModel to get its ID.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update jxc_s_fstrptfilesave set ");
            strSql.Append(" ID = ?ID , ");
            strSql.Append(" FileType = ?FileType , ");
            strSql.Append(" FileUrl = ?FileUrl  ");
            strSql.Append(" where ID=?ID  ");

            DbParameter[] parameters = { 
			DBFactory.CreateParameter("?ID", DbType.String,32,model.ID),
			DBFactory.CreateParameter("?FileType", DbType.String,32,model.FileType),
			DBFactory.CreateParameter("?FileUrl", DbType.String,128,model.FileUrl)};

            // Returns true when at least one row with that ID was changed, and false otherwise.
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
        /// 获取
        /// </summary>
        public JXC_S_FstRptFileSave GetFileSaveModel(string FileType)
        {
            // Looks up the storage record by file type rather than by ID. The result is mapped to
            // a single model, so one record per file type is what this lookup expects.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID, FileType, FileUrl  ");
            strSql.Append("  from jxc_s_fstrptfilesave ");
            strSql.Append(" where FileType=?FileType  ");

            DbParameter[] parameters = { 
				     DBFactory.CreateParameter("?FileType", DbType.String, 32, FileType)
            };

            return DBHelper.ReaderToModel<JXC_S_FstRptFileSave>(strSql.ToString().Trim(), CommandType.Text, parameters);
        }
        #endregion

        #region 进货
        /// <summary>
        /// 获取进货列表
        /// </summary>
        /// <param name="query">查询条件</param>
        /// <param name="order">排序条件</param>
        /// <returns>进货列表</returns>
        public DataSet GetPurMainListByPurTime(string query, string order)
        {
            // Lists purchase bill headers. The caller's query text is appended after " where " and
            // the order text after " order by ", exactly as written. For example, query "State=1"
            // and order "PurTime desc" give "select * from jxc_trd_purchasemain  where State=1
            // order by PurTime desc".
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" from jxc_trd_purchasemain ");
            // The null test comes first, so Trim is never called on null. A null, empty or
            // whitespace-only query adds no where clause and returns all rows.
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            // Returns an untyped DataSet, so callers read columns by name. Its columns are
            // whatever select * yields for the table.
            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text);
        }
        /// <summary>
        /// 获取进货信息
        /// </summary>
        /// <param name="PurNo">进货单号</param>
        /// <returns>进货信息</returns>
        public JXC_Trd_PurchaseMain GetPurMainByPurNo(string PurNo)
        {
            // Reads one purchase bill header by its number, bound as a string of at most 32
            // characters.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" from jxc_trd_purchasemain ");
            strSql.Append(" where PurNo=?PurNo ");
            DbParameter[] parameters = { 
                  DBFactory.CreateParameter("?PurNo", DbType.String,32,PurNo)};
            return DBHelper.ReaderToModel<JXC_Trd_PurchaseMain>(strSql.ToString().Trim(), CommandType.Text, parameters);
        }
        /// <summary>
        /// 获取进货列表
        /// </summary>
        /// <param name="query">查询条件</param>
        /// <param name="order">排序条件</param>
        /// <returns>进货列表</returns>
        public DataSet GetPurListByPurNo(string query, string order)
        {
            // Lists purchase lines with three columns taken from goods base info. The left join
            // keeps lines whose GoodCode has no base-info row, and FactoryAddr, ApvNo and
            // StorageCdtion are null for those lines.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select a.*,b.FactoryAddr,b.ApvNo,b.StorageCdtion ");
            strSql.Append("  from jxc_trd_purchaselist a left join jxc_good_baseinfo b on a.GoodCode = b.GoodCode ");
            // The table aliases are a and b, so a caller's condition on a column present in both
            // tables, such as GoodCode, must be qualified, for example "a.PurNo='...'".
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text);
        } 
        #endregion

        #region 购进验收
        /// <summary>
        /// 获取进货列表
        /// </summary>
        /// <param name="query">查询条件</param>
        /// <param name="order">排序条件</param>
        /// <returns>进货列表</returns>
        public DataSet GetByMainList(string query, string order)
        {
            // Lists purchase acceptance bill headers from jxc_trd_buymain. Empty or null query and
            // order fragments are skipped, as in the other list readers.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append("  from jxc_trd_buymain ");

            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text);
        }
        /// <summary>
        /// 获取购进验收信息
        /// </summary>
        /// <param name="InStkNo">购进验收单号</param>
        /// <returns>购进验收信息</returns>
        public JXC_Trd_BuyMain GetByMainModel(string InStkNo)
        {
            // Reads one acceptance bill header by InStkNo, bound as a string of up to 32
            // characters.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append("  from jxc_trd_buymain ");
            strSql.Append(" where InStkNo=?InStkNo ");
            DbParameter[] parameters = { 
                  DBFactory.CreateParameter("?InStkNo", DbType.String,32,InStkNo)};
            return DBHelper.ReaderToModel<JXC_Trd_BuyMain>(strSql.ToString().Trim(), CommandType.Text, parameters);
        }
        /// <summary>
        /// 获取购进列表
        /// </summary>
        /// <param name="query">查询条件</param>
        /// <param name="order">排序条件</param>
        /// <returns>购进列表</returns>
        public DataSet GetBuyList(string query, string order)
        {
            // jxc_b_dataLib is joined twice, as c for VerifyRst and as d for UnqlfRsn. Their Name
            // values are returned under the original column names, so consumers get text where the
            // table stores IDs.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select a.ID, a.GoodName, a.Factory, a.BatchNo, a.MftDate, a.UsefulDate, a.Quantity, a.Unit, a.IsRetailUnit, a.Price, a.TotalAmt, a.InStkNo, a.QlfQty, a.UnqlfQty, d.Name UnqlfRsn, a.FaceQlty, a.PackCase, a.QltyCase, c.name VerifyRst, a.MonCode, a.PackLevel, a.PackRate, a.GoodArrTime, a.State, a.FirstChkTime, a.AdjSubmitTime, a.GbCode, a.MinUnit, a.MinUnitCount, a.ConvertRate, a.RptBeforeStatus, a.RptStatus, a.RptFileName, a.SupplierID, a.MftDateEx, a.UsefulDateEx, a.Style, a.CreateTime, a.RetailRate, a.IsOrdNo, a.SupplierName, a.GoodCode, a.GoodStdCode, a.GoodType, a.DrugName,a.PresellPrice,a.PresellTotalAmt,a.PreProfit,a.DoesType,b.ApvNo,b.FactoryAddr,b.StorageCdtion  ");
            // Conditions in the caller's query must use the stored columns, such as a.VerifyRst,
            // because the output aliases VerifyRst and UnqlfRsn cannot be used in a where clause.
            // This fragment ends without a space, but the appended " where " and " order by " each
            // begin with one.
            strSql.Append("  from jxc_trd_buylist a left join jxc_good_baseinfo b on a.goodcode=b.goodcode left join jxc_b_dataLib c on  a.VerifyRst=c.ID left join jxc_b_dataLib d on a.UnqlfRsn=d.ID");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text);
        } 
        #endregion

        #region 销售退货
        /// <summary>
        /// 获取销售退货列表
        /// </summary>
        /// <param name="query">查询条件</param>
        /// <param name="order">排序条件</param>
        /// <returns>销售退货列表</returns>
        public DataSet GetRtnOutMainListByRtnTime(string query, string order)
        {
            // Lists sales-return bill headers from jxc_trd_rtnoutmain, with optional caller where
            // and order fragments.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" from jxc_trd_rtnoutmain ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text);
        }
        /// <summary>
        /// 获取销售退货信息
        /// </summary>
        /// <param name="RtnNo">退货单号</param>
        /// <returns>销售退货信息</returns>
        public JXC_Trd_RtnOutMain GetRtnOutMainByRtnNo(string RtnNo)
        {
            // Reads one sales-return header by RtnNo. The same parameter name is used for
            // allocation-in headers in GetRtnInMainByRtnNo, but that method reads
            // jxc_trd_rtninmain.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" from jxc_trd_rtnoutmain ");
            strSql.Append(" where RtnNo=?RtnNo ");
            DbParameter[] parameters = { 
                  DBFactory.CreateParameter("?RtnNo", DbType.String,32,RtnNo)};
            return DBHelper.ReaderToModel<JXC_Trd_RtnOutMain>(strSql.ToString().Trim(), CommandType.Text, parameters);
        }
        /// <summary>
        /// 获取销售退货列表
        /// </summary>
        /// <param name="query">查询条件</param>
        /// <param name="order">排序条件</param>
        /// <returns>销售退货列表</returns>
        public DataSet GetRtnOutListByRtnNo(string query, string order)
        {
            // Lists sales-return lines with no join, so only the columns stored in
            // jxc_trd_rtnoutlist come back.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select *  ");
            strSql.Append("  from jxc_trd_rtnoutlist ");

            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text);
        } 
        #endregion

        #region 调拨出库
        /// <summary>
        /// 获取出库列表
        /// </summary>
        /// <param name="query">查询条件</param>
        /// <param name="order">排序条件</param>
        /// <returns>出库列表</returns>
        public DataSet GetRcpMainListByMakeRcpTime(string query, string order)
        {
            // Lists allocation-out bill headers from jxc_trd_rcpmain. The caller supplies any
            // filter and sort.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" from jxc_trd_rcpmain ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text);
        }
        /// <summary>
        /// 获取出库信息
        /// </summary>
        /// <param name="RcpNo">出库单号</param>
        /// <returns>出库信息</returns>
        public JXC_Trd_RcpMain GetRcpMainByRcpNo(string RcpNo)
        {
            // Reads one allocation-out header by RcpNo, bound as a string of up to 32 characters.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" from jxc_trd_rcpmain ");
            strSql.Append(" where RcpNo=?RcpNo ");
            DbParameter[] parameters = { 
                  DBFactory.CreateParameter("?RcpNo", DbType.String,32,RcpNo)};
            return DBHelper.ReaderToModel<JXC_Trd_RcpMain>(strSql.ToString().Trim(), CommandType.Text, parameters);
        }
        /// <summary>
        /// 获取出库列表
        /// </summary>
        /// <param name="query">查询条件</param>
        /// <param name="order">排序条件</param>
        /// <returns>出库列表</returns>
        public DataSet GetRcpListByRcpNo(string query, string order)
        {
            // Lists allocation-out lines straight from jxc_trd_rcplist. Callers usually narrow it
            // with a condition on the bill number.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select *  ");
            strSql.Append("  from jxc_trd_rcplist ");

            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text);
        } 
        #endregion

        #region 调拨入库
        /// <summary>
        /// 获取入库列表
        /// </summary>
        /// <param name="query">查询条件</param>
        /// <param name="order">排序条件</param>
        /// <returns>入库列表</returns>
        public DataSet GetRtnInMainListByRtnTime(string query, string order)
        {
            // Lists allocation-in bill headers from jxc_trd_rtninmain, with the same optional
            // where and order fragments.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" from jxc_trd_rtninmain ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text);
        }
        /// <summary>
        /// 获取入库信息
        /// </summary>
        /// <param name="RtnNo">入库单号</param>
        /// <returns>入库信息</returns>
        public JXC_Trd_RtnInMain GetRtnInMainByRtnNo(string RtnNo)
        {
            // Reads one allocation-in header by RtnNo from jxc_trd_rtninmain.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" from jxc_trd_rtninmain ");
            strSql.Append(" where RtnNo=?RtnNo ");
            DbParameter[] parameters = { 
                  DBFactory.CreateParameter("?RtnNo", DbType.String,32,RtnNo)};
            return DBHelper.ReaderToModel<JXC_Trd_RtnInMain>(strSql.ToString().Trim(), CommandType.Text, parameters);
        }
        /// <summary>
        /// 获取入库列表
        /// </summary>
        /// <param name="query">查询条件</param>
        /// <param name="order">排序条件</param>
        /// <returns>入库列表</returns>
        public DataSet GetRtnInListByRtnNo(string query, string order)
        {
            // Lists allocation-in lines from jxc_trd_rtninlist without any join.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select *  ");
            strSql.Append("  from jxc_trd_rtninlist ");

            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text);
        } 
        #endregion

        #region 损溢处理
        /// <summary>
        /// 获取报损列表
        /// </summary>
        /// <param name="query">查询条件</param>
        /// <param name="order">排序条件</param>
        /// <returns>报损列表</returns>
        public DataSet GetLOMainListByEnterTime(string query, string order)
        {
            // Lists loss and overflow bill headers from jxc_trd_lomain, with optional filter and
            // sort text.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" from jxc_trd_lomain ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text);
        }
        /// <summary>
        /// 获取报损信息
        /// </summary>
        /// <param name="LoNo">报损单号</param>
        /// <returns>报损信息</returns>
        public JXC_Trd_LOMain GetLOMainByLoNo(string LoNo)
        {
            // Reads one loss bill header by LoNo, bound as a string of up to 32 characters.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" from jxc_trd_lomain ");
            strSql.Append(" where LoNo=?LoNo ");
            DbParameter[] parameters = { 
                  DBFactory.CreateParameter("?LoNo", DbType.String,32,LoNo)};
            return DBHelper.ReaderToModel<JXC_Trd_LOMain>(strSql.ToString().Trim(), CommandType.Text, parameters);
        }
        /// <summary>
        /// 获取报损列表
        /// </summary>
        /// <param name="query">查询条件</param>
        /// <param name="order">排序条件</param>
        /// <returns>报损列表</returns>
        public DataSet GetLOListByLoNo(string query, string order)
        {
            // Lists loss bill lines from jxc_trd_lolist. A null or blank query returns every line
            // in the table.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select *  ");
            strSql.Append("  from jxc_trd_lolist ");

            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text);
        } 
        #endregion

        #region 拆零销售
        /// <summary>
        /// 获取拆零销售列表
        /// </summary>
        /// <param name="query">查询条件</param>
        /// <param name="order">排序条件</param>
        /// <returns>拆零销售列表</returns>
        public DataSet GetDisDrugMainListByDisDrugTime(string query, string order)
        {
            // Lists split-sale bill headers from jxc_trd_disdrugmain, with optional filter and
            // sort text.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" from jxc_trd_disdrugmain ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text);
        }
        /// <summary>
        /// 获取拆零销售信息
        /// </summary>
        /// <param name="DisDrugNo">拆零销售单号</param>
        /// <returns>拆零销售信息</returns>
        public JXC_Trd_DisDrugMain GetDisDrugMainByDisDrugNo(string DisDrugNo)
        {
            // Reads one split-sale header by DisDrugNo, bound as a string of up to 32 characters.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" from jxc_trd_disdrugmain ");
            strSql.Append(" where DisDrugNo=?DisDrugNo ");
            DbParameter[] parameters = { 
                  DBFactory.CreateParameter("?DisDrugNo", DbType.String,32,DisDrugNo)};
            return DBHelper.ReaderToModel<JXC_Trd_DisDrugMain>(strSql.ToString().Trim(), CommandType.Text, parameters);
        }
        /// <summary>
        /// 获取拆零销售列表
        /// </summary>
        /// <param name="query">查询条件</param>
        /// <param name="order">排序条件</param>
        /// <returns>拆零销售列表</returns>
        public DataSet GetDisDrugListByDisDrugNo(string query, string order)
        {
            // Lists split-sale lines from jxc_trd_disdruglist without any join.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select *  ");
            strSql.Append("  from jxc_trd_disdruglist ");

            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text);
        } 
        #endregion

        #region 配药出库
        /// <summary>
        /// 获取配药出库列表
        /// </summary>
        /// <param name="query">查询条件</param>
        /// <param name="order">排序条件</param>
        /// <returns>配药出库列表</returns>
        public DataSet GetDrugDispMainListByDrugDispTime(string query, string order)
        {
            // Lists dispensing-out bill headers from jxc_trd_drugdispmain, with optional filter
            // and sort text.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" from jxc_trd_drugdispmain ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text);
        }
        /// <summary>
        /// 获取配药出库信息
        /// </summary>
        /// <param name="DrugDispNo">配药出库单号</param>
        /// <returns>配药出库信息</returns>
        public JXC_Trd_DrugDispMain GetDrugDispMainByDrugDispNo(string DrugDispNo)
        {
            // Reads one dispensing-out header by DrugDispNo, bound as a string of up to 32
            // characters.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" from jxc_trd_drugdispmain ");
            strSql.Append(" where DrugDispNo=?DrugDispNo ");
            DbParameter[] parameters = { 
                  DBFactory.CreateParameter("?DrugDispNo", DbType.String,32,DrugDispNo)};
            return DBHelper.ReaderToModel<JXC_Trd_DrugDispMain>(strSql.ToString().Trim(), CommandType.Text, parameters);
        }
        /// <summary>
        /// 获取配药出库列表
        /// </summary>
        /// <param name="query">查询条件</param>
        /// <param name="order">排序条件</param>
        /// <returns>配药出库列表</returns>
        public DataSet GetDrugDispListByDrugDispNo(string query, string order)
        {
            // Lists dispensing-out lines from jxc_trd_drugdisplist without any join.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select *  ");
            strSql.Append("  from jxc_trd_drugdisplist ");

            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text);
        } 
        #endregion

        #region 公用

        public List<JXC_S_CorpInfo> GetCorpInfo()
        {
            // Reads every company info row with no filter, returned as a typed list.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" from JXC_S_CorpInfo ");
            return DBHelper.ReaderToList<JXC_S_CorpInfo>(strSql.ToString().Trim(), CommandType.Text);
        }
        #endregion

        #region 单据

        /// <summary>
        /// 销售列表
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public DataSet GetSaleListByQuery(string query)
        {
            // Lists sale lines together with goods base-info columns. Users are joined twice, as u
            // and u1, so SellerID and OperID come back as user names under their original column
            // names.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT");
            strSql.Append(" JXC_Trd_SaleList.ID,JXC_Trd_SaleList.SaleNo,JXC_Trd_SaleList.TrdTime,JXC_Trd_SaleList.GoodCode,JXC_Trd_SaleList.GoodStdCode,");
            strSql.Append("JXC_Trd_SaleList.GBCode,JXC_Trd_SaleList.GoodType,JXC_Trd_SaleList.GoodBarCode,JXC_Trd_SaleList.GoodName,JXC_Trd_SaleList.ProductName,");
            strSql.Append("JXC_Trd_SaleList.Factory,JXC_Trd_SaleList.DoCode,JXC_Trd_SaleList.DoesType,JXC_Trd_SaleList.Style,JXC_Trd_SaleList.BatchNo,");
            strSql.Append("JXC_Trd_SaleList.MftDate,JXC_Trd_SaleList.UsefulDate,JXC_Trd_SaleList.IsImport,JXC_Trd_SaleList.FactoryAddr,JXC_Trd_SaleList.DrgType,");
            strSql.Append("JXC_Trd_SaleList.ApvNo,JXC_Trd_SaleList.IsRetail,JXC_Trd_SaleList.Unit,JXC_Trd_SaleList.Quantity,JXC_Trd_SaleList.Price,");
            strSql.Append("JXC_Trd_SaleList.Payment,JXC_Trd_SaleList.CommAmt,JXC_Trd_SaleList.Integral,JXC_Trd_SaleList.RcpDrgType,JXC_Trd_SaleList.SBNo,");
            strSql.Append("JXC_Trd_SaleList.YBDrgType,JXC_Trd_SaleList.RxType,u.UserName SellerID,JXC_Trd_SaleList.MemberID,JXC_Trd_SaleList.DealType,");
            strSql.Append("JXC_Trd_SaleList.SaleType,JXC_Trd_SaleList.GiftGoodCode,u1.UserName OperID,JXC_Trd_SaleList.OperTime,JXC_Trd_SaleList.RptStatus,");
            strSql.Append("JXC_Trd_SaleList.RptFileName,JXC_Trd_SaleList.RcpID,JXC_Trd_SaleList.RptBeforeStatus,JXC_Trd_SaleList.MonCode,JXC_Trd_SaleList.MinUnit,");
            strSql.Append("JXC_Trd_SaleList.MinUnitCount,JXC_Trd_SaleList.ConvertRate,JXC_Trd_SaleList.MftDateEx,JXC_Trd_SaleList.UsefulDateEx,JXC_Trd_SaleList.MonType,");
            strSql.Append("JXC_Trd_SaleList.RxSaleName,JXC_Trd_SaleList.IdentityCard,JXC_Trd_SaleList.RetailRate,JXC_Trd_SaleList.Cost,JXC_Trd_SaleList.IsYBDrug, ");
            strSql.Append("jxc_good_baseinfo.BType,jxc_good_baseinfo.MiType,jxc_good_baseinfo.SubType,jxc_good_baseinfo.NewPurcPrice,jxc_good_baseinfo.NewRetailPurcPrice,");
            strSql.Append("jxc_good_baseinfo.SalePrice,jxc_good_baseinfo.RetailUnit,jxc_good_baseinfo.RetailPrice,jxc_good_baseinfo.StkQty,jxc_good_baseinfo.RetailStkQty,");
            strSql.Append("jxc_good_baseinfo.RegNo,jxc_good_baseinfo.PrdctionLcsNo,jxc_good_baseinfo.RegMarks,jxc_good_baseinfo.ChkRpt,jxc_good_baseinfo.InPart,");
            strSql.Append("jxc_good_baseinfo.StorageCdtion,jxc_good_baseinfo.CuringWay ");
            strSql.Append("from JXC_Trd_SaleList LEFT JOIN jxc_good_baseinfo ON JXC_Trd_SaleList.GoodCode=jxc_good_baseinfo.GoodCode  ");
            strSql.Append("LEFT JOIN jxc_s_user u ON JXC_Trd_SaleList.SellerID=u.ID ");
            strSql.Append("LEFT JOIN jxc_s_user u1 ON JXC_Trd_SaleList.OperID=u1.ID ");
            // The query goes after "WHERE " with no extra leading space. This works because the
            // last join fragment ends with a space, and any new join fragment must end the same
            // way.
            if (!string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append("WHERE " + query);
            }
            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text);
        }

        /// <summary>
        /// Reads one retail-split history record by model.ID, bound as Int64, with product details
        /// from base info and the batch's UsefulDate. The batch join matches on BatchNo alone, so a
        /// batch number shared by several goods yields one row per matching batch.
        /// </summary>
        public DataSet GetRetailModelByID(JXC_Good_RetailHistory model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT a.ID,a.Retail,a.GoodCode,a.MonCode,a.BatchNo,a.OperID,a.UserName,a.OperTime,a.Remark,a.CheckerID,");
            strSql.Append("a.CheckerName,b.ApvNo,b.DoesType,b.Style,b.Factory,b.ProductName,b.Unit,c.UsefulDate ");
            strSql.Append("from jxc_good_retailhistory a LEFT JOIN jxc_good_baseinfo b ON a.GoodCode=b.GoodCode ");
            strSql.Append("LEFT JOIN jxc_good_batch c ON a.BatchNo=c.BatchNo ");
            strSql.Append("WHERE a.ID=?ID");
            DbParameter[] parameters = { 
                  DBFactory.CreateParameter("?ID", DbType.Int64, model.ID)};
            // Returns a DataSet, so a missing ID gives an empty table rather than null.
            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text, parameters);
        }

        /// <summary>
        /// Lists retail sale lines for one goods code and batch, using the same columns and joins
        /// as GetSaleListByQuery. It adds the constant output columns QltyCase, fixed to '合格', and
        /// Remark, fixed to an empty string.
        /// </summary>
        public DataSet GetRetailSaleListByQuery(JXC_Good_RetailHistory model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT");
            strSql.Append(" JXC_Trd_SaleList.ID,JXC_Trd_SaleList.SaleNo,JXC_Trd_SaleList.TrdTime,JXC_Trd_SaleList.GoodCode,JXC_Trd_SaleList.GoodStdCode,");
            strSql.Append("JXC_Trd_SaleList.GBCode,JXC_Trd_SaleList.GoodType,JXC_Trd_SaleList.GoodBarCode,JXC_Trd_SaleList.GoodName,JXC_Trd_SaleList.ProductName,");
            strSql.Append("JXC_Trd_SaleList.Factory,JXC_Trd_SaleList.DoCode,JXC_Trd_SaleList.DoesType,JXC_Trd_SaleList.Style,JXC_Trd_SaleList.BatchNo,");
            strSql.Append("JXC_Trd_SaleList.MftDate,JXC_Trd_SaleList.UsefulDate,JXC_Trd_SaleList.IsImport,JXC_Trd_SaleList.FactoryAddr,JXC_Trd_SaleList.DrgType,");
            strSql.Append("JXC_Trd_SaleList.ApvNo,JXC_Trd_SaleList.IsRetail,JXC_Trd_SaleList.Unit,JXC_Trd_SaleList.Quantity,JXC_Trd_SaleList.Price,");
            strSql.Append("JXC_Trd_SaleList.Payment,JXC_Trd_SaleList.CommAmt,JXC_Trd_SaleList.Integral,JXC_Trd_SaleList.RcpDrgType,JXC_Trd_SaleList.SBNo,");
            strSql.Append("JXC_Trd_SaleList.YBDrgType,JXC_Trd_SaleList.RxType,u.UserName SellerID,JXC_Trd_SaleList.MemberID,JXC_Trd_SaleList.DealType,");
            strSql.Append("JXC_Trd_SaleList.SaleType,JXC_Trd_SaleList.GiftGoodCode,u1.UserName OperID,JXC_Trd_SaleList.OperTime,JXC_Trd_SaleList.RptStatus,");
            strSql.Append("JXC_Trd_SaleList.RptFileName,JXC_Trd_SaleList.RcpID,JXC_Trd_SaleList.RptBeforeStatus,JXC_Trd_SaleList.MonCode,JXC_Trd_SaleList.MinUnit,");
            strSql.Append("JXC_Trd_SaleList.MinUnitCount,JXC_Trd_SaleList.ConvertRate,JXC_Trd_SaleList.MftDateEx,JXC_Trd_SaleList.UsefulDateEx,JXC_Trd_SaleList.MonType,");
            strSql.Append("JXC_Trd_SaleList.RxSaleName,JXC_Trd_SaleList.IdentityCard,JXC_Trd_SaleList.RetailRate,JXC_Trd_SaleList.Cost,JXC_Trd_SaleList.IsYBDrug, ");
            strSql.Append("jxc_good_baseinfo.BType,jxc_good_baseinfo.MiType,jxc_good_baseinfo.SubType,jxc_good_baseinfo.NewPurcPrice,jxc_good_baseinfo.NewRetailPurcPrice,");
            strSql.Append("jxc_good_baseinfo.SalePrice,jxc_good_baseinfo.RetailUnit,jxc_good_baseinfo.RetailPrice,jxc_good_baseinfo.StkQty,jxc_good_baseinfo.RetailStkQty,");
            strSql.Append("jxc_good_baseinfo.RegNo,jxc_good_baseinfo.PrdctionLcsNo,jxc_good_baseinfo.RegMarks,jxc_good_baseinfo.ChkRpt,jxc_good_baseinfo.InPart,");
            strSql.Append("jxc_good_baseinfo.StorageCdtion,jxc_good_baseinfo.CuringWay,'合格' QltyCase,'' Remark  ");
            strSql.Append("from JXC_Trd_SaleList LEFT JOIN jxc_good_baseinfo ON JXC_Trd_SaleList.GoodCode=jxc_good_baseinfo.GoodCode  ");
            strSql.Append("LEFT JOIN jxc_s_user u ON JXC_Trd_SaleList.SellerID=u.ID ");
            strSql.Append("LEFT JOIN jxc_s_user u1 ON JXC_Trd_SaleList.OperID=u1.ID ");

            // The filter is fixed: only rows with IsRetail=1 that match both the batch and the
            // goods code. No caller fragment is appended.
            strSql.Append("WHERE JXC_Trd_SaleList.IsRetail=1 AND  JXC_Trd_SaleList.BatchNo=?BatchNo And JXC_Trd_SaleList.GoodCode=?GoodCode");
            // Null BatchNo or GoodCode values are bound as empty strings. They then match only
            // rows whose stored value is empty, never all rows.
            DbParameter[] parameters = { 
                  DBFactory.CreateParameter("?BatchNo", DbType.String, model.BatchNo ?? string.Empty),
                  DBFactory.CreateParameter("?GoodCode", DbType.String, model.GoodCode ?? string.Empty)};
            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text, parameters);

        }

        public DataSet GetRetailSaleListForGsp(string query)
        {
            StringBuilder strSql = new StringBuilder();
            // Columns without a table prefix, such as GoodName, Retail and UserName, must exist in
            // only one of the joined tables. Otherwise the database rejects them as ambiguous.
            strSql.Append("select JXC_Good_RetailHistory.ID,JXC_Good_RetailHistory.GoodCode,GoodName,ProductName,Retail,GoodBarCode,DoCode,JXC_Good_RetailHistory.MonCode,JXC_Good_RetailHistory.BatchNo,UserName, ");
            strSql.Append("CheckerID,CheckerName,JXC_Good_RetailHistory.OperTime,Unit,RetailRate,RetailUnit,remark,Style,Factory,UsefulDate, ");
            // A correlated subquery adds up the retail sale quantity for the same goods code and
            // batch. For example, retail sales of 2, 3 and 5 give Qty 10. When there are no retail
            // sales, SUM yields null.
            strSql.Append("(select sum(b.Quantity) from jxc_trd_salelist b where b.GoodCode = JXC_Good_RetailHistory.GoodCode and b.BatchNo = JXC_Good_RetailHistory.BatchNo and b.IsRetail) as Qty, ");
            // The latest retail trade time for the same goods code and batch. It is null when no
            // retail sale exists.
            strSql.Append("(select Max(TrdTime) from jxc_trd_salelist b where b.GoodCode = JXC_Good_RetailHistory.GoodCode and b.BatchNo = JXC_Good_RetailHistory.BatchNo and b.IsRetail) as TrdTime ");
            strSql.Append("from JXC_Good_RetailHistory left join JXC_Good_BaseInfo on JXC_Good_RetailHistory.GoodCode = JXC_Good_BaseInfo.GoodCode ");
            // Unlike GetRetailModelByID, the batch join here matches on both GoodCode and BatchNo,
            // so each history row meets at most the batches of its own goods.
            strSql.Append("left join JXC_Good_Batch on JXC_Good_RetailHistory.GoodCode = JXC_Good_Batch.GoodCode and JXC_Good_RetailHistory.BatchNo = JXC_Good_Batch.BatchNo ");
            // The caller's condition is appended after " where ". There is no order-by parameter,
            // so rows come back in the database's default order.
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text);
        }

        /// <summary>
        /// 获取请验单信息
        /// </summary>
        /// <param name="MTNo">请验单号</param>
        /// <returns>请验单信息</returns>
        public JXC_Gsp_MTMain GetMTMainModel(string MTNo)
        {
            // Reads one inspection request header by MTNo, bound as a string of up to 32
            // characters.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append("  from jxc_gsp_mtmain ");
            strSql.Append(" where MTNo=?MTNo ");
            DbParameter[] parameters = { 
                  DBFactory.CreateParameter("?MTNo", DbType.String,32,MTNo)};
            return DBHelper.ReaderToModel<JXC_Gsp_MTMain>(strSql.ToString().Trim(), CommandType.Text, parameters);
        }
        /// <summary>
        /// 获取请验单列表
        /// </summary>
        /// <param name="query">查询条件</param>
        /// <param name="order">排序条件</param>
        /// <returns>请验单列表</returns>
        public DataSet GetMTMainListByMTDate(string query, string order)
        {
            // Lists inspection request headers from jxc_gsp_mtmain, with optional caller filter
            // and sort text.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" from jxc_gsp_mtmain ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text);
        }
        /// <summary>
        /// 获取请验单列表
        /// </summary>
        /// <param name="query">查询条件</param>
        /// <param name="order">排序条件</param>
        /// <returns>请验单列表</returns>
        public DataSet GetMTListByMTNo(string query, string order)
        {
            // Lists inspection request lines together with approval number, factory address, goods
            // type and storage condition from base info. Lines without a base-info row keep null
            // in those four columns.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select a.*,b.ApvNo,b.FactoryAddr,b.GoodType,b.StorageCdtion   ");
            strSql.Append("  from jxc_gsp_mtlist a left join jxc_good_baseinfo b on a.goodcode = b.goodcode ");
            
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text);
        }

        public DataTable GetModelDataTable(string GoodCode)
        {
            // Reads one goods base-info row by GoodCode into a DataTable. The column list must
            // stay identical to GetModelDataSetByGoodCode so both results have the same shape.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select GoodCode, ProductName, DoCode, DoesType, Style, UseMonth, IsImport, Factory, FactoryAddr,");
            strSql.Append(" MftDateAccuracy, GoodStdCode, ValidPeriodAccuracy, DrugType, ApvNo, StmType, Category, IsCanRetail, NewPurcPrice,");
            strSql.Append(" NewRetailPurcPrice, SalePrice, Unit, GbCode, RetailUnit,RetailRate, RetailPrice, MinSalePrice, StkQty, RetailStkQty,");
            strSql.Append(" MemberPrice, OPrice, SpcPriceFDate, SpcPriceTDate, GoodType, DaySpcPrice, DaySpcLmtQty, TimeSpcStart, TimeSpcEnd, TimePrice, TimeSpcLmtQty,");
            // The stored column MinStcQty is returned under the alias MinStkQty. Consumers of this
            // table must read it by the alias name.
            strSql.Append(" PurcPeriod, MinPurcQty, MaxStcQty, MinStcQty MinStkQty, BType, StkNo, ShelfNo, LmtPurcQty, GradeRate, CommMethod, CommQty, IsFavourable, ");
            strSql.Append(" RcpDrgType, SBNo, MiType, YBDrgType, RegNo, PrdctionLcsNo, RegMarks, ChkRpt, InPart, StorageCdtion, IsChinaReame, IsFirstApvTable, RxType, ");
            strSql.Append(" SubType, CuringWay, State, GoodBarCode, GoodName,MinUnit,MinUnitCount,ConvertRate,AddType,FactoryDoCode,BaseStyle  ");

            // Each fragment starts with a comma or space, so the joined SQL keeps valid
            // separators. A column added here must keep that leading comma.
            strSql.Append(" ,MonType");
            strSql.Append(",ApvNoValidity, CreateTime, EditUserID, EditUserName, EditTime");
            strSql.Append(",ChkNo,IsDiscount,SpecialOfferList,SpecialOfferValue,SpecialDrgType,ABCState,Incompatibility,FixedPrice ");
            strSql.Append("  from JXC_Good_BaseInfo ");
            // Rows with State equal to -1 are excluded, so such goods are not found even by their
            // exact code.
            strSql.Append(" where GoodCode=?GoodCode and State!=-1 ");
            // The goods code is bound without a declared size, unlike the 32-character keys
            // elsewhere in this class.
            DbParameter[] parameters = { 
                  DBFactory.CreateParameter("?GoodCode", DbType.String,GoodCode)};
            // Returns a DataTable that is empty when the code is missing or the goods have State
            // -1.
            return DBHelper.GetDataTable(strSql.ToString().Trim(), CommandType.Text, parameters);
        }

        public DataSet GetModelDataSetByGoodCode(string query)
        {
            // Same columns as GetModelDataTable, but the filter comes from the caller instead of a
            // fixed goods code.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select GoodCode, ProductName, DoCode, DoesType, Style, UseMonth, IsImport, Factory, FactoryAddr,");
            strSql.Append(" MftDateAccuracy, GoodStdCode, ValidPeriodAccuracy, DrugType, ApvNo, StmType, Category, IsCanRetail, NewPurcPrice,");
            strSql.Append(" NewRetailPurcPrice, SalePrice, Unit, GbCode, RetailUnit,RetailRate, RetailPrice, MinSalePrice, StkQty, RetailStkQty,");
            strSql.Append(" MemberPrice, OPrice, SpcPriceFDate, SpcPriceTDate, GoodType, DaySpcPrice, DaySpcLmtQty, TimeSpcStart, TimeSpcEnd, TimePrice, TimeSpcLmtQty,");
            strSql.Append(" PurcPeriod, MinPurcQty, MaxStcQty, MinStcQty MinStkQty, BType, StkNo, ShelfNo, LmtPurcQty, GradeRate, CommMethod, CommQty, IsFavourable, ");
            strSql.Append(" RcpDrgType, SBNo, MiType, YBDrgType, RegNo, PrdctionLcsNo, RegMarks, ChkRpt, InPart, StorageCdtion, IsChinaReame, IsFirstApvTable, RxType, ");
            strSql.Append(" SubType, CuringWay, State, GoodBarCode, GoodName,MinUnit,MinUnitCount,ConvertRate,AddType,FactoryDoCode,BaseStyle  ");
            strSql.Append(" ,MonType");
            strSql.Append(",ApvNoValidity, CreateTime, EditUserID, EditUserName, EditTime");
            strSql.Append(",ChkNo,IsDiscount,SpecialOfferList,SpecialOfferValue,SpecialDrgType,ABCState,Incompatibility,FixedPrice ");
            strSql.Append("  from JXC_Good_BaseInfo ");
            // The where clause already exists with State!=-1, so the caller's text is joined with
            // " and ". It must therefore be a bare condition, not one starting with where or and.
            strSql.Append(" where State!=-1 ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                // For example, query "GoodCode='X'" gives "where State!=-1  and GoodCode='X'". A
                // condition containing OR should be wrapped in parentheses, because AND binds
                // tighter and would otherwise apply the State filter to the first term only.
                strSql.Append(" and " + query);
            }
            // A null or blank query returns every goods row whose State is not -1.
            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text);
        }

        #endregion
    }
}
