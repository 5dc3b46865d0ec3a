/*
 * Reads and writes goods-store records kept in two tables: a header table jxc_good_storemain,
 * keyed by StoreCode, and a detail table jxc_good_storelist, whose rows are keyed by ID and point
 * to their header through StoreCode. The public methods build SQL text and pass it to DBHelper.
 * They use either named ?parameters or literals run through EscapeSqlText. Every change that
 * touches both tables is sent as a list of statements to DBHelper.ExecuteNonQueryTran, so the
 * detail and header statements run as one transaction. In each pair the detail statement comes
 * first, because the header update then recalculates goodQty from the detail rows as they stand
 * after the change.
 */
namespace Evsatra.Frm.TradeManage.GoodStore
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Common;
    using System.Text;
    using Evsatra.Base.DBUtility;
    using Evsatra.Busi.Entity;
    using Evsatra.Common.SysCommon;

    /// <summary>
    /// Holds no state of its own except the CommonService used for timestamps. Callers pass filter
    /// and sort text as raw SQL fragments, which are appended after "where" and "order by" without
    /// change.
    /// </summary>
    public class JXC_Good_StoreMainService
    {
        /// <summary>
        /// Supplies GetNow, which the Adj*, DelStoreModel, AuditUpdate and UpdateGoodStoreMain
        /// methods use to stamp ModifyTime on the models before SQL is built from them.
        /// </summary>
        private CommonService commonService = new CommonService();

        /// <summary>
        /// Proposes the next StoreCode by adding one to the largest numeric code that has exactly
        /// Global.Instance.GoodCodeLength characters. Codes of any other length are ignored.
        /// </summary>
        public string GetMaxStoreCode()
        {
            string str;
            try
            {
                // CAST(... AS SIGNED) makes MAX compare the codes as numbers rather than as text,
                // so "000120" ranks above "000099".
                string cmdText = string.Format("SELECT MAX( CAST(StoreCode AS SIGNED)) AS STORECODE from jxc_good_storemain where LENGTH(StoreCode)={0};", Global.Instance.GoodCodeLength);

                object obj2 = DBHelper.ExecuteScalar(cmdText, CommandType.Text, null);
                // MAX over no matching rows yields SQL NULL, which arrives as DBNull. A code
                // length of 6 then gives "000000".
                if (obj2 == DBNull.Value)
                {
                    return Convert.ToInt32("0").ToString().PadRight(Global.Instance.GoodCodeLength, '0');
                }
                // Example with GoodCodeLength 6: a stored maximum of "000123" converts to 123, so
                // num is 124.
                int num = Evsatra.Base.Utility.DataTypeConvert.string_to_int(StringExt.ToSafeString(obj2)) + 1;
                string str2 = string.Empty;
                // Below 99999 the number is left-padded with zeros, so 124 becomes "000124" at
                // length 6.
                if (num < 0x1869f)
                {
                    str2 = num.ToString().PadLeft(Global.Instance.GoodCodeLength, '0');
                }
                else if (num < 0xf423f)
                {
                    str2 = num.ToString().PadRight(Global.Instance.GoodCodeLength, '0');
                }
                else
                {
                    // Any num at 999999 or above returns the sentinel "-2" instead of a code, so
                    // callers must check for it.
                    if (num >= 0xf423f)
                    {
                        return "-2";
                    }
                    str2 = num.ToString().PadRight(Global.Instance.GoodCodeLength, '0');
                }
                str = str2;
            }
            catch (Exception)
            {
                str = Guid.NewGuid().ToString("N");
            }
            return str;
        }

        /// <summary>
        /// Counts header rows. A null, empty or all-whitespace query counts the whole table.
        /// </summary>
        public int GetGoodStoreMainCount(string query)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("select Count(*) ");
            builder.Append(" from JXC_Good_StoreMain ");
            if ((query != null) && !string.IsNullOrEmpty(query.Trim()))
            {
                builder.Append(" where " + query);
            }
            // Convert.ToInt32 turns the scalar COUNT result into the return value.
            return Convert.ToInt32(DBHelper.ExecuteScalar(builder.ToString().Trim(), CommandType.Text, null));
        }

        /// <summary>
        /// Returns one page of header rows. Both query and order must be non-null, because Trim is
        /// called on them directly. Empty strings skip the where and order by clauses.
        /// </summary>
        public List<JXC_Good_StoreMain> GetGoodStoreMainList(string query, int pageIndex, int pageSize, string order)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("select * ");
            builder.Append(" from JXC_Good_StoreMain ");
            if (!string.IsNullOrEmpty(query.Trim()))
            {
                builder.Append(" where " + query);
            }
            if (!string.IsNullOrEmpty(order.Trim()))
            {
                builder.Append(" order by " + order);
            }
            // The paging text from ExcuteDataSql.DataPage is appended after any order by, so the
            // sort is applied before the page is cut.
            builder.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            return DBHelper.ReaderToList<JXC_Good_StoreMain>(builder.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// Counts detail rows. The left join lets the query refer to header columns such as
        /// JXC_Good_StoreMain.StoreName. Detail rows without a header are still counted.
        /// </summary>
        public int GetGoodStoreListCount(string query)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("Select Count(1) ");
            builder.Append(" from JXC_Good_StoreList ");
            builder.Append(" left join JXC_Good_StoreMain on JXC_Good_StoreList.StoreCode=JXC_Good_StoreMain.StoreCode ");
            if (!string.IsNullOrEmpty(query))
            {
                builder.Append(" where " + query);
            }
            object obj2 = DBHelper.ExecuteScalar(builder.ToString().Trim(), CommandType.Text, null);
            return Convert.ToInt32(obj2);
        }

        /// <summary>
        /// Returns one page of detail rows, each carrying its header's StoreName and MakerTime.
        /// Because of the left join, these two fields come back NULL for detail rows whose
        /// StoreCode has no header.
        /// </summary>
        public List<JXC_Good_StoreListV> GetGoodStoreList(string query, int pageIndex, int pageSize, string order)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("Select JXC_Good_StoreList.*,JXC_Good_StoreMain.StoreName,JXC_Good_StoreMain.MakerTime ");
            builder.Append(" from JXC_Good_StoreList ");
            builder.Append(" left join JXC_Good_StoreMain on JXC_Good_StoreList.StoreCode=JXC_Good_StoreMain.StoreCode ");
            if (!string.IsNullOrEmpty(query))
            {
                builder.Append(" where " + query);
            }
            if ((order != null) && !string.IsNullOrEmpty(order.Trim()))
            {
                builder.Append(" order by " + order);
            }
            builder.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            return DBHelper.ReaderToList<JXC_Good_StoreListV>(builder.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// Same join and filter as GetGoodStoreList, but it selects only detail columns, has no
        /// paging, and returns a DataSet rather than typed objects.
        /// </summary>
        public DataSet GetGoodStoreListDataSet(string query, string order)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("Select JXC_Good_StoreList.* ");
            builder.Append(" from JXC_Good_StoreList ");
            builder.Append(" left join JXC_Good_StoreMain on JXC_Good_StoreList.StoreCode=JXC_Good_StoreMain.StoreCode ");
            if (!string.IsNullOrEmpty(query))
            {
                builder.Append(" where " + query);
            }
            if ((order != null) && !string.IsNullOrEmpty(order.Trim()))
            {
                builder.Append(" order by " + order);
            }
            return DBHelper.GetDataSet(builder.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// Removes a store completely: its detail rows first, then its header, inside one
        /// transaction. Either both deletes happen or neither does.
        /// </summary>
        public bool Delete(string storeCode)
        {
            List<string> strSQLList = new List<string>();
            // EscapeSqlText is needed here because storeCode is placed inside a quoted literal
            // rather than passed as a parameter.
            strSQLList.Add(" delete from JXC_Good_StoreList where StoreCode='" + EscapeSqlText(storeCode) + "' ;");
            strSQLList.Add(" delete from JXC_Good_StoreMain where StoreCode='" + EscapeSqlText(storeCode) + "' ;");
            return DBHelper.ExecuteNonQueryTran(strSQLList);
        }

        /// <summary>
        /// Inserts a header row from the model with named parameters, including ID, so the caller
        /// must already have filled in ID and StoreCode. Returns true when at least one row was
        /// inserted.
        /// </summary>
        public bool AddGoodStoreMain(JXC_Good_StoreMain model)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("insert into jxc_good_storemain(");
            builder.Append("ID,StoreCode,StoreName,DoCode,FirstTime,goodQty,Remark,State,ChkTime,AuditID,AuditName,ModifyID,ModifyName,ModifyTime,MakerID,MakerName,MakerTime)");
            builder.Append(" values (");
            builder.Append("?ID,?StoreCode,?StoreName,?DoCode,?FirstTime,?goodQty,?Remark,?State,?ChkTime,?AuditID,?AuditName,?ModifyID,?ModifyName,?ModifyTime,?MakerID,?MakerName,?MakerTime)");

            DbParameter[] commandParameters = new DbParameter[] { DBFactory.CreateParameter("?ID", DbType.String, 50, model.ID), DBFactory.CreateParameter("?StoreCode", DbType.String, 20, model.StoreCode), DBFactory.CreateParameter("?StoreName", DbType.String, 120, model.StoreName), DBFactory.CreateParameter("?DoCode", DbType.String, 0x40, model.DoCode), DBFactory.CreateParameter("?FirstTime", DbType.DateTime, model.FirstTime), DBFactory.CreateParameter("?goodQty", DbType.Int32, model.GoodQty), DBFactory.CreateParameter("?Remark", DbType.String, 0x3e8, model.Remark), DBFactory.CreateParameter("?State", DbType.Int32, model.State), DBFactory.CreateParameter("?ChkTime", DbType.DateTime, model.ChkTime), DBFactory.CreateParameter("?AuditID", DbType.Int32, model.AuditID), DBFactory.CreateParameter("?AuditName", DbType.String, 0x40, model.AuditName), DBFactory.CreateParameter("?ModifyID", DbType.Int32, model.ModifyID), DBFactory.CreateParameter("?ModifyName", DbType.String, 0x40, model.ModifyName), DBFactory.CreateParameter("?ModifyTime", DbType.DateTime, model.ModifyTime), DBFactory.CreateParameter("?MakerID", DbType.Int32, model.MakerID), DBFactory.CreateParameter("?MakerName", DbType.String, 0x40, model.MakerName), DBFactory.CreateParameter("?MakerTime", DbType.DateTime, model.MakerTime) };
            int num = DBHelper.ExecuteNonQuery(builder.ToString().Trim(), CommandType.Text, commandParameters);
            return (num > 0);
        }

        /// <summary>
        /// Loads the header whose FirstTime equals the latest FirstTime in the table. If the table
        /// is empty, the subquery yields NULL and no row matches.
        /// </summary>
        public JXC_Good_StoreMain GetLastGoodStoreMain()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("select * ");
            builder.Append(" from JXC_Good_StoreMain ");
            builder.Append(" where FirstTime=(");
            builder.Append(" select max(FirstTime) from JXC_Good_StoreMain ");
            builder.Append(" )");
            return DBHelper.ReaderToModel<JXC_Good_StoreMain>(builder.ToString().Trim(), System.Data.CommandType.Text, null);
        }

        /// <summary>
        /// Runs the same literal-SQL header update used inside the transactional methods, but on
        /// its own. goodQty is recalculated and the Modify* fields are written only when State is
        /// 1.
        /// </summary>
        public bool UpdateAdjStoreMainEx(JXC_Good_StoreMain model)
        {
            string txt = this.GetMainUpdateSql(model);
            int num = DBHelper.ExecuteNonQuery(txt, CommandType.Text, null);
            return (num > 0);
        }

        /// <summary>
        /// Stamps ModifyTime with the current time from CommonService before building the
        /// statement, so the caller's ModifyTime is overwritten.
        /// </summary>
        public bool UpdateGoodStoreMain(JXC_Good_StoreMain model)
        {
            model.ModifyTime = new DateTime?(this.commonService.GetNow());
            StringBuilder builder = new StringBuilder();
            builder.Append("update jxc_good_storemain set ");
            builder.Append("StoreName=?StoreName,");
            builder.Append("DoCode=?DoCode,");
            builder.Append("FirstTime=?FirstTime,");
            // goodQty is not taken from the model. It is recalculated as the sum of Quantity over
            // this store's detail rows, and SUM over no rows gives NULL.
            builder.Append("goodQty=(select sum(Quantity) from jxc_good_storelist where StoreCode=?StoreCode),");
            builder.Append("Remark=?Remark,");
            builder.Append("State=?State,");
            builder.Append("ChkTime=?ChkTime,");
            builder.Append("AuditID=?AuditID,");
            builder.Append("AuditName=?AuditName,");
            builder.Append("ModifyID=?ModifyID,");
            builder.Append("ModifyName=?ModifyName,");
            builder.Append("ModifyTime=?ModifyTime,");
            builder.Append("MakerID=?MakerID,");
            builder.Append("MakerName=?MakerName,");
            builder.Append("MakerTime=?MakerTime");
            builder.Append(" where StoreCode=?StoreCode ");

            DbParameter[] commandParameters = new DbParameter[] { DBFactory.CreateParameter("?StoreCode", DbType.String, 20, model.StoreCode), DBFactory.CreateParameter("?StoreName", DbType.String, 120, model.StoreName), DBFactory.CreateParameter("?DoCode", DbType.String, 0x40, model.DoCode), DBFactory.CreateParameter("?FirstTime", DbType.DateTime, model.FirstTime), DBFactory.CreateParameter("?goodQty", DbType.Int32, model.GoodQty), DBFactory.CreateParameter("?Remark", DbType.String, 0x3e8, model.Remark), DBFactory.CreateParameter("?State", DbType.Int32, model.State), DBFactory.CreateParameter("?ChkTime", DbType.DateTime, model.ChkTime), DBFactory.CreateParameter("?AuditID", DbType.Int32, model.AuditID), DBFactory.CreateParameter("?AuditName", DbType.String, 0x40, model.AuditName), DBFactory.CreateParameter("?ModifyID", DbType.Int32, model.ModifyID), DBFactory.CreateParameter("?ModifyName", DbType.String, 0x40, model.ModifyName), DBFactory.CreateParameter("?ModifyTime", DbType.DateTime, model.ModifyTime), DBFactory.CreateParameter("?MakerID", DbType.Int32, model.MakerID), DBFactory.CreateParameter("?MakerName", DbType.String, 0x40, model.MakerName), DBFactory.CreateParameter("?MakerTime", DbType.DateTime, model.MakerTime) };
            int num = DBHelper.ExecuteNonQuery(builder.ToString(), CommandType.Text, commandParameters);
            return (num > 0);
        }

        /// <summary>
        /// Loads a single header by StoreCode through a parameter. The parameter size of 50 differs
        /// from the size of 20 used in the insert and update.
        /// </summary>
        public JXC_Good_StoreMain GetGoodStoreMainModel(string StoreCode)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("select *   " + "  from JXC_Good_StoreMain " + " where StoreCode=?StoreCode  ");

            DbParameter[] commandParameters = new DbParameter[] { DBFactory.CreateParameter("?StoreCode", DbType.String, 50, StoreCode) };
            return DBHelper.ReaderToModel<JXC_Good_StoreMain>(builder.ToString().Trim(), CommandType.Text, commandParameters);
        }

        /// <summary>
        /// Inserts a detail row, then refreshes the header so goodQty includes the new Quantity.
        /// Unlike AdjAddGoodStoreList, it does not stamp ModifyTime.
        /// </summary>
        public bool AddGoodStoreList(JXC_Good_StoreMain mainModel, JXC_Good_StoreList listModel)
        {
            return DBHelper.ExecuteNonQueryTran(new List<string> { this.GetListAddSql(listModel), this.GetMainUpdateSql(mainModel) });
        }

        /// <summary>
        /// Both models get the same timestamp from GetNow. GetListAddSql writes CreateTime into the
        /// ModifyTime column, so only the header's ModifyTime is affected, and only when State is
        /// 1.
        /// </summary>
        public bool AdjAddGoodStoreList(JXC_Good_StoreMain mainModel, JXC_Good_StoreList listModel)
        {
            DateTime now = this.commonService.GetNow();
            mainModel.ModifyTime = new DateTime?(now);
            listModel.ModifyTime = new DateTime?(now);
            List<string> strSQLList = new List<string>();
            strSQLList.Add(this.GetListAddSql(listModel));
            strSQLList.Add(this.GetMainUpdateSql(mainModel));
            return DBHelper.ExecuteNonQueryTran(strSQLList);
        }

        /// <summary>
        /// Updates one detail row by ID, then recalculates the header. The detail update must run
        /// first so the sum sees the new Quantity.
        /// </summary>
        public bool UpdateGoodStoreList(JXC_Good_StoreMain mainModel, JXC_Good_StoreList listModel)
        {
            return DBHelper.ExecuteNonQueryTran(new List<string> { this.GetListUpdateSql(listModel), this.GetMainUpdateSql(mainModel) });
        }

        /// <summary>
        /// Same as UpdateGoodStoreList, but it first gives both models one shared current
        /// timestamp, which GetListUpdateSql writes to the detail row.
        /// </summary>
        public bool AdjUpdateGoodStoreList(JXC_Good_StoreMain mainModel, JXC_Good_StoreList listModel)
        {
            DateTime now = this.commonService.GetNow();
            mainModel.ModifyTime = new DateTime?(now);
            listModel.ModifyTime = new DateTime?(now);
            List<string> strSQLList = new List<string>();
            strSQLList.Add(this.GetListUpdateSql(listModel));
            strSQLList.Add(this.GetMainUpdateSql(mainModel));
            return DBHelper.ExecuteNonQueryTran(strSQLList);
        }

        /// <summary>
        /// Deletes one detail row by ID, then recalculates goodQty on the header. Only the header
        /// model is timestamped, because the delete does not use the detail model's time fields.
        /// </summary>
        public bool DelStoreModel(JXC_Good_StoreMain mainModel, JXC_Good_StoreList listModel)
        {
            DateTime now = this.commonService.GetNow();
            mainModel.ModifyTime = new DateTime?(now);
            List<string> strSQLList = new List<string>();
            strSQLList.Add(this.GetListDelSql(listModel));
            strSQLList.Add(this.GetMainUpdateSql(mainModel));
            return DBHelper.ExecuteNonQueryTran(strSQLList);
        }

        /// <summary>
        /// Writes the audit fields to the header, then copies State, ChkTime and ModifyTime onto
        /// every detail row of the same StoreCode, in one transaction.
        /// </summary>
        public bool Audit(JXC_Good_StoreMain mainModel)
        {
            List<string> strSQLList = new List<string>();
            strSQLList.Add(this.GetAuditMainUpdateSql(mainModel));
            strSQLList.Add(this.GetAuditListUpdateSql(mainModel));
            return DBHelper.ExecuteNonQueryTran(strSQLList);
        }

        /// <summary>
        /// Same as Audit, but it stamps ModifyTime with the current time first. Audit keeps the
        /// model's value, and when that is null the header falls back to DateTime.Now while the
        /// detail rows get an empty value.
        /// </summary>
        public bool AuditUpdate(JXC_Good_StoreMain mainModel)
        {
            DateTime now = this.commonService.GetNow();
            mainModel.ModifyTime = new DateTime?(now);
            List<string> strSQLList = new List<string>();
            strSQLList.Add(this.GetAuditMainUpdateSql(mainModel));
            strSQLList.Add(this.GetAuditListUpdateSql(mainModel));
            return DBHelper.ExecuteNonQueryTran(strSQLList);
        }

        /// <summary>
        /// Resets State to 0 on the detail rows and the header of one store in a single
        /// transaction.
        /// </summary>
        public bool InverseAudit(string storeCode)
        {
            List<string> strSQLList = new List<string>();
            strSQLList.Add(" update JXC_Good_StoreList set State=0 where storeCode='" + EscapeSqlText(storeCode) + "' ;");
            strSQLList.Add(" update JXC_Good_StoreMain set State=0 where storeCode='" + EscapeSqlText(storeCode) + "' ;");
            return DBHelper.ExecuteNonQueryTran(strSQLList);
        }

        /// <summary>
        /// Sets the given state on the detail rows and the header together. state is an int, so its
        /// text is inserted directly without quoting.
        /// </summary>
        public bool StoreEnableState(string storeCode, int state)
        {
            List<string> strSQLList = new List<string>();
            strSQLList.Add(" update JXC_Good_StoreList set State=" + state.ToString() + " where storeCode='" + EscapeSqlText(storeCode) + "' ;");
            strSQLList.Add(" update JXC_Good_StoreMain set State=" + state.ToString() + " where storeCode='" + EscapeSqlText(storeCode) + "' ;");
            return DBHelper.ExecuteNonQueryTran(strSQLList);
        }

        /// <summary>
        /// Returns all matching detail rows from the detail table alone, with no join and no
        /// paging. Null or blank query and order are allowed.
        /// </summary>
        public List<JXC_Good_StoreList> GetGoodStoreList(string query, string order)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("select *");
            builder.Append(" from JXC_Good_StoreList");
            if ((query != null) && !string.IsNullOrEmpty(query.Trim()))
            {
                builder.Append(" where " + query);
            }
            if ((order != null) && !string.IsNullOrEmpty(order.Trim()))
            {
                builder.Append(" order by " + order);
            }
            return DBHelper.ReaderToList<JXC_Good_StoreList>(builder.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// Prepares text for a single-quoted SQL literal. Backslashes are doubled first, then
        /// single quotes, so "it's" becomes "it''s" and "a\b" becomes "a\\b". Null becomes an empty
        /// string, so a null model field is stored as '' rather than NULL.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value == null ? string.Empty : value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Builds the header update that follows every detail change. It rewrites the name, DoCode
        /// and Remark, and recalculates goodQty from the current detail rows of the same StoreCode.
        /// </summary>
        private string GetMainUpdateSql(JXC_Good_StoreMain model)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("update jxc_good_storemain set ");
            builder.Append("StoreName='" + EscapeSqlText(model.StoreName) + "',");
            builder.Append("DoCode='" + EscapeSqlText(model.DoCode) + "',");
            builder.Append("goodQty=(select sum(Quantity) from jxc_good_storelist where StoreCode='" + EscapeSqlText(model.StoreCode) + "'),");
            builder.Append("Remark='" + EscapeSqlText(model.Remark) + "'");
            int? state = model.State;
            // The ModifyID, ModifyName and ModifyTime assignments are added only when State has
            // the value 1. Otherwise those columns keep their stored values.
            if (state.GetValueOrDefault() == 1 && (state.HasValue))
            {
                builder.Append(string.Format(",ModifyID={0},", model.ModifyID));
                builder.Append("ModifyName='" + EscapeSqlText(model.ModifyName) + "',");
                // ModifyTime is formatted with DateTime's default ToString, which follows the
                // current culture, so the database must accept that text as a date.
                builder.Append(string.Format("ModifyTime='{0}'", model.ModifyTime));
            }
            builder.Append(" where StoreCode='" + EscapeSqlText(model.StoreCode) + "' ");
            return builder.ToString();
        }

        /// <summary>
        /// Builds the header update used by both audit methods. Unlike GetMainUpdateSql, it always
        /// writes State, ChkTime and the audit and modify fields, and it leaves goodQty untouched.
        /// </summary>
        private string GetAuditMainUpdateSql(JXC_Good_StoreMain model)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("update jxc_good_storemain set ");
            builder.Append("StoreName='" + EscapeSqlText(model.StoreName) + "',");
            builder.Append("DoCode='" + EscapeSqlText(model.DoCode) + "',");
            builder.Append("Remark='" + EscapeSqlText(model.Remark) + "',");
            builder.Append(string.Format("State={0},", model.State));
            builder.Append(string.Format("ChkTime='{0}',", model.ChkTime));
            // A null AuditID or ModifyID is written as 0 because of GetValueOrDefault.
            builder.Append(string.Format("AuditID={0},", model.AuditID.GetValueOrDefault()));
            builder.Append("AuditName='" + EscapeSqlText(model.AuditName) + "',");
            builder.Append(string.Format("ModifyID={0},", model.ModifyID.GetValueOrDefault()));
            builder.Append("ModifyName='" + EscapeSqlText(model.ModifyName) + "',");
            StringBuilder builder2 = builder;
            string format = "ModifyTime='{0}'";
            DateTime? modifyTime = model.ModifyTime;
            // When the model has no ModifyTime, the local clock (DateTime.Now) is used, not
            // CommonService.GetNow.
            builder2.Append(string.Format(format, modifyTime.HasValue ? modifyTime.GetValueOrDefault() : DateTime.Now));
            builder.Append(" where StoreCode='" + EscapeSqlText(model.StoreCode) + "' ");
            return builder.ToString();
        }

        /// <summary>
        /// Applies the header's State, ChkTime and ModifyTime to all detail rows with that
        /// StoreCode. The values come from the header model, not from the detail models.
        /// </summary>
        private string GetAuditListUpdateSql(JXC_Good_StoreMain model)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("update jxc_good_storelist set ");
            builder.Append(string.Format("State={0},", model.State));
            builder.Append(string.Format("ChkTime='{0}',", model.ChkTime));
            builder.Append(string.Format("ModifyTime='{0}'", model.ModifyTime));
            builder.Append(" where StoreCode='" + EscapeSqlText(model.StoreCode) + "'");
            return builder.ToString();
        }

        /// <summary>
        /// Builds a literal INSERT for one detail row. String fields are quoted and escaped,
        /// numeric and flag fields are written unquoted, and date fields are quoted in their
        /// default text form.
        /// </summary>
        private string GetListAddSql(JXC_Good_StoreList model)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("insert into jxc_good_storelist(");
            builder.Append("ID,StoreCode,GoodCode,GoodBarCode,GoodStdCode,GBCode,GoodName,ProductName,DoCode,GoodType,DrgType,SpecialDrgType,Factory,Style,Quantity,Unit,IsRetailUnit,DoesType,ApvNo,FactoryAddr,Remark,IsImport,RcpDrgType,RxType,MinUnit,MinUnitCount,RetailRate,State,ConvertRate,FirstTime,CreateTime,ChkTime,ModifyTime)");
            builder.Append(" values (");
            builder.Append("'" + EscapeSqlText(model.ID) + "',");
            builder.Append("'" + EscapeSqlText(model.StoreCode) + "',");
            builder.Append("'" + EscapeSqlText(model.GoodCode) + "',");
            builder.Append("'" + EscapeSqlText(model.GoodBarCode) + "',");
            builder.Append("'" + EscapeSqlText(model.GoodStdCode) + "',");
            builder.Append("'" + EscapeSqlText(model.GBCode) + "',");
            builder.Append("'" + EscapeSqlText(model.GoodName) + "',");
            builder.Append("'" + EscapeSqlText(model.ProductName) + "',");
            builder.Append("'" + EscapeSqlText(model.DoCode) + "',");
            builder.Append(string.Format("{0},", model.GoodType));
            builder.Append(string.Format("{0},", model.DrgType));
            builder.Append(string.Format("{0},", model.SpecialDrgType));
            builder.Append("'" + EscapeSqlText(model.Factory) + "',");
            builder.Append("'" + EscapeSqlText(model.Style) + "',");
            builder.Append(string.Format("{0},", model.Quantity));
            builder.Append("'" + EscapeSqlText(model.Unit) + "',");
            builder.Append(string.Format("{0},",  model.IsRetailUnit));
            builder.Append("'" + EscapeSqlText(model.DoesType) + "',");
            builder.Append("'" + EscapeSqlText(model.ApvNo) + "',");
            builder.Append("'" + EscapeSqlText(model.FactoryAddr) + "',");
            builder.Append("'" + EscapeSqlText(model.Remark) + "',");
            builder.Append(string.Format("{0},", model.IsImport) );
            // A missing RcpDrgType is stored as -1, so a null value and an explicit -1 read back
            // the same.
            builder.Append(string.Format("{0},", model.RcpDrgType.HasValue ? model.RcpDrgType : -1 ));
            builder.Append("'" + EscapeSqlText(model.RxType) + "',");
            builder.Append("'" + EscapeSqlText(model.MinUnit) + "',");
            builder.Append(string.Format("{0},", model.MinUnitCount) );
            builder.Append(string.Format("{0},", model.RetailRate) );
            builder.Append(string.Format("{0},", model.State) );
            builder.Append(string.Format("{0},", model.ConvertRate) );
            // FirstTime comes from the model. The next three values all use CreateTime, which
            // fills CreateTime, ChkTime and ModifyTime in column order.
            builder.Append(string.Format("'{0}',", model.FirstTime));
            builder.Append(string.Format("'{0}',", model.CreateTime));
            builder.Append(string.Format("'{0}',", model.CreateTime));
            builder.Append(string.Format("'{0}'", model.CreateTime));
            builder.Append(") ");
            return builder.ToString();
        }

        /// <summary>
        /// Builds a literal UPDATE that overwrites every column of one detail row, matched by ID.
        /// This includes StoreCode, so a change there moves the row to another store.
        /// </summary>
        public string GetListUpdateSql(JXC_Good_StoreList model)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("update jxc_good_storelist set ");
            builder.Append("StoreCode='" + EscapeSqlText(model.StoreCode) + "',");
            builder.Append("GoodCode='" + EscapeSqlText(model.GoodCode) + "',");
            builder.Append("GoodBarCode='" + EscapeSqlText(model.GoodBarCode) + "',");
            builder.Append("GoodStdCode='" + EscapeSqlText(model.GoodStdCode) + "',");
            builder.Append("GBCode='" + EscapeSqlText(model.GBCode) + "',");
            builder.Append("GoodName='" + EscapeSqlText(model.GoodName) + "',");
            builder.Append("ProductName='" + EscapeSqlText(model.ProductName) + "',");
            builder.Append("DoCode='" + EscapeSqlText(model.DoCode) + "',");
            builder.Append(string.Format("GoodType={0},", model.GoodType));
            builder.Append(string.Format("DrgType={0},", model.DrgType));
            builder.Append(string.Format("SpecialDrgType={0},", model.SpecialDrgType));
            builder.Append("Factory='" + EscapeSqlText(model.Factory) + "',");
            builder.Append("Style='" + EscapeSqlText(model.Style) + "',");
            builder.Append(string.Format("Quantity={0},", model.Quantity));
            builder.Append("Unit='" + EscapeSqlText(model.Unit) + "',");
            builder.Append(string.Format("IsRetailUnit={0},", model.IsRetailUnit) );
            builder.Append("DoesType='" + EscapeSqlText(model.DoesType) + "',");
            builder.Append("ApvNo='" + EscapeSqlText(model.ApvNo) + "',");
            builder.Append("FactoryAddr='" + EscapeSqlText(model.FactoryAddr) + "',");
            builder.Append("Remark='" + EscapeSqlText(model.Remark) + "',");
            builder.Append(string.Format("IsImport={0},", model.IsImport));
            // Same -1 substitution for a missing RcpDrgType as in GetListAddSql, so inserts and
            // updates store nulls the same way.
            builder.Append(string.Format("RcpDrgType={0},", model.RcpDrgType.HasValue ? model.RcpDrgType.GetValueOrDefault() : -1));
            builder.Append("RxType='" + EscapeSqlText(model.RxType) + "',");
            builder.Append("MinUnit='" + EscapeSqlText(model.MinUnit) + "',");
            builder.Append(string.Format("MinUnitCount={0},", model.MinUnitCount) );
            builder.Append(string.Format("RetailRate={0},", model.RetailRate) );
            builder.Append(string.Format("State={0},", model.State) );
            builder.Append(string.Format("ConvertRate={0},", model.ConvertRate));
            builder.Append(string.Format("FirstTime='{0}',", model.FirstTime));
            builder.Append(string.Format("CreateTime='{0}',", model.CreateTime));
            // Unlike the insert, ChkTime and ModifyTime are taken from their own model properties
            // here.
            builder.Append(string.Format("ChkTime='{0}',", model.ChkTime));
            builder.Append(string.Format("ModifyTime='{0}'", model.ModifyTime));
            builder.Append(" where ID='" + EscapeSqlText(model.ID) + "'");
            return builder.ToString();
        }

        /// <summary>
        /// Deletes exactly one detail row by its ID. The header's goodQty is refreshed only when
        /// this statement runs through DelStoreModel together with GetMainUpdateSql.
        /// </summary>
        private string GetListDelSql(JXC_Good_StoreList model)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("delete from JXC_Good_StoreList ");
            builder.Append(" where ID= '" + EscapeSqlText(model.ID) + "'");
            return builder.ToString();
        }
    }
}
