/*
 * A topmost pop-up that reports how many remote prescriptions and external orders are waiting to
 * be fetched. Init shows each count in its own tip text, or collapses that tip when there is
 * nothing to report. Clicking the prescription tip closes the pop-up and opens NotifyListWindow
 * modally with the prescription list and recipeDetailAction. Clicking the order tip closes it and
 * opens PendDataList. StoryClose closes the window after a fade animation instead of at once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Evsatra.Frm.AppSale.BaseClass;
using Evsatra.Frm.AppSale.BaseClass.Entity;
using Evsatra.Frm.AppSale.BaseClass.Rcp;

namespace Evsatra.Frm.AppSale.NotifyTip
{
    /// <summary> 
    /// 浮动提示窗体
    /// </summary>
    public  partial class NotifyWindow : Window
    {
        /// <summary>
        /// 远程处方列表
        /// </summary>
        private List<RemoteRcpModel> rcpLists = null;

        /// <summary>
        /// 远程订单列表
        /// </summary>
        private List<jxc_trd_outordermain> orderLists = null;

        /// <summary>
        /// Read when the prescription tip is clicked and passed on to NotifyListWindow, so assign
        /// it before the window is shown.
        /// </summary>
        public Action<RemoteRcpModel> recipeDetailAction;
        /// <summary>
        /// 构造函数
        /// </summary>
        public NotifyWindow(List<RemoteRcpModel> lists, List<jxc_trd_outordermain> orders)
        {
            InitializeComponent();
            this.Topmost = true;
            rcpLists = lists;
            orderLists = orders;
            Init();
        }

        private void Init()
        {
            topGrid.Background = btnClose.Background;
            // The prescription list is counted without a null check, so the constructor needs a
            // non-null list here.
            if (rcpLists.Count > 0)
            {
                tblock_Tip.Text = string.Format("当前有{0}条处方消息待提取，请及时提取！", rcpLists.Count);
                tblock_Tip.Visibility = Visibility.Visible;
            }
            else
            {
                tblock_Tip.Visibility = Visibility.Collapsed;
            }
            // A null order list counts as zero orders, so the order tip is collapsed.
            if ((orderLists?.Count??0) > 0)
            {
                tblockOrder_Tip.Text = string.Format("当前有{0}条外部订单待提取，请及时提取！", orderLists.Count);
                tblockOrder_Tip.Visibility = Visibility.Visible;
            }
            else
            {
                tblockOrder_Tip.Visibility = Visibility.Collapsed;
            }
        }
        private void TextBlock_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // Runs the shared clear action with null arguments before the prescription list opens.
            GlobalSaleAction.ClearMainRcpAction?.Invoke(null, null);
            // The pop-up is closed first, so only the modal list window stays open while the user
            // works in it.
            Close();
            var win = new NotifyListWindow(rcpLists, recipeDetailAction);
            win.ShowDialog();
        }

        private void TextOrderBlock_MouseDown(object sender, MouseButtonEventArgs e)
        {
            Close();
            var win = new PendDataList();
            var dig = win.ShowDialog();
        }
        private void ButtonEx_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        public void StoryClose()
        {
            // The ClosedBrush mask goes on mGrid first, so the storyboard has a brush to animate.
            // The Completed handler closes the window only after the animation ends.
            this.mGrid.OpacityMask = this.Resources["ClosedBrush"] as System.Windows.Media.LinearGradientBrush;
            System.Windows.Media.Animation.Storyboard closedBoard = this.Resources["ClosedStoryboard"] as System.Windows.Media.Animation.Storyboard;
            closedBoard.Completed += (a, b) =>
            {
                this.Close();
            };
            closedBoard.Begin();
        }
    }
}
