/*
 * Plain data record for one company's login transition image: its URL, redirect target, display
 * index, in-use and default flags, creation time and app type. It contains no logic.
 */
using System;

namespace EvsaTra.Base.Busi.Api.ElralorServer.Entity
{
    /// <summary>
    /// 企业登录过渡图片：
    /// </summary>
    public class CorpLoginImg
    {
        public long Id { get; set; }
        public string CorpCode { get; set; }
        public string Url { get; set; }
        public string Redirection { get; set; }
        /// <summary>
        /// Ordering value only; no member here enforces uniqueness among a company's images.
        /// </summary>
        public int Index { get; set; }
        public bool IsUse { get; set; }
        /// <summary>
        /// Two separate flags; nothing in the class stops several images from being marked default.
        /// </summary>
        public bool IsDefault { get; set; }
        public DateTime CreateTime { get; set; }
        public int AppType { get; set; }
    }
}
