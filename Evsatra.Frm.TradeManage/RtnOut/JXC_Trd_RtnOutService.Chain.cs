/*
 * Keeps head-office return requests in two tables, a head keyed by RtnNo and its lines keyed by
 * ID, until they become a return bill. Reads and single-row writes run here. Other methods hand
 * back SQL text that the caller joins into one batch and runs through ExecuteSqls in a
 * transaction. A request becomes a bill through two insert-select statements that copy from the
 * request tables, so the request rows must be saved before those statements run. Other helpers sum
 * the quantities other requests already hold and look up local batches and receipts for the chain
 * order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text;
using Evsatra.Base.DBUtility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;

namespace Evsatra.Frm.TradeManage.RtnOut
{
    /// <summary>
    /// 连锁退货待退单 (jxc_trd_rtnoutwaitemain / jxc_trd_rtnoutwaitelist): the chain return requests that
    /// UcChainRtnOutEdit, UcRtnOutWaiteMain and FrmChainNoRtnOrders keep before they become a return bill.
    /// Methods that hand SQL text back to their callers (who join it into one batch) quote with SqlText,
    /// as the rest of this service does; the others take parameters.
    /// </summary>
    public partial class JXC_Trd_RtnOutService
    {
        /// <summary>
        /// Each name must be a table column and also a public property of jxc_trd_rtnoutwaitemain,
        /// because ModelParameters reads the values by reflection. RtnNo must stay first, since
        /// UpdateRtnOutWaiteMain drops the first entry from its set list.
        /// </summary>
        private static readonly string[] WaiteMainColumns = { "RtnNo", "RtnTime", "OBuyNo", "djbh", "InvoiceNo", "SupplierID", "SupplierName",
            "DueAmt", "WaitPayAmt", "Payment", "RePsnID", "RePsnName", "OperID", "OperName", "InspectorID", "InspectorName", "ChkState", "Remark",
            "BillType", "MakerID", "MakerName", "MakeTime", "AuditorID", "AuditorName", "FirstChkTime", "AdjSubmitTime", "BillFileNo", "ReturnType",
            "kaipiaodjbh", "rq", "ontime" };
        /// <summary>
        /// ID is left out because both the insert and the update of a line handle it apart from
        /// these columns. Every name must also be a property of jxc_trd_rtnoutwaitelist.
        /// </summary>
        private static readonly string[] WaiteListColumns = { "RtnNo", "djbh", "RtnTime", "spbh", "spmch", "shpgg", "dw", "shpchd", "pizhwh",
            "shl", "thshl", "bcshl", "hshj", "hsje", "sxrq", "baozhiqi", "MftDateEx", "pihao", "pici", "hw", "State", "Remark", "CreateTime",
            "LocalStkQty", "LocalRetailStkQty", "RetailRate", "RetailUnit", "BatchNoOld", "thzshl", "thchlshl", "rowId", "CorpCode", "CorpName", "AuditorName" };

        /// <summary>
        /// Turns a value into SQL literal text for the statements returned as strings. A null
        /// value, including an empty nullable, becomes the keyword null.
        /// </summary>
        private static string SqlValue(object value)
        {
            if (value == null) return "null";
            // Dates are written with seconds and no fraction, so 2024-03-05 14:07:09.500 is stored
            // as '2024-03-05 14:07:09'.
            if (value is DateTime) return "'" + ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss") + "'";
            if (value is bool) return (bool)value ? "1" : "0";
            if (value is string) return "'" + SqlText(value) + "'";
            // Numbers use the invariant culture, so 12.5 becomes 12.5 even under a culture that
            // writes 12,5.
            return Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
        }

        private static DbParameter[] ModelParameters(object model, string[] columns)
        {
            // Binds one parameter per column, named "?" plus the column name, and sends null
            // property values as DBNull. A column without a matching property makes GetProperty
            // return null, and GetValue then throws NullReferenceException.
            return columns.Select(c => DBFactory.CreateParameter("?" + c, model.GetType().GetProperty(c).GetValue(model, null) ?? DBNull.Value)).ToArray();
        }

        #region 待退单表头
        /// <summary>
        /// The query is raw SQL condition text. A blank query counts every request head.
        /// </summary>
        public int GetRtnOutWaiteMainCount(string query)
        {
            string sql = "select count(1) from jxc_trd_rtnoutwaitemain" + (string.IsNullOrWhiteSpace(query) ? "" : " where " + query);
            return Convert.ToInt32(DBHelper.ExecuteScalar(sql));
        }

        public List<jxc_trd_rtnoutwaitemain> GetRtnOutWaiteMainList(string query, int pageIndex, int pageSize, string order)
        {
            StringBuilder strSql = new StringBuilder("select * from jxc_trd_rtnoutwaitemain");
            if (!string.IsNullOrWhiteSpace(query)) strSql.Append(" where " + query);
            if (!string.IsNullOrWhiteSpace(order)) strSql.Append(" order by " + order);
            // The page clause goes after the order by, so the paging applies to the sorted rows.
            strSql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            return DBHelper.ReaderToList<jxc_trd_rtnoutwaitemain>(strSql.ToString());
        }

        public bool AddRtnOutWaiteMain(jxc_trd_rtnoutwaitemain model)
        {
            // The table's Id is filled from RtnNo, so both columns hold the request number.
            string sql = "insert into jxc_trd_rtnoutwaitemain (Id," + string.Join(",", WaiteMainColumns) + ") values (?Id,?"
                + string.Join(",?", WaiteMainColumns) + ")";
            var paras = ModelParameters(model, WaiteMainColumns).ToList();
            paras.Add(DBFactory.CreateParameter("?Id", model.RtnNo));
            return DBHelper.ExecuteNonQuery(sql, CommandType.Text, paras.ToArray()) > 0;
        }

        /// <summary>
        /// Skip(1) leaves RtnNo out of the set list, and the ?RtnNo parameter that ModelParameters
        /// still binds acts as the key. For example, if a model has RtnNo "T01", the statement
        /// updates the row where RtnNo='T01' and keeps that number.
        /// </summary>
        public bool UpdateRtnOutWaiteMain(jxc_trd_rtnoutwaitemain model)
        {
            string sql = "update jxc_trd_rtnoutwaitemain set " + string.Join(",", WaiteMainColumns.Skip(1).Select(c => c + "=?" + c)) + " where RtnNo=?RtnNo";
            return DBHelper.ExecuteNonQuery(sql, CommandType.Text, ModelParameters(model, WaiteMainColumns)) > 0;
        }

        /// <summary>
        /// A submitted request keeps its goods and amounts: only the invoice, bill file and remark change.
        /// </summary>
        public bool UpdateWaiteMainEx(jxc_trd_rtnoutwaitemain model)
        {
            // RtnNo appears in the array only to bind the where parameter.
            string[] cols = { "RtnNo", "InvoiceNo", "BillFileNo", "Remark" };
            string sql = "update jxc_trd_rtnoutwaitemain set InvoiceNo=?InvoiceNo,BillFileNo=?BillFileNo,Remark=?Remark where RtnNo=?RtnNo";
            return DBHelper.ExecuteNonQuery(sql, CommandType.Text, ModelParameters(model, cols)) > 0;
        }

        public bool DeleteRtnOutWaiteMain(string rtnNo)
        {
            // Returns true even when no row matched, because any count of zero or more is treated
            // as success.
            return DBHelper.ExecuteNonQuery("delete from jxc_trd_rtnoutwaitemain where RtnNo=?RtnNo", CommandType.Text,
                new[] { DBFactory.CreateParameter("?RtnNo", rtnNo) }) >= 0;
        }

        /// <summary>
        /// 删除待退单 (表头与明细)
        /// </summary>
        public bool DeleteRtnWaiteOrder(string rtnNo)
        {
            // The lines are deleted before the head, and both statements run in one transaction
            // through ExecuteSqls, so either both go or neither does.
            return ExecuteSqls(new List<string> {
                "delete from jxc_trd_rtnoutwaitelist where RtnNo='" + SqlText(rtnNo) + "'",
                "delete from jxc_trd_rtnoutwaitemain where RtnNo='" + SqlText(rtnNo) + "'" });
        }

        /// <summary>
        /// The chain order numbers (djbh) of the requests submitted and not yet answered by head office,
        /// comma separated, for ApiElralorServer.GetChainAuditRtnMain.
        /// </summary>
        public string GetWaiteDjbhs()
        {
            // ChkState 10 marks a submitted request. distinct ensures an order shared by several
            // requests is listed once, and an empty result gives an empty string.
            DataTable dt = DBHelper.GetDataTable("select distinct djbh from jxc_trd_rtnoutwaitemain where ChkState=10 and djbh is not null");
            return string.Join(",", dt.Rows.Cast<DataRow>().Select(r => r[0].ToString()));
        }

        /// <summary>
        /// The insert of the return bill (JXC_Trd_RtnOutMain) made from a request, in one SQL text.
        /// </summary>
        public string GetWaiteMainAddSql(jxc_trd_rtnoutwaitemain model)
        {
            // The new bill always starts at ChkState 0. The insert-select copies only the head
            // that matches both RtnNo and djbh. If no head matches, the statement inserts nothing
            // and raises no error.
            return "insert into JXC_Trd_RtnOutMain (RtnNo,RtnTime,OBuyNo,InvoiceNo,BillFileNo,SupplierID,SupplierName,DueAmt,WaitPayAmt,Payment,"
                + "RePsnID,RePsnName,OperID,OperName,InspectorID,InspectorName,ChkState,Remark,BillType,ReturnType,MakerID,MakerName,MakeTime) "
                + "select RtnNo,RtnTime,OBuyNo,InvoiceNo,BillFileNo,SupplierID,SupplierName,DueAmt,WaitPayAmt,Payment,RePsnID,RePsnName,OperID,OperName,"
                + "InspectorID,InspectorName,0,Remark,BillType,ReturnType,MakerID,MakerName,MakeTime from jxc_trd_rtnoutwaitemain where RtnNo='"
                + SqlText(model.RtnNo) + "' and djbh='" + SqlText(model.djbh) + "';";
        }
        #endregion

        #region 待退单明细
        public List<jxc_trd_rtnoutwaitelist> GetRtnOutWaiteList(string query, string order)
        {
            StringBuilder strSql = new StringBuilder("select a.* from jxc_trd_rtnoutwaitelist a");
            if (!string.IsNullOrWhiteSpace(query)) strSql.Append(" where " + query);
            if (!string.IsNullOrWhiteSpace(order)) strSql.Append(" order by " + order);
            return DBHelper.ReaderToList<jxc_trd_rtnoutwaitelist>(strSql.ToString());
        }

        /// <summary>
        /// The lines with the summed quantities of their goods (the list screen and the print group by spbh).
        /// </summary>
        public List<jxc_trd_rtnoutwaitelist> GetRtnOutWaiteList2(string query, string order)
        {
            // The sums combine rows, but nothing here adds a group by. Which rows each sum covers
            // therefore depends on the query text that is appended after where.
            StringBuilder strSql = new StringBuilder("select a.ID,a.RtnNo,a.djbh,a.RtnTime,a.spbh,a.spmch,a.shpgg,a.dw,a.shpchd,a.pizhwh,sum(a.shl) shl,"
                + "sum(a.thshl) thshl,sum(a.bcshl) bcshl,a.hshj,sum(a.hsje) hsje,a.sxrq,a.baozhiqi,a.MftDateEx,a.pihao,a.pici,a.hw,a.State,a.Remark,"
                + "a.CreateTime,a.LocalStkQty,a.LocalRetailStkQty,a.RetailRate,a.RetailUnit,a.BatchNoOld,sum(a.thzshl) thzshl,sum(a.thchlshl) thchlshl,"
                + "a.rowId,a.CorpCode,a.CorpName,a.AuditorName from jxc_trd_rtnoutwaitelist a");
            if (!string.IsNullOrWhiteSpace(query)) strSql.Append(" where " + query);
            if (!string.IsNullOrWhiteSpace(order)) strSql.Append(" order by " + order);
            return DBHelper.ReaderToList<jxc_trd_rtnoutwaitelist>(strSql.ToString());
        }

        public string GetWaiteListAddSql(jxc_trd_rtnoutwaitelist model)
        {
            // This changes the passed model: a missing ID gets a new GUID and an unset CreateTime
            // gets the current time. The caller can read both afterwards.
            if (string.IsNullOrEmpty(model.ID)) model.ID = Guid.NewGuid().ToString();
            if (model.CreateTime == DateTime.MinValue) model.CreateTime = DateTime.Now;
            return "insert into jxc_trd_rtnoutwaitelist (ID," + string.Join(",", WaiteListColumns) + ") values (" + SqlValue(model.ID) + ","
                + string.Join(",", WaiteListColumns.Select(c => SqlValue(typeof(jxc_trd_rtnoutwaitelist).GetProperty(c).GetValue(model, null)))) + ");";
        }

        /// <summary>
        /// Every listed column is rewritten, including RtnNo, and the line is found by ID.
        /// </summary>
        public string GetWaiteListUpdateSql(jxc_trd_rtnoutwaitelist model)
        {
            return "update jxc_trd_rtnoutwaitelist set " + string.Join(",", WaiteListColumns.Select(c => c + "="
                + SqlValue(typeof(jxc_trd_rtnoutwaitelist).GetProperty(c).GetValue(model, null)))) + " where ID=" + SqlValue(model.ID) + ";";
        }

        /// <summary>
        /// The insert of the return bill's lines (JXC_Trd_RtnOutList) from a request's lines: the returned
        /// quantity (bcshl) out of the local batch (BatchNoOld).
        /// </summary>
        public string GetWaiteListAddSql(string rtnNo, string djbh)
        {
            // Only lines with bcshl above 0 become bill lines. The batch is the local BatchNoOld,
            // or the chain pihao when BatchNoOld is null. Each bill line reuses its request line's
            // ID, and the supplier comes from the request head.
            return "insert into JXC_Trd_RtnOutList (ID,RtnNo,RtnTime,SupplierID,SupplierName,GoodCode,GoodName,Style,Factory,Unit,BatchNo,UsefulDateEx,"
                + "MftDateEx,Quantity,Price,TotalAmt,IsRetailUnit,RetailRate,State) select l.ID,l.RtnNo,l.RtnTime,m.SupplierID,m.SupplierName,l.spbh,l.spmch,"
                + "l.shpgg,l.shpchd,l.dw,ifnull(l.BatchNoOld,l.pihao),l.sxrq,l.MftDateEx,l.bcshl,l.hshj,l.hsje,0,l.RetailRate,0 from jxc_trd_rtnoutwaitelist l "
                + "join jxc_trd_rtnoutwaitemain m on m.RtnNo=l.RtnNo where l.RtnNo='" + SqlText(rtnNo) + "' and l.djbh='" + SqlText(djbh) + "' and l.bcshl>0;";
        }

        /// <summary>
        /// A line of a head-office return order (ApiElralorServer.GetChainRtnList) as a request line;
        /// flag is its state until the goods are found bought in here (state 0).
        /// </summary>
        public jxc_trd_rtnoutwaitelist GetWaiteListByDataRow(DataRow row, string rtnNo, int flag)
        {
            // ID, RtnNo and State are set here and skipped in the copy below, so the row's own
            // values for them never override these.
            var model = new jxc_trd_rtnoutwaitelist { ID = Guid.NewGuid().ToString(), RtnNo = rtnNo, State = (byte)flag, CreateTime = DateTime.Now };
            foreach (DataColumn col in row.Table.Columns)
            {
                var prop = typeof(jxc_trd_rtnoutwaitelist).GetProperty(col.ColumnName);
                // Columns without a matching writable property are ignored, and so are null cells,
                // which leave the property at its default.
                if (prop == null || !prop.CanWrite || prop.Name == "ID" || prop.Name == "RtnNo" || prop.Name == "State" || row[col] == DBNull.Value) continue;
                Type t = Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType;
                // Only string, primitive, decimal and DateTime properties are filled, whether
                // nullable or not. Properties of any other type keep their defaults.
                if (t == typeof(string) || t.IsPrimitive || t == typeof(decimal) || t == typeof(DateTime))
                {
                    // The cell is converted to the property's type, so a string "3" fills an int
                    // property with 3. A cell that cannot convert throws and ends the whole copy.
                    prop.SetValue(model, Convert.ChangeType(row[col], t, System.Globalization.CultureInfo.InvariantCulture), null);
                }
            }
            return model;
        }

        /// <summary>
        /// Quantity of the same goods, old batch and chain order held by the other requests (not rtnNo).
        /// </summary>
        public int GetRtnWaitCount(string goodCode, string batchNoOld, string djbh, string rtnNo)
        {
            // Null arguments become empty strings, so a null batch matches only lines whose
            // BatchNoOld is '' and not those where it is NULL. Convert.ToInt32 rounds a fractional
            // sum instead of truncating it.
            object o = DBHelper.ExecuteScalar("select ifnull(sum(bcshl),0) from jxc_trd_rtnoutwaitelist where spbh=?spbh and BatchNoOld=?BatchNoOld and djbh=?djbh and RtnNo<>?RtnNo",
                CommandType.Text, new[] { DBFactory.CreateParameter("?spbh", goodCode), DBFactory.CreateParameter("?BatchNoOld", batchNoOld ?? ""),
                    DBFactory.CreateParameter("?djbh", djbh ?? ""), DBFactory.CreateParameter("?RtnNo", rtnNo ?? "") });
            return Convert.ToInt32(o);
        }

        /// <summary>
        /// Quantity of the line's goods on the chain order held by other requests not yet made a return bill (state below 30).
        /// </summary>
        public decimal GetWaiteAuditGoodCount(jxc_trd_rtnoutwaitelist model)
        {
            // Lines of the request itself and of requests at ChkState 30 or above are left out of
            // the sum.
            object o = DBHelper.ExecuteScalar("select ifnull(sum(l.bcshl),0) from jxc_trd_rtnoutwaitelist l join jxc_trd_rtnoutwaitemain m on m.RtnNo=l.RtnNo "
                + "where l.spbh=?spbh and l.djbh=?djbh and l.RtnNo<>?RtnNo and m.ChkState<30", CommandType.Text,
                new[] { DBFactory.CreateParameter("?spbh", model.spbh), DBFactory.CreateParameter("?djbh", model.djbh ?? ""), DBFactory.CreateParameter("?RtnNo", model.RtnNo ?? "") });
            return Convert.ToDecimal(o);
        }
        #endregion

        #region 批次与购进
        /// <summary>
        /// A batch with its goods' loose unit and rate (from JXC_Good_BaseInfo), as the return lines show them.
        /// </summary>
        private const string BatchSelect = "select b.*,g.RetailRate,g.RetailUnit from JXC_Good_Batch b left join JXC_Good_BaseInfo g on g.GoodCode=b.GoodCode ";

        /// <summary>
        /// Local batches of a goods code whose batch number begins with the chain batch number (pihao).
        /// </summary>
        public List<JXC_Good_Batch> GetGoodBatchByGoodCode(string goodCode, string batchNo)
        {
            // The chain batch is matched as a prefix, so "2301" finds "2301" and "2301-A". A % or
            // _ in it acts as a wildcard, and an empty or null batch matches every batch of the
            // goods. The largest stock comes first.
            return DBHelper.ReaderToList<JXC_Good_Batch>(BatchSelect + "where b.GoodCode=?GoodCode and b.BatchNo like concat(?BatchNo,'%') order by b.StkQty desc",
                new[] { DBFactory.CreateParameter("?GoodCode", goodCode), DBFactory.CreateParameter("?BatchNo", batchNo ?? "") });
        }

        public List<JXC_Good_Batch> GetBuyListGoodBatch(string goodCode, string batchNo)
        {
            // Unlike GetGoodBatchByGoodCode, this needs the batch number to match exactly.
            return DBHelper.ReaderToList<JXC_Good_Batch>(BatchSelect + "where b.GoodCode=?GoodCode and b.BatchNo=?BatchNo",
                new[] { DBFactory.CreateParameter("?GoodCode", goodCode), DBFactory.CreateParameter("?BatchNo", batchNo ?? "") });
        }

        /// <summary>
        /// The receipt lines of a chain order (JXC_Trd_BuyMain.ChainOrderNo) for one goods code and chain batch.
        /// </summary>
        public List<JXC_Trd_BuyList> GoodIsBuyIn(string chainOrderNo, string goodCode, string batchNo)
        {
            // Here too the batch is a prefix match on the receipt line's BatchNo.
            return DBHelper.ReaderToList<JXC_Trd_BuyList>("select l.* from JXC_Trd_BuyList l join JXC_Trd_BuyMain m on m.InStkNo=l.InStkNo "
                + "where m.ChainOrderNo=?ChainOrderNo and l.GoodCode=?GoodCode and l.BatchNo like concat(?BatchNo,'%')",
                new[] { DBFactory.CreateParameter("?ChainOrderNo", chainOrderNo), DBFactory.CreateParameter("?GoodCode", goodCode), DBFactory.CreateParameter("?BatchNo", batchNo ?? "") });
        }

        public JXC_Trd_BuyMain OrderIsBuyIn(string chainOrderNo)
        {
            return DBHelper.ReaderToModel<JXC_Trd_BuyMain>("select * from JXC_Trd_BuyMain where ChainOrderNo=?ChainOrderNo limit 1", CommandType.Text,
                new[] { DBFactory.CreateParameter("?ChainOrderNo", chainOrderNo) });
        }

        /// <summary>
        /// 提交后减少批次库存并改成本价: the batches (by their local batch number) and goods, as Audit does.
        /// </summary>
        public bool EnableRtnOrderBatch(jxc_trd_rtnoutwaitemain mainModel, List<JXC_Good_Batch> batchs, List<JXC_Good_BaseInfo> goodList)
        {
            List<string> strSqlList = new List<string>();
            foreach (JXC_Good_Batch model in batchs)
            {
                // This changes the caller's batch objects: BatchNo takes the local number, so the
                // SQL below refers to the local batch.
                if (!string.IsNullOrEmpty(model.BatchNoOld)) model.BatchNo = model.BatchNoOld;
                strSqlList.Add(GetBatchSql(model));
                strSqlList.Add(GetGoodUpdateSql(model));
            }
            foreach (var item in goodList)
            {
                strSqlList.Add(UpdateGoodInfoCost(item));
            }
            // Batch statements come before the goods cost updates, and all of them run in one
            // transaction. With nothing to run, it returns true without touching the database.
            return strSqlList.Count == 0 || DBHelper.ExecuteNonQueryTran(strSqlList);
        }
        #endregion

        public bool ExecuteSqls(List<string> sqls)
        {
            // Blank strings are dropped first, so a caller can add an empty statement without
            // harm. The rest run in the order given.
            return DBHelper.ExecuteNonQueryTran(sqls.Where(s => !string.IsNullOrWhiteSpace(s)).ToList());
        }

        public bool ExecuteSqls(string sql)
        {
            // Runs without a transaction and returns true even when no row was affected.
            return DBHelper.ExecuteNonQuery(sql) >= 0;
        }
    }
}
