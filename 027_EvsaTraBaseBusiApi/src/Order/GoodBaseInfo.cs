/*
 * Shared product record that GoodsCartInfo and GoodsDetailsInfo extend, so fields added here
 * appear in both cart and detail data.
 */
namespace EvsaTra.Base.Busi.Api.Order
{
    public class GoodBaseInfo
    {
        /// <summary>
        /// spid, spmch, ImgUrl and kcshl have initial values, so a new instance shows them until
        /// the code that fills it overwrites each one.
        /// </summary>
        public string spid { get; set; } = "00011";

        public string spbh { get; set; }

        public string spmch { get; set; } = "商品名称";

        public string shpgg { get; set; }

        public string dw { get; set; }

        public string shpchd { get; set; }

        public string ywy { get; set; }

        public string dh { get; set; }

        public string ImgUrl { get; set; } = "https://ss0.bdstatic.com/94oJfD_bAAcT8t7mm9GUKT-xh_/timg?image&quality=100&size=b4000_4000&sec=1513826350&di=073427cf6beea1e36f7328e22b02ba40&src=http://www.qgyyzs.net/upload/2013-10/qgyyzs_20131031165412890.jpg";
        public decimal kcshl { get; set; } = 10;

        public string zbz { get; set; }

        /// <summary>
        /// sxrq is typed object, unlike the fields around it, so readers must check its runtime
        /// type.
        /// </summary>
        public object sxrq { get; set; }

        public string pihao { get; set; }

        public decimal zdshj { get; set; }

        public string jixing { get; set; }

        public decimal lshj { get; set; }

        public string lb { get; set; }

        public string GoodCode { get; set; }

        /// <summary>
        /// 供应商ID
        /// </summary>
        public string SupplierId { get; set; }
        /// <summary>
        /// 供应商名称
        /// </summary>
        public string Supplier { get; set; }
    }
}
