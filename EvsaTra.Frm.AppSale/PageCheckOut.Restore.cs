namespace Evsatra.Frm.AppSale
{
    public partial class PageCheckOut
    {
        /// <summary>
        /// The page whose pay state RestoreCheckedPays (PageCheckOut.PayRestoreAndUploadContexts) rebuilds, and the flag it sets
        /// when a restored pay is one of the first eight pay buttons.
        /// </summary>
        private sealed partial class PayRestoreContext
        {
            public PageCheckOut page;
            public bool more_ischked;
        }
    }
}
