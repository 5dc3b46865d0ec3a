/*
 * Drives the customer-facing second screen, sized to the pixel dimensions passed in, with the
 * company name and rotating ads. The public methods switch it between an idle view, a sale list, a
 * payment summary and a member recharge summary. Each switch sets the width of the left sale
 * column and the height of the bottom ad row, then calls LoadADs. LoadADs rebuilds the ad carousel
 * to fill whatever width the column leaves free, so the layout must be set before it runs. Ads
 * come from locally stored files, and three default images are used when there are none. A WeChat
 * QR code image can also be shown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Collections.ObjectModel;
using Evsatra.Frm.AppSale.BaseClass;
using System.Windows.Threading;
using System.Runtime.InteropServices;
using System.Windows.Interop;
using System.Windows;

namespace Evsatra.Frm.AppSale
{
    /// <summary>
    /// WinViceScreen.xaml 的交互逻辑
    /// </summary>
    public partial class WinViceScreen
    {
        /// <summary>
        /// Screen size in pixels, applied to gridMain on Loaded and used to compute ad widths.
        /// </summary>
        private int _width;
        private int _height;

        /// <summary>
        /// Frees the GDI bitmap handle created in BitmapToBitmapSource. SetLastError lets
        /// Win32Exception report the cause when freeing fails.
        /// </summary>
        [DllImport("gdi32.dll", SetLastError = true)]
        private static extern bool DeleteObject(IntPtr hObject);

        //销售信息导航宽度比例
        private double saleInfoWidth = 512;
        //底部广告高度
        private double bottomAdHeight = 200;

        public WinViceScreen(int width, int height) 
        {
            InitializeComponent();

            //皮肤皮肤样式


            this.Resources.MergedDictionaries.Add(new ResourceDictionary()
            { Source = new Uri("pack://application:,,,/HandyControl;component/Themes/SkinDefault.xaml") });
            // The HandyControl skin and theme dictionaries are merged into this window so the
            // Carousel built in LoadADs has its styles.
            this.Resources.MergedDictionaries.Add(new ResourceDictionary()
            { Source = new Uri("pack://application:,,,/HandyControl;component/Themes/Theme.xaml") });

            _width = width;
            _height = height;
            // The bottom ad height is the sale column width scaled by the screen's aspect ratio.
            // For example, 512 / 1920 × 1080 = 288 for a 1920×1080 screen.
            bottomAdHeight = 512.00 / width * height;

            // Only the first company entry is used. A null or empty list leaves the label blank.
            List<JXC_S_CorpInfo> Config = Static_PageKey.listCorpInfo;
            string CorpName = "";

            if (Config != null)
            {
                if (Config.Count > 0)
                {
                    CorpName = (Config[0].CorpName == null ? "" : Config[0].CorpName.ToString().TrimEnd());
                }
            }
            labCorpName.Content = CorpName; 
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            gridMain.Width = _width;
            gridMain.Height = _height;
            this.LoadADs();
        }

        public void DisPlayMember(string MemberName)
        {
            labMember.Text = MemberName.TrimEnd();
        }

        //掩码(XX挡板--用于支付时的隐藏操作)
        public void HideMask()
        {
            // Hides the payment panel and multi-pay line and shows the sale list view again. It
            // also collapses the left column and the bottom ad row, then clears the amounts and
            // the QR code.
            labMangPay.Text = "￥0.00";
            labMangPay.Visibility = System.Windows.Visibility.Hidden;
            this.SalePay.Visibility = System.Windows.Visibility.Hidden;
            this.ViceScreenSaleGood.Visibility = System.Windows.Visibility.Visible;           
            this.gridContent.ColumnDefinitions[0].Width = new GridLength(0);
            this.gridMainAd.RowDefinitions[1].Height = new GridLength(0);
            this.LoadADs();

            labPayAmt2.Text = "￥0.00";
            labSaleNum.Text = "0件";
            labFavorableAmt.Text = "￥0.00";
            QRCode.Source = null;
        }
        //商品销售展示
        public void DisPlay(ObservableCollection<JXC_Good_Sale> Sale, decimal SaleNum = 0, decimal SalePayment = 0)
        {
            // A null or empty sale list falls back to the fully cleared idle view.
            if (Sale == null || Sale.Count == 0)
            {
                this.ClsDisply();
            }
            else
            {
                this.SalePay.Visibility = System.Windows.Visibility.Hidden;
                this.ViceScreenSaleGood.Visibility = System.Windows.Visibility.Visible;
                this.gridContent.ColumnDefinitions[0].Width = new GridLength(saleInfoWidth);
                this.gridMainAd.RowDefinitions[1].Height = new GridLength(bottomAdHeight);
                this.LoadADs();
                // Setting ItemsSource to null first forces the grid to rebind even when the same
                // collection instance is passed again.
                SaleGood.ItemsSource = null;
                SaleGood.ItemsSource = Sale;
                // The "f2" format always shows two decimals, so a SaleNum of 3 shows as "3.00".
                labCount.Text = SaleNum.ToString("f2");
                labPayAmt.Text = "￥" + SalePayment.ToString("f2");
            }
        }
        //支付弹出
        public void GetPayment(decimal Payment = 0)
        {
            labPayAmt2.Text = Payment.ToString("f2");
        }
        //清除显示
        public void ClsDisply()
        {
            labMangPay.Text = "￥0.00";
            labMangPay.Visibility = System.Windows.Visibility.Hidden;
            labMember.Text = "来宾";
            labSaleNum.Text = "0件";
            QRCode.Source = null;
            this.SalePay.Visibility = System.Windows.Visibility.Hidden;
            this.ViceScreenSaleGood.Visibility = System.Windows.Visibility.Hidden;
            this.gridContent.ColumnDefinitions[0].Width = new GridLength(0);
            this.gridMainAd.RowDefinitions[1].Height = new GridLength(0);
            this.LoadADs();
            SaleGood.ItemsSource = null;
            labCount.Text = "0.00";
            labPayAmt.Text = "￥0.00";
            labPayAmt2.Text = "￥0.00";
            labFavorableAmt.Text = "￥0.00";
        }
        //获取买家支付信息
        public void GetDisplyPay(PayMode PM)
        {
            // A null PayMode leaves the screen as it was.
            if (PM != null)
            {
                labPrompt.Text = "您好，本次购物共需支付";
                labGoodNum.Text = "商品数量：";
                labTotal.Text = "共计优惠：";
                this.SalePay.Visibility = System.Windows.Visibility.Visible;
                this.ViceScreenSaleGood.Visibility = System.Windows.Visibility.Hidden;
                this.gridContent.ColumnDefinitions[0].Width = new GridLength(saleInfoWidth);
                this.gridMainAd.RowDefinitions[1].Height = new GridLength(bottomAdHeight);
                this.LoadADs();
                if (PM.IsMultiPay)
                {
                    labMangPay.Visibility = System.Windows.Visibility.Visible;
                    // Builds a split-payment line from type and amount pairs, for example
                    // "A:￥10+B:￥5". A third pair is appended only when PayModeCount is 3.
                    labMangPay.Text = PM.PayType + ":￥" + PM.Payment + "+" + PM.PayType1 + ":￥" + PM.Payment1;
                    if (PM.PayModeCount == 3)
                    {
                        labMangPay.Text += "+" + PM.PayType2 + ":￥" + PM.Payment2;
                    }
                }
                labPayAmt2.Text = "￥" + PM.DueAmt.TrimEnd();
                // The item count is copied from labCount, which only DisPlay sets. The count is
                // therefore correct only after a DisPlay call.
                labSaleNum.Text = labCount.Text + "件";
                labFavorableAmt.Text = "￥" + PM.FavorableAmt;
            }
        }
        //微信二维码展示
        public void DisplyQRCode(System.Drawing.Image image)
        {
            // Clearing the source first makes the Image refresh even when the new bitmap looks
            // identical.
            QRCode.Source = null;
            QRCode.Source = this.BitmapToBitmapSource(image);
            QRCode.Visibility = System.Windows.Visibility.Visible;
            lblQRCode.Visibility = System.Windows.Visibility.Visible;
        }
        /// <summary>
        /// Converts a GDI+ image into a WPF ImageSource through an HBITMAP. The BitmapSource holds
        /// its own pixel data, so the handle is freed at once. If freeing fails, the Win32 error is
        /// thrown.
        /// </summary>
        private ImageSource BitmapToBitmapSource(System.Drawing.Image image)
        {
            System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(image);
            IntPtr ip = bmp.GetHbitmap();
            ImageSource bitmapSource = System.Windows.Interop.Imaging.CreateBitmapSourceFromHBitmap(
                ip, IntPtr.Zero, Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions());
            if (!DeleteObject(ip))
            {
               
                throw new Win32Exception();
            }
            return bitmapSource;
        }

        //会员充值
        public void MemberPay(decimal PayAmt,decimal FavorableAmt)
        {
            this.SalePay.Visibility = System.Windows.Visibility.Visible;
            this.ViceScreenSaleGood.Visibility = System.Windows.Visibility.Hidden;
            this.gridContent.ColumnDefinitions[0].Width = new GridLength(saleInfoWidth);
            this.gridMainAd.RowDefinitions[1].Height = new GridLength(bottomAdHeight);
            this.LoadADs();
            labPrompt.Text = "您好，本次会员充值共需支付";           
            labPayAmt2.Text = "￥" + PayAmt.ToString("f2"); 
            labGoodNum.Text = "赠送金额：";
            labSaleNum.Text = "￥" + FavorableAmt.ToString("f2");
            labTotal.Text = "共计金额：";
            // The total uses default decimal formatting rather than "f2". For example, 100 and 20
            // give "￥120".
            labFavorableAmt.Text = "￥" + (PayAmt+FavorableAmt).ToString();
        }

        //清除会员支付
        public void ClsMemberPayDisply()
        {
            labMangPay.Text = "￥0.00";
            labMangPay.Visibility = System.Windows.Visibility.Hidden;
            labPrompt.Text = "您好，本次购物共需支付";
            labPayAmt2.Text = "￥0.00";
            labGoodNum.Text = "商品数量：";
            labSaleNum.Text = "0件";
            labTotal.Text = "共计优惠：";
            labFavorableAmt.Text = "￥0.00";
            QRCode.Source = null;
            this.SalePay.Visibility = System.Windows.Visibility.Hidden;
            this.ViceScreenSaleGood.Visibility = System.Windows.Visibility.Hidden;
            this.gridContent.ColumnDefinitions[0].Width = new GridLength(0);
            this.gridMainAd.RowDefinitions[1].Height = new GridLength(0);
            this.LoadADs();
        }

        //客显广告(1、图片、2、视频)
        //轮播WheelInterval格式 HH:MM:SS
        //底部广告UniformToFill的显示方式
        //通过保存到本地的广告图加载轮播图
        private void LoadADs()
        {
            // The ads fill the width the sale column does not use. For example, 1920 − 512 = 1408
            // when the column is open, or the full 1920 when it is collapsed.
            double mainWidth = _width - this.gridContent.ColumnDefinitions[0].Width.Value;
            // A fresh Carousel replaces the old one on every call, so ad items are rebuilt from
            // disk on each view change.
            gridWheel.Children.Clear();
            HandyControl.Controls.Carousel cl = new HandyControl.Controls.Carousel();
            cl.Width = mainWidth;
            cl.AutoRun = true;
            imgBottomBannel.Width = mainWidth;
            // Defaults to 5 seconds. Each carousel ad with a parsable WheelInterval overrides it,
            // so the last such entry sets the interval.
            TimeSpan WheelInterval = TimeSpan.Parse("0:0:5");

            List<UIElement> uiE = new List<UIElement>();
            List<VSFileMember> vsfiles = new ViceScreenFuns().GetLocalAds();

            if (vsfiles != null && vsfiles.Count > 0)
            {
                foreach (var vi in vsfiles)
                {
                    // Entries with location 2 go to the bottom banner. Each one clears the banner
                    // first, so only the last of them stays. If there are none, the banner keeps
                    // its earlier content.
                    if (vi.ContentLocation == 2)
                    {
                        //广告
                        bottomBannel.Children.Clear();
                        // Content type 1 is an image and 2 is a video. Any other type is skipped.
                        switch (vi.ContentType)
                        {
                            case 1:
                                bottomBannel.Children.Add(this.AddImageAd(new Uri("Skin/VSFiles/" + vi.LocalFileName, UriKind.RelativeOrAbsolute), mainWidth, Stretch.UniformToFill));
                                break;
                            case 2:
                                bottomBannel.Children.Add(this.AddMediaAd(new Uri("Skin/VSFiles/" + vi.LocalFileName, UriKind.RelativeOrAbsolute), mainWidth));
                                break;
                        }
                    }
                    else
                    {
                        TimeSpan wI;
                        if(TimeSpan.TryParse(vi.WheelInterval,out wI))
                        {
                            WheelInterval = wI;
                        }
                        switch (vi.ContentType)
                        {
                            case 1:
                                uiE.Add(this.AddImageAd(new Uri("Skin/VSFiles/" + vi.LocalFileName, UriKind.RelativeOrAbsolute), mainWidth,Stretch.Fill)); 
                                break;
                            case 2:
                                uiE.Add(this.AddMediaAd(new Uri("Skin/VSFiles/" + vi.LocalFileName, UriKind.RelativeOrAbsolute), mainWidth)); break;
                        }
                    }
                }
            }
            else
            {
                // With no local ad entries, the carousel shows three default images instead.
                uiE.Add(this.AddImageAd(new Uri("Skin/VSFiles/default_main1.png", UriKind.RelativeOrAbsolute), mainWidth));
                uiE.Add(this.AddImageAd(new Uri("Skin/VSFiles/default_main2.png", UriKind.RelativeOrAbsolute), mainWidth));
                uiE.Add(this.AddImageAd(new Uri("Skin/VSFiles/default_main3.png", UriKind.RelativeOrAbsolute), mainWidth));
            }
            cl.Interval = WheelInterval;
            cl.ItemsSource = uiE;
            gridWheel.Children.Add(cl);
        }
        //视频广告加载
        private Grid AddMediaAd(Uri mediaSource,double width)
        {
            Grid grid = new Grid();
            grid.Width = width;
            grid.Background = new SolidColorBrush(Color.FromRgb(0, 0, 0));
            MediaElement media = new MediaElement();
            media.Source = mediaSource;
            // With Manual behavior, playback starts only from the Loaded handler. The MediaEnded
            // handler then restarts the video so it loops.
            media.LoadedBehavior = MediaState.Manual;
            media.Loaded += media_Loaded;
            media.MediaEnded += media_MediaEnded;
            media.Unloaded += media_Unloaded;
            grid.Children.Add(media);
            return grid;
        }
        //图片广告加载
        private Image AddImageAd(Uri imgSource, double width,Stretch stretch = Stretch.Fill)
        {
            // The image loads from the given relative or absolute URI and is fixed to the ad
            // width.
            Image img = new Image();
            img.Source = new BitmapImage(imgSource);
            img.Stretch = stretch;
            img.Width = width;
            return img;
        }

        /// <summary>
        /// Starts a video ad once its element enters the visual tree.
        /// </summary>
        void media_Loaded(object sender, RoutedEventArgs e)
        {
            ((MediaElement)sender).Play();
        }
        /// <summary>
        /// Stopping rewinds the video to the start, and playing again makes it loop endlessly.
        /// </summary>
        void media_MediaEnded(object sender, RoutedEventArgs e)
        {
            ((MediaElement)sender).Stop();
            ((MediaElement)sender).Play();
        }
        /// <summary>
        /// Stops playback when the ad is removed, for example when LoadADs clears the carousel.
        /// </summary>
        void media_Unloaded(object sender, RoutedEventArgs e)
        {
            ((MediaElement)sender).Stop();
        }
    }
}
