/*
 * Turns an EnumFrm value into a newly built form, so callers open the base-information screens
 * through one static method. Each call constructs a fresh instance and nothing is cached or shared
 * between calls, so the caller owns the returned form and decides how to show it.
 */
using Evsatra.Frm.BaseInfoForm.SystemParam;
using Evsatra.Frm.BaseInfoForm.BaseSet;
using Evsatra.Frm.BaseInfoForm.GoodManage;
using Evsatra.Frm.BaseInfoForm.Supplier;
using System.Windows.Forms;
using Evsatra.Common.SysCommon;
using Evsatra.Frm.BaseInfoForm.GoodAdjPrc;
using Evsatra.Frm.BaseInfoForm.PresentSet;
using Evsatra.Common.UserDataCrl.QueryGood;
using Evsatra.Frm.BaseInfoForm.SolvivexFacty;

namespace Evsatra.Frm.BaseInfoForm
{
    public class ModulProtal
    {
        /// <summary>
        /// 获取目标窗口实例
        /// </summary>
        /// <param name="enumFrm">目标窗口类型</param>
        /// <returns>实例化后的窗体</returns>
        public static Form GetTargetForm(EnumFrm enumFrm)
        {
            // Every switch branch assigns this, so the return never sees an unassigned or null
            // form.
            Form frm;
            switch (enumFrm)
            {
                case EnumFrm.frmDataParam:
                    frm = new frmDataParamEdit();
                    break;
                case EnumFrm.frmBaseSetting://重要数据配置
                    frm = new frmBaseSetting();
                    break;
                case EnumFrm.frmGoodInfo://药品数据维护
                    frm = new frmGoodInfo();
                    break;
                case EnumFrm.QueryGoodMange://药品管理--药品维护
                    frm = new GoodMange();
                    break;
                case EnumFrm.frmSupplier://供应商数据维护
                    frm = new frmSupplierTapMenu();
                    break;
                case EnumFrm.frmGoodAdjPrc://药品调价
                    frm = new frmGoodAdjPrc();
                    break;
                case EnumFrm.frmPresentSet://赠品设置
                    frm = new frmPresentInfo();
                    break;
                case EnumFrm.frmSolvivexInfo://与厂家数据交互方法
                    frm = new frmSolvivexFactyInfo();
                    break;
                case EnumFrm.QueryCustonServiceWx://客户关怀--微信平台
                    frm = new weixin();
                    break;
                // Any EnumFrm value without its own case here gets an empty plain Form instead of
                // an exception, so the caller sees a blank window rather than an error.
                default:
                    frm = new Form();
                    break;
            }

            return frm;
        }
    }
}
