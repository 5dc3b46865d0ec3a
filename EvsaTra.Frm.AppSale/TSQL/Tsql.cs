namespace EvsaTra.AppSale.TSQL
{
    /// <summary>
    /// The sale front's start-up script (MainWindow runs it once, in the background, while AutoDBPostMaxID is 0).
    /// db/schema.sql holds this version's tables and the getBillNo procedure, and MainWindow's ExecCreateBillNo
    /// creates getBillNo where it is missing, so nothing is left for the script to add: it only checks the link.
    /// </summary>
    public static class Tsql
    {
        public const string AppSaleStartExecuteTsql = "SELECT 1;";
    }
}
