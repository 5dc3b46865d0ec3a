using System;

namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 商品储存(货位)主表 jxc_good_storemain
    /// </summary>
    public class JXC_Good_StoreMain
    {
        /// <summary>
        /// 主键
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// 储存编号
        /// </summary>
        public string StoreCode { get; set; }

        /// <summary>
        /// 储存名称
        /// </summary>
        public string StoreName { get; set; }

        /// <summary>
        /// 助记码
        /// </summary>
        public string DoCode { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 状态(0未审核 1已审核)
        /// </summary>
        public int State { get; set; }

        /// <summary>
        /// 商品数
        /// </summary>
        public int GoodQty { get; set; }

        /// <summary>
        /// 首次时间
        /// </summary>
        public DateTime? FirstTime { get; set; }

        /// <summary>
        /// 制单人ID
        /// </summary>
        public int? MakerID { get; set; }

        /// <summary>
        /// 制单人
        /// </summary>
        public string MakerName { get; set; }

        /// <summary>
        /// 制单时间
        /// </summary>
        public DateTime MakerTime { get; set; }

        /// <summary>
        /// 审核人ID
        /// </summary>
        public int? AuditID { get; set; }

        /// <summary>
        /// 审核人
        /// </summary>
        public string AuditName { get; set; }

        /// <summary>
        /// 审核时间
        /// </summary>
        public DateTime? ChkTime { get; set; }

        /// <summary>
        /// 修改人ID
        /// </summary>
        public int? ModifyID { get; set; }

        /// <summary>
        /// 修改人
        /// </summary>
        public string ModifyName { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime? ModifyTime { get; set; }
    }
}
