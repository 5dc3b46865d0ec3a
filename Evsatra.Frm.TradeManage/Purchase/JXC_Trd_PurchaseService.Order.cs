/*
 * Reads and writes purchase order headers and lines (JXC_Trd_PurchaseMain and
 * JXC_Trd_PurchaseList), plus the lookups the purchase screens need. Changes with several
 * statements are built as SqlPara lists and run through DBHelper.ExecuteNonQueryTran, so a header
 * and its lines, or a set of replacement rows, are written together. Lines are always written by
 * ListPickSql. It deletes any row with the same Id, inserts the line through GetListAddSql, then
 * sets the supplier's *Pick columns, so saving a line twice replaces it rather than adding a
 * second row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text;
using Evsatra.Base.DBUtility;
using Evsatra.Busi.Entity;

namespace Evsatra.Frm.TradeManage.Purchase
{
    /// <summary>
    /// 采购订单服务：the members the purchase editor (UcPurchaseEditN), its drafts, pick-order and search screens
    /// call, over JXC_Trd_PurchaseMain/List as the outbound-order service (JXC_Trd_OutService) does over its tables.
    /// </summary>
    public partial class JXC_Trd_PurchaseService
    {
        public int GetPurchaseMainListCount(string query)
        {
            // An empty or whitespace query counts all headers; otherwise the query is appended as
            // the WHERE condition exactly as given.
            string sql = "select count(1) from JXC_Trd_PurchaseMain" + (string.IsNullOrWhiteSpace(query) ? "" : " where " + query);
            return Convert.ToInt32(DBHelper.ExecuteScalar(sql, CommandType.Text));
        }

        public List<JXC_Trd_PurchaseList> GetPurchaseList(string purNo)
        {
            // OldPrice comes from a subquery on the goods table's NewPurcPrice for each line's
            // goodcode, so a line whose goods code has no goods row gets a null OldPrice.
            string strSql = "SELECT *,(SELECT NewPurcPrice FROM jxc_good_baseinfo info WHERE info.goodcode=list.goodcode) AS OldPrice FROM JXC_Trd_PurchaseList list where purNo=?purNo";
            return DBHelper.ReaderToList<JXC_Trd_PurchaseList>(strSql, CommandType.Text, new[] { DBFactory.CreateParameter("?purNo", DbType.String, purNo) });
        }

        /// <summary>
        /// 删除单据 (表头与明细)
        /// </summary>
        public bool Delete(string No)
        {
            List<SqlPara> arrSql = new List<SqlPara>();
            // Lines are deleted before the header, and both statements run in one transaction, so
            // either the whole order is removed or nothing is.
            arrSql.Add(new SqlPara { sql = " delete from JXC_Trd_PurchaseList where PurNo=?PurNo ;", paras = new DbParameter[] { DBFactory.CreateParameter("?PurNo", DbType.String, No) } });
            arrSql.Add(new SqlPara { sql = " delete from JXC_Trd_PurchaseMain where PurNo=?PurNo ;", paras = new DbParameter[] { DBFactory.CreateParameter("?PurNo", DbType.String, No) } });
            return DBHelper.ExecuteNonQueryTran(arrSql);
        }

        /// <summary>
        /// 保存明细: a new line, or one the editor stored before (an imported line given its good, a draft saved again)
        /// replaced under its Id, keeping the supplier's text it came with
        /// </summary>
        public bool AddPurchaseList(JXC_Trd_PurchaseList list)
        {
            // A single line takes the same path as a batch, so it gets the same delete, insert and
            // update steps, and an Id if it had none.
            return AddPurchaseListPick(new List<JXC_Trd_PurchaseList> { list });
        }

        public bool DeletePurList(object id)
        {
            // Returns true only when at least one row had that id; a null id is converted to an
            // empty string.
            return DBHelper.ExecuteNonQuery("delete from JXC_Trd_PurchaseList where id=?Id", CommandType.Text,
                new[] { DBFactory.CreateParameter("?Id", DbType.String, Convert.ToString(id)) }) > 0;
        }

        /// <summary>
        /// 修改清单字段 (the column is the grid column the user edited)
        /// </summary>
        public void UpdatePurList(object id, string columnName, object value)
        {
            // The column name is formatted into the statement because a parameter can only carry a
            // value; the value itself is sent as a string parameter made by Convert.ToString.
            string sql = string.Format("update JXC_Trd_PurchaseList set {0}=?Value where id=?Id", columnName);
            DBHelper.ExecuteNonQuery(sql, CommandType.Text, new[] { DBFactory.CreateParameter("?Value", DbType.String, Convert.ToString(value)),
                DBFactory.CreateParameter("?Id", DbType.String, Convert.ToString(id)) });
        }

        /// <summary>
        /// 生成药品采购单: the picked lines with their supplier's text (replacing those the editor stored line by line) and the order's total and
        /// order number; its State stays 待入库 (0) for the receipt to pick it
        /// </summary>
        public bool PickOrderInfoInsert(List<JXC_Trd_PurchaseList> purLists, string orderNo)
        {
            // The purchase number is taken from the first non-null line; an empty list, or one
            // holding only nulls, makes First throw.
            string purNo = purLists.First(l => l != null).PurNo;
            // All stored lines of that order are deleted first, so lines saved earlier that are
            // missing from purLists are dropped; the picked lines are then written back with their
            // Pick columns.
            List<SqlPara> list = new List<SqlPara> { new SqlPara { sql = "delete from JXC_Trd_PurchaseList where PurNo=?PurNo", paras = new[] { DBFactory.CreateParameter("?PurNo", DbType.String, purNo) } } };
            list.AddRange(purLists.Where(l => l != null).SelectMany(ListPickSql));
            // The total is the sum of Quantity times Price over the non-null lines; for example,
            // lines of 2 x 3.50 and 1 x 10 give 17.00.
            var amt = purLists.Sum(l => l == null ? 0 : l.Quantity * l.Price);
            // The order number and purchase number pass through EscapeSqlLiteral before going
            // inside quotes; paras is empty because this statement uses no ? parameters.
            list.Add(new SqlPara { sql = string.Format("update JXC_Trd_PurchaseMain set TotalAmt='{0}',OrderNo='{1}' where PurNo='{2}'", amt,
                EscapeSqlLiteral(orderNo), EscapeSqlLiteral(purNo)), paras = new DbParameter[0] });
            return DBHelper.ExecuteNonQueryTran(list);
        }

        /// <summary>
        /// 拣货品种变更: the local goods a supplier's line (Spid/Pid) was matched to, kept for the next pick
        /// </summary>
        public bool PurchaseListPickChangeHisAdd(JXC_Trd_PurchaseList purList)
        {
            DbParameter[] paras = {
                DBFactory.CreateParameter("?Spid", DbType.String, purList.SPID), DBFactory.CreateParameter("?Pid", DbType.String, purList.Pid),
                DBFactory.CreateParameter("?SupplierName", DbType.String, purList.SupplierName), DBFactory.CreateParameter("?GoodCode", DbType.String, purList.GoodCode),
                DBFactory.CreateParameter("?GoodCodePick", DbType.String, purList.GoodCodePick) };
            // This is an upsert in two statements: the update changes an existing row for this
            // Spid, Pid and supplier, and the insert adds a row only when none exists. Each
            // combination therefore keeps one mapping, the last one saved.
            string sql = "update JXC_Trd_PurchaseListPickChangeHis set GoodCode=?GoodCode,GoodCodePick=?GoodCodePick where Spid=?Spid and Pid=?Pid and SupplierName=?SupplierName;"
                + "insert into JXC_Trd_PurchaseListPickChangeHis(Spid,Pid,SupplierName,GoodCode,GoodCodePick) select ?Spid,?Pid,?SupplierName,?GoodCode,?GoodCodePick from dual "
                + "where not exists(select * from JXC_Trd_PurchaseListPickChangeHis where Spid=?Spid and Pid=?Pid and SupplierName=?SupplierName)";
            // Returns true when either statement touched a row.
            return DBHelper.ExecuteNonQuery(sql, CommandType.Text, paras) != 0;
        }

        /// <summary>
        /// 反审核
        /// </summary>
        public bool InverseAudit(string purNo)
        {
            // Sets ChkState back to 0, the unaudited state that GetPurchaseDraftsList lists;
            // returns false when no header has that number.
            return DBHelper.ExecuteNonQuery("update JXC_Trd_PurchaseMain set ChkState=0 where PurNo=?PurNo", CommandType.Text,
                new[] { DBFactory.CreateParameter("?PurNo", DbType.String, purNo) }) > 0;
        }

        public JXC_Good_BaseInfo GetGoodInfoByGoodCode(string goodCode)
        {
            return DBHelper.ReaderToModel<JXC_Good_BaseInfo>("select * from jxc_good_baseinfo where goodcode = ?GoodCode", CommandType.Text,
                new[] { DBFactory.CreateParameter("?GoodCode", DbType.String, goodCode) });
        }

        public JXC_Good_Batch GetGoodBatch(object goodCode, object goodBatchNo)
        {
            // limit 0,1 returns at most one batch row when the same goods code and batch number
            // appear more than once.
            return DBHelper.ReaderToModel<JXC_Good_Batch>("select * from jxc_good_batch where goodcode=?GoodCode and batchno= ?BatchNo limit 0,1;", CommandType.Text,
                new[] { DBFactory.CreateParameter("?GoodCode", DbType.String, Convert.ToString(goodCode)), DBFactory.CreateParameter("?BatchNo", DbType.String, Convert.ToString(goodBatchNo)) });
        }

        /// <summary>
        /// 查询未审核的单据 (采购草稿)
        /// </summary>
        public List<JXC_Trd_PurchaseMain> GetPurchaseDraftsList(string PurNo, string SupplierName, DateTime ts, DateTime te, string OrderNo)
        {
            // The LEFT JOIN keeps headers that have no lines, and their summed TotalAmt is then
            // null; the total is computed from the lines, not read from the header.
            StringBuilder strSql = new StringBuilder("select m.PurNo,m.PurTime,m.SupplierName,m.OrderNo,m.PurManName,SUM(l.Quantity*l.Price) TotalAmt from JXC_Trd_PurchaseMain m"
                + " LEFT JOIN JXC_Trd_PurchaseList l ON m.PurNo=l.PurNo where m.ChkState = 0 ");
            List<DbParameter> parameters = new List<DbParameter>();
            if (!string.IsNullOrEmpty(PurNo))
            {
                strSql.Append(" and m.PurNo like ?PurNo");
                // Filters match anywhere in the field: PurNo 123 becomes %123% and finds both
                // CG1234 and 91230.
                parameters.Add(DBFactory.CreateParameter("?PurNo", DbType.String, "%" + PurNo + "%"));
            }
            if (!string.IsNullOrEmpty(SupplierName))
            {
                strSql.Append(" and m.SupplierName like ?SupplierName");
                parameters.Add(DBFactory.CreateParameter("?SupplierName", DbType.String, "%" + SupplierName + "%"));
            }
            // The time range is always applied, unlike the other filters; between includes both
            // ends, so te must carry the end day's time to cover that whole day.
            strSql.Append(" and m.PurTime between ?TimeStart and ?TimeEnd");
            parameters.Add(DBFactory.CreateParameter("?TimeStart", DbType.DateTime, ts));
            parameters.Add(DBFactory.CreateParameter("?TimeEnd", DbType.DateTime, te));
            if (!string.IsNullOrEmpty(OrderNo))
            {
                strSql.Append(" and m.OrderNo like ?OrderNo");
                parameters.Add(DBFactory.CreateParameter("?OrderNo", DbType.String, "%" + OrderNo + "%"));
            }
            // Grouping by PurNo gives one row per draft, with its line total.
            strSql.Append(" GROUP BY m.PurNo order by m.PurTime desc");
            return DBHelper.ReaderToList<JXC_Trd_PurchaseMain>(strSql.ToString(), CommandType.Text, parameters.ToArray());
        }

        /// <summary>
        /// 草稿表头 (an order imported from a supplier's pick list): the header the editor saved under that number is
        /// updated, else one is added; with its order number and source
        /// </summary>
        public bool AddPurchaseMainPick(JXC_Trd_PurchaseMain model)
        {
            // Chooses add or update by whether a header with this PurNo already exists; if that
            // step fails, the method returns false before the second statement runs.
            if (!(GetPurchaseMainModel(model.PurNo) == null ? AddPurchaseMain(model) : UpdatePurchaseMain(model))) return false;
            // OrderNo and OrderSource are written after the add or update, so they are set
            // whichever path was taken.
            return DBHelper.ExecuteNonQuery("update JXC_Trd_PurchaseMain set OrderNo=?OrderNo,OrderSource=?OrderSource where PurNo=?PurNo", CommandType.Text,
                new[] { DBFactory.CreateParameter("?OrderNo", DbType.String, model.OrderNo), DBFactory.CreateParameter("?OrderSource", DbType.Int32, model.OrderSource),
                    DBFactory.CreateParameter("?PurNo", DbType.String, model.PurNo) }) > 0;
        }

        /// <summary>
        /// 草稿明细: the lines with the supplier's own text (the *Pick columns) they were imported with, each replacing
        /// a stored line of its Id
        /// </summary>
        public bool AddPurchaseListPick(List<JXC_Trd_PurchaseList> list)
        {
            List<SqlPara> arrSql = list.Where(l => l != null).SelectMany(ListPickSql).ToList();
            // An empty list, or one holding only nulls, produces no statements and counts as
            // success without touching the database.
            return arrSql.Count == 0 || DBHelper.ExecuteNonQueryTran(arrSql);
        }

        private IEnumerable<SqlPara> ListPickSql(JXC_Trd_PurchaseList l)
        {
            // A missing Id is filled in on the caller's own object, so the caller sees the new Id
            // after saving, and a second save replaces that same row.
            if (string.IsNullOrEmpty(l.Id)) l.Id = Guid.NewGuid().ToString();
            // The three statements run in this order inside the caller's transaction: delete by
            // Id, insert the regular columns from GetListAddSql, then set the Pick columns and
            // BusiPrice on the new row. Without the delete, saving a stored line again would meet
            // an existing row with that Id.
            return new[] {
                new SqlPara { sql = "delete from JXC_Trd_PurchaseList where Id=?Id", paras = new[] { DBFactory.CreateParameter("?Id", DbType.String, l.Id) } },
                new SqlPara { sql = GetListAddSql(l), paras = new DbParameter[0] },
                new SqlPara
                {
                    sql = "update JXC_Trd_PurchaseList set GoodCodePick=?GoodCodePick,ApvNoPick=?ApvNoPick,GoodNamePick=?GoodNamePick,StylePick=?StylePick,UnitPick=?UnitPick,FactoryPick=?FactoryPick,BusiPrice=?BusiPrice where Id=?Id",
                    paras = new DbParameter[] { DBFactory.CreateParameter("?GoodCodePick", DbType.String, l.GoodCodePick), DBFactory.CreateParameter("?ApvNoPick", DbType.String, l.ApvNoPick), DBFactory.CreateParameter("?GoodNamePick", DbType.String, l.GoodNamePick),
                        DBFactory.CreateParameter("?StylePick", DbType.String, l.StylePick), DBFactory.CreateParameter("?UnitPick", DbType.String, l.UnitPick),
                        DBFactory.CreateParameter("?FactoryPick", DbType.String, l.FactoryPick), DBFactory.CreateParameter("?BusiPrice", DbType.Decimal, l.BusiPrice),
                        DBFactory.CreateParameter("?Id", DbType.String, l.Id) }
                } };
        }

        /// <summary>
        /// 供应商 (by name), whose agents' (委托人) certificates are checked before an order is audited
        /// </summary>
        public JXC_B_Seller GetPrincipal(string supplierName)
        {
            // limit 1 takes a single seller when several share the name.
            return DBHelper.ReaderToModel<JXC_B_Seller>("select * from jxc_b_seller where SupplierName=?SupplierName limit 1", CommandType.Text,
                new[] { DBFactory.CreateParameter("?SupplierName", DbType.String, supplierName) });
        }

        public List<JXC_B_Principal> GetPrincipalDate(string supplierId)
        {
            return DBHelper.ReaderToList<JXC_B_Principal>("select * from jxc_b_principal where SupplierID=?SupplierID", CommandType.Text,
                new[] { DBFactory.CreateParameter("?SupplierID", DbType.String, supplierId) });
        }

        /// <summary>
        /// 供应商表格匹配: the supplier's sheet column to local column pairs of the Excel order import
        /// </summary>
        public List<jxc_trd_akeytreasury> GetMatchNewPurTable(string supplierName)
        {
            return DBHelper.ReaderToList<jxc_trd_akeytreasury>("select * from jxc_trd_akeytreasury where SupplierName=?SupplierName", CommandType.Text,
                new[] { DBFactory.CreateParameter("?SupplierName", DbType.String, supplierName) });
        }

        public bool UpdateMatchNewPurExcel(Dictionary<string, string> match, string supplierName)
        {
            List<SqlPara> arrSql = new List<SqlPara>();
            // The supplier's old column pairs are deleted and the dictionary's pairs are inserted
            // in one transaction, so the stored mapping becomes exactly the dictionary; an empty
            // dictionary leaves the supplier with no pairs.
            arrSql.Add(new SqlPara { sql = "delete from jxc_trd_akeytreasury where SupplierName=?SupplierName", paras = new[] { DBFactory.CreateParameter("?SupplierName", DbType.String, supplierName) } });
            foreach (var kv in match)
            {
                arrSql.Add(new SqlPara
                {
                    sql = "insert into jxc_trd_akeytreasury(SupplierName,SupplierFields,LocalFields,CreateTime) values(?SupplierName,?SupplierFields,?LocalFields,now())",
                    paras = new[] { DBFactory.CreateParameter("?SupplierName", DbType.String, supplierName), DBFactory.CreateParameter("?SupplierFields", DbType.String, kv.Key),
                        DBFactory.CreateParameter("?LocalFields", DbType.String, kv.Value) }
                });
            }
            return DBHelper.ExecuteNonQueryTran(arrSql);
        }

        /// <summary>
        /// 追溯码 (safe codes) kept for a goods code and batch
        /// </summary>
        public List<jxc_gsp_safecode> GetSafeCodes(string goodCode, string batchNo)
        {
            return DBHelper.ReaderToList<jxc_gsp_safecode>("select * from jxc_gsp_safecode where GoodCode=?GoodCode and BatchNo=?BatchNo", CommandType.Text,
                new[] { DBFactory.CreateParameter("?GoodCode", DbType.String, goodCode), DBFactory.CreateParameter("?BatchNo", DbType.String, batchNo) });
        }

        /// <summary>
        /// 维护追溯码: the codes typed for a purchase line replace those kept before from the same source
        /// (goods code, batch and InputFrom); an empty list saves nothing.
        /// </summary>
        public bool AddSafeCodeModel(List<jxc_gsp_safecode> list)
        {
            // A null or empty list returns false and changes nothing.
            if (list == null || list.Count == 0) return false;
            // The delete scope comes from the first code only, so every code in the list is
            // expected to share its goods code, batch and InputFrom.
            var first = list[0];
            List<SqlPara> arrSql = new List<SqlPara>();
            arrSql.Add(new SqlPara
            {
                sql = "delete from jxc_gsp_safecode where GoodCode=?GoodCode and BatchNo=?BatchNo and InputFrom=?InputFrom",
                paras = new[] { DBFactory.CreateParameter("?GoodCode", DbType.String, first.GoodCode), DBFactory.CreateParameter("?BatchNo", DbType.String, first.BatchNo),
                    DBFactory.CreateParameter("?InputFrom", (object)first.InputFrom ?? DBNull.Value) }
            });
            // Each name must match both a jxc_gsp_safecode property and a parameter name, because
            // values are read by reflection under the same names; a name with no property makes
            // GetProperty return null and the insert throws.
            string[] cols = { "GoodCode", "BatchNo", "SafeCode", "GoodStdCode", "GoodType", "GoodName", "ProductName", "DoesType", "Style", "Factory", "FactoryAddr", "ApvNo", "InputFrom", "CreateTime", "CreateBy" };
            foreach (var m in list)
            {
                arrSql.Add(new SqlPara
                {
                    sql = "insert into jxc_gsp_safecode(" + string.Join(",", cols) + ") values(?" + string.Join(",?", cols) + ")",
                    paras = cols.Select(c => DBFactory.CreateParameter("?" + c, typeof(jxc_gsp_safecode).GetProperty(c).GetValue(m, null) ?? DBNull.Value)).ToArray()
                });
            }
            return DBHelper.ExecuteNonQueryTran(arrSql);
        }
    }
}
