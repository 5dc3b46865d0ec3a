/*
 * Every five minutes, checks for remote prescription requests with DrugAuditState 50 and local
 * outbound orders with status 10, and shows a notification window in the bottom-right corner when
 * either list has rows. Each list is fetched only when its feature flag on GlobalSale is on. Start
 * runs one check at once on a background task and then starts the timer, while Stop halts only the
 * timer. The nw field carries the last window between ticks, so each new popup closes and replaces
 * the previous one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Timers;
using System.Threading.Tasks;
using Evsatra.Frm.AppSale.BaseClass;
using Evsatra.Frm.AppSale.BaseClass.Entity;
using Evsatra.Frm.AppSale.BaseClass.Rcp;
using System.Collections.ObjectModel;

namespace Evsatra.Frm.AppSale.NotifyTip
{
    public class StartNofity
    {
        public NotifyWindow nw;
        private System.Timers.Timer timer;
        MySQL my = new MySQL();

        public StartNofity()
        {
            timer = new System.Timers.Timer();
            // 300000 ms is five minutes. Elapsed on a System.Timers.Timer fires on a thread-pool
            // thread, which is why the handler reaches the UI through the Dispatcher.
            timer.Interval = 300000;
            timer.Elapsed += new System.Timers.ElapsedEventHandler(Timer_Elapsed);
        }
        /// <summary>
        /// 获取申请单表
        /// </summary>
        /// <returns></returns>
        private List<RemoteRcpModel> GetRcpModels()
        {
            List<RemoteRcpModel> lists = new List<RemoteRcpModel>();
            RemoteRcpParam remoteRcpModel = new RemoteRcpParam()
            {
                OrganzitionID = GlobalSale.GetInstance().CorpInfo.CorpCode,
                DrugAuditState = 50,
            };
            bool result = ApiServer.GetRemoteRcpListAndDetails(remoteRcpModel, out ResponseModel<List<RemoteRcpModel>> responseModel);
            // A failed call or an errorCode other than "00" returns the empty list, so errors look
            // the same as having nothing pending.
            if (result && responseModel != null && responseModel.errorCode == "00")
            {
                lists = responseModel.rows;
            }

            return lists;
        }
        /// <summary>
        /// 获取未接收订单表
        /// </summary>
        /// <returns></returns>
        private List<jxc_trd_outordermain> GetOrderModels()
        {
            List<jxc_trd_outordermain> lists = new List<jxc_trd_outordermain>();
            string swhere = " status=10 ";
            ObservableCollection<jxc_trd_outordermain> mRemoteDatas = my.GetOutOrderMain(swhere, -1, -1);
            if (mRemoteDatas != null && mRemoteDatas.Count > 0)
            {
                lists = mRemoteDatas.ToList();
            }

            return lists;
        }
        /// <summary>
        /// 开启异步
        /// </summary>
        public void Start()
        {
            // The timer's first Elapsed comes only after a full interval, so this call gives an
            // immediate first check without blocking the caller.
            Task.Factory.StartNew(() =>
            {
                Timer_Elapsed(null, null);
            });
            timer.Start();
        }
        /// <summary>
        /// 停止
        /// </summary>
        public void Stop()
        {
            timer.Stop();
        }

        /// <summary>
        /// 拉取远程待确认信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // The list stays null when its feature is off, and the ?.Count > 0 checks below treat
            // null the same as empty.
            List<RemoteRcpModel> rcpLists = null;
            if (GlobalSale.GetInstance().IsUseOutRcp)
            {
                rcpLists = GetRcpModels();
            }


            List<jxc_trd_outordermain> orderLists = null;
            if (GlobalSale.GetInstance().IsUseOutOrder)
            {
                orderLists = GetOrderModels();
            }


            if ((rcpLists?.Count > 0) || (orderLists?.Count > 0))
            {
                // Windows must be created and closed on the UI thread, so this work is queued
                // there.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (nw != null)
                    {
                        nw.Close();
                        // The one-second sleep runs on the UI thread and blocks it before the new
                        // window is created.
                        System.Threading.Thread.Sleep(1000);
                    }

                    if (rcpLists?.Count > 0)
                    {
                        // orderLists is passed as well, and it may be null when outbound orders
                        // are turned off.
                        nw = new NotifyWindow(rcpLists, orderLists);
                        // Example: a 1920-wide work area and a 300-wide window give x = 1620, so
                        // the right edge of the window meets the edge of the work area.
                        double x = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Size.Width - nw.Width;
                        double y = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Size.Height - nw.Height;
                        nw.Left = x;
                        nw.Top = y;
                        // When the list window is already open, the new window is still created
                        // and stored in nw but not shown.
                        if (rcpLists.Count > 0 && NotifyListWindow.winIsOopen == false)
                            nw.Show();
                    }
                    else if (orderLists.Count > 0)
                    {
                        // This branch runs only when rcpLists is null or empty, so the outer check
                        // guarantees that orderLists is non-null here.
                        nw = new NotifyWindow(rcpLists, orderLists);
                        double x = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Size.Width - nw.Width;
                        double y = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Size.Height - nw.Height;
                        nw.Left = x;
                        nw.Top = y;
                        if (orderLists.Count > 0 && NotifyListWindow.winIsOopen == false)
                            nw.Show();
                    }

                }));
            }
        }
    }
}
