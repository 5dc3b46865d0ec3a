namespace Evsatra.Frm.AppSale.BaseClass
{
    /// <summary>What a sync record's Json holds: rows to insert, update or delete.</summary>
    public enum ExecType
    {
        Insert = 0,
        Update = 1,
        Delete = 2
    }
}
