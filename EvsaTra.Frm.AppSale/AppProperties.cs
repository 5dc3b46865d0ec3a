namespace Evsatra.Frm.AppSale
{
    /// <summary>Application-wide values kept on App.AppProperties.</summary>
    public class AppProperties
    {
    }
}
