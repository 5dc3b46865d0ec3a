/*
 * Shows a purchase plan web page and a pick-order view in two tabs of one form. On Load, the first
 * tab gets a Chromium browser for the constructor's URL in place of the designer's WebBrowser. The
 * second tab embeds an FrmPickOrderInfo form whose callback closes this form. Nested handlers hide
 * the browser's context menu and load popup links in the same browser.
 */
using CefSharp;
using CefSharp.WinForms;
using System;
using System.Windows.Forms;
using Evsatra.Frm.AppForm;
using Evsatra.Frm.TradeManage.Purchase;

namespace Evsatra.Frm.TradeManage.PurhcasePlan
{
    public partial class FrmPurchaseOrderPlan : BaseFormNew
    {
        /// <summary>
        /// Only stores the URL; nothing is loaded until the Load event.
        /// </summary>
        public FrmPurchaseOrderPlan(string url)
        {
            InitializeComponent();
            this.url = url;
        }

        /// <summary>
        /// Null until the first BrowserShow call creates it; later calls reuse it.
        /// </summary>
        private ChromiumWebBrowser webBrowser;
        private string url;
        private void FrmPurchaseOrderPlan_Load(object sender, EventArgs e)
        {
            LoadPurchasePlan();
            LoadPurchaseOrder();
        }

        private void LoadPurchasePlan()
        {
            // The designer's WebBrowser fills the same tab page, so it is hidden to leave the
            // Chromium browser visible.
            webUrl.Visible = false;
            BrowserShow(url, tpPurchasePlan);
        }

        private void LoadPurchaseOrder()
        {
            // Whenever FrmPickOrderInfo invokes this callback, the whole host form closes, not
            // just the embedded tab.
            FrmPickOrderInfo frm = new FrmPickOrderInfo(() => {
                Close();
            });

            // A Form must stop being top-level before it can be placed inside another control;
            // setting Parent while it is still top-level would throw.
            frm.TopLevel = false;
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.ControlBox = false;
            frm.ShowIcon = false;
            frm.OperationFrom = 3;
            frm.Dock = DockStyle.Fill;
            frm.Show();
            // Parenting happens after Show, and Dock Fill then sizes the form to the tab page.
            frm.Parent = tpPurchaseOrder;
        }

        private void FrmPurchaseOrderPlan_FormClosing(object sender, FormClosingEventArgs e)
        {
            int osMajor = Environment.OSVersion.Version.Major;
            // The browser is disposed on close only when the OS major version is not 6.
            if (osMajor != 6)
            {
                webBrowser.Dispose();
            }
        }

        /// <summary>
        /// The first call creates the browser inside parent; later calls ignore parent and navigate
        /// the existing browser to url, so it stays in its first tab.
        /// </summary>
        private void BrowserShow(string url, Control parent)
        {
            if (webBrowser == null)
            {
                webBrowser = new ChromiumWebBrowser(url)
                {
                    Dock = DockStyle.Fill,
                    LifeSpanHandler = new LifeSpanHandler(parent),
                    MenuHandler = new ContextMenuHandler(),
                    DragHandler = new DragHandler()
                };
                Cef.EnableHighDPISupport();
                parent.Controls.Add(webBrowser);
            }
            else
            {
                webBrowser.Load(url);
            }
        }

        /// <summary>
        /// Returning true from RunContextMenu marks the menu as handled, so no right-click menu
        /// appears.
        /// </summary>
        internal class ContextMenuHandler : IContextMenuHandler
        {
            public void OnBeforeContextMenu(IWebBrowser browserControl, IBrowser browser, IFrame frame, IContextMenuParams parameters, IMenuModel model)
            {
            }

            public bool OnContextMenuCommand(IWebBrowser browserControl, IBrowser browser, IFrame frame, IContextMenuParams parameters, CefMenuCommand commandId, CefEventFlags eventFlags)
            {
                return false;
            }

            public void OnContextMenuDismissed(IWebBrowser browserControl, IBrowser browser, IFrame frame)
            {
            }

            public bool RunContextMenu(IWebBrowser browserControl, IBrowser browser, IFrame frame, IContextMenuParams parameters, IMenuModel model, IRunContextMenuCallback callback)
            {
                return true;
            }
        }

        public class DragHandler : IDragHandler
        {
            /// <summary>
            /// Returning false lets the drag proceed with CEF's default handling.
            /// </summary>
            public bool OnDragEnter(IWebBrowser browserControl, CefSharp.IBrowser browser, IDragData dragData, DragOperationsMask mask)
            {
                return false;
            }

            public void OnDraggableRegionsChanged(IWebBrowser browserControl, IBrowser browser, System.Collections.Generic.IList<DraggableRegion> regions)
            {
            }
        }

        internal class LifeSpanHandler : ILifeSpanHandler
        {
            private Control parnent;

            public LifeSpanHandler(Control parnent)
            {
                this.parnent = parnent;
            }

            public bool DoClose(IWebBrowser browserControl, IBrowser browser)
            {
                return true;
            }

            public void OnAfterCreated(IWebBrowser browserControl, IBrowser browser)
            {
            }

            public void OnBeforeClose(IWebBrowser browser)
            {
                
            }

            public void OnBeforeClose(IWebBrowser browserControl, IBrowser browser)
            {
              
            }

            /// <summary>
            /// Returning true with newBrowser null cancels the new window, and the target URL is
            /// loaded in the requesting browser instead, so a link meant for a new window replaces
            /// the current page.
            /// </summary>
            public bool OnBeforePopup(IWebBrowser browserControl, IBrowser browser, IFrame frame, string targetUrl, string targetFrameName, WindowOpenDisposition targetDisposition, bool userGesture, IPopupFeatures popupFeatures, IWindowInfo windowInfo, IBrowserSettings browserSettings, ref bool noJavascriptAccess, out IWebBrowser newBrowser)
            {
                newBrowser = null;
                var chromiumWebBrowser = (ChromiumWebBrowser)browserControl;

                chromiumWebBrowser.Load(targetUrl);
                return true;
            }
        }
    }
}
