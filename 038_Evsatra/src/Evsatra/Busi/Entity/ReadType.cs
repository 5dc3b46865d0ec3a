namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// Values 0 to 2 are stored or compared as integers; keep them stable.
    /// </summary>
    public enum ReadType
    {
        Add = 0,
        Update = 1,
        Delete = 2
    }
}
