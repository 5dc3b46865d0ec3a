/*
 * A WPF login window that the user can move by pressing the left mouse button anywhere on its
 * surface.
 */
using System.Windows.Input;
using System.Windows;
namespace Evsatra.Frm.AppSale {
    public partial class WinLogin : Window {
        public WinLogin() {
            InitializeComponent();
        }

        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e) {
            // DragMove requires the left button to be held down, which running in this handler
            // ensures.
            this.DragMove();
        }

        private void btnLogin_Click(object sender, RoutedEventArgs e)
        {
        }

        private void txtPassWord_KeyDown(object sender, KeyEventArgs e) {

        }
    }
}
