// Stand-in for CefSharp's Cef class and the handler interfaces and types the parts implement
// (not served by any registry). No browser engine is rebuilt here: the controls only keep and show
// the address they are given.
using System.Collections.Generic;

namespace CefSharp
{
    public static class Cef
    {
        /// <summary>
        /// Does nothing in this stub; CefSharp's version turns on high-DPI awareness for the
        /// process before the browser starts.
        /// </summary>
        public static void EnableHighDPISupport()
        {
        }
    }

    public interface IWebBrowser
    {
        string Address { get; }

        void Load(string url);
    }

    public interface IBrowser { }

    public interface IFrame { }

    public interface IContextMenuParams { }

    public interface IMenuModel { }

    public interface IRunContextMenuCallback { }

    public interface IDragData { }

    public interface IPopupFeatures { }

    public interface IWindowInfo { }

    public interface IBrowserSettings { }

    public enum CefMenuCommand
    {
        NotFound = -1
    }

    public enum CefEventFlags
    {
        None = 0
    }

    public enum DragOperationsMask : uint
    {
        None = 0
    }

    public enum WindowOpenDisposition
    {
        Unknown = 0
    }

    public class DraggableRegion
    {
    }

    public interface IContextMenuHandler
    {
        void OnBeforeContextMenu(IWebBrowser browserControl, IBrowser browser, IFrame frame, IContextMenuParams parameters, IMenuModel model);

        bool OnContextMenuCommand(IWebBrowser browserControl, IBrowser browser, IFrame frame, IContextMenuParams parameters, CefMenuCommand commandId, CefEventFlags eventFlags);

        void OnContextMenuDismissed(IWebBrowser browserControl, IBrowser browser, IFrame frame);

        bool RunContextMenu(IWebBrowser browserControl, IBrowser browser, IFrame frame, IContextMenuParams parameters, IMenuModel model, IRunContextMenuCallback callback);
    }

    public interface IDragHandler
    {
        bool OnDragEnter(IWebBrowser browserControl, IBrowser browser, IDragData dragData, DragOperationsMask mask);

        void OnDraggableRegionsChanged(IWebBrowser browserControl, IBrowser browser, IList<DraggableRegion> regions);
    }

    public interface ILifeSpanHandler
    {
        bool OnBeforePopup(IWebBrowser browserControl, IBrowser browser, IFrame frame, string targetUrl, string targetFrameName, WindowOpenDisposition targetDisposition, bool userGesture, IPopupFeatures popupFeatures, IWindowInfo windowInfo, IBrowserSettings browserSettings, ref bool noJavascriptAccess, out IWebBrowser newBrowser);

        void OnAfterCreated(IWebBrowser browserControl, IBrowser browser);

        bool DoClose(IWebBrowser browserControl, IBrowser browser);

        void OnBeforeClose(IWebBrowser browserControl, IBrowser browser);
    }
}
