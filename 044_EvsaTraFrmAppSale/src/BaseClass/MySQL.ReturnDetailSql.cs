/*
 * Builds, without running them, the ordered parameterized statements that record a sales return
 * and undo its effects, plus two small lookups used around returns. GetRtnIn walks the returned
 * rows. For each kept row it queues a return-detail insert. When return audit is off and the goods
 * are not a service type, it also queues a stock-adjustment record, a batch update, an
 * insert-if-absent for the batch and a goods total update. After the loop it may queue a member
 * points and balance update with a points-history insert, then statements keyed by the original
 * sale number that reset its state, delete its monthly bill rows and restore retail-history
 * quantities. The audit switch on the GlobalSale singleton is read at each decision point, so its
 * value decides which statements exist; GetRtnInSafeCode builds one statement for jxc_gsp_safecode
 * rows, and GetShiftDuty reads the newest shift-handover record.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text;
using System.Windows;

namespace Evsatra.Frm.AppSale.BaseClass
{
    /// <summary>
    /// MySql生成 其他类
    /// </summary>
    public partial class MySQL
    {
        /// <summary>
        /// 获取退货明细Sql
        /// </summary>
        public List<SqlPara> GetRtnIn(SaleMain main, ObservableCollection<JXC_Good_Sale> RtnInList, List<JXC_Good_Sale> goodCodes = null, decimal czkPayAmt = 0)
        {
            // Collects the statements in the order the caller must run them. Within each row the
            // return insert comes first and the stock statements follow, and the member and
            // original-sale statements come after all rows.
            List<SqlPara> resultlist = new List<SqlPara>();
            // The insert text is built once before the loop. Each ?name placeholder here must have
            // a parameter of the same name in the per-row array below, so a new column needs an
            // entry in the column list, the values list and that array.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into JXC_Trd_RtnInList(");
            strSql.Append("ID,GoodName,Factory,BatchNo,MftDate,");
            strSql.Append("UsefulDate,MftDateEx,UsefulDateEx,Quantity,Unit,");
            strSql.Append("IsRetailUnit,Price,TotalAmt,RtnNo,RtnRsn,");
            strSql.Append("QltyCase,VerifyRst,MonCode,PackLevel,RtnTime,");
            strSql.Append("PackRate,ChkState,FirstChkTime,AdjSubmitTime,ClientID,");
            strSql.Append("ClientName,GoodCode,GoodStdCode,Style,GoodType,");
            strSql.Append("DrugName,RptBeforeStatus,RptStatus,RptFileName,GbCode,");
            strSql.Append("MinUnit,MinUnitCount,Result,Pretreatment,ConvertRate,");
            strSql.Append("RetailRate,Integral,cost,DoesType,CommAmt,SellerID,ABCState");
            strSql.Append(") values (");
            strSql.Append("?ID,?GoodName,?Factory,?BatchNo,?MftDate,");
            strSql.Append("?UsefulDate,?MftDateEx,?UsefulDateEx,?Quantity,?Unit,");
            strSql.Append("?IsRetailUnit,?Price,?TotalAmt,?RtnNo,?RtnRsn,");
            strSql.Append("?QltyCase,?VerifyRst,?MonCode,?PackLevel,?RtnTime,");
            strSql.Append("?PackRate,?ChkState,?FirstChkTime,?AdjSubmitTime,?ClientID,");
            strSql.Append("?ClientName,?GoodCode,?GoodStdCode,?Style,?GoodType,");
            strSql.Append("?DrugName,?RptBeforeStatus,?RptStatus,?RptFileName,?GbCode,");
            strSql.Append("?MinUnit,?MinUnitCount,?Result,?Pretreatment,?ConvertRate,");
            strSql.Append("?RetailRate,?Integral,?cost,?DoesType,?CommAmt,?SellerID,?ABCState");
            strSql.Append(");");
            // An empty RtnInList queues no per-row statements, but the member and original-sale
            // blocks after the loop can still add statements.
            for (int i = 0; i < RtnInList.Count; i++)
            {
                // A null or empty goodCodes list means every row is returned. Otherwise a row is
                // kept only when GoodCode, BatchNo and RowNum all match one entry, so two rows of
                // the same batch are told apart by RowNum.
                if (goodCodes != null && goodCodes.Count > 0 && !goodCodes.Any(a => a.GoodCode == RtnInList[i].GoodCode && a.BatchNo == RtnInList[i].BatchNo && a.RowNum == RtnInList[i].RowNum))
                {
                    // A skipped row queues nothing at all, neither a return row nor any stock
                    // change.
                    continue;
                }
                GoodInfoExtend extend = null;

                // The extension lookup happens once per kept row, so a goods code that appears on
                // several rows is looked up each time.
                extend = GetGoodInfoExtend(RtnInList[i].GoodCode);
                // When no extension data exists, an empty object is used, so the extension columns
                // are bound from its default values instead of failing.
                if (extend == null)
                {
                    extend = new GoodInfoExtend();
                }

                // commamt restarts at 0 for every row, so a row whose goods have no commission
                // method never inherits the previous row's value.
                decimal commamt = 0;
                if (extend.CommMethod == 1)
                {
                    // Commission method 1 is a rate on the amount. For example, price 12.50 ×
                    // quantity 2 × CommQty 0.05 gives 1.25. Method 2 is a fixed amount per unit:
                    // quantity 2 × CommQty 0.5 gives 1.00. Any other method leaves 0.
                    commamt = RtnInList[i].zkdj * RtnInList[i].SaleNum * extend.CommQty;
                }
                else if (extend.CommMethod == 2)
                {
                    commamt = RtnInList[i].SaleNum * extend.CommQty;
                }

                #region 退货明细
                // A new ID is created for every row. It becomes the return row's ID and is handed
                // to the stock-adjustment model below.
                string strguid = CreateGUID();
                // An unparseable production or expiry date falls back to the current time. The
                // DateTime and the yyyy-MM-dd string versions of a date are both taken from the
                // same input.
                DateTime dtime = DateTime.Now;
                DateTime dt = DateTime.Now;
                // A fresh SqlPara is needed for each row because the list stores the object
                // reference. Reusing one instance would make every list entry hold the last row's
                // parameters.
                SqlPara sqlPara = new SqlPara();
                // Several values are transformed rather than copied. Integral is negated, so a row
                // with Integral 5 stores -5. ChkState is true only when return audit is off.
                // SellerID falls back to main.OperID when the row has none. Price and TotalAmt
                // take zkdj and xj as they stand, without recomputing price times quantity. RtnNo
                // takes main.SaleNo.
                DbParameter[] parameters =
					{
						DBFactory.CreateParameter("?ID", DbType.String, strguid),
						DBFactory.CreateParameter("?GoodName", DbType.String, RtnInList[i].GoodName),
						DBFactory.CreateParameter("?Factory", DbType.String, extend.Factory),
						DBFactory.CreateParameter("?BatchNo", DbType.String, RtnInList[i].BatchNo),
						DBFactory.CreateParameter("?MftDate", DbType.DateTime, DateTime.TryParse(RtnInList[i].MftDate, out dtime)?dtime:DateTime.Now),
						DBFactory.CreateParameter("?UsefulDate", DbType.DateTime, DateTime.TryParse(RtnInList[i].UsefulDate, out dtime)?dtime:DateTime.Now),
						DBFactory.CreateParameter("?MftDateEx", DbType.String, (DateTime.TryParse(RtnInList[i].MftDate, out dt)?dt:DateTime.Now).ToString("yyyy-MM-dd")),
						DBFactory.CreateParameter("?UsefulDateEx", DbType.String, (DateTime.TryParse(RtnInList[i].UsefulDate, out dt)?dt:DateTime.Now).ToString("yyyy-MM-dd")),
						DBFactory.CreateParameter("?Quantity", DbType.Decimal,RtnInList[i].SaleNum),
						DBFactory.CreateParameter("?Unit", DbType.String, RtnInList[i].Unit),
						DBFactory.CreateParameter("?IsRetailUnit", DbType.Boolean,RtnInList[i].IsCanRetail),
						DBFactory.CreateParameter("?Price", DbType.Decimal, RtnInList[i].zkdj),
						DBFactory.CreateParameter("?TotalAmt", DbType.Decimal,RtnInList[i].xj),
						DBFactory.CreateParameter("?RtnNo", DbType.String, main.SaleNo),
						DBFactory.CreateParameter("?RtnRsn", DbType.String, ""),
						DBFactory.CreateParameter("?QltyCase", DbType.String, ""),
						DBFactory.CreateParameter("?VerifyRst", DbType.String, ""),
						DBFactory.CreateParameter("?MonCode", DbType.Boolean, false),
						DBFactory.CreateParameter("?PackLevel", DbType.Int16, 0),
						DBFactory.CreateParameter("?RtnTime", DbType.DateTime, DateTime.Now),
						DBFactory.CreateParameter("?PackRate", DbType.Int16,0),
						DBFactory.CreateParameter("?ChkState",DbType.Boolean, !GlobalSale.GetInstance().EnableRtnInAudit),
						DBFactory.CreateParameter("?FirstChkTime", DbType.DateTime, DateTime.Now),
						DBFactory.CreateParameter("?AdjSubmitTime", DbType.DateTime, DateTime.Now),
						DBFactory.CreateParameter("?ClientID",DbType.Int16, main.MemberID),
						DBFactory.CreateParameter("?ClientName",DbType.String, main.MemberName),
						DBFactory.CreateParameter("?GoodCode", DbType.String, RtnInList[i].GoodCode),
						DBFactory.CreateParameter("?GoodStdCode", DbType.String, extend.GoodStdCode),
						DBFactory.CreateParameter("?Style", DbType.String, extend.Style),
						DBFactory.CreateParameter("?GoodType",DbType.Int16,extend.GoodType),
						DBFactory.CreateParameter("?DrugName", DbType.String, extend.ProductName),
						DBFactory.CreateParameter("?RptBeforeStatus", DbType.Int16,0),
						DBFactory.CreateParameter("?RptStatus",DbType.Int16,0),
						DBFactory.CreateParameter("?RptFileName", DbType.String, ""),						
						DBFactory.CreateParameter("?GbCode", DbType.String, extend.GBCode),
						DBFactory.CreateParameter("?MinUnit", DbType.String, ""),
						DBFactory.CreateParameter("?MinUnitCount",DbType.Int16,0),
						DBFactory.CreateParameter("?Result", DbType.String, ""),
						DBFactory.CreateParameter("?Pretreatment", DbType.String, ""),
						DBFactory.CreateParameter("?ConvertRate",DbType.Int16,1),
						DBFactory.CreateParameter("?RetailRate",DbType.Int16,1),
						DBFactory.CreateParameter("?Integral", DbType.Decimal,(0m-RtnInList[i].Integral)),
						DBFactory.CreateParameter("?cost", DbType.Decimal, RtnInList[i].Cost),						
						DBFactory.CreateParameter("?DoesType", DbType.String, extend.DoesType),
						DBFactory.CreateParameter("?CommAmt", DbType.Decimal, commamt),
						DBFactory.CreateParameter("?SellerID", DbType.Int16, RtnInList[i].SellerID!=null ? RtnInList[i].SellerID: main.OperID),
                        DBFactory.CreateParameter("?ABCState", DbType.String, RtnInList[i].ABCState),
					};
                // The insert text is the same for every row; only the parameter array changes per
                // row.
                sqlPara.sql = strSql.ToString();
                // This parameter array belongs to this row's SqlPara alone and is not shared with
                // any other entry.
                sqlPara.paras = parameters;
                // Adding here, before the stock statements, keeps each return row ahead of the
                // stock changes it causes.
                resultlist.Add(sqlPara);
                #endregion 退货明细


                #region 不需要退货审核时，更新库存
                // Stock is restored here only when return audit is off. Service-type goods never
                // touch stock. With audit on, only the return rows are written, marked unchecked
                // by ChkState.
                if (!GlobalSale.GetInstance().EnableRtnInAudit && !(RtnInList[i].GoodType == (int)YpType.fuwu))
                {
                    #region 更新库存 update JXC_Good_Batch
                    // The three builders are recreated for each row so their text is not appended
                    // onto the previous row's. Which columns they touch depends only on
                    // IsCanRetail.
                    StringBuilder updateBatch = new StringBuilder();
                    StringBuilder insertBatch = new StringBuilder();
                    StringBuilder updateBaseInfo = new StringBuilder();
                    //拼接sql
                    if (RtnInList[i].IsCanRetail)
                    {
                        #region 拼接拆零库存SQL
                        // Retail-unit rows change the split-stock columns: RetailsStkQty on the
                        // batch here and RetailStkQty on the goods base row below. The amount
                        // added is SaleNum, so a return of 3 raises a batch holding 10 to 13.
                        updateBatch.Append(" update JXC_Good_Batch set ");
                        updateBatch.Append(" RetailsStkQty = RetailsStkQty+?StkQty, ");
                        updateBatch.Append(" LastMdfTime = NOW(), ");
                        updateBatch.Append(" LatelySaleTime= NOW() ");
                        updateBatch.Append(" where GoodCode=?GoodCode and BatchNo=?BatchNo");

                        // Only the retail quantity column is set on a newly created batch; the
                        // whole-unit quantity column is not written by this insert.
                        insertBatch.Append(" Insert INTO JXC_Good_Batch( ");
                        insertBatch.Append(" GoodCode,GoodStdCode,BatchNo,MftDate,UsefulDate, ");
                        insertBatch.Append(" MftDateEx,UsefulDateEx,MftDateAccuracy,ValidPeriodAccuracy,RetailsStkQty, ");
                        insertBatch.Append(" NewPurcPrice,FirstCreateTime,LastMdfTime,LatelySaleTime ");
                        insertBatch.Append(" ) ");
                        insertBatch.Append(" SELECT  ");
                        insertBatch.Append(" ?GoodCode,?GoodStdCode,?BatchNo,?MftDate,?UsefulDate, ");
                        insertBatch.Append(" ?MftDateEx,?UsefulDateEx,?MftDateAccuracy,?ValidPeriodAccuracy,?StkQty, ");
                        insertBatch.Append(" ?NewPurcPrice,?FirstCreateTime,?LastMdfTime,?LatelySaleTime ");
                        insertBatch.Append(" FROM DUAL  ");
                        // The NOT EXISTS guard turns this into insert-if-absent in one statement,
                        // so a batch row is created only when no row has this GoodCode and
                        // BatchNo.
                        insertBatch.Append(" where not exists  ");
                        insertBatch.Append(" ( ");
                        insertBatch.Append(" select  ");
                        insertBatch.Append(" goodcode  ");
                        insertBatch.Append(" from JXC_Good_Batch  ");
                        insertBatch.Append(" where goodcode=?goodcode and batchno=?BatchNo ");
                        insertBatch.Append(" ) ");

                        // The goods total is raised by the same SaleNum with no existence guard.
                        // When no base row has this GoodCode, the update changes nothing.
                        updateBaseInfo.Append(" update JXC_Good_BaseInfo set RetailStkQty = RetailStkQty+?StkQty ");
                        updateBaseInfo.Append(" where GoodCode=?GoodCode ");
                        #endregion
                    }
                    else
                    {
                        #region 拼接非拆零库存SQL
                        // Whole-unit rows use the same three statements as the retail branch, with
                        // StkQty in place of the retail quantity columns.
                        updateBatch.Append(" update JXC_Good_Batch set ");
                        updateBatch.Append(" StkQty = StkQty+?StkQty, ");
                        updateBatch.Append(" LastMdfTime = NOW(), ");
                        updateBatch.Append(" LatelySaleTime= NOW() ");
                        updateBatch.Append(" where GoodCode=?GoodCode and BatchNo=?BatchNo");

                        insertBatch.Append(" Insert INTO JXC_Good_Batch( ");
                        insertBatch.Append(" GoodCode,GoodStdCode,BatchNo,MftDate,UsefulDate, ");
                        insertBatch.Append(" MftDateEx,UsefulDateEx,MftDateAccuracy,ValidPeriodAccuracy,StkQty, ");
                        insertBatch.Append(" NewPurcPrice,FirstCreateTime,LastMdfTime,LatelySaleTime ");
                        insertBatch.Append(" ) ");
                        insertBatch.Append(" SELECT  ");
                        insertBatch.Append(" ?GoodCode,?GoodStdCode,?BatchNo,?MftDate,?UsefulDate, ");
                        insertBatch.Append(" ?MftDateEx,?UsefulDateEx,?MftDateAccuracy,?ValidPeriodAccuracy,?StkQty, ");
                        insertBatch.Append(" ?NewPurcPrice,?FirstCreateTime,?LastMdfTime,?LatelySaleTime ");
                        insertBatch.Append(" FROM DUAL  ");
                        insertBatch.Append(" where not exists  ");
                        insertBatch.Append(" ( ");
                        insertBatch.Append(" select  ");
                        insertBatch.Append(" goodcode  ");
                        insertBatch.Append(" from JXC_Good_Batch  ");
                        insertBatch.Append(" where goodcode=?goodcode and batchno=?BatchNo ");
                        insertBatch.Append(" ) ");

                        // The same base-row rule applies as in the retail branch: StkQty grows by
                        // SaleNum, and a missing base row is left untouched.
                        updateBaseInfo.Append(" update JXC_Good_BaseInfo set StkQty = StkQty+?StkQty ");
                        updateBaseInfo.Append(" where GoodCode=?GoodCode ");
                        #endregion
                    }

                    #region 库存操作明细
                    // The stock-adjustment statement is queued ahead of the batch and base
                    // updates, so it sits in the same ordered list as the stock changes it
                    // records.
                    SqlPara sqlParaRtnk = new SqlPara();
                    // The stock-adjustment record carries strguid, the same ID as the return row
                    // just queued, so both records can be linked.
                    JXC_Trd_StkAdjust model_tr = GetAdjustModelByTR(RtnInList[i], main.SaleNo,strguid,"TR");
                    // GetAdjustModelByTR fills the model from the row, this return's sale number,
                    // the shared ID and the fixed code TR. GetStkAdjustSql then turns that model
                    // into the statement text.
                    sqlParaRtnk.sql = GetStkAdjustSql(model_tr);
                    resultlist.Add(sqlParaRtnk);
                    #endregion 库存操作明细

                    // Parameters for the batch update: ?StkQty carries SaleNum, and the target row
                    // is located by GoodCode and BatchNo.
                    SqlPara sqlPara_Batch_uq = new SqlPara();
                    DbParameter[] parameters_Batch_uq =
                    {
                        DBFactory.CreateParameter("?StkQty",DbType.Decimal,RtnInList[i].SaleNum),
DBFactory.CreateParameter("?MftDate", DbType.DateTime, DateTime.TryParse(RtnInList[i].MftDate, out dtime)?dtime:DateTime.Now),
						DBFactory.CreateParameter("?UsefulDate", DbType.DateTime, DateTime.TryParse(RtnInList[i].UsefulDate, out dtime)?dtime:DateTime.Now),
						DBFactory.CreateParameter("?MftDateEx", DbType.String, (DateTime.TryParse(RtnInList[i].MftDate, out dt)?dt:DateTime.Now).ToString("yyyy-MM-dd")),
						DBFactory.CreateParameter("?UsefulDateEx", DbType.String, (DateTime.TryParse(RtnInList[i].UsefulDate, out dt)?dt:DateTime.Now).ToString("yyyy-MM-dd")),

						DBFactory.CreateParameter("?GoodCode", DbType.String, RtnInList[i].GoodCode),
                        DBFactory.CreateParameter("?BatchNo", DbType.String, RtnInList[i].BatchNo)
                    };
                    // The batch update must run before the conditional insert. For an existing
                    // batch the update adds the quantity and the insert then finds the row and
                    // does nothing. For a new batch the update matches no row and the insert
                    // creates it holding the returned quantity. Run the other way round, a new
                    // batch would get the quantity twice.
                    sqlPara_Batch_uq.sql = updateBatch.ToString();
                    sqlPara_Batch_uq.paras = parameters_Batch_uq;
                    resultlist.Add(sqlPara_Batch_uq);

                    // A batch created by the return starts with the returned SaleNum as its
                    // quantity and uses the return price zkdj as its newest purchase price. All
                    // three times are stamped with the current time and both accuracy flags are
                    // set to 0. Its dates follow the same parse-or-now rule as the return row.
                    SqlPara sqlPara_Batch_in = new SqlPara();
                    DbParameter[] parameters_Batch_in =
                   {
                        DBFactory.CreateParameter("?GoodCode", DbType.String, RtnInList[i].GoodCode),//药品本位码/商品本位码
						DBFactory.CreateParameter("?GoodStdCode", DbType.String,extend.GoodStdCode),//药品本位码扩展码1/商品本位码扩展码1
						DBFactory.CreateParameter("?BatchNo", DbType.String, RtnInList[i].BatchNo),//商品批号
						DBFactory.CreateParameter("?MftDate", DbType.DateTime,DateTime.TryParse(RtnInList[i].MftDate, out dtime)?dtime:DateTime.Now),//生产日期
						DBFactory.CreateParameter("?UsefulDate", DbType.DateTime,DateTime.TryParse(RtnInList[i].UsefulDate, out dtime)?dtime:DateTime.Now),//有效期至
						DBFactory.CreateParameter("?MftDateEx", DbType.String,(DateTime.TryParse(RtnInList[i].MftDate, out dt)?dt:DateTime.Now).ToString("yyyy-MM-dd")),//生产日期
						DBFactory.CreateParameter("?UsefulDateEx", DbType.String,(DateTime.TryParse(RtnInList[i].UsefulDate, out dt)?dt:DateTime.Now).ToString("yyyy-MM-dd")),//有效期至
                        DBFactory.CreateParameter("?MftDateAccuracy", DbType.Int16, 0),//生产日期精确度
                        DBFactory.CreateParameter("?ValidPeriodAccuracy", DbType.Int16, 0),//生效期精确度
                        DBFactory.CreateParameter("?StkQty", DbType.Decimal,RtnInList[i].SaleNum),//当前商品该批号库存数量
                        DBFactory.CreateParameter("?NewPurcPrice", DbType.Decimal, RtnInList[i].zkdj),//最新采购价 
                        DBFactory.CreateParameter("?FirstCreateTime", DbType.DateTime,DateTime.Now),
						DBFactory.CreateParameter("?LastMdfTime", DbType.DateTime,DateTime.Now),
						DBFactory.CreateParameter("?LatelySaleTime", DbType.DateTime,DateTime.Now)

                    };
                    sqlPara_Batch_in.sql = insertBatch.ToString();
                    sqlPara_Batch_in.paras = parameters_Batch_in;
                    resultlist.Add(sqlPara_Batch_in);

                    // The goods base update is queued last for the row. It runs whether the batch
                    // was updated or newly inserted, so the total grows by the returned quantity
                    // either way.
                    SqlPara sqlPara_Base_uq = new SqlPara();
                    DbParameter[] parameters_base_uq =
                   {
                        DBFactory.CreateParameter("?StkQty",DbType.Decimal,RtnInList[i].SaleNum),
                        DBFactory.CreateParameter("?GoodCode", DbType.String, RtnInList[i].GoodCode)
                    };

                    sqlPara_Base_uq.sql = updateBaseInfo.ToString();
                    sqlPara_Base_uq.paras = parameters_base_uq;
                    resultlist.Add(sqlPara_Base_uq);
                    #endregion 更新库存 update JXC_Good_Batch

                }
                #endregion 不需要退货审核时，更新库存
            }

            #region 会员积分扣除和累加会员药品使用记录
            //替换保险的退货，退货时会员累计金额要扣除
            if (!GlobalSale.GetInstance().EnableRtnInAudit && main.MemberID>0 && !GlobalSale.GetInstance().IsMemberShared)
            {
                // iscalc records whether a stored-value card payment was found on the original
                // sale. It gates both the refund amount and the balance parameter below.
                bool iscalc = false;
                decimal czkVal = 0;
                if (!string.IsNullOrEmpty(main.MemberAge))
                {
                    // MemberAge is bound as the sale number here and in the blocks below. When it
                    // is empty there is no card lookup, no billing reset and no history restore.
                    string findsql = " select PayCode,PayAmt from jxc_trd_salepay where SaleNo=?SaleNo";
                    DbParameter[] param_find =
                    {
                        DBFactory.CreateParameter("?SaleNo",DbType.String,main.MemberAge)
                    };
                   // This query runs immediately, while the statements are still being built. It
                   // therefore reads the original sale's payments as they stand before any queued
                   // statement executes.
                   System.Data.DataTable srcDatasale= DBHelper.GetDataTable(findsql, System.Data.CommandType.Text, param_find);
                   if (srcDatasale != null && srcDatasale.Rows.Count > 0)
                   {
                       for (int j = 0; j < srcDatasale.Rows.Count; j++)
                       {
                           // Only the first payment row whose code, trimmed and upper-cased,
                           // equals CZK is used. An amount that fails to parse leaves czkVal at 0.
                           if ((srcDatasale.Rows[j][0] ?? "").ToString().TrimEnd().ToUpper().Equals("CZK"))
                           {
                               iscalc = true;
                               decimal.TryParse((srcDatasale.Rows[j][1] ?? "").ToString(), out czkVal);
                               break;
                           }
                       }
                   }
                }
                //退货订单退回储值卡金额
                decimal bakczkAmt = 0;
                // The stored-value refund is the smaller of the card amount on the original sale
                // and czkPayAmt. For example, card paid 80 and 100 requested gives 80, while card
                // paid 80 and 50 requested gives 50. With no card payment found, 0 is bound.
                if (iscalc)
                {
                    if (czkVal >= czkPayAmt)
                        bakczkAmt = czkPayAmt;
                    else
                        bakczkAmt = czkVal;
                }
                // The member update subtracts main.Integral from both total and current points,
                // treating a null points value as 0, and adds the refund to MonBalance. For
                // example, Integral 30 on a member with 100 current points leaves 70.
                StringBuilder strSql_sale = new StringBuilder();
                strSql_sale.Append(" update jxc_b_member set ");
                strSql_sale.Append(" TotalIntegral=ifnull(TotalIntegral,0)-?Integral, ");
                strSql_sale.Append(" CurrIntegral=ifnull(CurrIntegral,0)-?Integral, ");
                strSql_sale.Append(" MonBalance=MonBalance+?MonBalance ");//退货则会导致余额增加
                strSql_sale.Append(" where id=?MemberID; ");
                // One parameter array serves both statements in the combined text. ?MemberID,
                // ?Integral and ?MonBalance feed the update, while ?MemName, ?SaleNo and
                // ?OperaName feed the history insert.
                DbParameter[] parameters_sale =
                {
                    DBFactory.CreateParameter("?MemberID",DbType.Int16,main.MemberID),
                    DBFactory.CreateParameter("?Integral", DbType.Decimal, main.Integral),
                    DBFactory.CreateParameter("?MonBalance", DbType.Decimal, iscalc?bakczkAmt:(decimal)0),
                    DBFactory.CreateParameter("?MemName", DbType.String, main.MemberName ?? ""),
                    DBFactory.CreateParameter("?SaleNo", DbType.String, main.SaleNo ?? ""),
                    DBFactory.CreateParameter("?OperaName", DbType.String, GlobalSale.LoginInfo.UserName ?? ""),
                };
                SqlPara sqlPara_sale = new SqlPara();
                //积分历史记录
                sqlPara_sale.sql = strSql_sale.ToString() +
                    "insert into jxc_trd_memintegralhistory (ID ,MemID ,MemName ,ChangeIntegral ,TrdType ,SaleNo ,Remark ,OperaName ,OperaId ,OperaTime )"+
                     string.Format(" values('{0}',{1},?MemName,{2},0,?SaleNo,'退货',?OperaName,{3},'{4}'); ",Guid.NewGuid().ToString("N"),main.MemberID,(0m-main.Integral),
                                    GlobalSale.LoginInfo.ID,DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                sqlPara_sale.paras = parameters_sale;
                resultlist.Add(sqlPara_sale);
            }
            #endregion

            #region 门诊销售回写保险药品操作状态=0
            // This block depends only on MemberAge being non-empty, not on the audit setting or on
            // a member. The original sale's state reset and bill delete are therefore queued even
            // when return audit is on.
            if (!string.IsNullOrEmpty(main.MemberAge))
            {
                StringBuilder strSql_bxsale = new StringBuilder();
                strSql_bxsale.Append(" update jxc_trd_salemain set ");
                strSql_bxsale.Append(" state =0 ");
                strSql_bxsale.Append(" where saleno=?SaleNo ");
                DbParameter[] parameters_bxsale =
                {
                    DBFactory.CreateParameter("?SaleNo",DbType.String,main.MemberAge)                   
                };
                SqlPara sqlPara_sale = new SqlPara();
                sqlPara_sale.sql = strSql_bxsale.ToString();
                sqlPara_sale.paras = parameters_bxsale;
                resultlist.Add(sqlPara_sale);

                //移除对账数据
                StringBuilder saleSql_bxsale = new StringBuilder();
                // Monthly bill rows for the original sale are deleted outright rather than
                // adjusted.
                saleSql_bxsale.Append(" Delete from JXC_Trd_YBMonthBill where saleno=?SaleNo ");
                SqlPara sqlPara_bxsale = new SqlPara();
                sqlPara_bxsale.sql = saleSql_bxsale.ToString();
                // The delete reuses the same parameter array as the state reset, so both act on
                // the same sale number.
                sqlPara_bxsale.paras = parameters_bxsale;
                resultlist.Add(sqlPara_bxsale);
                //获取门店药品历史销售记录
                System.Data.DataTable srcdata = GetRetailIdRetailhistorysalelist(main.MemberAge);
                // History quantities are restored only when return audit is off. With audit on,
                // neither the restores nor the history delete are queued.
                if (!GlobalSale.GetInstance().EnableRtnInAudit && srcdata != null)
                {
                    if (srcdata.Rows.Count > 0)
                    {
                        for (int i = 0; i < srcdata.Rows.Count; i++)
                        {
                            // Every return row kept by goodCodes with the same GoodCode and BatchNo as a history row
                            // adds its SaleNum back to that RetailSum and clears OperEndTime. Two
                            // return rows of one batch therefore add twice.
                            var varinlist = RtnInList.Where(item => item.GoodCode == srcdata.Rows[i]["GoodCode"].ToString() && item.BatchNo == srcdata.Rows[i]["BatchNo"].ToString() && (goodCodes == null || goodCodes.Count == 0 || goodCodes.Any(a => a.GoodCode == item.GoodCode && a.BatchNo == item.BatchNo && a.RowNum == item.RowNum))).ToList();
                            // A history row with no matching return row adds no statements.
                            if (varinlist == null)
                                continue;
                            for (int j = 0; j < varinlist.Count; j++)
                            {
                                #region 还原历史销售数量
                                // Each restore targets one history record by its RetailId.
                                // RetailId is trimmed and converted with Convert.ToInt32, so a
                                // non-numeric value throws and no list is returned.
                                var hissql = "update JXC_Good_RetailHistory  set OperEndTime=null,RetailSum=RetailSum+?SaleNum  where ID=?ID ";
                                DbParameter[] hiserisparameters ={
                               DBFactory.CreateParameter("?SaleNum", DbType.Decimal,varinlist[j].SaleNum),
						   DBFactory.CreateParameter("?ID",DbType.Int32, Convert.ToInt32(srcdata.Rows[i]["RetailId"].ToString().TrimEnd()))
                            };
                                SqlPara hissqlPara = new SqlPara();
                                hissqlPara.sql = hissql;
                                hissqlPara.paras = hiserisparameters;
                                resultlist.Add(hissqlPara);
                                #endregion
                            }
                        }

                        //将明细数据移出
                        var rsales = "delete from jxc_trd_retailhistorysalelist where SaleNo=?SaleNo";
                        SqlPara sqlPara_reMtsales = new SqlPara();
                        sqlPara_reMtsales.sql = rsales;
                        sqlPara_reMtsales.paras = parameters_bxsale;
                        resultlist.Add(sqlPara_reMtsales);
                    }
                }
            }
            #endregion
            // Apart from the lookups above, nothing is executed here; the caller runs the returned
            // statements in list order.
            return resultlist;
        }

        /// <summary>
        /// 退货重置药监码状态
        /// </summary>
        public SqlPara GetRtnInSafeCode(string rtnInNo,string saleNo)
        {
            // Every code sold under saleNo gets the return number and RtnInUploadState 10, and
            // loses its sale link. Because SaleNo is cleared, running this again for the same sale
            // matches no rows.
            string updateSql = "update jxc_gsp_safecode set RtnInNo=?RtnInNo,RtnInUploadState=10,SaleNo=null,SaleUploadState=null where SaleNo=?SaleNo;";
            // The statement is returned unexecuted so the caller can run it with its other
            // statements. It affects every code row that carries saleNo.
            SqlPara param = new SqlPara();
            param.sql = updateSql;
            param.paras = new DbParameter[]
            {
                DBFactory.CreateParameter("?RtnInNo",DbType.String,rtnInNo),
                DBFactory.CreateParameter("?SaleNo",DbType.String,saleNo)
            };
            return param;
        }

        /// <summary>
        /// 获取订单关联的历史销售记录
        /// </summary>
        /// <param name="SaleNo">交易单号</param>
        /// <returns>历史销售记录</returns>
        private System.Data.DataTable GetRetailIdRetailhistorysalelist(string SaleNo)
        {
            // IFNULL returns missing codes and batch numbers as empty strings for the comparison
            // with return rows.
            string selectSql = " SELECT RetailId,IFNULL(GoodCode,'') as GoodCode,IFNULL(BatchNo,'') as BatchNo,TrdTime from jxc_trd_retailhistorysalelist where SaleNo=?SaleNo";
            DbParameter[] param =
            {
                DBFactory.CreateParameter("?SaleNo",DbType.String,SaleNo)
            };
            // The table comes back from DBHelper as is, and GetRtnIn treats a null result as no
            // history.
            return DBHelper.GetDataTable(selectSql, System.Data.CommandType.Text, param);
        }

        /// <summary>
        /// 获取交接班模型.
        /// </summary>
        public JXC_Trd_ShiftDuty GetShiftDuty(int MachineNo, int? OperID)
        {
            // param stays null when no filter is added, and the query then runs without
            // parameters.
            System.Data.Common.DbParameter[] param = null;
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            builder.Append(" select ");
            builder.Append(" ID, RecordDate, OperID, CashID, LoginID, ");
            builder.Append(" TotalCard, TotalCash, TotalAmt, BeginDate, EndDate, ");
            builder.Append(" ChangeShiftsType   ");
            builder.Append(" from JXC_Trd_ShiftDuty   ");
            // ShiftDutyType 10 filters by till, 20 by operator, and 0 by both. Any other value
            // adds no filter, leaves param null, and returns the newest record of all.
            if (GlobalSale.GetInstance().ShiftDutyType == (int)ShiftDutyTypeStatus.按机器统一交班)
            {
                builder.Append(" where CashID=?CashID  ");
                // Only the till number is bound in this mode; OperID is not used.
                param = new DbParameter[]{ DBFactory.CreateParameter("?CashID",DbType.Int16,MachineNo)};
            }
            else if (GlobalSale.GetInstance().ShiftDutyType == (int)ShiftDutyTypeStatus.按人员统一交班)
            {
                builder.Append(" where OperID=?OperID  ");
                // Only the operator is bound in this mode; MachineNo is not used.
                param = new DbParameter[] { DBFactory.CreateParameter("?OperID",DbType.Int16,OperID) };
            }
            else if (GlobalSale.GetInstance().ShiftDutyType == (int)ShiftDutyTypeStatus.按机器人员统一交班)
            {
                builder.Append(" where CashID=?CashID and OperID=?OperID  ");
                param = new DbParameter[] { DBFactory.CreateParameter("?CashID", DbType.Int16, MachineNo),
                                            DBFactory.CreateParameter("?OperID", DbType.Int16, OperID)};
            }
            // Descending ID with LIMIT 0,1 returns at most the single newest handover record.
            builder.Append(" order by ID desc  ");
            builder.Append(" LIMIT 0,1 ");
            return DBHelper.ReaderToModel<JXC_Trd_ShiftDuty>(builder.ToString(), System.Data.CommandType.Text, param);
        }
    }
}
