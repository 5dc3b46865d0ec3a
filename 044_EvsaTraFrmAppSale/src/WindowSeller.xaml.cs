/*
 * A modal picker lists users in QueryUser, preselects one by ID and hands the confirmed choice
 * back through Seller with DialogResult true. The constructors fill the list; Enter in the list, a
 * double-click and the add button all go through btnAddSaleUser_Click. Cancel and close set
 * DialogResult false and leave Seller unset. Pressing Enter in the name box reloads the list from
 * MySQL.GetSaleName, so read Seller only after the dialog returns true.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Evsatra.Frm.AppSale.BaseClass;
using Utility.Tool.Controls;

namespace Evsatra.Frm.AppSale
{
    /// <summary>
    /// WindowSeller.xaml 的交互逻辑
    /// </summary>
    public partial class WindowSeller : Window
    {
        /// <summary>
        /// Assigned only in btnAddSaleUser_Click, so it stays null when the dialog is cancelled or
        /// closed.
        /// </summary>
        public JXC_S_User Seller { set; get; }

        public WindowSeller()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 提成人列表
        /// </summary>
        /// <param name="list"></param>
        /// <param name="ID"></param>
        public WindowSeller(ObservableCollection<JXC_S_User> list, int ID)
        {
            InitializeComponent();
            // Resetting to null first makes the list rebind even if the same collection instance
            // is assigned again.
            QueryUser.ItemsSource = null;
            QueryUser.ItemsSource = list;
            if (list != null && list.Count > 0)
            {
                labUserCount.Content = list.Count;

                // Users with a null ID are compared as -1, so passing ID -1 selects the first user
                // without an ID.
                var item = list.FirstOrDefault(i => (i.ID ?? -1) == ID);
                if (item != null)
                {
                    QueryUser.SelectedItem = item;
                }
                else
                {
                    // With no ID match the first row is selected, so Enter can confirm at once.
                    QueryUser.SelectedIndex = 0;
                }

                QueryUser.Focus();
            }
        }
        /// <summary>
        /// 可自定义 选择标题
        /// </summary>
        /// <param name="Title"></param>
        /// <param name="list"></param>
        /// <param name="ID"></param>
        public WindowSeller(string Title, ObservableCollection<JXC_S_User> list, int ID)
        {
            InitializeComponent();
            // A Title of "X" gives a heading of "选择X" and a count suffix of "位X".
            WinTitle.Content = "选择" + Title;
            labUser.Content = "位" + Title;
            QueryUser.ItemsSource = null;
            QueryUser.ItemsSource = list;
            // Unlike the other constructor, the count shows 0 for a null list, and no row is
            // selected when the ID is not found.
            labUserCount.Content = list == null ? 0 : list.Count;
            if (list != null && list.Count > 0)
            {
                var item = list.FirstOrDefault(i => (i.ID ?? -1) == ID);
                if (item != null)
                {
                    QueryUser.SelectedItem = item;
                }

                QueryUser.Focus();
            }
        }


        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {

            try
            {
                // DragMove throws when the left button is no longer pressed, so that exception is
                // swallowed.
                DragMove();
            }
            catch
            { }
        }

        private void QueryUser_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                btnAddSaleUser_Click(null, null);
            }
        }

        private void QueryUser_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            btnAddSaleUser_Click(null, null);
        }

        private void btnAddSaleUser_Click(object sender, RoutedEventArgs e)
        {
            // Without a selection the dialog stays open.
            if (QueryUser == null || QueryUser.ItemsSource == null || QueryUser.SelectedItem == null)
            {
                return;
            }

            JXC_S_User guid = QueryUser.SelectedItem as JXC_S_User;
            if (guid == null)
            {
                return;
            }
            Seller = guid;
            DialogResult = true;
        }
      
        private void btnCancleSaleUser_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void ButClose_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;

        }

        private void txtUserName_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key != Key.Return) return;

            // The search runs only on Enter, with the box text passed unchanged.
            ObservableCollection<JXC_S_User> S_User = (new MySQL()).GetSaleName(txtUserName.Text);

            QueryUser.ItemsSource = null;
            QueryUser.ItemsSource = S_User;
            // On an empty result the list is cleared, but the count label keeps its previous
            // value.
            if (S_User != null && S_User.Count > 0)
            {
                labUserCount.Content = S_User.Count;
                QueryUser.SelectedIndex = 0;
                QueryUser.Focus();
            }
        }
    }
}
