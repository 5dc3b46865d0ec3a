/*
 * Builds the database and server work for members and for sales returns. Member inserts and
 * updates run at once against the local tables through DBHelper, and the matching uploads go
 * through ApiMemberServer as separate calls that touch no local table. The return methods execute
 * nothing: each returns one or more SqlPara objects, each holding SQL text with its parameters, so
 * the caller can run the header, the payment reversals, the stored-value card history and the
 * coupon flags in one batch. Every statement ends in a semicolon for that reason. The return
 * builders read the audit switch and the cash register number from the GlobalSale instance.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Windows;
using System.Linq;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using System.Text;
using EvsaTra.Elralor.Data.Sync.Client;

namespace Evsatra.Frm.AppSale.BaseClass
{
    /// <summary>
    /// 类名：MySQL类
    /// 存放业务相关的SQL语句
    /// </summary>
    public partial class MySQL
    {
        /// <summary>
        /// 新增会员
        /// </summary>
        /// <param name="men"></param>
        /// <returns></returns>
        public bool InserterMember(JXC_B_Member men)
        {
            // Inserts the member locally. CurrIntegral starts out equal to InitialIntegral, and
            // State is always 1.
            StringBuilder strSql = new StringBuilder();
            // Column order in the SQL text differs from the order of the parameter array below;
            // each value is tied to its placeholder by the "?Name" it carries.
            strSql.Append(" insert into JXC_B_Member(");
            strSql.Append(" ID,CardNo,Name,DoCode,MobileNo,Birthday,Sex,");
            strSql.Append(" CardType,DiscountRate,InitialIntegral,State,CurrIntegral,TotalIntegral,UsedIntegral,Address,Pwb,CertificateNo,CreateTime,Remark");
            strSql.Append(" ) Values (");
            strSql.Append(" ?ID,?CardNo,?Name,?DoCode,?MobileNo,?Birthday,?Sex,");
            strSql.Append(" ?CardType,?DiscountRate,?InitialIntegral,?State,?CurrIntegral,?TotalIntegral,?UsedIntegral,?Address,?Pwb,?CertificateNo,?CreateTime");
            strSql.Append(",?Remark");
            strSql.Append(" )");
            // ID and CardType are bound as Int16. Sex is true only when men.sex is exactly "男";
            // null or any other text stores false. A null, empty or whitespace Pwb is stored as
            // "000000".
            DbParameter[] parameters = { 
                                         DBFactory.CreateParameter("?ID", DbType.Int16, men.ID),
                                          DBFactory.CreateParameter("?CardNo",DbType.String,men.CardNo), 
                                         DBFactory.CreateParameter("?Sex",DbType.Boolean,(men.sex??"").Equals("男")),
                                         DBFactory.CreateParameter("?Name",DbType.String,men.Name),
                                          DBFactory.CreateParameter("?DoCode",DbType.String,men.DoCode),
                                          DBFactory.CreateParameter("?MobileNo",DbType.String,men.MobileNo),
                                          DBFactory.CreateParameter("?Birthday",DbType.DateTime,men.Birthday),
                                          DBFactory.CreateParameter("?CardType",DbType.Int16,men.CardType),
                                          DBFactory.CreateParameter("?DiscountRate",DbType.Decimal,men.DiscountRate),
                                          DBFactory.CreateParameter("?InitialIntegral",DbType.Decimal,men.InitialIntegral),
                                          DBFactory.CreateParameter("?TotalIntegral",DbType.Decimal,men.TotalIntegral),
                                          DBFactory.CreateParameter("?UsedIntegral",DbType.Decimal,men.UsedIntegral),
                                        DBFactory.CreateParameter("?CurrIntegral",DbType.Decimal,men.InitialIntegral),
                                          DBFactory.CreateParameter("?Address",DbType.String,men.Address),
                                          DBFactory.CreateParameter("?Pwb",DbType.String,string.IsNullOrWhiteSpace(men.Pwb)?"000000":men.Pwb),
                                          DBFactory.CreateParameter("?CertificateNo",DbType.String,men.CertificateNo),
                                          DBFactory.CreateParameter("?State",DbType.Int16,1),//默认状态位1（启用状态）
                                          DBFactory.CreateParameter("?CreateTime",DbType.DateTime,DateTime.Now),
                                          DBFactory.CreateParameter("?Remark",DbType.String,men.Remark)
             };
            // Success means at least one row was written.
            if (DBHelper.ExecuteNonQuery(strSql.ToString(), CommandType.Text, parameters) > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 新增会员界面上传服务器
        /// </summary>
        /// <param name="men"></param>
        /// <returns></returns>
        public bool InsertMemberToService(JXC_B_Member men, bool isImport = false)
        {

            // The local member is converted to the server model and stamped with the current time
            // and the logged-in user before upload.
            jxc_b_Member jxc_B_Member = ApiMemberServer.ConvertMemberToElralor(men);
            jxc_B_Member.OperaTime = DateTime.Now;
            jxc_B_Member.Operator = GlobalSale.LoginInfo.UserName;
            EvsaTra.Frm.Utility.BackResult<bool> result;
            // Only the bool is returned; the BackResult details are dropped. isImport is passed
            // through unchanged. The corp and main codes come from the current GlobalSale
            // instance.
            bool isSucess = ApiMemberServer.AddMember(jxc_B_Member, isImport, GlobalSale.GetInstance().CorpInfo.CorpCode, GlobalSale.GetInstance().CorpInfo.MainCode, out result);
            return isSucess;
        }

        /// <summary>
        /// 修改会员界面上传服务器
        /// </summary>
        /// <param name="men"></param>
        /// <returns></returns>
        public bool UpdateMemberToService(JXC_B_Member men)
        {
            // Works like InsertMemberToService: convert, stamp the time and the login user, then
            // upload. There is no isImport flag, no local row is changed, and only the bool comes
            // back.
            jxc_b_Member jxc_B_Member = ApiMemberServer.ConvertMemberToElralor(men);
            jxc_B_Member.OperaTime = DateTime.Now;
            jxc_B_Member.Operator = GlobalSale.LoginInfo.UserName;
            EvsaTra.Frm.Utility.BackResult<bool> result;
            bool isSucess = ApiMemberServer.UpdateMember(jxc_B_Member, GlobalSale.GetInstance().CorpInfo.CorpCode, GlobalSale.GetInstance().CorpInfo.MainCode, out result);
            return isSucess;

        }

        /// <summary>
        /// 修改会员
        /// </summary>
        /// <param name="men"></param>
        /// <returns></returns>
        public bool UpdateMember(JXC_B_Member men)
        {
            // Updates by ID. The columns set here are the only ones changed. InitialIntegral,
            // TotalIntegral, UsedIntegral, State and CreateTime keep their stored values.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update JXC_B_Member set ");
            strSql.Append(" CardNo=?CardNo,Name=?Name,MobileNo=?MobileNo,Birthday=?Birthday,");
            strSql.Append(" Address=?Address,Pwb=?Pwb,CertificateNo=?CertificateNo,");
            strSql.Append(" Sex=?Sex,EditTime=?EditTime,");
            // CurrIntegral is filled from the parameter named ?InitialIntegral, which carries
            // men.CurrIntegral.
            strSql.Append(" CardType=?CardType,DiscountRate=?DiscountRate,CurrIntegral=?InitialIntegral,");
            strSql.Append(" Remark=?Remark");
            // ID is bound as Int16, as in InserterMember, so the same ID range applies to the
            // insert and the update.
            strSql.Append(" where ID=?ID ");
            // Unlike InserterMember, Pwb is bound as given, so a blank password is not replaced
            // with "000000". Sex uses the same rule as the insert: only "男" gives true. EditTime
            // is always the current time.
            DbParameter[] parameters = { 
                                         DBFactory.CreateParameter("?ID",DbType.Int16,men.ID),
                                          DBFactory.CreateParameter("?CardNo",DbType.String,men.CardNo),
                                         DBFactory.CreateParameter("?Name",DbType.String,men.Name),
                                          DBFactory.CreateParameter("?MobileNo",DbType.String,men.MobileNo),
                                          DBFactory.CreateParameter("?Birthday",DbType.DateTime,men.Birthday),
                                          DBFactory.CreateParameter("?CardType",DbType.Int16,men.CardType),
                                          DBFactory.CreateParameter("?DiscountRate",DbType.Decimal,men.DiscountRate),
                                          DBFactory.CreateParameter("?Address",DbType.String,men.Address),
                                          DBFactory.CreateParameter("?Pwb",DbType.String,men.Pwb),
                                          DBFactory.CreateParameter("?Sex",DbType.Boolean,(men.sex??"").Equals("男")),
                                          DBFactory.CreateParameter("?EditTime",DbType.DateTime,DateTime.Now),
                                          DBFactory.CreateParameter("?CertificateNo",DbType.String,men.CertificateNo),
                                          DBFactory.CreateParameter("?InitialIntegral",DbType.Decimal,men.CurrIntegral),
                                          DBFactory.CreateParameter("?Remark",DbType.String,men.Remark)
                         };
            // Returns false when no row has this ID.
            if (DBHelper.ExecuteNonQuery(strSql.ToString(), CommandType.Text, parameters) > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Builds the return header without running it; the trailing semicolon lets it be joined
        /// with the other return statements in one batch. The same operator fills the operator,
        /// inspector, maker and auditor fields.
        /// </summary>
        public SqlPara GetRtnInMain(SaleMain main, Dictionary<string, decimal> payInfo)
        {
            // The returned SqlPara pairs this SQL with its parameter array. Executing it is left
            // to the caller.
            SqlPara queryInfo = new SqlPara();
            StringBuilder strSql = new StringBuilder();
            strSql.Append("INSERT INTO JXC_Trd_RtnInMain(");
            strSql.Append("RtnNo,OperID,OperName,InspectorID,InspectorName,");
            strSql.Append("ChkState,Remark,MakerID,MakerName,MakeTime,");
            strSql.Append("AuditorID,RtnTime,AuditorName,RptFileName,RptBeforeStatus,");
            strSql.Append("RptStatus,InvoiceNo,BillFileNo,ClientID,ClientName,");
            strSql.Append("TotalAmt,SManID,SManName,FirstChkTime,AdjSubmitTime,");
            // ClientID and MemberID both take main.MemberID. TotalAmt takes main.Payment, and
            // TotalIntegral takes main.Integral.
            strSql.Append("IDType,IDNum,MemberID,MemberName,TotalIntegral,PayType,RtnPayNo,RtnPayTypes,MemberCardNo");
            strSql.Append(") VALUES (");
            strSql.Append("?RtnNo,?OperID,?OperName,?InspectorID,?InspectorName,");
            strSql.Append("?ChkState,?Remark,?MakerID,?MakerName,?MakeTime,");
            strSql.Append("?AuditorID,?RtnTime,?AuditorName,?RptFileName,?RptBeforeStatus,");
            strSql.Append("?RptStatus,?InvoiceNo,?BillFileNo,?ClientID,?ClientName,");
            strSql.Append("?TotalAmt,?SManID,?SManName,?FirstChkTime,?AdjSubmitTime,");
            strSql.Append("?IDType,?IDNum,?MemberID,?MemberName,?TotalIntegral,?PayType,?RtnPayNo,?RtnPayTypes,?MemberCardNo");
            strSql.Append(");");


            // RtnNo is the return's own number, taken from main.SaleNo. main.MemberAge carries the
            // original sale number into BillFileNo and the remark. When it is empty, the remark is
            // only "销售端销售退入". ChkState is the inverse of EnableRtnInAudit, so with auditing on the
            // header is stored unchecked. IDType is always -1 and IDNum is always empty. InvoiceNo
            // is the cash register number in default number format, with no zero padding.
            DbParameter[] parameters = {
                                       DBFactory.CreateParameter("?RtnNo", DbType.String, main.SaleNo),
                                       DBFactory.CreateParameter("?OperID", DbType.Int16, main.OperID),
                                       DBFactory.CreateParameter("?OperName", DbType.String, main.OperNme),
                                       DBFactory.CreateParameter("?InspectorID", DbType.Int16, main.OperID),
                                       DBFactory.CreateParameter("?InspectorName", DbType.String, main.OperNme),
                                       DBFactory.CreateParameter("?ChkState", DbType.Boolean, !GlobalSale.GetInstance().EnableRtnInAudit),
                                       DBFactory.CreateParameter("?Remark", DbType.String, string.IsNullOrEmpty(main.MemberAge)?"销售端销售退入":"销售端销售退入，销售单号:"+main.MemberAge),
                                       DBFactory.CreateParameter("?MakerID", DbType.Int16, main.OperID),
                                       DBFactory.CreateParameter("?MakerName", DbType.String, main.OperNme),
                                       DBFactory.CreateParameter("?MakeTime", DbType.DateTime, DateTime.Now),
                                       DBFactory.CreateParameter("?AuditorID", DbType.Int16, main.OperID),
                                       DBFactory.CreateParameter("?RtnTime", DbType.DateTime, DateTime.Now),
                                       DBFactory.CreateParameter("?AuditorName", DbType.String, main.OperNme),
                                       DBFactory.CreateParameter("?RptFileName", DbType.String, ""),
                                       DBFactory.CreateParameter("?RptBeforeStatus", DbType.Int16,1),
                                       DBFactory.CreateParameter("?RptStatus", DbType.String,1),
                                       DBFactory.CreateParameter("?InvoiceNo", DbType.String, GlobalSale.GetInstance().CashRegisterNO.ToString()),
                                       DBFactory.CreateParameter("?BillFileNo", DbType.String, main.MemberAge),
                                       DBFactory.CreateParameter("?ClientID", DbType.Int16, main.MemberID),
                                       DBFactory.CreateParameter("?ClientName", DbType.String, main.MemberName),
                                       DBFactory.CreateParameter("?TotalAmt", DbType.Decimal, main.Payment),
                                       DBFactory.CreateParameter("?SManID", DbType.Int16, main.SellerID),
                                       DBFactory.CreateParameter("?SManName", DbType.String, main.SellerNme),
                                       DBFactory.CreateParameter("?FirstChkTime", DbType.DateTime, DateTime.Now),
                                       DBFactory.CreateParameter("?AdjSubmitTime", DbType.DateTime, DateTime.Now),
                                       DBFactory.CreateParameter("?IDType", DbType.Int16, -1),
                                       DBFactory.CreateParameter("?IDNum", DbType.String, ""),
                                       DBFactory.CreateParameter("?MemberID", DbType.Int16, main.MemberID),
                                       DBFactory.CreateParameter("?MemberName", DbType.String, main.MemberName),
                                       DBFactory.CreateParameter("?TotalIntegral", DbType.Decimal,main.Integral),
                                       DBFactory.CreateParameter("?PayType", DbType.Int32,main.PayType),
                                       DBFactory.CreateParameter("?RtnPayNo", DbType.String,main.PayNo),
                                       DBFactory.CreateParameter("?RtnPayTypes", DbType.String,Newtonsoft.Json.JsonConvert.SerializeObject(payInfo)),
                                       DBFactory.CreateParameter("?MemberCardNo", DbType.String,main.MemberCarNo),
            };
            // payInfo is used here only by serializing it with Newtonsoft into RtnPayTypes as a
            // JSON object keyed by payment code. The actual payment rows come from one of the
            // GetRtnInPay overloads.
            queryInfo.sql = strSql.ToString();
            queryInfo.paras = parameters;

            return queryInfo;
        }

        /// <summary>
        /// This overload reverses payments by copying what was stored for saleNo. The overload
        /// below builds the rows from a payInfo dictionary instead. If saleNo has no payment rows,
        /// the INSERT…SELECT adds nothing.
        /// </summary>
        public SqlPara GetRtnInPay(string saleNo, SaleMain main)
        {
            // Copies every payment row of the original sale under the return number with the
            // amount negated, so a 50.00 payment becomes -50.00. Category 1 marks the copied rows
            // as return rows.
            string sql = string.Format(@"insert into jxc_trd_salepay(SaleNo,PayCode,PayAmt,ExcRate,CardNo,PayTime,OperID,CashID,IsCard,Category)( SELECT ?RtnNo,PayCode,0-PayAmt,ExcRate,CardNo,'{0}',?OperID,?CashId,IsCard,1 FROM jxc_trd_salepay where SaleNo=?SaleNo);", DateTime.Now);
            // A null main.OperID is stored as 0. CashId is the register number padded to two
            // digits, so register 3 gives "03" and 12 stays "12". PayTime goes into the SQL text
            // as DateTime.Now in its default string form rather than as a parameter.
            DbParameter[] parameters = 
					{
						DBFactory.CreateParameter("?RtnNo", DbType.String,main.SaleNo),
						DBFactory.CreateParameter("?OperID", DbType.Int32,main.OperID??0),
                       DBFactory.CreateParameter("?CashId",DbType.String , GlobalSale.GetInstance().CashRegisterNO.ToString("D2")),
                       DBFactory.CreateParameter("?SaleNo", DbType.String,saleNo),
					};
            return new SqlPara() { sql = sql, paras = parameters };
        }

        //cd为退入改变方向，如原销售为+，退入则为-
        public IEnumerable<SqlPara> GetRtnInPay(string rtnNo, Dictionary<string, decimal> payInfo, int operId,string saleNo)
        {
            // An empty payInfo returns an empty list and reverses no payments.
            List<SqlPara> sqls = new List<SqlPara>();
            for (int i = 0; i < payInfo.Count; i++)
            {
                // The key and its value are both read by key, so they always belong together.
                // Statement order follows the dictionary's enumeration order.
                var key = payInfo.Keys.Skip(i).First();
                var val = payInfo[key];

                // ExcRate is always 0 and Category is always 1 for these rows. CardNo is not set,
                // unlike in the copying overload.
                string sql = "insert into jxc_trd_salepay(SaleNo,PayCode,PayAmt,ExcRate,PayTime,OperID,CashID,Category,IsCard)";
                // Every parameter name ends with the loop index so that several of these
                // statements can share one command without clashing names. For example,
                // {"cash":50,"card":20} gives ?PayCode0="CASH" with -50 and ?PayCode1="CARD" with
                // -20.
                sql += string.Format("values(?RtnNo{0},?PayCode{1},0-?PayAmt{2},0,'{3}',?OperID{4},?CashID{5},1,(select ifnull(IsCard,false) from jxc_b_cambist where Code=?PayCode{6} limit 0,1));", i, i, i, DateTime.Now, i,i, i);
                // The key is upper-cased both for the stored PayCode and for the jxc_b_cambist
                // lookup, so "cash" and "CASH" end up as the same code. IsCard comes from the
                // first matching cambist row, and a NULL IsCard becomes false. If no cambist row
                // has that code, the subquery itself yields NULL. The amount is negated in SQL, so
                // 50 is stored as -50.
                DbParameter[] parameters = 
					{
                        DBFactory.CreateParameter(string.Format("?RtnNo{0}",i), DbType.String,rtnNo),
                        DBFactory.CreateParameter(string.Format("?PayCode{0}",i), DbType.String, key.ToUpper()),
                        DBFactory.CreateParameter(string.Format("?PayAmt{0}",i), DbType.Decimal,val),
                        DBFactory.CreateParameter(string.Format("?OperID{0}",i), DbType.Int32,operId),
                        DBFactory.CreateParameter(string.Format("?CashId{0}",i),DbType.String , GlobalSale.GetInstance().CashRegisterNO.ToString("D2"))
					};
                // Each SqlPara holds one statement with its own parameter array. The list keeps
                // the order of payInfo.
                sqls.Add(new SqlPara() { sql = sql, paras = parameters });
            }
            return sqls;
        }

        /// <summary>
        /// Records a stored-value card refund in the member's money history as trade type 1, with
        /// no recharge and no prior amount.
        /// </summary>
        public SqlPara GetRtnInCzkPay(JXC_B_Member member, decimal totalAmt,string rtnNo)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into jxc_trd_memmonhistory(Id,MemID,MemName,TrdTime,TotalAmt,TrdType,RecharAmt,PreAmt,SaleNo,Remark)");
            // TrdTime is written into the text as DateTime.Now in its default string form. The
            // remark is fixed to "销售退货".
            strSql.Append(string.Format("values(?Id,?MemID,?MemName,'{0}',?TotalAmt,1,0,0,?SaleNo,'销售退货');", DateTime.Now));

            // Each call makes a fresh Id, a GUID in "N" format (32 hex digits, no hyphens), so
            // calling it twice records two refunds. TotalAmt is negated, so a 30.00 refund is
            // stored as -30.00. SaleNo holds the return number, not the original sale number.
            // member must not be null, because its ID and Name are read here.
            DbParameter[] parameters = 
					{
						DBFactory.CreateParameter("?Id", DbType.String,Guid.NewGuid().ToString("N")),
						DBFactory.CreateParameter("?MemID", DbType.Int32,member.ID),
                        DBFactory.CreateParameter("?MemName", DbType.String ,member.Name),
                        DBFactory.CreateParameter("?TotalAmt", DbType.Decimal ,decimal.Zero-totalAmt),
                        DBFactory.CreateParameter("?SaleNo", DbType.String ,rtnNo),
					};
            return new SqlPara() { sql = strSql.ToString(), paras = parameters };
        }

        /// <summary>
        /// Flags every coupon row tied to this sale number as returned. If no row has that number,
        /// nothing is updated and no error is raised.
        /// </summary>
        public SqlPara GetRtnInCoupon(string saleNo)
        {
            // The trailing semicolon lets this statement join the other return statements in one
            // batch.
            string sql = @"update jxc_trd_couponlist set IsSaleReturn=TRUE where SaleNo=?saleNo; ";
            DbParameter[] parameters = 
					{
						DBFactory.CreateParameter("?saleNo", DbType.String,saleNo)
					};
            // Like the other return builders, this only returns the statement. Nothing changes
            // until the caller runs it.
            return new SqlPara()
            {
                sql = sql,
                paras = parameters
            };
        }
    }
}
