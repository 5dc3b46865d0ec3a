using Evsatra.Frm.TradeManage.SpotCheckOut;

namespace Evsatra.Frm.TradeManage.Destroy
{
    /// <summary>
    /// 销毁明细 (frmDestroy 的明细页): the spot-check line list (UcSpotCheckList) over the XH bills.
    /// </summary>
    public class UcDestroyList : UcSpotCheckList
    {
        protected override string BillType { get { return "XH"; } }
    }
}
