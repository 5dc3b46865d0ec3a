using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Frm.TradeManage.SpotCheckOut;

namespace Evsatra.Frm.TradeManage.Destroy
{
    /// <summary>
    /// 销毁单登记 (frmDestroy 的编辑页, frmDestroyEdit): the spot-check register (UcSpotCheckEdit) over the same
    /// tables (JXC_Trd_LOMain/LOList, executor and supervisor), for bills numbered and stock-adjusted as XH.
    /// </summary>
    public class UcDestroyEdit : UcSpotCheckEdit
    {
        /// <summary>
        /// 由不合格品登记转来销毁时的不合格记录；此时新单号记入 Global.DicBillNo["XH"]（取消时由登记界面删除该单）
        /// </summary>
        public jxc_trd_disquality DisQuality { get; set; }

        protected override string BillType { get { return "XH"; } }

        public override string GetNo()
        {
            string no = base.GetNo();
            if (DisQuality != null)
            {
                Global.DicBillNo["XH"] = no;
            }
            return no;
        }
    }
}
