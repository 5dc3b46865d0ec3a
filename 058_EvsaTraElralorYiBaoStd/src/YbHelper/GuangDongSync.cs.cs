/*
 * Uploads local records to the remote interfaces I3501 to I3506 through GuangDongHelper, one row
 * per call. Each interface keeps its own time watermark in jxc_s_KeyValueService under the group
 * YbSync, keyed by the interface code. Each uploading method reads its stored start and takes the
 * end as the maximum of a time column. It then selects the rows between the two, turns each row
 * into a column-name dictionary with GetRowData, wraps it in the holder type its interface expects
 * and sends it. The first failed call stores a resume point and stops the method; if none fails,
 * the end becomes the next start.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Text;
using EvsaTra.Elralor.YiBao.Std.Data;
using EvsaTra.Elralor.YiBao.Std.Entity;
using EvsaTra.Elralor.YiBao.Std.Util;
using EvsaTraDb = EvsaTra.Elralor.YiBao.Std.Util.DbUtil;

namespace EvsaTra.Elralor.YiBao.Std.YbHelper {
    class GuangDongSync : IYbSync {
        /// <summary>
        /// Built once per instance from GlobalConfig.Instance.CnnStr by the field initializer, so
        /// the connection string must be set before the class is constructed; every sync method
        /// runs its queries through this one helper.
        /// </summary>
        EvsaTraDb Db = new EvsaTraDb(GlobalConfig.Instance.CnnStr);

        public void SyncGoodsInfo() {
        }

        public void SyncGoodsUpdate() {
        }

        /// <summary>
        /// Uploads rows of jxc_trd_chklist to I3501. The window and its upper bound are both on
        /// AdjSubmitTime.
        /// </summary>
        public void SyncSalesRecords() {
            string defaultTime = "2000-01-01";
            // Start of the window, stored under I3501 in the YbSync group, with defaultTime passed
            // along as the fallback, so a first run reaches back to that default and sends every
            // matching row up to the end bound.
            string key1 = new jxc_s_KeyValueService().GetValue("I3501", "YbSync", defaultTime);

            // The end bound is fixed before the select runs, so rows that get a later
            // AdjSubmitTime while the upload is going on fall outside this window and are picked
            // up by the next run.
            string strStartEnd = "select max(AdjSubmitTime) from jxc_trd_chklist";
            var datTermin = Db.ExecuteScalar(strStartEnd, System.Data.CommandType.Text);
            // With no end bound the method leaves the stored start as it is and sends nothing.
            if (datTermin == null) {
                return;
            }
            var sb = new StringBuilder();
            // The outer select keeps every column of the inner one and adds med_list_codg from the
            // goods SBNo, plus rx_flag, which is 1 only when DoesType equals 1 and 0 otherwise,
            // NULL included.
            sb.Append(@"SELECT t.*,c.SBNo as med_list_codg,if(c.DoesType=1,1,0) as rx_flag FROM ");
            sb.Append(" ( ");
            sb.Append(@"select  GoodCode as fixmedins_hilist_id, GoodName as fixmedins_hilist_name,  BatchNo as fixmedins_bchno,
 DATE_FORMAT(ChkTime,'%Y-%m-%d') as invdate, ActualQty as inv_cnt ,'' as manu_lotnum, BatchNo as batch_number,
 MftDate as manu_date, UsefulDate as expy_end,  
   '' as memo                       "); sb.Append(" from jxc_trd_chklist ");
            // BETWEEN includes both bounds, and ?start and ?end are bound by name from the
            // parameters below rather than pasted into the text.
            sb.Append(" where AdjSubmitTime between ?start and ?end ");
            sb.Append(" )t ");
            sb.Append(" JOIN jxc_good_baseinfo as c ON t.fixmedins_hilist_id=c.goodcode  ");
            // The inner join drops count lines whose GoodCode has no goods row, and this filter
            // keeps only goods with a non-empty SBNo and YbMapStatus 20.
            sb.Append(" where LENGTH(IFNULL(c.SBNo,''))>0 AND c.YbMapStatus=20 ");
            string sql = sb.ToString();
            DbParameter[] parameters ={
                          Db.GetParameter("start",key1),
                          Db.GetParameter("end",datTermin)
                          };
            System.Data.DataTable table = Db.GetDataTable(sql, System.Data.CommandType.Text, parameters);
            // The query has no ORDER BY, so rows go out in whatever order the database returns
            // them, one call after another.
            foreach (System.Data.DataRow row in table.Rows) {
                var item = new InvInfoHolder<Dictionary<string, object>>(GetRowData(row));
                Tuple<bool, string> res = GuangDongHelper.I3501(item);
                if (res.Item1 != true) {
                    // On failure the watermark stays at the start of this run, so the next run
                    // resends the rows of this run that already went through.
                    new jxc_s_KeyValueService().SetValue("I3501", key1, "YbSync", defaultTime);
                    return;
                }
            }
            // Reached only when every row was accepted, including when the query returned none, so
            // an empty window still moves the start up to this end.
            new jxc_s_KeyValueService().SetValue("I3501", datTermin.ToString(), "YbSync", defaultTime);
        }

        /// <summary>
        /// Sends stock-change lines from seven sources to I3502, one row per call. Its end bound is
        /// the maximum SyncTimestamp of jxc_good_batch, while the window itself is applied to each
        /// line's formatted inv_chg_time.
        /// </summary>
        public void SyncSalesReturns() {
            string defaultTime = "2000-01-01";
            string key1 = new jxc_s_KeyValueService().GetValue("I3502", "YbSync", defaultTime);

            string strStartEnd = "select max(SyncTimestamp) from jxc_good_batch";
            var datTermin = Db.ExecuteScalar(strStartEnd, System.Data.CommandType.Text);
            if (datTermin == null) {
                return;
            }
            var sb = new StringBuilder();
            // Goods fields come from jxc_good_baseinfo: pric is SalePrice, trdn_flag is
            // IsCanRetail, and rx_flag is 1 only when DrugType equals 1.
            sb.Append(@"SELECT c.SBNo AS med_list_codg,c.GoodName AS fixmedins_hilist_name,c.SalePrice AS pric,IF (c.DrugType=1,1,0) AS rx_flag,c.IsCanRetail AS trdn_flag,
 r.* from ");
            sb.Append(" ( ");
            // The literal inv_chg_type marks the source of each line: 101 for
            // jxc_trd_tranoutreceivelist rows with RptStatus 1, 102 for every
            // jxc_trd_tranoutsendlist row, and 103 to 107 for the count and lolist sources below.
            sb.Append("SELECT '101' AS inv_chg_type,goodcode AS fixmedins_hilist_id,BatchNo AS fixmedins_bchno,Quantity AS cnt,          DATE_FORMAT(AdjSubmitTime,'%Y-%m-%d %H:%i:%s') AS inv_chg_time,'' AS inv_chg_opter_name,'' AS memo FROM jxc_trd_tranoutreceivelist WHERE RptStatus=1 ");
            // UNION, not UNION ALL, so lines equal in every column collapse into one; lines from
            // different sources never collapse, because their codes differ.
            sb.Append(" UNION ");
            sb.Append("SELECT '102' AS inv_chg_type,goodcode AS fixmedins_hilist_id,BatchNo AS fixmedins_bchno,Quantity AS cnt,           DATE_FORMAT(AdjSubmitTime,'%Y-%m-%d %H:%i:%s') AS inv_chg_time,'' AS inv_chg_opter_name,'' AS memo FROM jxc_trd_tranoutsendlist");
            sb.Append(" UNION ");
            // 103 and 104 both read count lines whose header has ChkState 1, split by the sign of
            // DiffQty; a line with DiffQty 0 lands in neither, and cnt here is ActualQty rather
            // than the difference.
            sb.Append("SELECT '103' AS inv_chg_type,goodcode AS fixmedins_hilist_id,BatchNo AS fixmedins_bchno,ActualQty AS cnt,       DATE_FORMAT(m.AdjSubmitTime,'%Y-%m-%d %H:%i:%s') AS inv_chg_time,ChkStaffName AS inv_chg_opter_name,m.Remark AS memo FROM jxc_trd_chklist l LEFT JOIN jxc_trd_chkmain m ON m.ChkNo=l.ChkNo WHERE l.DiffQty> 0 AND m.ChkState=1");
            sb.Append(" UNION ");
            sb.Append("SELECT '104' AS inv_chg_type,goodcode AS fixmedins_hilist_id,BatchNo AS fixmedins_bchno,ActualQty AS cnt,       DATE_FORMAT(m.AdjSubmitTime,'%Y-%m-%d %H:%i:%s') AS inv_chg_time,ChkStaffName AS inv_chg_opter_name,m.Remark AS memo FROM jxc_trd_chklist l LEFT JOIN jxc_trd_chkmain m ON m.ChkNo=l.ChkNo WHERE l.DiffQty< 0 AND m.ChkState=1");
            sb.Append(" UNION ");
            // 105 takes jxc_trd_lolist lines with ChkState 1 whose LoNo starts with XH; 106 and
            // 107 take those starting with SY, split on the sign of the header's TotalAmt, so an
            // SY header with TotalAmt 0 yields nothing.
            sb.Append("SELECT '105' AS inv_chg_type,goodcode AS fixmedins_hilist_id,BatchNo AS fixmedins_bchno,Quantity AS cnt,          DATE_FORMAT(m.AdjSubmitTime,'%Y-%m-%d %H:%i:%s') AS inv_chg_time,m.MakerName AS inv_chg_opter_name,m.Remark AS memo FROM jxc_trd_lolist l LEFT JOIN jxc_trd_lomain m ON m.LoNo=l.LoNo WHERE m.ChkState=1 AND m.LoNo LIKE 'XH%'");
            sb.Append(" UNION ");
            sb.Append("SELECT '106' AS inv_chg_type,goodcode AS fixmedins_hilist_id,BatchNo AS fixmedins_bchno,Quantity AS cnt,          DATE_FORMAT(m.AdjSubmitTime,'%Y-%m-%d %H:%i:%s') AS inv_chg_time,m.MakerName AS inv_chg_opter_name,m.Remark AS memo FROM jxc_trd_lolist l LEFT JOIN jxc_trd_lomain m ON m.LoNo=l.LoNo WHERE m.ChkState=1 AND m.LoNo LIKE 'SY%' AND m.TotalAmt> 0");
            sb.Append(" UNION ");
            sb.Append("SELECT '107' AS inv_chg_type,goodcode AS fixmedins_hilist_id,BatchNo AS fixmedins_bchno,Quantity AS cnt,          DATE_FORMAT(m.AdjSubmitTime,'%Y-%m-%d %H:%i:%s') AS inv_chg_time,m.MakerName AS inv_chg_opter_name,m.Remark AS memo FROM jxc_trd_lolist l LEFT JOIN jxc_trd_lomain m ON m.LoNo=l.LoNo WHERE m.ChkState=1 AND m.LoNo LIKE 'SY%' AND m.TotalAmt< 0");
            sb.Append(" ) r ");

            sb.Append(" join jxc_good_baseinfo c on r.fixmedins_hilist_id=c.GoodCode ");
            sb.Append(" where c.SBNo is not null and LENGTH(c.SBNo)>0 AND YbMapStatus=20 ");
            // Only cnt above zero passes, so a line with quantity 0 or below is never sent,
            // whatever its source.
            sb.Append(" and cnt>0 ");
            // The window and the sort use the text of inv_chg_time; its year-first, zero-padded
            // layout makes text order match time order.
            sb.Append(" and inv_chg_time between ?start and ?end ");
            sb.Append(" order by inv_chg_time;");
            string sql = sb.ToString();
            DbParameter[] parameters ={
                          Db.GetParameter("start",key1),
                          Db.GetParameter("end",datTermin)
                          };
            System.Data.DataTable table = Db.GetDataTable(sql, System.Data.CommandType.Text, parameters);
            foreach (System.Data.DataRow row in table.Rows) {
                var item = new InvInfoHolder<Dictionary<string, object>>(GetRowData(row));
                Tuple<bool, string> res = GuangDongHelper.I3502(item);
                if (res.Item1 != true) {
                    // Stores the failing line's time as the new start; since BETWEEN includes the
                    // start, that line comes back next run, along with any earlier lines that
                    // share its exact time.
                    new jxc_s_KeyValueService().SetValue("I3502", item.invinfo["inv_chg_time"]?.ToString(), "YbSync", defaultTime);
                    return;
                }
            }
            new jxc_s_KeyValueService().SetValue("I3502", datTermin.ToString(), "YbSync", defaultTime);
        }

        /// <summary>
        /// Sends purchase lines, each joined to its jxc_trd_buymain header by InStkNo, to I3503 in
        /// order of AdjSubmitTime.
        /// </summary>
        public void SyncPurchases() {
            string defaultTime = "2000-01-01";
            string key1 = new jxc_s_KeyValueService().GetValue("I3503", "YbSync", defaultTime);

            string strStartEnd = "select max(AdjSubmitTime) from jxc_trd_buylist";
            var datTermin = Db.ExecuteScalar(strStartEnd, System.Data.CommandType.Text);
            if (datTermin == null) {
                return;
            }
            var sb = new StringBuilder();
            sb.Append(@"SELECT t.*,c.SBNo as med_list_codg,if(c.DoesType=1,1,0) as rx_flag FROM ");
            sb.Append(" ( ");
            // aprvno falls back to '-' when ApvNo is NULL or empty, and purc_invo_no does so when
            // InvoiceNo is NULL; purc_invo_codg carries InvoiceNo as it is, NULL included, and
            // prod_geay_flag is always the text 0.
            sb.Append(@" SELECT a.goodcode as fixmedins_hilist_id,a.GoodName as fixmedins_hilist_name,
b.OrdNo as dynt_no,a.BatchNo as fixmedins_bchno,
a.SupplierName as spler_name,
'' as spler_pmtno,a.BatchNo as manu_lotnum,
a.Factory as prodentpName,
case when LENGTH(IFNULL(a.ApvNo,''))<=0 then '-' else a.ApvNo end as aprvno,
DATE_FORMAT(a.MftDate,'%Y-%m-%d') as manu_date,
DATE_FORMAT(a.UsefulDate,'%Y-%m-%d') as expy_end,
a.Price as finl_trns_pric,
a.Quantity as purc_retn_cnt,
b.InvoiceNo as  purc_invo_codg,
IFNULL(b.InvoiceNo,'-')    as purc_invo_no,
DATE_FORMAT(a.AdjSubmitTime,'%Y-%m-%d %H:%i:%s') as purc_retn_stoin_time,
b.OperName as purc_retn_opter_name,'0'  as prod_geay_flag,
 '' as memo   
                        "); sb.Append(" FROM jxc_trd_buylist as a JOIN jxc_trd_buymain as b on a.InStkNo=b.InStkNo ");
            sb.Append(" where a.AdjSubmitTime between ?start and ?end ");
            sb.Append(" ) t ");
            sb.Append(" JOIN jxc_good_baseinfo as c ON t.fixmedins_hilist_id=c.goodcode  ");
            sb.Append(" where LENGTH(IFNULL(c.SBNo,''))>0 AND c.YbMapStatus=20 ");
            sb.Append(" order by purc_retn_stoin_time ");
            string sql = sb.ToString();
            DbParameter[] parameters ={
                          Db.GetParameter("start",key1),
                          Db.GetParameter("end",datTermin)
                          };
            System.Data.DataTable table = Db.GetDataTable(sql, System.Data.CommandType.Text, parameters);
            foreach (System.Data.DataRow row in table.Rows) {
                // The rows arrive sorted by time, so on failure every row before the stored time
                // has already been sent.
                var item = new PurcInfoHolder<Dictionary<string, object>>(GetRowData(row));
                Tuple<bool, string> res = GuangDongHelper.I3503(item);
                if (res.Item1 != true) {
                    new jxc_s_KeyValueService().SetValue("I3503", item.purcinfo["purc_retn_stoin_time"]?.ToString(), "YbSync", defaultTime);
                    return;
                }
            }
            new jxc_s_KeyValueService().SetValue("I3503", datTermin.ToString(), "YbSync", defaultTime);
        }

        /// <summary>
        /// Sends jxc_trd_rtnoutlist lines, with fields from jxc_trd_rtnoutmain, to I3504 ordered by
        /// AdjSubmitTime; the header's OBuyNo goes out as medins_prod_purc_no.
        /// </summary>
        public void SyncPurchaseReturns() {
            string defaultTime = "2000-01-01";
            string key1 = new jxc_s_KeyValueService().GetValue("I3504", "YbSync", defaultTime);

            string strStartEnd = "select max(AdjSubmitTime) from jxc_trd_rtnoutlist";
            var datTermin = Db.ExecuteScalar(strStartEnd, System.Data.CommandType.Text);
            if (datTermin == null) {
                return;
            }
            var sb = new StringBuilder();
            sb.Append(@" SELECT t.*,c.SBNo as med_list_codg,if(c.DoesType=1,1,0) as rx_flag FROM ");
            sb.Append(" ( ");
            // purc_invo_codg is always empty, and purc_invo_no becomes '-' when InvoiceNo is NULL
            // or empty, so that field is never blank.
            sb.Append(@" SELECT a.goodcode as fixmedins_hilist_id,
a.GoodName as fixmedins_hilist_name,
a.BatchNo as fixmedins_bchno,
a.SupplierName as spler_name,
'' as spler_pmtno,
DATE_FORMAT(a.MftDate,'%Y-%m-%d') as manu_date,
DATE_FORMAT(a.UsefulDate,'%Y-%m-%d') as expy_end,
a.Price as finl_trns_pric,
a.Quantity as purc_retn_cnt,
'' as purc_invo_codg,
case when LENGTH(IFNULL(b.InvoiceNo,''))<=0 then '-' else b.InvoiceNo end  as purc_invo_no,
DATE_FORMAT(a.AdjSubmitTime,'%Y-%m-%d %H:%i:%s') as purc_retn_stoin_time,
b.OperName as purc_retn_opter_name,'' as memo,b.OBuyNo as medins_prod_purc_no
                        "); sb.Append(" FROM jxc_trd_rtnoutlist as a  ");
            sb.Append(" JOIN jxc_trd_rtnoutmain as b ");
            sb.Append(" where a.AdjSubmitTime between ?start and ?end ");
            sb.Append(" )t ");
            sb.Append(" JOIN jxc_good_baseinfo as c ON t.fixmedins_hilist_id=c.goodcode ");
            sb.Append(" where LENGTH(IFNULL(c.SBNo,''))>0 AND c.YbMapStatus=20  ");
            sb.Append(" order by purc_retn_stoin_time ");
            string sql = sb.ToString();
            DbParameter[] parameters ={
                          Db.GetParameter("start",key1),
                          Db.GetParameter("end",datTermin),
                          };
            System.Data.DataTable table = Db.GetDataTable(sql, System.Data.CommandType.Text, parameters);
            foreach (System.Data.DataRow row in table.Rows) {
                var item = new PurcInfoHolder<Dictionary<string, object>>(GetRowData(row));
                Tuple<bool, string> res = GuangDongHelper.I3504(item);
                if (res.Item1 != true) {
                    // The resume point is this line's purc_retn_stoin_time, the same column the
                    // rows are sorted on, so lines before it are not sent again unless they share
                    // that time.
                    new jxc_s_KeyValueService().SetValue("I3504", item.purcinfo["purc_retn_stoin_time"]?.ToString(), "YbSync", defaultTime);
                    return;
                }
            }
            new jxc_s_KeyValueService().SetValue("I3504", datTermin.ToString(), "YbSync", defaultTime);
        }

        /// <summary>
        /// Sends sale lines, each with its jxc_trd_salemain header and jxc_yb_setlinfo settlement
        /// row, to I3505 in order of TrdTime, using the maximum trdtime of jxc_trd_salelist as the
        /// end bound.
        /// </summary>
        public void SyncInventory() {
            string defaultTime = "2000-01-01";
            string key1 = new jxc_s_KeyValueService().GetValue("I3505", "YbSync", defaultTime);

            string strStartEnd = "select max(trdtime) from jxc_trd_salelist";
            var datTermin = Db.ExecuteScalar(strStartEnd, System.Data.CommandType.Text);
            if (datTermin == null) {
                return;
            }
            var sb = new StringBuilder();
            // In the inner select, each of Param43 to Param50 becomes '-' when NULL. mdtrt_sn
            // joins the trade time as fourteen digits down to the second, an underscore and the
            // good code, so two lines of one good in the same second share it.
            sb.Append(@" SELECT t.*,b.ShelfNo as shelf_posi,if(b.DoesType=1,1,0) as rx_flag from ");
            sb.Append(" ( ");
            // med_list_codg is the ID of the jxc_trd_buylist row with the same good and batch and
            // the latest GoodArrTime, or NULL when no such row exists; the outer select adds
            // shelf_posi and rx_flag but keeps this value.
            sb.Append(@" SELECT (SELECT ID from jxc_trd_buylist as buy where buy.goodcode=list.goodcode and buy.BatchNo=list.BatchNo ORDER BY buy.GoodArrTime DESC limit 0,1) as med_list_codg,list.ID as prod_sal_id,list.goodcode as fixmedins_hilist_id,list.GoodName as fixmedins_hilist_name,list.BatchNo as fixmedins_bchno,
IFNULL(yb.Param43,'-') as prsc_dr_cert_type,
IFNULL(yb.Param44,'-') as prsc_dr_certno,
IFNULL(yb.Param45,'-') as prsc_dr_name ,
IFNULL(yb.Param46,'-') as phar_cert_type,
IFNULL(yb.Param47,'-') as phar_certno,
IFNULL(yb.Param48,'-') as phar_name,
IFNULL(yb.Param49,'-') as phar_prac_cert_no,
IFNULL(yb.Param50,'-') as hi_feesetl_type,
yb.SerialNo as setl_id,
CONCAT(DATE_FORMAT(list.TrdTime,'%Y%m%d%H%i%s'),'_',goodcode) as mdtrt_sn,
yb.PsnNo as psn_no,
yb.PsnCertType as psn_cert_type,
yb.CertNo as certno,
yb.PsnName as psn_name,
list.BatchNo as manu_lotnum,
DATE_FORMAT(list.MftDate,'%Y-%m-%d') AS manu_date,
DATE_FORMAT(list.UsefulDate,'%Y-%m-%d') AS expy_end,
IF(list.IsRetail,'1','0') as  trdn_flag,
list.Price as finl_trns_pric,
''as rxno ,
'' as rx_circ_flag,
list.SaleNo as rtal_docno,
''as stoout_no,
'' as bchno,
'' as drug_trac_codg ,
list.GoodBarCode as drug_prod_barc,
list.Quantity as sel_retn_cnt,
DATE_FORMAT(list.TrdTime,'%Y-%m-%d %H:%i:%s') as sel_retn_time,
m.OperName as sel_retn_opter_name,
list.SaleRemark as memo  ");
            sb.Append(" FROM jxc_trd_salelist as list ");
            sb.Append(" JOIN jxc_trd_salemain as m on list.SaleNo=m.SaleNo ");
            // These are inner joins, so a sale line without a header or a settlement row is
            // skipped, and a sale with several settlement rows yields one line per row.
            sb.Append("JOIN jxc_yb_setlinfo as yb on list.SaleNo=yb.SaleNo  ");
            sb.Append(" where list.trdtime between ?start and ?end ");
            sb.Append(" )t ");
            sb.Append(" JOIN jxc_good_baseinfo as b ON t.fixmedins_hilist_id=b.goodcode ");
            sb.Append(" where LENGTH(IFNULL(SBNo,''))>0 AND b.YbMapStatus=20 ");
            sb.Append(" order by sel_retn_time ");
            string sql = sb.ToString();
            DbParameter[] parameters ={
                          Db.GetParameter("start",key1),
                          Db.GetParameter("end",datTermin)
                          };
            System.Data.DataTable table = Db.GetDataTable(sql, System.Data.CommandType.Text, parameters);
            foreach (System.Data.DataRow row in table.Rows) {
                var item = new SaleRowInput<Dictionary<string, object>>(GetRowData(row));
                Tuple<bool, string> res = GuangDongHelper.I3505(item);
                if (res.Item1 != true) {
                    // The resume point is this line's sel_retn_time, the sort column, so the
                    // failed line is retried next run.
                    new jxc_s_KeyValueService().SetValue("I3505", item.selinfo["sel_retn_time"]?.ToString(), "YbSync", defaultTime);
                    return;
                }
            }
            new jxc_s_KeyValueService().SetValue("I3505", datTermin.ToString(), "YbSync", defaultTime);
        }

        /// <summary>
        /// Sends jxc_trd_rtninlist lines to I3506 in order of RtnTime, finding the settlement row
        /// by matching the header's BillFileNo against jxc_yb_setlinfo.SaleNo.
        /// </summary>
        public void SyncInventoryAdjust() {
            string defaultTime = "2000-01-01";
            string key1 = new jxc_s_KeyValueService().GetValue("I3506", "YbSync", defaultTime);

            string strStartEnd = "select max(rtntime) from jxc_trd_rtninlist";
            var datTermin = Db.ExecuteScalar(strStartEnd, System.Data.CommandType.Text);
            if (datTermin == null) {
                return;
            }
            var sb = new StringBuilder();
            sb.Append(@"  SELECT t.*,b.ShelfNo as shelf_posi,if(b.DoesType=1,1,0) as rx_flag from ");
            sb.Append(" ( ");
            // Same med_list_codg lookup as the sale upload; here trdn_flag comes from
            // IsRetailUnit, and the Param43 to Param50 fields and mdtrt_sn are not sent.
            sb.Append(@" SELECT (SELECT ID from jxc_trd_buylist as buy where buy.goodcode=list.goodcode and buy.BatchNo=list.BatchNo ORDER BY buy.GoodArrTime DESC limit 0,1) as med_list_codg,list.goodcode as fixmedins_hilist_id,list.GoodName as fixmedins_hilist_name,list.BatchNo as fixmedins_bchno,
yb.SerialNo as setl_id,
yb.PsnNo as psn_no,
yb.PsnCertType as psn_cert_type,
yb.CertNo as certno,
yb.PsnName as psn_name,
list.BatchNo as manu_lotnum,
DATE_FORMAT(list.MftDate,'%Y-%m-%d') AS manu_date,
DATE_FORMAT(list.UsefulDate,'%Y-%m-%d') AS expy_end,
IF(list.IsRetailUnit,'1','0') as trdn_flag,
list.Price as finl_trns_pric ,
list.Quantity as sel_retn_cnt,
DATE_FORMAT(list.RtnTime,'%Y-%m-%d %H:%i:%s') as sel_retn_time,
main.OperName as sel_retn_opter_name,
'' as memo                         ");
            sb.Append(" FROM jxc_trd_rtninlist as list ");
            sb.Append(" JOIN jxc_trd_rtninmain as main on list.RtnNo=main.RtnNo ");
            sb.Append(" JOIN jxc_yb_setlinfo as yb on main.BillFileNo=yb.SaleNo ");
            sb.Append(" where  list.RtnTime between ?start and ?end ");
            sb.Append(" )t ");
            sb.Append(" JOIN jxc_good_baseinfo as b ON t.fixmedins_hilist_id=b.goodcode ");
            sb.Append(" where LENGTH(IFNULL(SBNo,''))>0 AND b.YbMapStatus=20 ");
            sb.Append(" order by sel_retn_time ");
            string sql = sb.ToString();
            DbParameter[] parameters ={
                          Db.GetParameter("start",key1),
                          Db.GetParameter("end",datTermin)
                          };
            System.Data.DataTable table = Db.GetDataTable(sql, System.Data.CommandType.Text, parameters);
            foreach (System.Data.DataRow row in table.Rows) {
                var item = new SaleRowInput<Dictionary<string, object>>(GetRowData(row));
                Tuple<bool, string> res = GuangDongHelper.I3506(item);
                if (res.Item1 != true) {
                    new jxc_s_KeyValueService().SetValue("I3506", item.selinfo["sel_retn_time"]?.ToString(), "YbSync", defaultTime);
                    return;
                }
            }
            new jxc_s_KeyValueService().SetValue("I3506", datTermin.ToString(), "YbSync", defaultTime);
        }

        public void SyncStockTaking() {
        }

        public void SyncSettlements() {
        }

        public void SyncDiseaseRecords() {
        }

        public void SyncPatientRecords() {
        }

        public void SyncPrescriptions() {
        }
        /// <summary>
        /// Copies every column of the row into a dictionary keyed by its SQL alias, with NULLs kept
        /// as DBNull.Value; the failure paths read keys such as sel_retn_time from it, so renaming
        /// an alias breaks those lookups with a KeyNotFoundException.
        /// </summary>
        private Dictionary<string, object> GetRowData(System.Data.DataRow row) {
            var data = new Dictionary<string, object>();
            foreach (System.Data.DataColumn col in row.Table.Columns) {
                data.Add(col.ColumnName, row[col]);
            }
            return data;
        }
    }
}
