using Evsatra.Common.SysCommon;

namespace Evsatra.Frm.StatisticQuery.BuyInRecord
{
    /// <summary>
    /// 验收记录（中药）：the receipt lines of Chinese herbal pieces
    /// </summary>
    public class ucBuyInRecordZY : ucBuyInRecordXY
    {
        public ucBuyInRecordZY()
        {
            GoodType = GoodsGBTypeEnum.中药饮片;
        }
    }
}
