namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 商品选择范围 (GoodSelectControl.State / frmQueryGood.State): 1 goods in use (053 frmSpotCheckGood)
    /// </summary>
    public static class GoodSelectState
    {
        public const int OnlyUsingGood = 1;
    }

    /// <summary>
    /// 商品选择范围, as 053 UcDisDrugEdit names it: 4 goods of every state
    /// </summary>
    public static class E_GoodSelectType
    {
        public const int All = 4;
    }
}
