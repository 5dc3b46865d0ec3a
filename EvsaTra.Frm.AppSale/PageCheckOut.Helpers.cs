using System;
using System.IO;
using System.Linq;
using System.Windows;
using Evsatra.Frm.AppSale.BaseClass;

namespace Evsatra.Frm.AppSale
{
    /// <summary>
    /// The checkout page's helpers that its code calls and no file holds.
    /// </summary>
    public partial class PageCheckOut
    {
        /// <summary>
        /// After a pay-method box is toggled (CheckedPayType), the keyboard goes back to the amount
        /// received, so that typing and the page's hot keys reach the checkout again.
        /// </summary>
        private void renterPointForCheckoutPageEvent()
        {
            labRevAmt.SelectionStart = labRevAmt.Text.Length;
            labRevAmt.Focus();
            labRevAmt.SelectAll();
        }

        /// <summary>结算后打印: the choice stays the default of the next checkout.</summary>
        private void IsPrtBill_Click(object sender, RoutedEventArgs e)
        {
            GlobalSale.GetInstance().IsPrtBill = IsPrtBill.IsChecked == true;
        }

        /// <summary>
        /// 金额校验: the sale's amount received equals the sum of its lines' subtotals (to the cent).
        /// </summary>
        private bool CheckMainEqualsList(SaleMsg sale)
        {
            if (sale?.SM == null || sale.SaleList == null) return false;
            return Math.Round(sale.SaleList.Sum(s => s.xj), 2) == Math.Round(sale.SM.Payment, 2);
        }

        /// <summary>
        /// Plays the checkout sound (appSettings "Mp3File", default Skin\checkout.mp3 beside the
        /// program) when the file is there.
        /// </summary>
        private void Mp3Play()
        {
            string file = System.Configuration.ConfigurationManager.AppSettings["Mp3File"];
            if (string.IsNullOrEmpty(file)) file = "Skin\\checkout.mp3";
            file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file);
            if (!File.Exists(file)) return;
            player.Open(new Uri(file, UriKind.Absolute));
            player.Play();
        }

        private void player_MediaEnded(object sender, EventArgs e)
        {
            player.Close();
        }

        /// <summary>结算: the page's checkout button, and the sale screen's checkout hot key.</summary>
        internal void butCheckOut_Click(object sender, RoutedEventArgs e)
        {
            LocCheckOut();
        }

        /// <summary>
        /// The pay split of a finished sale for the Bmob cloud statistics; that cloud service is not
        /// part of this program, so the split is only written to the debug log.
        /// </summary>
        private void UpBmob(string payType1, decimal amt1, string payType2, decimal amt2, string payType3, decimal amt3)
        {
            ErrorHandler.Debug($"支付统计：{list?.SM?.SaleNo} {payType1} {amt1} {payType2} {amt2} {payType3} {amt3}");
        }

        private sealed partial class RcpUploadContext
        {
            /// <summary>The prescription upload window, whose pictures come back through SetRcpUpLoadInfo.</summary>
            private void axf()
            {
                new RcpUpload.RcpUpload(SetRcpUpLoadInfo, owner.list.SM.SaleNo) { Owner = owner.mw }.ShowDialog();
            }
        }
    }
}
