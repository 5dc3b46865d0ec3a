namespace Evsatra.Frm.MemberManage
{
    using System.Windows.Forms;
    using Evsatra.Common.SysCommon;
    using Evsatra.Frm.MemberManage.Integral;
    using Evsatra.Frm.MemberManage.IntegralSet;
    using Evsatra.Frm.MemberManage.MemberInfo;

    /// <summary>
    /// Maps the main window's member menu choices to this part's screens; unknown choices get a blank Form.
    /// </summary>
    public class ModulProtal
    {
        public static Form GetTargetForm(EnumFrm enumFrm)
        {
            switch (enumFrm)
            {
                // 会员档案资料 / 会员信息
                case EnumFrm.frmMemberInfoManage:
                case EnumFrm.frmMemQuery:
                case EnumFrm.frmSalesman:
                    return new frmMemMenu();
                // 会员积分查询 / 积分兑换
                case EnumFrm.frmIntegralQuery:
                case EnumFrm.frmMemDrugCardTrd:
                    return new frmIntegral();
                // 积分兑换设置
                case EnumFrm.frmIntegralExchangeSet:
                    return new frmIntegralInfo();
            }
            return new Form();
        }
    }
}
