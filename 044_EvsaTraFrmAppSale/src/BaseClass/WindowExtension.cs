/*
 * Extension method that shrinks a WPF window so it is no larger than the primary screen.
 */
namespace Evsatra.Frm.AppSale.BaseClass
{
    using System.Windows;
    using System.Windows.Controls;

    public static class WindowExtension
    {
        public static Window FitScreen(this Window window)
        {
            var screenWidth = SystemParameters.PrimaryScreenWidth;
            var screenHeight = SystemParameters.PrimaryScreenHeight;
            // Only shrinks and never enlarges or moves the window: a Height of 900 on a 768-high
            // screen becomes 768, while a Height of 600 stays as it is.
            if (window.Height >  screenHeight)
            {
                window.Height = screenHeight;
            }
            if(window.Width>screenWidth)
            {
                window.Width = screenWidth;
            }
            return window;
        }
    }
}
