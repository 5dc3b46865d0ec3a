/*
 * Holds a goods-information reply: a status header of type _1362result plus four separate lists of
 * medicine items, aliases, first-pay items and maximum-price items.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.ShanDongResponse
{
    public class GoodsInfoResponse
    {
        public _1362result result { get; set; }
        public List<MedicineListItem> medi_Item { get; set; }
        public List<MedicineListAlias> medi_item_alias { get; set; }
        public List<MedicineFirstPayItem> medi_item_first_pay { get; set; }
        public List<MedicineMaxPriceItem> medi_Item_maxprice { get; set; }
    }

    public class _1362result
    {
        public string resultcode { get; set; }
        public string resulttext { get; set; }
        /// <summary>
        /// ishas and counts are strings rather than bool or int, so callers must parse them.
        /// </summary>
        public string ishas { get; set; }
        public string counts { get; set; }
    }
}
