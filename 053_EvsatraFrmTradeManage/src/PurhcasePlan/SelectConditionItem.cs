using System.Drawing;
using Evsatra.Busi.Entity;

namespace Evsatra.Frm.TradeManage.PurhcasePlan
{
    /// <summary>
    /// One chip: its condition, whether it is selected, and where it is drawn in pnlMiddle. Rec is
    /// empty while the chip is hidden.
    /// </summary>
    public class SelectConditionItem
    {
        /// <summary>
        /// 查询条件
        /// </summary>
        public jxc_s_SelectCondition SelectCondition { get; set; }
        /// <summary>
        /// 是否选中
        /// </summary>
        public bool IsSelect { get; set; }=false;

        /// <summary>
        /// 当前矩形区域
        /// </summary>
        public Rectangle Rec { get; set; }
    }
}
