/*
 * Builds the SQL statements a sale needs and returns them as SqlPara lists (statement text plus
 * DbParameter array) for a caller to execute. It also runs two read queries: safe codes already
 * linked to a sale, and sale headers in a time range. The write builders cover traceability safe
 * codes for drug batches, gift records with gift-stock counters, and payment rows. Payment rows on
 * the stored-value code CZK also bring member balance updates and a balance-history row. Builders
 * read shared state from the GlobalSale singleton: register number, member-sharing flag and login
 * user name. Within each returned list, statement order matters if the caller runs them in
 * sequence.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Text;
using Evsatra.Frm.AppSale;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using jxc_gsp_safecode = Evsatra.Busi.Entity.jxc_gsp_safecode;
namespace Evsatra.Frm.AppSale.BaseClass
{
    /// <summary>
    /// Note:联接MYSql数据库
    /// </summary>
    public partial class MySQL
    {
        /// <summary>
        /// 生成销售流向数据sql
        /// </summary>
        /// <param name="batchNoS"></param>
        /// <param name="saleNo"></param>
        /// <returns></returns>
        public List<SqlPara> GetSafeCodeSql(List<SaleBatchNo> batchNoS,  string saleNo)
        {
            // The statement text is built once and reused for every safe code. It has two parts:
            // an UPDATE that stamps SaleNo on an existing row for the safe code, then an INSERT
            // ... SELECT from dual that adds a full row only when no row with that SafeCode
            // exists. Existing codes are updated and new codes inserted, so one code never
            // produces a second row from this batch.
            var sql = new StringBuilder();
            sql.Append("update jxc_gsp_safecode set SaleNo=?SaleNo where SafeCode=?SafeCode;");
            sql.Append("insert into jxc_gsp_safecode(GoodCode,BatchNo,SafeCode,SaleNo,GoodStdCode,GbCode,GoodType,GoodBarCode,GoodName,ProductName,DoCode,DoesType,Style,Factory,FactoryAddr,DrugType,ApvNo,InputFrom,SaleUploadState,CreateTime,CreateBy)");
            sql.Append("(select ?GoodCode,?BatchNo,?SafeCode,?SaleNo,?GoodStdCode,?GbCode,?GoodType,?GoodBarCode,?GoodName,?ProductName,?DoCode,?DoesType,?Style,?Factory,?FactoryAddr,?DrugType,?ApvNo,?InputFrom,?SaleUploadState,now(),?CreateBy");
            // ?SafeCode is referenced in both the UPDATE and this NOT EXISTS subquery; one named
            // parameter supplies both.
            sql.Append(" from dual where not exists(select 1 from jxc_gsp_safecode where SafeCode=?SafeCode));");

            // Result list; stays empty when batchNoS has no batch whose looked-up GoodType is 0.
            var list = new List<SqlPara>();
                batchNoS.ForEach((batch) =>     //批次商品
                {
                    // Extended good data is fetched once per batch. Only ProductName, DoCode and
                    // FactoryAddr are taken from it; the other descriptive fields come from
                    // batch.info.
                    GoodInfoExtend info = GetGoodInfoExtend(batch.GoodCode);

                    // Only GoodType 0, drugs per the inline note, produces safe-code rows; other
                    // goods are skipped entirely.
                    if (info.GoodType == 0)      //如果是药品，把安全码保存到jxc_gsp_safecode表
                    {
                        // One SqlPara is created per safe code in the batch. A batch with three
                        // codes adds three statements sharing the same batch and good fields and
                        // differing only in ?SafeCode.
                        list.AddRange(batch.SafeCodes.Select(x =>
                        {
                            SqlPara para = new SqlPara();
                            para.sql = sql.ToString();
                            // Every row gets fixed markers: InputFrom 30 (retail unit entry per
                            // the inline note) and SaleUploadState 10. CreateBy is the logged-in
                            // user name; CreateTime comes from the server's now() in the SQL, not
                            // from this parameter list.
                            para.paras = new System.Data.Common.DbParameter[]{
                                DBFactory.CreateParameter("?GoodCode",System.Data.DbType.String,batch.GoodCode),
                                DBFactory.CreateParameter("?BatchNo",System.Data.DbType.String,batch.BatchNo),
                                DBFactory.CreateParameter("?SafeCode",System.Data.DbType.String,x),
                                DBFactory.CreateParameter("?SaleNo",System.Data.DbType.String,saleNo),
                                DBFactory.CreateParameter("?GoodStdCode",System.Data.DbType.String,batch.info.GoodStdCode),
                                DBFactory.CreateParameter("?GbCode",System.Data.DbType.String,batch.info.GbCode),
                                DBFactory.CreateParameter("?GoodType",System.Data.DbType.String,batch.info.GoodType),
                                DBFactory.CreateParameter("?GoodBarCode",System.Data.DbType.String,batch.info.GoodBarCode),
                                DBFactory.CreateParameter("?GoodName",System.Data.DbType.String,batch.info.GoodName),
                                DBFactory.CreateParameter("?ProductName",System.Data.DbType.String,info.ProductName),
                                DBFactory.CreateParameter("?DoCode",System.Data.DbType.String,info.DoCode),
                                DBFactory.CreateParameter("?DoesType",System.Data.DbType.String,batch.info.DoesType),
                                DBFactory.CreateParameter("?Style",System.Data.DbType.String,batch.info.Style),
                                DBFactory.CreateParameter("?Factory",System.Data.DbType.String,batch.info.Factory),
                                DBFactory.CreateParameter("?FactoryAddr",System.Data.DbType.String,info.FactoryAddr),
                                DBFactory.CreateParameter("?DrugType",System.Data.DbType.String,batch.info.DrugType),
                                DBFactory.CreateParameter("?ApvNo",System.Data.DbType.String,batch.info.ApvNo),
                                DBFactory.CreateParameter("?InputFrom",System.Data.DbType.Int32,30),//30零售单元录入
                                DBFactory.CreateParameter("?SaleUploadState",System.Data.DbType.Int32,10),
                                DBFactory.CreateParameter("?CreateBy",System.Data.DbType.String,GlobalSale.LoginInfo.UserName)
                        };
                            return para;
                        }));
                    }
                });
            // Nothing runs here; the caller executes the list, typically alongside the other sale
            // statements.
            return list;
        }

        /// <summary>
        /// 查询追溯信息
        /// </summary>
        /// <param name="safeCodes"></param>
        /// <returns></returns>
        public ObservableCollection<jxc_gsp_safecode> GetSaleGspSafecodes(List<string> safeCodes)
        {
            // Parameters are named by position, so codes [a, b] become ?SafeCode0 = a and
            // ?SafeCode1 = b. The IN list on the next line is built from the same index sequence,
            // so names match one to one.
            var paras = safeCodes.Select((x, i) => CreateTextParameter("?SafeCode" + i, x)).ToArray();
            // Only rows already tied to a sale are returned, meaning SaleNo is neither null nor
            // empty. Codes that exist without a sale, or not at all, are left out of the result.
            var sql = "select * from jxc_gsp_safecode where saleno is not null and length(saleno)>0 and safecode in(" + string.Join(",", safeCodes.Select((x, i) => "?SafeCode" + i)) + ")";
            // Rows are mapped to the entity type by DBHelper and wrapped in an
            // ObservableCollection, so a bound view sees later changes.
            return new ObservableCollection<jxc_gsp_safecode>(DBHelper.ReaderToList<jxc_gsp_safecode>(sql, CommandType.Text, paras));
        }

        /// <summary>
        /// 获取赠送的SQL
        /// </summary>
        /// <returns></returns>
        public List<SqlPara> GetGiftSaleList(SaleMsg main)
        {
            // Returns an empty list when the sale has no gifts; otherwise a list of inserts and
            // updates in gift order.
            List<SqlPara> lispara = new List<SqlPara>();
            // A null or empty SaleGifts short-circuits straight to the empty result.
            if (main.SaleGifts != null && main.SaleGifts.Count > 0)
            {
                foreach (SaleGiftMsg saleGift in main.SaleGifts)
                {
                    // Gifts without a SaleGiftMain produce no statements at all, neither header
                    // nor detail rows.
                    if (saleGift.SaleGiftMain != null)
                    {
                        StringBuilder strSql = new StringBuilder();
                        // A fresh GUID becomes this record's ID. Detail rows below link to it
                        // through their GiftMainID column. The header's own GiftMainID column
                        // instead stores SaleGiftMain.ID, the source gift definition.
                        string giftMainID = CreateGUID();
                        strSql.Append(" insert into jxc_s_giftrecord_main ");
                        strSql.Append(" (ID,GiftMainID,SaleNo,SaleTime,SaleAmt,DiffAmt,GiftType,GiftMemberID) ");
                        strSql.Append(" values( ");
                        strSql.Append(" ?ID ");
                        strSql.Append(" ,?GiftMainID ");
                        strSql.Append(" ,?SaleNo ");
                        // SaleTime is the client's local clock formatted to seconds and written as
                        // a literal, not a parameter.
                        strSql.Append(" ,'" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "' ");
                        // TotalPrice, DiscountAmt, GiftType and the member ID are written into the
                        // SQL text via string.Format rather than as parameters, so their text form
                        // is what the database parses.
                        strSql.Append(string.Format(" ,{0} ", saleGift.SaleGiftMain.TotalPrice));
                        strSql.Append(string.Format(" ,{0} ", saleGift.SaleGiftMain.DiscountAmt));
                        strSql.Append(string.Format(" ,{0} ", saleGift.SaleGiftMain.GiftType));
                        strSql.Append(string.Format(" ,{0} ", main.SM.MemberID));
                        strSql.Append(" ); ");
                        // Only ID, GiftMainID and SaleNo are bound as string parameters through
                        // CreateTextParameter, which turns null into an empty string.
                        lispara.Add(new SqlPara()
                        {
                            sql = strSql.ToString(),
                            paras = new DbParameter[]{
                                CreateTextParameter("?ID", giftMainID),
                                CreateTextParameter("?GiftMainID", saleGift.SaleGiftMain.ID),
                                CreateTextParameter("?SaleNo", main.SM.SaleNo)
                            }
                        });
                        // Per-item detail rows are written only for GiftType 1 with a non-empty
                        // SaleGiftGoods list. Other gift types get just the header row.
                        if (saleGift.SaleGiftMain.GiftType == 1
                            && saleGift.SaleGiftGoods != null
                            && saleGift.SaleGiftGoods.Count > 0)
                        {
                            //礼品明细
                            foreach (jxc_s_giftgoods goodsInfo in saleGift.SaleGiftGoods)
                            {
                                // Each gift item gets two statements in order: a detail insert,
                                // then an update of the gift stock row. Numeric columns (GoodType,
                                // IsCanRetail, Cost, SalePrice, Qty, TotalAmt, GiftPrice) are
                                // formatted into the text, while string columns are bound.
                                strSql = new StringBuilder();
                                strSql.Append(" insert into jxc_s_giftrecord_list ");
                                strSql.Append(" (ID,GiftMainID,SaleNo,Goodcode,GoodStdCode,GbCode,GoodBarCode ");
                                strSql.Append(" ,GoodType,GoodName,ProductName,Factory,FactoryAddr,Style,Unit ");
                                strSql.Append(" ,IsCanRetail,RetailUnit,Cost,SalePrice,Qty,TotalAmt,GiftPrice ");
                                strSql.Append(" ) ");
                                strSql.Append(" values( ");
                                strSql.Append(" ?ID ");
                                strSql.Append(" ,?GiftMainID ");
                                strSql.Append(" ,?SaleNo ");
                                strSql.Append(" ,?Goodcode ");
                                strSql.Append(" ,?GoodStdCode ");
                                strSql.Append(" ,?GbCode ");
                                strSql.Append(" ,?GoodBarCode ");
                                strSql.Append(string.Format(" ,{0} ", goodsInfo.GoodType));
                                strSql.Append(" ,?GoodName ");
                                strSql.Append(" ,?ProductName ");
                                strSql.Append(" ,?Factory ");
                                strSql.Append(" ,?FactoryAddr ");
                                strSql.Append(" ,?Style ");
                                strSql.Append(" ,?Unit ");
                                strSql.Append(string.Format(" ,{0} ", goodsInfo.IsCanRetail));
                                strSql.Append(" ,?RetailUnit ");
                                strSql.Append(string.Format(" ,{0} ", goodsInfo.Cost));
                                strSql.Append(string.Format(" ,{0} ", goodsInfo.SalePrice));
                                strSql.Append(string.Format(" ,{0} ", goodsInfo.Qty));
                                strSql.Append(string.Format(" ,{0} ", goodsInfo.TotalAmt));
                                strSql.Append(string.Format(" ,{0} ", goodsInfo.GiftPrice));
                                strSql.Append(" ); ");
                                // Each detail row gets its own GUID as ID and carries the header's
                                // generated giftMainID. The update added next raises
                                // jxc_s_giftgoods.HasGiftQty by SaleQty, with ifnull counting a
                                // null total as 0. A null total with SaleQty 2 becomes 2.
                                lispara.Add(new SqlPara()
                                {
                                    sql = strSql.ToString(),
                                    paras = new DbParameter[]{
                                        CreateTextParameter("?ID", CreateGUID()),
                                        CreateTextParameter("?GiftMainID", giftMainID),
                                        CreateTextParameter("?SaleNo", main.SM.SaleNo),
                                        CreateTextParameter("?Goodcode", goodsInfo.Goodcode),
                                        CreateTextParameter("?GoodStdCode", goodsInfo.GoodStdCode),
                                        CreateTextParameter("?GbCode", goodsInfo.GbCode),
                                        CreateTextParameter("?GoodBarCode", goodsInfo.GoodBarCode),
                                        CreateTextParameter("?GoodName", goodsInfo.GoodName),
                                        CreateTextParameter("?ProductName", goodsInfo.ProductName),
                                        CreateTextParameter("?Factory", goodsInfo.Factory),
                                        CreateTextParameter("?FactoryAddr", goodsInfo.FactoryAddr),
                                        CreateTextParameter("?Style", goodsInfo.Style),
                                        CreateTextParameter("?Unit", goodsInfo.Unit),
                                        CreateTextParameter("?RetailUnit", goodsInfo.RetailUnit)
                                    }
                                });

                                //更新赠品
                                lispara.Add(new SqlPara()
                                {
                                    sql = string.Format(" update jxc_s_giftgoods set HasGiftQty=ifnull(HasGiftQty,0)+{0} where ID=?ID;", goodsInfo.SaleQty),
                                    paras = new DbParameter[]{
                                        CreateTextParameter("?ID", goodsInfo.ID)
                                    }
                                });
                            }
                        }
                    }
                }
            }
            // Callers must execute both the header and detail statements for gift stock counts to
            // stay in step with the records.
            return lispara;
        }

        /// <summary>
        /// Builds payment statements for up to three fixed payment slots. Each slot with a
        /// non-empty code adds one insert. The first slot, checked 1 then 2 then 3, whose code
        /// equals "CZK" adds member-balance statements; later CZK slots get none, because of the
        /// else-if chain.
        /// </summary>
        public List<SqlPara> GetSalePay(SaleMain main, string PayCode1, decimal PayAmt1, string PayCode2 = "", decimal PayAmt2 = 0, string PayCode3 = "", decimal PayAmt3 = 0, bool IsVirtualSale = false)
        {
            // Collects statements in order: payment inserts first, then any CZK member statements.
            List<SqlPara> ltSqlpara = new List<SqlPara>();
            StringBuilder strSql = new StringBuilder();
            // Real sales stamp each row with the current time. Virtual sales use the sale's own
            // TrdTime, and fall back to now when TrdTime cannot be parsed.
            DateTime trdTime = DateTime.Now;
            // Virtual sales write to jxc_trd_virtualsalepay instead of JXC_Trd_SalePay; the column
            // list and parameters are the same for both tables.
            if (IsVirtualSale)
            {
                if (!DateTime.TryParse(main.TrdTime, out trdTime))
                {
                    trdTime = DateTime.Now;
                }
                strSql.Append(" insert into jxc_trd_virtualsalepay( ");
            }
            else
                strSql.Append(" insert into JXC_Trd_SalePay( ");

            // Shared column and parameter text. All three payment slots reuse this one string, so
            // only the parameter arrays differ.
            strSql.Append(" SaleNo,PayCode,PayAmt,ExcRate,CardNo, ");
            strSql.Append(" PayTime,OperID,CashID,IsCard ");
            strSql.Append(" ) values ( ");
            strSql.Append(" ?SaleNo,?PayCode,?PayAmt,?ExcRate,?CardNo, ");
            strSql.Append(" ?PayTime,?OperID,?CashID,?IsCard ");
            strSql.Append(" ) ");

            // An empty or null code skips the slot, so a single-payment sale passes only
            // PayCode1/PayAmt1 and gets one insert.
            if (!string.IsNullOrEmpty(PayCode1))
            {
                // ExcRate is always 0 and CardNo always empty. CashID is the register number
                // padded to two digits, so register 3 gives "03". IsCard is true for every code
                // except "RMB".
                DbParameter[] parameterList = new DbParameter[]{
                DBFactory.CreateParameter("?SaleNo",DbType.String,main.SaleNo),
                DBFactory.CreateParameter("?PayCode",DbType.String,PayCode1),
                DBFactory.CreateParameter("?PayAmt",DbType.Decimal,PayAmt1),
                DBFactory.CreateParameter("?ExcRate",DbType.Decimal,0),
                DBFactory.CreateParameter("?CardNo",DbType.String,""),
                DBFactory.CreateParameter("?PayTime",DbType.DateTime,IsVirtualSale ? trdTime : DateTime.Now),
                DBFactory.CreateParameter("?OperID",DbType.Int16,main.OperID),
                DBFactory.CreateParameter("?CashID",DbType.String,GlobalSale.GetInstance().CashRegisterNO.ToString("D2")),
                DBFactory.CreateParameter("?IsCard",DbType.Boolean,(!PayCode1.Equals("RMB")))
            };

                // A new SqlPara per slot keeps each slot's parameter array separate while sharing
                // the SQL text.
                SqlPara sqlPara = new SqlPara();
                sqlPara.sql = strSql.ToString();
                sqlPara.paras = parameterList;
                ltSqlpara.Add(sqlPara);

            }

            // Second slot; same row layout as slot one, with PayCode2 and PayAmt2.
            if (!string.IsNullOrEmpty(PayCode2))
            {
                DbParameter[] parameterList = new DbParameter[]{
                DBFactory.CreateParameter("?SaleNo",DbType.String,main.SaleNo),
                DBFactory.CreateParameter("?PayCode",DbType.String,PayCode2),
                DBFactory.CreateParameter("?PayAmt",DbType.Decimal,PayAmt2),
                DBFactory.CreateParameter("?ExcRate",DbType.Decimal,0),
                DBFactory.CreateParameter("?CardNo",DbType.String,""),
                DBFactory.CreateParameter("?PayTime",DbType.DateTime,IsVirtualSale ? trdTime : DateTime.Now),
                DBFactory.CreateParameter("?OperID",DbType.Int16,main.OperID),
                DBFactory.CreateParameter("?CashID",DbType.String,GlobalSale.GetInstance().CashRegisterNO.ToString("D2")),
                DBFactory.CreateParameter("?IsCard",DbType.Boolean,(!PayCode2.Equals("RMB")))
            };

                SqlPara sqlPara = new SqlPara();
                sqlPara.sql = strSql.ToString();
                sqlPara.paras = parameterList;
                ltSqlpara.Add(sqlPara);
            }

            // Third slot; same row layout again, with PayCode3 and PayAmt3.
            if (!string.IsNullOrEmpty(PayCode3))
            {
                DbParameter[] parameterList = new DbParameter[]{
                DBFactory.CreateParameter("?SaleNo",DbType.String,main.SaleNo),
                DBFactory.CreateParameter("?PayCode",DbType.String,PayCode3),
                DBFactory.CreateParameter("?PayAmt",DbType.Decimal,PayAmt3),
                DBFactory.CreateParameter("?ExcRate",DbType.Decimal,0),
                DBFactory.CreateParameter("?CardNo",DbType.String,""),
                DBFactory.CreateParameter("?PayTime",DbType.DateTime,IsVirtualSale ? trdTime : DateTime.Now),
                DBFactory.CreateParameter("?OperID",DbType.Int16,main.OperID),
                DBFactory.CreateParameter("?CashID",DbType.String,GlobalSale.GetInstance().CashRegisterNO.ToString("D2")),
                DBFactory.CreateParameter("?IsCard",DbType.Boolean,(!PayCode3.Equals("RMB")))
            };

                SqlPara sqlPara = new SqlPara();
                sqlPara.sql = strSql.ToString();
                sqlPara.paras = parameterList;
                ltSqlpara.Add(sqlPara);
            }






            // CZK in slot one adds up to three statements. The first updates the sale header, the
            // second (only when members are not shared) deducts the balance, and the third writes
            // a history row. All use PayAmt1.
            if (PayCode1.Equals("CZK"))
            {
                StringBuilder strLogSql = new StringBuilder();
                // Copies the member's current MonBalance into the sale's Member_ye and stores the
                // card payment amount. Run in list order, this happens before the deduction added
                // below, so Member_ye holds the balance before this payment.
                strLogSql.Append(" UPDATE jxc_trd_salemain a ");
                strLogSql.Append(" INNER JOIN jxc_b_member b ");
                strLogSql.Append(" ON a.MemberID = b.id ");
                strLogSql.Append(" SET Member_ye = MonBalance, ");
                strLogSql.Append(" a.Member_PayAmt=?PayAmt ");
                strLogSql.Append(" WHERE a.SaleNo =?SaleNo ");

                // ?PayAmt here is the raw slot amount; this overload applies no change deduction.
                DbParameter[] parameterList = new DbParameter[]{
                DBFactory.CreateParameter("?PayAmt",DbType.Decimal,PayAmt1),
                DBFactory.CreateParameter("?SaleNo",DbType.String,main.SaleNo)
            };

                SqlPara sqlPara = new SqlPara();
                sqlPara.sql = strLogSql.ToString();
                sqlPara.paras = parameterList;
                ltSqlpara.Add(sqlPara);

                // When IsMemberShared is set, no local balance deduction is added; only the header
                // update and history row are produced.
                if (!GlobalSale.GetInstance().IsMemberShared)
                {
                    // Subtracts the paid amount from the member's MonBalance; a balance of 100
                    // with PayAmt1 30 becomes 70.
                    string sql = "Update jxc_b_member set MonBalance=MonBalance-?MonBalance where ID=?ID";

                    DbParameter[] parameterList2 = new DbParameter[]{
                    DBFactory.CreateParameter("?MonBalance",DbType.Decimal,PayAmt1),
                    DBFactory.CreateParameter("?ID",DbType.Int32,main.MemberID)
                };

                    SqlPara sqlPara2 = new SqlPara();
                    sqlPara2.sql = sql.ToString();
                    sqlPara2.paras = parameterList2;
                    ltSqlpara.Add(sqlPara2);
                }
                // The history row's ID, Remark, MemID and TotalAmt are written into the text as
                // quoted literals. MemName and SaleNo are bound parameters. TrdTime is server
                // now().
                StringBuilder stringLog = new StringBuilder();
                stringLog.Append(" insert into jxc_trd_memmonhistory( ");
                stringLog.Append(" ID,Remark,MemID,MemName,TrdTime, ");
                stringLog.Append(" TotalAmt,TrdType,RecharAmt,PreAmt,SaleNo ");
                stringLog.Append(" )values ( ");
                stringLog.Append(" '" + CreateGUID() + "', ");
                // Remark joins the operator ID (0 when null), the unpadded register number and
                // "03"; operator 5 on register 2 gives "5203".
                stringLog.Append(" '" + main.OperID.GetValueOrDefault().ToString() + GlobalSale.GetInstance().CashRegisterNO.ToString() + "03', ");
                stringLog.Append(" '" + main.MemberID.ToString() + "', ");
                stringLog.Append(" ?MemName, ");
                stringLog.Append(" now(), ");
                // TotalAmt is the slot amount as text; TrdType is the literal True, and RecharAmt
                // and PreAmt are left null.
                stringLog.Append(" '" + PayAmt1.ToString() + "', ");
                stringLog.Append(" True, ");
                stringLog.Append(" null,");
                stringLog.Append(" null,");
                stringLog.Append(" ?SaleNo)");

                SqlPara sqlPara3 = new SqlPara();
                sqlPara3.sql = stringLog.ToString();
                sqlPara3.paras = new DbParameter[]{
                    CreateTextParameter("?MemName", main.MemberName),
                    CreateTextParameter("?SaleNo", main.SaleNo)
                };
                ltSqlpara.Add(sqlPara3);
            }
            else if (PayCode2.Equals("CZK"))
            {
                // Same three CZK statements as slot one, reached only when slot one is not CZK,
                // using PayAmt2.
                StringBuilder strLogSql = new StringBuilder();
                strLogSql.Append(" UPDATE jxc_trd_salemain a ");
                strLogSql.Append(" INNER JOIN jxc_b_member b ");
                strLogSql.Append(" ON a.MemberID = b.id ");
                strLogSql.Append(" SET Member_ye = MonBalance, ");
                strLogSql.Append(" a.Member_PayAmt=?PayAmt ");
                strLogSql.Append(" WHERE a.SaleNo =?SaleNo ");

                DbParameter[] parameterList = new DbParameter[]{
                DBFactory.CreateParameter("?PayAmt",DbType.Decimal,PayAmt2),
                DBFactory.CreateParameter("?SaleNo",DbType.String,main.SaleNo)
            };

                SqlPara sqlPara = new SqlPara();
                sqlPara.sql = strLogSql.ToString();
                sqlPara.paras = parameterList;
                ltSqlpara.Add(sqlPara);

                if (!GlobalSale.GetInstance().IsMemberShared)
                {
                    string sql = "Update jxc_b_member set MonBalance=MonBalance-?MonBalance where ID=?ID";

                    DbParameter[] parameterList2 = new DbParameter[]{
                    DBFactory.CreateParameter("?MonBalance",DbType.Decimal,PayAmt2),
                    DBFactory.CreateParameter("?ID",DbType.Int32,main.MemberID)
                };

                    SqlPara sqlPara2 = new SqlPara();
                    sqlPara2.sql = sql.ToString();
                    sqlPara2.paras = parameterList2;
                    ltSqlpara.Add(sqlPara2);
                }
                StringBuilder stringLog = new StringBuilder();
                stringLog.Append(" insert into jxc_trd_memmonhistory( ");
                stringLog.Append(" ID,Remark,MemID,MemName,TrdTime, ");
                stringLog.Append(" TotalAmt,TrdType,RecharAmt,PreAmt,SaleNo ");
                stringLog.Append(" )values ( ");
                stringLog.Append(" '" + CreateGUID() + "', ");
                stringLog.Append(" '" + main.OperID.GetValueOrDefault().ToString() + GlobalSale.GetInstance().CashRegisterNO.ToString() + "03', ");
                stringLog.Append(" '" + main.MemberID.ToString() + "', ");
                stringLog.Append(" ?MemName, ");
                stringLog.Append(" now(), ");
                stringLog.Append(" '" + PayAmt2.ToString() + "', ");
                stringLog.Append(" True, ");
                stringLog.Append(" null,");
                stringLog.Append(" null,");
                stringLog.Append(" ?SaleNo)");

                SqlPara sqlPara3 = new SqlPara();
                sqlPara3.sql = stringLog.ToString();
                sqlPara3.paras = new DbParameter[]{
                    CreateTextParameter("?MemName", main.MemberName),
                    CreateTextParameter("?SaleNo", main.SaleNo)
                };
                ltSqlpara.Add(sqlPara3);
            }
            else if (PayCode3.Equals("CZK"))
            {
                // Same three CZK statements, reached only when neither slot one nor slot two is
                // CZK, using PayAmt3.
                StringBuilder strLogSql = new StringBuilder();
                strLogSql.Append(" UPDATE jxc_trd_salemain a ");
                strLogSql.Append(" INNER JOIN jxc_b_member b ");
                strLogSql.Append(" ON a.MemberID = b.id ");
                strLogSql.Append(" SET Member_ye = MonBalance, ");
                strLogSql.Append(" a.Member_PayAmt=?PayAmt ");
                strLogSql.Append(" WHERE a.SaleNo =?SaleNo ");

                DbParameter[] parameterList = new DbParameter[]{
                DBFactory.CreateParameter("?PayAmt",DbType.Decimal,PayAmt3),
                DBFactory.CreateParameter("?SaleNo",DbType.String,main.SaleNo)
            };

                SqlPara sqlPara = new SqlPara();
                sqlPara.sql = strLogSql.ToString();
                sqlPara.paras = parameterList;
                ltSqlpara.Add(sqlPara);

                if (!GlobalSale.GetInstance().IsMemberShared)
                {
                    string sql = "Update jxc_b_member set MonBalance=MonBalance-?MonBalance where ID=?ID";

                    DbParameter[] parameterList2 = new DbParameter[]{
                    DBFactory.CreateParameter("?MonBalance",DbType.Decimal,PayAmt3),
                    DBFactory.CreateParameter("?ID",DbType.Int32,main.MemberID)
                };

                    SqlPara sqlPara2 = new SqlPara();
                    sqlPara2.sql = sql.ToString();
                    sqlPara2.paras = parameterList2;
                    ltSqlpara.Add(sqlPara2);
                }
                StringBuilder stringLog = new StringBuilder();
                stringLog.Append(" insert into jxc_trd_memmonhistory( ");
                stringLog.Append(" ID,Remark,MemID,MemName,TrdTime, ");
                stringLog.Append(" TotalAmt,TrdType,RecharAmt,PreAmt,SaleNo ");
                stringLog.Append(" )values ( ");
                stringLog.Append(" '" + CreateGUID() + "', ");
                stringLog.Append(" '" + main.OperID.GetValueOrDefault().ToString() + GlobalSale.GetInstance().CashRegisterNO.ToString() + "03', ");
                stringLog.Append(" '" + main.MemberID.ToString() + "', ");
                stringLog.Append(" ?MemName, ");
                stringLog.Append(" now(), ");
                stringLog.Append(" '" + PayAmt3.ToString() + "', ");
                stringLog.Append(" True, ");
                stringLog.Append(" null,");
                stringLog.Append(" null,");
                stringLog.Append(" ?SaleNo)");

                SqlPara sqlPara3 = new SqlPara();
                sqlPara3.sql = stringLog.ToString();
                sqlPara3.paras = new DbParameter[]{
                    CreateTextParameter("?MemName", main.MemberName),
                    CreateTextParameter("?SaleNo", main.SaleNo)
                };
                ltSqlpara.Add(sqlPara3);
            }
            // Payment inserts come first in the list, followed by the CZK statements for at most
            // one slot.
            return ltSqlpara;
        }

        public List<SqlPara> GetSalePay(SaleMain main, Dictionary<JXC_B_Cambist, decimal> dicPays, decimal change, bool IsVirtualSale = false)
        {
            // Dictionary-based variant. It adds one payment insert per entry, plus member
            // statements for each entry whose code is "CZK". It also nets the change given out of
            // the RMB row.
            List<SqlPara> ltSqlpara = new List<SqlPara>();
            StringBuilder strSql = new StringBuilder();
            // Timestamp rule matches the three-slot overload: virtual sales use the parsed
            // TrdTime, with now as the fallback.
            DateTime trdTime = DateTime.Now;
            if (IsVirtualSale)
            {
                if (!DateTime.TryParse(main.TrdTime, out trdTime))
                {
                    trdTime = DateTime.Now;
                }
                strSql.Append(" insert into jxc_trd_virtualsalepay( ");
            }
            else
                strSql.Append(" insert into JXC_Trd_SalePay( ");

            strSql.Append(" SaleNo,PayCode,PayAmt,ExcRate,CardNo, ");
            strSql.Append(" PayTime,OperID,CashID,IsCard ");
            strSql.Append(" ) values ( ");
            strSql.Append(" ?SaleNo,?PayCode,?PayAmt,?ExcRate,?CardNo, ");
            strSql.Append(" ?PayTime,?OperID,?CashID,?IsCard ");
            strSql.Append(" ) ");
            // The header-update and deduction SQL texts are built once before the loop and reused
            // for every CZK entry.
            StringBuilder strUpadateMemberBalanceSql = new StringBuilder();
            strUpadateMemberBalanceSql.Append(" UPDATE jxc_trd_salemain a ");
            strUpadateMemberBalanceSql.Append(" INNER JOIN jxc_b_member b ");
            strUpadateMemberBalanceSql.Append(" ON a.MemberID = b.id ");
            strUpadateMemberBalanceSql.Append(" SET Member_ye = MonBalance, ");
            strUpadateMemberBalanceSql.Append(" a.Member_PayAmt=?PayAmt ");
            strUpadateMemberBalanceSql.Append(" WHERE a.SaleNo =?SaleNo ");
            // Deducts the paid amount from the member's stored balance; only added when members
            // are not shared.
            string sql = "Update jxc_b_member set MonBalance=MonBalance-?MonBalance where ID=?ID";
            // One payment insert per dictionary entry, each with its own parameter array.
            foreach (var item in dicPays)
            {
                // Only the "RMB" entry is reduced by change. Paying 100 in RMB for an 80 total
                // gives change 20, so the recorded PayAmt is 80; other payment types keep their
                // full value.
                decimal payPrice = item.Value;
                if (item.Key.Code.Equals("RMB") && change != decimal.Zero)
                {
                    payPrice -= change;
                }
                // IsCard comes from the payment type object itself, unlike the three-slot
                // overload, which derives it from the "RMB" code.
                DbParameter[] parameterList = new DbParameter[]{
                DBFactory.CreateParameter("?SaleNo",DbType.String,main.SaleNo),
                DBFactory.CreateParameter("?PayCode",DbType.String,item.Key.Code),
                DBFactory.CreateParameter("?PayAmt",DbType.Decimal,payPrice),
                DBFactory.CreateParameter("?ExcRate",DbType.Decimal,0),
                DBFactory.CreateParameter("?CardNo",DbType.String,""),
                DBFactory.CreateParameter("?PayTime",DbType.DateTime,IsVirtualSale ? trdTime : DateTime.Now),
                DBFactory.CreateParameter("?OperID",DbType.Int16,main.OperID),
                DBFactory.CreateParameter("?CashID",DbType.String,GlobalSale.GetInstance().CashRegisterNO.ToString("D2")),
                DBFactory.CreateParameter("?IsCard",DbType.Boolean, item.Key.IsCard)
            };

                SqlPara sqlPara = new SqlPara();
                sqlPara.sql = strSql.ToString();
                sqlPara.paras = parameterList;
                ltSqlpara.Add(sqlPara);

                // Each CZK entry adds its statements right after its own payment insert: the
                // header update, the optional deduction and the history row.
                if (item.Key.Code.Equals("CZK"))
                {
                    // Member statements use item.Value directly; only RMB is adjusted for change,
                    // so CZK amounts are unaffected.
                    DbParameter[] parameterList1 = new DbParameter[]{
                    DBFactory.CreateParameter("?PayAmt",DbType.Decimal,item.Value),
                    DBFactory.CreateParameter("?SaleNo",DbType.String,main.SaleNo)
                };

                    SqlPara sqlPara1 = new SqlPara();
                    sqlPara1.sql = strUpadateMemberBalanceSql.ToString();
                    sqlPara1.paras = parameterList1;
                    ltSqlpara.Add(sqlPara1);

                    // As in the other overload, a shared-member setup leaves MonBalance untouched
                    // here.
                    if (!GlobalSale.GetInstance().IsMemberShared)
                    {
                        DbParameter[] parameterList2 = new DbParameter[]{
                        DBFactory.CreateParameter("?MonBalance",DbType.Decimal,item.Value),
                        DBFactory.CreateParameter("?ID",DbType.Int32,main.MemberID)
                    };

                        SqlPara sqlPara2 = new SqlPara();
                        sqlPara2.sql = sql.ToString();
                        sqlPara2.paras = parameterList2;
                        ltSqlpara.Add(sqlPara2);
                    }
                    // History row built the same way as in the slot overload, with the entry's
                    // amount as TotalAmt.
                    StringBuilder stringLog = new StringBuilder();
                    stringLog.Append(" insert into jxc_trd_memmonhistory( ");
                    stringLog.Append(" ID,Remark,MemID,MemName,TrdTime, ");
                    stringLog.Append(" TotalAmt,TrdType,RecharAmt,PreAmt,SaleNo ");
                    stringLog.Append(" )values ( ");
                    stringLog.Append(" '" + CreateGUID() + "', ");
                    // Remark is the operator ID, the unpadded register number and "03" joined
                    // together, for example "5203" for operator 5 on register 2.
                    stringLog.Append(" '" + main.OperID.GetValueOrDefault().ToString() + GlobalSale.GetInstance().CashRegisterNO.ToString() + "03', ");
                    stringLog.Append(" '" + main.MemberID.ToString() + "', ");
                    stringLog.Append(" ?MemName, ");
                    stringLog.Append(" now(), ");
                    stringLog.Append(" '" + item.Value.ToString() + "', ");
                    stringLog.Append(" True, ");
                    stringLog.Append(" null,");
                    stringLog.Append(" null,");
                    stringLog.Append(" ?SaleNo)");

                    SqlPara sqlPara3 = new SqlPara();
                    sqlPara3.sql = stringLog.ToString();
                    sqlPara3.paras = new DbParameter[]{
                        CreateTextParameter("?MemName", main.MemberName),
                        CreateTextParameter("?SaleNo", main.SaleNo)
                    };
                    ltSqlpara.Add(sqlPara3);
                }
            }
            // The list holds payment inserts, each directly followed by any CZK statements it
            // triggered.
            return ltSqlpara;
        }

        /// <summary>
        ///  获取指定时间段的销售单数据
        /// </summary>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <returns></returns>
        public List<JXC_Trd_SaleMain> GetSaleMainHis(DateTime startTime, DateTime endTime, bool IsVirtualSale = false)
        {
            // Both bounds are formatted to whole seconds and compared inclusively, so a sale
            // stamped exactly at endTime is included.
            string start = startTime.ToString("yyyy-MM-dd HH:mm:ss");
            string end = endTime.ToString("yyyy-MM-dd HH:mm:ss");
            // The bounds are placed in the SQL as quoted literals; no parameters are passed.
            string sql = "select * from JXC_Trd_SaleMain where TrdTime>='" + start + "' and TrdTime<='" + end + "' ";
            // Virtual sales read jxc_trd_virtualsalemain instead, but rows are still mapped to
            // JXC_Trd_SaleMain.
            if (IsVirtualSale)
                sql = "select * from jxc_trd_virtualsalemain where TrdTime>='" + start + "' and TrdTime<='" + end + "' ";
            // The null cast picks the DbParameter[] overload of ReaderToList, since there are no
            // parameters.
            return DBHelper.ReaderToList<JXC_Trd_SaleMain>(sql, (DbParameter[])null);
        }

        /// <summary>
        /// Every value is bound as DbType.String: null becomes an empty string and anything else
        /// its ToString() text, so a GUID or number is sent as text.
        /// </summary>
        private static DbParameter CreateTextParameter(string name, object value)
        {
            return DBFactory.CreateParameter(name, DbType.String, value == null ? "" : value.ToString());
        }
    }
}
