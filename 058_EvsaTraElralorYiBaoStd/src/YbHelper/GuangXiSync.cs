/*
 * Pushes local stock, purchase and sales records to the platform in incremental time windows, one
 * row per call. Each non-empty sync method reads a resume point from jxc_s_KeyValueService under
 * its own key on channel YbSync. It takes a source table's current maximum timestamp as the window
 * end and queries rows in that window for goods with a non-empty SBNo and YbMapStatus 20.
 * GetRowData turns each row into a column-name dictionary, which the matching GuangXiHelper call
 * sends. When all rows are accepted the resume point moves to the window end; at the first
 * rejection a resume point is written and the method returns.
 */
using System.Collections.Generic;
using System.Linq;
using EvsaTra.Elralor.YiBao.Std.Data;
using EvsaTra.Elralor.YiBao.Std.Entity;
using EvsaTra.Elralor.YiBao.Std.Util;

namespace EvsaTra.Elralor.YiBao.Std.YbHelper
{
    class GuangXiSync : IYbSync
    {
        /// <summary>
        /// Built once per instance from GlobalConfig.Instance.CnnStr when the object is created, so
        /// the connection string has to be set before GuangXiSync is constructed; every query below
        /// goes through it.
        /// </summary>
        DbUtil Db = new DbUtil(GlobalConfig.Instance.CnnStr);

        #region 药品字典

        #region 3301

        public void SyncGoodsInfo()
        {
        }

        #endregion

        #region 3302
        public void SyncGoodsUpdate()
        {
        }
        #endregion

        #endregion

        #region 医药机构进销存

        /// <summary>
        /// Sends stocktake lines from jxc_trd_chklist through I3501, windowed on AdjSubmitTime.
        /// </summary>
        public void SyncSalesRecords()
        {
            // Passed with the key and channel on every read and write of the stored resume point.
            string start = "2000-01-01";

            // Each sync method has its own key under the shared YbSync channel, so their windows
            // advance independently.
            string sKey = "I3501";
            string channel = "YbSync";

            var kv = new jxc_s_KeyValueService();

            // Lower bound of the window: the end value stored by the last fully successful run, or
            // whatever the last failure wrote.
            string strMax = kv.GetValue(sKey, channel, start);

            // Upper bound, read before the data query, so rows stamped later than this value wait
            // for the next run; a null result returns without touching the stored resume point.
            var endObj = Db.ExecuteScalar("select max(AdjSubmitTime) from jxc_trd_chklist");
            if (endObj == null)
            {
                return;
            }

            #region 药品进销存

            {
                var strSql = new System.Text.StringBuilder();


                // The outer query adds med_list_codg from the goods' SBNo, and rx_flag, which is 1
                // when DoesType is 1 and 0 otherwise.
                strSql.Append("SELECT t.*,c.SBNo as med_list_codg,if(c.DoesType=1,1,0) as rx_flag FROM ");
                //盘点
                strSql.Append(" ( ");
                // invdate keeps only the day, while manu_date and expy_end keep the time to the
                // second; manu_lotnum and memo are sent empty.
                strSql.Append("select  GoodCode as fixmedins_hilist_id, GoodName as fixmedins_hilist_name,  BatchNo as fixmedins_bchno, DATE_FORMAT(ChkTime,'%Y-%m-%d') as invdate, ActualQty as inv_cnt ,'' as manu_lotnum, BatchNo as batch_number, DATE_FORMAT(MftDate, '%Y-%m-%d %H:%i:%s') as manu_date,DATE_FORMAT(UsefulDate, '%Y-%m-%d %H:%i:%s')  as expy_end,  '' as memo from jxc_trd_chklist ");
                // BETWEEN includes both ends, so rows stamped exactly at the stored resume point
                // are selected again in the next run.
                strSql.Append(" where AdjSubmitTime between ?start and ?end ");
                strSql.Append(" )t ");
                strSql.Append(" JOIN jxc_good_baseinfo as c ON t.fixmedins_hilist_id=c.goodcode  ");
                // Lines for goods without an SBNo, or with another YbMapStatus, are dropped here.
                // A successful run still moves the resume point past them, so they are not picked
                // up later unless their AdjSubmitTime changes.
                strSql.Append(" where LENGTH(IFNULL(c.SBNo,''))>0 AND c.YbMapStatus=20 ");

                var strSqlToString = strSql.ToString();

                // The names start and end bind the ?start and ?end placeholders; strMax goes in as
                // the text read from the store, and endObj as the value the database returned.
                var pList = new List<System.Data.Common.DbParameter>()
                {
                    Db.GetParameter("start",strMax)
                    ,Db.GetParameter("end",endObj)
                };

                var dt = Db.GetDataTable(strSqlToString, System.Data.CommandType.Text, pList.ToArray());

                // Rows go out one call at a time; this query has no ORDER BY, so the sending order
                // is whatever the database returns.
                foreach (System.Data.DataRow row in dt.Rows)
                {
                    var extInfo = new InvInfoHolder<Dictionary<string, object>>(GetRowData(row));

                    var rst = GuangXiHelper.I3501(extInfo);
                    // The run stops at the first row the platform rejects. The resume point
                    // stays at the start of this window, and later rows in this batch are not
                    // sent. BETWEEN includes its lower bound, so the rejected row is sent again
                    // next time.
                    if (!rst.Item1)
                    {
                        object obj = strMax;
                        kv.SetValue(sKey, obj == null ? null : obj.ToString(), channel, start);
                        return;
                    }
                }

            }

            #endregion

            // Reached only when no row was rejected, including when the query returned nothing;
            // the window end becomes the next run's lower bound.
            kv.SetValue(sKey, endObj.ToString(), channel, start);
        }


        /// <summary>
        /// Sends stock-change rows of seven kinds through I3502, combining receipts, shipments,
        /// stocktake gains and losses, loss reports and overflow reports into one ordered list.
        /// </summary>
        public void SyncSalesReturns()
        {
            string start = "2000-01-01";

            string sKey = "I3502";
            string channel = "YbSync";

            var kv = new jxc_s_KeyValueService();

            string strMax = kv.GetValue(sKey, channel, start);

            // The window end comes from jxc_good_batch.SyncTimestamp, while rows are filtered on
            // their own inv_chg_time, so only changes up to that batch timestamp are sent in this
            // run.
            var endObj = Db.ExecuteScalar("select max(SyncTimestamp) from jxc_good_batch");
            if (endObj == null)
            {
                return;
            }

            #region 药品交易流水表

            {
                /**
                * jxc_trd_tranoutreceivelist（入库）：返回库存变动类型（inv_chg_type）:101
                * jxc_trd_tranoutsendlist（出库）：返回库存变动类型（inv_chg_type）:102
                * jxc_trd_chkmain(盘点):盘盈返回库存变动类型（inv_chg_type）:103
                * 盘点:盘亏返回库存变动类型（inv_chg_type）:104
                * jxc_trd_lomain(报损):报损返回库存变动类型（inv_chg_type）:105 且单号以（XH开头）
                * 报溢:返回库存变动类型（inv_chg_type）:106 且单号以（SY开头）TotalAmt大于0的
                * jxc_trd_lomain(报溢)：报溢返回库存变动类型（inv_chg_type）:107且单号以（SY开头）TotalAmt小于0的
                */
                var strSql = new System.Text.StringBuilder();


                // pric is the goods' SalePrice, rx_flag is 1 when DrugType is 1, and trdn_flag is
                // IsCanRetail as stored.
                strSql.Append("SELECT c.SBNo AS med_list_codg,c.GoodName AS fixmedins_hilist_name,c.SalePrice AS pric,IF (c.DrugType=1,1,0) AS rx_flag,c.IsCanRetail AS trdn_flag, ");
                strSql.Append(" r.* from ");
                strSql.Append(" ( ");

                //入库
                strSql.Append("SELECT '101' AS inv_chg_type,goodcode AS fixmedins_hilist_id,BatchNo AS fixmedins_bchno,Quantity AS cnt, DATE_FORMAT(AdjSubmitTime,'%Y-%m-%d %H:%i:%s') AS inv_chg_time,'' AS inv_chg_opter_name,'' AS memo FROM jxc_trd_tranoutreceivelist WHERE RptStatus=1 ");
                // This is UNION, not UNION ALL, so two source lines with identical values in every
                // selected column reach the platform as a single row.
                strSql.Append(" UNION ");
                //出库
                strSql.Append("SELECT '102' AS inv_chg_type,goodcode AS fixmedins_hilist_id,BatchNo AS fixmedins_bchno,Quantity AS cnt,DATE_FORMAT(AdjSubmitTime,'%Y-%m-%d %H:%i:%s') AS inv_chg_time,'' AS inv_chg_opter_name,'' AS memo FROM jxc_trd_tranoutsendlist");
                strSql.Append(" UNION ");
                //盘点
                strSql.Append("SELECT '103' AS inv_chg_type,goodcode AS fixmedins_hilist_id,BatchNo AS fixmedins_bchno,ActualQty AS cnt,DATE_FORMAT(m.AdjSubmitTime,'%Y-%m-%d %H:%i:%s') AS inv_chg_time,ChkStaffName AS inv_chg_opter_name,m.Remark AS memo FROM jxc_trd_chklist l LEFT JOIN jxc_trd_chkmain m ON m.ChkNo=l.ChkNo WHERE l.DiffQty> 0 AND m.ChkState=1");
                strSql.Append(" UNION ");
                strSql.Append("SELECT '104' AS inv_chg_type,goodcode AS fixmedins_hilist_id,BatchNo AS fixmedins_bchno,ActualQty AS cnt,DATE_FORMAT(m.AdjSubmitTime,'%Y-%m-%d %H:%i:%s') AS inv_chg_time,ChkStaffName AS inv_chg_opter_name,m.Remark AS memo FROM jxc_trd_chklist l LEFT JOIN jxc_trd_chkmain m ON m.ChkNo=l.ChkNo WHERE l.DiffQty< 0 AND m.ChkState=1");
                strSql.Append(" UNION ");
                //报损
                strSql.Append("SELECT '105' AS inv_chg_type,goodcode AS fixmedins_hilist_id,BatchNo AS fixmedins_bchno,Quantity AS cnt,DATE_FORMAT(m.AdjSubmitTime,'%Y-%m-%d %H:%i:%s') AS inv_chg_time,m.MakerName AS inv_chg_opter_name,m.Remark AS memo FROM jxc_trd_lolist l LEFT JOIN jxc_trd_lomain m ON m.LoNo=l.LoNo WHERE m.ChkState=1 AND m.LoNo LIKE 'XH%'");
                strSql.Append(" UNION ");
                //报溢
                strSql.Append("SELECT '106' AS inv_chg_type,goodcode AS fixmedins_hilist_id,BatchNo AS fixmedins_bchno,Quantity AS cnt,DATE_FORMAT(m.AdjSubmitTime,'%Y-%m-%d %H:%i:%s') AS inv_chg_time,m.MakerName AS inv_chg_opter_name,m.Remark AS memo FROM jxc_trd_lolist l LEFT JOIN jxc_trd_lomain m ON m.LoNo=l.LoNo WHERE m.ChkState=1 AND m.LoNo LIKE 'SY%' AND m.TotalAmt> 0");
                strSql.Append(" UNION ");
                //报溢-负数
                strSql.Append("SELECT '107' AS inv_chg_type,goodcode AS fixmedins_hilist_id,BatchNo AS fixmedins_bchno,Quantity AS cnt,DATE_FORMAT(m.AdjSubmitTime,'%Y-%m-%d %H:%i:%s') AS inv_chg_time,m.MakerName AS inv_chg_opter_name,m.Remark AS memo FROM jxc_trd_lolist l LEFT JOIN jxc_trd_lomain m ON m.LoNo=l.LoNo WHERE m.ChkState=1 AND m.LoNo LIKE 'SY%' AND m.TotalAmt< 0");

                strSql.Append(" ) r ");
                strSql.Append(" join jxc_good_baseinfo c on r.fixmedins_hilist_id=c.GoodCode ");
                strSql.Append(" where c.SBNo is not null and LENGTH(c.SBNo)>0 AND YbMapStatus=20 ");
                // Drops rows whose quantity is 0 or negative.
                strSql.Append(" and cnt>0 ");
                // The window test uses the formatted inv_chg_time alias from the inner query, not
                // a raw column.
                strSql.Append(" and inv_chg_time between ?start and ?end ");
                // Rows are sent oldest first, but on failure this method rewinds to the window
                // start rather than to the failing row.
                strSql.Append(" order by inv_chg_time;");

                var strSqlToString = strSql.ToString();

                var pList = new List<System.Data.Common.DbParameter>()
                {
                    Db.GetParameter("start",strMax)
                    ,Db.GetParameter("end",endObj)
                };

                var dt = Db.GetDataTable(strSqlToString, System.Data.CommandType.Text, pList.ToArray());

                foreach (System.Data.DataRow row in dt.Rows)
                {
                    var extInfo = new InvInfoHolder<Dictionary<string, object>>(GetRowData(row));

                    var rst = GuangXiHelper.I3502(extInfo);
                    if (!rst.Item1)
                    {
                        // Rewinding to strMax means rows already accepted earlier in this run are
                        // sent again on the next run, together with the rejected one.
                        object obj = strMax;
                        kv.SetValue(sKey, obj == null ? null : obj.ToString(), channel, start);
                        return;
                    }
                }



            }

            #endregion

            kv.SetValue(sKey, endObj.ToString(), channel, start);
        }

        /// <summary>
        /// Sends purchase receipt lines from jxc_trd_buylist through I3503, joined to their header
        /// on InStkNo for the order number, invoice and operator.
        /// </summary>
        public void SyncPurchases()
        {
            string start = "2000-01-01";

            string sKey = "I3503";
            string channel = "YbSync";

            var kv = new jxc_s_KeyValueService();

            string strMax = kv.GetValue(sKey, channel, start);

            var endObj = Db.ExecuteScalar("select max(AdjSubmitTime) from jxc_trd_buylist");
            if (endObj == null)
            {
                return;
            }

            #region 药品采购入库流水表

            {
                var strSql = new System.Text.StringBuilder();


                strSql.Append("SELECT t.*,c.SBNo as med_list_codg,if(c.DoesType=1,1,0) as rx_flag FROM ");
                //入库
                strSql.Append(" ( ");
                // aprvno becomes '-' when ApvNo is null or empty. purc_invo_no becomes '-' only
                // when InvoiceNo is null, so an empty invoice number stays empty, while
                // purc_invo_codg carries the raw InvoiceNo. prod_geay_flag is always '0'.
                strSql.Append(" SELECT a.goodcode as fixmedins_hilist_id,a.GoodName as fixmedins_hilist_name,b.OrdNo as dynt_no,a.BatchNo as fixmedins_bchno,a.SupplierName as spler_name,'' as spler_pmtno,a.BatchNo as manu_lotnum,a.Factory as prodentpName,case when LENGTH(IFNULL(a.ApvNo,''))<=0 then '-' else a.ApvNo end as aprvno,DATE_FORMAT(a.MftDate,'%Y-%m-%d') as manu_date,DATE_FORMAT(a.UsefulDate,'%Y-%m-%d') as expy_end,a.Price as finl_trns_pric,a.Quantity as purc_retn_cnt,b.InvoiceNo as  purc_invo_codg,IFNULL(b.InvoiceNo,'-')    as purc_invo_no,DATE_FORMAT(a.AdjSubmitTime,'%Y-%m-%d %H:%i:%s') as purc_retn_stoin_time,b.OperName as purc_retn_opter_name,'0' as prod_geay_flag,'' as memo   ");
                strSql.Append(" FROM jxc_trd_buylist as a JOIN jxc_trd_buymain as b on a.InStkNo=b.InStkNo ");
                strSql.Append(" where a.AdjSubmitTime between ?start and ?end ");
                strSql.Append(" ) t ");
                strSql.Append(" JOIN jxc_good_baseinfo as c ON t.fixmedins_hilist_id=c.goodcode  ");
                strSql.Append(" where LENGTH(IFNULL(c.SBNo,''))>0 AND c.YbMapStatus=20 ");
                // Ordering by time lets a failure store the failing row's time as the resume point
                // without skipping older rows.
                strSql.Append(" order by t.purc_retn_stoin_time ");


                var strSqlToString = strSql.ToString();

                var pList = new List<System.Data.Common.DbParameter>()
                {
                    Db.GetParameter("start",strMax)
                    ,Db.GetParameter("end",endObj)
                };

                var dt = Db.GetDataTable(strSqlToString, System.Data.CommandType.Text, pList.ToArray());

                foreach (System.Data.DataRow row in dt.Rows)
                {
                    var extInfo = new PurcInfoHolder<Dictionary<string, object>>(GetRowData(row));

                    var rst = GuangXiHelper.I3503(extInfo);
                    if (!rst.Item1)
                    {
                        // The resume point becomes the rejected row's full timestamp text, so
                        // accepted rows with earlier times are not resent. Example: rows at 10:00
                        // and 10:05 are accepted and a row at 10:07 is rejected. The store now
                        // holds that 10:07 value, and the next run, with its inclusive lower
                        // bound, begins by sending the 10:07 row again, along with any other row
                        // sharing that second.
                        object obj = extInfo.purcinfo["purc_retn_stoin_time"];
                        kv.SetValue(sKey, obj == null ? null : obj.ToString(), channel, start);
                        return;
                    }
                }

            }

            #endregion

            kv.SetValue(sKey, endObj.ToString(), channel, start);
        }

        /// <summary>
        /// Sends purchase return lines from jxc_trd_rtnoutlist through I3504, with header data from
        /// jxc_trd_rtnoutmain, windowed on the line's AdjSubmitTime.
        /// </summary>
        public void SyncPurchaseReturns()
        {
            string start = "2000-01-01";

            string sKey = "I3504";
            string channel = "YbSync";

            var kv = new jxc_s_KeyValueService();

            string strMax = kv.GetValue(sKey, channel, start);

            var endObj = Db.ExecuteScalar("select max(AdjSubmitTime) from jxc_trd_rtnoutlist");
            if (endObj == null)
            {
                return;
            }

            #region 药品采购退货表

            {
                var strSql = new System.Text.StringBuilder();

                strSql.Append(" SELECT t.*,c.SBNo as med_list_codg,if(c.DoesType=1,1,0) as rx_flag FROM ");

                //退库
                strSql.Append(" ( ");
                // purc_invo_codg is sent empty, and purc_invo_no is '-' when the header's
                // InvoiceNo is null or empty; medins_prod_purc_no carries the header's OBuyNo.
                strSql.Append(" SELECT a.goodcode as fixmedins_hilist_id,a.GoodName as fixmedins_hilist_name,a.BatchNo as fixmedins_bchno,a.SupplierName as spler_name,'' as spler_pmtno,DATE_FORMAT(a.MftDate,'%Y-%m-%d') as manu_date,DATE_FORMAT(a.UsefulDate,'%Y-%m-%d') as expy_end,a.Price as finl_trns_pric,a.Quantity as purc_retn_cnt,'' as purc_invo_codg,case when LENGTH(IFNULL(b.InvoiceNo,''))<=0 then '-' else b.InvoiceNo end  as purc_invo_no,DATE_FORMAT(a.AdjSubmitTime,'%Y-%m-%d %H:%i:%s') as purc_retn_stoin_time,b.OperName as purc_retn_opter_name,'' as memo,b.OBuyNo as medins_prod_purc_no ");
                strSql.Append(" FROM jxc_trd_rtnoutlist as a  ");
                strSql.Append(" JOIN jxc_trd_rtnoutmain as b ");
                strSql.Append(" where a.AdjSubmitTime between ?start and ?end ");
                strSql.Append(" )t ");
                strSql.Append(" JOIN jxc_good_baseinfo as c ON t.fixmedins_hilist_id=c.goodcode ");
                strSql.Append(" where LENGTH(IFNULL(c.SBNo,''))>0 AND c.YbMapStatus=20 ");
                strSql.Append(" order by t.purc_retn_stoin_time ");


                var strSqlToString = strSql.ToString();

                var pList = new List<System.Data.Common.DbParameter>()
                {
                    Db.GetParameter("start",strMax)
                    ,Db.GetParameter("end",endObj)
                };

                var dt = Db.GetDataTable(strSqlToString, System.Data.CommandType.Text, pList.ToArray());

                foreach (System.Data.DataRow row in dt.Rows)
                {
                    var extInfo = new PurcInfoHolder<Dictionary<string, object>>(GetRowData(row));

                    var rst = GuangXiHelper.I3504(extInfo);
                    if (!rst.Item1)
                    {
                        // Same rewind as in SyncPurchases: the rejected row's time becomes the
                        // next lower bound.
                        object obj = extInfo.purcinfo["purc_retn_stoin_time"];
                        kv.SetValue(sKey, obj == null ? null : obj.ToString(), channel, start);
                        return;
                    }
                }
            }

            #endregion

            kv.SetValue(sKey, endObj.ToString(), channel, start);
        }

        /// <summary>
        /// Sends retail sale lines through I3505. The inner join on jxc_yb_setlinfo means only
        /// sales that have a settlement record are included, and the window end is the latest
        /// TrdTime in jxc_trd_salelist.
        /// </summary>
        public void SyncInventory()
        {
            string start = "2000-01-01";

            string sKey = "I3505";
            string channel = "YbSync";

            var kv = new jxc_s_KeyValueService();

            string strMax = kv.GetValue(sKey, channel, start);

            var endObj = Db.ExecuteScalar("select max(trdtime) from jxc_trd_salelist");
            if (endObj == null)
            {
                return;
            }

            #region 销售流水表

            {
                var strSql = new System.Text.StringBuilder();


                strSql.Append(" SELECT t.*,b.ShelfNo as shelf_posi,if(b.DoesType=1,1,0) as rx_flag from ");
                strSql.Append(" ( ");
                // Here med_list_codg is the ID of the most recent purchase line (by GoodArrTime)
                // with the same goods code and batch, or NULL when none exists. Prescriber and
                // pharmacist fields come from Param43 to Param50 and fall back to '-' when null.
                // mdtrt_sn joins the sale time as yyyyMMddHHmmss digits, an underscore and the
                // goods code, so two lines for one goods code sold in the same second share it.
                strSql.Append(" SELECT (SELECT ID from jxc_trd_buylist as buy where buy.goodcode=list.goodcode and buy.BatchNo=list.BatchNo ORDER BY buy.GoodArrTime DESC limit 0,1) as med_list_codg,list.ID as prod_sal_id,list.goodcode as fixmedins_hilist_id,list.GoodName as fixmedins_hilist_name,list.BatchNo as fixmedins_bchno,IFNULL(yb.Param43,'-') as prsc_dr_cert_type,IFNULL(yb.Param44,'-') as prsc_dr_certno,IFNULL(yb.Param45,'-') as prsc_dr_name ,IFNULL(yb.Param46,'-') as phar_cert_type,IFNULL(yb.Param47,'-') as phar_certno,IFNULL(yb.Param48,'-') as phar_name,IFNULL(yb.Param49,'-') as phar_prac_cert_no,IFNULL(yb.Param50,'-') as hi_feesetl_type,yb.SerialNo as setl_id,CONCAT(DATE_FORMAT(list.TrdTime,'%Y%m%d%H%i%s'),'_',goodcode) as mdtrt_sn,yb.PsnNo as psn_no,yb.PsnCertType as psn_cert_type,yb.CertNo as certno,yb.PsnName as psn_name,list.BatchNo as manu_lotnum,DATE_FORMAT(list.MftDate,'%Y-%m-%d') AS manu_date,DATE_FORMAT(list.UsefulDate,'%Y-%m-%d') AS expy_end,IF(list.IsRetail,'1','0') as  trdn_flag,list.Price as finl_trns_pric,''as rxno ,'' as rx_circ_flag,list.SaleNo as rtal_docno,''as stoout_no,'' as bchno,'' as drug_trac_codg ,list.GoodBarCode as drug_prod_barc,list.Quantity as sel_retn_cnt,DATE_FORMAT(list.TrdTime,'%Y-%m-%d %H:%i:%s') as sel_retn_time,m.OperName as sel_retn_opter_name,list.SaleRemark as memo ");
                strSql.Append(" FROM jxc_trd_salelist as list ");
                strSql.Append(" JOIN jxc_trd_salemain as m on list.SaleNo=m.SaleNo ");
                strSql.Append("JOIN jxc_yb_setlinfo as yb on list.SaleNo=yb.SaleNo  ");
                strSql.Append(" where list.trdtime between ?start and ?end ");
                strSql.Append(" )t ");
                strSql.Append(" JOIN jxc_good_baseinfo as b ON t.fixmedins_hilist_id=b.goodcode ");
                strSql.Append(" where LENGTH(IFNULL(SBNo,''))>0 AND b.YbMapStatus=20 ");
                // Ordered by sale time, so the rewind to the rejected row skips nothing older.
                strSql.Append(" order by t.sel_retn_time ");
                


                var strSqlToString = strSql.ToString();

                var pList = new List<System.Data.Common.DbParameter>()
                {
                    Db.GetParameter("start",strMax)
                    ,Db.GetParameter("end",endObj)
                };

                var dt = Db.GetDataTable(strSqlToString, System.Data.CommandType.Text, pList.ToArray());

                foreach (System.Data.DataRow row in dt.Rows)
                {
                    var extInfo = new SaleRowInput<Dictionary<string, object>>(GetRowData(row));

                    var rst = GuangXiHelper.I3505(extInfo);
                    if (!rst.Item1)
                    {
                        // The rejected row's sel_retn_time becomes the next lower bound.
                        object obj = extInfo.selinfo["sel_retn_time"];
                        kv.SetValue(sKey, obj == null ? null : obj.ToString(), channel, start);
                        return;
                    }
                }
            }

            #endregion

            kv.SetValue(sKey, endObj.ToString(), channel, start);
        }


        /// <summary>
        /// Sends sale return lines from jxc_trd_rtninlist through I3506, windowed on RtnTime.
        /// </summary>
        public void SyncInventoryAdjust()
        {
            string start = "2000-01-01";

            string sKey = "I3506";
            string channel = "YbSync";

            var kv = new jxc_s_KeyValueService();

            string strMax = kv.GetValue(sKey, channel, start);

            var endObj = Db.ExecuteScalar("select max(rtntime) from jxc_trd_rtninlist");
            if (endObj == null)
            {
                return;
            }

            #region 销售退货流水表

            {
                var strSql = new System.Text.StringBuilder();


                strSql.Append(" SELECT t.*,b.ShelfNo as shelf_posi,if(b.DoesType=1,1,0) as rx_flag from ");
                strSql.Append(" ( ");
                // trdn_flag comes from IsRetailUnit, and med_list_codg is looked up from the
                // latest matching purchase line, as in SyncInventory.
                strSql.Append(" SELECT (SELECT ID from jxc_trd_buylist as buy where buy.goodcode=list.goodcode and buy.BatchNo=list.BatchNo ORDER BY buy.GoodArrTime DESC limit 0,1) as med_list_codg,list.goodcode as fixmedins_hilist_id,list.GoodName as fixmedins_hilist_name,list.BatchNo as fixmedins_bchno,yb.SerialNo as setl_id,yb.PsnNo as psn_no,yb.PsnCertType as psn_cert_type,yb.CertNo as certno,yb.PsnName as psn_name,list.BatchNo as manu_lotnum,DATE_FORMAT(list.MftDate,'%Y-%m-%d') AS manu_date,DATE_FORMAT(list.UsefulDate,'%Y-%m-%d') AS expy_end,IF(list.IsRetailUnit,'1','0') as trdn_flag,list.Price as finl_trns_pric ,list.Quantity as sel_retn_cnt,DATE_FORMAT(list.RtnTime,'%Y-%m-%d %H:%i:%s') as sel_retn_time,main.OperName as sel_retn_opter_name,'' as memo ");
                strSql.Append(" FROM jxc_trd_rtninlist as list ");
                strSql.Append(" JOIN jxc_trd_rtninmain as main on list.RtnNo=main.RtnNo ");
                // Settlement data is found by matching the header's BillFileNo to
                // jxc_yb_setlinfo.SaleNo; returns without such a match are left out.
                strSql.Append(" JOIN jxc_yb_setlinfo as yb on main.BillFileNo=yb.SaleNo ");
                strSql.Append(" where  list.RtnTime between ?start and ?end ");
                strSql.Append(" )t ");
                strSql.Append(" JOIN jxc_good_baseinfo as b ON t.fixmedins_hilist_id=b.goodcode ");
                strSql.Append(" where LENGTH(IFNULL(SBNo,''))>0 AND b.YbMapStatus=20 ");
                strSql.Append(" order by t.sel_retn_time ");
                


                var strSqlToString = strSql.ToString();

                var pList = new List<System.Data.Common.DbParameter>()
                {
                    Db.GetParameter("start",strMax)
                    ,Db.GetParameter("end",endObj)
                };

                var dt = Db.GetDataTable(strSqlToString, System.Data.CommandType.Text, pList.ToArray());

                foreach (System.Data.DataRow row in dt.Rows)
                {
                    var extInfo = new SaleRowInput<Dictionary<string, object>>(GetRowData(row));

                    var rst = GuangXiHelper.I3506(extInfo);
                    if (!rst.Item1)
                    {
                        // As in SyncInventory, the rejected row's sel_retn_time is stored as the
                        // resume point.
                        object obj = extInfo.selinfo["sel_retn_time"];
                        kv.SetValue(sKey, obj == null ? null : obj.ToString(), channel, start);
                        return;
                    }
                }
            }

            #endregion

            kv.SetValue(sKey, endObj.ToString(), channel, start);
        }


        public void SyncStockTaking()
        {
        }

        public void SyncSettlements()
        {
        }

        public void SyncDiseaseRecords()
        {
        }

        public void SyncPatientRecords()
        {
        }

        public void SyncPrescriptions()
        {
        }

        #endregion

        #region 私有方法

        /// <summary>
        /// Copies each column of the row into a dictionary keyed by column name, so the keys are
        /// the SQL aliases, such as purc_retn_stoin_time and sel_retn_time, that the failure
        /// branches look up. Values stay as the row holds them, with SQL NULL as DBNull.Value.
        /// </summary>
        private Dictionary<string, object> GetRowData(System.Data.DataRow row)
        {
            var dic = new Dictionary<string, object>();

            foreach (System.Data.DataColumn column in row.Table.Columns)
            {
                dic.Add(column.ColumnName, row[column]);
            }

            return dic;
        }

        #endregion
    }
}
