using System.Collections.Generic;
using System.Linq;

namespace Evsatra.Frm.AppSale.BaseClass
{
    /// <summary>
    /// The sale lines the checkout hands to the insurance interfaces.
    /// </summary>
    public static class YbFunsStd
    {
        /// <summary>The sale's lines, for the standard interface (GeneralYbHelper) to match.</summary>
        public static List<SaleBatchNo> GetYbSalelist(IEnumerable<SaleBatchNo> saleList)
        {
            return saleList?.ToList() ?? new List<SaleBatchNo>();
        }

        /// <summary>The lines carrying an insurance code (SBNo), the only ones Beijing's lookup matches.</summary>
        public static List<SaleBatchNo> GetYbBjSalelist(IEnumerable<SaleBatchNo> saleList)
        {
            return (saleList ?? Enumerable.Empty<SaleBatchNo>()).Where(s => !string.IsNullOrEmpty(s.SBNo)).ToList();
        }
    }
}
