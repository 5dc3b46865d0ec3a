/*
 * Drives a WPF window that mirrors a sale in progress. It places itself on a non-primary monitor
 * when one exists, lists the sale lines with their totals, and can overlay a checkout panel for a
 * single or a split payment. Callers push state in through the public methods: DisPlay and
 * GetPayment fill the goods list and totals, GetDisplyPay shows the overlay with all payment
 * figures, and GetDisplyPayType changes only the payment types shown. HideMask and ClsDisply reset
 * the window. QR code images arrive as System.Drawing images and are converted to WPF image
 * sources through a GDI bitmap handle.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Runtime.InteropServices;
using System.Windows.Interop;
using Evsatra.Frm.AppSale.BaseClass;
using System.Collections.ObjectModel;
using System.Windows.Forms;
namespace Evsatra.Frm.AppSale
{
    /// <summary>
    /// winmain.xaml 的交互逻辑
    /// </summary>
    public partial class WinMain : Window
    {
        /// <summary>
        /// Releases a GDI handle and is used after GetHbitmap. SetLastError lets a failed delete be
        /// reported through Win32Exception.
        /// </summary>
        [DllImport("gdi32.dll", SetLastError = true)]
        private static extern bool DeleteObject(IntPtr hObject);
        /// <summary>
        /// Sizes the window to the working area of a secondary screen. The loop keeps the last
        /// non-primary index it meets, so with screens [secondary, primary, secondary] it picks
        /// index 2.
        /// </summary>
        public WinMain()
        {
            this.InitializeComponent();
            int PrimaryScreen = -1;//主屏幕序号
            int ScendScreen = -1;//副屏幕序号
            for (int i = 0; i < Screen.AllScreens.Count(); i++)
            {
                if (Screen.AllScreens[i].Primary)
                {
                    PrimaryScreen = i;
                }
                else
                {
                    ScendScreen = i;
                }

            }
            // With only a primary screen the loop never sets ScendScreen, so the window falls back
            // to the primary screen.
            if (ScendScreen == -1)
            {
                ScendScreen = PrimaryScreen;
            }
            // Left, Width and Height come from the chosen screen's working area, which leaves out
            // taskbars, while Top is fixed at 0.
            Left = System.Windows.Forms.Screen.AllScreens[ScendScreen].WorkingArea.X;
            Top = 0;
            Width = System.Windows.Forms.Screen.AllScreens[ScendScreen].WorkingArea.Width;
            Height = System.Windows.Forms.Screen.AllScreens[ScendScreen].WorkingArea.Height;
        }

        private void ButClose_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        public void DisPlayMember(string MemberName)
        {
        }

        /// <summary>
        /// Rebinds the goods grid and shows the count and payment totals with two decimals, so 3.5m
        /// becomes 3.50. Clearing ItemsSource first makes the grid rebind even when the same
        /// collection instance is passed again.
        /// </summary>
        public void DisPlay(ObservableCollection<JXC_Good_Sale> Sale, decimal SaleNum = 0, decimal SalePayment = 0)
        {
            SaleGood.ItemsSource = null;
            SaleGood.ItemsSource = Sale;
            labCount.Content = SaleNum.ToString("f2");
            labPayAmt.Content = SalePayment.ToString("f2");

        }

        /// <summary>
        /// Shows one payment amount in the second payment label, also formatted to two decimals.
        /// </summary>
        public void GetPayment(decimal Payment = 0)
        {
            labPayAmt2.Content = Payment.ToString("f2");
        }

        /// <summary>
        /// DragMove throws when the left button is no longer pressed. The empty catch drops that
        /// exception, and any other, so a failed drag does not end the window.
        /// </summary>
        private void Window_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            try
            {
                DragMove();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Shows the mask and checkout overlay and fills it from PM. A null PM leaves the display
        /// unchanged. IsMultiPay picks which of the paired single and split panels are visible. The
        /// fields of the hidden mode are set to empty or 0.00, so values from an earlier payment do
        /// not show through.
        /// </summary>
        public void GetDisplyPay(PayMode PM)
        {
           if (PM != null)
           {
                this.masklayer.Visibility = Visibility.Visible;
                this.checkout.Visibility = Visibility.Visible;
                if (PM.IsMultiPay == true)
                {
                    this.SinglePayType.Text = "";
                    this.labRevAmt.Text = PM.Payment;
                    this.ManyPayType1.Text = PM.PayType;
                    this.ManyPayType2.Text = PM.PayType1;
                    this.txt_ManyPayRevAmt1.Text = PM.Payment;
                    this.txt_ManyPayRevAmt2.Text = PM.Payment1;
                    this.txt_ManyTotal.Text = PM.Total;
                    this.txt_ManyChange.Text = PM.Change;
                    this.SinglePay.Visibility = Visibility.Collapsed;
                    this.ManyPay.Visibility = Visibility.Visible;
                    this.SingleChange.Visibility = Visibility.Collapsed;
                    this.ManyChange.Visibility = Visibility.Visible;

                }
                else
                {
                    this.labPayment.Text = PM.DueAmt;
                    this.SinglePayType.Text = PM.PayType;
                    this.labRevAmt.Text = PM.Payment;
                    this.ManyPayType1.Text = "";
                    this.ManyPayType2.Text = "";
                    this.txt_ManyPayRevAmt1.Text = "0.00";
                    this.txt_ManyPayRevAmt2.Text = "0.00";
                    this.txt_ManyTotal.Text = "0.00";
                    this.txt_ManyChange.Text = "0.00";
                    this.txt_SingleChange.Text = PM.Change;
                    this.SinglePay.Visibility = Visibility.Visible;
                    this.ManyPay.Visibility = Visibility.Collapsed;
                    this.SingleChange.Visibility = Visibility.Visible;
                    this.ManyChange.Visibility = Visibility.Collapsed;
                }
          
           }
        }

        /// <summary>
        /// Updates only the payment type labels and which panels are visible. Amounts and the
        /// overlay's own visibility stay as they are, so this changes an overlay that GetDisplyPay
        /// has already opened.
        /// </summary>
        public void GetDisplyPayType(PayMode PM)
        {
            if (PM != null)
            {
                if (PM.IsMultiPay == true)
                {
                    this.ManyPayType1.Text = PM.PayType;
                    this.ManyPayType2.Text = PM.PayType1;
                    this.SinglePay.Visibility = Visibility.Collapsed;
                    this.ManyPay.Visibility = Visibility.Visible;
                    this.SingleChange.Visibility = Visibility.Collapsed;
                    this.ManyChange.Visibility = Visibility.Visible;

                }
                else
                {
                    this.SinglePayType.Text = PM.PayType;
                    this.SinglePay.Visibility = Visibility.Visible;
                    this.ManyPay.Visibility = Visibility.Collapsed;
                    this.SingleChange.Visibility = Visibility.Visible;
                    this.ManyChange.Visibility = Visibility.Collapsed;
                }
             
            }
        }

        /// <summary>
        /// Resets the payment fields to defaults and collapses the overlay, leaving the goods list
        /// and totals in place.
        /// </summary>
        public void HideMask()
        {
                this.SinglePayType.Text = "0.00";
                this.labRevAmt.Text = "0.00";
                this.ManyPayType1.Text = "";
                this.ManyPayType2.Text = "";
                this.txt_ManyPayRevAmt1.Text = "0.00";
                this.txt_ManyPayRevAmt2.Text = "0.00";
                this.txt_ManyTotal.Text = "0.00";
                this.txt_ManyChange.Text = "0.00";
                this.txt_SingleChange.Text = "0.00";
                this.checkout.Visibility = Visibility.Collapsed;
                this.masklayer.Visibility = Visibility.Collapsed;      
        }


        /// <summary>
        /// Does the same reset as HideMask, then also unbinds the goods grid and zeroes the three
        /// totals. This returns the window to its empty state.
        /// </summary>
        public void ClsDisply()
        {
            this.SinglePayType.Text = "0.00";
            this.labRevAmt.Text = "0.00";
            this.ManyPayType1.Text = "";
            this.ManyPayType2.Text = "";
            this.txt_ManyPayRevAmt1.Text = "0.00";
            this.txt_ManyPayRevAmt2.Text = "0.00";
            this.txt_ManyTotal.Text = "0.00";
            this.txt_ManyChange.Text = "0.00";
            this.txt_SingleChange.Text = "0.00";
            this.checkout.Visibility = Visibility.Collapsed;
            this.masklayer.Visibility = Visibility.Collapsed;
            this.SaleGood.ItemsSource = null;
            this.labCount.Content = "0.00";
            this.labPayAmt.Content = "0.00";
            this.labPayAmt2.Content = "0.00";
        }

        public void DisplyQRCode(System.Drawing.Image image)
        {
            this.QRCode.Source = null; 
            this.QRCode.Source = BitmapToBitmapSource(image);
        }

        /// <summary>
        /// Copies the image into a new Bitmap, takes a GDI HBITMAP from it and builds a WPF
        /// BitmapSource from that handle over the whole image. The caller owns the handle, so it is
        /// deleted right after the source is built. If the delete fails, a Win32Exception carrying
        /// the last error is thrown instead of returning the source.
        /// </summary>
        private ImageSource BitmapToBitmapSource(System.Drawing.Image image)
        {

            System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(image);
            IntPtr bitmapOt = bitmap.GetHbitmap(); ImageSource wpfBitmap = System.Windows.Interop.Imaging.CreateBitmapSourceFromHBitmap(
            bitmapOt, IntPtr.Zero, Int32Rect.Empty, System.Windows.Media.Imaging.BitmapSizeOptions.FromEmptyOptions());
            if (!DeleteObject(bitmapOt))
            {
                throw new System.ComponentModel.Win32Exception();
            }
            return wpfBitmap;
        }

    }
}
