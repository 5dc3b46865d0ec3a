/*
 * Shows a paged, searchable list of members and hands the chosen one, or null, back to a
 * PageYbRtnIn through GetMenber, then collapses itself. Both parameterized constructors go through
 * pager_PagerIndexChanged, which loads one page into listmen with LoadMemberList, refreshes the
 * pager and binds the list to the grid. The filter lives in queryWhere and is reused on each page
 * change, so paging stays inside the last search. Enter, double-click and the choose button select
 * a member, while Escape, Backspace and the close button cancel.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using Evsatra.Frm.AppSale.BaseClass;
using System.Configuration;

namespace Evsatra.Frm.AppSale
{
    /// <summary>
    /// PageQueryMember.xaml 的交互逻辑
    /// </summary>
    public partial class PageQueryMember : Page
    {
        /// <summary>
        /// Holds the page of members now bound to the grid; after LoadMemberList it is an empty
        /// collection rather than null.
        /// </summary>
        ObservableCollection<JXC_B_Member> listmen = null;
        MySQL my = new MySQL();

        /// <summary>
        /// Receives the result; only the two parameterized constructors set it, and both selecting
        /// and closing call it.
        /// </summary>
        PageYbRtnIn _PYR;
        public PageQueryMember()
        {
            this.InitializeComponent();

        }

        public PageQueryMember(ObservableCollection<JXC_B_Member> men, PageYbRtnIn PYR)
        {
            this.InitializeComponent();
            this.searchhy_panl.Visibility = Visibility.Visible;
            this.QueryMember.ItemsSource = null;
            // This collection is replaced when pager_PagerIndexChanged runs LoadMemberList with an
            // empty queryWhere, so the grid shows the loaded page instead.
            this.listmen = men;
            pager_PagerIndexChanged(null, null);
            this.QueryMember.SelectedIndex = 0;

            // Overwrites the count LoadMemberList wrote, showing how many members are on the
            // loaded page.
            this.labMenCount.Content = this.listmen.Count.ToString();

            _PYR = PYR;

            this.QueryMember.Focus();
        }

        /// <summary>
        /// Filter passed to both member queries; it stays empty until a constructor or a search
        /// sets it.
        /// </summary>
        string queryWhere = "";
        public PageQueryMember(string where, PageYbRtnIn PYR)
        {
            this.InitializeComponent();
            this.searchhy_panl.Visibility = Visibility.Visible;
            this.queryWhere = where;
            pager_PagerIndexChanged(null, null);

            _PYR = PYR;

            this.QueryMember.Focus();
        }

        //选择
        private void ChooseMenber_Click(object sender, RoutedEventArgs e)
        {
            JXC_B_Member men = null;
            if (this.QueryMember != null)
            {
                men = this.QueryMember.SelectedItem as JXC_B_Member;
            }

            // men is null when no row is selected, so the caller gets the same null as on close.
            this._PYR.GetMenber(0, men);
            this.Visibility = Visibility.Collapsed;
        }

        // 关闭本页
        private void ButClose_Click(object sender, RoutedEventArgs e)
        {
            this._PYR.GetMenber(0, null);
            this.Visibility = Visibility.Collapsed;
        }

        private void LoadMemberList()
        {
            var where = this.queryWhere;
            this.QueryMember.ItemsSource = null;
            // The server query runs only when GlobalSale reports members as shared and this
            // setting parses as true; a missing, blank or unparseable value falls back to the
            // local GetMember.
            var isData =  System.Configuration.ConfigurationManager.AppSettings["IsMemberShareToServer"];
            int memberListCount = 0;
            if (GlobalSale.GetInstance().IsMemberShared && !string.IsNullOrWhiteSpace(isData))
            {
                bool is_Data = false;
                bool.TryParse(isData, out is_Data);
                if (is_Data)
                {
                    this.listmen = my.GetMemberByServer(where, this.pager.PageIndex, this.pager.PageSize, out memberListCount);
                }
                else { this.listmen = my.GetMember(where, out memberListCount, "", this.pager.PageIndex, this.pager.PageSize); }
            }
            else
            {
                this.listmen = my.GetMember(where, out memberListCount, "", this.pager.PageIndex, this.pager.PageSize);
            }
            if (this.listmen == null)
            {
                this.listmen = new ObservableCollection<JXC_B_Member>();
            }
            this.QueryMember.SelectedIndex = 0;
            // Shows the total count returned by the query, not the size of the page.
            this.labMenCount.Content = memberListCount;
            // Set before pager_PagerIndexChanged calls LoadSplitPage, which runs right after this
            // method.
            pager.TotalCount = memberListCount;
        }

        private void butQueryMenMber_Click(object sender, RoutedEventArgs e)
        {
            // The text is wrapped in % on both sides; empty text gives "%%". PageIndex is
            // reset, so the first page of the new filter loads.
            this.queryWhere = "%" + this.txtMenberName.Text.TrimEnd() + "%";
            this.pager.PageIndex = 1;
            pager_PagerIndexChanged(null, null);
        }

        /// <summary>
        /// Also called directly with null arguments by the constructors and the search.
        /// </summary>
        private void pager_PagerIndexChanged(object sender, EventArgs e)
        {

            this.LoadMemberList();
            this.pager.LoadSplitPage();
            this.QueryMember.ItemsSource = this.listmen;
        }

        private void txtMenberName_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == System.Windows.Input.Key.Return)
            {

                this.butQueryMenMber_Click(null, null);
            }
        }

        private void QueryMember_MouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            ChooseMenber_Click(null, null);
        }

        private void QueryMember_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == System.Windows.Input.Key.Return)
            {
                ChooseMenber_Click(null, null);
            }
            else if (e.Key == System.Windows.Input.Key.Escape)
            {

                ButClose_Click(null, null);
            }
            else if (e.Key == System.Windows.Input.Key.Back)
            {
                ButClose_Click(null, null);
            }
        }

    }
}
