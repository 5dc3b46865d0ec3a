/*
 * Uploads inventory-related records to a remote medical-insurance service, one record per call.
 * Each upload step follows the same pattern: it reads a saved time bookmark, reads the newest
 * timestamp in a source table, selects rows between the two with MySQL SQL, uploads each row and
 * then saves the newest timestamp as the new bookmark. Every query keeps only goods whose SBNo is
 * non-empty and whose YbMapStatus is 20, and that SBNo is sent as med_list_codg.
 * GanSuCommon.Connect stores the business cycle returned by I9001 in GlobalConfig. GetData puts
 * that cycle into its logged request envelope, and Disconnect sends it back to I9002, so Connect
 * has to succeed first.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Text;
using EvsaTra.Elralor.YiBao.Std.Data;
using EvsaTra.Elralor.YiBao.Std.Entity;
using EvsaTra.Elralor.YiBao.Std.Util;
using EvsaTra.Elralor.YiBao.Std.YbHelper;
using EvsaTra.Elralor.Sync.Util;
using Newtonsoft.Json;

namespace EvsaTra.Elralor.YiBao.Std.YbHelper
{
	/// <summary>
	/// Implements the upload steps 3501 to 3506 of IYbSync; the interface methods with empty bodies
	/// do nothing when called.
	/// </summary>
	class GanSuSync : IYbSync
	{

		/// <summary>
		/// Builds the request envelope for a business code from GlobalConfig organisation fields
		/// and the current local time, with the row payload under data. A null BusiCycle becomes
		/// "". In this class the result is only serialized into the log before each upload; the
		/// GanSuHelper call receives the row holder itself.
		/// </summary>
		static object GetData(string busiCode, object input, string personCenterCode = "")
		{
			var model = new
			{
				busiCode,
				busiSerial = GlobalConfig.Instance.BusiSerial,
				centerCode = GlobalConfig.Instance.Org.CenterCode,
				personCenterCode,
				busiStatus = "99",
				fileName = "",
				fileContent = "",
				fileContentSign = "",
				versionFlag = "SM2",
				busiVersion = "V1.0",
				opterType = "1",
				opterId = GlobalConfig.Instance.Org.OrgCode,
				opter = GlobalConfig.Instance.Org.Operator,
				opterTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
				orgCode = GlobalConfig.Instance.Org.OrgCode,
				orgName = GlobalConfig.Instance.Org.OrgName,
				busiCycle = GlobalConfig.Instance.BusiCycle ?? "",
				data = input,
			};
			return model;
		}
		/// <summary>
		/// One connection helper per instance, shared by every sync method. Its initializer reads
		/// GlobalConfig.Instance.CnnStr when the object is constructed, so the connection string
		/// must already be set by then.
		/// </summary>
		DbUtil Db = new DbUtil(GlobalConfig.Instance.CnnStr);

		public void SyncGoodsInfo()
		{

		}

		public void SyncGoodsUpdate()
		{

		}
		/// <summary>
		/// 药品盘存信息上传
		/// </summary>
		public void SyncSalesRecords()
		{
			// Step 3501: stocktake lines from jxc_trd_chklist whose AdjSubmitTime falls in the
			// bookmark window.
			LogHelper.Info("开始执行3501");
			//步骤1.获取上次上传时间开始和结束时间
	        string startTime1 = "2000-01-01";
			// Reads the bookmark stored under key I3501 in group YbSync, passing "2000-01-01" as
			// the third argument. The same key and group are written at the end of the method.
			var YbT1 = new jxc_s_KeyValueService().GetValue("I3501", "YbSync", startTime1);

			// The newest AdjSubmitTime becomes the upper bound of this run and the next saved
			// bookmark. Reading it before the main query fixes the window, so rows stamped later
			// wait for the next run.
			var sql = $"select max(AdjSubmitTime) from jxc_trd_chklist";
			var maxValue = Db.ExecuteScalar(sql);
			// With no scalar value the method returns before querying or touching the bookmark.
			if (maxValue == null)
			{
				return;
			}
			var sb = new StringBuilder();
			// The inner query renames columns to the field names the upload expects. The outer
			// join adds med_list_codg from SBNo, and rx_flag, which is 1 only when DoesType is 1.
			sb.Append("SELECT t.*,c.SBNo as med_list_codg,if(c.DoesType=1,1,0) as rx_flag FROM ");
			sb.Append(" ( ");
			sb.Append("select  GoodCode as fixmedins_hilist_id, GoodName as fixmedins_hilist_name,  BatchNo as fixmedins_bchno, DATE_FORMAT(ChkTime,'%Y-%m-%d') as invdate, ActualQty as inv_cnt ,'' as manu_lotnum, BatchNo as batch_number, MftDate as manu_date, UsefulDate as expy_end,  '' as memo from jxc_trd_chklist ");
			// BETWEEN includes both ends, so rows stamped exactly at the saved bound are selected
			// again on the next run.
			sb.Append(" where AdjSubmitTime between ?start and ?end ");
			sb.Append(" )t ");
			sb.Append(" JOIN jxc_good_baseinfo as c ON t.fixmedins_hilist_id=c.goodcode  ");
			sb.Append(" where LENGTH(IFNULL(c.SBNo,''))>0 AND c.YbMapStatus=20 ");


			var sql2 = sb.ToString();
			var pas = new DbParameter[]
				{
					Db.GetParameter("start", YbT1),
					Db.GetParameter("end", maxValue)
				};
			var tbls = Db.GetDataTable(sql2, System.Data.CommandType.Text, pas);
	        LogHelper.Info($"开始执行tableCount:{tbls.Rows.Count}");
	        var i = 1;
	        foreach (System.Data.DataRow row in tbls.Rows)
	        {
				LogHelper.Info($"正在执行[{i++}/{tbls.Rows.Count}");
				// GetRowData turns the row into a dictionary keyed by the SQL aliases, and
				// InvInfoHolder wraps it as the 3501 payload.
				var rowData = new InvInfoHolder<Dictionary<string, object>>(GetRowData(row));
				LogHelper.Info("3501输入数据：" + JsonConvert.SerializeObject(GetData("3501", rowData, "")));
				var rep = GanSuHelper.I3501(rowData);
				// Item1 is the success flag from the helper. A failed row is logged and the loop
				// moves on to the next row.
				if (rep.Item1)
				{
					LogHelper.Info($"上传成功:{rep.Item3}");
				}
				else
				{
					LogHelper.Error($"上传失败:{rep.Item1}");
				}
	        }
	        LogHelper.Info($"结束执行3501:{tbls.Rows.Count}");
	        // Saves this run's upper bound as text under the same key and group that GetValue read
	        // at the start. It is written after the loop whatever the per-row results were.
	        new jxc_s_KeyValueService().SetValue("I3501", maxValue.ToString(), "YbSync", startTime1);
		}
		/// <summary>
		/// 进销存变更信息数据上传
		/// </summary>
		public void SyncSalesReturns()
		{
			// Step 3502: inventory changes gathered from several document tables, each branch
			// tagged with its own inv_chg_type code.
			LogHelper.Info("开始执行3502");
			//步骤1.获取上次上传时间开始和结束时间
	        string startTime1 = "2000-01-01";
			var YbT1 = new jxc_s_KeyValueService().GetValue("I3502", "YbSync", startTime1);

			// The upper bound comes from jxc_good_batch.LastMdfTime, not from any of the tables
			// the query reads.
			var sql = $"select max(LastMdfTime) from jxc_good_batch";
				var maxValue = Db.ExecuteScalar(sql);
				if (maxValue == null)
				{
					return;
				}
			var sb = new StringBuilder();
			sb.Append("SELECT c.SBNo AS med_list_codg,c.GoodName AS fixmedins_hilist_name,c.SalePrice AS pric,IF (c.DrugType=1,1,0) AS rx_flag,c.IsCanRetail AS trdn_flag, ");
			sb.Append(" r.* from ");
			sb.Append(" ( ");
			// Codes 101 and 102 come from the transfer receive list (only RptStatus=1) and the
			// send list. Codes 103 and 104 come from confirmed stocktake lines with positive and
			// with negative DiffQty. Codes 105 to 107 come from confirmed loss documents: LoNo
			// starting with XH, and LoNo starting with SY split by the sign of TotalAmt.
			sb.Append("SELECT '101' AS inv_chg_type,goodcode AS fixmedins_hilist_id,BatchNo AS fixmedins_bchno,Quantity AS cnt, DATE_FORMAT(AdjSubmitTime,'%Y-%m-%d %H:%i:%s') AS inv_chg_time,'' AS inv_chg_opter_name,'' AS memo FROM jxc_trd_tranoutreceivelist WHERE RptStatus=1 ");
			// UNION drops identical result rows, so two source lines with the same values in every
			// selected column are sent once.
			sb.Append(" UNION ");
			sb.Append("SELECT '102' AS inv_chg_type,goodcode AS fixmedins_hilist_id,BatchNo AS fixmedins_bchno,Quantity AS cnt,DATE_FORMAT(AdjSubmitTime,'%Y-%m-%d %H:%i:%s') AS inv_chg_time,'' AS inv_chg_opter_name,'' AS memo FROM jxc_trd_tranoutsendlist");
			sb.Append(" UNION ");
			sb.Append("SELECT '103' AS inv_chg_type,goodcode AS fixmedins_hilist_id,BatchNo AS fixmedins_bchno,ActualQty AS cnt,DATE_FORMAT(m.AdjSubmitTime,'%Y-%m-%d %H:%i:%s') AS inv_chg_time,ChkStaffName AS inv_chg_opter_name,m.Remark AS memo FROM jxc_trd_chklist l LEFT JOIN jxc_trd_chkmain m ON m.ChkNo=l.ChkNo WHERE l.DiffQty> 0 AND m.ChkState=1");
			sb.Append(" UNION ");
			sb.Append("SELECT '104' AS inv_chg_type,goodcode AS fixmedins_hilist_id,BatchNo AS fixmedins_bchno,ActualQty AS cnt,DATE_FORMAT(m.AdjSubmitTime,'%Y-%m-%d %H:%i:%s') AS inv_chg_time,ChkStaffName AS inv_chg_opter_name,m.Remark AS memo FROM jxc_trd_chklist l LEFT JOIN jxc_trd_chkmain m ON m.ChkNo=l.ChkNo WHERE l.DiffQty< 0 AND m.ChkState=1");
			sb.Append(" UNION ");
			sb.Append("SELECT '105' AS inv_chg_type,goodcode AS fixmedins_hilist_id,BatchNo AS fixmedins_bchno,Quantity AS cnt,DATE_FORMAT(m.AdjSubmitTime,'%Y-%m-%d %H:%i:%s') AS inv_chg_time,m.MakerName AS inv_chg_opter_name,m.Remark AS memo FROM jxc_trd_lolist l LEFT JOIN jxc_trd_lomain m ON m.LoNo=l.LoNo WHERE m.ChkState=1 AND m.LoNo LIKE 'XH%'");
			sb.Append(" UNION ");
			sb.Append("SELECT '106' AS inv_chg_type,goodcode AS fixmedins_hilist_id,BatchNo AS fixmedins_bchno,Quantity AS cnt,DATE_FORMAT(m.AdjSubmitTime,'%Y-%m-%d %H:%i:%s') AS inv_chg_time,m.MakerName AS inv_chg_opter_name,m.Remark AS memo FROM jxc_trd_lolist l LEFT JOIN jxc_trd_lomain m ON m.LoNo=l.LoNo WHERE m.ChkState=1 AND m.LoNo LIKE 'SY%' AND m.TotalAmt> 0");
			sb.Append(" UNION ");
			sb.Append("SELECT '107' AS inv_chg_type,goodcode AS fixmedins_hilist_id,BatchNo AS fixmedins_bchno,Quantity AS cnt,DATE_FORMAT(m.AdjSubmitTime,'%Y-%m-%d %H:%i:%s') AS inv_chg_time,m.MakerName AS inv_chg_opter_name,m.Remark AS memo FROM jxc_trd_lolist l LEFT JOIN jxc_trd_lomain m ON m.LoNo=l.LoNo WHERE m.ChkState=1 AND m.LoNo LIKE 'SY%' AND m.TotalAmt< 0");
			sb.Append(" ) r ");
			sb.Append(" join jxc_good_baseinfo c on r.fixmedins_hilist_id=c.GoodCode ");
			// This variant's rx_flag uses DrugType rather than DoesType. Rows with cnt of zero or
			// below are excluded.
			sb.Append(" where c.SBNo is not null and LENGTH(c.SBNo)>0 AND YbMapStatus=20 ");
			sb.Append(" and cnt>0 ");
			sb.Append(" and inv_chg_time between ?start and ?end ");
			// inv_chg_time is a formatted string, so the stored start is normalised to the same
			// pattern. For example, "2000-01-01" becomes "2000-01-01 00:00:00" and then compares
			// in text order. Convert.ToDateTime throws if the stored value cannot be parsed.
			YbT1 = Convert.ToDateTime(YbT1).ToString("yyyy-MM-dd HH:mm:ss");
			sb.Append(" order by inv_chg_time;");


			var sql2 = sb.ToString();
			var pas = new DbParameter[]
				{
					Db.GetParameter("start", YbT1),
					Db.GetParameter("end", maxValue)
				};
			var tbls = Db.GetDataTable(sql2, System.Data.CommandType.Text, pas);
	        LogHelper.Info($"开始执行tableCount:{tbls.Rows.Count}");
	        var i = 1;
	        foreach (System.Data.DataRow row in tbls.Rows)
	        {
				LogHelper.Info($"正在执行[{i++}/{tbls.Rows.Count}");
				var rowData = new InvInfoHolder<Dictionary<string, object>>(GetRowData(row));
				LogHelper.Info("3502输入数据：" + JsonConvert.SerializeObject(GetData("3502", rowData, "")));
				var rep = GanSuHelper.I3502(rowData);
				if (rep.Item1)
				{
					LogHelper.Info($"上传成功:{rep.Item3}");
				}
				else
				{
					LogHelper.Error($"上传失败:{rep.Item1}");
				}
	        }
	        LogHelper.Info($"结束执行3502:{tbls.Rows.Count}");
	        new jxc_s_KeyValueService().SetValue("I3502", maxValue.ToString(), "YbSync", startTime1);
		}
		
		
		/// <summary>
		/// 药品采购入库单上传
		/// </summary>
		public void SyncPurchases()
		{
			
			
			// Step 3503: purchase receipt lines joined to their header through InStkNo.
			LogHelper.Info("开始执行3503");
			//步骤1.获取上次上传时间开始和结束时间
	        string startTime1 = "2000-01-01";
			var YbT1 = new jxc_s_KeyValueService().GetValue("I3503", "YbSync", startTime1);
			var sql = $"select max(AdjSubmitTime) from jxc_trd_buylist";
				var maxValue = Db.ExecuteScalar(sql);
				if (maxValue == null)
				{
					return;
				}
			var sb = new StringBuilder();
			sb.Append("SELECT t.*,c.SBNo as med_list_codg,if(c.DoesType=1,1,0) as rx_flag FROM ");
			sb.Append(" ( ");
			sb.Append(" SELECT a.goodcode as fixmedins_hilist_id,a.GoodName as fixmedins_hilist_name,b.OrdNo as dynt_no,a.BatchNo as fixmedins_bchno,a.SupplierName as spler_name,'' as spler_pmtno,a.BatchNo as manu_lotnum,a.Factory as prodentp_name,case when LENGTH(IFNULL(a.ApvNo,''))<=0 then '-' else a.ApvNo end as aprvno,DATE_FORMAT(a.MftDate,'%Y-%m-%d') as manu_date,DATE_FORMAT(a.UsefulDate,'%Y-%m-%d') as expy_end,a.Price as finl_trns_pric,a.Quantity as purc_retn_cnt,b.OrdNo as  purc_invo_codg,case when LENGTH(IFNULL(b.InvoiceNo,''))<=0 then b.OrdNo else b.InvoiceNo end  as purc_invo_no,DATE_FORMAT(a.AdjSubmitTime,'%Y-%m-%d %H:%i:%s') as purc_retn_stoin_time,b.OperName as purc_retn_opter_name,'0' as prod_geay_flag,'' as memo   ");
			sb.Append(" FROM jxc_trd_buylist as a JOIN jxc_trd_buymain as b on a.InStkNo=b.InStkNo ");
			sb.Append(" where a.AdjSubmitTime between ?start and ?end ");
			sb.Append(" ) t ");
			sb.Append(" JOIN jxc_good_baseinfo as c ON t.fixmedins_hilist_id=c.goodcode  ");
			sb.Append(" where LENGTH(IFNULL(c.SBNo,''))>0 AND c.YbMapStatus=20 ");


			var sql2 = sb.ToString();
			var pas = new DbParameter[]
				{
					Db.GetParameter("start", YbT1),
					Db.GetParameter("end", maxValue)
				};
			var tbls = Db.GetDataTable(sql2, System.Data.CommandType.Text, pas);
			 LogHelper.Info($"开始执行tableCount:{tbls.Rows.Count}");
	        var i = 1;
	        foreach (System.Data.DataRow row in tbls.Rows)
	        {
				LogHelper.Info($"正在执行[{i++}/{tbls.Rows.Count}");
				// Purchase steps wrap rows in PurcInfoHolder instead of InvInfoHolder.
				var rowData = new PurcInfoHolder<Dictionary<string, object>>(GetRowData(row));
				LogHelper.Info("3503输入数据：" + JsonConvert.SerializeObject(GetData("3503", rowData, "")));
				var rep = GanSuHelper.I3503(rowData);
				if (rep.Item1)
				{
					LogHelper.Info($"上传成功:{rep.Item3}");
				}
				else
				{
					LogHelper.Error($"上传失败:{rep.Item1}");
				}
	        }
	        new jxc_s_KeyValueService().SetValue("I3503", maxValue.ToString(), "YbSync", startTime1);
		}
		/// <summary>
		/// 药品采购退货出库单上传
		/// </summary>
		public void SyncPurchaseReturns()
		{
			// Step 3504: purchase return lines from jxc_trd_rtnoutlist with their return header.
			LogHelper.Info("开始执行3504");
			//步骤1.获取上次上传时间开始和结束时间
	        string startTime1 = "2000-01-01";
			var YbT1 = new jxc_s_KeyValueService().GetValue("I3504", "YbSync", startTime1);

	        string sql = $"select max(AdjSubmitTime) from jxc_trd_rtnoutlist";
			var maxValue = Db.ExecuteScalar(sql);
			if (maxValue == null)
			{
				return;
			}
			var sb = new StringBuilder();
			sb.Append(" SELECT t.*,c.SBNo as med_list_codg,if(c.DoesType=1,1,0) as rx_flag FROM ");
			sb.Append(" ( ");
			// Empty InvoiceNo and OperName are sent as "-". The header's OBuyNo fills both
			// purc_invo_codg and medins_prod_purc_no.
			sb.Append(" SELECT a.goodcode as fixmedins_hilist_id,a.GoodName as fixmedins_hilist_name,a.BatchNo as fixmedins_bchno,a.SupplierName as spler_name,'' as spler_pmtno,DATE_FORMAT(a.MftDate,'%Y-%m-%d') as manu_date,DATE_FORMAT(a.UsefulDate,'%Y-%m-%d') as expy_end,a.Price as finl_trns_pric,a.Quantity as purc_retn_cnt,b.OBuyNo as purc_invo_codg,case when LENGTH(IFNULL(b.InvoiceNo,''))<=0 then '-' else b.InvoiceNo end  as purc_invo_no,DATE_FORMAT(a.AdjSubmitTime,'%Y-%m-%d %H:%i:%s') as purc_retn_stoin_time,case when LENGTH(IFNULL(b.OperName,''))<=0 then '-' else b.OperName end as purc_retn_opter_name,'' as memo,b.OBuyNo as medins_prod_purc_no ");
			sb.Append(" FROM jxc_trd_rtnoutlist as a  ");
			sb.Append(" JOIN jxc_trd_rtnoutmain as b ");
			sb.Append(" where a.AdjSubmitTime between ?start and ?end ");
			sb.Append(" )t ");
			sb.Append(" JOIN jxc_good_baseinfo as c ON t.fixmedins_hilist_id=c.goodcode ");
			sb.Append(" where LENGTH(IFNULL(c.SBNo,''))>0 AND c.YbMapStatus=20 ");


			var sql2 = sb.ToString();
			var pas = new DbParameter[]
				{
					Db.GetParameter("start", YbT1),
					Db.GetParameter("end", maxValue)
				};
			var tbls = Db.GetDataTable(sql2, System.Data.CommandType.Text, pas);
			 LogHelper.Info($"开始执行tableCount:{tbls.Rows.Count}");
	        var i = 1;
	        foreach (System.Data.DataRow row in tbls.Rows)
	        {
				LogHelper.Info($"正在执行[{i++}/{tbls.Rows.Count}");
				var rowData = new PurcInfoHolder<Dictionary<string, object>>(GetRowData(row));
				LogHelper.Info("3504输入数据：" + JsonConvert.SerializeObject(GetData("3504", rowData, "")));
				var rep = GanSuHelper.I3504(rowData);
				if (rep.Item1)
				{
					LogHelper.Info($"上传成功:{rep.Item3}");
				}
				else
				{
					LogHelper.Error($"上传失败:{rep.Item1}");
				}
	        }
	        new jxc_s_KeyValueService().SetValue("I3504", maxValue.ToString(), "YbSync", startTime1);
		}
		
		/// <summary>
		/// 药品销售结算单上传
		/// </summary>
		public void SyncInventory()
		{

			// Step 3505: sale lines in the trade-time window, joined to their sale header and to
			// jxc_yb_setlinfo by SaleNo. Sales without a settlement record are therefore not
			// uploaded.
			LogHelper.Info("开始执行3505");
			//步骤1.获取上次上传时间开始和结束时间
	        string startTime1 = "2000-01-01";
			var YbT1 = new jxc_s_KeyValueService().GetValue("I3505", "YbSync", startTime1);

			var sql = $"select max(trdtime) from jxc_trd_salelist";
			var maxValue = Db.ExecuteScalar(sql);
			if (maxValue == null)
			{
				return;
			}
			var sb9 = new StringBuilder();
			sb9.Append(" SELECT t.*,b.ShelfNo as shelf_posi,b.SBNo as med_list_codg,if(b.DoesType=1,1,0) as rx_flag from ");
			sb9.Append(" ( ");
			// Missing certificate fields from the settlement row become "-". mdtrt_sn is built as
			// TrdTime in yyyyMMddHHmmss form, an underscore and the goodcode. trdn_flag is "1"
			// when IsRetail is true.
			sb9.Append(" SELECT list.ID as prod_sal_id,list.goodcode as fixmedins_hilist_id,list.GoodName as fixmedins_hilist_name,list.BatchNo as fixmedins_bchno,IFNULL(yb.Param43,'-') as prsc_dr_cert_type,IFNULL(yb.Param44,'-') as prsc_dr_certno,'-' as prsc_dr_name ,IFNULL(yb.Param46,'-') as phar_cert_type,IFNULL(yb.Param47,'-') as phar_certno,'-' as phar_name,'-' as phar_prac_cert_no,'' as hi_feesetl_type,yb.SerialNo as setl_id,CONCAT(DATE_FORMAT(list.TrdTime,'%Y%m%d%H%i%s'),'_',goodcode) as mdtrt_sn,yb.PsnNo as psn_no,yb.PsnCertType as psn_cert_type,yb.CertNo as certno,yb.PsnName as psn_name,list.BatchNo as manu_lotnum,DATE_FORMAT(list.MftDate,'%Y-%m-%d') AS manu_date,DATE_FORMAT(list.UsefulDate,'%Y-%m-%d') AS expy_end,IF(list.IsRetail,'1','0') as  trdn_flag,list.Price as finl_trns_pric,''as rxno ,'' as rx_circ_flag,list.SaleNo as rtal_docno,''as stoout_no,'' as bchno,'' as drug_trac_codg ,list.GoodBarCode as drug_prod_barc,list.Quantity as sel_retn_cnt,DATE_FORMAT(list.TrdTime,'%Y-%m-%d %H:%i:%s') as sel_retn_time,m.OperName as sel_retn_opter_name,list.SaleRemark as memo ");
			sb9.Append(" FROM (select * from jxc_trd_salelist WHERE trdtime BETWEEN ?start AND ?end) as list ");
			sb9.Append(" JOIN jxc_trd_salemain as m on list.SaleNo=m.SaleNo ");
			sb9.Append("JOIN jxc_yb_setlinfo as yb on list.SaleNo=yb.SaleNo  ");
			sb9.Append(" )t ");
			sb9.Append(" JOIN jxc_good_baseinfo as b ON t.fixmedins_hilist_id=b.goodcode ");
			sb9.Append(" where LENGTH(IFNULL(SBNo,''))>0 AND b.YbMapStatus=20 ");


			var sql9 = sb9.ToString();
			var para = new DbParameter[]
				{
					Db.GetParameter("start", YbT1),
					Db.GetParameter("end", Convert.ToDateTime(maxValue).ToString("yyyy-MM-dd  HH:mm:ss"))
				};

			// The query, the uploads and the bookmark update run on a new thread. The method
			// returns right after Start, so a caller cannot rely on the bookmark being updated
			// when it returns. The lambda captures sql9, para and maxValue.
			var thread = new System.Threading.Thread(
				() => {
					var tbls = Db.GetDataTable(sql9, System.Data.CommandType.Text, para);
					LogHelper.Info($"开始执行tableCount:{tbls.Rows.Count}");
					var i = 1;
					foreach (System.Data.DataRow row in tbls.Rows)
					{
						LogHelper.Info($"正在执行[{i++}/{tbls.Rows.Count}");
						var rowData = new SaleRowInput<Dictionary<string, object>>(GetRowData(row));
						LogHelper.Info("3505输入数据：" + JsonConvert.SerializeObject(GetData("3505", rowData, "")));
						var rep = GanSuHelper.I3505(rowData);
						if (rep.Item1)
						{
							LogHelper.Info($"上传成功:{rep.Item3}");
						}
						else
						{
							LogHelper.Error($"上传失败:{rep.Item1}");
						}
					}
					// The bookmark is written only after the background loop finishes. If the
					// thread throws first, the old bookmark stays.
					new jxc_s_KeyValueService().SetValue("I3505", maxValue.ToString(), "YbSync", startTime1);
				}
				);
			thread.Start();
			
		}
		
		/// <summary>
		/// 药品销售退货表
		/// </summary>
		public void SyncInventoryAdjust()
		{
			// Step 3506: sale returns by RtnTime. The settlement record is found through the
			// return header's BillFileNo, matched to SaleNo.
			LogHelper.Info("开始执行3506");
			//步骤1.获取上次上传时间开始和结束时间
	        string startTime1 = "2000-01-01";
			var YbT1 = new jxc_s_KeyValueService().GetValue("I3506", "YbSync", startTime1);

	        string sql = $"select max(rtntime) from jxc_trd_rtninlist";
			var maxValue = Db.ExecuteScalar(sql);
			if (maxValue == null)
			{
				return;
			}
			var sb = new StringBuilder();
			sb.Append(" SELECT t.*,b.SBNo as med_list_codg,b.ShelfNo as shelf_posi,if(b.DoesType=1,1,0) as rx_flag from ");
			sb.Append(" ( ");
			// trdn_flag comes from IsRetailUnit here, not IsRetail as in 3505. The sale-specific
			// fields of 3505, such as mdtrt_sn and the certificate fields, are not selected.
			sb.Append(" SELECT list.goodcode as fixmedins_hilist_id,list.GoodName as fixmedins_hilist_name,list.BatchNo as fixmedins_bchno,yb.SerialNo as setl_id,yb.PsnNo as psn_no,yb.PsnCertType as psn_cert_type,yb.CertNo as certno,yb.PsnName as psn_name,list.BatchNo as manu_lotnum,DATE_FORMAT(list.MftDate,'%Y-%m-%d') AS manu_date,DATE_FORMAT(list.UsefulDate,'%Y-%m-%d') AS expy_end,IF(list.IsRetailUnit,'1','0') as trdn_flag,list.Price as finl_trns_pric ,list.Quantity as sel_retn_cnt,DATE_FORMAT(list.RtnTime,'%Y-%m-%d %H:%i:%s') as sel_retn_time,main.OperName as sel_retn_opter_name,'' as memo ");
			sb.Append(" FROM (select * from jxc_trd_rtninlist WHERE RtnTime BETWEEN ?start AND ?end) as list ");
			sb.Append(" JOIN jxc_trd_rtninmain as main on list.RtnNo=main.RtnNo ");
			sb.Append(" JOIN jxc_yb_setlinfo as yb on main.BillFileNo=yb.SaleNo ");
			sb.Append(" )t ");
			sb.Append(" JOIN jxc_good_baseinfo as b ON t.fixmedins_hilist_id=b.goodcode ");
			sb.Append(" where LENGTH(IFNULL(SBNo,''))>0 AND b.YbMapStatus=20 ");


			var sql2 = sb.ToString();
			var pas = new DbParameter[]
				{
					Db.GetParameter("start", YbT1),
					Db.GetParameter("end", Convert.ToDateTime(maxValue).ToString("yyyy-MM-dd HH:mm:ss"))
				};
			var tbls = Db.GetDataTable(sql2, System.Data.CommandType.Text, pas);
			 LogHelper.Info($"开始执行tableCount:{tbls.Rows.Count}");
	        var i = 1;
	        foreach (System.Data.DataRow row in tbls.Rows)
	        {
				LogHelper.Info($"正在执行[{i++}/{tbls.Rows.Count}");
				var rowData = new SaleRowInput<Dictionary<string, object>>(GetRowData(row));
				LogHelper.Info("3506输入数据：" + JsonConvert.SerializeObject(GetData("3506", rowData, "")));
				var rep = GanSuHelper.I3506(rowData);
				if (rep.Item1)
				{
					LogHelper.Info($"上传成功:{rep.Item3}");
				}
				else
				{
					LogHelper.Error($"上传失败:{rep.Item1}");
				}
	        }
	        new jxc_s_KeyValueService().SetValue("I3506", maxValue.ToString(), "YbSync", startTime1);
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

		/// <summary>
		/// Copies every column of the row into a dictionary keyed by column name, so the SQL
		/// aliases become the keys. Values keep their database types, including DBNull for NULL
		/// columns.
		/// </summary>
		Dictionary<string, object> GetRowData(System.Data.DataRow row)
		{
			var dict = new Dictionary<string, object>();
			foreach (System.Data.DataColumn item in row.Table.Columns)
			{
				dict.Add(item.ColumnName, row[item]);
			}
			return dict;
		}
	}

	class GanSuPay : IYbPay
	{

	}

	class GanSuCommon : IYbBase
	{
		/// <summary>
		/// Builds the device sign-in request from the first MAC/serial entry, the local IP and a
		/// login string made from a fixed prefix plus OperatorCode. Null-conditional access passes
		/// null when GetMacSn returns null, but an empty result makes First throw.
		/// </summary>
		public Tuple<bool, string> Connect()
		{
			var input = new DeviceRequest<DeviceInfo<string, string, string>>(
				new DeviceInfo<string, string, string>(
					HardInfoHelper.GetMacSn()?.First(),
					HardInfoHelper.GetLocalIP(),
					"elralor" + GlobalConfig.Instance.Org.OperatorCode));
			var re = GanSuHelper.I9001(input);
			if (re.Item1)
			{
				// On success Item2 is kept as the business cycle that later requests and
				// Disconnect send.
				GlobalConfig.Instance.BusiCycle=re.Item2;
			}
			return re;
		}

		public Tuple<bool, string> Disconnect()
		{
			// Sends the stored BusiCycle and the operator code to I9002. If Connect never
			// succeeded, BusiCycle is whatever GlobalConfig held before.
			var input = new BusiCycleRequest<BusiCycleParams<string, string>>(
				new BusiCycleParams<string, string>(
					GlobalConfig.Instance.BusiCycle,
					GlobalConfig.Instance.Org.OperatorCode));
			return GanSuHelper.I9002(input);
		}
	}
}
