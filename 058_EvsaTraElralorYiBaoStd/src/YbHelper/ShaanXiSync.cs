/*
 * Uploads pharmacy stock records incrementally through ShaanXiHelper, keeping one watermark per
 * interface key in jxc_s_KeyValueService under the "YbSync" group. Each upload method reads its
 * stored time and takes the source table's current maximum timestamp as the upper bound. It then
 * selects rows between the two that join to a goods record with a non-empty SBNo and YbMapStatus
 * 20, and turns each row into a column-name dictionary with GetRowData. Rows are sent one at a
 * time: the first failure stores a restart time and ends the run, while a full pass stores the
 * upper bound. The remaining interface methods have empty bodies.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using EvsaTra.Elralor.YiBao.Std.Entity;
using EvsaTra.Elralor.YiBao.Std.Util;
using EvsaTra.Elralor.YiBao.Std.Data;
using EvsaTra.Elralor.Sync.Util;

namespace EvsaTra.Elralor.YiBao.Std.YbHelper
{
    /// <summary>
    /// 数据交互接口，其中存储的所有业务服务都是加载了配置文件的，具体字典依据陕西地域下发文档来组装的
    /// </summary>
    class ShaanXiSync : IYbSync
    {

        /// <summary>
        /// 本地db帮助类
        /// </summary>
        DbUtil Db = new DbUtil(GlobalConfig.Instance.CnnStr);

        #region 药品目录及相关管理

        /// <summary>
        /// 新药品目录信息上传
        /// </summary>
        public void SyncGoodsInfo()
        {
        }

        /// <summary>
        /// 药品目录信息变更上传
        /// </summary>
        public void SyncGoodsUpdate()
        {
        }
        #endregion

        #region  药品进销存相关管理
        /// <summary>
        /// 药品进销存盘点 20210718
        /// </summary>
        public void SyncSalesRecords()
        {
            // dfTime is the fallback when no watermark is stored yet, so the first run starts from
            // it; it is passed again as the default when writing.
            string dfTime = "2000-01-01";
            // On the first run this equals dfTime, so every checklist row up to the current
            // maximum AdjSubmitTime is selected.
            string lastTime = new jxc_s_KeyValueService().GetValue("I3501", "YbSync", dfTime);
            string querySql = "select max(AdjSubmitTime) from jxc_trd_chklist";
            // Reading the maximum before the main query fixes the upper bound, so rows submitted
            // during the upload have later times and fall into the next run's range.
            object endTimeObj = Db.ExecuteScalar(querySql, CommandType.Text);
            // When the scalar is null, nothing is queried, sent or stored.
            if (endTimeObj == null)
                return;
            StringBuilder sb = new StringBuilder();
            // The outer select adds the goods' SBNo as medListCodg and maps DoesType 1 to rxFlag 1
            // and any other value to 0.
            sb.Append("SELECT t.*,c.SBNo as medListCodg,if(c.DoesType=1,1,0) as rxFlag FROM ");
            sb.Append(" ( ");
            // Column aliases become the keys of each uploaded dictionary, so renaming an alias
            // renames the field sent. manuLotnum and memo are always empty strings.
            sb.Append("select  GoodCode as fixmedinsHilistId, GoodName as fixmedinsHilistName,  BatchNo as fixmedinsBchno, DATE_FORMAT(ChkTime,'%Y-%m-%d') as invdate, ActualQty as invCnt ,'' as manuLotnum,DATE_FORMAT(MftDate,'%Y-%m-%d') as manuDate,DATE_FORMAT(UsefulDate,'%Y-%m-%d')  as expyEnd,  '' as memo from jxc_trd_chklist ");
            // BETWEEN includes both ends, so a row whose AdjSubmitTime equals the stored watermark
            // is selected again on the next run.
            sb.Append(" where AdjSubmitTime between ?start and ?end "); // 与基层保持一致，这个时间的取值加去重复数据必须调整
            sb.Append(" )t ");
            sb.Append(" JOIN jxc_good_baseinfo as c ON t.fixmedinsHilistId=c.goodcode  ");
            // The inner join plus this filter drop rows whose goods have no SBNo or whose
            // YbMapStatus is not 20.
            sb.Append(" where LENGTH(IFNULL(c.SBNo,''))>0 AND c.YbMapStatus=20 ");
            string sql = sb.ToString();
            // Both bounds are bound as parameters rather than spliced into the SQL text. start is
            // the stored string, while end keeps the scalar's own type.
            var tmppara = new[] { Db.GetParameter("start", lastTime),
                Db.GetParameter("end", endTimeObj)};
            DataTable dtt = Db.GetDataTable(sql, CommandType.Text, tmppara);
            foreach(DataRow dr in dtt.Rows)
            {
                // Each row is wrapped in a one-property object named invinfo before it reaches the
                // helper.
                var d = new
                {
                    invinfo = GetRowData(dr),
                };
                var result = ShaanXiHelper.I3501(d);
                // On the first failed row, the old watermark is written back and the loop stops,
                // so the next run repeats the whole range, including rows that already succeeded.
                if(!result.Item1)
                {
                    var time = lastTime;
                    new jxc_s_KeyValueService().SetValue("I3501", time?.ToString(), "YbSync", dfTime);
                    return;
                }
                // Only successful sends reach this log entry; the failure path returns before it.
                LogHelper.Info(new { infcode = 3501, flag = result.Item1 });
            }
            // Reached only when every row succeeded, including when the query returned no rows, so
            // the watermark moves to the captured maximum.
            new jxc_s_KeyValueService().SetValue("I3501", endTimeObj?.ToString(), "YbSync", dfTime);
        }

        /// <summary>
        /// 药品进销存汇总上传
        /// </summary>
        public void SyncSalesReturns()
        {
            string dfTime = "2000-01-01";
            string lastTime =new jxc_s_KeyValueService().GetValue("I3502", "YbSync", dfTime);
            // Unlike the other uploads, this range is driven by the batch table's SyncTimestamp,
            // not a submit or trade time.
            string querySql = "select max(SyncTimestamp) from jxc_good_batch";
            object endTimeObj = Db.ExecuteScalar(querySql, CommandType.Text);

            // A null maximum ends the run with the stored watermark untouched.
            if (endTimeObj == null)
                return;
            StringBuilder sb = new StringBuilder();
            //这里取库存的批次时间
            sb.Append("SELECT c.SBNo AS medListCodg,c.GoodName AS fixmedinsHilistName,c.SalePrice AS pric,IF (c.DrugType=1,1,0) AS rx_flag,c.IsCanRetail AS trdn_flag, ");
            sb.Append(" r.* from ");
            sb.Append(" ( ");
            // Missing manufacture or expiry dates become '-', and a missing FirstCreateTime gets a
            // fixed literal, so these fields are never null in the payload. Every row carries the
            // same constant inv_chg_type.
            sb.Append("SELECT '108' AS inv_chg_type,goodcode AS fixmedinsHilistId,BatchNo AS fixmedins_bchno,StkQty AS cnt,case when LENGTH(IFNULL(DATE_FORMAT(FirstCreateTime,'%Y-%m-%d %H:%i:%s'),''))<=0 then '2021-8-14  00:00:00' else DATE_FORMAT(FirstCreateTime,'%Y-%m-%d %H:%i:%s') end  AS inv_chg_time,'' AS inv_chg_opter_name,'' AS memo,case when LENGTH(IFNULL(DATE_FORMAT(MftDate,'%Y-%m-%d '),''))<=0 then '-' else DATE_FORMAT(MftDate,'%Y-%m-%d ') end  AS manu_date,case  when LENGTH(IFNULL(DATE_FORMAT(UsefulDate,'%Y-%m-%d'),''))<=0 then '-' else DATE_FORMAT(UsefulDate,'%Y-%m-%d') end  AS expy_end,''as manu_lotnum FROM jxc_good_batch  ");
            sb.Append(" where SyncTimestamp between ?start and ?end ");
            sb.Append(" ) r ");
            sb.Append(" join jxc_good_baseinfo c on r.fixmedinsHilistId=c.GoodCode ");
            sb.Append(" where c.SBNo is not null and LENGTH(c.SBNo)>0 AND YbMapStatus=20 ");//  与基层保持一致，这个时间的取值加去重复数据必须调整
            // Batches with a stock quantity of zero or less are left out.
            sb.Append(" and cnt>0 ");
            // Rows are sent in order of inv_chg_time.
            sb.Append(" order by inv_chg_time;");
            string sql = sb.ToString();
            var tmppara = new[] { Db.GetParameter("start", lastTime),
                Db.GetParameter("end", endTimeObj)};
            DataTable dtt = Db.GetDataTable(sql, CommandType.Text, tmppara);
            foreach(DataRow dr in dtt.Rows)
            {
                var d = new
                {
                    invinfo = GetRowData(dr),
                };
                var result = ShaanXiHelper.I3502(d);
                // As in SyncSalesRecords, a failure writes back the previous watermark instead of
                // a row's time.
                if(!result.Item1)
                {
                    var time = lastTime;
                    new jxc_s_KeyValueService().SetValue("I3502", time?.ToString(), "YbSync", dfTime);
                    return;
                }
                // The log entry records the interface number and the success flag of each row
                // sent.
                LogHelper.Info(new { infcode =3502, flag = result.Item1 });
            }
            // A full pass moves the watermark to the maximum SyncTimestamp read at the start.
            new jxc_s_KeyValueService().SetValue("I3502", endTimeObj?.ToString(), "YbSync", dfTime);
        }

        /// <summary>
        /// 药品进销存采购入库上传
        /// </summary>
        public void SyncPurchases()
        {
            string dfTime = "2000-01-01";
            string lastTime = new jxc_s_KeyValueService().GetValue("I3503", "YbSync", dfTime);
            // The purchase range is bounded by the latest AdjSubmitTime among purchase lines.
            string querySql = "select max(AdjSubmitTime) from jxc_trd_buylist";
            object endTimeObj = Db.ExecuteScalar(querySql, CommandType.Text);

            if (endTimeObj == null)
                return;
            StringBuilder sb = new StringBuilder();
            // The goods' SBNo is added as med_list_codg, and DoesType 1 gives rx_flag 1.
            sb.Append("SELECT t.*,c.SBNo as med_list_codg,if(c.DoesType=1,1,0) as rx_flag FROM ");
            sb.Append(" ( ");
            // purc_invo_codg and purc_invo_no both come from InvoiceNo, but only purc_invo_no
            // falls back to '-' when it is null. manu_lotnum repeats BatchNo, and
            // purc_retn_stoin_time keeps seconds so it can serve as a restart watermark.
            sb.Append(" SELECT a.goodcode as fixmedins_hilist_id,a.GoodName as fixmedins_hilist_name,b.OrdNo as dynt_no,a.BatchNo as fixmedins_bchno,a.SupplierName as spler_name,'' as spler_pmtno,a.BatchNo as manu_lotnum,a.Factory as prodentpName,case when LENGTH(IFNULL(a.ApvNo,''))<=0 then '-' else a.ApvNo end as aprvno,DATE_FORMAT(a.MftDate,'%Y-%m-%d') as manu_date,DATE_FORMAT(a.UsefulDate,'%Y-%m-%d') as expy_end,a.Price as finl_trns_pric,a.Quantity as purc_retn_cnt,b.InvoiceNo as  purc_invo_codg,IFNULL(b.InvoiceNo,'-')    as purc_invo_no,DATE_FORMAT(a.AdjSubmitTime,'%Y-%m-%d %H:%i:%s') as purc_retn_stoin_time,case when LENGTH(IFNULL(b.OperName,''))<=0 then '-' else b.OperName end as purcRetnOpterName,'0' as prod_geay_flag,'' as memo   ");
            // Because this is an inner join, only purchase lines with a matching header in
            // jxc_trd_buymain are included.
            sb.Append(" FROM jxc_trd_buylist as a JOIN jxc_trd_buymain as b on a.InStkNo=b.InStkNo ");
            sb.Append(" where a.AdjSubmitTime between ?start and ?end "); //  与基层保持一致，这个时间的取值加去重复数据必须调整
            sb.Append(" ) t ");
            sb.Append(" JOIN jxc_good_baseinfo as c ON t.fixmedins_hilist_id=c.goodcode  ");
            sb.Append(" where LENGTH(IFNULL(c.SBNo,''))>0 AND c.YbMapStatus=20 ");
            // Sorting by stock-in time lets the first failed row's time mark where the next run
            // resumes.
            sb.Append(" order by t.purc_retn_stoin_time ");
            string sql = sb.ToString();
            var tmppara = new[] { Db.GetParameter("start", lastTime),
                Db.GetParameter("end", endTimeObj)};
            DataTable dtt = Db.GetDataTable(sql, CommandType.Text, tmppara);
            foreach(DataRow dr in dtt.Rows)
            {
                var p = new
                {
                    purcinfo = GetRowData(dr),
                };
                var result = ShaanXiHelper.I3503(p);
                if(!result.Item1)
                {
                    // The failed row's own time becomes the watermark, so that row and all later
                    // ones are retried next run. The key must match the alias exactly, because the
                    // dictionary lookup is case-sensitive and a missing key throws
                    // KeyNotFoundException.
                    var time = p.purcinfo["purc_retn_stoin_time"];
                    new jxc_s_KeyValueService().SetValue("I3503", time?.ToString(), "YbSync", dfTime);
                    return;
                }
            }
            // After a full pass the watermark becomes the maximum AdjSubmitTime captured before
            // the query.
            new jxc_s_KeyValueService().SetValue("I3503", endTimeObj?.ToString(), "YbSync", dfTime);
        }

        /// <summary>
        /// 药品进销存采购退货上传
        /// </summary>
        public void SyncPurchaseReturns()
        {
            string dfTime = "2000-01-01";
            string lastTime = new jxc_s_KeyValueService().GetValue("I3504", "YbSync", dfTime);
            // Purchase returns are bounded by the latest AdjSubmitTime in the return-out lines.
            string querySql = "select max(AdjSubmitTime) from jxc_trd_rtnoutlist";
            object endTimeObj = Db.ExecuteScalar(querySql, CommandType.Text);

            if (endTimeObj == null)
                return;
            StringBuilder sb = new StringBuilder();
            sb.Append(" SELECT t.*,c.SBNo as medListCodg,if(c.DoesType=1,1,0) as rxFlag FROM ");
            sb.Append(" ( ");
            // The aliases here are camel case. purcRetnStoinTime is the key read back on failure,
            // and purcRetnOpterName falls back to '-' when OperName is empty.
            sb.Append(" SELECT a.goodcode as fixmedinshilistid,a.GoodName as fixmedinshilistname,a.BatchNo as fixmedinsbchno,a.SupplierName as splerName,'' as splerPmtno,DATE_FORMAT(a.MftDate,'%Y-%m-%d') as manuDate,DATE_FORMAT(a.UsefulDate,'%Y-%m-%d') as expyEnd,a.Price as finlTrnsPric,a.Quantity as purcRetnCnt,'' as purcInvoCode,case when LENGTH(IFNULL(b.InvoiceNo,''))<=0 then '-' else b.InvoiceNo end  as purcInvoNo,DATE_FORMAT(a.AdjSubmitTime,'%Y-%m-%d %H:%i:%s') as purcRetnStoinTime,if(LENGTH(OperName)>0,OperName,'-') as purcRetnOpterName,'' as memo,ifnull(b.OBuyNo,'-') as medinsProdPurcNo ");
            sb.Append(" FROM jxc_trd_rtnoutlist as a  ");//退货是，查出库
            sb.Append(" JOIN jxc_trd_rtnoutmain as b ");
            sb.Append(" where a.AdjSubmitTime between ?start and ?end "); //  与基层保持一致，这个时间的取值加去重复数据必须调整
            sb.Append(" )t ");
            sb.Append(" JOIN jxc_good_baseinfo as c ON t.fixmedinshilistid=c.goodcode ");
            sb.Append(" where LENGTH(IFNULL(c.SBNo,''))>0 AND c.YbMapStatus=20 ");
            // Ordering by return time keeps the failure watermark consistent with the rows already
            // sent.
            sb.Append(" order by t.purcRetnStoinTime ");
            string sql = sb.ToString();
            var tmppara = new[] { Db.GetParameter("start", lastTime),
                Db.GetParameter("end", endTimeObj)};
            DataTable dtt = Db.GetDataTable(sql, CommandType.Text, tmppara);
            foreach(DataRow dr in dtt.Rows)
            {
                var p = new
                {
                    purcinfo = GetRowData(dr),
                };
                // Each row goes out as a one-property object named purcinfo.
                var result = ShaanXiHelper.I3504(p);
                if(!result.Item1)
                {
                    // The lookup must use the alias spelling purcRetnStoinTime exactly, as written
                    // in the select.
                    var time = p.purcinfo["purcRetnStoinTime"];
                    new jxc_s_KeyValueService().SetValue("I3504", time?.ToString(), "YbSync", dfTime);
                    return;
                }
            }
            // After a full pass the watermark becomes the maximum AdjSubmitTime captured at the
            // start.
            new jxc_s_KeyValueService().SetValue("I3504", endTimeObj?.ToString(), "YbSync", dfTime);
        }

        /// <summary>
        /// 药品进销存销售出库上传
        /// </summary>
        public void SyncInventory()
        {
            string dfTime = "2000-01-01";
            string lastTime = new jxc_s_KeyValueService().GetValue("I3505", "YbSync", dfTime);
            // The sales range is bounded by the latest trdtime in jxc_trd_salelist.
            string querySql = "select max(trdtime) from jxc_trd_salelist";
            object endTimeObj = Db.ExecuteScalar(querySql, CommandType.Text);

            if (endTimeObj == null)
                return;
            StringBuilder sb = new StringBuilder();
            #region 销售单和批次中编码不是药监码，导致每次越惯都搜到今天的数据，且没有销售退货的信息，为销售退货也出现了销售上传的情况，所以需要关联结算表，找到正确的编码
            // The outer select adds ShelfNo as shelf_posi and derives rxflag from DoesType.
            sb.Append(" SELECT t.*,b.ShelfNo as shelf_posi,if(b.DoesType=1,1,0) as rxflag from ");
            sb.Append(" ( ");
            // medListCodg is the ID of the most recently arrived purchase line with the same goods
            // code and batch, or null if there is none. mdtrtSn joins the trade time as fourteen
            // digits, an underscore and the goods code; for example, goods G01 traded at 08:05:09
            // gives digits ending in 080509 followed by _G01. Prescriber and pharmacist fields
            // fall back to '-' when the settlement column is null.
            sb.Append(" SELECT (SELECT ID from jxc_trd_buylist as buy where buy.goodcode=list.goodcode and buy.BatchNo=list.BatchNo ORDER BY buy.GoodArrTime DESC limit 0,1)  as medListCodg,list.ID as prod_sal_id,list.goodcode as fixmedinsHilistId,list.GoodName as fixmedinsHilistName,list.BatchNo as fixmedinsBchno,IFNULL(yb.Param43,'-') as prscDrCertType,IFNULL(yb.Param44,'-') as prscDrCertno,IFNULL(yb.Param45,'-') as prscDrName ,IFNULL(yb.Param46,'-') as pharCertType,IFNULL(yb.Param47,'-') as pharCertno,IFNULL(yb.Param48,'-') as pharName,IFNULL(yb.Param49,'-') as pharPracCertNo,IFNULL(yb.Param50,'-') as hiFeesetlType,yb.SerialNo as setlId,CONCAT(DATE_FORMAT(list.TrdTime,'%Y%m%d%H%i%s'),'_',goodcode) as mdtrtSn,yb.PsnNo as psnNo,yb.PsnCertType as psnCertType,yb.certno as certno,yb.PsnName as psnName,list.BatchNo as manuLotnum,DATE_FORMAT(list.MftDate,'%Y-%m-%d') AS manuDate,DATE_FORMAT(list.UsefulDate,'%Y-%m-%d') AS expyEnd,IF(list.IsRetail,'1','0') as  trdnFlag,list.Price as finlTrnsPric,''as rxno ,'' as rxCircFlag,list.SaleNo as rtalDocno,''as stooutNo,'' as bchno,'' as drugTracCodg ,list.GoodBarCode as drugProdBarc,list.Quantity as selRetnCnt,DATE_FORMAT(list.TrdTime,'%Y-%m-%d %H:%i:%s') as selRetnTime,m.OperName as selRetnOpterName,list.SaleRemark as memo ");
            sb.Append(" FROM jxc_trd_salelist as list ");
            sb.Append(" JOIN jxc_trd_salemain as m on list.SaleNo=m.SaleNo ");
            // This inner join keeps only sales lines that have a settlement record for the same
            // SaleNo.
            sb.Append("JOIN jxc_yb_setlinfo as yb on list.SaleNo=yb.SaleNo  ");
            sb.Append(" where list.trdtime between ?start and ?end "); //  与基层保持一致，这个时间的取值加去重复数据必须调整
            sb.Append(" )t ");
            sb.Append(" JOIN jxc_good_baseinfo as b ON t.fixmedinsHilistId=b.goodcode ");
            // SBNo is unqualified here; it resolves against the goods table b.
            sb.Append(" where LENGTH(IFNULL(SBNo,''))>0 AND b.YbMapStatus=20 ");
            // Sorting by sale time lets the failure path resume from the first unsent sale.
            sb.Append(" order by t.selRetnTime ");
            #endregion
            string sql = sb.ToString();
            var tmppara = new[] { Db.GetParameter("start", lastTime),
                Db.GetParameter("end", endTimeObj)};
            DataTable dtt = Db.GetDataTable(sql, CommandType.Text, tmppara);
            foreach(DataRow dr in dtt.Rows)
            {
                var p = new
                {
                    selinfo = GetRowData(dr),
                };
                var result = ShaanXiHelper.I3505(p);
                if(!result.Item1)
                {
                    // The restart time is read back by the exact alias selRetnTime.
                    var time = p.selinfo["selRetnTime"];
                    new jxc_s_KeyValueService().SetValue("I3505", time?.ToString(), "YbSync", dfTime);
                    return;
                }
            }
            // After a full pass the watermark becomes the maximum trade time captured before the
            // query.
            new jxc_s_KeyValueService().SetValue("I3505", endTimeObj?.ToString(), "YbSync", dfTime);
        }

        /// <summary>
        /// 药品进销存销售退货上传
        /// </summary>
        public void SyncInventoryAdjust()
        {
            string dfTime = "2000-01-01";
            string lastTime = new jxc_s_KeyValueService().GetValue("I3506", "YbSync", dfTime);
            // Sales returns are bounded by the latest rtntime in jxc_trd_rtninlist.
            string querySql = "select max(rtntime) from jxc_trd_rtninlist";
            object endTimeObj = Db.ExecuteScalar(querySql, CommandType.Text);

            if (endTimeObj == null)
                return;
            StringBuilder sb = new StringBuilder();
            
            sb.Append(" SELECT t.*,if(b.DoesType=1,1,0) as rxflag from ");
            sb.Append(" ( ");
            // Lower-case aliases such as selretntime become the dictionary keys, so the failure
            // path must use that exact spelling. memo and medinsProdSelNo are always empty, and
            // medListCodg is taken from the latest purchase line, as in SyncInventory.
            sb.Append(" SELECT (SELECT ID from jxc_trd_buylist as buy where buy.goodcode=list.goodcode and buy.BatchNo=list.BatchNo ORDER BY buy.GoodArrTime DESC limit 0,1) as medListCodg,list.goodcode as fixmedinsHilistId,list.GoodName as fixmedinsHilistName,list.BatchNo as fixmedinsBchno,yb.PsnNo as psnno,yb.PsnCertType as psncerttype,yb.CertNo as certno,yb.PsnName as psnname,list.BatchNo as manulotnum,DATE_FORMAT(list.MftDate,'%Y-%m-%d') AS manudate,DATE_FORMAT(list.UsefulDate,'%Y-%m-%d') AS expyend,IF(list.IsRetailUnit,'1','0') as trdnflag,list.Price as finltrnspric ,list.Quantity as selretncnt,DATE_FORMAT(list.RtnTime,'%Y-%m-%d %H:%i:%s') as selretntime,main.OperName as selretnoptername,'' as memo,'' as medinsProdSelNo");
            sb.Append(" FROM jxc_trd_rtninlist as list ");
            // Each return line needs its header to reach the settlement record through BillFileNo.
            sb.Append(" JOIN jxc_trd_rtninmain as main on list.RtnNo=main.RtnNo ");
            sb.Append(" JOIN jxc_yb_setlinfo as yb on main.BillFileNo=yb.SaleNo ");//销售退货时，取得是销售时保存的信息
            sb.Append(" where  list.RtnTime between ?start and ?end "); //  与基层保持一致，这个时间的取值加去重复数据必须调整
            sb.Append(" )t ");
            sb.Append(" JOIN jxc_good_baseinfo as b ON t.fixmedinsHilistId=b.goodcode ");
            sb.Append(" where LENGTH(IFNULL(SBNo,''))>0 AND b.YbMapStatus=20 ");
            // Rows are sent in return-time order, so a failure resumes from the first unsent
            // return.
            sb.Append(" order by t.selretntime ");
            string sql = sb.ToString();
            var tmppara = new[] { Db.GetParameter("start", lastTime),
                Db.GetParameter("end", endTimeObj)};
            DataTable dtt = Db.GetDataTable(sql, CommandType.Text, tmppara);
            foreach(DataRow dr in dtt.Rows)
            {
                var p = new
                {
                    selinfo = GetRowData(dr),
                };
                // Each return goes out as a one-property object named selinfo.
                var result = ShaanXiHelper.I3506(p);
                if(!result.Item1)
                {
                    // The failed row's return time becomes the watermark, so it and all later
                    // returns are retried next run.
                    var time = p.selinfo["selretntime"];
                    new jxc_s_KeyValueService().SetValue("I3506", time?.ToString(), "YbSync", dfTime);
                    return;
                }
            }
            // After a full pass the watermark becomes the maximum return time captured at the
            // start.
            new jxc_s_KeyValueService().SetValue("I3506", endTimeObj?.ToString(), "YbSync", dfTime);
        }

        /// <summary>
        ///药品进销存库存信息对比上传
        /// </summary>
        public void SyncStockTaking()
        {

        }
        #endregion

        #region 医保清单管理
        /// <summary>
        /// 医保结算清单信息上传
        /// </summary>
        public void SyncSettlements()
        {

        }
        #endregion

        #region 评估优化数据上传
        /// <summary>
        /// 购药记录信息上传-用药评估优化 暂不处理
        /// </summary>
        public void SyncDiseaseRecords()
        {

        }

        /// <summary>
        /// 医嘱信息上传-用药评估优化   暂不处理
        /// </summary>
        public void SyncPatientRecords()
        {

        }

        /// <summary>
        /// 药品使用情况信息上传-用药评估优化 暂不处理
        /// </summary>
        public void SyncPrescriptions()
        {

        }

        #endregion

        /// <summary>
        /// Copies one DataRow into a dictionary keyed by column name, in column order. Database
        /// nulls arrive as DBNull.Value. Because a DataTable does not allow duplicate column names,
        /// Add never meets a duplicate key.
        /// </summary>
        private Dictionary<string, object> GetRowData(DataRow row)
        {
            var dic = new Dictionary<string, object>();
            foreach (DataColumn column in row.Table.Columns)
            {
                dic.Add(column.ColumnName, row[column]);
            }
            return dic;
        }
    }
}
