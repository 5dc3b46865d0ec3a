namespace Evsatra.Common.SysCommon
{
    //特殊药品类别 (JXC_Good_BaseInfo.SpecialDrgType), the codes of ComboBoxItemService.GetSpecialDrugType
    public enum EnumSpecialDrugType
    {
        HanMaFuFang = 0,
        DanBaiTongHua = 1,
        TaiLeiZhiJi = 2,
        JingShenYaoPin = 3,
        MaZuiYaoPin = 4,
        KangShengSu = 5
    }

    //特殊药品类别, the same codes under English names
    public enum EnumSpecialDrgType
    {
        Ephedrine = 0,
        AnabolicsteroidAgent = 1,
        Peptide = 2,
        Psychotropic = 3,
        Narcotic = 4,
        Antibiotic = 5
    }

    //贮存条件 (JXC_Good_BaseInfo.StorageCdtion): 0 常温区, 1 阴凉区, 2 冷藏区 (ComboBoxItemService.GetStorageCondition)
    public enum EnumGoodStorageCondition
    {
        ChangWen = 0,
        YinLiang = 1,
        LengCang = 2
    }

    //贮存条件, the same codes under English names
    public enum EnumStorageCondition
    {
        RAT = 0,
        Shade = 1,
        Refrigeration = 2
    }

    //计量单位的选择: the JXC_B_CalculateUnit.IsPackUnit value, 1 包装单位, 0 零售单位
    public enum BaseChooseType
    {
        RetailUnit = 0,
        Unit = 1
    }

    //商品添加方式 (JXC_Good_BaseInfo.AddType): a good taken from the cloud catalogue is stored as 0, as the newer picker writes it
    public enum EnumGoodAddtype
    {
        YunDownload = 0
    }

    //单据状态: 1 填单 (a good so added is in use, State 1, as the newer picker writes it)
    public enum EnumJxcBusinFormState
    {
        FillForm = 1
    }

    //企业状态 (Global.CorpStatus): 0 试用版
    public enum EnumUserCompany
    {
        CONPANYstatus_TryOut = 0
    }
}
