/*
 * Builds and runs the database work for point-of-sale checkout and returns: member change-wallet
 * balance changes and their history, prescription records and images, registration state, member
 * points, payment lookups and daily sale counts. The builder methods run nothing themselves. They
 * return SqlPara items (SQL text plus a DbParameter array), which callers gather into one list and
 * pass to an ExecCheckOut overload; that overload hands the list to DBHelper's transactional
 * executors and logs each statement when it throws. When member data is shared, some paths skip
 * the local write. They queue a Jxc_S_SyncData through sdService and SyncHelper, or call
 * ApiMemberServer, instead. Shared settings such as IsMemberShared, CashRegisterNO, ShiftDutyType
 * and the login come from the GlobalSale singleton.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Data;
using System.Data.Common;
using System.Configuration;
using System.Reflection;
using EvsaTra.Frm.Utility;

namespace Evsatra.Frm.AppSale.BaseClass
{
    public partial class MySQL
    {
        /// <summary>
        /// 获取零钱包扣费的SQL
        /// </summary>
        /// <param name="main"></param>
        /// <param name="_Change">扣费金额</param>
        /// <returns></returns>
        public List<SqlPara> GetSaleCoinBag(SaleMain main, decimal _Change)
        {
            // Returns one or two statements in a fixed order: the member balance update first,
            // when it applies, then a money-history insert that is always added. The amount is
            // added to MonBalance exactly as passed, so its sign decides the direction. For
            // example, a balance of 20 with _Change of -5 leaves 15.
            List<SqlPara> sqlParaList = new List<SqlPara>();

            // When member data is shared, the local member row is left unchanged and only the
            // history row below is produced.
            if (!GlobalSale.GetInstance().IsMemberShared)//会员共享情况下不需要记录
            {
                string sql = "Update jxc_b_member set MonBalance=MonBalance+?MonBalance where ID=?ID";
                DbParameter[] paras ={
                                     DBFactory.CreateParameter("?MonBalance", DbType.Decimal, _Change),
                                     DBFactory.CreateParameter("?ID", DbType.Int16, main.MemberID),
                                   };
                SqlPara sp = new SqlPara();
                sp.sql = sql.ToString();
                sp.paras = paras;
                sqlParaList.Add(sp);
            }

            // The history row's ID (a fresh GUID from CreateGUID), member ID and amount are
            // written straight into the SQL text. Remark, member name and sale number go in as
            // parameters. TrdType is the literal True, and RecharAmt and PreAmt are stored as
            // NULL.
            StringBuilder sbUdItemStock = new StringBuilder();
            sbUdItemStock.Append(" insert into jxc_trd_memmonhistory( ");
            sbUdItemStock.Append(" ID,Remark,MemID,MemName,TrdTime, ");
            sbUdItemStock.Append(" TotalAmt,TrdType,RecharAmt,PreAmt,SaleNo ");
            sbUdItemStock.Append(" )values ( ");
            sbUdItemStock.Append(" '" + CreateGUID() + "', ");
            sbUdItemStock.Append(" ?Remark, ");
            sbUdItemStock.Append(" '" + main.MemberID.ToString() + "', ");
            sbUdItemStock.Append(" ?MemName, ");
            sbUdItemStock.Append(" now(), ");
            sbUdItemStock.Append(" '" + _Change.ToString() + "', ");
            sbUdItemStock.Append(" True, ");
            sbUdItemStock.Append(" null,");
            sbUdItemStock.Append(" null,");
            sbUdItemStock.Append(" ?SaleNo)");

            // The remark joins the operator ID (0 when OperID is null), the register number and a
            // fixed change-wallet label. For example, operator 12 on register "03" gives "1203"
            // followed by the label. A null member name or sale number is stored as an empty
            // string.
            DbParameter[] hisParas ={
                                     DBFactory.CreateParameter("?Remark", DbType.String, main.OperID.GetValueOrDefault().ToString() + GlobalSale.GetInstance().CashRegisterNO + "零钱包"),
                                     DBFactory.CreateParameter("?MemName", DbType.String, main.MemberName ?? ""),
                                     DBFactory.CreateParameter("?SaleNo", DbType.String, main.SaleNo ?? "")
                                   };

            SqlPara sp1 = new SqlPara();
            sp1.sql = sbUdItemStock.ToString();
            sp1.paras = hisParas;
            sqlParaList.Add(sp1);

            return sqlParaList;
        }

     

        //查询当条处方信息是否已经存在，如果已经存在则实行更新操作
        public bool ExistRcp(jxc_trd_rcpforsale rcp)
        {
            // A blank sale number returns false without querying. GetRCP then takes the insert
            // branch for that prescription.
            if (string.IsNullOrWhiteSpace(rcp.SaleNo)) return false;

            // A row matches on both sale number and remark. A null remark is compared as an empty
            // string, the same way GetRCP's update binds it, so the check and the later WHERE
            // clause look for the same row.
            string strSQL = @" select count(1) from jxc_trd_rcpforsale where SaleNo=?SaleNo and Remark =?Remark ";
            DbParameter[] paras ={
                                 DBFactory.CreateParameter("?SaleNo", DbType.String, rcp.SaleNo),
                                 DBFactory.CreateParameter("?Remark", DbType.String, rcp.Remark ?? "")
                               };
            object val = DBHelper.ExecuteScalar(strSQL, CommandType.Text, paras);
            int count = 0;
            // A null scalar counts as 0, and a result that fails to parse leaves count at 0.
            // Either way the method reports that no row exists.
            int.TryParse((val ?? "0").ToString(), out count);
            return count > 0;
        }

        /// <summary>
        /// 获取处方信息更新语句
        /// </summary>
        /// <param name="main"></param>
        /// <returns></returns>
        public List<SqlPara> GetRCP(SaleMsg main)
        {
            // The list stays empty unless rcp.Flag is 1. Callers can append the result to a
            // checkout batch without checking for null.
            List<SqlPara> sqlParaList = new List<SqlPara>();

            if (main.rcp.Flag == 1)
            {
                StringBuilder sbUdIpInfo = new StringBuilder();
                SqlPara sp1 = new SqlPara();

                // ExistRcp runs its query immediately, while the statements are being built, not
                // later when the batch executes. The update-or-insert choice reflects the table as
                // it is at that moment.
                if (ExistRcp(main.rcp))
                {
                    sbUdIpInfo.Append(" update jxc_trd_rcpforsale set ");
                    sbUdIpInfo.Append(" ClientName = ?ClientName, ");
                    sbUdIpInfo.Append(" Sex = ?Sex, ");
                    sbUdIpInfo.Append(" Age = ?Age, ");
                    sbUdIpInfo.Append(" IDNum = ?IDNum, ");
                    sbUdIpInfo.Append(" Contact = ?Contact, ");
                    sbUdIpInfo.Append(" Address = ?Address, ");
                    sbUdIpInfo.Append(" HospitalName = ?HospitalName, ");
                    sbUdIpInfo.Append(" RcpTitle = ?RcpTitle, ");
                    sbUdIpInfo.Append(" DeptID = ?DeptID, ");
                    sbUdIpInfo.Append(" DeptName = ?DeptName, ");
                    sbUdIpInfo.Append(" DoctID = ?DoctID, ");
                    sbUdIpInfo.Append(" DoctName = ?DoctName, ");
                    sbUdIpInfo.Append(" RcpContent = ?RcpContent, ");
                    sbUdIpInfo.Append(" DeployID = ?DeployID, ");
                    sbUdIpInfo.Append(" DeployName = ?DeployName, ");
                    sbUdIpInfo.Append(" PartyMemberID = ?PartyMemberID ,");
                    sbUdIpInfo.Append(" PartyMemberName = ?PartyMemberName, ");
                    sbUdIpInfo.Append(" Diagnosis = ?Diagnosis, ");
                    sbUdIpInfo.Append(" ReviewerId = ?ReviewerId, ");
                    sbUdIpInfo.Append(" ReviewerName = ?ReviewerName ");
                    sbUdIpInfo.Append(" where SaleNo = ?SaleNo and Remark = ?Remark ");
                    // The update rewrites the patient, doctor, department, content and reviewer
                    // fields, keyed by the sale's number and the coalesced remark. ID, IsInnerRcp,
                    // creator, creation time, ZyRate and ZyUseage keep the values written at
                    // insert time.
                    DbParameter[] ips1 ={
                                 DBFactory.CreateParameter("?SaleNo", DbType.String, main.SM.SaleNo),
                                 DBFactory.CreateParameter("?ClientName", DbType.String, main.rcp.ClientName),
                                 DBFactory.CreateParameter("?Sex", DbType.Boolean, main.rcp.Sex),
                                 DBFactory.CreateParameter("?Age", DbType.Int16, main.rcp.Age),
                                 DBFactory.CreateParameter("?IDNum", DbType.String, main.rcp.IDNum),
                                 DBFactory.CreateParameter("?Contact", DbType.String, main.rcp.Contact),
                                 DBFactory.CreateParameter("?Address", DbType.String, main.rcp.Address),
                                 DBFactory.CreateParameter("?HospitalName", DbType.String, main.rcp.HospitalName),
                                 DBFactory.CreateParameter("?RcpTitle", DbType.String, main.rcp.RcpTitle),
                                 DBFactory.CreateParameter("?DeptID", DbType.Int16, main.rcp.DeptID),
                                 DBFactory.CreateParameter("?DeptName", DbType.String, main.rcp.DeptName),
                                 DBFactory.CreateParameter("?DoctID", DbType.Int16, main.rcp.DoctID),
                                 DBFactory.CreateParameter("?DoctName", DbType.String, main.rcp.DoctName),
                                 DBFactory.CreateParameter("?RcpContent", DbType.String, main.rcp.RcpContent),
                                 DBFactory.CreateParameter("?Remark", DbType.String, main.rcp.Remark ?? ""),
                                 DBFactory.CreateParameter("?DeployID", DbType.Int16, main.rcp.DeployID),
                                 DBFactory.CreateParameter("?DeployName", DbType.String, main.rcp.DeployName),
                                 DBFactory.CreateParameter("?PartyMemberID", DbType.String, main.rcp.PartyMemberID),
                                 DBFactory.CreateParameter("?PartyMemberName", DbType.String, main.rcp.PartyMemberName),
                                 DBFactory.CreateParameter("?Diagnosis", DbType.String, main.rcp.Diagnosis),
                                 DBFactory.CreateParameter("?ReviewerId", DbType.Int32, main.rcp.ReviewerId),
                                 DBFactory.CreateParameter("?ReviewerName", DbType.String, main.rcp.ReviewerName)
                                   };
                    sp1.sql = sbUdIpInfo.ToString();
                    sp1.paras = ips1;
                }
                else
                {
                    // The insert takes its ID from rcp.ID and stamps CreateTime with the local
                    // clock. CreatorID and CreatorName come from the sale operator, not from the
                    // prescription.
                    sbUdIpInfo.Append("INSERT INTO jxc_trd_rcpforsale(");
                    sbUdIpInfo.Append("ID,SaleNo,IsInnerRcp,ClientName,Sex,");
                    sbUdIpInfo.Append("Age,IDNum,Contact,Address,HospitalName,RcpTitle,");
                    sbUdIpInfo.Append("DeptID,DeptName,DoctID,DoctName,RcpContent,");
                    sbUdIpInfo.Append("Remark,CreateTime,CreatorID,CreatorName,DeployID,");
                    sbUdIpInfo.Append("DeployName,PartyMemberID,PartyMemberName,Diagnosis,ReviewerId,ReviewerName,ZyRate,ZyUseage");
                    sbUdIpInfo.Append(") VALUES (");
                    sbUdIpInfo.Append("?ID,?SaleNo,?IsInnerRcp,?ClientName,?Sex,");
                    sbUdIpInfo.Append("?Age,?IDNum,?Contact,?Address,?HospitalName,?RcpTitle,");
                    sbUdIpInfo.Append("?DeptID,?DeptName,?DoctID,?DoctName,?RcpContent,");
                    sbUdIpInfo.Append("?Remark,?CreateTime,?CreatorID,?CreatorName,?DeployID,");
                    sbUdIpInfo.Append("?DeployName,?PartyMemberID,?PartyMemberName,?Diagnosis,?ReviewerId,?ReviewerName,?ZyRate,?ZyUseage");
                    sbUdIpInfo.Append(");");
                    DbParameter[] ips ={
                                     DBFactory.CreateParameter("?ID", DbType.String, main.rcp.ID),
                                     DBFactory.CreateParameter("?SaleNo", DbType.String, main.SM.SaleNo),
                                     DBFactory.CreateParameter("?IsInnerRcp", DbType.Boolean, main.rcp.IsInnerRcp),
                                     DBFactory.CreateParameter("?ClientName", DbType.String, main.rcp.ClientName),
                                     DBFactory.CreateParameter("?Sex", DbType.Boolean, main.rcp.Sex),
                                     DBFactory.CreateParameter("?Age", DbType.Int16, main.rcp.Age),
                                     DBFactory.CreateParameter("?IDNum", DbType.String, main.rcp.IDNum),
                                     DBFactory.CreateParameter("?Contact", DbType.String, main.rcp.Contact),
                                     DBFactory.CreateParameter("?Address", DbType.String, main.rcp.Address),
                                     DBFactory.CreateParameter("?HospitalName", DbType.String, main.rcp.HospitalName),
                                     DBFactory.CreateParameter("?RcpTitle", DbType.String, main.rcp.RcpTitle),
                                     DBFactory.CreateParameter("?DeptID", DbType.Int16, main.rcp.DeptID),
                                     DBFactory.CreateParameter("?DeptName", DbType.String, main.rcp.DeptName),
                                     DBFactory.CreateParameter("?DoctID", DbType.Int16, main.rcp.DoctID),
                                     DBFactory.CreateParameter("?DoctName", DbType.String, main.rcp.DoctName),
                                     DBFactory.CreateParameter("?RcpContent", DbType.String, main.rcp.RcpContent),
                                     DBFactory.CreateParameter("?Remark", DbType.String, main.rcp.Remark),
                                     DBFactory.CreateParameter("?CreateTime", DbType.DateTime, DateTime.Now),
                                     DBFactory.CreateParameter("?CreatorID", DbType.Int16, main.SM.OperID),
                                     DBFactory.CreateParameter("?CreatorName", DbType.String, main.SM.OperNme),
                                     DBFactory.CreateParameter("?DeployID", DbType.Int16, main.rcp.DeployID),
                                     DBFactory.CreateParameter("?DeployName", DbType.String, main.rcp.DeployName),
                                     DBFactory.CreateParameter("?PartyMemberID", DbType.String, main.rcp.PartyMemberID),
                                     DBFactory.CreateParameter("?PartyMemberName", DbType.String, main.rcp.PartyMemberName),
                                     DBFactory.CreateParameter("?Diagnosis", DbType.String, main.rcp.Diagnosis),
                                     DBFactory.CreateParameter("?ReviewerId", DbType.Int32, main.rcp.ReviewerId),
                                     DBFactory.CreateParameter("?ReviewerName", DbType.String, main.rcp.ReviewerName),
                                     DBFactory.CreateParameter("?ZyUseage", DbType.String, main.rcp.ZyUseage),
                                     DBFactory.CreateParameter("?ZyRate", DbType.Int32, main.rcp.ZyRate)
                                   };
                    sp1.sql = sbUdIpInfo.ToString();
                    sp1.paras = ips;
                }
               
                // The prescription statement is always added before the image insert. Whichever
                // branch was taken, the image row follows its prescription in the batch.
                sqlParaList.Add(sp1);

                //保存处方图片信息
                if (!string.IsNullOrEmpty(main.rcp.FileName))
                {
                    // An image row is added whenever FileName is non-empty, in both the update and
                    // the insert branch. It uses rcp.ID as both its own ID and its OrdID, which
                    // ties the image to the prescription row.
                    StringBuilder sbImgInfo = new StringBuilder();
                    sbImgInfo.Append(" insert into jxc_s_imgfiles( ");
                    sbImgInfo.Append(" ID,OrdID,Type,FileName ");
                    sbImgInfo.Append(" ) values ( ");
                    sbImgInfo.Append(" ?ID,?OrdID,?Type,?FileName ");
                    sbImgInfo.Append(" )");
                    DbParameter[] imgPara = {
                                   DBFactory.CreateParameter("?ID", DbType.String, main.rcp.ID),
                                   DBFactory.CreateParameter("?OrdID", DbType.String, main.rcp.ID),
                                   DBFactory.CreateParameter("?Type", DbType.String, main.rcp.Type),
                                   DBFactory.CreateParameter("?FileName", DbType.String, main.rcp.FileName)
                                   };

                    SqlPara sp2 = new SqlPara();
                    sp2.sql = sbImgInfo.ToString();
                    sp2.paras = imgPara;
                    sqlParaList.Add(sp2);
                }
            }

            return sqlParaList;
        }

        //获取指定销售单的销售支付表信息！
        public Dictionary<string, decimal> GetSalePayBySaleNo(string saleNo)
        {
            // A null sale number is queried as an empty string. The result maps each payment code
            // to its amount, for example rows ("01", 50) and ("02", 30) give {"01": 50, "02": 30}.
            string str = "select * from jxc_trd_salepay where SaleNo = ?SaleNo";
            DbParameter[] paras = { DBFactory.CreateParameter("?SaleNo", DbType.String, saleNo ?? "") };
            DataTable dtTable = DBHelper.GetDataTable(str, CommandType.Text, paras);
            Dictionary<string, decimal> dic = new Dictionary<string, decimal>();
            // No rows, or a null table, yields an empty dictionary rather than null.
            if (dtTable != null && dtTable.Rows.Count > 0)
            {
                foreach (DataRow row in dtTable.Rows)
                {
                    // Dictionary.Add throws ArgumentException if two payment rows give the same
                    // key. Each code is therefore expected to appear once per sale.
                    dic.Add(row["PayCode"].ToSafeString(), row["PayAmt"].ToSafeDecimal());
                }

            }
            return dic;
        }

        //获取指定销售单的销售支付表信息！
        public Dictionary<string, decimal> GetSalePayTextBySaleNo(string saleNo)
        {
            // Same as GetSalePayBySaleNo, but each amount is keyed by the payment method's name
            // from jxc_b_cambist. The left join keeps payments whose code has no matching cambist
            // row.
            string str = "select sp.*,cam.Name as PayName from jxc_trd_salepay sp left join jxc_b_cambist cam on sp.PayCode=cam.Code where SaleNo = ?SaleNo";
            DbParameter[] paras = { DBFactory.CreateParameter("?SaleNo", DbType.String, saleNo ?? "") };
            DataTable dtTable = DBHelper.GetDataTable(str, CommandType.Text, paras);
            Dictionary<string, decimal> dic = new Dictionary<string, decimal>();
            if (dtTable != null && dtTable.Rows.Count > 0)
            {
                foreach (DataRow row in dtTable.Rows)
                {
                    // Keys are the converted PayName values. Two rows that convert to the same
                    // name make Add throw, which ends the lookup.
                    dic.Add(row["PayName"].ToSafeString(), row["PayAmt"].ToSafeDecimal());
                }

            }
            return dic;
        }
        /// <summary>
        /// 获取更新挂号表Sql
        /// </summary>
        /// <param name="main"></param>
        /// <returns></returns>
        public SqlPara GetGhSql(SaleMsg main)
        {
            // Returns a single statement for the caller's batch and executes nothing. It sets
            // state to 10 on every registration row carrying this sale's number.
            StringBuilder updateSql = new StringBuilder();
            updateSql.Append("update jxc_yb_ghinfo set state=10 where SaleNo=?SaleNo");
            SqlPara sp = new SqlPara();
            sp.sql = updateSql.ToString();
            sp.paras = new DbParameter[] { DBFactory.CreateParameter("?SaleNo", DbType.String, main.SM.SaleNo) };
            return sp;
        }
        /// <summary>
        /// 修改会员积分
        /// </summary>
        /// <param name="memId">会员Id</param>
        /// <param name="memName">会员名称</param>
        /// <param name="addIntegral">增减积分</param>
        /// <param name="remark">备注,如果只修改积分不增加历史记录的话,不传</param>
        /// <returns></returns>
        public bool ModifyMemberIntegral(int memId, string memName, decimal addIntegral, string remark = "")
        {
            // A zero change returns true at once and does nothing else.
            if (addIntegral != decimal.Zero)
            {
                // The shared-server path needs both IsMemberShared and a non-blank
                // IsMemberShareToServer app setting. It only queues a sync record, writes nothing
                // locally and falls through to return true.
                string isMemberShareToServer = System.Configuration.ConfigurationManager.AppSettings["IsMemberShareToServer"];
                if (GlobalSale.GetInstance().IsMemberShared && !string.IsNullOrWhiteSpace(isMemberShareToServer))
                {
                    Jxc_S_SyncData syncData = sdService.GetUpdateMemberIntegralSqlData(addIntegral, GlobalSale.LoginInfo.UserName, memId);
                    SyncHelper.Sync.SyncDatas.Enqueue(syncData);
                }
                else
                {
                    // The local path runs at once, unlike the builder methods. It sends the update
                    // and the history insert as one SqlPara through ExecuteNonQueryTran and
                    // returns that call's result.
                    StringBuilder sbSql = new StringBuilder();
                    sbSql.Append(" update JXC_B_Member set ");
                    // ifnull treats a missing total as 0. Both totals move by the same signed
                    // amount, so current 100 and total 500 with addIntegral -30 become 70 and 470.
                    sbSql.Append(" TotalIntegral=ifnull(TotalIntegral,0)+?Integral ,");
                    sbSql.Append(" CurrIntegral=ifnull(CurrIntegral,0)+?Integral ,");
                    sbSql.Append(" EditTime=NOW() ,");
                    sbSql.Append(" RecentBuyTime=NOW() ");
                    sbSql.Append(" where ID=?ID; ");

                    // One parameter array serves both statements. ?Integral and ?ID are read by
                    // the update, and ?MemName, ?Remark and ?OperaName by the history insert. The
                    // remark is always prefixed, so the default empty remark stores just the
                    // prefix.
                    DbParameter[] parameters ={
                                           DBFactory.CreateParameter("?Integral", DbType.Decimal,addIntegral ), 
                                           DBFactory.CreateParameter("?ID", DbType.Int16,memId ),
                                           DBFactory.CreateParameter("?MemName", DbType.String, memName ?? ""),
                                           DBFactory.CreateParameter("?Remark", DbType.String, "POS修改" + remark),
                                           DBFactory.CreateParameter("?OperaName", DbType.String, GlobalSale.LoginInfo.UserName ?? "")
                                        };

                    // The history row is written whatever the remark is. Its ID is a 32-hex-digit
                    // GUID with no hyphens, and TrdType is 0 with an empty sale number. Member ID,
                    // points, operator ID and the local time as "yyyy-MM-dd HH:mm:ss" are placed
                    // directly in the text.
                    string historyInsertSql = "insert into jxc_trd_memintegralhistory (ID ,MemID ,MemName ,ChangeIntegral ,TrdType ,SaleNo ,Remark ,OperaName ,OperaId ,OperaTime )"
                                                    + string.Format(" values('{0}',{1},?MemName,{2},0,'',?Remark,?OperaName,{3},'{4}'); ",
                                                    Guid.NewGuid().ToString("N")
                                                    , memId
                                                    , addIntegral
                                                    , GlobalSale.LoginInfo.ID
                                                    , DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));

                    SqlPara sqlMemberIntegral = new SqlPara();
                    sqlMemberIntegral.sql = sbSql.ToString() + historyInsertSql;

                    sqlMemberIntegral.paras = parameters;
                    return DBHelper.ExecuteNonQueryTran(new List<SqlPara>() { sqlMemberIntegral });
                }
            }
            return true;
        }


        /// <summary>
        /// 获取更新会员积分相关语句
        /// </summary>
        /// <param name="main"></param>
        /// <returns></returns>
        public SqlPara GetUpdateMember(SaleMsg main)
        {
            // A null member name means the sale has no member, and the method returns null.
            // Callers must skip a null result before adding it to a batch. Only the name is
            // tested, not the ID.
            if (main.SM.MemberName != null)//修改会员积分
            {
                StringBuilder sbSql = new StringBuilder();
                sbSql.Append(" update JXC_B_Member set ");
                sbSql.Append(" TotalIntegral=ifnull(TotalIntegral,0)+?Integral ,");
                sbSql.Append(" CurrIntegral=ifnull(CurrIntegral,0)+?Integral ,");
                sbSql.Append(" EditTime=NOW() ,");
                sbSql.Append(" RecentBuyTime=NOW() ");
                sbSql.Append(" where ID=?ID; ");

                // The sale's Integral is added unchanged, so a sale worth 25 points raises both
                // totals by 25. ?SaleNo and ?OperaName are used only by the history insert.
                DbParameter[] parameters ={
                                           DBFactory.CreateParameter("?Integral", DbType.Decimal,main.SM.Integral ), 
                                           DBFactory.CreateParameter("?ID", DbType.Int16,main.SM.MemberID ),
                                           DBFactory.CreateParameter("?MemName", DbType.String, main.SM.MemberName),
                                           DBFactory.CreateParameter("?SaleNo", DbType.String, main.SM.SaleNo ?? ""),
                                           DBFactory.CreateParameter("?OperaName", DbType.String, GlobalSale.LoginInfo.UserName ?? "")
                                        };

                // The history row records the same signed Integral, the sale number and a fixed
                // consumption remark, with TrdType 0 and the current login's ID.
                string historyInsertSql = "insert into jxc_trd_memintegralhistory (ID ,MemID ,MemName ,ChangeIntegral ,TrdType ,SaleNo ,Remark ,OperaName ,OperaId ,OperaTime )"
                                                + string.Format(" values('{0}',{1},?MemName,{2},0,?SaleNo,'消费',?OperaName,{3},'{4}'); ",
                                                Guid.NewGuid().ToString("N")
                                                , main.SM.MemberID
                                                , main.SM.Integral
                                                , GlobalSale.LoginInfo.ID
                                                , DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));

                SqlPara sqlMemberIntegral = new SqlPara();
                sqlMemberIntegral.sql = sbSql.ToString() + historyInsertSql;

                sqlMemberIntegral.paras = parameters;

                return sqlMemberIntegral;
            }
            return null;
        }
        /// <summary>
        /// 获取更新会员积分相关语句
        /// </summary>
        /// <param name="main"></param>
        /// <returns></returns>
        public SqlPara GetUpdateMember(SaleMain main)
        {
            // Return-side counterpart of the SaleMsg overload. A null member name returns null,
            // and otherwise the sale's points are taken back.
            if (main.MemberName != null)//修改会员积分
            {
                StringBuilder sbSql = new StringBuilder();
                sbSql.Append(" update JXC_B_Member set ");
                sbSql.Append(" TotalIntegral=ifnull(TotalIntegral,0)+?Integral ,");
                sbSql.Append(" CurrIntegral=ifnull(CurrIntegral,0)+?Integral ,");
                sbSql.Append(" EditTime=NOW() ,");
                sbSql.Append(" RecentBuyTime=NOW() ");
                sbSql.Append(" where ID=?ID; ");

                DbParameter[] parameters ={
                                           DBFactory.CreateParameter("?Integral", DbType.Decimal,decimal.Zero-main.Integral), //退货积分这里是减
                                           DBFactory.CreateParameter("?ID", DbType.Int16,main.MemberID ),
                                           DBFactory.CreateParameter("?MemName", DbType.String, main.MemberName),
                                           DBFactory.CreateParameter("?SaleNo", DbType.String, main.SaleNo ?? ""),
                                           DBFactory.CreateParameter("?OperaName", DbType.String, GlobalSale.LoginInfo.UserName ?? "")
                                        };

                // Both the update and the history row use the negated value. A returned sale with
                // Integral 25 lowers both totals by 25 and records -25 under a fixed return
                // remark.
                string historyInsertSql = "insert into jxc_trd_memintegralhistory (ID ,MemID ,MemName ,ChangeIntegral ,TrdType ,SaleNo ,Remark ,OperaName ,OperaId ,OperaTime )"
                                                + string.Format(" values('{0}',{1},?MemName,{2},0,?SaleNo,'退货',?OperaName,{3},'{4}'); ",
                                                Guid.NewGuid().ToString("N"),
                                                main.MemberID,
                                                decimal.Zero - main.Integral
                                                , GlobalSale.LoginInfo.ID
                                                , DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));

                SqlPara sqlMemberIntegral = new SqlPara();
                sqlMemberIntegral.sql = sbSql.ToString() + historyInsertSql;

                sqlMemberIntegral.paras = parameters;

                return sqlMemberIntegral;
            }
            return null;

        }

        /// <summary>
        /// 更新服务端的会员积分
        /// </summary>
        /// <param name="main"></param>
        public void UpdateServerMemberIntegral(SaleMsg main)
        {
            // Queues the change only when the sale has a positive member ID and a non-zero point
            // amount. Nothing is written locally, and no result is reported to the caller.
            if (main.SM.MemberID > 0 && main.SM.Integral != decimal.Zero)
            {
                Jxc_S_SyncData syncData = sdService.GetUpdateMemberIntegralSqlData(main.SM);
                SyncHelper.Sync.SyncDatas.Enqueue(syncData);
            }
        }

        /// <summary>
        /// 更新服务端的会员存金额
        /// </summary>
        /// <param name="main"></param>
        public void UpdateServerMemberRevAmt(SaleMsg main, decimal czkAmt)
        {
            // The guard tests the sale's RevAmt, but czkAmt is passed to the sync builder
            // unchanged. This overload always passes true for the direction flag.
            if (main.SM.MemberID > 0 && main.SM.RevAmt != decimal.Zero)
            {
                Jxc_S_SyncData syncData = sdService.GetUpdateMemberRevAmtSqlData(main.SM, czkAmt, true);
                SyncHelper.Sync.SyncDatas.Enqueue(syncData);
            }
        }

        /// <summary>
        /// 更新服务端的会员存金额
        /// </summary>
        /// <param name="main"></param>
        public void UpdateServerMemberRevAmt(SaleMain main,decimal czkAmt,bool isPlus=true)
        {
            // Same guard as the SaleMsg overload. Here the caller picks the direction through
            // isPlus, which defaults to true.
            if (main.MemberID > 0 && main.RevAmt != decimal.Zero)
            {
                Jxc_S_SyncData syncData = sdService.GetUpdateMemberRevAmtSqlData(main, czkAmt,isPlus);
                SyncHelper.Sync.SyncDatas.Enqueue(syncData);
            }
        }

        /// <summary>
        /// 修改服务器会员余额及积分
        /// </summary>
        /// <param name="Member">会员</param>
        /// <param name="addMoney">添加金额</param>
        /// <param name="Integral">积分</param>
        /// <param name="Remark">备注</param>
        /// <returns></returns>
        public bool UpdateMemMonAndIntegral(JXC_B_Member Member, decimal addMoney, decimal Integral, string Remark, string saleno)
        {
            // A null member returns false without calling the server.
            if (Member == null) return false;

            //非新积分 收银修改会员余额及积分
            UpdateMemMonParam MonPm = new UpdateMemMonParam();
            // Both ElralorId and LocalId carry the local member ID, and Code is left empty.
            MonPm.ElralorId = Member.ID;
            MonPm.LocalId = Member.ID;
            MonPm.Code = "";
            // Operator name and time come from the current login and the local clock at call time.
            MonPm.Operator = GlobalSale.LoginInfo.UserName;
            MonPm.OperaTime = DateTime.Now;
            // The history payload records addMoney as TotalAmt and Integral as ChangeIntegral,
            // with TrdType 0 and both RecharAmt and PreAmt set to zero. The corporation code is
            // sent inside the payload and again as a call argument.
            MonPm.MemMonHis = new MemberMoneyHis()
            {
                CorpCode = GlobalSale.GetInstance().CorpInfo.CorpCode,
                LocalId = Member.ID.ToString(),
                MemID = Member.ID,
                TrdTime = DateTime.Now,
                TotalAmt = addMoney,
                TrdType = 0,
                RecharAmt = new decimal(),
                PreAmt = new decimal(),
                SaleNo = saleno,
                Remark = Remark,
                ChangeIntegral = Integral
            };

            // The server's message comes back in msg but is not used. Only the boolean result
            // reaches the caller.
            BackResult<bool> msg;
            return ApiMemberServer.UpdateMemMonAndIntegral(MonPm, GlobalSale.GetInstance().CorpInfo.CorpCode, GlobalSale.GetInstance().CorpInfo.MainCode, out msg);

        }

   

        public JXC_Trd_SaleMain GetSaleMain(string saleNo)
        {
            // limit 0,1 reads at most the first matching header row. A null sale number is queried
            // as an empty string.
            string str = "select * from jxc_trd_salemain where saleno=?SaleNo limit 0,1";
            DbParameter[] paras = { DBFactory.CreateParameter("?SaleNo", DbType.String, saleNo ?? "") };
            return DBHelper.ReaderToModel<JXC_Trd_SaleMain>(str, CommandType.Text, paras);
        }

        /// <summary>
        /// 执行支付汇总
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public bool ExecCheckOut(List<SqlPara> list)
        {
            // flag starts false and is replaced only by a normal return from ExecuteNonQueryTran,
            // so the caller gets that executor's result.
            bool flag = false;
            try
            {
                flag = DBHelper.ExecuteNonQueryTran(list);
            }
            catch (Exception ex)
            {
                // On an exception, every statement in the batch is logged, not just the one that
                // failed, and the method returns false instead of rethrowing.
                foreach (var item in list)
                {
                    ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, item.sql, ex, false);
                    if (item.paras != null && item.paras.Any())
                    {
                        // Parameters are logged one per line as name, DbType and value, and a null
                        // value prints as empty. The Any check guarantees Aggregate never runs on
                        // an empty sequence.
                        ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, item.paras.Select(a => "ParameterName:" + a.ParameterName + " DbType:" + a.DbType.ToString() + " Value:" + (a.Value == null ? null : a.Value.ToString()) + Environment.NewLine).Aggregate((m, n) => m + n) ?? "", ex, false);
                    }
                }

                return false;
            }
            return flag;
        }

        //执行任务，并返回检查结果
        public string ExecCheckOut(List<SqlPara> list, List<SaleBatchNo> saleList)
        {
            // An empty string means success, and any non-empty return is an error message for the
            // caller to show.
            string resultMsg = string.Empty;
            try
            {
                // A non-empty batch list sends the work to ExecuteNonQueryTranSaleList, and its
                // returned string is passed through unchanged. Otherwise a false result from the
                // plain transactional executor becomes a generic settlement-error message.
                if (saleList != null && saleList.Count > 0)
                {
                    resultMsg = DBHelper.ExecuteNonQueryTranSaleList(list, saleList); //效期并发优化使用
                }
                else
                {
                    if (!DBHelper.ExecuteNonQueryTran(list))
                    {
                        resultMsg = "结算异常！";
                    }
                }
            }
            catch (Exception ex)
            {
                foreach (var item in list)
                {
                    ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, item.sql, ex, false);
                    if (item.paras != null && item.paras.Any())
                    {
                        ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, item.paras.Select(a => "ParameterName:" + a.ParameterName + " DbType:" + a.DbType.ToString() + " Value:" + (a.Value == null ? null : a.Value.ToString()) + Environment.NewLine).Aggregate((m, n) => m + n) ?? "", ex, false);
                    }
                }

                // Logs the same way as the boolean overload. The returned message appends the
                // exception's text to a fixed settlement-error prefix.
                return resultMsg = "结算异常：" + ex.Message;
            }
            return resultMsg;

        }

        /// <summary>
        /// 判断销售单是否已存在
        /// </summary>
        /// <param name="saleNo"></param>
        /// <returns></returns>
        public string IsExistSaleNo(string saleNo)
        {
            // Returns an empty string when the number is unused, or a new number from
            // MaxSaleNO("XS0") when a header with this number already exists. A failed query is
            // logged and also returns empty, so it looks the same as an unused number.
            string resultSaleNo = string.Empty;
            try
            {
                string str = " select count(1) from jxc_trd_salemain where SaleNo=?SaleNo ";
                DbParameter[] paras = { DBFactory.CreateParameter("?SaleNo", DbType.String, saleNo ?? "") };
                object val = DBHelper.ExecuteScalar(str, CommandType.Text, paras);
                int count = 0;
                // A null or empty scalar leaves count at 0. No replacement number is generated in
                // that case.
                if (!string.IsNullOrEmpty((val ?? "").ToString()))
                {
                    int.TryParse(val == null ? null : val.ToString(), out count);
                }
                if (count > 0)
                {
                    resultSaleNo = MaxSaleNO("XS0");
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, saleNo ?? "", ex, false);
                return resultSaleNo;
            }
            return resultSaleNo;
        }

        /// <summary>
        /// 当奇偶天不同机器出账时，在服务器计算当天开账数量会有较大误差
        /// 故将需要计算开账的日期，时间，机号客户端传过来服务器用本机计算
        /// 机器传机号*，或机号为空时计算所有机器
        /// </summary>
        /// <param name="loginId">销售员工</param>
        /// <param name="sellerId">开单人员</param>
        /// <returns></returns>
        public int GetTodayCurrMachine(string MachineNo, DateTime BeginTime, DateTime EndTime, int? loginId = -1, int? sellerId=-1)
        {
            // Counts sale headers whose TrdTime falls inside the window and whose number matches
            // one of two LIKE patterns. BETWEEN includes both BeginTime and EndTime.
            int nCount = 0;
            StringBuilder strSb = new StringBuilder();

            string sql_SaleNo = "%%";
            string sql_Sus_SaleNo = "%%";
            // Shift types 0 and 10, and any value not listed, match numbers starting with "XS0"
            // plus the trimmed machine number, or starting with "XS000". Types 20 and 30 match
            // every number. For example, machine "12 " gives "XS012%".
            switch (GlobalSale.GetInstance().ShiftDutyType)
            {
                case 0:
                case 10:
                default:
                    sql_SaleNo = "XS0" + MachineNo?.TrimEnd() + "%" ;
                    sql_Sus_SaleNo = "XS000%";
                    break;
                case 20:
                case 30:
                    sql_SaleNo = "%%";
                    sql_Sus_SaleNo = "%%";
                    break;
            }

            // A blank or null machine number replaces both patterns with "%%" after the switch, so
            // every machine is counted whatever the shift type.
            if (string.IsNullOrWhiteSpace(MachineNo))
            {
                sql_SaleNo = "%%";
                sql_Sus_SaleNo = "%%";
            }
            // The nullable comparison is false for null, so only a positive sellerId adds the
            // seller filter. The seller ID is placed directly in the text. Because the WHERE
            // clause tests sm columns, only sales that have a header and at least one line by that
            // seller are counted.
            if (sellerId > 0)
            {
                strSb.Append(" select Count(*) as count from jxc_trd_salemain sm ");
                strSb.Append(string.Format(" right join (select SaleNo, sum(CommAmt) as CommAmt from jxc_trd_salelist where SellerID ={0} GROUP BY SaleNo ) sl on sm.SaleNo=sl.SaleNo  ", sellerId));
                strSb.Append(" ");
                strSb.Append(" where (sm.SaleNo like ?SaleNo or sm.SaleNo like ?Sus_SaleNo) and (sm.TrdTime BETWEEN ?BeginTime AND ?EndTime) ");
            }
            else
            {
                strSb.Append(" select Count(*) as count from jxc_trd_salemain where (SaleNo like ?SaleNo or SaleNo like ?Sus_SaleNo) and (TrdTime BETWEEN ?BeginTime AND ?EndTime)");
            }

            // The operator filter applies only for a positive loginId when ShiftDutyType is below
            // 10 or exactly 20. Types 10 and 30, among others, count sales by every operator.
            if (loginId > 0 && (GlobalSale.GetInstance().ShiftDutyType < 10 || GlobalSale.GetInstance().ShiftDutyType == 20))
            {
                strSb.Append(string.Format(" and OperID ={0} ", loginId));
            }

            DbParameter[] ips = {
                                  DBFactory.CreateParameter("?SaleNo", DbType.String, sql_SaleNo),
                                   DBFactory.CreateParameter("?Sus_SaleNo", DbType.String, sql_Sus_SaleNo),
                                  DBFactory.CreateParameter("?BeginTime", DbType.DateTime, BeginTime),
                                  DBFactory.CreateParameter("?EndTime", DbType.DateTime, EndTime),
                               };

            // A null scalar throws inside the try block, as does text that fails to parse. Both
            // cases return 0.
            object countV = DBHelper.ExecuteScalar(strSb.ToString(), CommandType.Text, ips);
            try
            {
                nCount = int.Parse(countV.ToString());
            }
            catch
            {
                nCount = 0;
            }

            return nCount;
        }

    }
}
