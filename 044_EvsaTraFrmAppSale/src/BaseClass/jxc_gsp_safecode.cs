/*
 * Links a good and batch to a single code and a comma-separated SafeCodes string, plus the numbers
 * of buy-in, sale, return-in and return-out documents, each with its own nullable upload state.
 * Every member is an auto-property, and the value-typed members are nullable, so an unset value
 * stays null rather than 0.
 */
using System;

namespace Evsatra.Busi.Entity
{
    public class jxc_gsp_safecode
    {
        public int? Id { get; set; }

        public string GoodCode { get; set; }

        public string BatchNo { get; set; }

        /// <summary>
        /// SafeCode and SafeCodes are stored separately; nothing here splits SafeCodes or keeps it
        /// consistent with SafeCode.
        /// </summary>
        public string SafeCode { get; set; }

        /// <summary>
        /// 多条用‘,’分隔
        /// </summary>
        public string SafeCodes { get; set; }

        public string BuyInNo { get; set; }

        public string SaleNo { get; set; }

        public string RtnInNo { get; set; }

        public string RtnOutNo { get; set; }

        /// <summary>
        /// 国家商品编码
        /// </summary>
        public string GoodStdCode { get; set; }

        /// <summary>
        /// 国标编码
        /// </summary>
        public string GbCode { get; set; }

        public int? GoodType { get; set; }

        public string GoodBarCode { get; set; }

        public string GoodName { get; set; }

        public string ProductName { get; set; }

        public string DoCode { get; set; }

        public string DoesType { get; set; }

        public string Style { get; set; }

        public string Factory { get; set; }

        public string FactoryAddr { get; set; }

        public int? DrugType { get; set; }

        public string ApvNo { get; set; }

        /// <summary>
        /// 录入来源KF（1、进货；2、已验已入；3、修改；4、导入；5、配送入库）
        /// </summary>
        public int? InputFrom { get; set; }

        /// <summary>
        /// The four upload states pair with the four document-number fields above, and no meaning
        /// is attached to their values in this class.
        /// </summary>
        public int? BuyInUploadState { get; set; }

        public int? SaleUploadState { get; set; }

        public int? RtnInUploadState { get; set; }

        public int? RtnOutUploadState { get; set; }

        public DateTime? CreateTime { get; set; }

        public string CreateBy { get; set; }
    }
}
