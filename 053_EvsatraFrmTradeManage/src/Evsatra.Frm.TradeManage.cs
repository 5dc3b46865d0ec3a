/*
 * Provides the database reads, stock checks, batched SQL updates and monitoring-code XML report
 * files for trade documents such as purchases, returns, sales and loss records. Most readers build
 * SQL text and pass it to DBHelper, binding values as ?-prefixed parameters, while some list
 * readers append caller-supplied filter and sort fragments as raw text. Write operations that must
 * succeed together collect their statements in a list and hand the list to
 * DBHelper.ExecuteNonQueryTran in one call. For report files, BuildMonCodeFile(TrdNo) selects the
 * document kind from the first two characters of the number. ConvertToMainMonModel then builds the
 * header, ConvToMonCodeInfo builds the code rows, the XML writer saves the file, and the
 * document's IsBuildMCDFile flag is set through CommonService. GetMonCodeFalse lists the documents
 * that still have no file, and IsMonCodeRepeat counts earlier uses of a code by document prefix so
 * the caller can ask the user to confirm.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text;
using System.IO;

using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Base.UserCrl;
using Evsatra.Busi.Entity;
using Evsatra.Frm.TradeManage.BuyIn;
using System.Data;
using System.Data.Common;
using Evsatra.Common.SysCommon;
using Evsatra.Common.WCF;

namespace Evsatra.Frm.TradeManage
{
    /// <summary>
    /// Holds no state besides commonService; every method builds its own SQL and returns its result
    /// directly, so methods can be called in any order on one instance.
    /// </summary>
    public class TradeService
    {
        /// <summary>
        /// Used only in the monitoring-code flow: GetNow supplies the ActDate timestamps, and
        /// UpdateFieldValue sets IsBuildMCDFile after a file has been written.
        /// </summary>
        private CommonService commonService = new CommonService();

        /// <summary>
        /// Does nothing; the field initializer above creates commonService for every instance.
        /// </summary>
        public TradeService()
        {
        }

        /// <summary>
        /// 获取库存中药品列表。
        /// </summary>
        /// <param name="query">查询语句</param>
        /// <param name="order">排序语句</param>
        /// <returns></returns>
        public List<JXC_Good_BaseInfo> GetGoodList(string query, string order)
        {
            // Rows with state -1 are always excluded. A non-blank query is joined with " and ", so
            // it must be a bare condition without a leading where or and. For example, "GoodName
            // like '%a%'" gives "select * from JXC_Good_BaseInfo where state!=-1 and GoodName like
            // '%a%'". Null or whitespace query and order values are skipped.
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("select * ");
            sbSql.Append("  from JXC_Good_BaseInfo where state!=-1 ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sbSql.Append(" and " + query);
            }
            //排序
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                sbSql.Append(" order by " + order);
            }
            // Trim drops the trailing spaces left by the appended fragments; the rows are mapped
            // onto JXC_Good_BaseInfo by DBHelper.ReaderToList.
            return DBHelper.ReaderToList<JXC_Good_BaseInfo>(sbSql.ToString().Trim(), CommandType.Text);
        }

        public JXC_Good_Batch GetGoodBatchModel(string strGoodCode, string strBatchNo)
        {
            StringBuilder sbSql = new StringBuilder();
            // This column list also selects Cost and RetailCost, which GetBatchList and
            // GetBatchListByCode do not read.
            sbSql.Append(@"select ID, NewRetailsPurcPrice, FirstCreateTime, LastMdfTime, Status, CommonMTDate, MajorMTDate, UsefulMTDate, GoodCode, GoodStdCode, BatchNo, MftDate, UsefulDate, MftDateEx, UsefulDateEx,StkQty, RetailsStkQty, NewPurcPrice,MftDateAccuracy,ValidPeriodAccuracy,Cost,RetailCost  ");
            sbSql.Append("  from JXC_Good_Batch ");
            // Matches on both the goods code and the batch number, so one batch of one good is
            // addressed.
            sbSql.Append(" where GoodCode = ?GoodCode  ");
            sbSql.Append(" and BatchNo = ?BatchNo  ");

            DbParameter[] dbParameter =
            {
            DBFactory.CreateParameter("?GoodCode",DbType.String,strGoodCode),
            DBFactory.CreateParameter("?BatchNo",DbType.String,strBatchNo)
             };
            JXC_Good_Batch model = DBHelper.ReaderToModel<JXC_Good_Batch>(sbSql.ToString().Trim(), CommandType.Text, dbParameter);
            // A missing batch is turned into a new, empty JXC_Good_Batch, so this method never
            // returns null. Callers must test a field such as ID to tell that no row was found.
            if (model == null)
            {
                model = new JXC_Good_Batch();
            }
            return model;
        }

        /// <summary>
        /// 判断减少是否超出现有批次数量
        /// </summary>
        /// <param name="dic"></param>
        /// <returns></returns>
        public string ValidateGoodQuanty(Dictionary<string, int[]> dic)
        {
            // Each key has the form "GoodCode,BatchNo,GoodName". Each int[] holds the planned
            // whole-unit deduction at index 0 and the loose-unit deduction at index 1. An empty
            // result means every deduction fits; otherwise each problem adds one line ending in
            // \r\n.
            string msg = "";
            foreach (string key in dic.Keys)
            {
                // A key with fewer than three comma-separated parts throws
                // IndexOutOfRangeException. A good name that itself contains a comma appears only
                // up to that comma in the messages.
                string[] codes = key.Split(',');
                List<JXC_Good_Batch> list = GetBatchListByCode(codes[0], codes[1]);
                // When the batch is missing, one line is reported and the quantity checks are
                // skipped for that key.
                if (list.Count == 0)
                {
                    msg += String.Format("商品{0}({1})不存在批次({2})!\r\n", codes[2], codes[0], codes[1]);
                }
                else
                {
                    // Only the first row is compared; the lookup matches on both code and batch
                    // number.
                    var model = list[0];
                    // Zero or negative deductions are never checked. For example, with value {5,
                    // 0} and StkQty 3, only the whole-unit message is added, because the loose
                    // deduction is 0.
                    if ((dic[key][0] > 0 && dic[key][0] > model.StkQty))
                    {
                        msg += String.Format("商品{0}({1})将减少数量{2},大于现批次({3})库存数量{4}!\r\n", codes[2], model.GoodCode, dic[key][0], model.BatchNo, model.StkQty);
                    }
                    // The loose-unit deduction is compared against RetailsStkQty independently, so
                    // one key can produce two lines.
                    if (dic[key][1] > 0 && dic[key][1] > model.RetailsStkQty)
                    {
                        msg += String.Format("商品{0}({1})将减少数量{2},大于现批次({3})拆零库存数量{4}!\r\n", codes[2], model.GoodCode, dic[key][1], model.BatchNo, model.RetailsStkQty);
                    }
                }
            }
            return msg;
        }
        /// <summary>
        /// 判断减少是否超出现有批次数量 (chain return slips: whole and loose quantities as decimals)
        /// </summary>
        public string ValidateWaiteGoodQuanty(Dictionary<string, Evsatra.Frm.TradeManage.RtnOut.BatchStkQty> dic)
        {
            // Uses the same "GoodCode,BatchNo,GoodName" keys and messages as the int[] overload,
            // but reads the deductions from the StkQty and RetailStkQty properties of each value.
            string msg = "";
            foreach (string key in dic.Keys)
            {
                string[] codes = key.Split(',');
                // Batch lookup is identical to the dictionary overload above, so the two
                // validators report the same text for a missing batch.
                List<JXC_Good_Batch> list = GetBatchListByCode(codes[0], codes[1]);
                if (list.Count == 0)
                {
                    msg += String.Format("商品{0}({1})不存在批次({2})!\r\n", codes[2], codes[0], codes[1]);
                }
                else
                {
                    var model = list[0];
                    // As above, a non-positive deduction skips the comparison against the batch's
                    // whole-unit stock.
                    if (dic[key].StkQty > 0 && dic[key].StkQty > model.StkQty)
                    {
                        msg += String.Format("商品{0}({1})将减少数量{2},大于现批次({3})库存数量{4}!\r\n", codes[2], model.GoodCode, dic[key].StkQty, model.BatchNo, model.StkQty);
                    }
                    if (dic[key].RetailStkQty > 0 && dic[key].RetailStkQty > model.RetailsStkQty)
                    {
                        msg += String.Format("商品{0}({1})将减少数量{2},大于现批次({3})拆零库存数量{4}!\r\n", codes[2], model.GoodCode, dic[key].RetailStkQty, model.BatchNo, model.RetailsStkQty);
                    }
                }
            }
            return msg;
        }
        /// <summary>
        /// 判断减少是否超出现有批次数量
        /// </summary>
        /// <returns></returns>
        public string ValidateGoodQuanty(string goodCode, string goodName, string batchNo, bool isRetail, int count)
        {
            // Checks one good and batch at a time. isRetail chooses whether count is compared with
            // RetailsStkQty or with StkQty.
            string msg = "";
            List<JXC_Good_Batch> list = GetBatchListByCode(goodCode, batchNo);
            if (list.Count == 0)
            {
                msg += String.Format("商品{0}({1})不存在批次({2})!\r\n", goodName, goodCode, batchNo);
                // Returns right after the missing-batch line, so no quantity message can follow
                // it.
                return msg;
            }
            var model = list[0];
            // Unlike the dictionary overloads, there is no greater-than-zero guard here. A count
            // of 0 is flagged only when the stored stock is negative.
            if (isRetail)
            {
                if (count > model.RetailsStkQty)
                {
                    msg += String.Format("商品{0}({1})将减少数量{2},大于现批次({3})拆零库存数量{4}!\r\n", goodName, goodCode, count, batchNo, model.RetailsStkQty);
                }
            }
            else
            {
                if (count > model.StkQty)
                {
                    msg += String.Format("商品{0}({1})将减少数量{2},大于现批次({3})库存数量{4}!\r\n", goodName, goodCode, count, batchNo, model.StkQty);
                }
            }
            return msg;
        }

        /// <summary>
        /// 获取药品批次表列表。
        /// </summary>
        /// <param name="query">查询语句</param>
        /// <param name="order">排序语句</param>
        /// <returns></returns>
        public List<JXC_Good_Batch> GetBatchList(string query, string order)
        {
            // There is no state filter here, and a non-blank query follows " where ", so it must
            // not start with "and". Null or blank query and order values return every batch in
            // table order.
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("select ID, NewRetailsPurcPrice, FirstCreateTime, LastMdfTime, Status, CommonMTDate, MajorMTDate, UsefulMTDate, GoodCode, GoodStdCode, BatchNo, MftDate, UsefulDate,MftDateEx, UsefulDateEx,  StkQty, RetailsStkQty, NewPurcPrice,MftDateAccuracy,ValidPeriodAccuracy  ");
            sbSql.Append("  from JXC_Good_Batch ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sbSql.Append(" where " + query);
            }
            //排序
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                sbSql.Append(" order by " + order);
            }
            return DBHelper.ReaderToList<JXC_Good_Batch>(sbSql.ToString().Trim(), CommandType.Text);

        }

        /// <summary>
        /// Shared lookup for the validators. A null code or batch is bound as an empty string, so
        /// it matches only rows whose column is empty. It does not select Cost or RetailCost.
        /// </summary>
        private List<JXC_Good_Batch> GetBatchListByCode(string goodCode, string batchNo)
        {
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("select ID, NewRetailsPurcPrice, FirstCreateTime, LastMdfTime, Status, CommonMTDate, MajorMTDate, UsefulMTDate, GoodCode, GoodStdCode, BatchNo, MftDate, UsefulDate,MftDateEx, UsefulDateEx,  StkQty, RetailsStkQty, NewPurcPrice,MftDateAccuracy,ValidPeriodAccuracy  ");
            sbSql.Append("  from JXC_Good_Batch ");
            sbSql.Append(" where GoodCode=?GoodCode and BatchNo=?BatchNo ");
            DbParameter[] dbParameter =
            {
                DBFactory.CreateParameter("?GoodCode", DbType.String, goodCode ?? ""),
                DBFactory.CreateParameter("?BatchNo", DbType.String, batchNo ?? "")
            };
            return DBHelper.ReaderToList<JXC_Good_Batch>(sbSql.ToString().Trim(), CommandType.Text, dbParameter);
        }
        /// <summary>
        /// Rows with State -1 are excluded. The ReaderToModel result is returned unchanged, with no
        /// empty-object fallback as in GetGoodBatchModel, so callers must handle a missing good
        /// themselves.
        /// </summary>
        public JXC_Good_BaseInfo GetBaseInfoModel(string GoodCode)
        {
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("select * ");
            sbSql.Append("  from JXC_Good_BaseInfo ");
            sbSql.Append(" where GoodCode=?GoodCode and State!=-1 ");

            DbParameter[] dbParameter =
            {
                DBFactory.CreateParameter("?GoodCode", DbType.String, GoodCode),   
            };

            return DBHelper.ReaderToModel<JXC_Good_BaseInfo>(sbSql.ToString().Trim(), CommandType.Text, dbParameter);
        }
        /// <summary>
        /// Same as GetBaseInfoModel, but keyed on GoodStdCode instead of GoodCode.
        /// </summary>
        public JXC_Good_BaseInfo GetStdBaseInfoModel(string GoodStdCode)
        {
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("select * ");
            sbSql.Append("  from JXC_Good_BaseInfo ");
            sbSql.Append(" where GoodStdCode=?GoodStdCode and State!=-1 ");

            DbParameter[] dbParameter =
                {
                    DBFactory.CreateParameter("?GoodStdCode", DbType.String, GoodStdCode)   
                };

            return DBHelper.ReaderToModel<JXC_Good_BaseInfo>(sbSql.ToString().Trim(), CommandType.Text, dbParameter);
        }

        /// <summary>
        /// Counts batches that are not referenced by check document chkNo. A batch counts as
        /// referenced when a check-list row of that document has the same GoodCode and BatchNo. A
        /// null chkNo is bound as empty, so only check rows with an empty number are excluded.
        /// </summary>
        public int GetNBatchExistsInChkCount(string query, string chkNo)
        {
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append(@" select count(1) ");
            sbSql.Append("  from  JXC_Good_Batch ");
            sbSql.Append(@" where id not in ( ");
            sbSql.Append(@" SELECT a.id from jxc_good_batch a inner join jxc_trd_chklist b on a.goodcode=b.goodcode and a.batchno=b.batchno  where b.chkno=?ChkNo");
            sbSql.Append(@") ");
            // The extra condition is appended after the NOT IN clause with " and ". Only
            // JXC_Good_Batch columns are in scope here because there is no join.
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sbSql.Append(" and " + query);
            }

            DbParameter[] dbParameter =
            {
                DBFactory.CreateParameter("?ChkNo", DbType.String, chkNo ?? "")
            };

            Object obj1 = DBHelper.ExecuteScalar(sbSql.ToString().Trim(), CommandType.Text, dbParameter);
            // The count(1) scalar is converted to int; zero means every batch already belongs to
            // the check document.
            return Convert.ToInt32(obj1);
        }
        /// <summary>
        /// Row counterpart of GetNBatchExistsInChkCount, with the same exclusion by check document,
        /// joined to goods base info for names, prices and shelf data. The base-info join lets a
        /// filter name base-info columns here, but the same filter would fail in the count method,
        /// which has no join.
        /// </summary>
        public List<JXC_Good_BatchEx> GetNBatchExistsInChk(string query, string chkNo, string order)
        {
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append(@" select ID, JXC_Good_Batch.NewRetailsPurcPrice, FirstCreateTime, LastMdfTime, JXC_Good_Batch.GoodCode, ");
            sbSql.Append(@"JXC_Good_Batch.GoodStdCode, BatchNo, MftDate, UsefulDate,MftDateEx, UsefulDateEx, JXC_Good_Batch.StkQty, RetailsStkQty, JXC_Good_Batch.NewPurcPrice,GoodName,Factory,StkNo,ShelfNo,SalePrice,RetailPrice,JXC_Good_BaseInfo.NewPurcPrice NewPrice, JXC_Good_BaseInfo.NewRetailPurcPrice NewRetailPrice, ");
            // Uses the SQL IF() function: when the batch's accuracy value is null or 2, the good's
            // base-info value is used instead. For example, batch MftDateAccuracy 2 with base
            // value 1 yields 1, while batch value 0 yields 0.
            sbSql.Append(@" IF(JXC_Good_Batch.MftDateAccuracy is null or JXC_Good_Batch.MftDateAccuracy=2,JXC_Good_BaseInfo.MftDateAccuracy ,JXC_Good_Batch.MftDateAccuracy) MftDateAccuracy, ");
            sbSql.Append(@" IF(JXC_Good_Batch.ValidPeriodAccuracy is null or JXC_Good_Batch.ValidPeriodAccuracy=2,JXC_Good_BaseInfo.ValidPeriodAccuracy ,JXC_Good_Batch.ValidPeriodAccuracy) ValidPeriodAccuracy,JXC_Good_BaseInfo.ApvNo,JXC_Good_BaseInfo.Style ");
            // The inner select is aliased back to jxc_good_batch, so the outer
            // JXC_Good_Batch-qualified column names still resolve to the filtered rows.
            sbSql.Append(@"   FROM ( SELECT * from jxc_good_batch  ");
            sbSql.Append(@" where id not in ( ");
            sbSql.Append(@" SELECT a.id from jxc_good_batch a inner join jxc_trd_chklist b on a.goodcode=b.goodcode and a.batchno=b.batchno where b.chkno=?ChkNo");
            sbSql.Append(@"  )) jxc_good_batch ");
            sbSql.Append(@" INNER join jxc_good_baseinfo on JXC_Good_Batch.GoodCode=jxc_good_baseinfo.GoodCode  ");
            // The filter is joined with " and " to the ON clause of the inner join, which for an
            // inner join restricts the result just as a where clause would.
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sbSql.Append(" and " + query);
            }
            //排序
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                sbSql.Append(" order by " + order);
            }

            DbParameter[] dbParameter =
            {
                DBFactory.CreateParameter("?ChkNo", DbType.String, chkNo ?? "")
            };

            // The ChkNo parameter is bound once and used inside the derived table's subquery.
            return DBHelper.ReaderToList<JXC_Good_BatchEx>(sbSql.ToString().Trim(), CommandType.Text, dbParameter);
        }
        /// <summary>
        /// 更新请购单状态
        /// </summary>
        /// <param name="purNo"></param>
        /// <param name="state">待入库0，已入库1</param>
        /// <returns></returns>
        public bool UpdatePurMainState(string purNo, bool state)
        {
            StringBuilder sbSql = new StringBuilder();
            // The bool is formatted into the SQL text as True or False, which the SQL engine reads
            // as boolean literals. Only PurNo is bound as a parameter.
            sbSql.Append(string.Format("update jxc_trd_purchasemain set State = {0} ", state));
            sbSql.Append(" where PurNo=?PurNo ");
            DbParameter[] dbParameter =
            {
                DBFactory.CreateParameter("?PurNo", DbType.String, purNo)
            };
            int index = DBHelper.ExecuteNonQuery(sbSql.ToString().Trim(), CommandType.Text, dbParameter);
            // Returns false when no purchase row has this number, as well as when the update
            // changes nothing.
            return index > 0;
        }

        public bool UpDateBuyMainOrdNo(string inStkNo, string orderNo)
        {
            StringBuilder sbSql = new StringBuilder();
            // A null orderNo is stored as an empty string. The result is true only when at least
            // one buy-main row matched inStkNo.
            sbSql.Append("update jxc_trd_buymain set OrdNo = ?OrdNo ");
            sbSql.Append(" where InStkNo=?InStkNo ");
            DbParameter[] dbParameter =
            {
                DBFactory.CreateParameter("?OrdNo", DbType.String, orderNo ?? ""),
                DBFactory.CreateParameter("?InStkNo", DbType.String, inStkNo)
            };
            int index = DBHelper.ExecuteNonQuery(sbSql.ToString().Trim(), CommandType.Text, dbParameter);
            return index > 0;
        }
        public bool DelBuyListFromPur(JXC_Trd_BuyMain buyMain, List<JXC_Trd_BuyList> listBuyList, List<JXC_Trd_MonCode> monCodeList, string purNo)
        {
            // Collects all statements first: the main update from GetMainUpdateSql2, one delete
            // per buy line, one delete per monitoring-code row, and a reset of the purchase order
            // state to 0. The whole list is then run in one ExecuteNonQueryTran call, whose bool
            // is returned.
            JXC_Trd_BuyInService bll = new JXC_Trd_BuyInService();
            List<string> list = new List<string>();
            list.Add(bll.GetMainUpdateSql2(buyMain));
            for (int i = 0; i < listBuyList.Count; i++)
            {
                list.Add(bll.GetListDelSql(listBuyList[i]));
                #region 送达方上下游数据接口操作记录表 dataoperation
                // One upload record with OperaType 3 is queued per buy line before the statements
                // run. Any exception while queuing it is swallowed, so queuing never stops the
                // deletion, and the record stays queued even if the later transaction returns
                // false.
                try
                {
                    Evsatra_UpLoad dataoperation = new Evsatra_UpLoad();
                    dataoperation.OperaType = 3;
                    dataoperation.OperaTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    dataoperation.OrderNo = listBuyList[i].InStkNo;
                    LoadData.SetStaticList(dataoperation);
                    LoadDataWCF.Add(dataoperation);
                }
                catch
                { }
                #endregion
            }
            for (int i = 0; i < monCodeList.Count; i++)
            {
                // Both the row ID and TrdID must match for a monitoring-code row to be deleted;
                // the values are quoted into the text rather than bound.
                list.Add(String.Format("delete from jxc_trd_moncode where id='{0}' and TrdID='{1}'", monCodeList[i].ID, monCodeList[i].TrdID));

            }
            // Setting State back to 0 returns the purchase order to the pending state; see
            // UpdatePurMainState.
            list.Add(string.Format("update jxc_trd_purchasemain set State = 0 where PurNo='{0}' ;", purNo));
            return DBHelper.ExecuteNonQueryTran(list);
        }

        /// <summary>
        /// 获取商品监管码
        /// </summary>
        /// <param name="query"></param>
        /// <param name="order"></param>
        /// <returns></returns>
        public List<JXC_Trd_MonCode> GetMonCodeList(string query, string order)
        {
            // A non-blank query follows " where ", so it must be a bare condition.
            // ConvToMonCodeInfo calls this with a TrdNo filter and no order.
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("select *  ");
            sbSql.Append("  from jxc_trd_moncode ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sbSql.Append(" where " + query);
            }
            //排序
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                sbSql.Append(" order by " + order);
            }
            return DBHelper.ReaderToList<JXC_Trd_MonCode>(sbSql.ToString().Trim(), CommandType.Text);

        }

        /// <summary>
        ///  企业药监码获取
        /// </summary>
        /// <returns></returns>
        public JXC_B_Seller GetCorpModel(string ID)
        {
            // Reads a seller by ID. The monitoring-code header uses its CorpMonCode, and a null or
            // empty value there stops file generation for GJ and TC documents.
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("select * ");
            sbSql.Append("  from JXC_B_Seller ");
            sbSql.Append(" where ID=?ID ");
            DbParameter[] dbParameter =
            {
                DBFactory.CreateParameter("?ID", DbType.String, ID)
            };
            return DBHelper.ReaderToModel<JXC_B_Seller>(sbSql.ToString().Trim(), CommandType.Text, dbParameter);
        }

        /// <summary>
        /// 获取监管码加载方式设置
        /// </summary>
        /// <param name="MonCodeDrgFlag"></param>
        /// <returns></returns>
        public List<JXC_B_MonCodeMap> GetMonCodeMapModel(string MonCodeDrgFlag)
        {
            // Returns every mapping row for one drug flag; the parameter is declared with size 8.
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("select * ");
            sbSql.Append("  from JXC_B_MonCodeMap ");
            sbSql.Append(" where MonCodeDrgFlag=?MonCodeDrgFlag  ");

            DbParameter[] dbParameter =
            {
                DBFactory.CreateParameter("?MonCodeDrgFlag", DbType.String,8, MonCodeDrgFlag),   
            };

            return DBHelper.ReaderToList<JXC_B_MonCodeMap>(sbSql.ToString().Trim(), CommandType.Text, dbParameter);
        }

        /// <summary>
        /// 生成监管码上报文件
        /// </summary>
        public bool BuildMonCodeFile(MainMonCodeInfo monModel, List<MonCodeInfo> list)
        {
            try
            {
                // The file name is Name_CorpOrderID_BillID plus ".xml". For example, Name "321",
                // CorpOrderID "A" and BillID "B" give "321_A_B.xml". FileMode.Create below
                // replaces an existing file with the same name.
                string fileName = monModel.Name + "_" + monModel.CorpOrderID + "_" + monModel.BillID;
                //监管码上报文件名
                string buildFilePath = Global.GetInstance().MCDBuildFilePath;
                // An empty configured path falls back to a MonCodeDir folder under the application
                // start-up directory, which is created when missing.
                if (string.IsNullOrEmpty(buildFilePath))
                {
                    buildFilePath = Application.StartupPath + "\\" + "MonCodeDir";
                }
                if (!Directory.Exists(buildFilePath))
                {
                    Directory.CreateDirectory(buildFilePath);
                }

                using (FileStream fs = new FileStream(buildFilePath + "\\" + fileName + ".xml", FileMode.Create))
                {
                    using (StreamWriter sw = new StreamWriter(fs, System.Text.Encoding.UTF8))
                    {
                        // The XML is written as plain text rather than through an XML writer, so
                        // indentation and line breaks come from the verbatim string literals.
                        sw.Write("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
                        sw.Write(@"
<Document xmlns:xsi=""http://www1.drugadmin.com"" Version=""3.0"" SN=""computer"" License=""license"">");
                        sw.Write(String.Format(@"
	<Event ID=""{0}"">", monModel.EventID));
                        sw.Write(String.Format(@"
		<Bill Name=""{0}"" BillID=""{1}"" CorpOrderID=""{2}"" ", monModel.Name, monModel.BillID, monModel.CorpOrderID));
                        // Name selects which header attributes close the Bill start tag. Each of
                        // the six branches ends with ">", and the same six names drive the per-row
                        // attributes written below.
                        if (monModel.Name.Equals("102"))
                        {
                            sw.Write(String.Format(@"Actor=""{0}"" ActDate=""{1}"" FromCorpID=""{2}"">", monModel.Actor, monModel.ActDate, monModel.FromCorpID));
                        }
                        else if (monModel.Name.Equals("103"))
                        {
                            sw.Write(String.Format(@"OutBillNo=""{0}"" Actor=""{1}"" ReturnType=""{2}"" ReturnCase=""{3}"" FromCorpID=""{4}"" ActDate=""{5}"">", monModel.OutBillNo, monModel.Actor, monModel.ReturnType, monModel.ReturnCase, monModel.FromCorpID, monModel.ActDate));
                        }
                        else if (monModel.Name.Equals("202"))
                        {
                            sw.Write(String.Format(@"InCorpOrderID=""{0}"" ReturnType=""{1}"" ReturnCase=""{2}"" ToCorpID=""{3}"" Actor=""{4}"" ActDate=""{5}"">", monModel.InCorpOrderID, monModel.ReturnType, monModel.ReturnCase, monModel.ToCorpID, monModel.Actor, monModel.ActDate));
                        }
                        else if (monModel.Name.Equals("321"))
                        {
                            sw.Write(String.Format(@"Actor=""{0}"" ActDate=""{1}"">", monModel.Actor, monModel.ActDate));
                        }
                        else if (monModel.Name.Equals("205"))
                        {
                            sw.Write(String.Format(@"DestoryType=""{0}"" DestructionExecutor=""{1}"" DestrExecutorCID=""{2}"" DestructionSupervisor=""{3}"" DestrSupervisorCID=""{4}""  Actor=""{5}"" ActDate=""{6}"">", monModel.DestoryType, monModel.DestructionExecutor, monModel.DestrExecutorCID, monModel.DestructionSupervisor, monModel.DestrSupervisorCID, monModel.Actor, monModel.ActDate));
                        }
                        else if (monModel.Name.Equals("206"))
                        {
                            sw.Write(String.Format(@"Actor=""{0}"" ActDate=""{1}"" >", monModel.Actor, monModel.ActDate));
                        }
                        sw.Write(@"
			<DataField>");
                        // Each Data element always carries Code. Name 102 adds UpperCorpOrderID,
                        // 103 adds it plus the customer ID and ID type, 321 adds only the customer
                        // fields, and 202, 205 and 206 add nothing more.
                        foreach (MonCodeInfo info in list)
                        {
                            sw.Write(String.Format(@"
				<Data Code=""{0}"" ", info.Code));
                            if (monModel.Name.Equals("102"))
                            {
                                sw.Write(String.Format(@"UpperCorpOrderID=""{0}""/>", info.UpperCorpOrderID));
                            }
                            else if (monModel.Name.Equals("103"))
                            {
                                sw.Write(String.Format(@"UpperCorpOrderID=""{0}"" CustomerID=""{1}"" CustomerIDType=""{2}""/>", info.UpperCorpOrderID, info.CustomerID, info.CustomerIDType));
                            }
                            else if (monModel.Name.Equals("202"))
                            {
                                sw.Write(@"/>");
                            }
                            else if (monModel.Name.Equals("321"))
                            {
                                sw.Write(String.Format(@"CustomerID=""{0}"" CustomerIDType=""{1}""/>", info.CustomerID, info.CustomerIDType));
                            }
                            else if (monModel.Name.Equals("205"))
                            {
                                sw.Write(@"/>");
                            }
                            else if (monModel.Name.Equals("206"))
                            {
                                sw.Write(@"/>");
                            }
                        }
                        sw.Write(@"
			</DataField>");
                        sw.Write(@"
		</Bill>");
                        sw.Write(@"
	</Event>");
                        sw.Write(@"
</Document>");
                        sw.Close();
                        fs.Close();
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                // Any failure, such as an unwritable directory or a bad path character in the file
                // name, is logged and reported as false rather than thrown.
                ErrorHandler.LogError("JXC.Frm.TradeManage", "生成监管码上报文件失败", ex, false);
                return false;
            }
        }

        /// <summary>
        /// 生成监管码上报文件
        /// </summary>
        public bool BuildMonCodeFile(string fileName, string type, List<MonCodeInfo> list)
        {
            // Flat report format: the caller supplies the file name, and GetMonCodeInfo turns the
            // document type code into the Event Name and MainAction attributes.
            try
            {
                string Name = "";
                string MainAction = "";
                // Both values are always assigned. SY, PD and unknown types produce empty strings,
                // and the file is still written with empty Name and MainAction.
                GetMonCodeInfo(type, ref Name, ref MainAction);

                //监管码上报文件名
                string buildFilePath = Global.GetInstance().MCDBuildFilePath;
                if (string.IsNullOrEmpty(buildFilePath))
                {
                    buildFilePath = Application.StartupPath + "\\" + "MonCodeDir";
                }
                if (!Directory.Exists(buildFilePath))
                {
                    Directory.CreateDirectory(buildFilePath);
                }
                
                // Uses the same directory rules as the other overload, and also replaces an
                // existing file of the same name.
                using (FileStream fs = new FileStream(buildFilePath + "\\" + fileName + ".xml", FileMode.Create))
                {
                    using (StreamWriter sw = new StreamWriter(fs, System.Text.Encoding.UTF8))
                    {
                        sw.Write("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
                        sw.Write(@"
<Document xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" SN=""000000000000"" License=""GICOM手持终端"" Version=""2.10"">");
                        sw.Write(@"
<Events>");
                        sw.Write(String.Format(@"
	<Event Name=""{0}"" MainAction=""{1}"">", Name, MainAction));
                        sw.Write(@"
		<DataField>");
                        // Unlike the header-based overload, each row carries its own Actor,
                        // ActDate, order, product, batch and production date, so one file can mix
                        // actors and dates.
                        foreach (MonCodeInfo info in list)
                        {
                            sw.Write(String.Format(@"
			 <Data Code=""{0}"" Actor=""{1}"" ActDate=""{2}"" CorpOrderID=""{3}"" CorpProductID=""{4}"" CorpBatchNo=""{5}"" ProduceDate=""{6}"" />", info.Code, info.Actor, info.ActDate, info.CorpOrderID, info.CorpProductID, info.CorpBatchNo, info.ProduceDate));
                        }
                        sw.Write(@"
		</DataField>");
                        sw.Write(@"
	</Event>");
                        sw.Write(@"
</Events>");
                        sw.Write(@"
</Document>");
                        sw.Close();
                        fs.Close();
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                // Logged with the same source and message as the other overload, so the log does
                // not show which format failed.
                ErrorHandler.LogError("JXC.Frm.TradeManage", "生成监管码上报文件失败", ex, false);
                return false;
            }
        }

        public void GetMonCodeInfo(string type, ref string Name, ref string MainAction)
        {
            // Fills both ref outputs for any input; GJ, TC, TR and CF get non-empty values, and
            // every other type gets empty ones.
            switch (type)
            {
                case "GJ":
                    Name = "PurchaseWareHouseIn";
                    MainAction = "WareHouseIn";
                    break;
                case "TC":
                    Name = "ReturnWareHouseOut";
                    MainAction = "WareHouseOut";
                    break;
                case "TR":
                    Name = "ReturnWareHouseIn";
                    MainAction = "WareHouseIn";
                    break;
                case "CF":
                    Name = "SalesWareHouseOut";
                    MainAction = "WareHouseOut";
                    break;
                case "SY":
                    Name = "";
                    MainAction = "";
                    break;
                case "PD":
                    Name = "";
                    MainAction = "";
                    break;

                default:
                    Name = "";
                    MainAction = "";
                    break;
            }
        }
        #region 生成监管码文件共用方法

        /// <summary>
        /// 根据药品数字编码或药品条形码或助记符获取所有药品数字编码
        /// </summary>
        /// <param name="code">数字编码或条码或助记符</param>
        /// <returns>药品数字编码</returns>
        public List<string> GetGoodCodes(string code)
        {
            // A code is matched as a prefix of GoodCode or GoodBarCode, and as a substring of
            // DoCode or ApvNo. For example, "69" returns goods whose code or barcode starts with
            // 69 or whose DoCode or ApvNo contains 69. A null code is bound as empty, so the
            // pattern becomes "%" and matches every row with non-null columns.
            List<string> codeList = new List<string>();

            StringBuilder sbSql = new StringBuilder();
            sbSql.Append(@"select goodCode ");
            sbSql.Append(" from jxc_good_baseinfo ");
            sbSql.Append(" where GoodCode like CONCAT(?Code,'%') or GoodBarCode like CONCAT(?Code,'%') or DoCode like CONCAT('%',?Code,'%') or ApvNo like CONCAT('%',?Code,'%') ");

            DbParameter[] dbParameter =
            {
                DBFactory.CreateParameter("?Code", DbType.String, code ?? "")
            };

            List<JXC_Good_BaseInfo> listGoodCode = DBHelper.ReaderToList<JXC_Good_BaseInfo>(sbSql.ToString().Trim(), CommandType.Text, dbParameter);
            // Only GoodCode is kept from each row; state -1 goods are not excluded here.
            foreach (JXC_Good_BaseInfo model in listGoodCode)
            {
                codeList.Add(model.GoodCode);
            }
            return codeList;
        }

        /// <summary>
        ///验证监管码有效性
        /// </summary>
        public bool IsMonCodeRepeat(string monCode, string orderType, out string message)
        {
            // Only the first two characters of the document type are used. A null or one-character
            // orderType throws.
            orderType = orderType.Substring(0, 2);

            DbParameter[] dbParameter =
            {
                DBFactory.CreateParameter("?MonCode", DbType.String, monCode ?? "")
            };
            // Loads every recorded use of this code across all documents; the branches below
            // classify the uses by the TrdNo prefix.
            List<JXC_Trd_MonCode> listMoncode = DBHelper.ReaderToList<JXC_Trd_MonCode>("select * from jxc_trd_moncode where MonCode=?MonCode", CommandType.Text, dbParameter);

            // For a purchase, a warning is raised when purchases (GJ) outnumber purchase returns
            // (TC), meaning the code is still in stock. For example, GJ 1 and TC 0 warns, while GJ
            // 1 and TC 1 passes.
            if (orderType == "GJ")
            {
                int gj = 0;//采购数量
                int tc = 0;//采退数量
                foreach (JXC_Trd_MonCode model in listMoncode)
                {
                    if (model.TrdNo.StartsWith("GJ"))
                    {
                        gj++;
                    }
                    else if (model.TrdNo.StartsWith("TC"))
                    {
                        tc++;
                    }
                }
                if (gj > tc)
                {
                    message = "该监管码已入库，是否继续？";
                    return true;
                }
            }
            else if (orderType == "TC")
            {
                // For a purchase return, a warning is raised when the code was never purchased, or
                // when returns already match or exceed purchases. For example, GJ 2 and TC 2 warns
                // as already returned.
                int gj = 0;//采购数量
                int tc = 0;//采退数量
                foreach (JXC_Trd_MonCode model in listMoncode)
                {
                    if (model.TrdNo.StartsWith("GJ"))
                    {
                        gj++;
                    }
                    else if (model.TrdNo.StartsWith("TC"))
                    {
                        tc++;
                    }
                }
                if (gj == 0)
                {
                    message = "该监管码未入库或入库时未使用监管码！是否继续？";
                    return true;
                }
                if (gj <= tc)
                {
                    message = "该监管码已退货，是否继续？";
                    return true;
                }
            }
            else if (orderType == "SY")
            {
                // Any earlier SY record triggers the warning, whatever the other records are.
                int sy = 0;
                foreach (JXC_Trd_MonCode model in listMoncode)
                {
                    if (model.TrdNo.StartsWith("SY"))
                    {
                        sy++;
                    }
                }
                if (sy > 0)
                {
                    message = "该监管码是否已做损益处理，是否继续？";
                    return true;
                }
            }
            else
            {
                // All other types compare return-ins (TR) against outgoing records. FY records are
                // counted in gz, and GJ and TC records are ignored in this branch.
                int tr = 0;
                int xs = 0;
                int gz = 0;
                int ck = 0;
                int kf = 0;
                int cf = 0;
                foreach (JXC_Trd_MonCode model in listMoncode)
                {
                    if (model.TrdNo.StartsWith("TR"))
                    {
                        tr++;
                    }
                    else if (model.TrdNo.StartsWith("XS"))
                    {
                        xs++;
                    }
                    else if (model.TrdNo.StartsWith("FY"))
                    {
                        gz++;
                    }
                    else if (model.TrdNo.StartsWith("CK"))
                    {
                        ck++;
                    }
                    else if (model.TrdNo.StartsWith("KF"))
                    {
                        kf++;
                    }
                    else if (model.TrdNo.StartsWith("CF"))
                    {
                        cf++;
                    }
                }
                // can is returns minus outgoing uses. For example, tr 0 and xs 1 give -1, and tr 2
                // and xs 1 give 1.
                int can = tr - xs - gz - ck - kf - cf;
                // For a sales return (TR), a warning is raised when no outgoing record exists at
                // all, or when earlier returns already exceed outgoing uses (can > 0). For
                // example, xs 1 with tr 1 gives can 0 and no warning.
                if (orderType == "TR")
                {
                    if (xs == 0 && gz == 0 && ck == 0 && kf == 0 && cf == 0)
                    {
                        message = "该监管码未销售或销售时未使用监管码！是否继续？";
                        return true;
                    }
                    if (can > 0)
                    {
                        message = "该监管码已退货，是否继续？";
                        return true;
                    }
                }
                else if (can < 0)
                {
                    // For outgoing types such as XS, can becomes negative as soon as outgoing
                    // records outnumber TR records. For example, one earlier XS with no TR already
                    // warns, because purchases are not counted here.
                    message = "该监管码已出库，是否继续？";
                    return true;
                }
            }

            // false with an empty message means no confirmation is needed; true means the caller
            // should show message and ask whether to continue.
            message = "";
            return false;
        }

        /// <summary>
        /// 获取药品供应商信息表 根据ID
        /// </summary>
        public JXC_B_Seller GetSupplierByID(string supplierID)
        {
            // Reads the same table as GetCorpModel, but binds a null ID as an empty string instead
            // of passing null.
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append(@"select * ");
            sbSql.Append(" from jxc_b_seller ");
            sbSql.Append(" where ID=?ID");

            DbParameter[] dbParameter =
            {
                DBFactory.CreateParameter("?ID", DbType.String, supplierID ?? "")
            };

            return DBHelper.ReaderToModel<JXC_B_Seller>(sbSql.ToString().Trim(), CommandType.Text, dbParameter);
        }

        /// <summary>
        /// 通过供应商信息表获取取货证元素规格类型编码
        /// </summary>
        /// <returns>返回药品规格类型编码列表</returns>
        public List<string> GetRxType(string supplierID)
        {
            // Returns an empty list when the supplier is missing or its RX text is empty.
            List<string> listRxType = new List<string>();
            JXC_B_Seller modelSupplier = GetSupplierByID(supplierID);
            if (modelSupplier != null)
            {
                string rxType = modelSupplier.RX;
                if (!string.IsNullOrEmpty(rxType))
                {
                    // Split uses the enumeration comma '、', not ','. A part with surrounding
                    // spaces or a name outside the switch gets an empty string, so the list always
                    // has one entry per part.
                    string[] strRxTypes = rxType.Split('、');
                    foreach (string rx in strRxTypes)
                    {
                        string Types = "";
                        switch (rx)
                        {
                            case "治疗诊断性生物制品": Types = "J1"; break;
                            case "疫苗": Types = "I3"; break;
                            case "诊断药品": Types = "J"; break;
                            case "血液制品": Types = "I2"; break;
                            case "放射性药品": Types = "H"; break;
                            case "抗生素": Types = "F"; break;
                            case "化学原料药": Types = "D"; break;
                            case "中成药": Types = "B"; break;
                            case "血清": Types = "I1"; break;
                            case "生物制品": Types = "I"; break;
                            case "生化药品": Types = "G"; break;
                            case "化学药制剂": Types = "E"; break;
                            case "中药饮片": Types = "C"; break;
                            case "中药材": Types = "A"; break;
                            case "医疗器械III类": Types = "K3"; break;
                            case "医疗器械II类": Types = "K2"; break;
                            case "医疗器械I类": Types = "K1"; break;
                            case "化妆品": Types = "V"; break;
                            case "保健品": Types = "W"; break;
                            case "食品": Types = "L"; break;
                            case "其他": Types = "O"; break;
                        }
                        listRxType.Add(Types);
                    }
                }
            }
            return listRxType;
        }

        /// <summary>
        /// 根据单号删除付款记录
        /// </summary>
        public bool DelPayInfoBySourceNo(string sourceNo, int flag)
        {
            // The payment rows are always deleted. flag 0 or 1 also resets a buy main's payment
            // columns, and 2 or 3 resets a purchase-return main's columns. Any other flag only
            // deletes, and the statements run together in one ExecuteNonQueryTran call.
            List<string> list = new List<string>();
            list.Add(this.DelPayInfoBySourceNoSql(sourceNo));
            if (flag == 0 || flag == 1)
            {
                list.Add(this.UpDateBuyMainPayInfoBySourceNoSql(sourceNo));
            }
            else if (flag == 2 || flag == 3)
            {
                list.Add(this.UpDateRtnOutMainPayInfoBySourceNoSql(sourceNo));
            }
            return DBHelper.ExecuteNonQueryTran(list);

        }

        //删除付款信息，传入单号
        public string DelPayInfoBySourceNoSql(string sourceNo)
        {
            // Returns SQL text only; DelPayInfoBySourceNo executes it along with the matching
            // update.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(@"delete");
            strSql.Append(@" from jxc_trd_paymain");
            strSql.Append(string.Format(" where sourceNo='{0}'", sourceNo));
            return strSql.ToString().Trim();
        }

        /// <summary>
        /// 修改进货单中待付款项、已付款项，-1，单号
        /// </summary>
        public string UpDateBuyMainPayInfoBySourceNoSql(string inStkNo)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(@"update jxc_trd_buymain");
            // After the payments are deleted, the document is shown as fully unpaid. For example,
            // TotalAmt 100 with Payment 60 becomes WaitPayAmt 100 and Payment 0.
            strSql.Append(@" set WaitPayAmt=TotalAmt,Payment=0");
            strSql.Append(string.Format(" where InStkNo='{0}'", inStkNo));

            return strSql.ToString().Trim();
        }

        /// <summary>
        /// 修改采退单中待付款项、已付款项，-1，单号
        /// </summary>
        public string UpDateRtnOutMainPayInfoBySourceNoSql(string rtnNo)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(@"update jxc_trd_rtnoutmain");
            // Same reset for purchase returns, using DueAmt as the outstanding amount.
            strSql.Append(@" set WaitPayAmt=DueAmt,Payment=0");
            strSql.Append(string.Format(" where RtnNo='{0}'", rtnNo));

            return strSql.ToString().Trim();
        }
        /// <summary>
        /// 生成监管码上报交易日志
        /// </summary>
        /// <param name="TrdNo">操作单号</param>
        public void BuildMonCodeFile(string TrdNo)
        {
            // Does nothing unless monitoring codes are enabled globally. Every failure is logged
            // inside this method, and none is thrown to the caller.
            try
            {
                if (Global.GetInstance().IsUseMonCode)
                {
                    MainMonCodeInfo monModel = new MainMonCodeInfo();
                    List<MonCodeInfo> list = new List<MonCodeInfo>();
                    if (TrdNo.Substring(0, 2).Equals("XS"))
                    {
                        JXC_Trd_SaleMain mainModel = new JXC_Trd_SaleMain();
                        mainModel = GetSaleMainModel(TrdNo);
                    }
                    else if (TrdNo.Substring(0, 2).Equals("GJ"))
                    {
                        JXC_Trd_BuyMain mainModel = new JXC_Trd_BuyMain();
                        mainModel = GetBuyMainModel(TrdNo);
                    }
                    else if (TrdNo.Substring(0, 2).Equals("TR"))
                    {
                        JXC_Trd_RtnInMain mainModel = new JXC_Trd_RtnInMain();
                        mainModel = GetRtnInMainModel(TrdNo);
                    }
                    else if (TrdNo.Substring(0, 2).Equals("TC"))
                    {
                        JXC_Trd_RtnOutMain mainModel = new JXC_Trd_RtnOutMain();
                        mainModel = GetRtnOutMainModel(TrdNo);
                    }
                    else if (TrdNo.Substring(0, 2).Equals("XH"))
                    {
                        JXC_Trd_LOMain mainModel = new JXC_Trd_LOMain();
                        mainModel = GetLOMainModel(TrdNo);
                    }
                    else if (TrdNo.Substring(0, 2).Equals("CJ"))
                    {
                        JXC_Trd_LOMain mainModel = new JXC_Trd_LOMain();
                        mainModel = GetLOMainModel(TrdNo);
                    }
                    // The header is built before the rows; it is null for GJ and TC when the
                    // supplier has no CorpMonCode.
                    monModel = ConvertToMainMonModel(TrdNo);
                    list = ConvToMonCodeInfo(TrdNo);

                    // No file and no flag change happen when there are no code rows or no header,
                    // so GetMonCodeFalse keeps listing the document.
                    if (list != null && list.Count > 0)
                    {
                        if ((monModel != null))
                        {
                            if (!BuildMonCodeFile(monModel, list))
                            {
                                // On a write failure the flag stays unset, so the document can be
                                // processed again later.
                                CommonUtil.ShowInformation("监管码上报文件生成失败！");
                            }
                            else
                            {   //修改单据是否生成监管码上报文件标志。
                                // The flag is set only after a successful write. The table and key
                                // column are chosen by prefix, and XH and CJ share JXC_Trd_LOMain.
                                if (TrdNo.Substring(0, 2).Equals("XS"))
                                {
                                    commonService.UpdateFieldValue("JXC_Trd_SaleMain", "IsBuildMCDFile", "true", string.Format("SaleNo='{0}'", TrdNo));
                                }
                                else if (TrdNo.Substring(0, 2).Equals("GJ"))
                                {
                                    commonService.UpdateFieldValue("JXC_Trd_BuyMain", "IsBuildMCDFile", "true", string.Format("InStkNo='{0}'", TrdNo));
                                }
                                else if (TrdNo.Substring(0, 2).Equals("TR"))
                                {
                                    commonService.UpdateFieldValue("JXC_Trd_RtnInMain", "IsBuildMCDFile", "true", string.Format("RtnNo='{0}'", TrdNo));
                                }
                                else if (TrdNo.Substring(0, 2).Equals("TC"))
                                {
                                    commonService.UpdateFieldValue("JXC_Trd_RtnOutMain", "IsBuildMCDFile", "true", string.Format("RtnNo='{0}'", TrdNo));
                                }
                                else if (TrdNo.Substring(0, 2).Equals("XH") || TrdNo.Substring(0, 2).Equals("CJ"))
                                {
                                    commonService.UpdateFieldValue("JXC_Trd_LOMain", "IsBuildMCDFile", "true", string.Format("LoNo='{0}'", TrdNo));
                                }
                            }
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                // Unlike the file writers, this passes true as the last ErrorHandler argument.
                ErrorHandler.LogError("JXC.Frm.TradeManage", "监管码上报文件生成失败！", ex, true);
            }

        }

        //生成监管码业务主单（特殊场合使用）
        public MainMonCodeInfo ConvertToMainMonModel(string TrdNo)
        {
            // Each prefix sets EventID, Name and CorpOrderID, where CorpOrderID is the document's
            // own time formatted by datetime_to_timestring. Actor comes from the global Actor when
            // set, otherwise from the document's operator or maker. An unknown prefix returns a
            // model with no fields set.
            MainMonCodeInfo model = new MainMonCodeInfo();
            if (TrdNo.Substring(0, 2).Equals("XS"))          //销售出库
            {
                JXC_Trd_SaleMain mainModel = new JXC_Trd_SaleMain();
                mainModel = GetSaleMainModel(TrdNo);

                #region --数据赋值--

                model.EventID = "StockOut";
                // Name must be one of the six values handled in BuildMonCodeFile(main, list),
                // because it selects which attributes are written.
                model.Name = "321";
                model.CorpOrderID = DataTypeConvert.datetime_to_timestring(mainModel.OperTime);//更新单号   当前时间  字符型"yyyyMMddHHmmss"
                if (!String.IsNullOrEmpty(Global.GetInstance().Actor))
                {
                    model.Actor = Global.GetInstance().Actor;
                }
                else
                {
                    model.Actor = mainModel.OperName;
                }
                // ActDate always uses the current time from commonService.GetNow, not the document
                // time used for CorpOrderID.
                model.ActDate = DataTypeConvert.datetime_to_string(commonService.GetNow());

                #endregion
                //MainMonCodeInfo模型赋值完毕。

            }
            else if (TrdNo.Substring(0, 2).Equals("GJ"))   //采购进货入库
            {
                JXC_Trd_BuyMain mainModel = new JXC_Trd_BuyMain();
                mainModel = GetBuyMainModel(TrdNo);
                #region --数据赋值--

                model.EventID = "StockIn";
                model.Name = "102";
                model.CorpOrderID = DataTypeConvert.datetime_to_timestring(mainModel.GoodArrTime);//进货单号是否有效 -> 用到日期   当前时间  字符型"yyyyMMddHHmmss"
                if (!String.IsNullOrEmpty(Global.GetInstance().Actor))
                {
                    model.Actor = Global.GetInstance().Actor;
                }
                else
                {
                    model.Actor = mainModel.MakerName;
                }
                model.ActDate = DataTypeConvert.datetime_to_string(commonService.GetNow());
                // A GJ file needs the supplier's monitoring code as FromCorpID, so a missing
                // supplier or empty CorpMonCode returns null and no file is built.
                JXC_B_Seller corpModel = GetCorpModel(mainModel.SupplierID);
                if (corpModel == null || String.IsNullOrEmpty(corpModel.CorpMonCode))
                {
                    return null;
                }
                model.FromCorpID = corpModel.CorpMonCode;

                #endregion
            }
            else if (TrdNo.Substring(0, 2).Equals("TR"))   //采购退货入库
            {
                JXC_Trd_RtnInMain mainModel = new JXC_Trd_RtnInMain();
                mainModel = GetRtnInMainModel(TrdNo);
                #region --数据赋值--

                model.EventID = "StockIn";
                model.Name = "103";
                model.OutBillNo = "";       //可为空
                // The numeric return type is written as its decimal text.
                model.ReturnType = mainModel.ReturnType.ToString();
                if (mainModel.ReturnType == 6)  //退货类型为6时，退货情况不能为空。
                {
                    model.ReturnCase = "1";
                }
                else
                {
                    model.ReturnCase = "";
                }
                model.CorpOrderID = DataTypeConvert.datetime_to_timestring(mainModel.RtnTime);//退货单有效日期，退货单时间   当前时间  字符型"yyyyMMddHHmmss"
                if (!String.IsNullOrEmpty(Global.GetInstance().Actor))
                {
                    model.Actor = Global.GetInstance().Actor;
                }
                else
                {
                    model.Actor = mainModel.MakerName;
                }
                model.ActDate = DataTypeConvert.datetime_to_string(commonService.GetNow());
                // For TR, FromCorpID stays empty, and no supplier lookup is made.
                model.FromCorpID = "";

                #endregion
            }
            else if (TrdNo.Substring(0, 2).Equals("TC"))
            {
                JXC_Trd_RtnOutMain mainModel = new JXC_Trd_RtnOutMain();
                mainModel = GetRtnOutMainModel(TrdNo);
                #region --数据赋值--

                model.EventID = "StockOut";
                model.Name = "202";
                model.InCorpOrderID = "";//入库单编码，退货单时可以为空。
                model.ReturnType = mainModel.ReturnType.ToString();
                //上报文件生成退货情形，随需求改变修改
                if (mainModel.ReturnType == 6)  //退货类型为6时，退货情况不能为空。
                {
                    model.ReturnCase = "1";
                }
                else
                {
                    model.ReturnCase = "";
                }
                model.CorpOrderID = DataTypeConvert.datetime_to_timestring(mainModel.RtnTime);//退货单有效日期，退货单时间   当前时间  字符型"yyyyMMddHHmmss"
                if (!String.IsNullOrEmpty(Global.GetInstance().Actor))
                {
                    model.Actor = Global.GetInstance().Actor;
                }
                else
                {
                    model.Actor = mainModel.MakerName;
                }
                model.ActDate = DataTypeConvert.datetime_to_string(commonService.GetNow());
                // A TC file needs the supplier's code as ToCorpID; without it the method returns
                // null, as in the GJ branch.
                JXC_B_Seller corpModel = GetCorpModel(mainModel.SupplierID);
                if (corpModel == null || String.IsNullOrEmpty(corpModel.CorpMonCode))
                {
                    return null;
                }
                model.ToCorpID = corpModel.CorpMonCode;

                #endregion

            }
            else if (TrdNo.Substring(0, 2).Equals("XH"))
            {
                JXC_Trd_LOMain mainModel = new JXC_Trd_LOMain();
                mainModel = GetLOMainModel(TrdNo);
                #region --数据赋值--

                model.EventID = "StockOut";
                model.Name = "205";
                model.InCorpOrderID = "";
                model.ReturnType = "";       //销毁时为空。
                model.ReturnCase = "";
                // The destruction reason becomes DestoryType, which is the attribute name the 205
                // header branch writes.
                model.DestoryType = mainModel.DestroyReason.ToString();
                if (mainModel.DestroyReason == 4)
                {
                    model.ReturnCase = "1";
                }
                // The executor and supervisor names and ID numbers fill the Destruction* and
                // Destr*CID attributes of the 205 header.
                model.DestructionExecutor = mainModel.DestroyExecutor;
                model.DestrExecutorCID = mainModel.DestroyExecutorNum;
                model.DestructionSupervisor = mainModel.DestroySupervisor;
                model.DestrSupervisorCID = mainModel.DestroySupervisorNum;
                model.CorpOrderID = DataTypeConvert.datetime_to_timestring(mainModel.EnterTime);//更新单号   当前时间  字符型"yyyyMMddHHmmss"
                if (!String.IsNullOrEmpty(Global.GetInstance().Actor))
                {
                    model.Actor = Global.GetInstance().Actor;
                }
                else
                {
                    model.Actor = mainModel.MakerName;
                }
                model.ActDate = DataTypeConvert.datetime_to_string(commonService.GetNow());

                #endregion
            }
            else if (TrdNo.Substring(0, 2).Equals("CJ"))
            {
                JXC_Trd_LOMain mainModel = new JXC_Trd_LOMain();
                mainModel = GetLOMainModel(TrdNo);
                #region --数据赋值--

                model.EventID = "StockOut";
                model.Name = "206";
                // For CJ, the 206 header writes only Actor and ActDate after Name, BillID and
                // CorpOrderID.
                model.CorpOrderID = DataTypeConvert.datetime_to_timestring(mainModel.EnterTime);//退货单时间    当前时间  字符型"yyyyMMddHHmmss"
                if (!String.IsNullOrEmpty(Global.GetInstance().Actor))
                {
                    model.Actor = Global.GetInstance().Actor;
                }
                else
                {
                    model.Actor = mainModel.MakerName;
                }
                model.ActDate = DataTypeConvert.datetime_to_string(commonService.GetNow());

                #endregion
            }
            // A model is returned for every prefix except GJ and TC with a missing supplier code.
            return model;

        }
        //生成监管码具体信息（特殊场合使用）
        public List<MonCodeInfo> ConvToMonCodeInfo(string TrdNo)
        {
            // XH reads loss-list lines instead of jxc_trd_moncode rows; every other prefix reads
            // the monitoring-code rows stored under TrdNo.
            List<MonCodeInfo> list = new List<MonCodeInfo>();

            if (TrdNo.Substring(0, 2).Equals("XH"))
            {
                JXC_Trd_LOMain mainModel = new JXC_Trd_LOMain();
                List<JXC_Trd_LOList> monList = new List<JXC_Trd_LOList>();
                // The LoNo filter is quoted into the text and passed to GetLOList, which adds "
                // where ".
                string query = " LoNo = '" + TrdNo + "'";
                monList = GetLOList(query, "");
                mainModel = GetLOMainModel(TrdNo);
                foreach (JXC_Trd_LOList info in monList)
                {
                    // Only lines with LoType 0 become rows, so an XH document without such lines
                    // yields an empty list and no file.
                    if (info.LoType == 0)        //销毁
                    {
                        // Actor is MakerID as text, or empty when it is null. ActDate and
                        // ProduceDate use the default ToString of their values.
                        list.Add(
                            new MonCodeInfo()
                            {
                                Code = info.MonCode,
                                Actor = mainModel.MakerID != null ? mainModel.MakerID.ToString() : "",
                                ActDate = mainModel.AdjSubmitTime.ToString(),
                                CorpOrderID = "",
                                CorpProductID = "",
                                CorpBatchNo = info.BatchNo,
                                ProduceDate = info.MftDate.ToString()
                            }
                        );
                    }
                }
            }
            else
            {
                // The filter becomes " TrdNo='…' "; GetMonCodeList adds the where keyword.
                string strFilter = String.Format(" {0}='{1}' ", "TrdNo", TrdNo);
                List<JXC_Trd_MonCode> monList = GetMonCodeList(strFilter, "");
                if (monList != null && monList.Count > 0)
                {
                    foreach (JXC_Trd_MonCode info in monList)
                    {
                        // Rows with an empty MonCode are skipped, so the list can be shorter than
                        // the number of stored rows.
                        if (!string.IsNullOrEmpty(info.MonCode))
                        {
                            MonCodeInfo monModel = new MonCodeInfo();
                            // For XS, the sale main is read again for each code row, and the
                            // customer ID and ID type come from ClientCard and IDType.
                            if (TrdNo.Substring(0, 2).Equals("XS"))          //销售出库
                            {
                                JXC_Trd_SaleMain mainModel = new JXC_Trd_SaleMain();
                                mainModel = GetSaleMainModel(TrdNo);

                                #region -监管码信息模型赋值-

                                monModel.Code = info.MonCode;              //监管码
                                monModel.CustomerID = mainModel.ClientCard;
                                monModel.CustomerIDType = mainModel.IDType.ToString();
                                #endregion
                            }
                            else if (TrdNo.Substring(0, 2).Equals("GJ") || TrdNo.Substring(0, 2).Equals("TC"))     //采购进货出库
                            {
                                #region -监管码信息模型赋值-

                                // GJ and TC rows carry only the code and an empty
                                // UpperCorpOrderID.
                                monModel.Code = info.MonCode;              //监管码
                                monModel.UpperCorpOrderID = "";      //入货单编码   非退货可以为空

                                #endregion
                            }
                            else if (TrdNo.Substring(0, 2).Equals("TR"))     //退货入库
                            {
                                // For TR, the customer fields come from the return-in main's IDNum
                                // and IDType, again read once per code row.
                                JXC_Trd_RtnInMain mainModel = new JXC_Trd_RtnInMain();
                                mainModel = GetRtnInMainModel(TrdNo);
                                #region -监管码信息模型赋值-
                                monModel.Code = info.MonCode;              //监管码
                                monModel.UpperCorpOrderID = "";      //退货时可以为空
                                monModel.CustomerID = mainModel.IDNum;
                                monModel.CustomerIDType = mainModel.IDType.ToString();

                                #endregion
                            }
                            else if (TrdNo.Substring(0, 2).Equals("CJ"))
                            {
                                #region -监管码信息模型赋值-

                                monModel.Code = info.MonCode;              //监管码

                                #endregion
                            }
                            // A prefix outside these branches still adds an entry, but with every
                            // field left unset.
                            list.Add(monModel);
                        }
                    }
                }
                else
                {
                    // null means no stored code rows for a non-XH document; the caller treats it
                    // the same as an empty list.
                    return null;
                }

            }
            return list;
        }
        /// <summary>
        /// 根据查询条件查询领用单表
        /// </summary>
        public JXC_Trd_SaleMain GetSaleMainModel(string SaleNo)
        {
            StringBuilder sbSql = new StringBuilder();

            // Explicit column list for sale mains. The parameter below is declared with size 19,
            // while the other main lookups use 50 or 32.
            sbSql.Append("select SaleNo, PerPayAmt, MemberID, OperID, OperName, OperTime, RptStatus, RptFileName, RptBeforeStatus, Integral, RevAmt, DealType, IsBuildMCDFile, RxSaleName, IdentityCard, BusiNumber, State, SSNumber, IDType, ClientCard, TrdTime, RcpNo, DueAmt, FavorableAmt, Payment, PayType, SBPayAmt  ");
            sbSql.Append("  from jxc_trd_salemain ");
            sbSql.Append(" where SaleNo=?SaleNo  ");

            DbParameter[] dbParameter =
            {
                DBFactory.CreateParameter("?SaleNo",DbType.String,19,SaleNo)
            };

            return DBHelper.ReaderToModel<JXC_Trd_SaleMain>(sbSql.ToString().Trim(), CommandType.Text, dbParameter);
        }
        /// <summary>
        /// 根据查询条件查询入库单表
        /// </summary>
        public JXC_Trd_BuyMain GetBuyMainModel(string InStkNo)
        {
            StringBuilder sbSql = new StringBuilder();

            // Explicit column list including GoodArrTime, SupplierID and MakerName, which
            // ConvertToMainMonModel reads for GJ documents.
            sbSql.Append("select WaitPayAmt, Payment, RePsnID, RePsnName, OperID, OperName, InspectorID, InspectorName, ChkState, Remark, InStkNo, BillType, MakerID, MakerName, MakeTime, AuditorID, AuditorName, FirstChkTime, AdjSubmitTime, GoodArrTime, OrdNo, InvoiceNo, BillFileNo, SupplierID, SupplierName, TotalAmt,RptStatus,RptFileName,RptBeforeStatus,IsBuildMCDFile,UpStreamNo   ");
            sbSql.Append("  from JXC_Trd_BuyMain ");
            sbSql.Append(" where InStkNo=?InStkNo  ");
            DbParameter[] dbParameter =
            {
                DBFactory.CreateParameter("?InStkNo",DbType.String,50,InStkNo)
            };

            return DBHelper.ReaderToModel<JXC_Trd_BuyMain>(sbSql.ToString().Trim(), CommandType.Text, dbParameter);
        }
        /// <summary>
        /// 根据查询条件查询退货入库单表
        /// </summary>
        public JXC_Trd_RtnInMain GetRtnInMainModel(string RtnNo)
        {
            StringBuilder sbSql = new StringBuilder();

            // Selects all columns because ReturnType, RtnTime, IDNum and IDType are all read by
            // the monitoring-code flow.
            sbSql.Append(@"select * ");
            sbSql.Append("  from JXC_Trd_RtnInMain ");
            sbSql.Append(" where RtnNo=?RtnNo  ");

            DbParameter[] dbParameter =
            {
                DBFactory.CreateParameter("?RtnNo", DbType.String, 32, RtnNo)   
            };

            return DBHelper.ReaderToModel<JXC_Trd_RtnInMain>(sbSql.ToString().Trim(), CommandType.Text, dbParameter);
        }
        /// <summary>
        /// 根据查询条件查询
        /// </summary>
        public JXC_Trd_RtnOutMain GetRtnOutMainModel(string RtnNo)
        {
            StringBuilder sbSql = new StringBuilder();

            // Selects all columns; ReturnType, RtnTime, MakerName and SupplierID are used for TC
            // headers.
            sbSql.Append(@"select * ");
            sbSql.Append("  from JXC_Trd_RtnOutMain ");
            sbSql.Append(" where RtnNo=?RtnNo  ");
            DbParameter[] dbParameter =
            {
                DBFactory.CreateParameter("?RtnNo", DbType.String, 32, RtnNo)   
            };

            return DBHelper.ReaderToModel<JXC_Trd_RtnOutMain>(sbSql.ToString().Trim(), CommandType.Text, dbParameter);
        }
        /// <summary>
        /// 根据查询条件查询
        /// </summary>
        public JXC_Trd_LOMain GetLOMainModel(string LoNo)
        {

            StringBuilder sbSql = new StringBuilder();

            // Shared by XH and CJ documents; the destruction fields and EnterTime feed the header.
            sbSql.Append(@"select * ");
            sbSql.Append("  from JXC_Trd_LOMain ");
            sbSql.Append(" where LoNo=?LoNo  ");
            DbParameter[] dbParameter =
            {
                DBFactory.CreateParameter("?LoNo", DbType.String, 32, LoNo)   
            };

            return DBHelper.ReaderToModel<JXC_Trd_LOMain>(sbSql.ToString().Trim(), CommandType.Text, dbParameter);
        }

        public List<JXC_Trd_LOList> GetLOList(string query, string order)
        {
            // A non-blank query follows " where "; ConvToMonCodeInfo passes a quoted LoNo
            // condition and no order.
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("select *  ");
            sbSql.Append("  from JXC_Trd_LOList ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sbSql.Append(" where " + query);
            }
            //排序
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                sbSql.Append(" order by " + order);
            }
            return DBHelper.ReaderToList<JXC_Trd_LOList>(sbSql.ToString().Trim(), CommandType.Text);
        }

        public DataSet GetMonCodeFalse(DateTime time)
        {
            StringBuilder sbSql = new StringBuilder();
            // Lists documents that use monitoring codes but still have IsBuildMCDFile false. Buy
            // mains and return-ins are compared with the current time, while sales, purchase
            // returns and loss records are compared with time. Sales do not require ChkState, and
            // loss records are limited to XH and CJ numbers.
            sbSql.Append(@"SELECT InStkNo as TrdNo FROM jxc_trd_buymain WHERE ChkState = TRUE And IsMonCode = TRUE And IsBuildMCDFile = FALSE AND GoodArrTime <  '" + DateTime.Now + "' ");
            // DateTime values are inserted through their default ToString, so the literal follows
            // the current culture's date format.
            sbSql.Append(@"UNION (SELECT SaleNo as TrdNo FROM jxc_trd_salemain WHERE IsMonCode = TRUE And IsBuildMCDFile = FALSE AND TrdTime < '" + time + "') ");
            sbSql.Append(@"UNION (SELECT RtnNo as TrdNo from jxc_trd_rtninmain WHERE ChkState = TRUE And IsMonCode = TRUE And IsBuildMCDFile = FALSE AND RtnTime < '" + DateTime.Now + "') ");
            sbSql.Append(@"UNION (SELECT RtnNo as TrdNo FROM jxc_trd_rtnoutmain WHERE ChkState = TRUE And IsMonCode = TRUE And IsBuildMCDFile = FALSE AND RtnTime < '" + time + "') ");
            sbSql.Append(@"UNION (SELECT LoNo as TrdNo FROM jxc_trd_lomain WHERE ChkState = TRUE And (LoNo like 'XH%' or  LoNo like 'CJ%')  And IsMonCode = TRUE And IsBuildMCDFile = FALSE AND EnterTime < '" + time + "') ");

            // UNION drops duplicate numbers; each TrdNo returned can be passed to
            // BuildMonCodeFile(TrdNo).
            return DBHelper.GetDataSet(sbSql.ToString().Trim(), CommandType.Text);
        }

        /// <summary>
        /// 批量添加  生产厂家药监信息映射表数据。
        /// </summary>
        /// <param name="moncodelist">实体类</param> 
        public bool AddMonCodeList(List<JXC_B_MonCodeMap> moncodelist)
        {
            // Builds one insert per mapping and runs all of them in one ExecuteNonQueryTran call;
            // an empty input passes an empty list.
            List<string> list = new List<string>();
            foreach (JXC_B_MonCodeMap model in moncodelist)
            {
                list.Add(GetListAddSql(model));

            }
            //执行事务
            return DBHelper.ExecuteNonQueryTran(list);

        }

        /// <summary>
        /// 批量添加  生产厂家药监信息映射表数据。
        /// </summary>
        /// <param name="model">实体类</param>
        public string GetListAddSql(JXC_B_MonCodeMap model)
        {

            // Every value is quoted except EditUserID, which is inserted bare. CreateTime and
            // EditTime use their default ToString. For example, PackLevel 1 and PackRate 10 become
            // '1','10'.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into JXC_B_MonCodeMap(");
            strSql.Append("MonCodeDrgFlag,PackLevel,PackRate,GoodStdCode,CreateTime,EditTime,EditUserID,EditUserName,DataVersion,Packing,GovId,TurnRatio");
            strSql.Append(") values (");
            strSql.Append("'" + model.MonCodeDrgFlag + "','" + model.PackLevel + "','");
            strSql.Append(model.PackRate + "','" + model.GoodStdCode + "',");
            strSql.Append("'" + model.CreateTime + "',");
            strSql.Append("'" + model.EditTime + "'," + model.EditUserID + ",");
            strSql.Append("'" + model.EditUserName + "', ");
            strSql.Append("'" + model.DataVersion + "', ");
            strSql.Append(" '" + model.Packing + "', ");
            strSql.Append(" '" + model.GovId + "', ");
            strSql.Append("'" + model.TurnRatio + "')");

            return strSql.ToString();
        }
    }
    #endregion

}
