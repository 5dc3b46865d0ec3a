/*
 * Handles the main form's close prompt, button hover colouring and the clicks that open module
 * forms or switch tabs, and sets up the upload channel to the data centre. init_Udp stores a
 * client in the shared SocketManager.client and hooks its data and disconnection events.
 * back_OnLine_DoWork later reads that same field, so it sends nothing until init_Udp has produced
 * a client. Module buttons ask a ModulProtal for a target form and hand it to a new BaseForm's
 * LoadFormToPanel. Failures in the channel and remote-service paths are logged through
 * ErrorHandler, not rethrown.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CCWin;
using CCWin.SkinControl;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using ZYSocket.share;

namespace Evsatra.Frm.AppForm
{
    /// <summary>
    /// The handlers the designer wires that no piece held, and init_Udp, written as their siblings do.
    /// </summary>
    public partial class FrmMain : CCSkinMain
    {
        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a close the user starts asks for confirmation; closes for other reasons, such
            // as a system shutdown or Application.Exit, go ahead with no prompt.
            if (e.CloseReason == CloseReason.UserClosing
                && MessageBox.Show("确定要退出系统吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                // Setting Cancel keeps the form open whenever the answer is anything but Yes.
                e.Cancel = true;
            }
        }

        #region 按钮悬停
        private void SkinButton_MouseMove(object sender, MouseEventArgs e)
        {
            // A sender that is not a SkinButton is ignored. AliceBlue marks the hovered button,
            // and the leave handler restores White, the BackColor the designer gives most of these
            // buttons.
            SkinButton btn = sender as SkinButton;
            if (btn != null) btn.BackColor = Color.AliceBlue;
        }

        private void SkinButton_MouseLeave(object sender, EventArgs e)
        {
            SkinButton btn = sender as SkinButton;
            if (btn != null) btn.BackColor = Color.White;
        }

        /// <summary>
        /// These named handlers only forward to the shared pair, so every wired button gets the
        /// same hover colours.
        /// </summary>
        private void but_GoodAdjPrc_MouseMove(object sender, MouseEventArgs e) { SkinButton_MouseMove(sender, e); }
        private void but_GoodAdjPrc_MouseLeave(object sender, EventArgs e) { SkinButton_MouseLeave(sender, e); }
        private void but_Purchase_MouseMove(object sender, MouseEventArgs e) { SkinButton_MouseMove(sender, e); }
        private void but_Purchase_MouseLeave(object sender, EventArgs e) { SkinButton_MouseLeave(sender, e); }
        private void but_SupplierTapMenu_MouseMove(object sender, MouseEventArgs e) { SkinButton_MouseMove(sender, e); }
        private void but_SupplierTapMenu_MouseLeave(object sender, EventArgs e) { SkinButton_MouseLeave(sender, e); }
        #endregion

        private void panel1_Paint(object sender, PaintEventArgs e) { }

        private void panel3_Paint(object sender, PaintEventArgs e) { }

        private void skinTabPage5_Click(object sender, EventArgs e) { }

        #region 数据上传通道
        /// <summary>
        /// 数据中心通道：客户端事件挂接
        /// </summary>
        private void init_Udp()
        {
            try
            {
                // The client goes into a shared static field that back_OnLine_DoWork reads; events
                // are hooked only when FromConfig returned a client.
                SocketManager.client = UdpSocketClient.FromConfig();
                if (SocketManager.client != null)
                {
                    SocketManager.client.DataOn += client_DataOn;
                    SocketManager.client.Disconnection += client_Disconnection;
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed, so the form carries on without an upload
                // channel.
                ErrorHandler.LogError("Evsatra.Frm.AppForm", "init_Udp", ex, false);
            }
        }

        /// <summary>
        /// 有待上传数据时登录数据中心，登录成功后 client_DataOn 逐条发送
        /// </summary>
        private void back_OnLine_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker's thread; with no client or an empty pending list, it does
            // nothing.
            if (SocketManager.client != null && LoadData.GetStaticListCount() > 0)
            {
                // Logs in under the enterprise code from Global, packed by
                // BufferFormatV2.FormatFCA before sending.
                LOGON logon = new LOGON();
                logon.username = Global.GetInstance().EntpCode;
                SocketManager.client.SendTo(BufferFormatV2.FormatFCA(logon));
                back_OnLine.ReportProgress(LoadData.GetStaticListCount());
            }
        }

        private void back_OnLine_ProgressChanged(object sender, ProgressChangedEventArgs e) { }

        private void back_OnLine_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // An exception thrown in DoWork arrives here as e.Error and is only logged.
            if (e.Error != null)
                ErrorHandler.LogError("Evsatra.Frm.AppForm", "back_OnLine", e.Error, false);
        }
        #endregion

        /// <summary>
        /// 处方管理
        /// </summary>
        private void but_Rcp_Click(object sender, EventArgs e)
        {
            Form frm = Evsatra.Frm.TradeManage.ModulProtal.GetTargetForm(EnumFrm.Rcp);
            // A fresh BaseForm is built on every click just to carry the LoadFormToPanel call.
            BaseForm g = new BaseForm();
            g.LoadFormToPanel(frm);
        }

        /// <summary>
        /// 药品召回记录
        /// </summary>
        private void skinButton10_Click(object sender, EventArgs e)
        {
            Form frm = Evsatra.Frm.GSPManage.ModulProtal.GetTargetForm(EnumFrm.frmDrugRecall);
            BaseForm g = new BaseForm();
            g.LoadFormToPanel(frm);
        }

        /// <summary>
        /// 数据备份
        /// </summary>
        private void skinButton11_Click(object sender, EventArgs e)
        {
            // Passes its own sender on, so the backup handler sees this button as the sender.
            but_FBBackUp_Click(sender, e);
        }

        /// <summary>
        /// 近效期促销表（近效期预警）
        /// </summary>
        private void skinButton12_Click(object sender, EventArgs e)
        {
            // Forwards sender and arguments unchanged to the near-expiry warning handler.
            but_NearPeriodAndInventoryWarn_Click(sender, e);
        }

        /// <summary>
        /// 商品匹配
        /// </summary>
        private void skinButton1_Click(object sender, EventArgs e)
        {
            Form frm = Evsatra.Frm.BaseInfoForm.ModulProtal.GetTargetForm(EnumFrm.QueryGoodMange);
            BaseForm g = new BaseForm();
            g.LoadFormToPanel(frm);
        }

        /// <summary>
        /// 微信服务号、在线电话：售后服务页
        /// </summary>
        private void skinButton3_Click_1(object sender, EventArgs e)
        {
            skinTabControl2.SelectedTab = skinTabPage5;
        }

        private void skinButton5_Click(object sender, EventArgs e)
        {
            // Same target as skinButton3_Click_1: both buttons show the after-sales tab page.
            skinTabControl2.SelectedTab = skinTabPage5;
        }

        /// <summary>
        /// 远程服务
        /// </summary>
        private void skinButton6_Click(object sender, EventArgs e)
        {
            try
            {
                // If starting the client throws, the user gets a warning and the error is logged;
                // nothing is retried.
                StartBW8Client();
            }
            catch (Exception ex)
            {
                CommonUtil.ShowWarning("远程服务启动失败！");
                ErrorHandler.LogError("Evsatra.Frm.AppForm", "skinButton6_Click", ex, false);
            }
        }
    }
}
