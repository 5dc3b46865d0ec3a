/*
 * Sale records that were never uploaded are re-queued and sent to the center, and four other
 * front-desk links run from the same partial class. A UDP listener thread decodes each datagram
 * and hands the text to delUpdateLog. At start-up, back_OnLine re-queues the not-yet-uploaded
 * local rows into LoadDataSaleWCF; timerWCF then starts back_SendSale, which sends queued records
 * one by one and marks each accepted row uploaded. Remote review rows for the bill in
 * lblSaleBillNo are looked up, submitted and polled by timer to set the query link's text, and
 * member and password links open dialogs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Common.WCF.TSQL;
using Evsatra.Frm.AppSale.Remote;

namespace Evsatra.Frm.AppSale
{
    /// <summary>
    /// frmSaleMain's links that no piece held, written as their siblings (and the management client's) imply:
    /// the local UDP listener, the upload of the sale records queued at checkout (LoadDataSaleWCF) to the WCF
    /// center named by appSettings WCFIP/WCFPort, remote prescription review (JXC_Trd_RemotAudit), and the
    /// member panel's links. No center is in this tree: with no WCFIP nothing is sent.
    /// </summary>
    public partial class frmSaleMain
    {
        #region 本地UDP监听
        /// <summary>
        /// UDP监听 (appSettings UdpPort, else a free port): each datagram received is handed to delUpdateLog
        /// </summary>
        private void init_Udp()
        {
            int port;
            // TryParse leaves port at 0 when UdpPort is missing or not a number, and a UdpClient
            // on port 0 gets a free port from the system; hostip then records the endpoint
            // actually bound.
            int.TryParse(ConfigurationManager.AppSettings["UdpPort"], out port);
            try
            {
                udpserver = new UdpClient(port);
                hostip = ((IPEndPoint)udpserver.Client.LocalEndPoint).ToString();
            }
            catch (Exception ex)
            {
                // A failed bind is only logged; if udpserver is null, the thread started below
                // ends at once because its loop condition fails.
                ErrorHandler.LogError("Evsatra.Frm.AppSale", "init_Udp", ex, false);
            }
            // Being a background thread, the listener does not keep the process alive once the
            // forms close.
            udpListenThread = new Thread(UdpListen) { IsBackground = true };
            udpListenThread.Start();
        }

        private void UdpListen()
        {
            // Receive blocks until a datagram arrives, so is_run is only checked between
            // datagrams; any exception, including one from closing the socket, ends the thread.
            while (is_run && udpserver != null)
            {
                try
                {
                    IPEndPoint from = null;
                    byte[] data = udpserver.Receive(ref from);
                    // The handler is called on this listener thread, not on the UI thread, and
                    // only when one is set.
                    if (delUpdateLog != null)
                        delUpdateLog(Encoding.UTF8.GetString(data));
                }
                catch (Exception)
                {
                    return;
                }
            }
        }
        #endregion

        #region 销售数据上传
        /// <summary>
        /// 启动时: the rows of operadatawcf not yet uploaded are queued again (防止漏单)
        /// </summary>
        private void back_OnLine_DoWork(object sender, DoWorkEventArgs e)
        {
            // Each local row becomes an upload record whose LoadCount carries the row's ID, so
            // that the sender can later mark exactly that row uploaded.
            DataTable dt = DBHelper.GetDataTable(EvsaTraTSQL.GetOperaDataLocalUnLoad, CommandType.Text, null);
            foreach (DataRow dr in dt.Rows)
            {
                Evsatra_UpLoad yj = new Evsatra_UpLoad();
                // Convert.ToString turns a DBNull text column into an empty string, but a DBNull
                // in OperaType, Quantity, Price, TotalAmt or ID throws, ending the worker; the
                // error is then logged by back_OnLine_RunWorkerCompleted.
                yj.OperaType = Convert.ToInt32(dr["OperaType"]);
                yj.OperaTime = Convert.ToString(dr["OperaTime"]);
                yj.OrderNo = Convert.ToString(dr["OrderNo"]);
                yj.OrderTime = Convert.ToString(dr["OrderTime"]);
                yj.SupplierName = Convert.ToString(dr["SupplierName"]);
                yj.GoodCode = Convert.ToString(dr["GoodCode"]);
                yj.GoodName = Convert.ToString(dr["GoodName"]);
                yj.Factory = Convert.ToString(dr["Factory"]);
                yj.ConvertRate = Convert.ToString(dr["ConvertRate"]);
                yj.BatchNo = Convert.ToString(dr["BatchNo"]);
                yj.MftDate = Convert.ToString(dr["MftDate"]);
                yj.UsefulDate = Convert.ToString(dr["UsefulDate"]);
                yj.Unit = Convert.ToString(dr["Unit"]);
                yj.Style = Convert.ToString(dr["Style"]);
                yj.ApvNo = Convert.ToString(dr["ApvNo"]);
                yj.Quantity = Convert.ToDecimal(dr["Quantity"]);
                yj.Price = Convert.ToDecimal(dr["Price"]);
                yj.TotalAmt = Convert.ToDecimal(dr["TotalAmt"]);
                Evsatra.Common.WCF.LoadDataSaleWCF.Add(new ELRALORData { ELRALOR = yj, LoadCount = Convert.ToInt64(dr["ID"]) });
            }
            // The row count is reported, but the progress handler ignores it.
            back_OnLine.ReportProgress(dt.Rows.Count);
        }

        private void back_OnLine_ProgressChanged(object sender, ProgressChangedEventArgs e) { }

        private void back_OnLine_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
                ErrorHandler.LogError("Evsatra.Frm.AppSale", "back_OnLine", e.Error, false);
        }

        /// <summary>
        /// 上传队列中的销售数据; an accepted record is marked uploaded and leaves the queue
        /// </summary>
        private void back_SendSale_DoWork(object sender, DoWorkEventArgs e)
        {
            // With no center IP configured, the round returns at once and every record stays
            // queued.
            string ip = Evsatra.Common.WCF.Setting.WCF.IP;
            if (string.IsNullOrEmpty(ip))
                return;
            int sent = 0;
            // The count is taken first, so a round runs at most as many times as the queue held
            // when it began; records added meanwhile wait for a later tick.
            int count = Evsatra.Common.WCF.LoadDataSaleWCF.Count;
            for (int i = 0; i < count; i++)
            {
                ELRALORData data = Evsatra.Common.WCF.LoadDataSaleWCF.Get();
                if (data == null) break;
                Evsatra.Common.WCF.EvsaTraWCFClient client = new Evsatra.Common.WCF.EvsaTraWCFClient(ip, Evsatra.Common.WCF.Setting.WCF.Port);
                // A new client is made for each record, and the corp code is read again each time.
                string res = client.OperateDataAdd(data, new CommonService().GetFieldValue("jxc_s_corpinfo", "corpcode", ""));
                // Both OK and ISEXIST, in any case, count as accepted, so a record the center
                // already has is still marked uploaded; any other answer stops the round with this
                // record and the rest still queued.
                if (!"OK".Equals(res, StringComparison.OrdinalIgnoreCase) && !"ISEXIST".Equals(res, StringComparison.OrdinalIgnoreCase))
                    break;
                // The local row is marked before the record leaves the queue; if this update
                // throws, the record stays queued and the error is logged.
                DBHelper.ExecuteNonQuery(EvsaTraTSQL.UpdateOperaDataLocalLoadStatus, CommandType.Text,
                    new DbParameter[] { DBFactory.CreateParameter("@ID", DbType.Int64, data.LoadCount) });
                Evsatra.Common.WCF.LoadDataSaleWCF.Remove(data);
                back_SendSale.ReportProgress(++sent);
            }
        }

        private void back_SendSale_ProgressChanged(object sender, ProgressChangedEventArgs e) { }

        private void back_SendSale_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
                ErrorHandler.LogError("Evsatra.Frm.AppSale", "back_SendSale", e.Error, false);
        }

        /// <summary>
        /// 数据中心通道 (ZYSocket): the socket client did not come with this part, as in the management client
        /// </summary>
        private void timer_SendSale_Tick(object sender, EventArgs e) { }

        /// <summary>
        /// 定时上传WCF数据到中心: a new upload round starts when the last one has ended and records are queued
        /// </summary>
        private void timerWCF_Tick(object sender, EventArgs e)
        {
            // The IsBusy check keeps rounds from overlapping, since RunWorkerAsync throws on a
            // busy worker.
            if (!back_SendSale.IsBusy && Evsatra.Common.WCF.LoadDataSaleWCF.Count > 0)
                back_SendSale.RunWorkerAsync();
        }
        #endregion

        #region 远程审方
        private JXC_Trd_RemotAudit GetRemotAudit()
        {
            // The bill number is escaped into the filter text, and a page of one row is asked for,
            // so only the first matching audit is used; null is returned when none exists.
            List<JXC_Trd_RemotAudit> list = new RemoteAuditService().GetList(string.Format("SaleNo='{0}'", EscapeSqlValue(lblSaleBillNo.Text)), 1, 1, "");
            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// 审方通过 (State 1) for the current bill
        /// </summary>
        private bool IsSaleByRemote()
        {
            JXC_Trd_RemotAudit audit = GetRemotAudit();
            // State 1 means passed and 2 means not passed; every other state, including the
            // submitted 0, reads as pending elsewhere.
            return audit != null && audit.State == "1";
        }

        /// <summary>
        /// 远程审方: the current bill is submitted for review (State 0)
        /// </summary>
        private void lblReomte_Click(object sender, EventArgs e)
        {
            // A bill with no goods lines cannot be submitted.
            if (dgvExGoodsList.RowCount == 0)
            {
                CommonUtil.ShowInformation("请先录入销售商品！");
                return;
            }
            // Each bill is submitted at most once; a second click only reports the earlier
            // submission.
            if (GetRemotAudit() != null)
            {
                CommonUtil.ShowInformation("该单据已提交远程审方！");
                return;
            }
            JXC_Trd_RemotAudit model = new JXC_Trd_RemotAudit
            {
                ID = CommonUtil.CreateGUID(),
                SaleNo = lblSaleBillNo.Text,
                SubmitTime = DateTime.Now,
                SubmitMan = casher.UserName,
                State = "0"
            };
            // When Add returns false, no message is shown.
            if (new RemoteAuditService().Add(model))
            {
                CommonUtil.ShowInformation("已提交远程审方！");
            }
        }

        /// <summary>
        /// 审方结果查询
        /// </summary>
        private void lblRemotAuditQuery_Click(object sender, EventArgs e)
        {
            JXC_Trd_RemotAudit audit = GetRemotAudit();
            if (audit == null)
                CommonUtil.ShowInformation("该单据未提交远程审方！");
            else
                CommonUtil.ShowInformation(string.Format("审方结果：{0}\r\n审方意见：{1}\r\n审方人：{2}",
                    audit.State == "1" ? "通过" : (audit.State == "2" ? "不通过" : "待审"), audit.AuditSuggestion, audit.AuditMan));
        }

        private void timerRemotAudit_Tick(object sender, EventArgs e)
        {
            // The bill number is read here on the UI thread and passed as the argument, and a tick
            // is skipped while the previous query still runs.
            if (!bgwRemotAudit.IsBusy)
                bgwRemotAudit.RunWorkerAsync(lblSaleBillNo.Text);
        }

        private void bgwRemotAudit_DoWork(object sender, DoWorkEventArgs e)
        {
            List<JXC_Trd_RemotAudit> list = new RemoteAuditService().GetList(string.Format("SaleNo='{0}'", EscapeSqlValue(e.Argument)), 1, 1, "");
            e.Result = list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// 审方结果 shown on the query link
        /// </summary>
        private void bgwRemotAudit_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // An error or a missing row resets the link to its default query text.
            JXC_Trd_RemotAudit audit = e.Error == null ? e.Result as JXC_Trd_RemotAudit : null;
            lblRemotAuditQuery.Text = audit == null ? "审方结果查询" : (audit.State == "1" ? "审方通过" : (audit.State == "2" ? "审方不通过" : "审方中"));
        }
        #endregion

        /// <summary>
        /// 会员积分兑奖记录 of the chosen member
        /// </summary>
        private void lbMember_Click(object sender, EventArgs e)
        {
            // A member must be chosen, with a positive ID, before the records dialog opens.
            if (member == null || member.ID <= 0)
            {
                CommonUtil.ShowInformation("请先选择会员！");
                return;
            }
            Evsatra.Common.UserDataCrl.MemberEdit.frmMemIntegRecord frm = new Evsatra.Common.UserDataCrl.MemberEdit.frmMemIntegRecord();
            frm.MemID = member.ID;
            frm.ShowDialog();
        }

        /// <summary>
        /// 修改密码 of the cashier
        /// </summary>
        private void lblEditPwd_Click(object sender, EventArgs e)
        {
            Evsatra.Common.UserDataCrl.frmEditPwd frm = new Evsatra.Common.UserDataCrl.frmEditPwd();
            frm.Model = casher;
            frm.ShowDialog();
        }
        /// <summary>
        /// 监管码对应的入库批次: the batch of the purchase line that took this monitoring code in, null when none
        /// </summary>
        private JXC_Good_Batch GetIsBuyBatch()
        {
            // The monitoring-code row is matched to its purchase line by TrdID, then to the batch
            // by good code and batch number; with no order by, limit 1 picks whichever match the
            // database returns first.
            return DBHelper.ReaderToModel<JXC_Good_Batch>("select b.* from JXC_Good_Batch b join JXC_Trd_BuyList l on l.GoodCode=b.GoodCode and l.BatchNo=b.BatchNo "
                + "join JXC_Trd_MonCode m on m.TrdID=l.ID where m.MonCode=?MonCode limit 1", CommandType.Text,
                new DbParameter[] { DBFactory.CreateParameter("?MonCode", DbType.String, monCode) });
        }
    }
}
