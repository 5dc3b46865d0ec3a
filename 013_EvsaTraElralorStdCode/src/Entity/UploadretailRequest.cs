using System;

namespace EvsaTra.Elralor.StdCode.Entity
{
    /// <summary>
    /// TOP API: alibaba.alihealth.drugtrace.topLsyd.uploadretail request
    /// </summary>
    public class UploadretailRequest
    {
        /// <summary>
        /// 必填
        /// 退货单编号
        /// </summary>
        public string bill_code { get; set; }

        /// <summary>
        /// 必填
        /// 退货日期
        /// </summary>
        public DateTime? bill_time { get; set; }

        /// <summary>
        /// No constraint on the value is given here, and it is passed to the platform unchanged.
        /// bill_code, bill_time and trace_codes are required.
        /// </summary>
        public int? bill_type { get; set; }

        /// <summary>
        /// 非必填
        /// 接入方pid
        /// </summary>
        public string ref_user_id { get; set; }

        /// <summary>
        /// 必填
        /// 追溯码列表
        /// </summary>
        public string trace_codes { get; set; }
    }
}
