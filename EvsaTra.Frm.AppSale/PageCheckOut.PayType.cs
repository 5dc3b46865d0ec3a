using System;

namespace Evsatra.Frm.AppSale
{
    public partial class PageCheckOut
    {
        /// <summary>The code (JXC_B_Cambist.Code) of the pay method shown under this name.</summary>
        private string GetPayType(string payTypeName)
        {
            return mysql.GetPayTypeCode(payTypeName);
        }

        /// <summary>The amount rounded up (向上取整) to the given decimals, as text with those decimals.</summary>
        private string FormatDecimalUp(decimal value, int digits)
        {
            decimal factor = (decimal)Math.Pow(10, digits);
            return (Math.Ceiling(value * factor) / factor).ToString("F" + digits);
        }

        /// <summary>The customer pole display, which the sale screen drives (3 amount received, 4 change).</summary>
        private void LEDDis(int flag, decimal price)
        {
            mw.LEDDis(flag, price);
        }

        /// <summary>Opens the cash drawer through the sale screen's drawer command.</summary>
        private void OpenBox()
        {
            mw.OpenBox(null, null);
        }
    }
}
