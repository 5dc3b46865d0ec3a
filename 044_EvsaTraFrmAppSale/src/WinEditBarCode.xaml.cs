/*
 * Opens a dialog for editing the barcode of the good whose code is passed in, prefilled from the
 * stored record. On save, a non-blank barcode is written locally first. Only if that succeeds and
 * AppType is 1 is the same barcode also sent to the server. A failed or skipped server push is
 * only logged, and the dialog still closes with a true result. Validation and save errors appear
 * in a banner driven by the StatusTip storyboard, and Escape closes the window.
 */
using Evsatra.Frm.AppSale.BaseClass;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;

namespace Evsatra.Frm.AppSale
{
    /// <summary>
    /// WinEditBarCode.xaml 的交互逻辑
    /// </summary>
    public partial class WinEditBarCode : Window
    {
        MySQL my = new MySQL();
        Storyboard messageStatus = null;
        private string goodCode;
        private Evsatra.Frm.AppSale.Print.PrintGoodInfo goodBaseInfo;
        public WinEditBarCode(string goodCode)
        {
            InitializeComponent();
            // FindResource throws if the resource is missing. The storyboard must be stored here
            // because ShowError starts it, and its Completed handler hides the banner again.
            messageStatus = this.FindResource("StatusTip") as Storyboard;
            messageStatus.Completed += new EventHandler(messageStatus_Completed);
            this.KeyDown += ModifyPrice_KeyDown;
            this.goodCode = goodCode;
            this.LoadPageData();
        }
        #region 数据加载
        private void LoadPageData()
        {
            // If no record is found, goodBaseInfo is null. The title then reads just "-条形码" and
            // the textbox is left empty.
            this.goodBaseInfo = my.GetBaseInfoModel(goodCode);
            lblTitle.Content = goodBaseInfo?.GoodName + "-条形码";
            txtBarCode.Text = goodBaseInfo?.GoodBarCode;
            // Selecting the text before focusing means a typed or scanned barcode replaces the old
            // one instead of being appended to it.
            txtBarCode.SelectAll();
            txtBarCode.Focus();
        }

        #endregion

        #region 公共事件
        private void ModifyPrice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                this.Close();
            }
        }


        private void messageStatus_Completed(object sender, EventArgs e)
        {
            Border_MSG.Visibility = System.Windows.Visibility.Hidden;
        }

        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.DragMove(); //鼠标左键拖动窗体  
        }

        #endregion

        #region 按钮事件

        /// <summary>
        /// 保存
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(this.txtBarCode.Text.TrimEnd()))
            {
                ShowError("条形码不能为空", false);
                return;
            }
            // The server push is nested inside this branch, so nothing is synced when the local
            // update fails.
            if (my.SetGoodBaseInfoBarCode(this.goodCode, this.txtBarCode.Text.TrimEnd()))
            {
                if (GlobalSale.GetInstance().AppType == 1)//如果为总部在执行更新后同步到服务器
                {
                    if(GlobalSale.GetInstance().IsConnectInternet)
                    {
                        EvsaTra.Frm.Utility.BackResult result;
                        // A failed push is only logged with the server's message, and the dialog
                        // still closes as saved.
                        if(!ApiServer.SetChainGoodbarcode(this.goodCode, this.txtBarCode.Text.Trim(),out result))
                        {
                            ErrorHandler.LogError("WinEditBarCode_SaveClick", result.Msg);
                        }
                    }
                    else
                    {
                        ErrorHandler.LogError("WinEditBarCode_SaveClick", "同步商品条码失败：网络连接异常！");
                    }
                }
                this.txtBarCode.Text = "";
                // Setting DialogResult closes a window opened with ShowDialog and hands the
                // outcome to the caller.
                DialogResult = true;
            }
            else
            {
                ShowError("条码维护失败！", false);
            }
        }

        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            this.txtBarCode.Text = "";
            DialogResult = false;
        }

        #endregion

        #region 错误提示
        /// <summary>
        /// With IsWindown true, this shows a modal ErrorMsgBox and returns its answer, where a null
        /// result converts to false. Otherwise it shows the banner at the canvas position (10, 0),
        /// starts the fade storyboard and returns false.
        /// </summary>
        private bool ShowError(string Error, bool IsWindown = false)
        {
            bool bMsg = false;
            if (IsWindown)
            {
                ErrorMsgBox eMsg = new ErrorMsgBox("系统提示", Error, "确定", "取消", false);
                bMsg = Convert.ToBoolean(eMsg.ShowDialog());
            }
            else
            {
                Border_MSG.SetValue(Canvas.LeftProperty, Convert.ToDouble(10));
                Border_MSG.SetValue(Canvas.TopProperty, Convert.ToDouble(0));
                messageStatus.Begin();
                Border_MSG.Visibility = System.Windows.Visibility.Visible;
                labDisError.Content = Error;
            }
            return bMsg;
        }
        #endregion
    }
}
