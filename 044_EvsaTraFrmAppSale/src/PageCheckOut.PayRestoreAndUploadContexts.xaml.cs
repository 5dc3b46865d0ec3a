/*
 * Restores a checkout page's payment selection from a saved list of checked payments and keeps
 * small helper contexts for matching payment codes and for showing the receipt upload on the UI
 * thread. RestoreCheckedPays resets the page's payment lists and panel. It then walks the page's
 * full payment list in order, moving each entry into the checked or unchecked list by code.
 * RcpUploadContext holds upload info and its owner page, and reuses the delegate it dispatches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Markup;
using Evsatra.Frm.AppSale.BaseClass;
using Evsatra.Frm.AppSale.BaseClass.Entity;

namespace Evsatra.Frm.AppSale
{
    public partial class PageCheckOut : Page, IComponentConnector
    {
        private sealed partial class PayRestoreContext
        {
            internal void RestoreCheckedPays(List<JXC_B_Cambist_Ext> chkPays, List<jxc_trd_CouponMain> coupon, decimal zl)
            {
                // Clearing first makes the restore replace earlier state instead of appending to
                // it.
                page.listChkedPays.Clear();
                page.listNoChkedPays.Clear();
                page.pnlPayTypes.Children.Clear();
                // Only more than one saved payment switches multi-pay on. Zero or one leaves the
                // checkbox as it was.
                if (chkPays.Count > 1)
                {
                    page.cb_ManyPay.IsChecked = true;
                }
                using (List<JXC_B_Cambist>.Enumerator enumerator = page.cambistAll.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        JXC_B_Cambist item = enumerator.Current;
                        // Matching is by code, so only the first saved entry with a given code is
                        // used. Saved payments whose code is absent from cambistAll are never
                        // restored.
                        JXC_B_Cambist_Ext chkpay = chkPays.FirstOrDefault((JXC_B_Cambist_Ext a) => a.Cambist.Code == item.Code);

                        if (chkpay != null)
                        {
                            page.listChkedPays.Add(chkpay);
                            page.AddPayInput(chkpay);
                            page.SetPayButtonCheckState(item, isChecked: true);
                            // Looks only at the first eight entries of cambistAll. more_ischked is
                            // set but never reset here, so an earlier true value stays.
                            JXC_B_Cambist topPay = page.cambistAll.Take(8).FirstOrDefault((JXC_B_Cambist a) => a.Code == chkpay.Cambist.Code);

                            if (topPay != null)
                            {
                                more_ischked = true;
                            }

                            continue;
                        }
                        page.listNoChkedPays.Add(item);
                        page.SetPayButtonCheckState(item, isChecked: false);
                    }
                }
                // A null or empty coupon list keeps the page's current favourableInfoCollection.
                if (coupon != null && coupon.Count > 0)
                {
                    page.favourableInfoCollection = coupon;
                }
            }
        }

        private sealed class ItemCodeContext
        {
            public JXC_B_Cambist item;

            internal bool MatchesItem(JXC_B_Cambist_Ext a)
            {
                return a.Cambist.Code == item.Code;
            }
        }

        private sealed class CheckedPayContext
        {
            public JXC_B_Cambist_Ext chkpay;

            internal bool MatchesCheckedPay(JXC_B_Cambist a)
            {
                return a.Code == chkpay.Cambist.Code;
            }
        }

        private sealed partial class RcpUploadContext
        {
            public RcpUpLoadInfo rcpUpLoadInfo;

            public PageCheckOut owner;

            public Action cachedActionA;

            public Action cachedGridAction;

            public Action cachedActionC;

            internal void SetRcpUpLoadInfo(RcpUpLoadInfo rcpInfo)
            {
                rcpUpLoadInfo = rcpInfo;
            }

            internal void InvokeOnGrid()
            {
                // The delegate is built on the first call and reused on later calls.
                if (cachedGridAction == null)
                {
                    cachedGridAction = new Action(ShowRcpUpload);
                }

                // Invoke is synchronous, so the caller waits until ShowRcpUpload has run on the grid's UI
                // thread.
                owner.gridMain.Dispatcher.Invoke(cachedGridAction, new object[0]);
            }
        }
    }
}
