using System;
using System.Data;
using Evsatra.Common.SysCommon;

namespace Evsatra.Frm.TradeManage
{
    /// <summary>
    /// 常用药库单状态 (JXC_Good_StoreMain.State: 0未审核 1已审核; 禁用为已审核且禁用)
    /// </summary>
    public enum StoreMainState { UAudit = 0, Audit = 1, Disable = 2 }

    /// <summary>
    /// 常用药库启用/禁用后的状态值 (JXC_Good_StoreMainService.StoreEnableState 写入 State)
    /// </summary>
    public enum StoreEnableState { Enable = StoreMainState.Audit, Disable = StoreMainState.Disable }

    /// <summary>
    /// 单据状态
    /// </summary>
    public static class CommonData
    {
        /// <summary>审核状态 (State: 0未审核 1已审核)</summary>
        public enum EntityState { CheckYes = 1 }
    }

    /// <summary>
    /// 编辑方式 (Flag / frmGoodDetail.OperType: 0 新增, 1 修改)
    /// </summary>
    public enum DataStatus { DTS_New = 0, DTS_Update = 1 }

    /// <summary>
    /// 编辑界面的操作标志 (Flag: 0 新增, 1 修改)
    /// </summary>
    public enum EntityOptStateConst { Add = 0, Modify = 1 }

    /// <summary>
    /// 库存记录的变动方向 (UcBuyInEdit.GetBatchModel: 6 为减少，其余为增加)
    /// </summary>
    public enum BatchOper { InStock = 1 }

    /// <summary>
    /// 库存变动记录的方向 (UcBuyInEdit.GetAdjustModel: 6 为减少，其余为增加)
    /// </summary>
    public enum AdjustType { InStock = 1 }

    /// <summary>
    /// 下拉表头 (ComboBoxItemService 的 lx: -1 无表头)
    /// </summary>
    public enum DicType { None = -1 }

    /// <summary>
    /// 下拉数据类型
    /// </summary>
    public static class EnumUse
    {
        /// <summary>ComboBoxItemService 的 lx：1 以"全部"开头</summary>
        public enum ComboBoxDataType { 所有 = 1 }
    }

    /// <summary>
    /// 日期精度 (CommonHandle.Accurate_*: 0 精确到月, 1 精确到日, 2 不需要)
    /// </summary>
    public enum DATE_ACCURACY_TYPE { 到月 = CommonHandle.Accurate_Month, 到日 = CommonHandle.Accurate_Day }

    /// <summary>
    /// 单据类型（单号前缀，监管码按此查重）
    /// </summary>
    public enum TrdTypeEnum { TR }

    /// <summary>
    /// 业务枚举
    /// </summary>
    public static class BusiEnum
    {
        /// <summary>选商品的范围 (frmQueryGood.State: 5 为除停用外的所有商品)</summary>
        public enum GoodState { SelectGood = 5 }
    }

    /// <summary>
    /// 单据列表常量
    /// </summary>
    public static class EnumList
    {
        /// <summary>单据编辑方式 (Flag)：2 仅查看；6 冲回（库存反向，同 GetBatchModel 的 6）</summary>
        public static class FormBillsType
        {
            public const int List = 2;
            public const int Drawback = 6;
        }
    }

    /// <summary>
    /// 字典类型 (ComboBoxItemService.GetKeyList 的 lx 及 DataType：科室以"请选择"开头，同各处的 GetKeyList(0, "Dept"))
    /// </summary>
    public enum EnumKeyType { Dept = 0 }

    /// <summary>
    /// 商品查询范围 (frmQueryGood.State：入库查询为除停用外的所有商品，同 GoodSelectControl 的 5)
    /// </summary>
    public enum QueryGoodState { 入库查询 = 5 }

    /// <summary>JXC_Trd_LOMain 的字段名</summary>
    public enum LOMainFieldEnum { LoNo }

    /// <summary>JXC_Trd_LoList 的字段名</summary>
    public enum LOListFieldEnum { EnterTime }

    /// <summary>jxc_trd_moncode 的字段名</summary>
    public enum FWDT_Trd_MonCodeField { TrdNo }

    /// <summary>
    /// DataTable 行取值：列不存在或为空时取默认值
    /// </summary>
    public static class DataRowExtension
    {
        public static T GetValue<T>(this DataRow row, string columnName, T defaultValue)
        {
            if (row == null || !row.Table.Columns.Contains(columnName) || row.IsNull(columnName))
            {
                return defaultValue;
            }
            object value = row[columnName];
            if (value is T)
            {
                return (T)value;
            }
            try
            {
                return (T)Convert.ChangeType(value, typeof(T));
            }
            catch (Exception)
            {
                return defaultValue;
            }
        }
    }
}

namespace Evsatra.Frm.TradeManage.Rcp
{
    /// <summary>
    /// 处方类单据生成的销售单交易类型 (JXC_Trd_SaleMain.DealType：开方售药 4，同 DealTypeEnum.CashOrderSell)
    /// </summary>
    public enum DealType { 售药 = Evsatra.Busi.Entity.DealTypeEnum.CashOrderSell }
}
