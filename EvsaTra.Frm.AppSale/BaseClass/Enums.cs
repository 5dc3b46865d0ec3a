namespace Evsatra.Frm.AppSale.BaseClass.Entity
{
    /// <summary>
    /// The values of the ShiftDutyType parameter (交班类型: 0 till and cashier, 10 till only,
    /// 20 cashier only, 30 the store), as the shift and shift-report queries test it.
    /// </summary>
    public enum ShiftDutyTypeStatus
    {
        按机器人员统一交班 = 0,
        按机器统一交班 = 10,
        按人员统一交班 = 20,
        按店交班 = 30
    }

    /// <summary>The range a shift report covers, by the same ShiftDutyType values.</summary>
    public enum ShiftDutyRangeEnum
    {
        收银机和员工 = 0,
        收银机 = 10,
        员工 = 20
    }

    /// <summary>
    /// ShiftDutyType values as the sale statistics test them: the till (10) restricts to this till's
    /// bills; the cashier (20) and the whole store (30) see every till's; below ShiftDutyTypeStore
    /// (0, till and cashier) and for the cashier the figures are also the logged-in user's.
    /// </summary>
    public static class DCParam
    {
        public const int ShiftDutyTypeStore = 10;
        public const int ShiftDutyTypeMachine = 10;
        public const int ShiftDutyTypePharacist = 20;
        public const int ShiftDutyTypeWholeStore = 30;
    }

    /// <summary>Where the line-edit panel puts the focus (DefaultSaleEditFocuse: 1 seller, 2 quantity, 3 price, 4 discount).</summary>
    public enum EnumSaleEditFocuse
    {
        SaleMan = 1,
        Num = 2,
        Price = 3,
        Discount = 4
    }

    /// <summary>
    /// 移动支付结算类型 (the SettlementType parameter): 2 法人结算, whose route takes the till's own pay
    /// setting (GetPaySetting(0)); 3 星辰中信支付, paid against the 中信 order number (ZxPayOrderNo);
    /// 微施类, the QR code shown on the customer display, takes the next value.
    /// </summary>
    public enum SettlementTypeEnum
    {
        好医生 = 2,
        好兴支付 = 3,
        微施类 = 4
    }

    /// <summary>
    /// Goods types (jxc_good_baseinfo.GoodType) the sale tests by name: 服务项目 (7), the service items that the
    /// goods queries let through without batch or stock.
    /// </summary>
    public static class JXC_Enum_GoodsType
    {
        public const int 服务项目 = 7;
    }

    /// <summary>药品类型 (GoodType) as the return tests it: fuwu, the service items (JXC_Enum_GoodsType.服务项目).</summary>
    public enum YpType
    {
        fuwu = 7
    }

    /// <summary>
    /// ShiftDutyType values the till's heartbeat tests: from POS_Sale (20, 仅按收银员) up, a shift may be taken
    /// over from another till, so each till keeps LastActiveTime and answers IsShiftDuty (PageShiftDuty's >= 20).
    /// </summary>
    public enum ShiftDutyType
    {
        POS_Sale = 20
    }

    /// <summary>集采 (jxc_good_baseinfo.IsChainPurchase): 1, the goods that must be sold against a chain purchase.</summary>
    public enum EnumChainPurchase
    {
        必须进行集采 = 1
    }

    /// <summary>jxc_trd_rcpforsale.Flag: 新增 (1), the prescription registration that MySQL.GetRCP saves with the sale.</summary>
    public enum Enum_Flag
    {
        新增 = 1
    }
}
