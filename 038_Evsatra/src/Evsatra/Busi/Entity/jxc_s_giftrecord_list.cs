/*
 * Gift record detail row: each instance holds one product line under a gift record, linked by
 * GiftMainID and SaleNo, with product, price, quantity and batch fields. It has no logic, and
 * nearly every numeric or flag field is nullable.
 */
namespace Evsatra.Busi.Entity
{
    public class jxc_s_giftrecord_list
    {
        public string ID { get; set; }

        public string GiftMainID { get; set; }

        public string SaleNo { get; set; }

        public string Goodcode { get; set; }
        public string GoodStdCode { get; set; }

        public string GbCode { get; set; }

        public string GoodBarCode { get; set; }

        public int? GoodType { get; set; }

        public string GoodName { get; set; }

        public string ProductName { get; set; }

        public string Factory { get; set; }

        public string FactoryAddr { get; set; }

        public string Style { get; set; }

        public string Unit { get; set; }

        public bool? IsCanRetail { get; set; }

        public string RetailUnit { get; set; }


        public decimal? Cost { get; set; }

        public decimal? SalePrice { get; set; }

        /// <summary>
        /// Nullable int quantity, while the money fields are nullable decimals, so an unset
        /// quantity reads as null and not as 0.
        /// </summary>
        public int? Qty { get; set; }

        public string BatchNo { get; set; }


        public decimal? TotalAmt { get; set; }

        public decimal? GiftPrice { get; set; }

    }


}
