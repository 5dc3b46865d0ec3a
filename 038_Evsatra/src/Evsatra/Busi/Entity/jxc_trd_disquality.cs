using System;
using Evsatra.Base.Utility;
using System.Data.Common;

namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 不良品记录
    /// </summary>
    public class jxc_trd_disquality
    {
        /// <summary>
        /// 记录编号
        /// </summary>
        public string DisNo { get; set; }
        /// <summary>
        /// 申报员姓名
        /// </summary>
        public string ApplyName { get; set; }
        /// <summary>
        /// 申报时间
        /// </summary>
        public DateTime? ApplyTime { get; set; }
        /// <summary>
        /// 商品编码
        /// </summary>
        public string GoodCode { get; set; }
        /// <summary>
        /// 商品名称
        /// </summary>
        public string GoodName { get; set; }
        /// <summary>
        /// 规格
        /// </summary>
        public string Style { get; set; }
        /// <summary>
        /// 单位
        /// </summary>
        public string Unit { get; set; }
        /// <summary>
        /// 厂家
        /// </summary>
        public string Factory { get; set; }
        /// <summary>
        /// 批准文号
        /// </summary>
        public string ApvNo { get; set; }
        /// <summary>
        /// 批号
        /// </summary>
        public string BatchNo { get; set; }
        /// <summary>
        /// 不良数量
        /// </summary>
        public int? Quantity { get; set; }
        /// <summary>
        /// 采购价格
        /// </summary>
        public decimal? Price { get; set; }
        /// <summary>
        /// 生产日期
        /// </summary>
        public string MftTime { get; set; }
        /// <summary>
        /// 有效期
        /// </summary>
        public string UsefulTime { get; set; }
        /// <summary>
        /// 状态0待处理1已处理2待审核3审核止回
        /// </summary>
        public int? Status { get; set; }
        /// <summary>
        /// 来源
        /// </summary>
        public string Source { get; set; }
        /// <summary>
        /// 不良原因
        /// </summary>
        public string DisReason { get; set; }
        /// <summary>
        /// 审核人员姓名
        /// </summary>
        public string AuditName { get; set; }
        /// <summary>
        /// 审核时间
        /// </summary>
        public DateTime? AuditTime { get; set; }
        /// <summary>
        /// 审核意见
        /// </summary>
        public string AuditOpinion { get; set; }
        /// <summary>
        /// 不良品处理意见 
        /// </summary>
        public string DealOpinion { get; set; }
        /// <summary>
        /// 不良品处理结果
        /// </summary>
        public string DealInfo { get; set; }
        /// <summary>
        /// 记录人姓名
        /// </summary>
        public string RecordName { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 连锁Code
        /// </summary>
        public string CorpCode { get; set; }

        /// <summary>
        /// Each new record gets its own GUID string as its key, unless a loaded value overwrites
        /// it.
        /// </summary>
        public string ID { get; set; } = CommonUtil.CreateGUID();
    }
}
