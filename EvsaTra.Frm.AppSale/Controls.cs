namespace Evsatra.Frm.AppSale
{
    /// <summary>The HandyControl button as 044's XAML places it through the local: prefix.</summary>
    public class ButtonEx : HandyControl.Controls.ButtonEx
    {
    }

    /// <summary>The pager bar as 044's XAML places it through the local: prefix.</summary>
    public class SplitPager : WpfCustomControlLibrary.SplitPage.SplitPager
    {
    }
}

namespace Evsatra.Frm.AppSale.NotifyTip
{
    /// <summary>The same button as NotifyListWindow's XAML places it through its local: prefix.</summary>
    public class ButtonEx : Evsatra.Frm.AppSale.ButtonEx
    {
    }
}
