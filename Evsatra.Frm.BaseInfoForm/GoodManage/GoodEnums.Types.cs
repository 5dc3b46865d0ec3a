namespace Evsatra.Frm.BaseInfoForm
{
    /// <summary>
    /// 商品类型，同 frmGoodDetail.GoodType (Global.GetGoodTypeValue): 0 药品, 1 器械 (非药品: 注册证号/管理分类), 5 中药饮片;
    /// 入驻商品 has no name in that list and takes the next free code
    /// </summary>
    public static class GoodTypeEnum
    {
        public enum DrugType { 中西成药 = 0, 非药品 = 1, 中药饮片 = 5, 经营部门入驻商品 = 6 }
    }

    /// <summary>
    /// 拆零销售方式，同 frmGoodDetail.cmbBStmMode.SelectedIndex: 0 未选择, 1 剂量, 2 单位
    /// </summary>
    public enum SellModeType { 未选择 = 0, 剂量 = 1, 单位 = 2 }

    /// <summary>
    /// 建档方式，同 EnumDataAddType: 0 手工, 1 注册 (按生产厂家), 2 标准库
    /// </summary>
    public enum addType { 手工建档 = 0, 按生产厂家建档 = 1, 按标准建档 = 2 }

    /// <summary>
    /// 窗体操作类型，同 frmGoodDetail.OperType (int): 2 查看
    /// </summary>
    public static class OperationType
    {
        public const int ViewForm = 2;
    }

    /// <summary>
    /// 取新商品编码时的商品类型 (JXC_Good_BaseInfoService.GetMaxGoodCode)
    /// </summary>
    public static class GoodInfoType
    {
        public const int GoodInfoAdd = 0;
    }

    /// <summary>
    /// 月汇总类型，同 frmDataParamEdit.BindCmbMonBatchType: 0, 1
    /// </summary>
    public enum MonBatchTypeEnum { 杭州 = 0, 湖南 = 1 }
}

namespace Evsatra.Common.Query
{
    public static class EntEnum
    {
        /// <summary>
        /// 商品维护标志 JXC_Good_BaseInfo.MaintanceFlag，同 frmGoodDetail.OperType: 0 新增, 1 修改
        /// </summary>
        public enum GoodEditType { NEW = 0, EDIT = 1 }
    }
}
