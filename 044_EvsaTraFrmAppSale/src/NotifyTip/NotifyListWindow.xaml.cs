/*
 * Lists remote prescriptions in a paged grid and lets the user pick, void or print them. Each
 * query builds filter parameters from the keyword, date pickers and pick/print checkboxes, asks
 * the server for one page, updates the page counters and label, then fills each row's TotalAmt
 * from local drug prices before binding. Double-clicking a row opens its details; confirming
 * reports it as picked, passes it to the stored callback and the global main-window action, and
 * closes this window with DialogResult true.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using Evsatra.Frm.AppSale.BaseClass;
using Evsatra.Frm.AppSale.BaseClass.Rcp;

namespace Evsatra.Frm.AppSale.NotifyTip
{
    /// <summary>
    /// NotifyListWindow.xaml 的交互逻辑
    /// </summary>
    public partial class NotifyListWindow : Window
    {
        /// <summary>
        /// Called with the chosen prescription from a list-item double-click and after a confirmed
        /// detail dialog.
        /// </summary>
        public Action<RemoteRcpModel> showRcpAction;
        /// <summary>
        /// Static so other code can tell whether an instance is showing; set in Init and cleared in
        /// Window_Closing.
        /// </summary>
        public static bool winIsOopen;
        private int PageCount { get; set; }//总页数
        private int PageSize { get; set; } = 10;//当前每页显示条数
        private int PageIndex { get; set; } = 1;//当前页
        private List<RemoteRcpModel> rcpLists;
        private MySQL my = new MySQL();
        /// <summary>
        /// Taken from the constructor's list and used only in the count text after a query.
        /// </summary>
        private int rcpAllCount = 0;//当前未处理的处方总数
        public NotifyListWindow(List<RemoteRcpModel> lists, Action<RemoteRcpModel> action)
        {
            InitializeComponent();            
            // The grid is filled from a server query, not from the lists argument, whose only use
            // is its count.
            this.rcpLists = GetRcpModels();
            this.showRcpAction = action;
            Init();
            MainWindow.rcpHisDetails = null;
            MainWindow.outOrderList = null;
            this.rcpAllCount = lists.Count;
            // Resets the page to 1 in case GetRcpModels set it to 0 because the first query
            // returned nothing.
            this.PageIndex = 1;
        }

        private void Init()
        {
            dpStart.Text = DateTime.Now.AddDays(-7).ToString("yyyy-MM-dd");
            dpEnd.Text = DateTime.Now.ToString("yyyy-MM-dd");
            topGrid.Background = btnClose.Background;
            dgv_OrderList.ItemsSource = getOrderList();
            winIsOopen = true;
        }
        /// <summary>
        /// 列表
        /// </summary>
        /// <returns></returns>
        private IEnumerable<RemoteRcpModel> getOrderList() {
            rcpLists.ForEach(a => 
            {
                // Stores the total as text with four decimals, e.g. 12.5 becomes "12.5000".
                a.TotalAmt = GetRcpTotalAmt(a.Details).ToString("f4");
            });
            return rcpLists;
        }

        /// <summary>
        /// Sums price times quantity, using the retail price when the local goods record allows
        /// retail and the sale price otherwise, and marks retail details with IsCanRetail. Details
        /// without a local goods record add nothing; null or empty details give 0. Example: 2 at
        /// 3.2 plus 1 at 5 gives 11.4.
        /// </summary>
        private decimal GetRcpTotalAmt(List<RcpHisDetails> details)
        {
            decimal amt = 0;
            if (details != null && details.Count > 0)
            {
                foreach (RcpHisDetails itm in details)
                {
                    var drug = my.GetGoodInfo(itm.DrugCode);
                    if (drug != null)
                    {
                        if (drug.IsCanRetail)
                        {
                            amt += drug.RetailPrice * itm.Quantity;
                            itm.IsCanRetail = true;
                        }
                        else
                        {
                            amt += drug.SalePrice * itm.Quantity;
                        }
                    }
                }
            }
            return amt;
        }

        private void ButtonEx_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void Window_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            if (Mouse.LeftButton == MouseButtonState.Pressed)
                this.DragMove();
        }
        private void ListViewItem_MouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // Passes null when nothing is selected.
            showRcpAction(dgv_OrderList.SelectedItem as RemoteRcpModel);
        }

        /// <summary>
        /// 双击展示处方详情
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgv_OrderList_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            RcpShow rshow = new RcpShow();
            var item = dgv_OrderList.SelectedItem as RemoteRcpModel;
            if (item != null)
            {
                rshow.BindRcp(item);
                // Only a true dialog result goes on; cancelling leaves this window open with the
                // same list.
                if (rshow.ShowDialog() == true)
                {
                    if (item.Id.HasValue)
                    {
                        try
                        {
                            // A failed report only shows a message; the prescription is still
                            // handed on below.
                            ApiServer.RcpSetPicked(item.Id.Value);
                        }
                        catch (Exception ex) { MessageBox.Show("处方提取上传失败(" + ex.Message + ")"); };
                    }
                    showRcpAction?.Invoke(item);
                    GlobalSaleAction.bindRpc2MainAction?.Invoke(item);
                    // Closes the window, which requires it to have been opened with ShowDialog.
                    this.DialogResult = true;
                }
            }
        }

        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            winIsOopen = false;
        }

        private void btnOperation_Click(object sender, RoutedEventArgs e)
        {
            if (ShowError("是否要作废该处方？", true))
            {
                Button btn = sender as Button;
                string guid = btn.CommandParameter?.ToString();
                if (string.IsNullOrEmpty(guid)) 
                    return;
                ResponseModel<bool> resp;
                // Sends state 90 for the Guid; the row is removed only when the call succeeds and
                // the response code is "00".
                bool success = ApiServer.RcpAuditByRcpGuid(guid, 90, out resp);
                if (success && resp != null && resp.errorCode == "00") 
                {
                    rcpLists.RemoveAll(a => a.Guid.Equals(guid));
                    // Clearing ItemsSource first makes the grid rebind, since the same list object
                    // is assigned again.
                    dgv_OrderList.ItemsSource = null;
                    dgv_OrderList.ItemsSource = rcpLists;
                }
            }

        }



        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            Button btn = sender as Button;
            string Id = btn.CommandParameter?.ToString();
            if (string.IsNullOrEmpty(Id) || rcpLists.Count == 0) 
                return;
            // Matches the Id text from the button's CommandParameter, searching only the rows of
            // the current page.
            var rcpModel = rcpLists.Where(a => a.Id.ToString() == Id).FirstOrDefault();
            if (rcpModel != null)
            {
                string rcpImgUrl = rcpModel.RcpRealUrl;
                // When the real URL is a PDF but Url ends in png or jpg, Url is used, since the
                // viewer loads it into a picture box.
                if (rcpImgUrl != null && rcpImgUrl.EndsWith("pdf") && rcpModel.Url != null && (rcpModel.Url.EndsWith("png") || rcpModel.Url.EndsWith("jpg")))
                {
                    rcpImgUrl = rcpModel.Url;
                }
                if (!String.IsNullOrEmpty(rcpImgUrl))
                {
                    new FrmDisplayImg(rcpModel, rcpImgUrl, rcpModel.DoctAdvice, "图片查看", true).ShowDialog();
                }
                else {
                    System.Windows.MessageBox.Show("该处方未上传图片！");
                }
            }
        }

        /// <summary>
        /// 弹出提示框
        /// </summary>
        /// <param name="Error"></param>
        /// <param name="IsWindown"></param>
        /// <returns></returns>
        public bool ShowError(string Error, bool IsWindown = false)
        {
            bool flag = false;
            try
            {
                // Without IsWindown nothing is shown and false is returned.
                if (IsWindown)
                {
                    ErrorMsgBox errorMsgBox = new ErrorMsgBox("系统提示", Error, "确定", "取消", false);
                    // A null dialog result converts to false, so closing the box counts as cancel.
                    flag = Convert.ToBoolean(errorMsgBox.ShowDialog());
                }
                else
                {
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, "", ex, false);
            }
            return flag;
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnQuery_Click(object sender, RoutedEventArgs e)
        {
            // Restarts at page 1 so a narrower filter never asks for a page past its end.
            PageIndex = 1;
            this.rcpLists = GetRcpModels();
            this.dgv_OrderList.ItemsSource = getOrderList();
            // Shows the rows on this page against the count given to the constructor.
            this.txtRcpCountTips.Text = String.Format("当前查询显示{0}条/共{1}条", rcpLists.Count, rcpAllCount);
        }
        /// <summary>
        /// 上一页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PageDown_Click(object sender, RoutedEventArgs e)
        {
            // Moves to the previous page and queries again; nothing happens on page 1.
            if (PageIndex > 1)
            {
                PageIndex--;
                this.rcpLists = GetRcpModels();
                this.dgv_OrderList.ItemsSource = getOrderList();
            }
        }
        /// <summary>
        /// 下一页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PageUp_Click(object sender, RoutedEventArgs e)
        {
            // PageCount comes from the last successful query, so this stays put on the last page
            // or when it is 0.
            if (PageIndex < PageCount)
            {
                PageIndex++;
                this.rcpLists = GetRcpModels();
                this.dgv_OrderList.ItemsSource = getOrderList();
            }
        }
        private List<RemoteRcpModel> GetRcpModels()
        {
            List<RemoteRcpModel> rcpModels = new List<RemoteRcpModel>();
            // Audit state is fixed at 50; date pickers still showing their placeholder fall back
            // to the last 7 days, and a chosen end date gets one day added so the whole day is
            // included.
            var param = new RemoteRcpParam()
            {
                OrganzitionID = GlobalSale.GetInstance().CorpInfo.CorpCode,
                DrugAuditState = 50,
                Keyword = txtMemNo.Text,
                StartTime = (dpStart.Text.Equals("开始时间") ? DateTime.Now.AddDays(-7) : dpStart.Text.ToSafeDateTime()),
                EndTime = (dpEnd.Text.Equals("结束时间") ? DateTime.Now : dpEnd.Text.ToSafeDateTime().AddDays(1)),
                PageIndex = PageIndex,//当前页
                PageSize = PageSize   //当前每页显示的数目                                                                       
            };
            // Pick and print filters are only sent when their enabling checkboxes are ticked;
            // otherwise those fields stay unset.
            if (chkIsUsePick.IsChecked.GetValueOrDefault())
            {
                param.IsPicked = chkIsPicked.IsChecked.GetValueOrDefault();
            }
            if (chkIsUsePrint.IsChecked.GetValueOrDefault())
            {
                param.IsPrinted = chkIsPrinted.IsChecked.GetValueOrDefault();
            }
            ResponseModel<List<RemoteRcpModel>> obj;
            bool success = ApiServer.GetRemoteRcpListAndDetails(param, out obj);
            if (success && obj != null && obj.errorCode == "00")
            {
                rcpModels = obj.rows;
                if (rcpModels.Count > 0)
                {
                    // Example: 23 records with PageSize 10 gives Math.Ceiling(2.3) = 3 pages.
                    this.PageCount = (int)Math.Ceiling(decimal.Parse(obj.records.ToString()) / decimal.Parse(PageSize.ToString()));
                }
                else
                {
                    // An empty result shows "0/0" and blocks both paging buttons.
                    this.PageIndex = 0;
                    this.PageCount = 0;
                }
                labPage.Text = String.Format("{0}/{1}", this.PageIndex, this.PageCount);
            }
            // On failure or a code other than "00" an empty list comes back and the page counters
            // and label keep their previous values.
            return rcpModels;
        }
    }
}
