/*
 * Extends the supplier entity with an area name held in one extra field and adds no behaviour to
 * the inherited properties.
 */
using Evsatra.Base.Utility;

namespace Evsatra.Busi.Entity
{  /// <summary>
    /// 供应商表实体
    /// </summary>
    public class JXC_B_SellerEX : JXC_B_Seller
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public JXC_B_SellerEX() { }
        
        /// <summary>
        /// 地区名称
        /// </summary>
        private string _areaname;

        /// <summary>
        /// Not filled from AreaCode, so it stays null until a caller sets it.
        /// </summary>
        public string AreaName
        {
            set { _areaname = value; }
            get { return _areaname; }
        }
    }
}
