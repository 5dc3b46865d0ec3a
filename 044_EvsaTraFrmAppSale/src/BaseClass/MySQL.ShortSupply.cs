/*
 * Adds further MySQL queries for the sale screens: sale and return statistics, sellable batch
 * stock, medical-insurance settlement records, purchase and outbound orders, sale remarks, and a
 * register of goods that are running short. Most statements use ?Name placeholders whose values
 * come from DBFactory.CreateParameter, rather than text spliced into the SQL. Where one parameter
 * set serves both a count and a page query, a Func builds a fresh array for each call, so each
 * command gets its own parameter objects. Paged lists follow the same pattern as the history
 * queries: a shared condition text, a wrapped count for totalCount, then the page built with
 * DataPage.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Data.Common;
using System.Text;
using System.Transactions;
using System.Windows;
using EvsaTra.Elralor.Data.Sync.Client;
using EvsaTra.Elralor.YiBao.Std.Entity;
using Evsatra.Frm.AppSale.BaseClass.Entity;
using EvsaTra.Frm.Utility;
using Evsatra.NetDrug;
using System.Printing;
using System.Windows.Controls;

namespace Evsatra.Frm.AppSale.BaseClass
{
    /// <summary>
    /// MySQL类
    /// </summary>
    public partial class MySQL
    {
        /// <summary>
        /// Creates the DbParameter objects for the ?Name placeholders used throughout these
        /// queries.
        /// </summary>
        private DBFactory DBFactory = new DBFactory();
        private SyncDataService sdService = new SyncDataService();

        #region 查询
        /// <summary>
        /// 统计历史销售数据
        /// </summary>
        /// <returns></returns>
        public SaleStatistics GetHisSaleSum(DateTime BeginTime, DateTime EndTime, string goodName, string goodCode, string batchNo, string saleNo, int? loginId = -1, int sellerId = -1, int memberId = -1)
        {
            //销售单数据查报表

            StringBuilder sb = new StringBuilder();
            // Sums sale lines and return lines together: sales fill Payment, returns fill
            // RtnInAmt, and CountAmt is their difference. For example, sales of 100 and 50 with
            // one return of 30 give SaleAmt 150, RtnInAmt 30 and CountAmt 120.
            sb.Append(" SELECT Sum(Payment) as SaleAmt,SUM(RtnInAmt) as RtnInAmt,sum(CommAmt) AS CommAmt,sum(CommLevelAmt) as CommLevelAmt,(Sum(Payment)-Sum(RtnInAmt)) as CountAmt ");
            sb.Append(" FROM( ");
            // Sale rows use the line's FPayment and contribute 0 to the return total.
            sb.Append(" select sl.FPayment as Payment, 0 as RtnInAmt ");

            //营业员卖药才添加提成
            if (sellerId > 0)
            {
                // Commission is summed only when one seller is selected; otherwise each row
                // contributes 0.
                sb.Append(" ,sl.CommAmt ");
            }
            else
            {
                sb.Append(" ,0 as CommAmt ");
            }
            sb.Append(",sl.CommLevelAmt  as CommLevelAmt ");
            sb.Append("  from jxc_trd_salelist sl ");
            // Filters use named placeholders; the array built at the end always supplies all six
            // values, whether or not a clause uses them.
            sb.Append(" where sl.TrdTime BETWEEN ?BeginTime AND ?EndTime ");

            if (!string.IsNullOrWhiteSpace(saleNo))
            {
                sb.Append(" AND (sl.SaleNo LIKE CONCAT('%',?SaleNo,'%') or sl.SaleRemark LIKE CONCAT('%',?SaleNo,'%')) ");
            }
            if (!string.IsNullOrWhiteSpace(goodCode))
            {
                sb.Append(" and GoodCode = ?GoodCode ");
            }
            if (!string.IsNullOrWhiteSpace(goodName))
            {
                sb.Append(" and GoodName like CONCAT('%',?GoodName,'%') ");
            }
            if (!string.IsNullOrWhiteSpace(batchNo))
            {
                // Batch numbers match by prefix, as in the history list.
                sb.Append(" and BatchNo like CONCAT(?BatchNo,'%') ");
            }
            if (sellerId > 0)
            {
                sb.Append(string.Format(" and SellerID ={0} ", sellerId));
            }

            if (loginId > 0)
            {
                sb.Append(string.Format(" and OperID ={0} ", loginId));
            }
            if (memberId > 0)
            {
                sb.Append(string.Format(" and MemberId ={0} ", memberId));
            }
            sb.Append(" UNION ALL ");
            // Return rows put TotalAmt into RtnInAmt as a positive amount, to be subtracted in
            // CountAmt.
            sb.Append("select 0 as Payment,rl.TotalAmt as RtnInAmt  ");

            //营业员卖药才添加提成
            if (sellerId > 0)
            {
                // With a seller selected, return commission is negated so it reduces that seller's
                // total; CommLevelAmt below is added without negation.
                sb.Append(" ,0-rl.CommAmt as CommAmt ");
            }
            else
            {
                sb.Append(" ,0 as CommAmt ");
            }
            sb.Append(",(rl.CommLevelAmt)  as CommLevelAmt ");
            sb.Append(" from jxc_trd_rtninlist as rl ");
            sb.Append(" left join jxc_trd_rtninmain as rm on rl.RtnNo=rm.RtnNo ");
            // The date test uses the return main row's RtnTime, so return lines without a matching
            // main row drop out.
            sb.Append(" where rm.RtnTime BETWEEN ?BeginTime AND ?EndTime ");

            if (sellerId > 0)
            {
                sb.Append(string.Format(" and rl.SellerID ={0} ", sellerId));
            }
            if (loginId > 0)
            {
                sb.Append(string.Format(" and rm.OperID ={0} ", loginId));
            }
            if (!string.IsNullOrWhiteSpace(saleNo))
            {
                sb.Append(" AND rl.RtnNo LIKE CONCAT('%',?SaleNo,'%') ");
            }
            if (!string.IsNullOrWhiteSpace(goodCode))
            {
                sb.Append(" and GoodCode = ?GoodCode ");
            }
            if (!string.IsNullOrWhiteSpace(goodName))
            {
                sb.Append(" and GoodName like CONCAT('%',?GoodName,'%') ");
            }
            if (!string.IsNullOrWhiteSpace(batchNo))
            {
                sb.Append(" and BatchNo like CONCAT(?BatchNo,'%') ");
            }
            if (memberId > 0)
            {
                // Return rows store the member as ClientID.
                sb.Append(string.Format(" and rm.ClientID ={0} ", memberId));
            }
            sb.Append(" )a ");
            SaleStatistics saleStatistics = null;
            DbParameter[] paramters = new DbParameter[]
            {
                DBFactory.CreateParameter("?BeginTime",System.Data.DbType.DateTime,BeginTime),
                DBFactory.CreateParameter("?EndTime",System.Data.DbType.DateTime,EndTime),
                DBFactory.CreateParameter("?SaleNo",System.Data.DbType.String,saleNo),
                DBFactory.CreateParameter("?GoodCode",System.Data.DbType.String,goodCode),
                DBFactory.CreateParameter("?GoodName",System.Data.DbType.String,goodName),
                DBFactory.CreateParameter("?BatchNo",System.Data.DbType.String,batchNo)
            };
            saleStatistics = DBHelper.ReaderToModel<SaleStatistics>(sb.ToString(), CommandType.Text, paramters);
            // When no row maps, an empty SaleStatistics is returned, so callers never get null.
            if (saleStatistics == null)
            {
                saleStatistics = new SaleStatistics();
            }
            return saleStatistics;
        }


        /// <summary>
        /// 根据商品编码和批次号查询批库存表
        /// </summary>
        /// <returns></returns>
        public JXC_Good_Batch GetGoodStk(string goodcode, string batchno)
        {
            // Looks up the batch row for one good and batch pair.
            string sql = "select * from jxc_good_batch where goodcode=?GoodCode and BatchNo=?BatchNo";
            DbParameter[] parameters =
            {
                DBFactory.CreateParameter("?GoodCode", DbType.String, goodcode),
                DBFactory.CreateParameter("?BatchNo", DbType.String, batchno)
            };
            return DBHelper.ReaderToModel<JXC_Good_Batch>(sql, CommandType.Text, parameters);
        }

        /// <summary>
        /// 根据编号获取商品批次
        /// </summary>
        /// <returns></returns>
        public ObservableCollection<JXC_Good_BatchBase> GetGoodBatches(string goodCode)
        {
            // Keeps batches with sellable whole or retail stock left after the held quantities,
            // newest expiry first. A null NoSaleQty makes the subtraction null, so such a batch is
            // left out here.
            string sql = "select * from jxc_good_batch where goodcode=?GoodCode and (StkQty-NoSaleQty>0 or RetailsStkQty-NoSaleRetailQty>0) ORDER BY UsefulDateEx DESC ";
            DbParameter[] parameters = { DBFactory.CreateParameter("?GoodCode", DbType.String, goodCode) };
            return new ObservableCollection<JXC_Good_BatchBase>(DBHelper.ReaderToList<JXC_Good_BatchBase>(sql, CommandType.Text, parameters));
        }
        /// <summary>
        /// 根据编号获取商品批次
        /// </summary>
        /// <returns></returns>
        public ObservableCollection<JXC_Good_BatchBase> GetGoodBatchesWithRetailRate(string goodCode)
        {
            // Unlike GetGoodBatches, IFNULL treats a missing held quantity as 0: StkQty 5 with a
            // null NoSaleQty is included. The good's RetailRate comes from the base-info row by a
            // correlated subquery.
            string sql = @"SELECT b.*,(SELECT a.RetailRate FROM jxc_good_baseinfo a WHERE a.goodcode=b.goodcode) RetailRate FROM jxc_good_batch b WHERE b.goodcode=?GoodCode AND (b.StkQty-IFNULL(b.NoSaleQty,0)> 0 OR b.RetailsStkQty-IFNULL(b.NoSaleRetailQty,0)> 0) ORDER BY b.UsefulDateEx DESC";
            DbParameter[] parameters = { DBFactory.CreateParameter("?GoodCode", DbType.String, goodCode) };
            return new ObservableCollection<JXC_Good_BatchBase>(DBHelper.ReaderToList<JXC_Good_BatchBase>(sql, CommandType.Text, parameters));
        }

        /// <summary>
        /// 获取区域信息
        /// </summary>
        public ObservableCollection<jxc_s_area> GetAreas()
        {
            string sql = "select * from jxc_s_area ";
            return new ObservableCollection<jxc_s_area>(DBHelper.ReaderToList<jxc_s_area>(sql, CommandType.Text));
        }
        /// <summary>
        /// 获取医保区域名称
        /// </summary>
        /// <param name="areaCode"></param>
        /// <returns></returns>
        public string GetYbAreaName(string areaCode)
        {
            // Looks up the insurance area name for the code and returns it as a string.
            string sql = "select AreaName from jxc_yb_area where AreaCode=?AreaCode ";
            DbParameter[] parameters = { DBFactory.CreateParameter("?AreaCode", DbType.String, areaCode) };
            return DBHelper.ExecuteScalar(sql, CommandType.Text, parameters).ToSafeString();
        }

        /// <summary>
        /// 通过单号获取医保信息
        /// SaleNo 可能是 RETURN
        /// </summary>
        public jxc_yb_setlinfo GetSetlinfo(string saleNo)
        {
            // Each of the four queries gets its own parameter array from this Func.
            Func<DbParameter[]> saleNoParameters = () => new DbParameter[] { DBFactory.CreateParameter("?SaleNo", DbType.String, saleNo) };
            string sqlSetlinfo = "select * from jxc_yb_setlinfo where SaleNo=?SaleNo LIMIT 0,1 ";
            string sqlSetldetail = "select * from jxc_yb_setldetail where SaleNo=?SaleNo ";
            string sqlDetlcutinfo = "select * from jxc_yb_detlcutinfo where SaleNo=?SaleNo ";
            string sqlSaleList = "select * from jxc_trd_salelist where SaleNo=?SaleNo ";
            // A number starting with TR is a return: each query goes through jxc_trd_rtninmain,
            // matching its BillFileNo to the SaleNo stored in the insurance tables, so a return
            // finds its original sale's settlement. A null saleNo throws here.
            if (saleNo.StartsWith("TR"))
            {
                sqlSetlinfo = "select a.* from jxc_yb_setlinfo a LEFT JOIN jxc_trd_rtninmain b on a.SaleNo=b.BillFileNo where b.RtnNo=?SaleNo LIMIT 0,1 ";
                sqlSetldetail = "select a.* from jxc_yb_setldetail a LEFT JOIN jxc_trd_rtninmain b on a.SaleNo=b.BillFileNo where b.RtnNo=?SaleNo ";
                sqlDetlcutinfo = "select a.* from jxc_yb_detlcutinfo a LEFT JOIN jxc_trd_rtninmain b on a.SaleNo=b.BillFileNo where b.RtnNo=?SaleNo ";
                sqlSaleList = "select a.* from jxc_trd_salelist a LEFT JOIN jxc_trd_rtninmain b on a.SaleNo=b.BillFileNo where b.RtnNo=?SaleNo ";
            }
            jxc_yb_setlinfo _ybsetlinfo = DBHelper.ReaderToModel<jxc_yb_setlinfo>(sqlSetlinfo, CommandType.Text, saleNoParameters());
            // Sale lines, details and deductions are loaded only when a settlement header exists;
            // otherwise null is returned.
            if (_ybsetlinfo != null)
            {
                _ybsetlinfo.YbSaleList = DBHelper.ReaderToList<EvsaTra.Elralor.YiBao.Std.Entity.General.jxc_trd_salelist>(sqlSaleList, saleNoParameters());
                _ybsetlinfo.Setldetails = DBHelper.ReaderToList<jxc_yb_setldetail>(sqlSetldetail, saleNoParameters());
                _ybsetlinfo.Detlcutinfos = DBHelper.ReaderToList<jxc_yb_detlcutinfo>(sqlDetlcutinfo, saleNoParameters());
            }
            return _ybsetlinfo;
        }

        public ObservableCollection<JXC_Trd_SaleList> GetYbSaleListBySaleNo(string saleNo)
        {
            // Only lines with a non-empty SBNo are returned.
            string sql = "select * from JXC_Trd_SaleList where SaleNo=?SaleNo and SBNo is not null and SBNo != '' ";
            DbParameter[] parameters = { DBFactory.CreateParameter("?SaleNo", DbType.String, saleNo) };
            return new ObservableCollection<JXC_Trd_SaleList>(DBHelper.ReaderToList<JXC_Trd_SaleList>(sql, CommandType.Text, parameters));
        }

        /// <summary>
        /// 根据商品编码和批次查询购进单
        /// </summary>
        /// <returns></returns>
        public JXC_Trd_BuyList GetBuyListInfoByGoods(string goodcode,string batchno)
        {
            // Looks up the purchase line for one good and batch pair.
            string sql = "select * from JXC_Trd_BuyList where goodcode=?GoodCode and batchno=?BatchNo";
            DbParameter[] parameters =
            {
                DBFactory.CreateParameter("?GoodCode", DbType.String, goodcode),
                DBFactory.CreateParameter("?BatchNo", DbType.String, batchno)
            };
            return DBHelper.ReaderToModel<JXC_Trd_BuyList>(sql, CommandType.Text, parameters);
        }

        /// <summary>
        /// 根据商品编码查询购进单
        /// </summary>
        /// <returns></returns>
        public ObservableCollection<JXC_Trd_BuyList> GetBuyListInfoByGoods(string goodcode)
        {
            // Lists all purchase lines of the good, latest arrival first.
            string sql = "select * from JXC_Trd_BuyList where goodcode=?GoodCode order by GoodArrTime desc";
            DbParameter[] parameters = { DBFactory.CreateParameter("?GoodCode", DbType.String, goodcode) };
            return new ObservableCollection<JXC_Trd_BuyList>(DBHelper.ReaderToList<JXC_Trd_BuyList>(sql, CommandType.Text, parameters));
        }

        public ObservableCollection<jxc_trd_outordermain> GetOutOrderMain(string query, int pageSize = -1, int PageIndex = -1)
        {
            // The query argument is used as the complete WHERE condition text. Paging is 1-based
            // and needs both values: pageSize 20 with PageIndex 3 gives limit 40,20.
            string sql = "select * from jxc_trd_outordermain where " + query + " ";
            if (pageSize != -1 && PageIndex != -1)
            {
                sql += string.Format(" limit {0},{1}", pageSize * (PageIndex - 1), pageSize);
            }
            return new ObservableCollection<jxc_trd_outordermain>(DBHelper.ReaderToList<jxc_trd_outordermain>(sql, CommandType.Text));
        }
        public int GetOutOrderMainCount(string query)
        {
            string sql = "select count(*) from jxc_trd_outordermain where " + query;
            var result = DBHelper.ExecuteScalar(sql, CommandType.Text);
            int count;
            // count(*) always yields a value; text that fails to parse leaves count at 0.
            int.TryParse(result.ToString(), out count);
            return count;
        }
        public ObservableCollection<jxc_trd_outorderlist> GetOutOrderList(int MainId)
        {
            string sql = string.Format("select * from jxc_trd_outorderlist where MainId={0}", MainId);
            return new ObservableCollection<jxc_trd_outorderlist>(DBHelper.ReaderToList<jxc_trd_outorderlist>(sql, CommandType.Text));
        }

        public bool SetOutOrderMainStatus(int MainId,int status)
        {
            // True only when the order's row was reported changed.
            string sql = string.Format("update jxc_trd_outordermain set Status={0} where Id={1}", status, MainId);
            return DBHelper.ExecuteNonQuery(sql, CommandType.Text) > 0;
        }

        internal jxc_good_bargainprice_list GetBatchPrice(string goodCode, string batchNo)
        {
            // Only enabled bargain-price rows for the good and batch are considered.
            string sql = "select * from jxc_good_bargainprice_list where goodcode=?GoodCode and batchno=?BatchNo and IsEnabled=1;";
            DbParameter[] parameters =
            {
                DBFactory.CreateParameter("?GoodCode", DbType.String, goodCode),
                DBFactory.CreateParameter("?BatchNo", DbType.String, batchNo)
            };
            return DBHelper.ReaderToModel<jxc_good_bargainprice_list>(sql, CommandType.Text, parameters);
        }

        internal DateTime getSysTime()
        {
            // Reads the database server's clock, so times agree with NOW() written by other
            // statements.
            string sql = "select now();";
            var time = DBHelper.ExecuteScalar(sql, CommandType.Text);
            return (DateTime)time; 
        }

        internal ObservableCollection<JXC_Trd_SaleList> GetMemberSaleBatchPrice(int memberId, string goodcode, string batchno, DateTime start, DateTime end)
        {
            // Finds the member's sales of this good and batch within the range whose MonType
            // contains the batch-price marker text; the member ID is formatted in as a quoted
            // literal.
            string sql = string.Format("select * from JXC_Trd_SaleList where goodcode=?GoodCode and batchno=?BatchNo and memberid='{0}' and trdtime between ?Start and ?End and MonType like '%批次特价%'",
                memberId);
            DbParameter[] parameters =
            {
                DBFactory.CreateParameter("?GoodCode", DbType.String, goodcode),
                DBFactory.CreateParameter("?BatchNo", DbType.String, batchno),
                DBFactory.CreateParameter("?Start", DbType.DateTime, start),
                DBFactory.CreateParameter("?End", DbType.DateTime, end)
            };
            return new ObservableCollection<JXC_Trd_SaleList>(DBHelper.ReaderToList<JXC_Trd_SaleList>(sql, CommandType.Text, parameters));
        }
           
        #endregion

        #region 班次
        /// <summary>
        /// 检查退货单是否处于待审核状态
        /// </summary>
        /// <returns></returns>
        public bool ChkShiftDutyRtnAuditState(ShiftDuty shiftDuty)
        {
            // Returns true when any return made between the shift's start and end is still
            // unaudited (ChkState 0); a null or empty result gives false.
            string sql = string.Format("select RtnNo as SaleNo,ChkState from jxc_trd_rtninmain where ChkState=0 and RtnTime Between '{0}' and '{1}' ", shiftDuty.BeginTime, shiftDuty.EndTime);
            var result = DBHelper.ReaderToList<SaleMain>(sql, CommandType.Text);
            return result?.Count > 0;
        }
        #endregion

        public bool LocalConfigInsert(jxc_s_localConfig config)
        {
            // Inserts or updates keyed on ConfigName: an existing row is updated by its Id,
            // otherwise a new row is inserted with both timestamps set to NOW(). Content is
            // written exactly as given; GetLocalConfig keeps the stored text whenever decryption
            // fails.
            jxc_s_localConfig _config = DBHelper.ReaderToModel<jxc_s_localConfig>("select * from jxc_s_localConfig where ConfigName=?ConfigName", CommandType.Text, new DbParameter[] { DBFactory.CreateParameter("?ConfigName", DbType.String, config.ConfigName.ToSafeString()) });
            string sql = "insert into jxc_s_localConfig(ConfigName,ConfigContent,Remark,CreateTime,ModifyTime)values(?ConfigName,?ConfigContent,?Remark,NOW(),NOW());";
            if (!string.IsNullOrWhiteSpace(_config?.ConfigName))
            {
                sql = string.Format("update jxc_s_localConfig set ConfigName=?ConfigName,ConfigContent=?ConfigContent,Remark=?Remark,ModifyTime=NOW() where Id={0};", _config.Id);
            }
            DbParameter[] parameters =
            {
                DBFactory.CreateParameter("?ConfigName", DbType.String, config.ConfigName.ToSafeString()),
                DBFactory.CreateParameter("?ConfigContent", DbType.String, config.ConfigContent.ToSafeString()),
                DBFactory.CreateParameter("?Remark", DbType.String, config.Remark.ToSafeString())
            };
            return DBHelper.ExecuteNonQuery(sql, CommandType.Text, parameters) > 0;
        }
        /// <summary>
        /// 得到备注信息
        /// </summary>
        /// <param name="saleno"></param>
        /// <returns></returns>
        public string GetRemark(string saleno)
        {
            // Returns the sale's whole-order goods remark as text.
            string sql = "SELECT SaleGoodRemarks  from jxc_trd_salemain where SaleNo=?SaleNo";
            DbParameter[] parameters = { DBFactory.CreateParameter("?SaleNo", DbType.String, saleno) };
            return DBHelper.ExecuteScalar(sql, CommandType.Text, parameters).ToSafeString();
        }
        /// <summary>
        /// 更新备注
        /// </summary>
        /// <param name="saleno"></param>
        /// <returns></returns>
        public int UpdateRemark(string saleno, string mark)
        {
            // Runs an update and a read-back select in one command; the return value is
            // ExecuteNonQuery's count, not the remark text.
            string sql = "UPDATE jxc_trd_salemain set SaleGoodRemarks=?Mark  where SaleNo=?SaleNo;";
            sql += "SELECT SaleGoodRemarks  from jxc_trd_salemain where SaleNo=?SaleNo";
            DbParameter[] parameters =
            {
                DBFactory.CreateParameter("?Mark", DbType.String, mark.ToSafeString()),
                DBFactory.CreateParameter("?SaleNo", DbType.String, saleno)
            };
            return DBHelper.ExecuteNonQuery(sql, CommandType.Text, parameters).ToSafeInt();
        }
        /// <summary>
        /// 得备注单列表
        /// </summary>
        /// <param name="saleno"></param>
        /// <returns></returns>
        public ObservableCollection<JXC_Trd_SaleList> GetRemarkList(string saleno)
        {
            // Loads only good codes and line remarks, so the other JXC_Trd_SaleList fields keep
            // their defaults.
            string sql = "SELECT goodcode,SaleRemark  from jxc_trd_salelist where SaleNo=?SaleNo";
            DbParameter[] parameters = { DBFactory.CreateParameter("?SaleNo", DbType.String, saleno) };
            return new ObservableCollection<JXC_Trd_SaleList>(DBHelper.ReaderToList<JXC_Trd_SaleList>(sql, CommandType.Text, parameters));
        }
        /// <summary>
        /// 更新备注单
        /// </summary>
        /// <returns></returns>
        public int UpdateRemarkList(string saleno, string goodcode, string batchno, string mark,string mainRemarks)
        {
            // Updates one line's remark, matched by sale, good and batch, and rewrites the order's
            // summary remark in the same command; the return is ExecuteNonQuery's count for the
            // pair.
            string sql = "UPDATE jxc_trd_salelist set SaleRemark=?Mark  where SaleNo=?SaleNo and GoodCode=?GoodCode and BatchNo=?BatchNo;";
            sql += "update jxc_trd_salemain set SaleGoodRemarks=?MainRemarks where SaleNo=?SaleNo";
            DbParameter[] parameters =
            {
                DBFactory.CreateParameter("?Mark", DbType.String, mark.ToSafeString()),
                DBFactory.CreateParameter("?SaleNo", DbType.String, saleno),
                DBFactory.CreateParameter("?GoodCode", DbType.String, goodcode),
                DBFactory.CreateParameter("?BatchNo", DbType.String, batchno),
                DBFactory.CreateParameter("?MainRemarks", DbType.String, mainRemarks.ToSafeString())
            };
            return DBHelper.ExecuteNonQuery(sql, CommandType.Text, parameters);
        }

        /// <summary>
        /// 多条件查询
        /// </summary>
        /// <returns></returns>
        public ObservableCollection<JXC_Good_BaseInfo> GetGoodBaseInfoOftenDrug(int goodtype, string goodName, string goodCode, string docode, string style, string factory, int stkqty, int pageIndex, int pageSize, out int totalCount)
        {
            string sql = "";

            // Lists often-used goods with one row per batch; the RIGHT JOIN starts from
            // jxc_good_batch, but the OftenDrug=1 test drops batches without a base-info row.
            sql = "SELECT a.*,b.BatchNo,b.MftDateEx,b.UsefulDateEx,b.StkQty as StkQtyBatch ";
            StringBuilder condition = new StringBuilder();
            condition.Append(" from jxc_good_baseinfo a RIGHT JOIN jxc_good_batch b on a.goodcode=b.goodcode  ");
            condition.Append(" where a.OftenDrug=1 ");

            if (goodtype != -1)
            {
                condition.Append(string.Format(" and  a.GoodType={0} ", goodtype));
            }

            // Opens an "(1=0 or …)" group so that any one of the given name, code or DoCode terms
            // matches; the closing bracket below uses the same test, so the brackets always
            // balance.
            if (!string.IsNullOrWhiteSpace(goodName) || !string.IsNullOrWhiteSpace(goodCode) || !string.IsNullOrWhiteSpace(docode))
            {
                condition.Append(" and (1=0 ");
            }

            if (!string.IsNullOrWhiteSpace(goodName))
            {
                condition.Append(" or a.GoodName like CONCAT('%',?GoodName,'%') ");
            }

            if (!string.IsNullOrWhiteSpace(goodCode))
            {
                condition.Append(" or a.goodcode like  CONCAT('%',?GoodCode,'%') ");
            }

            if (!string.IsNullOrWhiteSpace(docode))
            {
                condition.Append(" or a.DoCode like  CONCAT('%',?DoCode,'%') ");
            }

            if (!string.IsNullOrWhiteSpace(goodName) || !string.IsNullOrWhiteSpace(goodCode) || !string.IsNullOrWhiteSpace(docode))
            {
                condition.Append(") ");
            }

            if (!string.IsNullOrWhiteSpace(style))
            {
                condition.Append(" and a.Style like CONCAT('%',?Style,'%') ");
            }

            if (!string.IsNullOrWhiteSpace(factory))
            {
                condition.Append(" and a.Factory like  CONCAT('%',?Factory,'%') ");
            }
            // Only stkqty 0 adds a filter, excluding batches with zero stock ("and b.StkQty !=
            // 0"); any other value applies no stock filter.
            if (stkqty==0)
            {
                condition.Append(string.Format(" and b.StkQty != {0} ", stkqty));
            }
            string sqlPage = DataPage(pageIndex, pageSize);

            Func<DbParameter[]> createParameters = () => new DbParameter[]
            {
                DBFactory.CreateParameter("?GoodName", DbType.String, goodName),
                DBFactory.CreateParameter("?GoodCode", DbType.String, goodCode),
                DBFactory.CreateParameter("?DoCode", DbType.String, docode),
                DBFactory.CreateParameter("?Style", DbType.String, style),
                DBFactory.CreateParameter("?Factory", DbType.String, factory)
            };
            // The count wraps the full select so it matches the page rows before paging.
            totalCount = DBHelper.ExecuteScalar("select count(1) from (" + sql + condition.ToString() + ") v", CommandType.Text, createParameters()).ToSafeInt();
            return new ObservableCollection<JXC_Good_BaseInfo>(DBHelper.ReaderToList<JXC_Good_BaseInfo>(sql + condition.ToString() + " " + sqlPage, CommandType.Text, createParameters()));
        }

        /// <summary>
        /// Inserts one shortage record copied from the good. The remark comes from the argument,
        /// ShortSupplyId and ShortSupplyName from the current login, State starts at 0 and
        /// RecordTime is the local clock. Returns the affected-row count.
        /// </summary>
        public int InsertShortSupplyInfo(jxc_good_ShortSupply Shortsupplies, int shortsupplycount, string remark)
        {
           
            List<SqlPara> list = new List<SqlPara>();
            StringBuilder strSql = new StringBuilder();
            strSql.Append("INSERT INTO jxc_good_shortsupply(");
            strSql.Append(
                "GoodCode,GoodBarCode,GoodStdCode,GBCode,");
            strSql.Append(
                "GoodName,ProductName,DoCode,GoodType,DrgType,SpecialDrgType,");
            strSql.Append(
                "Factory,FactoryAddr,Style,Unit,IsRetailUnit,");
            strSql.Append("DoesType,ApvNo,SBNo,Remark,");
            strSql.Append("StkQty,RetailStkQty,SalePrice,MemberPrice,NewPurcPrice,LastSalePrice,");
            strSql.Append("ShelfNo,StkNo,RegMarks,SupplierID,SupplierName,ShortSupplyCount,ShortSupplyId,ShortSupplyName,State,RecordTime");

            strSql.Append(") VALUES (");
            strSql.Append("?GoodCode,?GoodBarCode,?GoodStdCode,?GBCode,");
            strSql.Append("?GoodName,?ProductName,?DoCode,?GoodType,?DrgType,?SpecialDrgType,");
            strSql.Append("?Factory,?FactoryAddr,?Style,?Unit,?IsRetailUnit,");
            strSql.Append("?DoesType,?ApvNo,?SBNo,?Remark,");
            strSql.Append("?StkQty,?RetailStkQty,?SalePrice,?MemberPrice,?NewPurcPrice,?LastSalePrice,");
            strSql.Append("?ShelfNo,?StkNo,?RegMarks,?SupplierID,?SupplierName,?ShortSupplyCount,?ShortSupplyId,?ShortSupplyName,?State,?RecordTime");

            strSql.Append(")");
            DbParameter[] parameters =
                {
                    DBFactory.CreateParameter("?GoodCode", DbType.String, Shortsupplies.GoodCode),
                    DBFactory.CreateParameter("?GoodBarCode", DbType.String, Shortsupplies.GoodBarCode),
                    DBFactory.CreateParameter("?GoodStdCode", DbType.String, Shortsupplies.GoodStdCode),
                    DBFactory.CreateParameter("?GbCode", DbType.String, Shortsupplies.GbCode),
                    DBFactory.CreateParameter("?GoodName", DbType.String, Shortsupplies.GoodName),
                    DBFactory.CreateParameter("?ProductName", DbType.String, Shortsupplies.ProductName),
                    DBFactory.CreateParameter("?DoCode", DbType.String, Shortsupplies.DoCode),
                    DBFactory.CreateParameter("?GoodType", DbType.Int32, Shortsupplies.GoodType),
                    DBFactory.CreateParameter("?DrgType", DbType.Int32, Shortsupplies.DrgType),
                    DBFactory.CreateParameter("?SpecialDrgType", DbType.Int32, Shortsupplies.SpecialDrgType),
                    DBFactory.CreateParameter("?Factory", DbType.String, Shortsupplies.Factory),
                    DBFactory.CreateParameter("?FactoryAddr", DbType.String, Shortsupplies.FactoryAddr),
                    DBFactory.CreateParameter("?Style", DbType.String, Shortsupplies.Style),
                    DBFactory.CreateParameter("?Unit", DbType.String, Shortsupplies.Unit),
                    DBFactory.CreateParameter("?IsRetailUnit", DbType.Boolean, Shortsupplies.IsRetailUnit),
                    DBFactory.CreateParameter("?DoesType", DbType.String, Shortsupplies.DoesType),
                    DBFactory.CreateParameter("?ApvNo", DbType.String, Shortsupplies.ApvNo),
                    DBFactory.CreateParameter("?SBNo", DbType.String, Shortsupplies.SBNo),
                    DBFactory.CreateParameter("?Remark", DbType.String, remark),
                    DBFactory.CreateParameter("?StkQty", DbType.Int32, Shortsupplies.StkQty),
                    DBFactory.CreateParameter("?RetailStkQty", DbType.Int32, Shortsupplies.RetailStkQty),
                    DBFactory.CreateParameter("?SalePrice", DbType.Decimal, Shortsupplies.SalePrice),
                    DBFactory.CreateParameter("?MemberPrice", DbType.Decimal, Shortsupplies.MemberPrice),
                    DBFactory.CreateParameter("?NewPurcPrice", DbType.Decimal, Shortsupplies.NewPurcPrice),
                    DBFactory.CreateParameter("?LastSalePrice", DbType.Decimal, Shortsupplies.LastSalePrice),
                    DBFactory.CreateParameter("?ShelfNo", DbType.String, Shortsupplies.ShelfNo),
                    DBFactory.CreateParameter("?StkNo", DbType.String, Shortsupplies.StkNo),
                    DBFactory.CreateParameter("?RegMarks", DbType.String, Shortsupplies.RegMarks),
                    DBFactory.CreateParameter("?SupplierID", DbType.String, Shortsupplies.SupplierID),
                    DBFactory.CreateParameter("?SupplierName", DbType.String, Shortsupplies.SupplierName),
                    DBFactory.CreateParameter("?ShortSupplyCount", DbType.Int32, shortsupplycount),
                    DBFactory.CreateParameter("?ShortSupplyId", DbType.Int16, GlobalSale.LoginInfo.ID),

                    DBFactory.CreateParameter("?ShortSupplyName", DbType.String,  GlobalSale.LoginInfo.LoginName),
                    DBFactory.CreateParameter("?State", DbType.Boolean, 0),
                    DBFactory.CreateParameter("?RecordTime", DbType.DateTime,DateTime.Now)
                };
            return DBHelper.ExecuteNonQuery(strSql.ToString(), CommandType.Text, parameters);
        }

        public int UpdateShortSupplyInfo(int shortsupplycount,string remark, string goodcode)
        {
            // Sets the requested count and resets State to 0 for every row with this good code;
            // the remark is replaced only when a non-blank one is given.
            string sql = string.Format("update jxc_good_shortsupply set ShortSupplyCount={0},State=0 ", shortsupplycount);
            if (!string.IsNullOrWhiteSpace(remark))
            {
                sql = sql + " , Remark=?Remark ";
            }
           
            sql =  sql  + " where GoodCode=?GoodCode ";
            DbParameter[] parameters =
            {
                DBFactory.CreateParameter("?Remark", DbType.String, remark),
                DBFactory.CreateParameter("?GoodCode", DbType.String, goodcode)
            };
            return DBHelper.ExecuteNonQuery(sql, CommandType.Text, parameters);
        }
        public jxc_good_ShortSupply SelectShortSupplyInfo( string goodcode)
        {
            // Looks up the shortage record for this good code.
            string sql = "select  *  from  jxc_good_shortsupply where GoodCode=?GoodCode ";
            DbParameter[] parameters = { DBFactory.CreateParameter("?GoodCode", DbType.String, goodcode) };
            return DBHelper.ReaderToModel<jxc_good_ShortSupply>(sql,CommandType.Text, parameters);
        }
        /// <summary>
        /// 补货商品分页查询，
        /// </summary>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <param name="goodcode"></param>
        /// <param name="goodbarCode"></param>
        /// <param name="docode"></param>
        /// <param name="goodname"></param>
        /// <param name="apvno"></param>
        /// <returns></returns>
        public ObservableCollection<jxc_good_ShortSupply> SelectShortSupplyInfo(string startTime, string endTime, string goodcode, string goodbarCode, string docode, string goodname, string apvno, int state, int pageIndex, int pageSize, out int totalCount)
        {
            // RowNum numbers the matched rows through @i, which the cross join resets for each
            // run. Start and end times are passed as strings for MySQL to compare with RecordTime.
            string sql = "SELECT *," + "(@i:=@i+1) as RowNum from jxc_good_shortsupply,(SELECT @i:= 0) t  ";
            StringBuilder condition = new StringBuilder();
            condition.Append("  where RecordTime  between ?StartTime  and ?EndTime  ");
            // Any keyword box opens an "(1=0 or …)" group, so a row matching one keyword is
            // enough; the same flag closes it.
            bool hasKeyword = !string.IsNullOrWhiteSpace(goodcode) || !string.IsNullOrWhiteSpace(goodbarCode) || !string.IsNullOrWhiteSpace(docode) || !string.IsNullOrWhiteSpace(goodname) || !string.IsNullOrWhiteSpace(apvno);
            if (hasKeyword)
            {
                condition.Append(" and ( 1=0 ");
            }
            if (!string.IsNullOrWhiteSpace(goodcode))
            {
                condition.Append(" or  GoodCode  like  CONCAT('%',?GoodCode,'%') ");
            }
            if (!string.IsNullOrWhiteSpace(goodbarCode))
            {
                condition.Append(" or  GoodBarCode  like  CONCAT('%',?GoodBarCode,'%') ");
            }
            if (!string.IsNullOrWhiteSpace(docode))
            {
                condition.Append(" or  DoCode  like  CONCAT('%',?DoCode,'%') ");
            }
            if (!string.IsNullOrWhiteSpace(goodname))
            {
                condition.Append(" or GoodName  like  CONCAT('%',?GoodName,'%') ");
            }
            if (!string.IsNullOrWhiteSpace(apvno))
            {
                condition.Append(" or ApvNo  like  CONCAT('%',?ApvNo,'%') ");
            }
            if (hasKeyword)
            {
                condition.Append(") ");
            }
            // A state of -1 means every state.
            if (state!=-1)
            {
                condition.Append(string.Format(" and  State  =  {0} ", state));
                }
            string sqlPage = DataPage(pageIndex, pageSize);

            Func<DbParameter[]> createParameters = () => new DbParameter[]
            {
                DBFactory.CreateParameter("?StartTime", DbType.String, startTime),
                DBFactory.CreateParameter("?EndTime", DbType.String, endTime),
                DBFactory.CreateParameter("?GoodCode", DbType.String, goodcode),
                DBFactory.CreateParameter("?GoodBarCode", DbType.String, goodbarCode),
                DBFactory.CreateParameter("?DoCode", DbType.String, docode),
                DBFactory.CreateParameter("?GoodName", DbType.String, goodname),
                DBFactory.CreateParameter("?ApvNo", DbType.String, apvno)
            };
            // The count wraps the numbered select with the same conditions, giving the unpaged
            // total.
            totalCount = DBHelper.ExecuteScalar("select count(1) from (" + sql + condition.ToString() + ") v", CommandType.Text, createParameters()).ToSafeInt();
            return new ObservableCollection<jxc_good_ShortSupply>(DBHelper.ReaderToList<jxc_good_ShortSupply>(sql + condition.ToString() + " " + sqlPage, CommandType.Text, createParameters()));
        }
        /// <summary>
        /// /根据商品编号删除登记好的商品
        /// </summary>
        /// <param name="goodcode"></param>
        /// <returns></returns>
        public bool DeleteShortSupply( string goodcode)
        {
            // Returns true when at least one record for the good was deleted.
            string sql = "delete FROM jxc_good_shortsupply WHERE GoodCode=?GoodCode";
            DbParameter[] parameters = { DBFactory.CreateParameter("?GoodCode", DbType.String, goodcode) };
            int result= DBHelper.ExecuteNonQuery(sql, CommandType.Text, parameters);
            return result>0;
        }

        public bool EmptyShortSupply()
        {
            // Deletes every shortage record; false when the table was already empty.
            string sql = "delete FROM jxc_good_shortsupply ";
            int result = DBHelper.ExecuteNonQuery(sql, CommandType.Text);
            return result > 0;
        }

        /// <summary>
        /// 查询最近十条销售记录和用户名
        /// </summary>
        /// <returns></returns>

        public JXC_Trd_SaleList GetSaleMain_SellName()
        {
            // The query orders sale lines with seller names newest first and limits them to ten,
            // and the result is read through ReaderToModel as a single JXC_Trd_SaleList.
            string sql = "SELECT jxc_trd_salelist.*, jxc_s_user.UserName FROM jxc_trd_salelist  LEFT JOIN jxc_s_user on  jxc_trd_salelist.SellerID=jxc_s_user.ID  ORDER BY Trdtime  desc  LIMIT 0,10  ";
            return DBHelper.ReaderToModel<JXC_Trd_SaleList>(sql, CommandType.Text);
        }
    }
}
