namespace Evsatra.Busi.Entity
{
    using System;

    /// <summary>
    /// 商品效期预警设置 
    /// </summary>
    [Serializable]
    public class jxc_b_CommLevel
    {
        /// <summary>
        /// 商品效期预警设置ID
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 设置名称
        /// </summary>
        public string CommLevel { get; set; }

        /// <summary>
        /// 提醒方式
        /// </summary>
        public int CommLevelMethod { get; set; }

        /// <summary>
        /// 提醒数量
        /// </summary>
        public decimal CommLevelQty { get; set; }

        /// <summary>
        /// 创建人ID
        /// </summary>
        public int CreatorId { get; set; }

        /// <summary>
        /// 创建人
        /// </summary>
        public string Creator { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime { get; set; }
    }
}
