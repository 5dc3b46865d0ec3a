using Evsatra.Common.SysCommon;

namespace Evsatra.Frm.BaseInfoForm
{
    /// <summary>
    /// 商品编辑窗体操作类型，同 frmGoodDetail.OperType: 0 新增, 1 修改, 2 查看
    /// </summary>
    public enum EnumGoodOperType { Add = 0, Edit = 1, Detail = 2 }

    /// <summary>
    /// 生产日期/效期精度，同 CommonHandle.Accurate_*
    /// </summary>
    public enum EnumDateType { Month = CommonHandle.Accurate_Month, Days = CommonHandle.Accurate_Day, None = CommonHandle.Accurate_None }

    /// <summary>
    /// 提成方式，同 frmGoodDetail.SetRdBtnGp: 0 不提成, 1 按比例, 2 固定金额
    /// </summary>
    public enum EnumCommMethod { None = 0, ByProportion = 1, ByFixed = 2 }

    public enum DragUpSalePorfitCalcMehtod { 不提成 = 0, 比率 = 1, 金额 = 2 }

    /// <summary>
    /// 商品状态，同 Global.GoodsState_*
    /// </summary>
    public enum UsedStateEnum { 未启用 = Global.GoodsState_New, 启用 = Global.GoodsState_Using, 限制使用 = Global.GoodsState_ForbidUse, 停用 = Global.GoodsState_StopUse }

    /// <summary>
    /// 批量设置提成方式写入 JXC_GOOD_BASEINFO.CommMethod，同 EnumCommMethod
    /// </summary>
    public enum EnumGoodCommMethod { CommissionRatio = EnumCommMethod.ByProportion, FixedAmount = EnumCommMethod.ByFixed }

    /// <summary>
    /// 编辑窗体操作类型，同 frmPresentEdit.OperType: 1 新增, 2 修改, 3 查看
    /// </summary>
    public static class StyleEnum
    {
        public enum btnStyle { btnCreat = 1, btnUpdate = 2, btnDetail = 3 }
    }
}
