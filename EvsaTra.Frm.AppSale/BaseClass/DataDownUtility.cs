using System;

namespace Evsatra.Frm.AppSale.BaseClass
{
    /// <summary>
    /// The download side of the data sync, which MainWindow stops and disposes on closing. Nothing in
    /// the sale front starts a download (the field is never assigned; 021's sync client does the
    /// downloads), so there is no work for it to stop.
    /// </summary>
    public class DataDownUtility : IDisposable
    {
        public void Stop()
        {
        }

        public void Dispose()
        {
            Stop();
        }
    }
}
