using System.Windows.Controls;
using System.Windows;
using System.Windows.Interop;

namespace EvsaTra.Elralor.Manager.WpfLib.ucs
{
    /// <summary>
    /// 自定义事件委托类
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public delegate void PageChangedRouteEventHandler(object sender, PageChangedEventArgs e);
}
