/*
 * Builds, without running it, the ordered list of parameterised SQL statements that records a
 * sales return and undoes its effects, reading the database only to look up goods, payments and
 * retail history. Each kept return line becomes one JXC_Trd_RtnInList row. When return audit is
 * off, the same line also adds stock back through four statements. After the lines, a member's
 * points and card balance are adjusted. If main.MemberAge is set, it is used as the original sale
 * number: that sale's state is reset, its month-bill rows are removed and its retail-history
 * quantities are restored. The caller must run the returned statements in list order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text;
using System.Collections.ObjectModel;
using Evsatra.Frm.AppSale;

namespace Evsatra.Frm.AppSale.BaseClass
{
    public partial class MySQL
    {
        /// <summary>
        /// 生成导入jxc_trd_rtnnlist的insert语句
        /// </summary>
        /// <param name="main"></param>
        /// <param name="RtnInList"></param>
        /// <param name="goodCodes">需要检查的商品编码集合，key:商品编码，value:批号</param>
        /// <param name="czkPayAmt">储值卡支付金额</param>
        /// <returns></returns>
        public List<SqlPara> GetRtnInList(SaleMain main, ObservableCollection<JXC_Good_Sale> RtnInList, Dictionary<string, string> goodCodes = null, decimal czkPayAmt = 0)
        {
            // Statements are appended in the order they must run. The caller gets an empty list
            // only if no line is kept and neither member block applies.
            List<SqlPara> list = new List<SqlPara>();//存放语句
            #region  jxc_trd_rtnnlist的insert语句

            // The same insert text is reused for every kept line; only the parameter array changes
            // per line.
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
            strSql.Append("RetailRate,Integral,cost,DoesType,CommAmt,SellerID");
            strSql.Append(",CommLevel,CommLevelMethod,CommLevelQty,CommLevelMoney,CommLevelAmt,ABCState,EpidemicManageType) values (");
            strSql.Append("?ID,?GoodName,?Factory,?BatchNo,?MftDate,");
            strSql.Append("?UsefulDate,?MftDateEx,?UsefulDateEx,?Quantity,?Unit,");
            strSql.Append("?IsRetailUnit,?Price,?TotalAmt,?RtnNo,?RtnRsn,");
            strSql.Append("?QltyCase,?VerifyRst,?MonCode,?PackLevel,?RtnTime,");
            strSql.Append("?PackRate,?ChkState,?FirstChkTime,?AdjSubmitTime,?ClientID,");
            strSql.Append("?ClientName,?GoodCode,?GoodStdCode,?Style,?GoodType,");
            strSql.Append("?DrugName,?RptBeforeStatus,?RptStatus,?RptFileName,?GbCode,");
            strSql.Append("?MinUnit,?MinUnitCount,?Result,?Pretreatment,?ConvertRate,");
            strSql.Append("?RetailRate,?Integral,?cost,?DoesType,?CommAmt,?SellerID");
            strSql.Append(",?CommLevel,?CommLevelMethod,?CommLevelQty,?CommLevelMoney,?CommLevelAmt,?ABCState,?EpidemicManageType);");
            // Lines are handled one by one, so each kept line's return row comes before its own
            // stock statements.
            for (int i = 0; i < RtnInList.Count; i++)
            {
                // A null or empty goodCodes keeps every line. Otherwise a line is kept only if an
                // entry's key equals its GoodCode and that entry's value equals its BatchNo.
                // Because keys are unique, one good code can pick just one batch.
                if (goodCodes != null && goodCodes.Count > 0)
                {
                    if (!goodCodes.Any(a => a.Key == RtnInList[i].GoodCode && a.Value == RtnInList[i].BatchNo))
                        continue;
                }
                // Goods data such as Factory, GoodStdCode, Style and GBCode comes from this
                // lookup. If it returns null, a fresh GoodInfoExtend stands in so the parameter
                // list below can still be built.
                GoodInfoExtend model = null;
                model = GetGoodInfoExtend(RtnInList[i].GoodCode);
                if (model == null)
                    model = new GoodInfoExtend();
                // Commission for the line. Method 1 is rate times value: price 12.5, quantity 2
                // and CommQty 0.05 give 1.25. Method 2 is a fixed amount per unit: quantity 2 and
                // CommQty 0.5 give 1.0. Any other method leaves it at 0.
                decimal _CommAmt = 0;
                if (model.CommMethod == 1)
                {
                    _CommAmt = RtnInList[i].zkdj * RtnInList[i].SaleNum * model.CommQty;
                }
                else if (model.CommMethod == 2)
                {
                    _CommAmt = RtnInList[i].SaleNum * model.CommQty;
                }
                // This ID becomes the return row's key and is also handed to the stock-adjustment
                // model below, which ties the two records together.
                string unid = CreateGUID();//子表里ID用的。

                // These are only out targets for DateTime.TryParse. A date string that does not
                // parse falls back to the current time.
                DateTime dtm = new DateTime();
                DateTime dtUseful = new DateTime();
                SqlPara sp = new SqlPara();
                // Date strings go in twice: as DateTime values and as "yyyy-MM-dd" text. Integral,
                // CommLevelMoney and CommLevelAmt are stored negated, so a line Integral of 15 is
                // written as -15, while Quantity stays positive. ChkState is the inverse of
                // EnableRtnInAudit, so rows are marked checked only when no audit step follows. A
                // null SellerID falls back to main.OperID.
                DbParameter[] parameters = {
					        DBFactory.CreateParameter("?ID", DbType.String,unid),
					        DBFactory.CreateParameter("?GoodName", DbType.String,RtnInList[i].GoodName),
					        DBFactory.CreateParameter("?Factory", DbType.String,model.Factory),
					        DBFactory.CreateParameter("?BatchNo", DbType.String,RtnInList[i].BatchNo),
					        DBFactory.CreateParameter("?MftDate", DbType.DateTime,DateTime.TryParse(RtnInList[i].MftDate,out dtm)?dtm:DateTime.Now),
					        DBFactory.CreateParameter("?UsefulDate", DbType.DateTime,DateTime.TryParse(RtnInList[i].UsefulDate,out dtm)?dtm:DateTime.Now),
					        DBFactory.CreateParameter("?MftDateEx", DbType.String,(DateTime.TryParse(RtnInList[i].MftDate,out dtUseful) ? dtUseful : System.DateTime.Now).ToString("yyyy-MM-dd")),
					        DBFactory.CreateParameter("?UsefulDateEx", DbType.String,(DateTime.TryParse(RtnInList[i].UsefulDate, out dtUseful)?dtUseful:System.DateTime.Now).ToString("yyyy-MM-dd")),
					        DBFactory.CreateParameter("?Quantity", DbType.Decimal,RtnInList[i].SaleNum),
					        DBFactory.CreateParameter("?Unit", DbType.String,RtnInList[i].Unit),
					        DBFactory.CreateParameter("?IsRetailUnit", DbType.Boolean,RtnInList[i].IsCanRetail),
					        DBFactory.CreateParameter("?Price", DbType.Decimal,RtnInList[i].zkdj),
					        DBFactory.CreateParameter("?TotalAmt", DbType.Decimal,RtnInList[i].xj),
					        DBFactory.CreateParameter("?RtnNo", DbType.String,main.SaleNo),
					        DBFactory.CreateParameter("?RtnRsn", DbType.String,""),
					        DBFactory.CreateParameter("?QltyCase", DbType.String,""),
					        DBFactory.CreateParameter("?VerifyRst", DbType.String,""),
					        DBFactory.CreateParameter("?MonCode", DbType.Boolean,false),
					        DBFactory.CreateParameter("?PackLevel", DbType.Int16,0),
					        DBFactory.CreateParameter("?RtnTime", DbType.DateTime,DateTime.Now),
					        DBFactory.CreateParameter("?PackRate", DbType.Int16,0),
					        DBFactory.CreateParameter("?ChkState", DbType.Boolean,!GlobalSale.GetInstance().EnableRtnInAudit),
					        DBFactory.CreateParameter("?FirstChkTime", DbType.DateTime,DateTime.Now),
					        DBFactory.CreateParameter("?AdjSubmitTime", DbType.DateTime,DateTime.Now),
					        DBFactory.CreateParameter("?ClientID", DbType.Int16,main.MemberID),
					        DBFactory.CreateParameter("?ClientName", DbType.String,main.MemberName),
					        DBFactory.CreateParameter("?GoodCode", DbType.String,RtnInList[i].GoodCode),
					        DBFactory.CreateParameter("?GoodStdCode", DbType.String,model.GoodStdCode),
					        DBFactory.CreateParameter("?Style", DbType.String,model.Style),
					        DBFactory.CreateParameter("?GoodType", DbType.Int16,model.GoodType),
					        DBFactory.CreateParameter("?DrugName", DbType.String,model.ProductName),
					        DBFactory.CreateParameter("?RptBeforeStatus", DbType.Int16,0),
					        DBFactory.CreateParameter("?RptStatus", DbType.Int16,0),
					        DBFactory.CreateParameter("?RptFileName", DbType.String,""),
					        DBFactory.CreateParameter("?GbCode", DbType.String,model.GBCode),
					        DBFactory.CreateParameter("?MinUnit", DbType.String,""),
					        DBFactory.CreateParameter("?MinUnitCount", DbType.Int16,0),
					        DBFactory.CreateParameter("?Result", DbType.String,""),
					        DBFactory.CreateParameter("?Pretreatment", DbType.String,""),
					        DBFactory.CreateParameter("?ConvertRate", DbType.Int16,1),
					        DBFactory.CreateParameter("?RetailRate", DbType.Int16,1),
					        DBFactory.CreateParameter("?Integral", DbType.Decimal,0-RtnInList[i].Integral),
					        DBFactory.CreateParameter("?cost", DbType.Decimal,RtnInList[i].Cost),
					        DBFactory.CreateParameter("?DoesType", DbType.String,model.DoesType),
					        DBFactory.CreateParameter("?CommAmt", DbType.Decimal,_CommAmt),
					        DBFactory.CreateParameter("?SellerID", DbType.Int16,RtnInList[i].SellerID==null?main.OperID:RtnInList[i].SellerID),
                            DBFactory.CreateParameter("?CommLevel", DbType.String,RtnInList[i].CommLevel),
                            DBFactory.CreateParameter("?CommLevelMethod", DbType.Int16,RtnInList[i].CommLevelMethod),
                            DBFactory.CreateParameter("?CommLevelQty", DbType.Int16,RtnInList[i].CommLevelQty),
                            DBFactory.CreateParameter("?CommLevelMoney", DbType.Decimal,0-RtnInList[i].CommLevelMoney),
                            DBFactory.CreateParameter("?CommLevelAmt", DbType.Decimal,0-RtnInList[i].CommLevelAmt),
                            DBFactory.CreateParameter("?ABCState", DbType.String,RtnInList[i].ABCState),
                              DBFactory.CreateParameter("?EpidemicManageType", DbType.String,RtnInList[i].EpidemicManageType)
                                              
					};


                // The statement text and parameters travel together in one SqlPara, and it is
                // added before the line's stock statements.
                sp.sql = strSql.ToString();
                sp.paras = parameters;
                list.Add(sp);


                #region
                //退  货时，自动入药品之库存,但需建库存流水账
                if (!GlobalSale.GetInstance().EnableRtnInAudit && RtnInList[i].GoodType != 7)
                {
                    // This is reached only when audit is off and the line's GoodType is not 7.
                    // Stock changes at once, matching the checked state written above. With audit
                    // on, only the return row is written. The three builders hold the batch
                    // update, the insert-if-missing and the goods total update.
                    StringBuilder sbbatch = new StringBuilder();
                    StringBuilder sbinsbathc = new StringBuilder();
                    StringBuilder sbinsbathc1 = new StringBuilder();
                    // IsCanRetail picks which quantity columns get the returned amount:
                    // RetailsStkQty on the batch and RetailStkQty on the goods record, or StkQty
                    // on both.
                    if (RtnInList[i].IsCanRetail)
                    {
                        sbbatch.Append(" update JXC_Good_Batch set ");
                        sbbatch.Append(" RetailsStkQty = RetailsStkQty+?StkQty, ");
                        sbbatch.Append(" LastMdfTime = NOW(), ");
                        sbbatch.Append(" LatelySaleTime= NOW() ");
                        sbbatch.Append(" where GoodCode=?GoodCode and BatchNo=?BatchNo");

                        // INSERT ... SELECT FROM DUAL WHERE NOT EXISTS creates the batch row only
                        // when no row has this good code and batch number.
                        sbinsbathc.Append(" Insert INTO JXC_Good_Batch( ");
                        sbinsbathc.Append(" GoodCode,GoodStdCode,BatchNo,MftDate,UsefulDate, ");
                        sbinsbathc.Append(" MftDateEx,UsefulDateEx,MftDateAccuracy,ValidPeriodAccuracy,RetailsStkQty, ");
                        sbinsbathc.Append(" NewPurcPrice,FirstCreateTime,LastMdfTime,LatelySaleTime ");
                        sbinsbathc.Append(" ) ");
                        sbinsbathc.Append(" SELECT  ");
                        sbinsbathc.Append(" ?GoodCode,?GoodStdCode,?BatchNo,?MftDate,?UsefulDate, ");
                        sbinsbathc.Append(" ?MftDateEx,?UsefulDateEx,?MftDateAccuracy,?ValidPeriodAccuracy,?StkQty, ");
                        sbinsbathc.Append(" ?NewPurcPrice,?FirstCreateTime,?LastMdfTime,?LatelySaleTime ");
                        sbinsbathc.Append(" FROM DUAL  ");
                        sbinsbathc.Append(" where not exists  ");
                        sbinsbathc.Append(" ( ");
                        sbinsbathc.Append(" select  ");
                        sbinsbathc.Append(" goodcode  ");
                        sbinsbathc.Append(" from JXC_Good_Batch  ");
                        sbinsbathc.Append(" where goodcode=?goodcode and batchno=?BatchNo ");
                        sbinsbathc.Append(" ) ");

                        sbinsbathc1.Append(" update JXC_Good_BaseInfo set RetailStkQty = RetailStkQty+?StkQty ");
                        sbinsbathc1.Append(" where GoodCode=?GoodCode ");
                    }
                    else
                    {
                        sbbatch.Append(" update JXC_Good_Batch set ");
                        sbbatch.Append(" StkQty = StkQty+?StkQty, ");
                        sbbatch.Append(" LastMdfTime = NOW(), ");
                        sbbatch.Append(" LatelySaleTime= NOW() ");
                        sbbatch.Append(" where GoodCode=?GoodCode and BatchNo=?BatchNo");

                        sbinsbathc.Append(" Insert INTO JXC_Good_Batch( ");
                        sbinsbathc.Append(" GoodCode,GoodStdCode,BatchNo,MftDate,UsefulDate, ");
                        sbinsbathc.Append(" MftDateEx,UsefulDateEx,MftDateAccuracy,ValidPeriodAccuracy,StkQty, ");
                        sbinsbathc.Append(" NewPurcPrice,FirstCreateTime,LastMdfTime,LatelySaleTime ");
                        sbinsbathc.Append(" ) ");
                        sbinsbathc.Append(" SELECT  ");
                        sbinsbathc.Append(" ?GoodCode,?GoodStdCode,?BatchNo,?MftDate,?UsefulDate, ");
                        sbinsbathc.Append(" ?MftDateEx,?UsefulDateEx,?MftDateAccuracy,?ValidPeriodAccuracy,?StkQty, ");
                        sbinsbathc.Append(" ?NewPurcPrice,?FirstCreateTime,?LastMdfTime,?LatelySaleTime ");
                        sbinsbathc.Append(" FROM DUAL  ");
                        sbinsbathc.Append(" where not exists  ");
                        sbinsbathc.Append(" ( ");
                        sbinsbathc.Append(" select  ");
                        sbinsbathc.Append(" goodcode  ");
                        sbinsbathc.Append(" from JXC_Good_Batch  ");
                        sbinsbathc.Append(" where goodcode=?goodcode and batchno=?BatchNo ");
                        sbinsbathc.Append(" ) ");

                        sbinsbathc1.Append(" update JXC_Good_BaseInfo set StkQty = StkQty+?StkQty ");
                        sbinsbathc1.Append(" where GoodCode=?GoodCode ");

                    }



                    // The stock-adjustment record is built from the line, the return number, the
                    // return row ID and the type "TR". This SqlPara is given SQL text only, with
                    // no parameter array.
                    SqlPara spStkAd = new SqlPara();
                    JXC_Trd_StkAdjust StkAdModSysOut = GetAdjustModelByTR(RtnInList[i], main.SaleNo, unid, "TR");
                    spStkAd.sql = GetStkAdjustSql(StkAdModSysOut);
                    list.Add(spStkAd);

                    // The batch update must run before the insert-if-missing. If the batch exists,
                    // the update adds the quantity and the insert does nothing. If it does not
                    // exist, the update matches no row and the insert creates it with the
                    // quantity. Either way the amount is counted once; running the insert first
                    // would add it twice for a new batch.
                    SqlPara spSbbatch = new SqlPara();
                    DbParameter[] parasbbatch = {
					    DBFactory.CreateParameter("?StkQty", DbType.Decimal,RtnInList[i].SaleNum),
					    DBFactory.CreateParameter("?MftDate", DbType.DateTime, DateTime.TryParse(RtnInList[i].MftDate,out dtm)?dtm:DateTime.Now),
					    DBFactory.CreateParameter("?UsefulDate", DbType.DateTime, DateTime.TryParse(RtnInList[i].UsefulDate,out dtm)?dtm:DateTime.Now),
					    DBFactory.CreateParameter("?MftDateEx", DbType.String,(DateTime.TryParse(RtnInList[i].MftDate,out dtm)?dtUseful:System.DateTime.Now).ToString("yyyy-MM-dd")),
					    DBFactory.CreateParameter("?UsefulDateEx", DbType.String,(DateTime.TryParse(RtnInList[i].UsefulDate,out dtUseful)?dtm:System.DateTime.Now).ToString("yyyy-MM-dd")),
                        DBFactory.CreateParameter("?GoodCode", DbType.String,RtnInList[i].GoodCode),
                        DBFactory.CreateParameter("?BatchNo", DbType.String,RtnInList[i].BatchNo)
				    };
                    spSbbatch.sql = sbbatch.ToString();
                    spSbbatch.paras = parasbbatch;
                    list.Add(spSbbatch);

                    // For a newly created batch, the return price stands as NewPurcPrice and both
                    // accuracy fields are 0.
                    SqlPara spSbinsbathc = new SqlPara();
                    DbParameter[] parasInsbathc = {
					        DBFactory.CreateParameter("?GoodCode", DbType.String,RtnInList[i].GoodCode),
					        DBFactory.CreateParameter("?GoodStdCode", DbType.String,model.GoodStdCode),
					        DBFactory.CreateParameter("?BatchNo", DbType.String,RtnInList[i].BatchNo),
					        DBFactory.CreateParameter("?MftDate", DbType.DateTime, DateTime.TryParse(RtnInList[i].MftDate,out dtm)?dtm:DateTime.Now),
					        DBFactory.CreateParameter("?UsefulDate", DbType.DateTime, DateTime.TryParse(RtnInList[i].UsefulDate,out dtm)?dtm:DateTime.Now),
					        DBFactory.CreateParameter("?MftDateEx", DbType.String,(DateTime.TryParse(RtnInList[i].MftDate,out dtm)?dtm:System.DateTime.Now).ToString("yyyy-MM-dd")),
					        DBFactory.CreateParameter("?UsefulDateEx", DbType.String,(DateTime.TryParse(RtnInList[i].UsefulDate,out dtUseful)?dtUseful:System.DateTime.Now).ToString("yyyy-MM-dd")),
					        DBFactory.CreateParameter("?MftDateAccuracy", DbType.Int16,0),
					        DBFactory.CreateParameter("?ValidPeriodAccuracy", DbType.Int16,0),
					        DBFactory.CreateParameter("?StkQty", DbType.Decimal,RtnInList[i].SaleNum),
					        DBFactory.CreateParameter("?NewPurcPrice", DbType.Decimal,RtnInList[i].zkdj),
					        DBFactory.CreateParameter("?FirstCreateTime", DbType.DateTime,DateTime.Now),
					        DBFactory.CreateParameter("?LastMdfTime", DbType.DateTime,DateTime.Now),
					        DBFactory.CreateParameter("?LatelySaleTime", DbType.DateTime,DateTime.Now)

				    };
                    spSbinsbathc.sql = sbinsbathc.ToString();
                    spSbinsbathc.paras = parasInsbathc;
                    list.Add(spSbinsbathc);

                    // The goods-level total is raised by the same SaleNum whether the batch row
                    // was updated or newly inserted.
                    SqlPara spSbinsbathc1 = new SqlPara();
                    DbParameter[] parasInsbathc1 = {
					        DBFactory.CreateParameter("?StkQty", DbType.Decimal,RtnInList[i].SaleNum),
                              DBFactory.CreateParameter("?GoodCode",DbType.String,RtnInList[i].GoodCode)
                              
				    };
                    spSbinsbathc1.sql = sbinsbathc1.ToString();
                    spSbinsbathc1.paras = parasInsbathc1;
                    list.Add(spSbinsbathc1);
                }
                #endregion
            }
            #endregion


            #region  跟新会员积分

            // Member points and balance are changed only when audit is off, a member is attached
            // (MemberID above 0) and member sharing is off.
            if (!GlobalSale.GetInstance().EnableRtnInAudit && main.MemberID > 0 && !GlobalSale.GetInstance().IsMemberShared)//20141106修改    允许会员信息共享  为true时  不用更新会员信息
            {
                // fromczk marks that the original sale was paid at least partly by stored-value
                // card. amt holds that payment's amount from the database.
                bool fromczk = false;
                decimal amt = 0;
                amt = 0;
                decimal ritemAmt = 0;
                // The original sale's payment rows are read right away, while the list is being
                // built, not when it runs.
                if (!string.IsNullOrEmpty(main.MemberAge))
                {
                    string sql_pay_source = @" select PayCode,PayAmt from jxc_trd_salepay where SaleNo=?SaleNo";
                    DbParameter[] parameters_pay_source = {
                             DBFactory.CreateParameter("?SaleNo", DbType.String,main.MemberAge)
					   };
                    DataTable dt = DBHelper.GetDataTable(sql_pay_source, CommandType.Text, parameters_pay_source);
                    if (dt != null)
                    {
                        if (dt.Rows.Count > 0)
                        {
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                // Pay codes are trimmed and upper-cased before the match, so "czk
                                // " also counts. Only the first matching row is used.
                                if ((dt.Rows[i][0] ?? "").ToString().TrimEnd().ToUpper().Equals("CZK"))
                                {
                                    fromczk = true;

                                    // A PayAmt that fails to parse leaves amt at 0.
                                    decimal.TryParse((dt.Rows[i][1] ?? "").ToString(), out amt);
                                    break;
                                }
                            }
                        }

                    }
                }


                // An explicit czkPayAmt above 0 takes priority over the stored card payment. For
                // example, with czkPayAmt 0 and 80 paid by card, the balance rises by 80; with
                // czkPayAmt 30, it rises by 30. If the sale was not card-paid, the balance rises
                // by 0.
                ritemAmt = 0;
                if (fromczk)
                {
                    ritemAmt = czkPayAmt > 0 ? czkPayAmt : amt;
                }
                // Both point totals drop by the sale's overall main.Integral; ifnull makes a
                // missing total count as 0. MonBalance has no such guard.
                StringBuilder strSql_MemberUpdate = new StringBuilder();
                strSql_MemberUpdate.Append(" update jxc_b_member set ");
                strSql_MemberUpdate.Append(" TotalIntegral=ifnull(TotalIntegral,0)-?Integral, ");
                strSql_MemberUpdate.Append(" CurrIntegral=ifnull(CurrIntegral,0)-?Integral, ");
                strSql_MemberUpdate.Append(" MonBalance=MonBalance+?MonBalance ");
                strSql_MemberUpdate.Append(" where id=?MemberID; ");
                // One parameter array serves both statements in this SqlPara. MemName, HisSaleNo
                // and OperaName are used only by the history insert added below.
                DbParameter[] parameters_MemberUpdate = {
					        DBFactory.CreateParameter("?MemberID", DbType.Int16,main.MemberID),
					        DBFactory.CreateParameter("?Integral", DbType.Decimal,main.Integral),
					        DBFactory.CreateParameter("?MonBalance", DbType.Decimal,fromczk?ritemAmt:0),
					        DBFactory.CreateParameter("?MemName", DbType.String,main.MemberName),
					        DBFactory.CreateParameter("?HisSaleNo", DbType.String,main.SaleNo),
					        DBFactory.CreateParameter("?OperaName", DbType.String,GlobalSale.LoginInfo.UserName),

					};
                SqlPara sp = new SqlPara();
                sp.sql = strSql_MemberUpdate.ToString();//会员信息更新

                // The history row records the point change as 0 - main.Integral, so 20 points
                // becomes -20, with TrdType 0 and the remark '退货'. Its ID is a 32-character GUID
                // with no dashes. Member ID, operator ID and time are written straight into the
                // text rather than passed as parameters.
                sp.sql = sp.sql + "insert into jxc_trd_memintegralhistory (ID ,MemID ,MemName ,ChangeIntegral ,TrdType ,SaleNo ,Remark ,OperaName ,OperaId ,OperaTime )" +
                " values('" + Guid.NewGuid().ToString("N") + "'," + main.MemberID + ",?MemName," + (0 - main.Integral) + ",0" + ",?HisSaleNo,'退货',?OperaName," + GlobalSale.LoginInfo.ID + ",'" +
                 DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'); ";//增加积分历史

                sp.paras = parameters_MemberUpdate;
                list.Add(sp);
            }
            #endregion

            //消除会员订单的状态
            if (!string.IsNullOrEmpty(main.MemberAge))
            {
                // The original sale's state is set to 0 whatever the audit setting.
                StringBuilder strSqlState = new StringBuilder();

                strSqlState.Append(" update jxc_trd_salemain set ");
                strSqlState.Append(" state =0 ");
                strSqlState.Append(" where saleno=?SaleNo ");
                DbParameter[] parameters = { DBFactory.CreateParameter("?SaleNo", DbType.String, main.MemberAge) };
                SqlPara sp = new SqlPara();
                sp.sql = strSqlState.ToString();
                sp.paras = parameters;
                list.Add(sp);

                // The month-bill rows of the original sale are removed, reusing the same ?SaleNo
                // parameter array as the state update.
                StringBuilder strSql2 = new StringBuilder();
                strSql2.Append(" Delete from JXC_Trd_YBMonthBill where saleno=?SaleNo ");
                SqlPara sp2 = new SqlPara();
                sp2.sql = strSql2.ToString();
                sp2.paras = parameters;
                list.Add(sp2);

                // Retail history is restored only when audit is off, which matches the case where
                // stock was also put back above.
                if (!GlobalSale.GetInstance().EnableRtnInAudit)
                {

                    // This reads, at build time, the link rows of the original sale. Each row
                    // carries GoodCode, BatchNo and the RetailId of a JXC_Good_RetailHistory row.
                    DataTable dtRetailIdRetailhistorysalelist = this.GetRetailIdRetailhistorysalelist(main.MemberAge);
                    if (dtRetailIdRetailhistorysalelist != null)
                    {
                        if (dtRetailIdRetailhistorysalelist.Rows.Count > 0)
                        {
                            for (int i = 0; i < dtRetailIdRetailhistorysalelist.Rows.Count; i++)
                            {

                                // Each history link row of the original sale is matched to return
                                // lines kept by goodCodes by both GoodCode and BatchNo. Every match adds its
                                // quantity back to RetailSum and clears OperEndTime. If two return
                                // lines share a code and batch, both quantities are added.
                                List<JXC_Good_Sale> tmpsalelist = RtnInList.Where(item => item.GoodCode == dtRetailIdRetailhistorysalelist.Rows[i]["GoodCode"].ToString() && item.BatchNo == dtRetailIdRetailhistorysalelist.Rows[i]["BatchNo"].ToString() && (goodCodes == null || goodCodes.Count == 0 || goodCodes.Any(a => a.Key == item.GoodCode && a.Value == item.BatchNo))).ToList();
                                if (tmpsalelist != null)
                                {
                                    for (int j = 0; j < tmpsalelist.Count; j++)
                                    {
                                        // Clearing OperEndTime and adding SaleNum back reverses
                                        // that line's use of the history row. Convert.ToInt64
                                        // throws if RetailId is not numeric text, which stops the
                                        // whole build.
                                        string strupretailhis = @"update JXC_Good_RetailHistory  set OperEndTime=null,RetailSum=RetailSum+?SaleNum  where ID=?ID ";
                                        DbParameter[] _tmppars = { 
                                        DBFactory.CreateParameter("?SaleNum", DbType.Decimal,tmpsalelist[j].SaleNum),
                                        DBFactory.CreateParameter("?ID", DbType.Int64,Convert.ToInt64(dtRetailIdRetailhistorysalelist.Rows[i]["RetailId"].ToString().TrimEnd()))
                                    };
                                        SqlPara _tmpsp = new SqlPara();
                                        _tmpsp.sql = strupretailhis;
                                        _tmpsp.paras = _tmppars;
                                        list.Add(_tmpsp);
                                    }
                                }
                            }
                            // The link rows are deleted only after every restore statement is
                            // queued, and only when some link rows were found.
                            string str = "delete from jxc_trd_retailhistorysalelist where SaleNo=?SaleNo";
                            SqlPara st = new SqlPara();
                            st.sql = str;
                            st.paras = parameters;
                            list.Add(st);

                        }

                    }

                }
            }
            // Nothing here runs the statements. The caller must run them in list order for the
            // update-then-insert pattern and the restore-then-delete order to hold.
            return list;

        }
    }
}
