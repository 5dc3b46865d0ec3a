// Stand-in for DevExpress: namespaces that the code names in using lines but takes no type from (and the one
// extension method ForEach that 041 calls from DevExpress.XtraPrinting.Native). Each holds
// an internal marker so that the namespace exists; nothing outside this assembly can see or use it.
namespace DevExpress.Skins
{
    internal static class NamespaceMarker
    {
    }
}

namespace DevExpress.Utils.Menu
{
    internal static class NamespaceMarker
    {
    }
}

namespace DevExpress.XtraEditors.Base
{
    internal static class NamespaceMarker
    {
    }
}

namespace DevExpress.XtraEditors.ButtonsPanelControl
{
    internal static class NamespaceMarker
    {
    }
}

namespace DevExpress.XtraGrid.Localization
{
    internal static class NamespaceMarker
    {
    }
}

namespace DevExpress.XtraGrid.Menu
{
    internal static class NamespaceMarker
    {
    }
}

namespace DevExpress.XtraGrid.Printing
{
    internal static class NamespaceMarker
    {
    }
}

namespace DevExpress.XtraGrid.Views.Grid.Event
{
    internal static class NamespaceMarker
    {
    }
}

namespace DevExpress.XtraGrid.Views.Layout.ViewInfo
{
    internal static class NamespaceMarker
    {
    }
}

namespace DevExpress.XtraPrinting.Native
{
    /// <summary>
    /// seq.ForEach(action): runs the action on each item in order (041 SafeCodeServices).
    /// </summary>
    public static class EnumerableExtensions
    {
        public static void ForEach<T>(this System.Collections.Generic.IEnumerable<T> source, System.Action<T> action)
        {
            foreach (T item in source)
                action(item);
        }
    }
}
