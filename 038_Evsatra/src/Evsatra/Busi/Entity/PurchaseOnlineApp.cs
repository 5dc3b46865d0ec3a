using System;
namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 采购管理第三方APP应用
    /// </summary>
    public class PurchaseOnlineApp
    {
        /// <summary>
        /// The constructor leaves every property at its default value.
        /// </summary>
        public PurchaseOnlineApp()
        {

        }
        public int Id { get; set; }
        /// <summary>
        /// 应用的名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 应用的简介
        /// </summary>
        public string Specification { get; set; }
        /// <summary>
        /// 应用图标的名字
        /// </summary>
        public string IconFileName { get; set; }
        /// <summary>
        /// 应用的图标的连接
        /// </summary>
        public string IconUrl { get; set; }
        /// <summary>
        /// 应用连接
        /// </summary>
        public string Url { get; set; }
        /// <summary>
        /// 是否暂停使用
        /// </summary>
        public bool? IsStop { get; set; }
        /// <summary>
        /// 备注信息
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? Createtime { get; set; }
    }
}
