/*
 * Uploads local stock, stock-change, purchase, purchase-return, sale and sale-return rows to the
 * remote service, one row per call to NeiMengGuNewHelper I3501–I3506. Each active method follows
 * the same incremental pattern. It reads a checkpoint for its interface code from
 * jxc_s_KeyValueService under the YbSync area and takes the latest timestamp of a source table as
 * the window end. It then queries the rows in between, joined to jxc_good_baseinfo, turns each row
 * into a dictionary with GetRowData and sends it. A full pass stores the window end as the next
 * checkpoint, while the first rejection stores a restart point and ends the method. All queries
 * share one DbUtil instance.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using EvsaTra.Elralor.YiBao.Std.Util;

namespace EvsaTra.Elralor.YiBao.Std.YbHelper
{
    class NeiMengGuNewSync : Entity.IYbSync
    {
        /// <summary>
        /// Built from GlobalConfig.Instance.CnnStr when the object is constructed, then used by
        /// every query in this class.
        /// </summary>
        DbUtil Db = new DbUtil(GlobalConfig.Instance.CnnStr);

        /// <summary>
        /// Interface members with empty bodies: calling them runs no query and sends nothing.
        /// </summary>
        public void SyncGoodsInfo() { }
        public void SyncGoodsUpdate() { }

        /// <summary>
        /// 药品库存信息上传
        /// 库存核对后上传
        /// </summary>
        public void SyncSalesRecords()
        {
            // startInit goes to GetValue with the key and again to every SetValue, so each read
            // and write of this checkpoint carries the same initial date.
            string startInit = "2022-05-01";
            // Window start: the checkpoint text kept under key I3501 in the YbSync area.
            string defaultStart = new Data.jxc_s_KeyValueService().GetValue("I3501", YiBao.Std.Entity.AreaEnum.YbSync.ToString(), startInit);
            string sql = "select max(FirstChkTime) from jxc_trd_chklist";
            // Window end: the latest FirstChkTime at the moment of the run; rows written after
            // this query fall into a later run.
            object defaultEndObj = Db.ExecuteScalar(sql, CommandType.Text, null);
            // A null scalar ends the method before any upload and leaves the checkpoint as it was.
            if (defaultEndObj == null) return;
            // The text form of the end value is what gets stored as the next checkpoint, while the
            // query binds the raw object.
            string defaultEnd = defaultEndObj.ToString();

            StringBuilder sb = new StringBuilder();
            // The outer query adds the list code SBNo and a 1/0 rx_flag that is 1 only when
            // DoesType is 1. The inner query renames stock-check columns to the upload's field
            // names and formats dates as text.
            sb.Append(@"SELECT t.*,c.SBNo as med_list_codg,if(c.DoesType=1,1,0) as rx_flag FROM ");
            sb.Append(@" ( ");
            sb.Append(@"select  GoodCode as fixmedins_hilist_id, GoodName as fixmedins_hilist_name,  BatchNo as fixmedins_bchno,DATE_FORMAT(FirstChkTime,'%Y-%m-%d %H:%i:%s') as invdate, ActualQty as inv_cnt ,'' as manu_lotnum, BatchNo as batch_number, DATE_FORMAT(MftDate,'%Y-%m-%d') as manu_date,DATE_FORMAT(UsefulDate,'%Y-%m-%d') as expy_end ,  '' as memo from jxc_trd_chklist ");
            // BETWEEN includes both bounds, and a stored end becomes the next start, so a row
            // stamped exactly at that time is selected in both runs.
            sb.Append(@" where FirstChkTime between ?start and ?end ");
            sb.Append(@" )t ");
            sb.Append(@" JOIN jxc_good_baseinfo as c ON t.fixmedins_hilist_id=c.goodcode  ");
            // Only goods with a non-empty SBNo and YbMapStatus 20 are uploaded.
            sb.Append(@" where LENGTH(IFNULL(c.SBNo,''))>0 AND c.YbMapStatus=20 ");
            var sqlData = sb.ToString();
            // The ?start and ?end placeholders are bound by name through Db.GetParameter.
            var pars = new System.Data.Common.DbParameter[] 
                {   Db.GetParameter("start",defaultStart),
                    Db.GetParameter("end",defaultEndObj)  };
            // The whole window is loaded into memory before the first upload.
            var dt = Db.GetDataTable(sqlData, System.Data.CommandType.Text, pars);

            // Rows go out one I3501 call each, in whatever order the query returns them, since
            // this query has no ORDER BY.
            foreach (DataRow row in dt.Rows)
            {
                // The row becomes the invinfo object, keyed by the SQL aliases.
                var input = new { invinfo = GetRowData(row) };
                var result = Helper.NeiMengGuNewHelper.I3501(input);
                // On failure the checkpoint stays at the start of this window, not advanced to the
                // window end, so the failed row is retried next time.
                if (result.Item1 == false)
                {
                    var lastvalue = defaultStart;
                    new Data.jxc_s_KeyValueService().SetValue("I3501", lastvalue == null ? null : lastvalue.ToString(), YiBao.Std.Entity.AreaEnum.YbSync.ToString(), startInit, null);
                    return;
                }
            }
            // Reached only when every row was accepted or none existed. For example, start
            // 2022-05-01 and end 2022-06-10 12:00:00 with all rows accepted stores the end value's
            // text, and the next run begins there.
            new Data.jxc_s_KeyValueService().SetValue("I3501", defaultEnd, YiBao.Std.Entity.AreaEnum.YbSync.ToString(), startInit, null);

        }

        /// <summary>
        /// 药品进销存信息上传
        /// 实时上传
        /// </summary>
        public void SyncSalesReturns()
        {
            string startInit = "2022-05-01";
            // Checkpoint key I3502; the window end is the latest SyncTimestamp in jxc_good_batch.
            string defaultStart = new Data.jxc_s_KeyValueService().GetValue("I3502", YiBao.Std.Entity.AreaEnum.YbSync.ToString(), startInit);
            string sql = "select max(SyncTimestamp) from jxc_good_batch";
            object defaultEndObj = Db.ExecuteScalar(sql, CommandType.Text, null);
            if (defaultEndObj == null) return;
            string defaultEnd = defaultEndObj.ToString();

            StringBuilder sb = new StringBuilder();
            // To every change row r, the outer select attaches the list code, name, sale price, a
            // 1/0 rx_flag from DrugType and IsCanRetail as trdn_flag.
            sb.Append(@"SELECT c.SBNo AS med_list_codg,c.GoodName AS fixmedins_hilist_name,c.SalePrice AS pric,IF (c.DrugType=1,1,0) AS rx_flag,c.IsCanRetail AS trdn_flag, ");
            sb.Append(@" r.* from ");
            // The inner UNION yields one row per stock movement, each branch tagging its source
            // with an inv_chg_type code and aliasing its quantity as cnt. UNION drops rows that
            // are identical in every column.
            sb.Append(@" ( ");
            //1 入库
            sb.Append(@"SELECT '101' AS inv_chg_type,goodcode AS fixmedins_hilist_id,BatchNo AS fixmedins_bchno,Quantity AS cnt, DATE_FORMAT(AdjSubmitTime,'%Y-%m-%d %H:%i:%s') AS inv_chg_time,'' AS inv_chg_opter_name,'' AS memo FROM jxc_trd_tranoutreceivelist WHERE RptStatus=1 ");
            sb.Append(@" UNION ");
            //2 发货
            sb.Append(@"SELECT '102' AS inv_chg_type,goodcode AS fixmedins_hilist_id,BatchNo AS fixmedins_bchno,Quantity AS cnt,DATE_FORMAT(AdjSubmitTime,'%Y-%m-%d %H:%i:%s') AS inv_chg_time,'' AS inv_chg_opter_name,'' AS memo FROM jxc_trd_tranoutsendlist");
            sb.Append(@" UNION ");
            //3 盘点增加
            sb.Append(@"SELECT '103' AS inv_chg_type,goodcode AS fixmedins_hilist_id,BatchNo AS fixmedins_bchno,ActualQty AS cnt,DATE_FORMAT(m.AdjSubmitTime,'%Y-%m-%d %H:%i:%s') AS inv_chg_time,ChkStaffName AS inv_chg_opter_name,m.Remark AS memo FROM jxc_trd_chklist l LEFT JOIN jxc_trd_chkmain m ON m.ChkNo=l.ChkNo WHERE l.DiffQty> 0 AND m.ChkState=1");
            sb.Append(@" UNION ");
            //4 盘点减少
            sb.Append(@"SELECT '104' AS inv_chg_type,goodcode AS fixmedins_hilist_id,BatchNo AS fixmedins_bchno,ActualQty AS cnt,DATE_FORMAT(m.AdjSubmitTime,'%Y-%m-%d %H:%i:%s') AS inv_chg_time,ChkStaffName AS inv_chg_opter_name,m.Remark AS memo FROM jxc_trd_chklist l LEFT JOIN jxc_trd_chkmain m ON m.ChkNo=l.ChkNo WHERE l.DiffQty<0 AND m.ChkState=1");
            sb.Append(@" UNION ");
            // Code 105: every jxc_trd_lolist line whose jxc_trd_lomain header has ChkState 1.
            sb.Append(@"SELECT '105' AS inv_chg_type,goodcode AS fixmedins_hilist_id,BatchNo AS fixmedins_bchno,Quantity AS cnt,DATE_FORMAT(m.AdjSubmitTime,'%Y-%m-%d %H:%i:%s') AS inv_chg_time,m.MakerName AS inv_chg_opter_name,m.Remark AS memo FROM jxc_trd_lolist l LEFT JOIN jxc_trd_lomain m ON m.LoNo=l.LoNo WHERE m.ChkState=1 ");
            sb.Append(@" UNION ");
            // Codes 106 and 107 narrow that source to header numbers starting with SY and split by
            // the sign of TotalAmt: positive gives 106, negative gives 107, and zero gives
            // neither.
            sb.Append(@"SELECT '106' AS inv_chg_type,goodcode AS fixmedins_hilist_id,BatchNo AS fixmedins_bchno,Quantity AS cnt,DATE_FORMAT(m.AdjSubmitTime,'%Y-%m-%d %H:%i:%s') AS inv_chg_time,m.MakerName AS inv_chg_opter_name,m.Remark AS memo FROM jxc_trd_lolist l LEFT JOIN jxc_trd_lomain m ON m.LoNo=l.LoNo WHERE m.ChkState=1 AND m.LoNo LIKE 'SY%' AND m.TotalAmt> 0");
            sb.Append(@" UNION ");
            sb.Append(@"SELECT '107' AS inv_chg_type,goodcode AS fixmedins_hilist_id,BatchNo AS fixmedins_bchno,Quantity AS cnt,DATE_FORMAT(m.AdjSubmitTime,'%Y-%m-%d %H:%i:%s') AS inv_chg_time,m.MakerName AS inv_chg_opter_name,m.Remark AS memo FROM jxc_trd_lolist l LEFT JOIN jxc_trd_lomain m ON m.LoNo=l.LoNo WHERE m.ChkState=1 AND m.LoNo LIKE 'SY%' AND m.TotalAmt< 0");
            sb.Append(@" ) r ");
            sb.Append(@" join jxc_good_baseinfo c on r.fixmedins_hilist_id=c.GoodCode ");
            sb.Append(@" where c.SBNo is not null and LENGTH(c.SBNo)>0 AND YbMapStatus=20 ");
            // Zero and negative quantities from every branch are dropped.
            sb.Append(@" and cnt>0 ");
            // inv_chg_time is fixed-width text from DATE_FORMAT, so sorting it as text matches
            // time order.
            sb.Append(@" order by inv_chg_time");
            var sqlData = sb.ToString();
            var pars = new System.Data.Common.DbParameter[] 
                {   Db.GetParameter("start",defaultStart),
                    Db.GetParameter("end",defaultEndObj)  };
            var dt = Db.GetDataTable(sqlData, System.Data.CommandType.Text, pars);

            // Each change row is sent as its own I3502 call, and the first rejection stops the
            // loop.
            foreach (DataRow row in dt.Rows)
            {
                var input = new { invinfo = GetRowData(row) };
                var result = Helper.NeiMengGuNewHelper.I3502(input);
                if (result.Item1 == false)
                {
                    // On failure the checkpoint is written back with its own start value, so the
                    // next run rebuilds the same window.
                    var lastvalue = defaultStart;
                    new Data.jxc_s_KeyValueService().SetValue("I3502", lastvalue == null ? null : lastvalue.ToString(), YiBao.Std.Entity.AreaEnum.YbSync.ToString(), startInit, null);
                    return;
                }
            }
            // All rows accepted, so the checkpoint moves to the latest SyncTimestamp read above.
            new Data.jxc_s_KeyValueService().SetValue("I3502", defaultEnd, YiBao.Std.Entity.AreaEnum.YbSync.ToString(), startInit, null);
        }

        /// <summary>
        /// 药品采购入库退货信息上传
        /// 实时上传
        /// </summary>
        public void SyncPurchases()
        {
            string startInit = "2022-05-01";
            string defaultStart = new Data.jxc_s_KeyValueService().GetValue("I3503", YiBao.Std.Entity.AreaEnum.YbSync.ToString(), startInit);
            // Checkpoint key I3503; the window end is the latest AdjSubmitTime in jxc_trd_buylist.
            string sql = "select max(AdjSubmitTime) from jxc_trd_buylist";
            object defaultEndObj = Db.ExecuteScalar(sql, CommandType.Text, null);
            if (defaultEndObj == null) return;
            string defaultEnd = defaultEndObj.ToString();


            StringBuilder sb = new StringBuilder();
            sb.Append(@"SELECT t.*,c.SBNo as med_list_codg,if(c.DoesType=1,1,0) as rx_flag FROM ");
            sb.Append(@" ( ");
            // Purchase lines join their header on InStkNo. An empty approval number or operator
            // name becomes '-'. A NULL invoice number becomes '-' in purc_invo_no, while
            // purc_invo_codg keeps the raw value. prod_geay_flag is always '0'.
            sb.Append(@" SELECT a.goodcode as fixmedins_hilist_id,a.GoodName as fixmedins_hilist_name,b.OrdNo as dynt_no,a.BatchNo as fixmedins_bchno,a.SupplierName as spler_name,'' as spler_pmtno,a.BatchNo as manu_lotnum,a.Factory as prodentpName,case when LENGTH(IFNULL(a.ApvNo,''))<=0 then '-' else a.ApvNo end as aprvno,DATE_FORMAT(a.MftDate,'%Y-%m-%d') as manu_date,DATE_FORMAT(a.UsefulDate,'%Y-%m-%d') as expy_end,a.Price as finl_trns_pric,a.Quantity as purc_retn_cnt,b.InvoiceNo as  purc_invo_codg,IFNULL(b.InvoiceNo,'-')    as purc_invo_no,DATE_FORMAT(a.AdjSubmitTime,'%Y-%m-%d %H:%i:%s') as purc_retn_stoin_time,case when LENGTH(IFNULL(b.OperName,''))<=0 then '-' else b.OperName end as purcRetnOpterName,'0' as prod_geay_flag,'' as memo   ");
            sb.Append(@" FROM jxc_trd_buylist as a JOIN jxc_trd_buymain as b on a.InStkNo=b.InStkNo ");
            sb.Append(@" where a.AdjSubmitTime between ?start and ?end ");
            sb.Append(@" ) t ");
            sb.Append(@" JOIN jxc_good_baseinfo as c ON t.fixmedins_hilist_id=c.goodcode  ");
            sb.Append(@" where LENGTH(IFNULL(c.SBNo,''))>0 AND c.YbMapStatus=20 ");
            // Sorting by stock-in time means every row before a rejected one in this run has
            // already been accepted.
            sb.Append(@" order by t.purc_retn_stoin_time ");
            var sqlData = sb.ToString();
            var pars = new System.Data.Common.DbParameter[] 
                {   Db.GetParameter("start",defaultStart),
                    Db.GetParameter("end",defaultEndObj)  };
            var dt = Db.GetDataTable(sqlData, System.Data.CommandType.Text, pars);

            foreach (DataRow row in dt.Rows)
            {
                // The row is wrapped as purcinfo for I3503.
                var input = new { purcinfo = GetRowData(row) };
                var result = Helper.NeiMengGuNewHelper.I3503(input);
                if (result.Item1 == false)
                {
                    // The restart point here is the rejected row's own time. Example: in a window
                    // from 2022-05-01 to 2022-06-10 12:00:00, the third row at 2022-06-03 08:15:00
                    // is rejected, so the checkpoint becomes 2022-06-03 08:15:00. Because BETWEEN
                    // is inclusive, the next run reselects that row, along with any already-sent
                    // rows at that exact time.
                    var lastvalue = input.purcinfo["purc_retn_stoin_time"];
                    new Data.jxc_s_KeyValueService().SetValue("I3503", lastvalue == null ? null : lastvalue.ToString(), YiBao.Std.Entity.AreaEnum.YbSync.ToString(), startInit, null);
                    return;
                }
            }
            new Data.jxc_s_KeyValueService().SetValue("I3503", defaultEnd, YiBao.Std.Entity.AreaEnum.YbSync.ToString(), startInit, null);
        }

        /// <summary>
        /// 药品采购退出库信息上传
        /// 实时上传
        /// </summary>
        public void SyncPurchaseReturns()
        {
            string startInit = "2022-05-01";
            string defaultStart = new Data.jxc_s_KeyValueService().GetValue("I3504", YiBao.Std.Entity.AreaEnum.YbSync.ToString(), startInit);
            // Checkpoint key I3504; the window end is the latest AdjSubmitTime in
            // jxc_trd_rtnoutlist.
            string sql = "select max(AdjSubmitTime) from jxc_trd_rtnoutlist";
            object defaultEndObj = Db.ExecuteScalar(sql, CommandType.Text, null);
            if (defaultEndObj == null) return;
            string defaultEnd = defaultEndObj.ToString();

            StringBuilder sb = new StringBuilder();
            sb.Append(@" SELECT t.*,c.SBNo as med_list_codg,if(c.DoesType=1,1,0) as rx_flag FROM ");
            sb.Append(@" ( ");
            // Return lines join their header on RtnNo. An empty invoice number or operator name
            // becomes '-', a NULL OBuyNo becomes '-', and purc_invo_codg is always empty. The
            // failure branch reads purc_retn_stoin_time by name, so renaming that alias makes the
            // dictionary lookup throw KeyNotFoundException.
            sb.Append(@" SELECT a.goodcode as fixmedins_hilist_id,a.GoodName as fixmedins_hilist_name,a.BatchNo as fixmedins_bchno,a.SupplierName as spler_name,'' as spler_pmtno,DATE_FORMAT(a.MftDate,'%Y-%m-%d') as manu_date,DATE_FORMAT(a.UsefulDate,'%Y-%m-%d') as expy_end,a.Price as finl_trns_pric,a.Quantity as purc_retn_cnt,'' as purc_invo_codg,case when LENGTH(IFNULL(b.InvoiceNo,''))<=0 then '-' else b.InvoiceNo end  as purc_invo_no,DATE_FORMAT(a.AdjSubmitTime,'%Y-%m-%d %H:%i:%s') as purc_retn_stoin_time,if(LENGTH(OperName)>0,OperName,'-') as purc_retn_opter_name,'' as memo,ifnull(b.OBuyNo,'-') as medins_prod_purc_no ");
            sb.Append(@" FROM jxc_trd_rtnoutlist as a  ");
            sb.Append(@" JOIN jxc_trd_rtnoutmain as b  on a.RtnNo=b.RtnNo");
            sb.Append(@" where a.AdjSubmitTime between ?start and ?end ");
            sb.Append(@" )t ");
            sb.Append(@" JOIN jxc_good_baseinfo as c ON t.fixmedins_hilist_id=c.goodcode ");

            sb.Append(@" where LENGTH(IFNULL(c.SBNo,''))>0 AND c.YbMapStatus=20 ");
            sb.Append(@" order by t.purc_retn_stoin_time ");
            var sqlData = sb.ToString();
            var pars = new System.Data.Common.DbParameter[] 
                {   Db.GetParameter("start",defaultStart),
                    Db.GetParameter("end",defaultEndObj)  };
            var dt = Db.GetDataTable(sqlData, System.Data.CommandType.Text, pars);

            foreach (DataRow row in dt.Rows)
            {
                var input = new { purcinfo = GetRowData(row) };
                var result = Helper.NeiMengGuNewHelper.I3504(input);
                if (result.Item1 == false)
                {
                    // Restart from the rejected return's time; returns before it in this run stay
                    // sent.
                    var lastvalue = input.purcinfo["purc_retn_stoin_time"];
                    new Data.jxc_s_KeyValueService().SetValue("I3504", lastvalue == null ? null : lastvalue.ToString(), YiBao.Std.Entity.AreaEnum.YbSync.ToString(), startInit, null);
                    return;
                }
            }
            new Data.jxc_s_KeyValueService().SetValue("I3504", defaultEnd, YiBao.Std.Entity.AreaEnum.YbSync.ToString(), startInit, null);
        }

        /// <summary>
        /// 售药机药品销售信息上传
        /// 实时上传
        /// </summary>
        public void SyncInventory()
        {
            string startInit = "2022-05-01";
            string defaultStart = new Data.jxc_s_KeyValueService().GetValue("I3505", YiBao.Std.Entity.AreaEnum.YbSync.ToString(), startInit);
            // Checkpoint key I3505; the window end is the latest trdtime in jxc_trd_salelist.
            string sql = "select max(trdtime) from jxc_trd_salelist";
            object defaultEndObj = Db.ExecuteScalar(sql, CommandType.Text, null);
            if (defaultEndObj == null) return;
            string defaultEnd = defaultEndObj.ToString();

            StringBuilder sb = new StringBuilder();
            sb.Append(" SELECT t.*,b.ShelfNo as shelf_posi,if(b.DoesType=1,1,0) as rx_flag from ");
            sb.Append(" ( ");
            // med_list_codg is the ID of the newest jxc_trd_buylist row by GoodArrTime for the
            // same goods code and batch, or NULL when none exists. Param45, 48 and 49 become '-'
            // when NULL or empty, while Param46, 47 and 50 become '-' only when NULL. mdtrt_sn
            // joins the compact trade time and the goods code, so 2022-06-03 08:15:00 with A001
            // gives 20220603081500_A001.
            sb.Append(" SELECT (SELECT ID from jxc_trd_buylist as buy where buy.goodcode=list.goodcode and buy.BatchNo=list.BatchNo ORDER BY buy.GoodArrTime DESC limit 0,1) as med_list_codg,list.ID as prod_sal_id,list.goodcode as fixmedins_hilist_id,list.GoodName as fixmedins_hilist_name,list.BatchNo as fixmedins_bchno,'' as prscDrCertType,'' as prsc_dr_certno,case when LENGTH(IFNULL(yb.Param45,''))<=0 then '-' else yb.Param45 end  as  prscDrName ,IFNULL(yb.Param46,'-') as phar_cert_type,IFNULL(yb.Param47,'-') as phar_certno,case when LENGTH(IFNULL(yb.Param48,''))<=0 then '-' else yb.Param48 end as pharName,case when LENGTH(IFNULL(yb.Param49,''))<=0 then '-' else yb.Param49 end  as pharPracCertNo,IFNULL(yb.Param50,'-') as hi_feesetl_type,yb.SerialNo as setl_id,CONCAT(DATE_FORMAT(list.TrdTime,'%Y%m%d%H%i%s'),'_',goodcode) as mdtrt_sn,yb.PsnNo as psn_no,yb.PsnCertType as psn_cert_type,yb.CertNo as certno,yb.PsnName as psn_name,list.BatchNo as manu_lotnum,DATE_FORMAT(list.MftDate,'%Y-%m-%d') AS manu_date,DATE_FORMAT(list.UsefulDate,'%Y-%m-%d') AS expy_end,IF(list.IsRetail,'1','0') as  trdn_flag,list.Price as finl_trns_pric,''as rxno ,'' as rx_circ_flag,list.SaleNo as rtal_docno,''as stoout_no,'' as bchno,'' as drug_trac_codg ,list.GoodBarCode as drug_prod_barc,list.Quantity as sel_retn_cnt,DATE_FORMAT(list.TrdTime,'%Y-%m-%d %H:%i:%s') as sel_retn_time,m.OperName as sel_retn_opter_name,list.SaleRemark as memo ");
            sb.Append(" FROM jxc_trd_salelist as list ");
            sb.Append(" JOIN jxc_trd_salemain as m on list.SaleNo=m.SaleNo ");
            // These are inner joins, so a sale line with no matching salemain header or
            // jxc_yb_setlinfo row is never uploaded.
            sb.Append("JOIN jxc_yb_setlinfo as yb on list.SaleNo=yb.SaleNo  ");
            sb.Append(" where list.trdtime between ?start and ?end ");
            sb.Append(" )t ");
            sb.Append(" JOIN jxc_good_baseinfo as b ON t.fixmedins_hilist_id=b.goodcode ");

            // The unqualified SBNo resolves to the goods table, the only joined source that has
            // it.
            sb.Append(" where LENGTH(IFNULL(SBNo,''))>0 AND b.YbMapStatus=20 ");
            sb.Append(" order by t.sel_retn_time ");
            var sqlData = sb.ToString();
            var pars = new System.Data.Common.DbParameter[] 
                {   Db.GetParameter("start",defaultStart),
                    Db.GetParameter("end",defaultEndObj)  };
            var dt = Db.GetDataTable(sqlData, System.Data.CommandType.Text, pars);

            foreach (DataRow row in dt.Rows)
            {
                var input = new { selinfo = GetRowData(row) };
                var result = Helper.NeiMengGuNewHelper.I3505(input);
                if (result.Item1 == false)
                {
                    // The failure checkpoint is this sale's sel_retn_time, so the next run
                    // restarts at that moment.
                    var lastvalue = input.selinfo["sel_retn_time"];
                    new Data.jxc_s_KeyValueService().SetValue("I3505", lastvalue == null ? null : lastvalue.ToString(), YiBao.Std.Entity.AreaEnum.YbSync.ToString(), startInit, null);
                    return;
                }
            }
            new Data.jxc_s_KeyValueService().SetValue("I3505", defaultEnd, YiBao.Std.Entity.AreaEnum.YbSync.ToString(), startInit, null);
        }

        /// <summary>
        /// 售药机药品销售退货信息上传
        /// 实时上传
        /// </summary>
        public void SyncInventoryAdjust()
        {
            string startInit = "2022-05-01";
            string defaultStart = new Data.jxc_s_KeyValueService().GetValue("I3506", YiBao.Std.Entity.AreaEnum.YbSync.ToString(), startInit);
            // Checkpoint key I3506; the window end is the latest rtntime in jxc_trd_rtninlist.
            string sql = "select max(rtntime) from jxc_trd_rtninlist";
            object defaultEndObj = Db.ExecuteScalar(sql, CommandType.Text, null);
            if (defaultEndObj == null) return;
            string defaultEnd = defaultEndObj.ToString();

            StringBuilder sb = new StringBuilder();
            sb.Append(" SELECT t.*,if(b.DoesType=1,1,0) as rxflag from ");
            sb.Append(" ( ");
            // Most aliases here have no underscores (psnno, selretntime, trdnflag from
            // IsRetailUnit), and medinsProdSelNo and setl_id are sent empty. med_list_codg uses
            // the same newest-purchase-ID lookup as SyncInventory.
            sb.Append("SELECT (SELECT ID from jxc_trd_buylist as buy where buy.goodcode=list.goodcode and buy.BatchNo=list.BatchNo ORDER BY buy.GoodArrTime DESC limit 0,1) as med_list_codg,list.goodcode as fixmedins_hilist_id,list.GoodName as fixmedins_hilist_name,list.BatchNo as fixmedins_bchno,yb.PsnNo as psnno,yb.PsnCertType as psncerttype,yb.CertNo as certno,yb.PsnName as psnname,list.BatchNo as manulotnum,DATE_FORMAT(list.MftDate,'%Y-%m-%d') AS manudate,DATE_FORMAT(list.UsefulDate,'%Y-%m-%d') AS expyend,IF(list.IsRetailUnit,'1','0') as trdnflag,list.Price as finltrnspric ,list.Quantity as selretncnt,DATE_FORMAT(list.RtnTime,'%Y-%m-%d %H:%i:%s') as selretntime,main.OperName as selretnoptername,'' as memo,'' as medinsProdSelNo,'' as setl_id");
            sb.Append(" FROM jxc_trd_rtninlist as list ");
            sb.Append(" JOIN jxc_trd_rtninmain as main on list.RtnNo=main.RtnNo ");
            // The settlement row is matched through the return header's BillFileNo against
            // setlinfo.SaleNo, not through the return number.
            sb.Append(" JOIN jxc_yb_setlinfo as yb on main.BillFileNo=yb.SaleNo ");
            sb.Append(" where  list.RtnTime between ?start and ?end ");
            sb.Append(" )t ");
            sb.Append(" JOIN jxc_good_baseinfo as b ON t.fixmedins_hilist_id=b.goodcode ");
            sb.Append(" where LENGTH(IFNULL(SBNo,''))>0 AND b.YbMapStatus=20 ");
            sb.Append(" order by t.selretntime ");
            var sqlData = sb.ToString();
            var pars = new System.Data.Common.DbParameter[] 
                {   Db.GetParameter("start",defaultStart),
                    Db.GetParameter("end",defaultEndObj)  };
            var dt = Db.GetDataTable(sqlData, System.Data.CommandType.Text, pars);

            foreach (DataRow row in dt.Rows)
            {
                var input = new { selinfo = GetRowData(row) };
                var result = Helper.NeiMengGuNewHelper.I3506(input);
                if (result.Item1 == false)
                {
                    // The restart point is the rejected return's selretntime; renaming that alias
                    // makes this lookup throw KeyNotFoundException.
                    var lastvalue = input.selinfo["selretntime"];
                    new Data.jxc_s_KeyValueService().SetValue("I3506", lastvalue == null ? null : lastvalue.ToString(), YiBao.Std.Entity.AreaEnum.YbSync.ToString(), startInit, null);
                    return;
                }
            }
            new Data.jxc_s_KeyValueService().SetValue("I3506", defaultEnd, YiBao.Std.Entity.AreaEnum.YbSync.ToString(), startInit, null);
        }

        /// <summary>
        /// Stock-taking has no body here; calling it has no effect.
        /// </summary>
        public void SyncStockTaking() { 
            
        }

        /// <summary>
        /// Settlement, disease, patient and prescription sync are likewise empty.
        /// </summary>
        public void SyncSettlements() { }


        public void SyncDiseaseRecords() { }
        public void SyncPatientRecords() { }
        public void SyncPrescriptions() { }

        /// <summary>
        /// 行转对象
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        private Dictionary<string, object> GetRowData(DataRow row)
        {
            // Copies every column into the dictionary in column order, keyed by column name, and
            // database NULLs arrive as DBNull.Value. DataTable column names are distinct, so Add
            // meets no duplicate key. The upload methods depend on these names matching their SQL
            // aliases.
            var dictionary = new Dictionary<string, object>();
            //遍历DataRow的Table里面的每一列，通过列名获取该行的对应列的值
            foreach (DataColumn dataColumn in row.Table.Columns)
            {
                dictionary.Add(dataColumn.ColumnName, row[dataColumn]);
            }
            return dictionary;
        }
    }
}
