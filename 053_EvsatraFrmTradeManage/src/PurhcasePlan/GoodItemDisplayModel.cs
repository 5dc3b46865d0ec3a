using System.Windows.Forms;

namespace Evsatra.Frm.TradeManage.PurhcasePlan
{
    /// <summary>
    /// 商品信息详细列表显示模式
    /// </summary>
    public enum GoodItemDisplayModel
    {
        /// <summary>
        /// 系列商品格式（横排）
        /// </summary>
        Horizontcal = 0,
        /// <summary>
        /// 单一商品格式（竖排）
        /// </summary>
        Vertical = 1
    }
}
