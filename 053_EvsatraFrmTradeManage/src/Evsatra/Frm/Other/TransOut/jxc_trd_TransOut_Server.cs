/*
 * Builds and runs the MySQL-style SQL for outgoing and incoming stock transfers. It saves a
 * transfer's header and lines, and audits a send, which can also record a sale and always deducts
 * batch and product stock. It confirms a receipt as a purchase, adding stock in one overload, and
 * undoes either side. Most write methods collect statement strings from private builders and hand
 * the whole list to DBHelper.ExecuteNonQueryTran in one call, so list order is execution order.
 * Header and line saves pair an update with an insert guarded by "not exists", so one builder
 * serves both a first save and a re-save. The SqlPara builders near the end only return
 * parameterized statements for a caller to run, and the query methods splice caller-supplied
 * filter and grouping text into SELECTs with a paging clause.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Busi.Entity.Model;
using Evsatra.Common.SysCommon;

namespace Evsatra.Frm.Other.TransOut
{
   /// <summary>
   /// Has no fields; every call works only from its arguments, the rows it reads and the global
   /// sale settings it consults at that moment.
   /// </summary>
   public class jxc_trd_TransOut_Server
    {
        /// <summary>
        /// 保存调拨发送单(单张)
        /// </summary>
        /// <param name="main"></param>
        /// <param name="sendList"></param>
        public bool SendListAdd(jxc_trd_tranoutsendmain main, jxc_trd_tranoutsendlist sendList)
        {
            // Both statements are collected first so that header and line reach the database in a
            // single ExecuteNonQueryTran call.
            var sqls = new List<string>();

            //添加1-51
            sqls.Add(GetTranOutSendMainSQl(main));
            // The header statement is placed ahead of the line so the header row is written or
            // refreshed before its line under the same TranNo.
            sqls.Add(GetTranOutSendListSQl(sendList));

            // Returns the bool from ExecuteNonQueryTran unchanged; nothing is retried here.
            return DBHelper.ExecuteNonQueryTran(sqls);
        }

        /// <summary>
        ///     保存调拨发送单SQL
        /// </summary>
        /// <param name="main"></param>
        private string GetTranOutSendMainSQl(jxc_trd_tranoutsendmain main)
        {
            // Two statements in one string, separated by ';'. The update refreshes an existing
            // header with this TranNo, and the insert from dual adds the header only when no row
            // with that TranNo exists. On a first save the update matches zero rows and the insert
            // runs; on a re-save the update changes the row and the not-exists test blocks a
            // duplicate. CreateTime is set only by the insert, so re-saving keeps the first
            // creation time. Only contacts, contact phone and remark pass through EscapeSql; the
            // other values go between the quotes as they are.
            return "update jxc_trd_tranoutsendmain set ReceiveCorpCode = '"
                + main.ReceiveCorpCode
                + "', SendCorpCode = '"
                + main.SendCorpCode
                + "', SendAuditorId = '"
                + main.SendAuditorId
                + "', SendAuditorName = '"
                + main.SendAuditorName
                + "', SendUseToken = '"
                + main.SendUseToken
                + "', SendContacts = '"
                + EscapeSql(main.SendContacts)
                + "', SendContactsTel = '"
                + EscapeSql(main.SendContactsTel)
                + "', Remark = '"
                + EscapeSql(main.Remark)
                + "',ReceiveCorpName = '"
                + main.ReceiveCorpName
                + "', SendCorpName = '"
                + main.SendCorpName
                + "' where TranNo = '"
                + main.TranNo
                + "';"
                + "INSERT INTO jxc_trd_tranoutsendmain (TranNo , ReceiveCorpCode , SendCorpCode , SendAuditorId , SendAuditorName , SendUseToken , SendContacts , SendContactsTel , CreateTime , Remark, SendCorpName ,ReceiveCorpName  )(select '"
                + main.TranNo
                + "','"
                + main.ReceiveCorpCode
                + "','"
                + main.SendCorpCode
                + "', '"
                + main.SendAuditorId
                + "', '"
                + main.SendAuditorName
                + "', '"
                + main.SendUseToken
                + "',  '"
                + EscapeSql(main.SendContacts)
                + "',  '"
                + EscapeSql(main.SendContactsTel)
                + "' ,CURRENT_TIMESTAMP,'"
                + EscapeSql(main.Remark)
                + "','"
                + main.SendCorpName
                + "','"
                + main.ReceiveCorpName
                + "' from dual where not exists(select * from jxc_trd_tranoutsendmain where TranNo = '"
                + main.TranNo
                + "'));";
        }

        /// <summary>
        /// Prepares free text for a single-quoted SQL literal: backslashes are doubled, then each
        /// single quote becomes two, so it's becomes it''s and a\b becomes a\\b. A null stays null,
        /// and string concatenation then writes nothing between the quotes, giving an empty
        /// literal.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        ///     保存调拨发送单药品列表SQL
        /// </summary>
        /// <param name="sendList"></param>
        private string GetTranOutSendListSQl(jxc_trd_tranoutsendlist sendList)
        {
            // Same update-then-guarded-insert pattern as the header, keyed on TranNo, GoodCode and
            // BatchNoOld, so a transfer holds one row per good and batch. Placeholders 0-19 feed
            // the SET list, 20-22 the update's WHERE, 23 a fresh Guid used as Id, 24-44 the
            // inserted values and 45-47 the not-exists test. Adding a column means shifting these
            // indexes in step. BatchNo is filled from BatchNoOld, and IsRetailUnit is unquoted, so
            // the bool is written as True or False. The update keeps the model's CreateTime, while
            // the insert stamps the current time.
            return string.Format("update jxc_trd_tranoutsendlist set  GoodStdCode = '{0}', GoodType = '{1}', GoodName = '{2}', ProductName = '{3}', Factory = '{4}', Style = '{5}', Quantity ='{6}', Unit = '{7}', IsRetailUnit = {8}, Price = '{9}', TotalAmt = '{10}', CreateTime = '{11}', DoesType = '{12}', AdjSubmitTime = '{13}', ApvNo = '{14}', FactoryAddr = '{15}', UsefulDate = '{16}', MftDate = '{17}', BatchNo = '{18}', SalePrice = '{19}' where  TranNo = '{20}' and GoodCode = '{21}' and BatchNo = '{22}';INSERT INTO jxc_trd_tranoutsendlist ( Id,TranNo , GoodCode , GoodStdCode , GoodType , GoodName , ProductName , Factory , Style , Quantity , Unit , IsRetailUnit , Price , TotalAmt , CreateTime , DoesType , ApvNo , FactoryAddr , UsefulDate , MftDate , BatchNo , SalePrice ) (select '{23}', '{24}','{25}','{26}','{27}','{28}','{29}','{30}','{31}','{32}','{33}',{34},'{35}','{36}','{37}','{38}','{39}','{40}','{41}','{42}','{43}','{44}' from dual where not exists(select * from jxc_trd_tranoutsendlist where TranNo = '{45}' and GoodCode = '{46}' and BatchNo = '{47}'));"
           , sendList.GoodStdCode
               , sendList.GoodType
               , sendList.GoodName
               , sendList.ProductName
               , sendList.Factory
               , sendList.Style
               , sendList.Quantity
               , sendList.Unit
               , sendList.IsRetailUnit
               , sendList.Price
               , sendList.TotalAmt
               , sendList.CreateTime
               , sendList.DoesType
               , DateTime.Now
               , sendList.ApvNo
               , sendList.FactoryAddr
               , sendList.UsefulDate
               , sendList.MftDate
               , sendList.BatchNoOld, sendList.SalePrice
               , sendList.TranNo
               , sendList.GoodCode
               , sendList.BatchNoOld
               , Guid.NewGuid(), 
sendList.TranNo
               , sendList.GoodCode
               , sendList.GoodStdCode
               , sendList.GoodType
               , sendList.GoodName
               , sendList.ProductName
               , sendList.Factory
               , sendList.Style
               , sendList.Quantity
               , sendList.Unit
               , sendList.IsRetailUnit
               , sendList.Price
               , sendList.TotalAmt
               , DateTime.Now
               , sendList.DoesType
               , sendList.ApvNo
               , sendList.FactoryAddr
               , sendList.UsefulDate
               , sendList.MftDate
               , sendList.BatchNoOld
               , sendList.SalePrice
               , sendList.TranNo
               , sendList.GoodCode
               , sendList.BatchNoOld
            );

        }

        /// <summary>
        /// 获取上一次发送信息
        /// </summary>
        /// <returns></returns>
        public jxc_trd_tranoutsendmain GetLastSendMain()
        {
            // Picks the most recently created header whose audit time is before a fixed cutoff or
            // whose IsSendSuccess is 0; LIMIT 0,1 returns at most one row. The zero date written
            // by DeleteSendFailedSale sorts before the cutoff, so a send whose sale was removed is
            // found here again. A NULL audit time matches only through the IsSendSuccess test.
            var sql = "SELECT * from jxc_trd_tranoutsendmain where SendAuditTime<'1997-07-01' or IsSendSuccess=0 ORDER BY CreateTime desc LIMIT 0,1";
            return DBHelper.ReaderToModel<jxc_trd_tranoutsendmain>(sql);
        }

        public List<jxc_trd_tranoutsendlist> GetTranoutSendList(string tranNo)
        {
            // Reads every line of one transfer, with the transfer number bound as ?TranNo instead
            // of spliced into the text.
            var sql = "select * from jxc_trd_tranoutsendlist where TranNo=?TranNo";
            DbParameter[] parameters = { DBFactory.CreateParameter("?TranNo", DbType.String, tranNo) };
            return DBHelper.ReaderToList<jxc_trd_tranoutsendlist>(sql, CommandType.Text, parameters);
        }

        /// <summary>
        ///     调拨药品设置无须审核
        /// </summary>
        /// <param name="tranNo"></param>
        public bool SetTranoutReceiveNoAudit(string tranNo)
        {
            // Sets Statue to 1 on the send header; returns true only when at least one row
            // changed, so an unknown TranNo gives false.
            var sql = "update jxc_trd_tranoutsendmain set Statue=1  where TranNo=?TranNo";
            DbParameter[] parameters = { DBFactory.CreateParameter("?TranNo", DbType.String, tranNo) };
            return DBHelper.ExecuteNonQuery(sql, CommandType.Text, parameters) > 0;
        }

        /// <summary>
        /// Audits a send in one ExecuteNonQueryTran call, in a fixed order. The header upsert comes
        /// before the audit stamp so the stamp has a row to update, and the line upserts follow.
        /// Sale records are added only when isUseSale is true, and stock deductions run last.
        /// saleMain, saleList and salePay are read only inside the isUseSale branch, so they are
        /// not touched when it is false.
        /// </summary>
        public bool TranOutSendAudit(jxc_trd_tranoutsendmain sendMain, List<jxc_trd_tranoutsendlist> sendList, JXC_Trd_SaleMain saleMain, List<SaleInfo> saleList, JXC_Trd_SalePay salePay, bool isUseSale)
        {
            var sqls = new List<string>();
            //添加1--51
            sqls.Add(GetTranOutSendMainSQl(sendMain));
            sqls.Add(GetSendMainAuditSQL(sendMain));
            // Each line gets its own upsert; an empty sendList adds no line statements and,
            // further down, no stock deductions.
            sqls.AddRange(sendList.Select(l => GetTranOutSendListSQl(l)));


            //销售开票
            if (isUseSale)
            {
                // The sale header is added ahead of its lines and its payment row.
                sqls.Add(GetSaleMainSQl(saleMain));
                // GetSaleListSQl queries goods and batches while it builds, so these reads happen
                // now, before any statement in the list has executed.
                sqls.AddRange(saleList.Select(l => GetSaleListSQl(l, saleMain)));
                // One payment row per audit, tied to the sale by the SaleNo it carries.
                sqls.Add(GetSalePaySQl(salePay));
            }

            // Each line reduces the batch named by its BatchNoOld and the product total; see
            // GetSendQuantitySQL.
            sqls.AddRange(sendList.Select(l => GetSendQuantitySQL(l)));


            return DBHelper.ExecuteNonQueryTran(sqls);
        }

        /// <summary>
        ///     保存销售单的INSERT SQL语句(销售主表中的数据)
        /// </summary>
        /// <param name="saleMain">销售主表bean</param>
        /// <returns></returns>
        private string GetSaleMainSQl(JXC_Trd_SaleMain saleMain)
        {
            // Builds a single-row insert into JXC_Trd_SaleMain whose 26 values follow the column
            // list position by position. Most values are quoted, while IsMonCode, Discount and
            // MalingAmt are written bare. Integral is formatted with two decimals, so 3.5 becomes
            // '3.50'. Reordering either the column list or the appends shifts every later value
            // into the wrong column.
            var strSql = new StringBuilder();
            strSql.Append("insert into JXC_Trd_SaleMain(");
            strSql.Append(
                "SaleNo,PerPayAmt,MemberID,OperID,OperName,OperTime,RptFileName,DealType,TrdTime,RcpNo,DueAmt,FavorableAmt,Payment,PayType,SBPayAmt,Integral,RevAmt,BusiNumber,SsNumber,IDType,ClientCard,RxSaleName,IsMonCode,Discount,MalingAmt,HospitalNumber");
            strSql.Append(") values (");
            strSql.Append("'" + saleMain.SaleNo + "',");
            strSql.Append("'" + saleMain.PerPayAmt + "',");
            strSql.Append("'" + saleMain.MemberID + "',");
            strSql.Append("'" + saleMain.OperID + "',");
            strSql.Append("'" + saleMain.OperName + "',");
            // From here on the closing quote of one value and the opening quote of the next are
            // appended together as "','", so each following value starts already inside quotes.
            strSql.Append("'" + saleMain.OperTime + "','");
            strSql.Append(" " + saleMain.RptFileName + "','");
            strSql.Append(saleMain.DealType + "','");
            strSql.Append(saleMain.TrdTime + "','");
            strSql.Append(saleMain.RcpNo + "','");
            strSql.Append(saleMain.DueAmt + "','");
            strSql.Append(saleMain.FavorableAmt + "','");
            strSql.Append(saleMain.Payment + "','");
            strSql.Append(saleMain.PayType + "','");
            strSql.Append(saleMain.SBPayAmt + "','");
            strSql.Append(saleMain.Integral.ToString("f2") + "','");
            strSql.Append(saleMain.RevAmt + "','");
            strSql.Append(saleMain.BusiNumber + "','");
            strSql.Append(saleMain.SsNumber + "','");
            strSql.Append(saleMain.IDType + "','");
            strSql.Append(saleMain.ClientCard + "','");
            // RxSaleName closes its quote without opening another, because the next three values
            // are bare numbers; HospitalNumber then reopens the quote.
            strSql.Append(saleMain.RxSaleName + "',");
            strSql.Append(saleMain.IsMonCode + "," + saleMain.Discount + "," + saleMain.MalingAmt + ",'");
            strSql.Append(saleMain.HospitalNumber);
            strSql.Append("')");
            return strSql.ToString();
        }

        private string GetSendMainAuditSQL(jxc_trd_tranoutsendmain sendMain)
        {
            // Links the send header to the sale created in the same audit and stamps SendAuditTime
            // with the database time; DeleteSendFailedSale resets both columns, and
            // GetLastSendMain reads the audit time.
            return "update jxc_trd_tranoutsendmain set SaleNo='" + sendMain.SaleNo + "',SendAuditTime=CURRENT_TIMESTAMP where TranNo='" + sendMain.TranNo + "'";
        }

        /// <summary>
        ///     保存销售明细表的Insert SQL，销售货品信息表
        /// </summary>
        /// <param name="sale">销售bean</param>
        /// <returns></returns>
        private string GetSaleListSQl(SaleInfo sale, JXC_Trd_SaleMain salemain)
        {
            var strSql = new StringBuilder();
            // Product details in the sale line come from the goods master row, not from the sale
            // line. GetModelGood skips rows whose State is -1.
            JXC_Good_BaseInfo salegood = GetModelGood(sale.GoodCode);
            if (salegood == null)
            {
                // With no goods row the builder yields an empty string, and TranOutSendAudit still
                // adds that string to its statement list.
                return "";
            }
            // Starts from an empty batch so dates and costs can be read even when no batch row is
            // found; the first row for GoodCode plus BatchNoOld replaces it when present.
            JXC_Good_Batch batchbean = new JXC_Good_Batch();
            if (!string.IsNullOrEmpty(sale.BatchNoOld))
            {
                string query = string.Format("GoodCode = '{0}' and BatchNo='{1}'",
                sale.GoodCode, sale.BatchNoOld);
                var list = GetListBatch(query, "");
                if (list.Count > 0)
                {
                    batchbean = list[0];
                }
            }
            strSql.Append("insert into JXC_Trd_SaleList(");
            strSql.Append(
                "ID,MonCode,ProductName,Factory,DoCode,DoesType,Style,BatchNo,MftDate,UsefulDate,IsImport,SaleNo,FactoryAddr,DrgType,ApvNo,IsRetail,Unit,Quantity,Price,Cost,Payment,CommAmt,TrdTime,Integral,RcpDrgType,SBNo,YBDrgType,RxType,SellerID,MemberID,DealType,SaleType,GiftGoodCode,GoodCode,OperID,OperTime,GoodStdCode,GBCode,GoodType,GoodBarCode,MftDateEx,UsefulDateEx,MonType,GoodName,RetailRate,IsYBDrug,DiscountIntegralState,RxSaleName,IdentityCard"
                );
            strSql.Append(") values (");
            strSql.Append("'" + sale.ID + "',");
            strSql.Append(sale.MonCode + ",");
            strSql.Append("'" + salegood.ProductName + "',");
            strSql.Append("'" + salegood.Factory + "',");
            strSql.Append("'" + salegood.DoCode + "',");
            strSql.Append("'" + salegood.DoesType + "',");
            strSql.Append("'" + salegood.Style + "',");
            strSql.Append("'" + sale.BatchNoOld + "',");
            // A missing batch date is written as SQL null rather than a quoted empty string.
            if (batchbean.MftDate != null)
            {
                strSql.Append("'" + batchbean.MftDate + "',");
            }
            else
            {
                strSql.Append(" null , ");
            }
            if (batchbean.UsefulDate != null)
            {
                strSql.Append("'" + batchbean.UsefulDate + "',");
            }
            else
            {
                strSql.Append(" null , ");
            }

            // IsImport, SaleRetail and later flag fields such as IsYBDrug are written bare, so
            // their C# text goes straight into the SQL.
            strSql.Append(salegood.IsImport + ",");    //进口药
            strSql.Append("'" + salemain.SaleNo + "',");    //销售单号
            strSql.Append("'" + salegood.FactoryAddr + "',");//生产地
            strSql.Append("'" + salegood.DrugType + "',");  //药品类别
            strSql.Append("'" + salegood.ApvNo + "',");     //批准文号
            strSql.Append(sale.SaleRetail + ",");    //是否零售
            strSql.Append("'" + sale.Unit + "',");    //销售单位
            strSql.Append("'" + sale.SaleNum + "',");    //销售单位数量
            strSql.Append("'" + sale.SalePrice + "',");  //销售价

            // Cost source: when batch-specific selling is on and the line names a batch, the batch
            // looked up above is used; otherwise GetBatchNo picks one. Retail lines use
            // RetailCost, falling back to NewRetailsPurcPrice when RetailCost is 0; other lines
            // use Cost, falling back to NewPurcPrice. For example a retail line on a batch with
            // RetailCost 0 and NewRetailsPurcPrice 2.5 writes '2.5'.
            if (GlobalSale.GetInstance().IsSltBatchNoSale && !string.IsNullOrEmpty(sale.BatchNoOld))
            {
                if (!string.IsNullOrEmpty(sale.BatchNoOld))
                {
                    if (sale.SaleRetail)
                    {
                        //有批次
                        strSql.Append("'" +
                            (batchbean.RetailCost == 0
                            ? batchbean.NewRetailsPurcPrice
                            : batchbean.RetailCost).ToString() + "',");
                    }
                    else
                    {
                        strSql.Append("'" +
                            (batchbean.Cost == 0
                            ? batchbean.NewPurcPrice
                            : batchbean.Cost).ToString() + "',");
                    }
                }
            }
            else
            {
                // GetBatchNo reads the goods row and the batch list again for this line, so every
                // line of a sale costs further queries at build time.
                var batch = GetBatchNo(sale);
                if (sale.SaleRetail)
                {
                    strSql.Append("'" +
                        (batch.RetailCost == 0
                        ? batch.NewRetailsPurcPrice
                        : batch.RetailCost).ToString() + "',");
                }
                else
                {
                    strSql.Append("'" +
                        (batch.Cost == 0
                        ? batch.NewPurcPrice
                        : batch.Cost).ToString() + "',");
                }
            }


            // The line payment is quantity times unit price computed in C#, so 3 at 12.5 writes
            // '37.5'.
            strSql.Append("'" + sale.SaleNum * sale.SalePrice + "',");    //总价
            strSql.Append("'" + sale.CommAmt + "',");     //佣金
            strSql.Append("'" + salemain.TrdTime + "',");    //交易时间
            strSql.Append("'" + sale.Integral + "',");    //积分
            // Nullable codes on the goods master become SQL null when they hold no value.
            if (salegood.RcpDrgType.HasValue)
            {
                strSql.Append("'" + salegood.RcpDrgType + "',");

            }
            else
            {
                strSql.Append(" null , ");
            }
            strSql.Append("'" + salegood.SBNo + "',");//社保编码
            if (salegood.YBDrgType.HasValue)
            {
                strSql.Append("'" + salegood.YBDrgType + "',");
            }
            else
            {
                strSql.Append(" null , ");
            }
            strSql.Append("'" + salegood.RxType + "',");  //处方性质
            strSql.Append("'" + sale.SalerID + "',");    //营业员ID
            strSql.Append("'" + sale.memberID + "',");    //会员ID
            strSql.Append("'" + salemain.DealType + "',");    //交易类型
            strSql.Append("'" + sale.SaleType + "',");
            strSql.Append("'" + sale.GiftsParentCode + "',");    //取值赠
            // GoodCode comes from the goods row found above, which matched sale.GoodCode.
            strSql.Append("'" + salegood.GoodCode + "',");
            strSql.Append("'" + salemain.OperID + "',");    //操作员ID
            strSql.Append("'" + salemain.OperTime + "',");    //操作时间

            strSql.Append("'" + salegood.GoodStdCode + "',");  //标准编码

            strSql.Append("'" + salegood.GbCode + "',");    //国家唯一编码
            strSql.Append("'" + salegood.GoodType + "',");    //惰性类型
            strSql.Append("'" + salegood.GoodBarCode + "',");    //条码
            // The Ex date texts come from the batch; when no batch row was found they are whatever
            // a new JXC_Good_Batch holds.
            strSql.Append("'" + batchbean.MftDateEx + "',");    //生产日期, 药品易记字段，或者"进口商"
            strSql.Append("'" + batchbean.UsefulDateEx + "',");    // 有效期, 药品易记字段
            strSql.Append("'" + salegood.MonType + "',");     //监管药品分类
            strSql.Append("'" + salegood.GoodName + "',");    //药品名字
            strSql.Append(salegood.RetailRate + ",");    //零售转换系统
            strSql.Append(sale.IsYBDrug + ",");    //是否医保药品
            strSql.Append(sale.DiscountIntegralState + ",");
            strSql.Append("'" + sale.RxSaleName + "',");    //执业药师工号、姓名
            strSql.Append("'" + sale.IdentityCard + "'");    //身份证号
            strSql.Append(") ");
            return strSql.ToString();
        }
        /// <summary>
        /// 按商品编码查询
        /// </summary>
        /// <param name="GoodCode"></param>
        /// <returns></returns>
        public JXC_Good_BaseInfo GetModelGood(string GoodCode)
        {
            // Reads one goods row by code, excluding State -1; the code is bound as a parameter.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append("  from JXC_Good_BaseInfo ");
            strSql.Append(" where GoodCode=?GoodCode and State!=-1 ");

            DbParameter[] DbParameters =
						{
                            DBFactory.CreateParameter("?GoodCode", DbType.String,GoodCode),
						};

            JXC_Good_BaseInfo model = DBHelper.ReaderToModel<JXC_Good_BaseInfo>(strSql.ToString().Trim(), CommandType.Text, DbParameters);
            return model;
        }
        private List<JXC_Good_Batch> GetListBatch(string query, string order)
        {
            StringBuilder strSql = new StringBuilder();
            // Uses a fixed column list. query goes after WHERE and order after ORDER BY exactly as
            // given, and each is skipped when null or blank. Callers pass their conditions as raw
            // SQL text, so quoting the values inside them is up to the caller.
            strSql.Append("select ID, NewRetailsPurcPrice, FirstCreateTime, LastMdfTime, Status, CommonMTDate, MajorMTDate, UsefulMTDate, GoodCode, GoodStdCode, BatchNo, MftDate, UsefulDate,MftDateEx, UsefulDateEx,  StkQty, RetailsStkQty, NewPurcPrice,MftDateAccuracy,ValidPeriodAccuracy,Cost,RetailCost  ");
            strSql.Append("  from JXC_Good_Batch ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.ReaderToList<JXC_Good_Batch>(strSql.ToString().Trim());
        }

        /// <summary>
        /// Chooses a batch for a sale line that carries no batch number. The search runs only when
        /// sale.BatchNo is exactly the empty string; for any other value, including null, a new
        /// empty JXC_Good_Batch is returned.
        /// </summary>
        private JXC_Good_Batch GetBatchNo(SaleInfo sale)
        {
            var where = string.Empty;
            var goodStkInfos = new List<string>();
            JXC_Good_BaseInfo salegood = GetModelGood(sale.GoodCode);
            List<JXC_Good_Batch> batList = new List<JXC_Good_Batch>();
            JXC_Good_Batch batchbean = new JXC_Good_Batch();
            if (sale.BatchNo == "")
            {
                // The current time comes from CommonService rather than from DateTime.Now.
                var date = CommonService.GetInstance().GetNow();//获取目前系统时间
                // The filter always requires GoodCode and Status=1. When CanNgtvStk is false,
                // StkQty >= 0 is added. When IsSaleExpiredDrug is true, batches whose UsefulDate
                // is at or before now are left out while undated batches stay in; when it is
                // false, dates are not checked.
                if (Global.GetInstance().CanNgtvStk)
                {
                    //如果【库存为负时销售效期品】，则找出满足条件的药品批准信息

                    if (Global.GetInstance().IsSaleExpiredDrug)//允许销售过期品 且库存为负
                    {
                        where = string.Format(@" GoodCode = '{0}' and Status=1 and (UsefulDate > '{1}' or UsefulDate is NULL) ", sale.GoodCode, date);
                    }
                    else//销售非过期品 且库存为负
                        where = string.Format(@" GoodCode = '{0}' and Status=1 ", sale.GoodCode);
                }
                else
                {
                    if (Global.GetInstance().IsSaleExpiredDrug)//允许销售过期品 且库存大于0
                        where = string.Format(@" GoodCode = '{0}' and StkQty >=0 and Status=1 and (UsefulDate > '{1}' or UsefulDate is NULL) ", sale.GoodCode, date);
                    else//销售非过期品 且库存大于0
                        where = string.Format(@" GoodCode = '{0}' and StkQty >=0 and Status=1 ", sale.GoodCode);
                }

                // Batches come back by UsefulDate ascending, and MySQL puts NULL first in
                // ascending order. The loop below moves undated batches to the end, so the
                // earliest expiry comes first and undated batches come last.
                batList = GetListBatch(where, "UsefulDate asc");
                List<JXC_Good_Batch> nullUseul = new List<JXC_Good_Batch>();
                // Walking backwards lets items be removed without skipping the next one; as a
                // result the undated batches collect in reverse order before being appended.
                for (int i = batList.Count - 1; i > -1; i--)
                {

                    JXC_Good_Batch item = batList[i];
                    if (item.UsefulDate == null)
                    {
                        nullUseul.Add(item);
                        batList.Remove(item);
                    }
                }
                batList.AddRange(nullUseul);
                // Walking in order, a batch is taken as soon as its RetailsStkQty covers SaleNum
                // or its StkQty is above 0, and the last batch is taken if none before it
                // qualified. Take batches A (RetailsStkQty 2, StkQty 0), B (1, 5) and undated C
                // (10), with SaleNum 3. A fails both tests, and B is chosen for its StkQty of 5
                // before C is reached. RetailsStkQty is compared whatever the sale unit. With no
                // batches the empty batch is returned.
                int quantity = sale.SaleNum;
                foreach (var item in batList)
                {
                    if (item.RetailsStkQty >= quantity)
                    {
                        batchbean = item;
                        break;
                    }
                    //最后
                    if (batList.IndexOf(item) == batList.Count - 1)
                    {
                        batchbean = item;
                        break;
                    }
                    //出现负库存最新然后最早
                    if (item.StkQty > 0)
                    {
                        batchbean = item;
                        break;
                    }
                }
            }

            return batchbean;
        }
        /// <summary>
        /// Builds one JXC_Trd_SalePay insert with nine values; IsCard is the only bare one and
        /// closes the list.
        /// </summary>
        private string GetSalePaySQl(JXC_Trd_SalePay salePay)
        {
            var strSql = new StringBuilder();
            strSql.Append("insert into JXC_Trd_SalePay(");
            strSql.Append("SaleNo,PayCode,PayAmt,ExcRate,CardNo,PayTime,OperID,CashID,IsCard");
            strSql.Append(") values (");
            strSql.Append("'" + salePay.SaleNo + "',");    //销售单号
            strSql.Append("'" + salePay.PayCode + "',");    //支付类型
            strSql.Append("'" + salePay.PayAmt + "',");    //付款金额
            strSql.Append("'" + salePay.ExcRate + "',");    //换算比例
            strSql.Append("'" + salePay.CardNo + "',");    //工行系统外卡号
            strSql.Append("'" + salePay.PayTime + "',");    //付款时间
            strSql.Append("'" + salePay.OperID + "',");    //操作者ID
            strSql.Append("'" + salePay.CashID + "',");    // 结款台ID标示款台号
            strSql.Append(salePay.IsCard);    //    是否卡支付
            strSql.Append(") ");
            return strSql.ToString();
        }
        /// <summary>
        /// Returns two statements in one string that lower the batch row for GoodCode and
        /// BatchNoOld and the product total by Quantity. Retail-unit lines change RetailsStkQty on
        /// the batch and RetailStkQty on the product; other lines change StkQty on both. A retail
        /// line of 5 thus lowers both retail counts by 5. No lower bound is checked, so counts can
        /// go below zero.
        /// </summary>
        private string GetSendQuantitySQL(jxc_trd_tranoutsendlist sendList)
        {
            var sql = string.Empty;
            //扣减库存
            if (sendList.IsRetailUnit)
            {
                sql = string.Format("update jxc_good_batch set RetailsStkQty=RetailsStkQty-{0} where GoodCode='{1}' and BatchNo='{2}';", sendList.Quantity,
                    sendList.GoodCode, sendList.BatchNoOld);
                sql += string.Format("update jxc_good_baseinfo set RetailStkQty=RetailStkQty-{0} where GoodCode='{1}';", sendList.Quantity,
                    sendList.GoodCode);
            }
            else
            {
                sql = string.Format("update jxc_good_batch set StkQty=StkQty-{0} where GoodCode='{1}' and BatchNo='{2}';", sendList.Quantity,
                    sendList.GoodCode, sendList.BatchNoOld);
                sql += string.Format("update jxc_good_baseinfo set StkQty=StkQty-{0} where GoodCode='{1}';", sendList.Quantity,
                    sendList.GoodCode);
            }
            return sql;
        }

        public bool TranOutSendSuccess(string tranNo)
        {
            // Marks the send header as sent; returns true only if a row changed. After this the
            // header no longer meets GetLastSendMain's IsSendSuccess=0 condition.
            var sql = "update jxc_trd_tranoutSendmain set IsSendSuccess=1 where tranNo=?TranNo";
            DbParameter[] parameters = { DBFactory.CreateParameter("?TranNo", DbType.String, tranNo) };
            return DBHelper.ExecuteNonQuery(sql, CommandType.Text, parameters) > 0;
        }

        /// <summary>
        /// Removes the sale written by a send audit and detaches it from the transfer in one
        /// ExecuteNonQueryTran call. Sale lines and payment go before the sale header, and the send
        /// header's SaleNo, SendAuditTime and RemoteTranNo are reset last.
        /// </summary>
        public bool DeleteSendFailedSale(string saleNo,string tranNo)
        {
            var sqls = new List<string>();

            sqls.Add("delete from JXC_Trd_SaleList where SaleNo='"+saleNo+"'");
            sqls.Add("delete from JXC_Trd_SalePay where SaleNo=?SaleNo");
            sqls.Add("delete from JXC_Trd_SaleMain where SaleNo='" + saleNo + "'");
            sqls.Add("update jxc_trd_tranoutsendmain set SaleNo='',SendAuditTime='0000-00-00',RemoteTranNo='' where tranNo='" + tranNo + "'");
            // The parameter list lines up with the statement list by position. Only the second
            // statement, the payment delete, uses ?SaleNo, so the other three slots hold null.
            // Adding or reordering statements means changing this list in step.
            return DBHelper.ExecuteNonQueryTran(sqls, new List<DbParameter[]> { null, new[] { DBFactory.CreateParameter("?SaleNo", DbType.String, saleNo) }, null, null });
        }

        public bool DeleteTranOutSendList(string id)
        {
            // Deletes one send line by Id; false means no row had that Id.
            var sql = "delete from jxc_trd_tranoutsendlist where id=?Id";
            DbParameter[] parameters = { DBFactory.CreateParameter("?Id", DbType.String, id) };
            return DBHelper.ExecuteNonQuery(sql, CommandType.Text, parameters)>0;
        }

        public bool ClearTranOutSendList(string tranNo)
        {
            // Deletes every line of a transfer; a transfer that already has no lines returns
            // false.
            var sql = "delete from jxc_trd_tranoutsendlist where tranNo=?TranNo";
            DbParameter[] parameters = { DBFactory.CreateParameter("?TranNo", DbType.String, tranNo) };
            return DBHelper.ExecuteNonQuery(sql, CommandType.Text, parameters) > 0;
        }

        /// <summary>
        ///     调拨接收确认一
        /// </summary>
        /// <param name="main"></param>
        /// <param name="list"></param>
        /// <param name="purList"></param>
        /// <param name="purMain"></param>
        /// <returns></returns>
        public bool TranOutReceiveAudit(jxc_trd_tranoutreceivemain main, List<jxc_trd_tranoutreceivelist> list, JXC_Trd_PurchaseMain purMain, List<JXC_Trd_PurchaseList> purList)
        {
            // Confirms a receipt without buy records. It upserts the receive header and lines,
            // then inserts the purchase header and lines. Next comes the header update, whose
            // TotalAmt is summed from the purchase lines and so must follow the line inserts. Last
            // are the header and line status updates that set ChkState to 1.
            var sqls = new List<string>();
            sqls.Add(GetTranOutReceiveMainSQL(main));
            sqls.AddRange(list.Select(l => GetTranOutReceiveListSQL(l)));

            sqls.Add(GetTranOutReceivePurMianAddSQL(purMain));
            sqls.AddRange(purList.Select(l => GetTranOutReceivePurListAddSQL(l)));
            //修改采购表
            sqls.Add(GetTranOutReceivePurMianUpdateSQL(purMain));
            sqls.Add(GetTranOutReceivePurMianUpdateAllSQL(purMain));
            // Every purchase line under this PurNo is marked checked, including lines saved before
            // this call.
            sqls.Add(GetTranOutReceivePurListUpdateAllSQL(purMain.PurNo));
            return DBHelper.ExecuteNonQueryTran(sqls);
        }
        /// <summary>
        ///     调拨接收确认二
        /// </summary>
        /// <param name="main"></param>
        /// <param name="list"></param>
        /// <param name="purMain"></param>
        /// <param name="purList"></param>
        /// <param name="buyMain"></param>
        /// <param name="buyLists"></param>
        /// <returns></returns>
        public bool TranOutReceiveAudit(jxc_trd_tranoutreceivemain main, List<jxc_trd_tranoutreceivelist> list, JXC_Trd_PurchaseMain purMain, List<JXC_Trd_PurchaseList> purList,JXC_Trd_BuyMain buyMain, List<JXC_Trd_BuyList> buyLists)
        {
            // Runs the same steps as the four-argument overload, then adds a buy header and, for
            // each buy line, the statements that raise product and batch stock. Of the two
            // overloads only this one changes stock.
            var sqls = new List<string>();
            sqls.Add(GetTranOutReceiveMainSQL(main));
            sqls.AddRange(list.Select(l => GetTranOutReceiveListSQL(l)));
            sqls.Add(GetTranOutReceivePurMianAddSQL(purMain));
            sqls.AddRange(purList.Select(l => GetTranOutReceivePurListAddSQL(l)));
            sqls.Add(GetTranOutReceivePurMianUpdateSQL(purMain));
            sqls.Add(GetTranOutReceivePurMianUpdateAllSQL(purMain));
            sqls.Add(GetTranOutReceivePurListUpdateAllSQL(purMain.PurNo));
            // The buy statements come after the purchase statements in the list, so they run after
            // the purchase rows are written.
            sqls.Add(GetBuyMainSql(buyMain));
            sqls.AddRange(buyLists.Select(a => GetBuyListSql(a)));

            return DBHelper.ExecuteNonQueryTran(sqls);
        }

        /// <summary>
        ///     保存调拨接收期初确认SQL
        /// </summary>
        /// <param name="main"></param>
        private string GetTranOutReceiveMainSQL(jxc_trd_tranoutreceivemain main)
        {
            // Upserts the receive header keyed by TranNo. The update stamps ReceiveAuditTime on an
            // existing row. The guarded insert runs only when no row exists and sets both
            // ReceiveAuditTime and CreateTime to the database time. Only contacts, phone and
            // remark are escaped.
            string sql = "update jxc_trd_tranoutreceivemain set TranNo = '" + main.TranNo + "',ReceiveCorpCode = '" + main.ReceiveCorpCode + "',SendCorpCode = '" + main.SendCorpCode + "',ReceiveAuditorId = '" + main.ReceiveAuditorId + "',ReceiveAuditorName = '" + main.ReceiveAuditorName + "',ReceiveAuditTime = CURRENT_TIMESTAMP,ReceiveUseToken = '" + main.ReceiveUseToken + "',ReceiveContacts = '" + EscapeSql(main.ReceiveContacts) + "',ReceiveContactsTel = '" + EscapeSql(main.ReceiveContactsTel) + "',Remark = '" + EscapeSql(main.Remark) + "',ReceiveCorpName = '" + main.ReceiveCorpName + "',SendCorpName = '" + main.SendCorpName + "' where TranNo='" + main.TranNo + "';";
            sql += "insert into jxc_trd_tranoutreceivemain(TranNo ,ReceiveCorpCode ,SendCorpCode ,ReceiveAuditorId ,ReceiveAuditorName ,ReceiveAuditTime ,ReceiveUseToken ,ReceiveContacts ,ReceiveContactsTel ,CreateTime,Remark,ReceiveCorpName,SendCorpName )(select '" + main.TranNo + "','" + main.ReceiveCorpCode + "','" + main.SendCorpCode + "','" + main.ReceiveAuditorId + "','" + main.ReceiveAuditorName + "',CURRENT_TIMESTAMP,'" + main.ReceiveUseToken + "','" + EscapeSql(main.ReceiveContacts) + "','" + EscapeSql(main.ReceiveContactsTel) + "',CURRENT_TIMESTAMP,'" + EscapeSql(main.Remark) + "','" + main.ReceiveCorpName + "','"+main.SendCorpName+"' from dual where not exists(select * from jxc_trd_tranoutreceivemain where TranNo='" + main.TranNo + "'));";
            return sql;
        }

        /// <summary>
        ///     保存调拨接收SQL
        /// </summary>
        /// <param name="list"></param>
        private string GetTranOutReceiveListSQL(jxc_trd_tranoutreceivelist list)
        {
            // The update is keyed by TranNo, GoodCode and BatchNoOld; it fills BatchNo from
            // BatchNoOld and sets AdjSubmitTime to the database time.
            var sql = string.Format("update jxc_trd_tranoutreceivelist set TranNo = '{0}',GoodCode = '{1}',GoodStdCode = '{2}',GoodType = '{3}',GoodName = '{4}',ProductName = '{5}',Factory = '{6}',Style = '{7}',Quantity = '{8}',Unit = '{9}',IsRetailUnit = {10},Price = '{11}',TotalAmt = '{12}',DoesType = '{13}',AdjSubmitTime = CURRENT_TIMESTAMP,ApvNo = '{14}',FactoryAddr = '{15}',UsefulDate = '{16}',MftDate = '{17}',BatchNo = '{18}',SalePrice = '{19}' where TranNo='{20}' and GoodCode = '{21}' and BatchNo = '{22}';", list.TranNo, list.GoodCode,
                list.GoodStdCode, list.GoodType, list.GoodName, list.ProductName, list.Factory, list.Style, list.Quantity, list.Unit, list.IsRetailUnit, list.Price, list.TotalAmt, list.DoesType, list.ApvNo, list.FactoryAddr, list.UsefulDate, list.MftDate, list.BatchNoOld, list.SalePrice, list.TranNo, list.GoodCode, list.BatchNoOld);
            // The guarded insert takes the line's own Id, whereas the send side generates a Guid.
            // GoodType, Quantity, IsRetailUnit, Price and TotalAmt are unquoted, so their text
            // must read as SQL numbers or booleans; placeholders 21-23 repeat the key for the
            // not-exists test.
            sql += string.Format("insert into jxc_trd_tranoutreceivelist(Id,TranNo ,GoodCode ,GoodStdCode ,GoodType ,GoodName ,ProductName ,Factory ,Style ,Quantity ,Unit ,IsRetailUnit ,Price ,TotalAmt ,CreateTime ,DoesType ,AdjSubmitTime ,ApvNo ,FactoryAddr ,UsefulDate ,MftDate ,BatchNo ,SalePrice)(select '{0}','{1}','{2}','{3}',{4},'{5}','{6}','{7}','{8}',{9},'{10}',{11},{12},{13},CURRENT_TIMESTAMP,'{14}',CURRENT_TIMESTAMP,'{15}','{16}','{17}','{18}','{19}','{20}' from dual where not exists(select * from jxc_trd_tranoutreceivelist where TranNo='{21}' and GoodCode = '{22}' and BatchNo = '{23}'));", list.Id, list.TranNo, list.GoodCode,
                list.GoodStdCode, list.GoodType, list.GoodName, list.ProductName, list.Factory, list.Style, list.Quantity, list.Unit, list.IsRetailUnit, list.Price, list.TotalAmt, list.DoesType, list.ApvNo, list.FactoryAddr, list.UsefulDate, list.MftDate, list.BatchNoOld, list.SalePrice, list.TranNo, list.GoodCode, list.BatchNoOld);

            return sql;
        }


        /// <summary>
        ///     保存调拨接收采购主表Insert SQL
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        private string GetTranOutReceivePurMianAddSQL(JXC_Trd_PurchaseMain model)
        {
            // Inserts the purchase header as one row, with TotalAmt bare and Remark escaped; the
            // update statements that follow in the same call write several of these fields again.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into JXC_Trd_PurchaseMain (");
            strSql.Append(" PurNo,PurTime,PurManID,PurManName,TotalAmt,Remark,MakerID,MakerName,SupplierID,SupplierName ");
            strSql.Append(") values (");
            strSql.Append(string.Format(@" '{0}','{1}','{2}','{3}',{4},'{5}','{6}','{7}','{8}','{9}'",
                  model.PurNo, model.PurTime, model.PurManID, model.PurManName, model.TotalAmt, EscapeSql(model.Remark), model.MakerID, model.MakerName, model.SupplierID, model.SupplierName));
            strSql.Append(" )");
            return strSql.ToString();
        }

        /// <summary>
        ///     保存调拨接收采购明细表 Insert SQL
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        private string GetTranOutReceivePurListAddSQL(JXC_Trd_PurchaseList model)
        {
            // Builds one purchase line whose 31 values follow the two-part column list in order.
            // MonCode is always 0, and GoodType, Quantity, IsRetailUnit, Price, TotalAmt and
            // ChkState are written bare.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into JXC_Trd_PurchaseList(");
            strSql.Append("BusiPrice,Id, PurNo,PurTime,GoodCode,GoodStdCode,GoodType,GoodName,ProductName,Factory,Style,MonCode,Quantity,Unit,DoesType,IsRetailUnit,Price,TotalAmt,ChkState,FirstChkTime,");
            strSql.Append("AdjSubmitTime,CreateTime,SupplierID,SupplierName,ApvNo,FactoryAddr,BatchNo,MftDate,UsefulDate,spid,SalePrice) values (");
            strSql.Append("'" + model.BusiPrice + "',");

            strSql.Append("'" + model.Id + "',");
            strSql.Append("'" + model.PurNo + "',");
            strSql.Append("'" + model.PurTime + "',");
            strSql.Append("'" + model.GoodCode + "',");
            strSql.Append("'" + model.GoodStdCode + "', ");
            strSql.Append("" + model.GoodType + ",");
            strSql.Append("'" + model.GoodName + "',");
            strSql.Append("'" + model.ProductName + "',");
            strSql.Append("'" + model.Factory + "',");
            strSql.Append("'" + model.Style + "',");
            strSql.Append("0, ");
            strSql.Append("" + model.Quantity + ", ");
            strSql.Append("'" + model.Unit + "',");
            strSql.Append("'" + model.DoesType + "', ");
            strSql.Append("" + model.IsRetailUnit + ",");
            strSql.Append("" + model.Price + ", ");
            strSql.Append("" + model.TotalAmt + ", ");
            strSql.Append("" + model.ChkState + ", ");
            var ss = model.FirstChkTime;
            // DateTime.MinValue is written as SQL null; any other time is formatted through
            // DataTypeConvert.datetime_to_string.
            if (model.FirstChkTime != DateTime.MinValue)
            {
                strSql.Append("'" + DataTypeConvert.datetime_to_string(model.FirstChkTime) + "',");
            }
            else
            {
                strSql.Append("null,");
            }
            var aa = model.AdjSubmitTime;
            if (model.AdjSubmitTime != DateTime.MinValue)
            {
                strSql.Append("'" + DataTypeConvert.datetime_to_string(model.AdjSubmitTime) + "',");
            }
            else
            {
                strSql.Append("null,");
            }
            strSql.Append(" '" + model.CreateTime + "',");
            strSql.Append("'" + model.SupplierID + "',");
            strSql.Append("'" + model.SupplierName + "', ");
            strSql.Append("'" + model.ApvNo + "',");
            strSql.Append("'" + model.FactoryAddr + "',");
            // BatchNo is filled from BatchNoOld, the same field the receive lines use as their
            // key.
            strSql.Append("'" + model.BatchNoOld + "', ");
            strSql.Append("'" + model.MftDate + "', ");
            strSql.Append("'" + model.UsefulDate + "', ");
            strSql.Append("'" + model.SPID + "', ");
            strSql.Append("'" + model.SalePrice + "') ");

            return strSql.ToString();
        }

        /// <summary>
        ///     保存调拨接收采购主表 Update SQL
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        private string GetTranOutReceivePurMianUpdateSQL(JXC_Trd_PurchaseMain model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update JXC_Trd_PurchaseMain set ");
            // PurTime falls back to the server time from CommonService when the model holds
            // DateTime.MinValue.
            strSql.Append(" PurTime = '" + (model.PurTime == DateTime.MinValue ? CommonService.GetInstance().GetNow() : model.PurTime) + "', ");
            strSql.Append(" PurManID = '" + model.PurManID + "', ");
            strSql.Append(" PurManName = '" + model.PurManName + "',");
            // TotalAmt is computed in SQL as the sum of the purchase lines for this PurNo, so it
            // sees the line inserts that precede it in the same list.
            strSql.Append(" TotalAmt = " + string.Format(@"(SELECT sum(TotalAmt) from JXC_Trd_PurchaseList where PurNo='{0}')", model.PurNo) + ", ");
            strSql.Append(" Remark = '" + EscapeSql(model.Remark) + "', ");
            strSql.Append(" MakerID = " + model.MakerID + ", ");
            strSql.Append(" MakerName = '" + model.MakerName + "',");
            strSql.Append(" SupplierID = '" + model.SupplierID + "',");
            strSql.Append(" SupplierName = '" + model.SupplierName + "'");
            strSql.Append(" where PurNo= '" + model.PurNo + "'");
            return strSql.ToString();
        }
        /// <summary>
        ///     保存调拨接收采购主表的状态 Update SQL
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        private string GetTranOutReceivePurMianUpdateAllSQL(JXC_Trd_PurchaseMain model)
        {
            // Sets ChkState to 1 and stamps AdjSubmitTime and FirstChkTime with SYSDATE. It also
            // rewrites State, auditor, PurTime, purchaser, TotalAmt, Remark, OrderNo and IsVisible
            // from the model.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" update JXC_Trd_PurchaseMain set ChkState=1,");
            strSql.Append(" State =" + model.State + ", ");
            strSql.Append(" AdjSubmitTime =sysdate(), ");
            strSql.Append(" FirstChkTime =SYSDATE(), ");
            // A null AuditorID becomes SQL null; a value is written bare.
            strSql.Append(" AuditorID = " + (model == null ? "null" : (model.AuditorID == null ? "null" : model.AuditorID + "")) + ", ");
            strSql.Append(" AuditorName = '" + (model.AuditorName) + "', ");
            strSql.Append(" PurTime = '" + model.PurTime + "', ");
            // PurManID is bare here while the earlier update quotes it.
            strSql.Append(" PurManID = " + model.PurManID + ", ");
            strSql.Append(" PurManName = '" + model.PurManName + "', ");
            strSql.Append(" TotalAmt = " + model.TotalAmt + " ,");
            strSql.Append(" Remark = '" + EscapeSql(model.Remark) + "', ");
            strSql.Append(" OrderNo = '" + model.OrderNo + "', ");
            strSql.Append(" IsVisible = " + model.IsVisible);
            strSql.Append(" where PurNo = '" + model.PurNo + "'");
            return strSql.ToString();
        }

        private string GetBuyMainSql(JXC_Trd_BuyMain main)
        {
            // Inserts the buy header; ChkState and IsVisible are the only bare values, and the
            // date fields are quoted in their default string form.
            var sql = string.Format(@"insert into  JXC_Trd_BuyMain(InStkNo,GoodArrTime,OrdNo,SupplierID,SupplierName,TotalAmt,WaitPayAmt,Payment,RePsnID,RePsnName,OperID,OperName,InspectorID,InspectorName,ChkState,Remark,BillType,MakerID,MakerName,MakeTime,AuditorID,AuditorName,FirstChkTime,AdjSubmitTime,IsVisible)values('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}','{9}','{10}','{11}','{12}','{13}',{14},'{15}','{16}','{17}','{18}','{19}','{20}','{21}','{22}','{23}',{24})",
                        main.InStkNo, main.GoodArrTime, main.OrdNo, main.SupplierID, main.SupplierName, main.TotalAmt, main.WaitPayAmt, main.Payment, main.RePsnID, main.RePsnName, main.OperID, main.OperName, main.InspectorID, main.InspectorName, main.ChkState, EscapeSql(main.Remark), main.BillType, main.MakerID, main.MakerName, main.MakeTime, main.AuditorID, main.AuditorName, main.FirstChkTime, main.AdjSubmitTime, main.IsVisible);

            return sql;
        }

        private string GetBuyListSql(JXC_Trd_BuyList buyList)
        {
            var sql = "";
            // Produces three statements per buy line, in this order. It raises the product's
            // StkQty, raises the batch's StkQty and LatelyBuyTime, then inserts the batch only if
            // it is missing. The update must precede the insert. A missing batch is skipped by the
            // update and created with StkQty equal to Quantity. An existing batch holding 4 with a
            // quantity of 10 ends at 14, and the insert is skipped. The reverse order would add
            // the quantity twice to a new batch.
            sql += string.Format("update jxc_good_baseinfo set StkQty=StkQty+{0} where GoodCode='{1}';", buyList.Quantity, buyList.GoodCode?.Trim());
            sql += string.Format("update jxc_good_batch set StkQty=StkQty+{0},LatelyBuyTime='{1}' where GoodCode='{2}' and BatchNo='{3}';", buyList.Quantity, DateTime.Now, buyList.GoodCode?.Trim(), buyList.BatchNoOld?.Trim());
            // A new batch starts with RetailsStkQty and NewRetailsPurcPrice at 0, NewPurcPrice
            // from the line price and Status true; the not-exists test compares trimmed code and
            // batch while the inserted values are untrimmed.
            sql += string.Format("insert into jxc_good_batch(goodcode,GoodStdCode,BatchNo,MftDate,UsefulDate,StkQty,RetailsStkQty,NewPurcPrice,NewRetailsPurcPrice,FirstCreateTime,LastMdfTime,Status,MftDateEx,UsefulDateEx,LatelyBuyTime)(select '{0}','{1}','{2}','{3}','{4}','{5}',0,'{6}',0,'{7}','{8}',true,'{9}','{10}','{11}' from dual where not exists(select id from jxc_good_batch where GoodCode='{12}' and BatchNo='{13}' ));", buyList.GoodCode, buyList.GoodStdCode, buyList.BatchNoOld, buyList.MftDate, buyList.UsefulDate, buyList.Quantity, buyList.Price, DateTime.Now, DateTime.Now, buyList.MftDateEx, buyList.UsefulDateEx, DateTime.Now, buyList.GoodCode?.Trim(), buyList.BatchNoOld?.Trim());
            return sql;
        }
        /// <summary>
        ///     保存调拨接收采购明细表的状态 Update SQL
        /// </summary>
        /// <param name="purNo"></param>
        /// <returns></returns>
        private string GetTranOutReceivePurListUpdateAllSQL(string purNo)
        {
            // Marks every purchase line of PurNo as checked and stamps both times with SYSDATE.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update JXC_Trd_PurchaseList set ChkState=1,");
            strSql.Append(" AdjSubmitTime =sysdate(), ");
            strSql.Append(" FirstChkTime = sysdate() ");
            strSql.Append(" where PurNo= '" + purNo + "'");
            return strSql.ToString();
        }
        /// <summary>
        ///     调拨接收发起回滚
        /// </summary>
        /// <param name="tranNo"></param>
        /// <param name="purNo"></param>
        /// <returns></returns>
        public bool TranOutReceiveSendRollback(string tranNo, string purNo)
        {
            // Undoes a receipt in one ExecuteNonQueryTran call. It deletes receive lines, the
            // receive header, purchase lines and the purchase header, then buy headers whose OrdNo
            // equals the transfer number.
            var sqls = new List<string>();
            sqls.Add("delete  from jxc_trd_tranoutreceivelist where tranNo='" + tranNo + "'");
            sqls.Add("delete  from jxc_trd_tranoutreceivemain where tranNo='" + tranNo + "'");
            sqls.Add("delete  from JXC_Trd_PurchaseList where PurNo='"+ purNo + "'");
            sqls.Add("delete  from JXC_Trd_PurchaseMain where PurNo='" + purNo + "'");
            sqls.Add("delete  from JXC_Trd_BuyMain where OrdNo=?TranNo");
            // Only the fifth statement is parameterized, so the first four slots of the parameter
            // list are null.
            return DBHelper.ExecuteNonQueryTran(sqls, new List<DbParameter[]> { null, null, null, null, new[] { DBFactory.CreateParameter("?TranNo", DbType.String, tranNo) } });
        }


        public List<jxc_trd_tranoutsendmain> GetSendMainQuery(string query, string order, int pageIndex, int pageSize)
        {
            string sql = "select * from jxc_trd_tranoutsendmain ";
            if (!string.IsNullOrWhiteSpace(query))
            {
                // The state condition (0 or null) is added only together with a non-blank query;
                // with no query every header is listed. Headers set to State=1 by
                // GetLocalTranOutSet drop out of the filtered list.
                sql += " where (state=0 or state is null) and " + query + " ";
            }
            if (!string.IsNullOrWhiteSpace(order))
            {
                // The order argument is placed after GROUP BY, not ORDER BY.
                sql += " group by " + order + " ";
            }
            // DataPage appends the paging clause for pageIndex and pageSize.
            sql += ExcuteDataSql.DataPage(pageIndex, pageSize);
            return DBHelper.ReaderToList<jxc_trd_tranoutsendmain>(sql);
        }

        public int GetSendMainQueryCount(string query)
        {
            // Counts headers matching the raw query through a derived table, with no state
            // condition added.
            string sql = "select * from jxc_trd_tranoutsendmain ";
            if (!string.IsNullOrWhiteSpace(query))
            {
                sql += " where " + query + " ";
            }
            sql = "select count(*) from (" + sql + ") t";
            return Convert.ToInt32(DBHelper.ExecuteScalar(sql));
        }

        public List<jxc_trd_tranoutreceivemain> GetReceiveMainQuery(string query, string order, int pageIndex, int pageSize)
        {
            // Same shape for receive headers, with no state condition.
            string sql = "select * from jxc_trd_tranoutreceivemain ";
            if (!string.IsNullOrWhiteSpace(query))
            {
                sql += " where " + query + " ";
            }
            if (!string.IsNullOrWhiteSpace(order))
            {
                sql += " group by " + order + " ";
            }
            sql += ExcuteDataSql.DataPage(pageIndex, pageSize);
            return DBHelper.ReaderToList<jxc_trd_tranoutreceivemain>(sql);
        }

        public int GetReceiveMainQueryCount(string query)
        {
            string sql = "select * from jxc_trd_tranoutreceivemain ";
            if (!string.IsNullOrWhiteSpace(query))
            {
                sql += " where " + query + " ";
            }
            sql = "select count(*) from (" + sql + ") t";
            return Convert.ToInt32(DBHelper.ExecuteScalar(sql));
        }

        public bool UpdateJxc_s_corpinfo(string mainCode, string mainName, string corpCode)
        {
            // All three values are bound parameters; returns true only if a company row with that
            // code changed.
            var sql = "update JXC_S_CorpInfo  set maincode=?MainCode, mainName=?MainName where corpCode=?CorpCode";
            DbParameter[] parameters =
                {
                    DBFactory.CreateParameter("?MainCode", DbType.String, mainCode),
                    DBFactory.CreateParameter("?MainName", DbType.String, mainName),
                    DBFactory.CreateParameter("?CorpCode", DbType.String, corpCode)
                };
            return DBHelper.ExecuteNonQuery(sql, CommandType.Text, parameters) > 0;
        }

        public List<jxc_trd_tranoutsendlist> GetSendListQuery(string query, string order, int pageIndex, int pageSize)
        {
            // rowId is numbered with a MySQL user variable that the cross-joined (SELECT
            // @rowId:=0) resets at the start of each query. Lines are joined to goods as b and to
            // send headers as c, so query and order may refer to columns through a, b and c.
            string sql = "select (@rowId:=@rowId+1) as rowId,a.*,c.* from jxc_trd_tranoutsendlist a LEFT JOIN jxc_good_baseinfo  b on a.goodcode = b.goodcode LEFT JOIN jxc_trd_tranoutsendmain c on a.TranNo = c.TranNo,(SELECT @rowId :=0) as t ";
            if (!string.IsNullOrWhiteSpace(query))
            {
                sql += " where " + query + " ";
            }
            if (!string.IsNullOrWhiteSpace(order))
            {
                sql += " group by " + order + " ";
            }
            sql += ExcuteDataSql.DataPage(pageIndex, pageSize);
            return DBHelper.ReaderToList<jxc_trd_tranoutsendlist>(sql);
        }

        public int GetSendListQueryCount(string query)
        {
            // Lines and goods are listed with a comma and no join condition, so each line pairs
            // with every goods row unless query supplies a condition relating a and b.
            string sql = "select a.* from jxc_trd_tranoutsendlist a,jxc_good_baseinfo b";
            if (!string.IsNullOrWhiteSpace(query))
            {
                sql += " where " + query + " ";
            }
            sql = "select count(*) from (" + sql + ") t";
            return Convert.ToInt32(DBHelper.ExecuteScalar(sql));
        }

        public List<jxc_trd_tranoutreceivelist> GetReceiveListQuery(string query, string order, int pageIndex, int pageSize)
        {
            // Same comma join for receive lines; query must relate the two tables, and columns are
            // addressed by full table name since no aliases are given.
            string sql = "select jxc_trd_tranoutreceivelist.* from jxc_trd_tranoutreceivelist,jxc_good_baseinfo ";
            if (!string.IsNullOrWhiteSpace(query))
            {
                sql += " where " + query + " ";
            }
            if (!string.IsNullOrWhiteSpace(order))
            {
                sql += " group by " + order + " ";
            }
            sql += ExcuteDataSql.DataPage(pageIndex, pageSize);
            return DBHelper.ReaderToList<jxc_trd_tranoutreceivelist>(sql);
        }


        public int GetReceiveListQueryCount(string query)
        {
            string sql = "select jxc_trd_tranoutreceivelist.* from jxc_trd_tranoutreceivelist ,jxc_good_Baseinfo";
            if (!string.IsNullOrWhiteSpace(query))
            {
                sql += " where " + query + " ";
            }
            sql = "select count(*) from (" + sql + ") t";
            return Convert.ToInt32(DBHelper.ExecuteScalar(sql));
        }

        public JXC_Good_Batch GetGoodBatch(string goodCode, string batchNo)
        {
            // Returns the batch for one good and batch number, both bound as parameters.
            var sql = "select * from jxc_good_batch where goodCode=?GoodCode and batchNo=?BatchNo";
            DbParameter[] parameters =
                {
                    DBFactory.CreateParameter("?GoodCode", DbType.String, goodCode),
                    DBFactory.CreateParameter("?BatchNo", DbType.String, batchNo)
                };
            return DBHelper.ReaderToModel<JXC_Good_Batch>(sql, CommandType.Text, parameters);
        }

        public SqlPara GetRtnInMain(JXC_Trd_SaleMain main)
        {
            // Builds, without running, an insert for a return-in header against an existing sale.
            // Every value is bound. Operator, inspector, maker, auditor and salesman all come from
            // OperID and OperName, ChkState is true and the remark is fixed text. BillFileNo holds
            // the original SaleNo and TotalAmt takes Payment. The caller executes the returned
            // SqlPara.
            SqlPara sqlpara = new SqlPara();
            StringBuilder strSql = new StringBuilder();
            //退货的时候会员ID会发生改变所以RtnNo的值直接取销售单的会员ID,正常退货的时候退货单号就是销售凭证上的
            strSql.Append("INSERT INTO JXC_Trd_RtnInMain(");
            strSql.Append(
                "RtnNo,OperID,OperName,InspectorID,InspectorName," +
                "ChkState,Remark,MakerID,MakerName,MakeTime," +
                "AuditorID,RtnTime,AuditorName,RptFileName,RptBeforeStatus," +
                "RptStatus,InvoiceNo,BillFileNo,ClientID,ClientName," +
                "TotalAmt,SManID,SManName,FirstChkTime,AdjSubmitTime," +
                "IDType,IDNum,MemberID,MemberName,TotalIntegral,PayType" +
                ") VALUES ("
                );
            strSql.Append(
                "?RtnNo,?OperID,?OperName,?InspectorID,?InspectorName," +
                "?ChkState,?Remark,?MakerID,?MakerName,?MakeTime," +
                "?AuditorID,?RtnTime,?AuditorName,?RptFileName,?RptBeforeStatus," +
                "?RptStatus,?InvoiceNo,?BillFileNo,?ClientID,?ClientName," +
                "?TotalAmt,?SManID,?SManName,?FirstChkTime,?AdjSubmitTime," +
                "?IDType,?IDNum,?MemberID,?MemberName,?TotalIntegral,?PayType" +
                ");"
                );

            DbParameter[] DbParameters =
						{
                            DBFactory.CreateParameter("?RtnNo", DbType.String,main.MemberName),
							DBFactory.CreateParameter("?OperID", DbType.Int16, main.OperID),
							DBFactory.CreateParameter("?OperName",DbType.String,main.OperName),
							DBFactory.CreateParameter("?InspectorID",DbType.Int16,main.OperID),
							DBFactory.CreateParameter("?InspectorName",DbType.String,main.OperName),
							DBFactory.CreateParameter("?ChkState",DbType.Boolean,true),
							DBFactory.CreateParameter("?Remark",DbType.String,"调拨撤回"),
							DBFactory.CreateParameter("?MakerID",DbType.Int16, main.OperID),
							DBFactory.CreateParameter("?MakerName",DbType.String,main.OperName),
							DBFactory.CreateParameter("?MakeTime",DbType.DateTime,DateTime.Now),
							DBFactory.CreateParameter("?AuditorID", DbType.Int16, main.OperID),
							DBFactory.CreateParameter("?RtnTime",DbType.DateTime,DateTime.Now),
							DBFactory.CreateParameter("?AuditorName",DbType.String,main.OperName),
							DBFactory.CreateParameter("?RptFileName",DbType.String,""),
							DBFactory.CreateParameter("?RptBeforeStatus",DbType.Int16,1),
							DBFactory.CreateParameter("?RptStatus", DbType.String,1),
				DBFactory.CreateParameter("?InvoiceNo",DbType.String,GlobalSale.GetInstance().CashRegisterNO.ToString()), //发票号码等于款台id
				DBFactory.CreateParameter("?BillFileNo",DbType.String, main.SaleNo),
				DBFactory.CreateParameter("?ClientID",DbType.Int16,0),
				DBFactory.CreateParameter("?ClientName", DbType.String,""),
				DBFactory.CreateParameter("?TotalAmt", DbType.Decimal, main.Payment),
				DBFactory.CreateParameter("?SManID",DbType.Int16,main.OperID),
				DBFactory.CreateParameter("?SManName",DbType.String, main.OperName),
				DBFactory.CreateParameter("?FirstChkTime", DbType.DateTime, DateTime.Now),
				DBFactory.CreateParameter("?AdjSubmitTime",DbType.DateTime,DateTime.Now),
				DBFactory.CreateParameter("?IDType",DbType.Int16,-1),
				DBFactory.CreateParameter("?IDNum", DbType.String,""),
				DBFactory.CreateParameter("?MemberID",DbType.Int16,0),
				DBFactory.CreateParameter("?MemberName", DbType.String, ""),
				DBFactory.CreateParameter("?TotalIntegral", DbType.Decimal, (Decimal)main.Integral),
				DBFactory.CreateParameter("?PayType", DbType.Int32,  main.PayType)};


            sqlpara.sql = strSql.ToString();
            sqlpara.paras = DbParameters;
            return sqlpara;
        }

        public SqlPara GetRtnInPay(JXC_Trd_SaleMain main)
        {
            // Copies every payment row of the original sale into new rows under the return number,
            // with PayAmt negated so 50 becomes -50, and Category set to 1. PayTime is
            // DateTime.Now placed in the text in its default string form, while the other values
            // are bound.
            string sql = string.Format("insert into jxc_trd_salepay(SaleNo,PayCode,PayAmt,ExcRate,CardNo,PayTime,OperID,CashID,IsCard,Category)( SELECT ?RtnNo,PayCode,0-PayAmt,ExcRate,CardNo,'{0}',?OperID,?CashId,IsCard,1 FROM jxc_trd_salepay where SaleNo=?SaleNo);", DateTime.Now);

            // CashId is the cash register number padded to two digits, so 3 becomes "03".
            DbParameter[] DbParameters =
						{
                            DBFactory.CreateParameter("?RtnNo", DbType.String,main.MemberName),
							DBFactory.CreateParameter("?OperID", DbType.Int32, (Int32)main.OperID),
							DBFactory.CreateParameter("?CashId",DbType.String,GlobalSale.GetInstance().CashRegisterNO.ToString("D2")),
							DBFactory.CreateParameter("?SaleNo",DbType.String,main.SaleNo),
						};
            SqlPara sqlpara = new SqlPara();
            sqlpara.sql = sql;
            sqlpara.paras = DbParameters;
            return sqlpara;
        }
        public List<SqlPara> GetRtnInList(JXC_Trd_SaleMain salemain, List<JXC_Trd_SaleList> salelist)
        {
            // For each sale line this collects five statements in order: the return line insert, a
            // stock ledger row, the batch stock increase, a batch insert if the batch is missing,
            // and the product stock increase. A final statement then sets the sale header's state
            // to 0. Nothing runs here; the caller executes the list.
            List<SqlPara> retmodel = new List<SqlPara>();
            try
            {
                StringBuilder strSql;
                DateTime currentDateTime = DateTime.Now;
                DateTime _currentDateTime = DateTime.Now;
                foreach (JXC_Trd_SaleList item in salelist)
                {
                    strSql = new StringBuilder();
                    strSql.Clear();
                    strSql.Append("insert into JXC_Trd_RtnInList(");
                    strSql.Append(
                        "ID,GoodName,Factory,BatchNo,MftDate," +
                        "UsefulDate,MftDateEx,UsefulDateEx,Quantity,Unit," +
                        "IsRetailUnit,Price,TotalAmt,RtnNo,RtnRsn," +
                        "QltyCase,VerifyRst,MonCode,PackLevel,RtnTime," +
                        "PackRate,ChkState,FirstChkTime,AdjSubmitTime,ClientID," +
                        "ClientName,GoodCode,GoodStdCode,Style,GoodType," +
                        "DrugName,RptBeforeStatus,RptStatus,RptFileName,GbCode," +
                        "MinUnit,MinUnitCount,Result,Pretreatment,ConvertRate," +
                        "RetailRate,Integral,cost,DoesType,CommAmt,SellerID" +
                        ") values (");
                    strSql.Append(
                       "?ID,?GoodName,?Factory,?BatchNo,?MftDate," +
                       "?UsefulDate,?MftDateEx,?UsefulDateEx,?Quantity,?Unit," +
                       "?IsRetailUnit,?Price,?TotalAmt,?RtnNo,?RtnRsn," +
                       "?QltyCase,?VerifyRst,?MonCode,?PackLevel,?RtnTime," +
                       "?PackRate,?ChkState,?FirstChkTime,?AdjSubmitTime,?ClientID," +
                       "?ClientName,?GoodCode,?GoodStdCode,?Style,?GoodType," +
                       "?DrugName,?RptBeforeStatus,?RptStatus,?RptFileName,?GbCode," +
                       "?MinUnit,?MinUnitCount,?Result,?Pretreatment,?ConvertRate," +
                       "?RetailRate,?Integral,?cost,?DoesType,?CommAmt,?SellerID" +
                       ");");
                    // One Guid in 32-digit "N" form identifies the return line and is reused as
                    // TrdListID in the ledger row, tying the two together.
                    var ID = Guid.NewGuid().ToString("N");
                    var triples = new SqlPara();
                    // Missing dates fall back to the current time, and the Ex text fields are
                    // those same dates formatted as yyyy-MM-dd. Integral is stored negated, so 12
                    // becomes -12, and the return number comes from salemain.MemberName as in
                    // GetRtnInMain.
                    DbParameter[] DbParameters =
						{
							DBFactory.CreateParameter("?ID", DbType.String,ID),
							DBFactory.CreateParameter("?GoodName", DbType.String,item.GoodName),
							DBFactory.CreateParameter("?Factory",DbType.String,item.Factory),
							DBFactory.CreateParameter("?BatchNo",DbType.String,item.BatchNo),
							DBFactory.CreateParameter("?MftDate",DbType.DateTime,item.MftDate ?? DateTime.Now),
							DBFactory.CreateParameter("?UsefulDate",DbType.DateTime,item.UsefulDate ?? DateTime.Now),
							DBFactory.CreateParameter("?MftDateEx",DbType.String,(item.MftDate ?? DateTime.Now).ToString("yyyy-MM-dd")),
							DBFactory.CreateParameter("?UsefulDateEx",DbType.String,(item.UsefulDate ?? DateTime.Now).ToString("yyyy-MM-dd")),
							DBFactory.CreateParameter("?Quantity",DbType.Decimal,item.Quantity),
							DBFactory.CreateParameter("?Unit", DbType.String,item.Unit),
							DBFactory.CreateParameter("?IsRetailUnit", DbType.Boolean,item.IsRetail),
							DBFactory.CreateParameter("?Price", DbType.Decimal, item.Price),
							DBFactory.CreateParameter("?TotalAmt",DbType.Decimal,item.Payment),
							DBFactory.CreateParameter("?RtnNo",DbType.String,salemain.MemberName),
				DBFactory.CreateParameter("?RtnRsn",DbType.String,""),
				DBFactory.CreateParameter("?QltyCase", DbType.String,""),
				DBFactory.CreateParameter("?VerifyRst", DbType.String, ""),
				DBFactory.CreateParameter("?MonCode", DbType.Boolean,false),
				DBFactory.CreateParameter("?PackLevel",DbType.Int16,0),
				DBFactory.CreateParameter("?RtnTime",DbType.DateTime,DateTime.Now),
				DBFactory.CreateParameter("?PackRate", DbType.Int16, 0),
				DBFactory.CreateParameter("?ChkState", DbType.Boolean, true),
				DBFactory.CreateParameter("?FirstChkTime",DbType.DateTime,DateTime.Now),
				DBFactory.CreateParameter("?AdjSubmitTime",DbType.DateTime,DateTime.Now),
							DBFactory.CreateParameter("?ClientID", DbType.Int16, 0),
				DBFactory.CreateParameter("?ClientName", DbType.String, ""),
				DBFactory.CreateParameter("?GoodCode",DbType.String,item.GoodCode),
				DBFactory.CreateParameter("?GoodStdCode", DbType.String, item.GoodStdCode),
				DBFactory.CreateParameter("?Style",DbType.String,item.Style),
				DBFactory.CreateParameter("?GoodType", DbType.Int16, item.GoodType),
				DBFactory.CreateParameter("?DrugName",DbType.String,item.ProductName),
				DBFactory.CreateParameter("?RptBeforeStatus",DbType.Int16,0),
				DBFactory.CreateParameter("?RptStatus",DbType.Int16,0),
				DBFactory.CreateParameter("?RptFileName",DbType.String,""),
				DBFactory.CreateParameter("?GbCode", DbType.String, item.GBCode),
				DBFactory.CreateParameter("?MinUnit",DbType.String,""),
				DBFactory.CreateParameter("?MinUnitCount",DbType.Int16,0),
				DBFactory.CreateParameter("?Result",DbType.String,""),
				DBFactory.CreateParameter("?Pretreatment",DbType.String,""),
				DBFactory.CreateParameter("?ConvertRate",DbType.Int16,01),
				DBFactory.CreateParameter("?RetailRate", DbType.Int16,1),
				DBFactory.CreateParameter("?Integral", DbType.Decimal,(decimal.Zero-item.Integral)),
				DBFactory.CreateParameter("?cost",DbType.Decimal,item.Cost),
				DBFactory.CreateParameter("?DoesType",DbType.String,item.DoesType),
				DBFactory.CreateParameter("?CommAmt",DbType.Decimal,item.CommAmt),
				DBFactory.CreateParameter("?SellerID",DbType.Int16,item.SellerID)};

                    triples.sql = strSql.ToString();
                    triples.paras = DbParameters;
                    retmodel.Add(triples);


                    // Retail lines add to the batch's RetailsStkQty and the product's
                    // RetailStkQty; other lines use StkQty on both. The batch update is queued
                    // before the guarded insert, so an existing batch is raised once and a missing
                    // one is created holding exactly Quantity.
                    StringBuilder sqlStkQty = new StringBuilder();
                    StringBuilder sqlRetStkQty = new StringBuilder();
                    StringBuilder sqlRetBatch = new StringBuilder();
                    //入库更新出库的批次库存！
                    if (item.IsRetail)  //零售
                    {
                        sqlStkQty.Append(" update JXC_Good_Batch set ");
                        sqlStkQty.Append(" RetailsStkQty = RetailsStkQty+?StkQty, ");
                        sqlStkQty.Append(" LastMdfTime = NOW(), ");
                        sqlStkQty.Append(" LatelySaleTime= NOW() ");
                        sqlStkQty.Append(" where GoodCode=?GoodCode and BatchNo=?BatchNo");

                        sqlRetStkQty.Append(" Insert INTO JXC_Good_Batch( ");
                        sqlRetStkQty.Append(" GoodCode,GoodStdCode,BatchNo,MftDate,UsefulDate, ");
                        sqlRetStkQty.Append(" MftDateEx,UsefulDateEx,MftDateAccuracy,ValidPeriodAccuracy,RetailsStkQty, ");
                        sqlRetStkQty.Append(" NewPurcPrice,FirstCreateTime,LastMdfTime,LatelySaleTime ");
                        sqlRetStkQty.Append(" ) ");
                        sqlRetStkQty.Append(" SELECT  ");
                        sqlRetStkQty.Append(" ?GoodCode,?GoodStdCode,?BatchNo,?MftDate,?UsefulDate, ");
                        sqlRetStkQty.Append(" ?MftDateEx,?UsefulDateEx,?MftDateAccuracy,?ValidPeriodAccuracy,?StkQty, ");
                        sqlRetStkQty.Append(" ?NewPurcPrice,?FirstCreateTime,?LastMdfTime,?LatelySaleTime ");
                        sqlRetStkQty.Append(" FROM DUAL  ");
                        sqlRetStkQty.Append(" where not exists  ");
                        sqlRetStkQty.Append(" ( ");
                        sqlRetStkQty.Append(" select  ");
                        sqlRetStkQty.Append(" goodcode  ");
                        sqlRetStkQty.Append(" from JXC_Good_Batch  ");
                        sqlRetStkQty.Append(" where goodcode=?goodcode and batchno=?BatchNo ");
                        sqlRetStkQty.Append(" ) ");
                        sqlRetBatch.Append(" update JXC_Good_BaseInfo set RetailStkQty = RetailStkQty+?StkQty ");
                        sqlRetBatch.Append(" where GoodCode=?GoodCode ");
                    }
                    else  //Quantity
                    {
                        sqlStkQty.Append(" update JXC_Good_Batch set ");
                        sqlStkQty.Append(" StkQty = StkQty+?StkQty, ");
                        sqlStkQty.Append(" LastMdfTime = NOW(), ");
                        sqlStkQty.Append(" LatelySaleTime= NOW() ");
                        sqlStkQty.Append(" where GoodCode=?GoodCode and BatchNo=?BatchNo");

                        sqlRetStkQty.Append(" Insert INTO JXC_Good_Batch( ");
                        sqlRetStkQty.Append(" GoodCode,GoodStdCode,BatchNo,MftDate,UsefulDate, ");
                        sqlRetStkQty.Append(" MftDateEx,UsefulDateEx,MftDateAccuracy,ValidPeriodAccuracy,StkQty, ");
                        sqlRetStkQty.Append(" NewPurcPrice,FirstCreateTime,LastMdfTime,LatelySaleTime ");
                        sqlRetStkQty.Append(" ) ");
                        sqlRetStkQty.Append(" SELECT  ");
                        sqlRetStkQty.Append(" ?GoodCode,?GoodStdCode,?BatchNo,?MftDate,?UsefulDate, ");
                        sqlRetStkQty.Append(" ?MftDateEx,?UsefulDateEx,?MftDateAccuracy,?ValidPeriodAccuracy,?StkQty, ");
                        sqlRetStkQty.Append(" ?NewPurcPrice,?FirstCreateTime,?LastMdfTime,?LatelySaleTime ");
                        sqlRetStkQty.Append(" FROM DUAL  ");
                        sqlRetStkQty.Append(" where not exists  ");
                        sqlRetStkQty.Append(" ( ");
                        sqlRetStkQty.Append(" select  ");
                        sqlRetStkQty.Append(" goodcode  ");
                        sqlRetStkQty.Append(" from JXC_Good_Batch  ");
                        sqlRetStkQty.Append(" where goodcode=?goodcode and batchno=?BatchNo ");
                        sqlRetStkQty.Append(" ) ");
                        sqlRetBatch.Append(" update JXC_Good_BaseInfo set StkQty = StkQty+?StkQty ");
                        sqlRetBatch.Append(" where GoodCode=?GoodCode ");
                    }



                    //***插入库存台账*****


                    StringBuilder strSqlCreateSA = new StringBuilder();
                    strSqlCreateSA.Clear();
                    strSqlCreateSA.Append("insert into JXC_Trd_StkAdjust(");
                    strSqlCreateSA.Append(
                        "AdjTime,Trdype,TrdMainID,TrdListID,GoodCode," +
                        "GoodStdCode,BatchNo,AllStcAdjQty,RetailStcAdjQty, "+
                        "RptFileName,RptBeforeStatus,RptStatus,OpratorType");
                    strSqlCreateSA.Append(") values (");
                    strSqlCreateSA.Append("sysdate(),");
                    strSqlCreateSA.Append("'TR',");
                    // TrdMainID takes the same value used as RtnNo, linking ledger rows to the
                    // return header.
                    strSqlCreateSA.Append("'" + salemain.MemberName + "',");
                    strSqlCreateSA.Append("'" + ID + "',");
                    strSqlCreateSA.Append("'" + item.GoodCode + "',");
                    strSqlCreateSA.Append("'" + item.GoodStdCode + "',");
                    strSqlCreateSA.Append("'" + item.BatchNoOld + "',");
                    // Ledger quantities are split by unit: a retail line of 4 writes 0 to
                    // AllStcAdjQty and 4 to RetailStcAdjQty, a non-retail line the reverse. This
                    // statement is built by concatenation and its SqlPara carries no parameters.
                    strSqlCreateSA.Append((item.IsRetail ? 0 : item.Quantity) + ",");
                    strSqlCreateSA.Append((item.IsRetail ? item.Quantity : 0) + ", ");
                    strSqlCreateSA.Append("'', "); //RptFileName
                    strSqlCreateSA.Append("null, "); //RptBeforeStatusd
                    strSqlCreateSA.Append(item.RptStatus + ", "); //RptStatus
                    strSqlCreateSA.Append("5) "); //OpratorType

                    SqlPara sqlledgerpara = new SqlPara();
                    sqlledgerpara.sql = strSqlCreateSA.ToString();
                    retmodel.Add(sqlledgerpara);



                    //*****

                    SqlPara batchpara = new SqlPara();
                    DbParameter[] DbGoodBatchParameters =
						{
							DBFactory.CreateParameter("?StkQty", DbType.Decimal,item.Quantity),
							DBFactory.CreateParameter("?MftDate", DbType.DateTime,item.MftDate ?? DateTime.Now),
							DBFactory.CreateParameter("?UsefulDate",DbType.DateTime,item.UsefulDate ?? DateTime.Now),
							DBFactory.CreateParameter("?MftDateEx",DbType.String,(item.MftDate ?? DateTime.Now).ToString("yyyy-MM-dd")),
							DBFactory.CreateParameter("?UsefulDateEx",DbType.String,(item.UsefulDate ?? DateTime.Now).ToString("yyyy-MM-dd")),
							DBFactory.CreateParameter("?GoodCode",DbType.String,item.GoodCode),
							DBFactory.CreateParameter("?BatchNo",DbType.String,item.BatchNo)
						};

                    batchpara.sql = sqlStkQty.ToString();
                    batchpara.paras = DbGoodBatchParameters;
                    retmodel.Add(batchpara);

                    SqlPara sqlbatch = new SqlPara();
                    DbParameter[] DbGoodBatch =
						{
							DBFactory.CreateParameter("?GoodCode", DbType.String,item.GoodCode),
							DBFactory.CreateParameter("?GoodStdCode", DbType.String,item.GoodStdCode),
							DBFactory.CreateParameter("?BatchNo", DbType.String,item.BatchNo),
							DBFactory.CreateParameter("?MftDate", DbType.DateTime,item.MftDate ?? DateTime.Now),
							DBFactory.CreateParameter("?UsefulDate", DbType.DateTime,item.UsefulDate ?? DateTime.Now),
							DBFactory.CreateParameter("?MftDateEx",DbType.String,(item.MftDate ?? DateTime.Now).ToString("yyyy-MM-dd")),
							DBFactory.CreateParameter("?UsefulDateEx",DbType.String,(item.UsefulDate ?? DateTime.Now).ToString("yyyy-MM-dd")),
							DBFactory.CreateParameter("?MftDateAccuracy", DbType.Int16,0),
							DBFactory.CreateParameter("?ValidPeriodAccuracy",DbType.Int16,0),
							DBFactory.CreateParameter("?StkQty",DbType.Decimal,item.Quantity),
							DBFactory.CreateParameter("?NewPurcPrice", DbType.Decimal,item.Price),
							DBFactory.CreateParameter("?FirstCreateTime", DbType.DateTime,DateTime.Now),
							DBFactory.CreateParameter("?LastMdfTime",DbType.DateTime,DateTime.Now),
							DBFactory.CreateParameter("?LatelySaleTime",DbType.DateTime,DateTime.Now)
						};

                    sqlbatch.sql = sqlRetStkQty.ToString();
                    sqlbatch.paras = DbGoodBatch;
                    retmodel.Add(sqlbatch);
                    //需要把RetailStkQty或者StkQty一起减掉，不然查询就会出现当前库存对不上累加的现象
                    SqlPara sqlretstkqty = new SqlPara();
                    DbParameter[] DbParametersT =
						{
							DBFactory.CreateParameter("?StkQty", DbType.Decimal, item.Quantity),
							DBFactory.CreateParameter("?GoodCode", DbType.String, item.GoodCode)
						};
                    sqlretstkqty.sql = sqlRetBatch.ToString();
                    sqlretstkqty.paras = DbParametersT;
                    retmodel.Add(sqlretstkqty);
                }



                // After all lines, the original sale's header state is set to 0, keyed by its
                // SaleNo.
                strSql = new StringBuilder();
                strSql.Append(" update jxc_trd_salemain set ");
                strSql.Append(" state =0 ");
                strSql.Append(" where saleno=?SaleNo ");
                DbParameter[] DbParameterss =
                    {
                        DBFactory.CreateParameter("?SaleNo", DbType.String,salemain.SaleNo), 
                    };
                SqlPara sqlpn = new SqlPara();
                sqlpn.sql = strSql.ToString();
                sqlpn.paras = DbParameterss;



                retmodel.Add(sqlpn);

                return retmodel;
            }
            catch (Exception exp)
            {
                // Any exception is logged and the statements built so far are returned, so a
                // caller can receive a partial list without seeing an exception.
                ErrorHandler.LogError("Frm.Other.TransOut.jxc_trd_TransOut_Server", "获取退货明细出错!", exp);
                return retmodel;
            }

        }
        public List<SqlPara> GetUpdateBatchList(List<jxc_trd_tranoutsendlist> salelist)
        {
            // Builds statements that add each send line's quantity back to stock. Each line gets a
            // batch increase keyed by GoodCode and BatchNoOld, a batch insert if missing, and the
            // product increase. Retail or whole-unit counts are chosen by IsRetailUnit. Nothing
            // runs here.
            List<SqlPara> retmodel = new List<SqlPara>();
            try
            {
                DateTime currentDateTime = DateTime.MinValue;
                DateTime _currentDateTime = DateTime.MinValue;
                foreach (var item in salelist)
                {
                    var ID = Guid.NewGuid().ToString("N");
                    StringBuilder sqlStkQty = new StringBuilder();
                    StringBuilder sqlRetStkQty = new StringBuilder();
                    StringBuilder sqlRetBatch = new StringBuilder();
                    //入库更新出库的批次库存！
                    if (item.IsRetailUnit)  //零售
                    {
                        sqlStkQty.Append(" update JXC_Good_Batch set ");
                        sqlStkQty.Append(" RetailsStkQty = RetailsStkQty+?StkQty, ");
                        sqlStkQty.Append(" LastMdfTime = NOW(), ");
                        sqlStkQty.Append(" LatelySaleTime= NOW() ");
                        sqlStkQty.Append(" where GoodCode=?GoodCode and BatchNo=?BatchNo");

                        sqlRetStkQty.Append(" Insert INTO JXC_Good_Batch( ");
                        sqlRetStkQty.Append(" GoodCode,GoodStdCode,BatchNo,MftDate,UsefulDate, ");
                        sqlRetStkQty.Append(" MftDateEx,UsefulDateEx,MftDateAccuracy,ValidPeriodAccuracy,RetailsStkQty, ");
                        sqlRetStkQty.Append(" NewPurcPrice,FirstCreateTime,LastMdfTime,LatelySaleTime ");
                        sqlRetStkQty.Append(" ) ");
                        sqlRetStkQty.Append(" SELECT  ");
                        sqlRetStkQty.Append(" ?GoodCode,?GoodStdCode,?BatchNo,?MftDate,?UsefulDate, ");
                        sqlRetStkQty.Append(" ?MftDateEx,?UsefulDateEx,?MftDateAccuracy,?ValidPeriodAccuracy,?StkQty, ");
                        sqlRetStkQty.Append(" ?NewPurcPrice,?FirstCreateTime,?LastMdfTime,?LatelySaleTime ");
                        sqlRetStkQty.Append(" FROM DUAL  ");
                        sqlRetStkQty.Append(" where not exists  ");
                        sqlRetStkQty.Append(" ( ");
                        sqlRetStkQty.Append(" select  ");
                        sqlRetStkQty.Append(" goodcode  ");
                        sqlRetStkQty.Append(" from JXC_Good_Batch  ");
                        sqlRetStkQty.Append(" where goodcode=?goodcode and batchno=?BatchNo ");
                        sqlRetStkQty.Append(" ) ");
                        sqlRetBatch.Append(" update JXC_Good_BaseInfo set RetailStkQty = RetailStkQty+?StkQty ");
                        sqlRetBatch.Append(" where GoodCode=?GoodCode ");
                    }
                    else  //Quantity
                    {
                        sqlStkQty.Append(" update JXC_Good_Batch set ");
                        sqlStkQty.Append(" StkQty = StkQty+?StkQty, ");
                        sqlStkQty.Append(" LastMdfTime = NOW(), ");
                        sqlStkQty.Append(" LatelySaleTime= NOW() ");
                        sqlStkQty.Append(" where GoodCode=?GoodCode and BatchNo=?BatchNo");

                        sqlRetStkQty.Append(" Insert INTO JXC_Good_Batch( ");
                        sqlRetStkQty.Append(" GoodCode,GoodStdCode,BatchNo,MftDate,UsefulDate, ");
                        sqlRetStkQty.Append(" MftDateEx,UsefulDateEx,MftDateAccuracy,ValidPeriodAccuracy,StkQty, ");
                        sqlRetStkQty.Append(" NewPurcPrice,FirstCreateTime,LastMdfTime,LatelySaleTime ");
                        sqlRetStkQty.Append(" ) ");
                        sqlRetStkQty.Append(" SELECT  ");
                        sqlRetStkQty.Append(" ?GoodCode,?GoodStdCode,?BatchNo,?MftDate,?UsefulDate, ");
                        sqlRetStkQty.Append(" ?MftDateEx,?UsefulDateEx,?MftDateAccuracy,?ValidPeriodAccuracy,?StkQty, ");
                        sqlRetStkQty.Append(" ?NewPurcPrice,?FirstCreateTime,?LastMdfTime,?LatelySaleTime ");
                        sqlRetStkQty.Append(" FROM DUAL  ");
                        sqlRetStkQty.Append(" where not exists  ");
                        sqlRetStkQty.Append(" ( ");
                        sqlRetStkQty.Append(" select  ");
                        sqlRetStkQty.Append(" goodcode  ");
                        sqlRetStkQty.Append(" from JXC_Good_Batch  ");
                        sqlRetStkQty.Append(" where goodcode=?goodcode and batchno=?BatchNo ");
                        sqlRetStkQty.Append(" ) ");
                        sqlRetBatch.Append(" update JXC_Good_BaseInfo set StkQty = StkQty+?StkQty ");
                        sqlRetBatch.Append(" where GoodCode=?GoodCode ");
                    }

                    SqlPara batchpara = new SqlPara();
                    // Send-line dates are strings; each is parsed with DateTime.TryParse and
                    // replaced by the current time when parsing fails, so "abc" yields now.
                    // currentDateTime is the out target for every parse, and each expression reads
                    // it right after its own parse.
                    DbParameter[] DbGoodBatchParameters =
						{
							DBFactory.CreateParameter("?StkQty", DbType.Decimal,item.Quantity),
							DBFactory.CreateParameter("?MftDate", DbType.DateTime,DateTime.TryParse(item.MftDate, out currentDateTime)?currentDateTime:DateTime.Now),
							DBFactory.CreateParameter("?UsefulDate",DbType.DateTime,DateTime.TryParse(item.UsefulDate, out currentDateTime)?currentDateTime:DateTime.Now),
							DBFactory.CreateParameter("?MftDateEx",DbType.String,(DateTime.TryParse(item.MftDate, out currentDateTime)?currentDateTime:DateTime.Now).ToString("yyyy-MM-dd")),
							DBFactory.CreateParameter("?UsefulDateEx",DbType.String,(DateTime.TryParse(item.UsefulDate, out currentDateTime)?currentDateTime:DateTime.Now).ToString("yyyy-MM-dd")),
							DBFactory.CreateParameter("?GoodCode",DbType.String,item.GoodCode),
							DBFactory.CreateParameter("?BatchNo",DbType.String,item.BatchNoOld)
						};

                    batchpara.sql = sqlStkQty.ToString();
                    batchpara.paras = DbGoodBatchParameters;
                    retmodel.Add(batchpara);

                    SqlPara sqlbatch = new SqlPara();
                    DbParameter[] DbGoodBatch =
						{
							DBFactory.CreateParameter("?GoodCode", DbType.String,item.GoodCode),
							DBFactory.CreateParameter("?GoodStdCode", DbType.String,item.GoodStdCode),
							DBFactory.CreateParameter("?BatchNo", DbType.String,item.BatchNoOld),
							DBFactory.CreateParameter("?MftDate", DbType.DateTime,DateTime.TryParse(item.MftDate, out currentDateTime)?currentDateTime:DateTime.Now),
							DBFactory.CreateParameter("?UsefulDate", DbType.DateTime,DateTime.TryParse(item.UsefulDate, out currentDateTime)?currentDateTime:DateTime.Now),
							DBFactory.CreateParameter("?MftDateEx",DbType.String,(DateTime.TryParse(item.MftDate, out currentDateTime)?currentDateTime:DateTime.Now).ToString("yyyy-MM-dd")),
							DBFactory.CreateParameter("?UsefulDateEx",DbType.String,(DateTime.TryParse(item.UsefulDate, out currentDateTime)?currentDateTime:DateTime.Now).ToString("yyyy-MM-dd")),
							DBFactory.CreateParameter("?MftDateAccuracy", DbType.Int16,0),
							DBFactory.CreateParameter("?ValidPeriodAccuracy",DbType.Int16,0),
							DBFactory.CreateParameter("?StkQty",DbType.Decimal,item.Quantity),
							DBFactory.CreateParameter("?NewPurcPrice", DbType.Decimal,item.Price),
							DBFactory.CreateParameter("?FirstCreateTime", DbType.DateTime,DateTime.Now),
							DBFactory.CreateParameter("?LastMdfTime",DbType.DateTime,DateTime.Now),
							DBFactory.CreateParameter("?LatelySaleTime",DbType.DateTime,DateTime.Now)
						};

                    sqlbatch.sql = sqlRetStkQty.ToString();
                    sqlbatch.paras = DbGoodBatch;
                    retmodel.Add(sqlbatch);
                    //需要把RetailStkQty或者StkQty一起减掉，不然查询就会出现当前库存对不上累加的现象
                    SqlPara sqlretstkqty = new SqlPara();
                    DbParameter[] DbParametersT =
						{

							DBFactory.CreateParameter("?StkQty", DbType.Decimal, item.Quantity),
							DBFactory.CreateParameter("?GoodCode", DbType.String, item.GoodCode)

						};
                    sqlretstkqty.sql = sqlRetBatch.ToString();
                    sqlretstkqty.paras = DbParametersT;
                    retmodel.Add(sqlretstkqty);
                }
                return retmodel;
            }
            catch (Exception exp)
            {
                // Same handling as GetRtnInList: the failure is logged and the partial list
                // returned.
                ErrorHandler.LogError("Frm.Other.TransOut.jxc_trd_TransOut_Server", "获取退货明细出错!", exp);
                return retmodel;
            }

        }
        public List<SqlPara> GetLocalTranOutSet(string tranNo)
        {
            var sqlList = new List<SqlPara>();
            // Returns a one-statement list that sets State=1 on the send header;
            // GetSendMainQuery's state condition then leaves that header out.
            string sql = "update jxc_trd_tranoutsendmain set State=1 where TranNo=?TranNo";
            DbParameter[] commPratmeter = { DBFactory.CreateParameter("?TranNo", DbType.String, tranNo) };
            SqlPara sqlpara = new SqlPara();
            sqlpara.sql = sql;
            sqlpara.paras = commPratmeter;
            sqlList.Add(sqlpara);
            return sqlList;
        }

        public JXC_Trd_SaleMain GetSaleMainByTranNo(string tranNo)
        {
            // The WHERE on tm.TranNo discards sales with no matching header, so only a sale linked
            // to this transfer can be returned.
            string sql = @"select * from jxc_trd_salemain sm LEFT JOIN jxc_trd_tranoutsendmain tm on tm.SaleNo=sm.SaleNo where tm.TranNo=?TranNo";
            DbParameter[] parameters = { DBFactory.CreateParameter("?TranNo", DbType.String, tranNo) };
            return DBHelper.ReaderToModel<JXC_Trd_SaleMain>(sql, CommandType.Text, parameters);
        }

        public List<JXC_Trd_SaleList> GetSaleListBySaleNo(string saleNo)
        {
            string sql = "select * from jxc_trd_salelist where SaleNo=?SaleNo";
            DbParameter[] parameters = { DBFactory.CreateParameter("?SaleNo", DbType.String, saleNo) };
            return DBHelper.ReaderToList<JXC_Trd_SaleList>(sql, CommandType.Text, parameters);
        }

        public List<jxc_trd_tranoutreceivelist> GetTranNo()
        {
            // All receive lines, newest CreateTime first, with no filter or paging.
            var sql = "select * from jxc_trd_tranoutreceivelist ORDER BY CreateTime  desc";
            return DBHelper.ReaderToList<jxc_trd_tranoutreceivelist>(sql);
        }

        public List<jxc_trd_tranoutreceivelist> GetTranNo(string tranNo)
        {
            // Lines of one transfer joined to their receive header, numbered by the @rowId
            // variable that the cross-joined derived table resets to 0, newest first.
            var sql = @"select a.*,b.*,(@rowId:=@rowId+1) as rowId from jxc_trd_tranoutreceivelist a LEFT JOIN jxc_trd_tranoutreceivemain b on a.TranNo=b.TranNo ,(SELECT @rowId:=0) as t  where a.TranNo=?TranNo ORDER BY a.CreateTime  desc";
            DbParameter[] parameters = { DBFactory.CreateParameter("?TranNo", DbType.String, tranNo) };
            return DBHelper.ReaderToList<jxc_trd_tranoutreceivelist>(sql, CommandType.Text, parameters);
        }

        public List<jxc_trd_tranoutsendmain> GetTranNosend()
        {
            // All send headers, ordered by SendAuditTime descending.
            var sql = "SELECT * from  jxc_trd_tranoutsendmain  ORDER BY SendAuditTime  desc";
            return DBHelper.ReaderToList<jxc_trd_tranoutsendmain>(sql);
        }

        public List<jxc_trd_tranoutsendlist> GetTranNosendlist(string tranNo)
        {
            // Lines of one transfer with their send header columns and a running rowId; there is
            // no ORDER BY, so row order is left to the database.
            var sql = @"select a.*,b.*,(@rowId:=@rowId+1) as rowId from jxc_trd_tranoutsendlist a LEFT JOIN jxc_trd_tranoutsendmain b on a.TranNo=b.TranNo,(SELECT @rowId:=0) as t  where a.TranNo=?TranNo ";
            DbParameter[] parameters = { DBFactory.CreateParameter("?TranNo", DbType.String, tranNo) };
            return DBHelper.ReaderToList<jxc_trd_tranoutsendlist>(sql, CommandType.Text, parameters);
        }
    }
}
