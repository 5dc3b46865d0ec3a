using Evsatra.Frm.TradeManage.SpotCheckOut;

namespace Evsatra.Frm.TradeManage.Destroy
{
    /// <summary>
    /// 销毁单详细/审核/删除 (UcDestroyMain: Flag 0/1/2): the spot-check bill dialog (frmSpotCheckMain), whose
    /// stock adjustments are typed XH.
    /// </summary>
    public class frmDestroyMain : frmSpotCheckMain
    {
        protected override string BillType { get { return "XH"; } }

        public frmDestroyMain()
        {
            Text = "销毁单";
        }
    }
}
