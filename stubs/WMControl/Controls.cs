// Stand-in for the WMControl WPF library (not served by any registry): the window buttons and the tab
// control of 044's sale windows, as plain WPF controls (the library only restyles them).
using System.Windows.Controls;

namespace WMControl
{
    public class WMButton : Button
    {
    }

    public class WMTabControl : TabControl
    {
    }

    public class WMTabItem : TabItem
    {
    }
}

// namespaces 044's generated MainWindow code imports
namespace WMControl.CountDown
{
    internal static class NamespaceAnchor
    {
    }
}

namespace WMControl.SelectDate
{
    internal static class NamespaceAnchor
    {
    }
}

namespace WMControl.Util
{
    internal static class NamespaceAnchor
    {
    }
}
