/*
 * Reads and writes goods batches, goods base info, distribution records and nonconforming-goods
 * records through parameterised SQL run by DBHelper. Each method builds its own command text and
 * DbParameter array and runs it once. It then maps the first row to an entity, returns a
 * DataTable, or turns the affected-row count into a bool. The methods keep nothing between calls
 * and need no particular call order.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text;
using Evsatra.Base.DBUtility;
using Evsatra.Busi.Entity;

namespace Evsatra.Frm.TradeManage.DisQuality
{
    public class JXC_Trd_DisQualityService
    {
        private CommonService commonService = new CommonService();

        //获取商品批次信息
        public JXC_Good_Batch GetGoodBatchModel(string strGoodCode, string strBatchNo)
        {
            StringBuilder sb = new StringBuilder();
            // Only these columns are fetched from JXC_Good_Batch, so any entity property not
            // listed here cannot be filled by this query.
            sb.Append("select ID, NewRetailsPurcPrice, FirstCreateTime, LastMdfTime, Status, CommonMTDate, MajorMTDate, UsefulMTDate, GoodCode, GoodStdCode, BatchNo, MftDate, UsefulDate, MftDateEx, UsefulDateEx,StkQty, RetailsStkQty, NewPurcPrice,MftDateAccuracy,ValidPeriodAccuracy,Cost,RetailCost,NoSaleQty,NoSaleRetailQty ");
            sb.Append(" from JXC_Good_Batch ");
            sb.Append(" where GoodCode = ?GoodCode ");
            sb.Append(" and BatchNo = ?BatchNo ");
            // Goods code and batch number are bound as parameters, so the two values together pick
            // the batch row and are never spliced into the SQL text.
            DbParameter[] parameters = { DBFactory.CreateParameter("?GoodCode", DbType.String, strGoodCode),
                DBFactory.CreateParameter("?BatchNo", DbType.String, strBatchNo)};

            JXC_Good_Batch model = DBHelper.ReaderToModel<JXC_Good_Batch>(sb.ToString().Trim(),
            System.Data.CommandType.Text, parameters);
            // When no batch matches, an empty JXC_Good_Batch comes back instead of null, so
            // callers cannot test for null to detect a missing batch.
            if (model == null)
            {
                model = new JXC_Good_Batch();
            }
            return model;
        }
        //获取商品信息
        public JXC_Good_BaseInfo GetGoodModel(string GoodCode)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("select * ");
            sb.Append("  from JXC_Good_BaseInfo ");
            // Goods whose State is -1 are excluded, so looking one up behaves as if the code did
            // not exist.
            sb.Append(" where GoodCode=?GoodCode and State!=-1 ");
            DbParameter[] parameters = { DBFactory.CreateParameter("?GoodCode", DbType.String,GoodCode)};
            // Unlike GetGoodBatchModel, the result is not replaced with an empty object, so
            // whatever ReaderToModel yields for no row reaches the caller.
            return DBHelper.ReaderToModel<JXC_Good_BaseInfo>(sb.ToString().Trim(),
                System.Data.CommandType.Text, parameters);
        }

        //删除表中配货抬头和列表
        public bool DeleteLOMainList(string LoNo)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("delete from JXC_Trd_LOMain ");
            // Both deletes are limited to ChkState 0, so header and list rows with any other check
            // state stay in place even for the same LoNo.
            sb.Append(" where LoNo=?LoNo and ChkState=0;");
            sb.Append("delete from JXC_Trd_LOList ");
            sb.Append(" where LoNo=?LoNo and ChkState=0;");
            DbParameter[] parameters = {DBFactory.CreateParameter("?LoNo", DbType.String, 32, LoNo)};
            // Both statements go to the database as one command text separated by semicolons,
            // sharing the single ?LoNo parameter.
            int i= DBHelper.ExecuteNonQuery(sb.ToString().Trim(),
                System.Data.CommandType.Text, parameters);
            // True when the reported count is above zero; zero means neither table held an
            // unchecked row for LoNo.
            return i > 0;
        }

        /// <summary>
        /// 添加不合格信息
        /// </summary>
        /// <param name="model"></param>
        public bool AddDisQuality(jxc_trd_disquality model)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("insert into jxc_trd_disquality(");
            sb.Append("ID,DisNo,ApplyName,ApplyTime,GoodCode,GoodName,Style,Unit,Factory,ApvNo,BatchNo,Quantity,Price,MftTime,UsefulTime,Status,Source,DisReason,AuditName,AuditTime,AuditOpinion,DealOpinion,DealInfo,RecordName,Remark");
            sb.Append(") values (");
            sb.Append("?ID,?DisNo,?ApplyName,?ApplyTime,?GoodCode,?GoodName,?Style,?Unit,?Factory,?ApvNo,?BatchNo,?Quantity,?Price,?MftTime,?UsefulTime,?Status,?Source,?DisReason,?AuditName,?AuditTime,?AuditOpinion,?DealOpinion,?DealInfo,?RecordName,?Remark");
            sb.Append(") ");

            // The parameters follow the same order as the column list above; the string sizes (32,
            // 64, 128, 256, 512) are set on each parameter.
            DbParameter[] parameters ={
					DBFactory.CreateParameter("?ID", DbType.String, 64, Evsatra.Base.Utility.CommonUtil.CreateGUID()),
					DBFactory.CreateParameter("?DisNo", DbType.String, 32, model.DisNo),
					DBFactory.CreateParameter("?ApplyName", DbType.String, 32, model.ApplyName),
					DBFactory.CreateParameter("?ApplyTime", DbType.DateTime, model.ApplyTime) ,
					DBFactory.CreateParameter("?GoodCode", DbType.String, 64, model.GoodCode),
					DBFactory.CreateParameter("?GoodName", DbType.String, 128, model.GoodName),
					DBFactory.CreateParameter("?Style", DbType.String, 32, model.Style),
					DBFactory.CreateParameter("?Unit", DbType.String, 32, model.Unit),
					DBFactory.CreateParameter("?Factory", DbType.String, 128, model.Factory),
					DBFactory.CreateParameter("?ApvNo", DbType.String, 64, model.ApvNo),
					DBFactory.CreateParameter("?BatchNo", DbType.String, 64, model.BatchNo),
					DBFactory.CreateParameter("?Quantity", DbType.Int32, model.Quantity),
					DBFactory.CreateParameter("?Price", DbType.Decimal, model.Price),
					DBFactory.CreateParameter("?MftTime", DbType.String, 50, model.MftTime),
					DBFactory.CreateParameter("?UsefulTime", DbType.String, 50, model.UsefulTime),
					DBFactory.CreateParameter("?Status", DbType.Int32, model.Status),
					DBFactory.CreateParameter("?Source", DbType.String,128 , model.Source),
					DBFactory.CreateParameter("?DisReason", DbType.String,256 , model.DisReason),
					DBFactory.CreateParameter("?AuditName", DbType.String, 32, model.AuditName),
					DBFactory.CreateParameter("?AuditTime", DbType.DateTime, model.AuditTime),
					DBFactory.CreateParameter("?AuditOpinion", DbType.String,256 ,model.AuditOpinion),
					DBFactory.CreateParameter("?DealOpinion", DbType.String,256 , model.DealOpinion),
					DBFactory.CreateParameter("?DealInfo", DbType.String ,256 , model.DealInfo),
					DBFactory.CreateParameter("?RecordName", DbType.String, 32, model.RecordName),
                    DBFactory.CreateParameter("?Remark", DbType.String,512 , model.Remark)};

            // A successful single-row insert reports 1, which gives true.
            int rowsAffected = DBHelper.ExecuteNonQuery(sb.ToString().Trim(), System.Data.CommandType.Text, parameters);
            return rowsAffected > 0;
        }

        /// <summary>
        /// 设置商品批次的状态
        /// </summary>
        /// <param name="goodcode">商品编码</param>
        /// <param name="batchno">商品批次</param>
        /// <param name="status">商品状态</param>
        public bool SetBatchStatus(string goodcode, string batchno, bool status)
        {
            // Every row with this goods code and batch number is updated, and the bool is stored
            // as the batch Status.
            string sql = "update jxc_good_batch set Status=?status where goodcode=?goodcode and BatchNo=?batchno";
            DbParameter[] parameters ={
            DBFactory.CreateParameter("?status", DbType.Boolean, status),
            DBFactory.CreateParameter("?goodcode", DbType.String, 50, goodcode),
            DBFactory.CreateParameter("?batchno", DbType.String, 32, batchno) };
            int rowsAffected = DBHelper.ExecuteNonQuery(sql, CommandType.Text, parameters);
            // False means no batch row matched the goods code and batch number.
            return rowsAffected > 0;
        }

        /// <summary>
        /// 设置报损相关数量
        /// </summary>
        /// <param name="goodcode">商品编码</param>
        /// <param name="batchno">商品批次</param>
        /// <param name="status">商品状态</param>
        public bool SetBatchNoSaleQty(string goodcode, string batchno, bool status)
        {
            // Both quantity columns are set to database NULL for the matched batch; no quantity is
            // computed here.
            string sql = "update jxc_good_batch set NoSaleQty=?NoSaleQty,NoSaleRetailQty=?NoSaleRetailQty where goodcode=?goodcode and BatchNo=?batchno";
            DbParameter[] parameters ={
            DBFactory.CreateParameter("?NoSaleQty", DbType.Int32, DBNull.Value),
            DBFactory.CreateParameter("?NoSaleRetailQty", DbType.Int32, DBNull.Value),
            DBFactory.CreateParameter("?goodcode", DbType.String, 50, goodcode),
            DBFactory.CreateParameter("?batchno", DbType.String, 32, batchno) };
            int rowsAffected = DBHelper.ExecuteNonQuery(sql, CommandType.Text, parameters);
            // True when at least one batch row was matched and updated.
            return rowsAffected > 0;
        }

        /// <summary>
        /// 获取商品批次的数据集合
        ///batchInBuy，true 取商品批次表中整批零的批次集合，false进货单的批次集合
        ///hideStkQtyIsZero，true 隐藏配货库存和零售库存同时为0的数据，false不隐藏
        /// </summary>
        /// <param name="goodCode">商品编码</param>
        /// <param name="supplierId">供应商编码</param>
        /// <param name="batchInBuy"></param>
        /// <param name="hideStkQtyIsZero"></param>
        /// <returns></returns>
        public DataTable GetBatchByGoodCode(string GoodCode, string supplierId, bool batchInBuy = true, bool hideStkQtyIsZero = false)
        {
            // These SQL fragments stay empty unless a filter applies, so by default only the goods
            // code restricts the rows.
            string strSupplierID = "", hideZero = "";
            // Null arguments are bound as empty strings, so a null goods code only matches batches
            // whose goodcode is empty.
            DbParameter[] parameters = { DBFactory.CreateParameter("?GoodCode", DbType.String, GoodCode ?? ""),
                DBFactory.CreateParameter("?SupplierID", DbType.String, supplierId ?? "")};
            // This branch reads the batch table alone, and SupplierName is a constant empty column
            // so both branches return the same column set.
            if (batchInBuy)
            {
                if (hideStkQtyIsZero)
                {
                    // This keeps only batches where a stock quantity is above zero. Rows where both
                    // stock quantities are zero are left out.
                    hideZero = " and (StkQty>0 or RetailsStkQty>0) ";
                }
                // Rows come back sorted by BatchNo; hideZero is either empty or the stock filter,
                // never user text.
                return DBHelper.GetDataTable("SELECT BatchNo,StkQty,RetailsStkQty,LatelyBuyTime,NewPurcPrice,'' as SupplierName,Status,NoSaleQty,NoSaleRetailQty FROM jxc_good_batch WHERE goodcode=?GoodCode " + hideZero + " ORDER BY BatchNo", System.Data.CommandType.Text, parameters);
            }
            else
            {
                // ?SupplierID is always bound but only referenced when a supplier was given; null
                // or empty means batches from every supplier.
                if (!string.IsNullOrEmpty(supplierId))
                {
                    strSupplierID = " and bl.SupplierID=?SupplierID ";
                }
                if (hideStkQtyIsZero)
                {
                    // This uses the same stock filter as the whole-batch branch, so both
                    // branches filter alike.
                    hideZero = " and (bt.StkQty>0 or bt.RetailsStkQty>0) ";
                }
                // Although written as a LEFT JOIN, the WHERE test bt.BatchNo=bl.BatchNo drops
                // batches with no buy-list row of the same code and batch. GROUP BY bt.BatchNo
                // then folds several purchase rows of one batch into a single row. For example,
                // batch B1 bought twice yields one B1 row. With a supplier filter, only that
                // supplier's buy-list rows can match.
                return DBHelper.GetDataTable("SELECT bt.BatchNo,bt.StkQty,bt.RetailsStkQty,bt.LatelyBuyTime,bt.NewPurcPrice,bl.SupplierName,bt.Status,bt.NoSaleQty,bt.NoSaleRetailQty FROM jxc_good_batch bt LEFT JOIN jxc_trd_buylist bl ON bt.goodcode=bl.goodcode WHERE bt.goodcode=?GoodCode " + strSupplierID + hideZero + " AND bt.BatchNo=bl.BatchNo GROUP BY bt.BatchNo ORDER BY bt.BatchNo", System.Data.CommandType.Text, parameters);
            }
        }
    }
}
