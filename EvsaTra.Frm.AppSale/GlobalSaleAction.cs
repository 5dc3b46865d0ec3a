using System;
using System.Collections.Generic;
using Evsatra.Frm.AppSale.BaseClass.Rcp;

namespace Evsatra.Frm.AppSale
{
    /// <summary>
    /// The sale screen's actions that the notice windows call: MainWindow sets them at start-up;
    /// the prescription list, the out-order list and the notice toast invoke them.
    /// </summary>
    public static class GlobalSaleAction
    {
        /// <summary>Puts a remote prescription's drugs into the basket.</summary>
        public static Action<RemoteRcpModel> bindRpc2MainAction;
        /// <summary>Puts an online order's lines into the basket.</summary>
        public static Action<List<jxc_trd_outorderlist>> bindOutOrderAction;
        /// <summary>Clears the prescription entry of the sale screen.</summary>
        public static Action<object, object> ClearMainRcpAction;
    }
}
