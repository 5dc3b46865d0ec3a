namespace Evsatra.Base.UserCrl.BaseCrl
{
    /// <summary>
    /// 表格：the DevExpress grid as the screens place it.
    /// </summary>
    public class DevGridControlEx : DevExpress.XtraGrid.GridControl
    {
    }
}
