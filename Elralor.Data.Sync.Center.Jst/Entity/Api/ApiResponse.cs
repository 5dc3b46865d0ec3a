// Missing own code of 016, written from its callers (JstApi, FrmConifg, JstDataUtil): the open API's replies.
using System.Collections.Generic;

namespace Elralor.Data.Sync.Center.Jst.Entity.Api
{
    /// <summary>
    /// Holds the status fields common to the replies: code, msg and issuccess. The paged reply and
    /// the order reply both derive from it, so their outcome can be checked before their data is
    /// read.
    /// </summary>
    public class ApiResponse
    {
        public int code { get; set; }
        public string msg { get; set; }
        public bool issuccess { get; set; }
    }

    /// <summary>
    /// Wraps one page of a paged query, with T as the row type (for example
    /// PartnerQueryResponseData). The position in the paging is carried by page_index, page_size
    /// and has_next.
    /// </summary>
    public class ApiQueryResponse<T> : ApiResponse
    {
        public int page_index { get; set; }
        public int page_size { get; set; }
        public bool has_next { get; set; }
        /// <summary>
        /// Starts as an empty list, so a newly constructed reply iterates as zero rows rather than
        /// throwing on null.
        /// </summary>
        public List<T> datas { get; set; } = new List<T>();
    }

    /// <summary>分仓</summary>
    public class PartnerQueryResponseData
    {
        public long wms_co_id { get; set; }
        public string name { get; set; }
    }

    /// <summary>
    /// Repeats the paging fields of ApiQueryResponse but returns its rows in orders, not datas.
    /// Orders has no initializer, so it stays null unless the reply fills it.
    /// </summary>
    public class ApiOrderQuery : ApiResponse
    {
        public int page_index { get; set; }
        public int page_size { get; set; }
        public bool has_next { get; set; }
        public List<OrdersSingleQueryResponse> orders { get; set; }
    }

    /// <summary>
    /// Describes one order. Identifiers such as co_id, shop_id and o_id are long, dates are kept as
    /// raw strings, and money is decimal.
    /// </summary>
    public class OrdersSingleQueryResponse
    {
        public long co_id { get; set; }
        public long shop_id { get; set; }
        public string shop_name { get; set; }
        public string shop_site { get; set; }
        public string shop_status { get; set; }
        public string shop_buyer_id { get; set; }
        public long drp_co_id_from { get; set; }
        public long drp_co_id_to { get; set; }
        public long o_id { get; set; }
        public string so_id { get; set; }
        public string order_from { get; set; }
        public string type { get; set; }
        /// <summary>
        /// Order_date, modified, created, pay_date and the other date fields are strings, so any
        /// parsing or comparison as time is left to whoever reads them.
        /// </summary>
        public string order_date { get; set; }
        public string modified { get; set; }
        public string created { get; set; }
        public string status { get; set; }
        /// <summary>
        /// Pay_amount, paid_amount, free_amount and freight are decimal, so sums of them stay exact
        /// in base ten.
        /// </summary>
        public decimal pay_amount { get; set; }
        public decimal paid_amount { get; set; }
        public decimal free_amount { get; set; }
        public decimal freight { get; set; }
        public string labels { get; set; }
        public string remark { get; set; }
        public string creator_name { get; set; }
        public string referrer_id { get; set; }
        public string referrer_name { get; set; }
        public string outer_pay_id { get; set; }
        public string pay_date { get; set; }
        public string currency { get; set; }
        public string buyer_message { get; set; }
        public string receiver_country { get; set; }
        public string receiver_state { get; set; }
        public string receiver_city { get; set; }
        public string receiver_district { get; set; }
        public string receiver_town { get; set; }
        public string receiver_address { get; set; }
        public string receiver_zip { get; set; }
        public string receiver_name { get; set; }
        public string receiver_mobile { get; set; }
        public string receiver_email { get; set; }
        public string end_time { get; set; }
        public string lc_id { get; set; }
        public string logistics_company { get; set; }
        public string l_id { get; set; }
        public long wms_co_id { get; set; }
        public string plan_delivery_date { get; set; }
        public string send_date { get; set; }
        public bool is_cod { get; set; }
        public string invoice_title { get; set; }
        public string invoice_type { get; set; }
        public string buyer_tax_no { get; set; }
        /// <summary>
        /// Items and pays start as empty lists, so a new order with no lines or payments still
        /// enumerates without a null check.
        /// </summary>
        public List<OrdersSingleQueryItem> items { get; set; } = new List<OrdersSingleQueryItem>();
        public List<OrdersSinglePay> pays { get; set; } = new List<OrdersSinglePay>();
    }

    /// <summary>
    /// Describes one order line: qty is an integer count, while price, base_price and amount are
    /// decimal.
    /// </summary>
    public class OrdersSingleQueryItem
    {
        public string sku_id { get; set; }
        public string shop_sku_id { get; set; }
        public string name { get; set; }
        public decimal price { get; set; }
        public decimal base_price { get; set; }
        public int qty { get; set; }
        public decimal amount { get; set; }
        public bool is_gift { get; set; }
        public string outer_oi_id { get; set; }
        public string raw_so_id { get; set; }
    }

    /// <summary>
    /// Describes one payment on an order. Its pay_date is a string, as on the order, and amount is
    /// decimal.
    /// </summary>
    public class OrdersSinglePay
    {
        public string pay_id { get; set; }
        public string outer_pay_id { get; set; }
        public string pay_date { get; set; }
        public decimal amount { get; set; }
        public string payment { get; set; }
        public string buyer_account { get; set; }
    }
}
