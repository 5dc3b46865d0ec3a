/*
 * Order and refund payloads. OrderRequest and RefundRequest each carry a tradeNo, a whole-number
 * price and a list of line items, either OrderDetails or RefundDetails. Every list property is
 * null until set, so a caller must assign one before adding items. The classes hold data only:
 * nothing here sums line prices or checks them against the header price.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.ShanDongRequest
{
    public class RefundRequest
    {
        public string refundNo { get; set; }
        public string tradeNo { get; set; }
        public int refundType { get; set; }
        /// <summary>
        /// An int, so it holds whole numbers only. The price fields on the detail rows are int too,
        /// while OrderDetails.amount is decimal.
        /// </summary>
        public int price { get; set; }
        public List<RefundDetails> details { get; set; }
    }

    public class RefundDetails
    {
        public string barCode { get; set; }
        public string name { get; set; }
        /// <summary>
        /// A string here, unlike the decimal amount in OrderDetails, so refund quantities are not
        /// parsed or validated.
        /// </summary>
        public string amount { get; set; }
        public int price { get; set; }
    }

    public class OrderRequest
    {

        public string tradeNo { get; set; }
        public int price { get; set; }

        /// <summary>
        /// Separate from phar_prac_cert_no below. Nothing here copies one into the other.
        /// </summary>
        public string pharCertNo
        {
            get;
            set;
        }
        /// <summary>
        /// 调剂药师姓名
        /// </summary>
        public string pharName
        {
            get;
            set;
        }
        public List<OrderDetails> details { get; set; }

        public string signNo
        {get;set;}
        /// <summary>
        /// 药师证书编码
        /// </summary>
        public string phar_prac_cert_no { get; set; }

        /// <summary>
        /// 处方医师姓名
        /// </summary>
        public string prsc_dr_name { get; set; }

        /// <summary>
        /// 处方医师类别
        /// </summary>
        public string prsc_dr_cert_type { get; set; }

        /// <summary>
        /// 处方医师身份证
        /// </summary>
        public string prsc_dr_certno { get; set; }

        /// <summary>
        /// 医疗服务机构费用结算类型 
        /// </summary>
        public string hi_feesetl_type
        {
            get;
            set;
        }


    }
    public class OrderDetails
    {
        public string typeCatalogue { get; set; }
        public string barCode { get; set; }
        public string name { get; set; }
        public int price { get; set; }
        /// <summary>
        /// amount and Amount are two distinct properties, because C# names are case-sensitive.
        /// Setting one leaves the other at 0.
        /// </summary>
        public decimal amount { get; set; }
        public string rxDrordNo { get; set; }
        public string drugType { get; set; }
        public string hilistCode { get; set; }
        /// <summary>
        /// Separate from hilistCode. No code here links the two.
        /// </summary>
        public string hilistCodeOP {
            get;
            set;
        }

        public string hilistNameOP { get; set; }
        public string hilistName { get; set; }
        public string fixmedinsHilistId { get; set; }
        public string fixmedinsHilistName { get; set; }
        public string drugstdCode { get; set; }
        public string prcunt { get; set; }
        public string outRecipe { get; set; }
        public string spec { get; set; }
        public string typeOP { get; set; }

        public string invoItem { get; set; }
        /// <summary>
        /// 药品剂型
        /// </summary>
        public string dosform
        {
            get;
            set;
        }

        /// <summary>
        /// 发药药品数量
        /// </summary>
        public decimal Amount
        {
            get;
            set;
        }

        /// <summary>
        /// 生产厂家
        /// </summary>
        public string Prescriber
        {
            get;
            set;
        }

        /// <summary>
        /// 批准文号
        /// </summary>
        public string aprvno
        {
            get;
            set;
        }

    }
}
