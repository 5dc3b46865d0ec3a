namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 单据编辑状态 (the Flag of the bill edit controls, e.g. 053 UcDisDrugEdit): 0 starts a new bill, 1 edits the
    /// one in Model
    /// </summary>
    public enum EntityOptStateConst
    {
        Add = 0,
        Modify = 1
    }
}
