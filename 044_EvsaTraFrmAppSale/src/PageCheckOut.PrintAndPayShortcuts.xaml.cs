/*
 * Handlers for the checkout page's shortcut keys, each of which sets a control's checked state and
 * then forwards to the page's existing click handler, plus small helpers that copy insurance query
 * results into shared state. The pay-type shortcuts switch a radio button on and call
 * PayTypeChange with that button as sender. The print shortcuts flip the bill-print checkbox and
 * the matching template radio button in PrintTemp, then call Btn_Click. The coin-bag flag and the
 * insurance trade data go to the GlobalSale singleton, so any code reading that instance sees
 * them.
 */
using System;

using System.Linq;
using System.Windows;
using System.Windows.Controls;
using EvsaTra.Elralor.YiBao.Bjyb.Entity.General;
using EvsaTra.Elralor.YiBao.Std.Entity;
using jxc_yb_goodsinfo = EvsaTra.Elralor.YiBao.Std.Entity.jxc_yb_goodsinfo;
namespace Evsatra.Frm.AppSale
{
    public partial class PageCheckOut : Page
    {
        private void PayTypeChangeZS(object sender, RoutedEventArgs e)
        {
            // The button is checked first and then passed as sender, so PayTypeChange always sees
            // the ZS button as the source, whatever raised the shortcut; the XNH and Other
            // handlers below work the same way.
            PayZS.IsChecked = true;
            PayTypeChange(PayZS, e);
        }

        private void PayTypeChangeXNH(object sender, RoutedEventArgs e)
        {
            PayXNH.IsChecked = true;
            PayTypeChange(PayXNH, e);
        }

        private void PayTypeChangeOther(object sender, RoutedEventArgs e)
        {
        
            PayOther.IsChecked = true;
            PayTypeChange(PayOther, e);
        }

        void ManyPay_ChangeZH(object sender, RoutedEventArgs e)
        {
        }

        private void IsPrtBill_ClickHK(object sender, RoutedEventArgs e)
        {
            // IsChecked is a bool?, so ! flips true and false but leaves null as null. The
            // checkbox, not the shortcut source, is then handed to IsPrtBill_Click.
            IsPrtBill.IsChecked = !IsPrtBill.IsChecked;
            IsPrtBill_Click(IsPrtBill, e);
        }

        private void PrintType_Click1(object sender, RoutedEventArgs e)
        {
            // The print flag is flipped even when no template exists, so with an empty PrintTemp
            // only the checkbox changes and Btn_Click is not called.
            IsPrtBill.IsChecked = !IsPrtBill.IsChecked;
            UIElementCollection temps = PrintTemp.Children;
            if (temps.Count > 0)
            {
                var rb = (temps[0] as RadioButton);
                rb.IsChecked = !rb.IsChecked;
                Btn_Click(rb, e);
            }
        }

        private void PrintType_Click2(object sender, RoutedEventArgs e)
        {
            IsPrtBill.IsChecked = !IsPrtBill.IsChecked;
            UIElementCollection temps = PrintTemp.Children;
            // The guard needs at least two children for index 1. For example, with one template
            // this shortcut only flips IsPrtBill.
            if (temps.Count > 1)
            {
                var rb = (temps[1] as RadioButton);
                rb.IsChecked = !rb.IsChecked;
                Btn_Click(rb, e);
            }
        }

        /// <summary>
        /// Click3 to Click8 repeat the same pattern for indices 2 through 7, so a ninth template
        /// has no shortcut.
        /// </summary>
        private void PrintType_Click3(object sender, RoutedEventArgs e)
        {
            IsPrtBill.IsChecked = !IsPrtBill.IsChecked;
            UIElementCollection temps = PrintTemp.Children;
            if (temps.Count > 2)
            {
                var rb = (temps[2] as RadioButton);
                rb.IsChecked = !rb.IsChecked;
                Btn_Click(rb, e);
            }
        }

        private void PrintType_Click4(object sender, RoutedEventArgs e)
        {
            IsPrtBill.IsChecked = !IsPrtBill.IsChecked;
            UIElementCollection temps = PrintTemp.Children;
            if (temps.Count > 3)
            {
                var rb = (temps[3] as RadioButton);
                rb.IsChecked = !rb.IsChecked;
                Btn_Click(rb, e);
            }
        }

        private void PrintType_Click5(object sender, RoutedEventArgs e)
        {
            IsPrtBill.IsChecked = !IsPrtBill.IsChecked;
            UIElementCollection temps = PrintTemp.Children;
            if (temps.Count > 4)
            {
                var rb = (temps[4] as RadioButton);
                rb.IsChecked = !rb.IsChecked;
                Btn_Click(rb, e);
            }
        }

        private void PrintType_Click6(object sender, RoutedEventArgs e)
        {
            IsPrtBill.IsChecked = !IsPrtBill.IsChecked;
            UIElementCollection temps = PrintTemp.Children;
            if (temps.Count > 5)
            {
                var rb = (temps[5] as RadioButton);
                rb.IsChecked = !rb.IsChecked;
                Btn_Click(rb, e);
            }
        }

        private void PrintType_Click7(object sender, RoutedEventArgs e)
        {
            IsPrtBill.IsChecked = !IsPrtBill.IsChecked;
            UIElementCollection temps = PrintTemp.Children;
            if (temps.Count > 6)
            {
                var rb = (temps[6] as RadioButton);
                rb.IsChecked = !rb.IsChecked;
                Btn_Click(rb, e);
            }
        }

        private void PrintType_Click8(object sender, RoutedEventArgs e)
        {
            IsPrtBill.IsChecked = !IsPrtBill.IsChecked;
            UIElementCollection temps = PrintTemp.Children;
            if (temps.Count > 7)
            {
                var rb = (temps[7] as RadioButton);
                rb.IsChecked = !rb.IsChecked;
                Btn_Click(rb, e);
            }
        }
        private void cb_CoinBag_Click(object sender, RoutedEventArgs e)
        {
            // Convert.ToBoolean of a null bool? returns false, so an indeterminate checkbox turns
            // the coin bag off.
            GlobalSale.GetInstance().IsUseCoinBag = Convert.ToBoolean(cb_CoinBag.IsChecked);
        }

        /// <summary>
        /// 保存医保的参保查询数据
        /// </summary>
        private void SaveYbQueryInfo(TryRxInfo msg)
        {
            // The trade number and FyfjInfo go to the shared singleton, while the card info stays
            // on this page's YbCardInfo.
            GlobalSale.GetInstance()._BjYbInfo.TradeSaleNO = msg.TradeSaleNO;
            GlobalSale.GetInstance()._BjYbInfo.FyfjInfo = msg.FyfjInfo;
            YbCardInfo = msg.YbCardInfo;
        }

        private void SetSaleItemSBNo(jxc_yb_goodsinfo item)
        {
            // The match uses the GoodCode of the sale line carried by the insurance record. Only
            // the first matching line is updated, and when nothing matches the list is left
            // unchanged.
            var saleItem = list.SaleList.FirstOrDefault(sl => sl.GoodCode == item.SaleList.GoodCode);
            if (saleItem != null)
                saleItem.SBNo = item.GoodCode;
        }

        private void PayOther_Click(object sender, RoutedEventArgs e)
        {
            // When another pay type is already in use, the click is undone; otherwise the check
            // stands.
            if (IsHasOtherPayType)
            {
                PayOther.IsChecked = false;
            }
        }
    }
}
