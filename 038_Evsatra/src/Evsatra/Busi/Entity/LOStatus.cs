namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// Integer values 0 and 1 select loss or surplus; keep them fixed.
    /// </summary>
    public enum LOStatus
    {
        BaoSun = 0,
        BaoYi = 1
    }
}
