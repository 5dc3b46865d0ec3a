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
    }
}
