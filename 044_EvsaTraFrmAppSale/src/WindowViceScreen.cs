/*
 * Drives a customer-facing display window. It switches between three panels: the sale list
 * (ViceScreenSaleGood), the payment summary (SalePay) and an idle panel showing the first entry's
 * CorpName from Static_PageKey.listCorpInfo. DisPlay fills the sale list and totals. GetDisplyPay
 * switches to the payment panel and builds the item count from labCount's text, so it relies on
 * DisPlay having run first. MemberPay reuses the payment panel with relabelled fields for member
 * top-ups. ClsDisply and ClsMemberPayDisply return to the idle panel, and HideMask returns to the
 * sale list. DisplyQRCode converts a GDI image into a WPF image source through a temporary GDI
 * bitmap handle.
 */
using System;
using System.Drawing;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Evsatra.Frm.AppSale.BaseClass;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Collections.ObjectModel;

namespace Evsatra.Frm.AppSale
{
    /// <summary>
    /// 客显功能
    /// </summary>
    public partial class WindowViceScreen : Window
    {
        /// <summary>
        /// Frees the GDI bitmap handle created by GetHbitmap in BitmapToBitmapSource.
        /// </summary>
        [DllImport("gdi32.dll", EntryPoint = "DeleteObject", SetLastError = true)]
        private static extern bool DeleteObject(IntPtr hObject);
        /// <summary>
        /// These hold the size passed to the constructor. Window_Loaded_1 applies it to Canvas1.
        /// </summary>
        private int _width; //画布的宽
        private int _height;//画布的高
        /// <summary>
        /// 初始化页面
        /// </summary>
        public WindowViceScreen(int width, int height)
        {
            //初始化窗口
            InitializeComponent();

            //得到画布的宽度
            _width = width;
            //得到画布的高度
            _height = height;
            //窗口资源数据
            var listCorp = Static_PageKey.listCorpInfo;
            // Stays empty when the list is null or empty. Only the first entry is used, and a null
            // CorpName also gives "".
            string CorpName = "";
            if (listCorp != null)
            {
                if (listCorp.Count > 0)
                {
                    //得到医馆名称
                    CorpName = listCorp[0].CorpName == null ? "" : listCorp[0].CorpName.ToString().TrimEnd();
                }

            }
            labCorpName.Content = CorpName;
        }

        /// <summary>
        /// 显示会员名称
        /// </summary>
        /// <param name="MemberName"></param>
        public void DisPlayMember(string MemberName)
        {
            this.labMember.Text = MemberName.TrimEnd();
        }

        /// <summary>
        /// 还原醉后一次界面显示
        /// </summary>    
        public void HideMask()
        {
            // Clears the payment amounts and the QR code and returns to the sale list. labMember,
            // labCount and labPayAmt keep their values.
            this.labMangPay.Text = "￥0.00";
            this.labMangPay.Visibility = System.Windows.Visibility.Collapsed;
            this.SalePay.Visibility = System.Windows.Visibility.Collapsed;
            this.ViceScreenSaleGood.Visibility = System.Windows.Visibility.Visible;
            CorpName.Visibility = System.Windows.Visibility.Collapsed;
            this.labPayAmt2.Text = "￥0.00";
            this.labSaleNum.Text = "0件";
            this.labFavorableAmt.Text = "￥0.00"; ;
            this.QRCode.Source = null;
        }
        /// <summary>
        /// 界面数据显示
        /// </summary>
        /// <param name="Sale"></param>
        /// <param name="SaleNum"></param>
        /// <param name="SalePayment"></param>
        public void DisPlay(ObservableCollection<JXC_Good_Sale> Sale, decimal SaleNum = 0, decimal SalePayment = 0)
        {
            //隐藏支付
            this.SalePay.Visibility = System.Windows.Visibility.Collapsed;
            // Resetting ItemsSource to null before reassigning it forces the list to rebind, even
            // when the same collection instance is passed again.
            this.ViceScreenSaleGood.Visibility = System.Windows.Visibility.Visible;
            CorpName.Visibility = System.Windows.Visibility.Collapsed;
            //绑定显示控件
            this.SaleGood.ItemsSource = null;
            this.SaleGood.ItemsSource = Sale;
            //得到数量
            this.labCount.Text = SaleNum.ToString("f2");
            //得到应收金额
            this.labPayAmt.Text = "￥" + SalePayment.ToString("f2");
        }

        /// <summary>
        /// 显示支付金额
        /// </summary>
        /// <param name="Payment"></param>
        public void GetPayment(decimal Payment = 0)
        {
            // Unlike the other setters, no "￥" prefix is added here. For example, 12.5 is shown as
            // "12.50".
            this.labPayAmt2.Text = Payment.ToString("f2");
        }

        /// <summary>
        /// 清理显示
        /// </summary>
        public void ClsDisply()
        {
            //显示UI主题 
            this.labMangPay.Text = "￥0.00";
            this.labMangPay.Visibility = System.Windows.Visibility.Collapsed;
            // Resets every field to its default, restores the default member label, and shows the
            // idle name panel.
            this.labMember.Text = "来宾";
            this.labSaleNum.Text = "0件";
            this.QRCode.Source = null;
            this.SalePay.Visibility = System.Windows.Visibility.Collapsed;
            this.ViceScreenSaleGood.Visibility = System.Windows.Visibility.Collapsed;
            CorpName.Visibility = System.Windows.Visibility.Visible;
            //绑定显示控件
            this.SaleGood.ItemsSource = null;
            //得到数量
            this.labCount.Text = "0.00";
            //得到应收金额

            this.labPayAmt.Text = "￥0.00";
            this.labPayAmt2.Text = "￥0.00";
            this.labFavorableAmt.Text = "￥0.00";
        }

        /// <summary>
        /// 得到客显支付方式
        /// </summary>                  
        public void GetDisplyPay(PayMode PM)
        {
            // A null PayMode leaves the display unchanged.
            if (PM == null) return;
            labPrompt.Text = "您好，本次购物共需支付";
            labGoodNum.Text = "商品数量：";
            labTotal.Text = "共计优惠：";
            //显示支付
            this.SalePay.Visibility = System.Windows.Visibility.Visible;
            this.ViceScreenSaleGood.Visibility = System.Windows.Visibility.Collapsed;
            CorpName.Visibility = System.Windows.Visibility.Collapsed;
            // Multi-payment text joins each type with its amount. For example, Payment 50 and
            // Payment1 30 give "A:￥50+B:￥30". A third segment is appended only when PayModeCount
            // is exactly 3.
            if (PM.IsMultiPay)//多支付
            {
                this.labMangPay.Visibility = System.Windows.Visibility.Visible;
                this.labMangPay.Text = PM.PayType + ":￥" + PM.Payment + "+" +
                    PM.PayType1 + ":￥" + PM.Payment1;
                if (PM.PayModeCount == 3)
                {
                    this.labMangPay.Text += "+" + PM.PayType2 + ":￥" + PM.Payment2;
                }
            }
            //应收金额
            this.labPayAmt2.Text = "￥" + PM.DueAmt.TrimEnd();
            //商品数量
            this.labSaleNum.Text = this.labCount.Text + "件";
            //优惠金额
            this.labFavorableAmt.Text = "￥" + PM.FavorableAmt;
        }

        /// <summary>
        /// Makes the QR image and its caption visible. HideMask and the clear methods only null the
        /// source.
        /// </summary>
        public void DisplyQRCode(System.Drawing.Image image)
        {
            this.QRCode.Source = null;
            this.QRCode.Source = BitmapToBitmapSource(image);
            this.QRCode.Visibility = System.Windows.Visibility.Visible;
            this.lblQRCode.Visibility = System.Windows.Visibility.Visible;
        }


        private ImageSource BitmapToBitmapSource(System.Drawing.Image image)
        {
            // The image is copied into a Bitmap, and GetHbitmap creates an unmanaged handle.
            // CreateBitmapSourceFromHBitmap copies the pixels into a WPF source, so the handle is
            // deleted right afterwards. If DeleteObject fails, a Win32Exception is thrown, built
            // from the last error because SetLastError is true.
            System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(image); //img是一个drawing.image    
            IntPtr hBitmap = bitmap.GetHbitmap();
            ImageSource wpfBitmap = System.Windows.Interop.Imaging.CreateBitmapSourceFromHBitmap(hBitmap, IntPtr.Zero, Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions());
            if (!DeleteObject(hBitmap))
            {
                throw new Win32Exception();
            }

            return wpfBitmap;
        }


        /// <summary>
        /// 窗体左键按下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Window_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // The empty catch swallows any exception from DragMove, as in the scan dialog.
            try
            {
                this.DragMove();

            }
            catch { }
        }


        /// <summary>
        /// 会员充值
        /// </summary>
        public void MemberPay(decimal PayAmt, decimal FavorableAmt)
        {
            //显示支付
            this.SalePay.Visibility = System.Windows.Visibility.Visible;
            // The summary fields are repurposed for a top-up: labSaleNum shows the bonus amount
            // and labFavorableAmt shows the sum. For example, PayAmt 100 and FavorableAmt 20 show
            // "￥120". The sum is not formatted with "f2", so its decimals follow the inputs'
            // scale.
            this.ViceScreenSaleGood.Visibility = System.Windows.Visibility.Collapsed;
            CorpName.Visibility = System.Windows.Visibility.Collapsed;
            labPrompt.Text = "您好，本次会员充值共需支付";

            labPayAmt2.Text = "￥" + PayAmt.ToString("f2");
            labGoodNum.Text = "赠送金额：";
            labSaleNum.Text = "￥" + FavorableAmt.ToString("f2");
            labTotal.Text = "共计金额：";
            labFavorableAmt.Text = "￥" + (PayAmt + FavorableAmt);
        }

        /// <summary>
        /// 清理会员充值显示
        /// </summary>
        public void ClsMemberPayDisply()
        {

            // Restores the sale wording that MemberPay replaced, then shows the idle name panel.
            this.labMangPay.Text = "￥0.00";
            this.labMangPay.Visibility = System.Windows.Visibility.Collapsed;

            labPrompt.Text = "您好，本次购物共需支付";
            labPayAmt2.Text = "￥0.00";
            labGoodNum.Text = "商品数量：";
            labSaleNum.Text = "0件";
            labTotal.Text = "共计优惠：";
            labFavorableAmt.Text = "￥0.00";
            this.QRCode.Source = null;
            this.SalePay.Visibility = System.Windows.Visibility.Collapsed;
            this.ViceScreenSaleGood.Visibility = System.Windows.Visibility.Collapsed;
            CorpName.Visibility = System.Windows.Visibility.Visible;
        }

        private void Window_Loaded_1(object sender, RoutedEventArgs e)
        {
            // The size is applied on Loaded, after InitializeComponent has created Canvas1.
            Canvas1.Width = _width;
            Canvas1.Height = _height;
        }
    }
}
