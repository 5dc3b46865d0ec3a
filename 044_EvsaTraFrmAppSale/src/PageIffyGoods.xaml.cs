/*
 * Lists goods in pages of 100 rows, filtered by a category picked in a tree, a search text and
 * four check boxes that set a state code and a warn code. Each filter change calls DisPlay, which
 * asks MySQL.GetIffyGood for the row count, resets to page 1 and loads that page into dataGrid1.
 * The current page number is kept in labPage.Tag and the page total after the slash in
 * labPage.Text. PageDown and PageUp read both, move one page, and reload with the filters rebuilt
 * from the controls. The category id is kept in lab_CurrFL.Tag, where -1 means no category filter.
 */
using Evsatra.Frm.AppSale.BaseClass;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using System.Printing;

namespace Evsatra.Frm.AppSale
{
    public partial class PageIffyGoods : Page
    {
        public PageIffyGoods()
        {
            InitializeComponent();
            // The first query waits for Loaded, so the named controls it reads already exist.
            this.Loaded += new RoutedEventHandler(PageQueryGood_Loaded);
            txt_QueryGood.Focus();
        }

        void PageQueryGood_Loaded(object sender, RoutedEventArgs e)
        {
            // Empty search text loads the first page with no text filter.
            DisPlay("");
        }

        /// <summary>
        /// Copies the selected node's header text and Tag into lab_CurrFL, which the queries read
        /// as the category filter. A missing sender, no selection or an empty header falls back to
        /// the fixed label text with Tag -1. The query then reruns with the current search text.
        /// </summary>
        private void TreeView_OnSelectedItemChanged(Object sender, RoutedPropertyChangedEventArgs<Object> e)
        {
            TreeView tvsender = sender as TreeView;
            if (tvsender != null)
            {
                TreeViewItem currTVI = tvsender.SelectedItem as TreeViewItem;
                if (currTVI != null)
                {
                    if (!String.IsNullOrEmpty(currTVI.Header.ToString()))
                    {
                        lab_CurrFL.Text = currTVI.Header.ToString().TrimEnd();
                        lab_CurrFL.Tag = currTVI.Tag;
                    }
                    else
                    {
                        lab_CurrFL.Text = "所有分类";
                        lab_CurrFL.Tag = -1;
                    }
                }
                else
                {
                    lab_CurrFL.Text = "所有分类";
                    lab_CurrFL.Tag = -1;
                }
            }
            else
            {
                lab_CurrFL.Text = "所有分类";
                lab_CurrFL.Tag = -1;
            }
            DisPlay(txt_QueryGood.Text);
        }
        private void txt_QueryGood_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            TextBox txtview = sender as TextBox;
            // Only Enter runs the search; other keys just edit the text.
            if (e.Key == System.Windows.Input.Key.Return)
            {
                DisPlay(txtview.Text);
            }
        }
        private void DisPlay(string txt)
        {
            // Queries are skipped until the page is initialized, so handlers that fire earlier do
            // nothing.
            if (!this.IsInitialized) return;
            MySQL mysql = new MySQL();
            int intState = -1;
            // The state code is -1 for no filter, 0 when IsInvalid is checked and 1 when
            // IsEffective is checked. If both are checked, IsEffective wins because it is tested
            // last. The warn code works the same way, and IsStop wins over IsWarn.
            bool isInvalid = IsInvalid.IsChecked.HasValue && Convert.ToBoolean(IsInvalid.IsChecked);
            if (isInvalid)
            {
                intState = 0;
            }
            bool isEffective = IsEffective.IsChecked.HasValue && Convert.ToBoolean(IsEffective.IsChecked);
            if (isEffective)
            {
                intState = 1;
            }
            int intWarn = -1;
            bool isWarn = IsWarn.IsChecked.HasValue && Convert.ToBoolean(IsWarn.IsChecked);
            if (isWarn)
            {
                intWarn = 0;
            }
            bool isStop = IsStop.IsChecked.HasValue && Convert.ToBoolean(IsStop.IsChecked);
            if (isStop)
            {
                intWarn = 1;
            }

            // The Tag is read as Int16, so it must hold a number. A null Tag gives -1.
            int intGoodTypeID = lab_CurrFL.Tag != null ? Convert.ToInt16(lab_CurrFL.Tag.ToString().TrimEnd()) : -1;
            // This overload returns the total number of matching rows. The overload below takes a
            // zero-based page index first and returns that page's rows.
            int Rows = mysql.GetIffyGood( intState, intWarn, intGoodTypeID, txt.TrimEnd(), 100);
            int PageCount = 0;
            PageCount = GetPage(Rows, 100);
            // Every new query restarts at page 1.
            labPage.Tag = 1;
            // With 0 rows the label shows 1/1 rather than 1/0, so PageUp's check of 1 < 1 stops it
            // from moving.
            labPage.Text = labPage.Tag.ToString() + "/" + (PageCount == 0 ? 1 :PageCount).ToString();
            dataGrid1.ItemsSource = null;
            // The page in the Tag is one-based and the query index is zero-based, so page 1
            // requests index 0.
            ObservableCollection<IffyGood> CurrPageView = mysql.GetIffyGood(Convert.ToInt16(labPage.Tag) - 1, intState, intWarn, intGoodTypeID, txt.TrimEnd(), 100);
            dataGrid1.ItemsSource = CurrPageView;

        }

        /// <summary>
        /// Ceiling division through decimal, so a partial page counts as a whole page. For example,
        /// 250 rows at 100 per page give 2.5, which becomes 3; 0 rows give 0.
        /// </summary>
        int GetPage(int Count = 0, int PageSize = 100)
        {
            int result = 0;
            result = (int)Math.Ceiling((decimal)Count / PageSize);
            return result;
        }
        /// <summary>
        /// Moves back one page, but only when the current page is above 1. The filters are rebuilt
        /// from the controls in the same way as in DisPlay.
        /// </summary>
        private void PageDown_Click(object sender, RoutedEventArgs e)
        {
            if (Convert.ToInt16(labPage.Tag) > 1)
            {
                int intState = -1;
                bool isInvalid = IsInvalid.IsChecked.HasValue && Convert.ToBoolean(IsInvalid.IsChecked);
                if (isInvalid)
                {
                    intState = 0;
                }
                bool isEffective = IsEffective.IsChecked.HasValue && Convert.ToBoolean(IsEffective.IsChecked);
                if (isEffective)
                {
                    intState = 1;
                }
                int intWarn = -1;
                bool isWarn = IsWarn.IsChecked.HasValue && Convert.ToBoolean(IsWarn.IsChecked);
                if (isWarn)
                {
                    intWarn = 0;
                }
                bool isStop = IsStop.IsChecked.HasValue && Convert.ToBoolean(IsStop.IsChecked);
                if (isStop)
                {
                    intWarn = 1;
                }

                int intGoodTypeID = lab_CurrFL.Tag != null ? Convert.ToInt16(lab_CurrFL.Tag.ToString().TrimEnd()) : -1;

                MySQL mysql = new MySQL();
                labPage.Tag = Convert.ToInt16(labPage.Tag) - 1;
                // Keeps the slash and the total, and swaps only the number before them.
                labPage.Text = labPage.Tag.ToString() + labPage.Text.Substring(labPage.Text.IndexOf('/'));
                dataGrid1.ItemsSource = null;
                // For example, going from page 3 to page 2 requests index 1.
                ObservableCollection<IffyGood> CurrPageView = mysql.GetIffyGood(Convert.ToInt16(labPage.Tag) - 1, intState, intWarn, intGoodTypeID, txt_QueryGood.Text.TrimEnd(), 100);

                dataGrid1.ItemsSource = CurrPageView;
            }
        }

        /// <summary>
        /// Moves forward one page while the current page is below the total parsed from after the
        /// slash. Any exception raised while parsing or querying is caught and ignored.
        /// </summary>
        private void PageUp_Click(object sender, RoutedEventArgs e)
        {
            if (labPage.Text.Contains('/'))
            {
                try
                {

                    int intState = -1;
                    bool isInvalid = IsInvalid.IsChecked.HasValue && Convert.ToBoolean(IsInvalid.IsChecked);
                    if (isInvalid)
                    {
                        intState = 0;
                    }
                    bool isEffective = IsEffective.IsChecked.HasValue && Convert.ToBoolean(IsEffective.IsChecked);
                    if (isEffective)
                    {
                        intState = 1;
                    }
                    int intWarn = -1;
                    bool isWarn = IsWarn.IsChecked.HasValue && Convert.ToBoolean(IsWarn.IsChecked);
                    if (isWarn)
                    {
                        intWarn = 0;
                    }
                    bool isStop = IsStop.IsChecked.HasValue && Convert.ToBoolean(IsStop.IsChecked);
                    if (isStop)
                    {
                        intWarn = 1;
                    }

                    int intGoodTypeID = lab_CurrFL.Tag != null ? Convert.ToInt16(lab_CurrFL.Tag.ToString().TrimEnd()) : -1;

                    int CurrPage = Convert.ToInt16(labPage.Tag);
                    // This starting value is overwritten by the total parsed on the next lines.
                    int MaxPage = Convert.ToInt16(labPage.Tag);
                    string temp = labPage.Text.Substring(labPage.Text.IndexOf('/') + 1);
                    MaxPage = Convert.ToInt16(temp);
                    // For example, with labPage showing 2/3, CurrPage is 2 and MaxPage is 3, so
                    // the page moves to 3 and requests index 2.
                    if (CurrPage < MaxPage)
                    {
                        MySQL mysql = new MySQL();
                        labPage.Tag = Convert.ToInt16(labPage.Tag) + 1;
                        labPage.Text = labPage.Tag.ToString() + labPage.Text.Substring(labPage.Text.IndexOf('/'));
                        dataGrid1.ItemsSource = null;
                        ObservableCollection<IffyGood> CurrPageView = mysql.GetIffyGood(Convert.ToInt16(labPage.Tag) - 1, intState, intWarn, intGoodTypeID, txt_QueryGood.Text.TrimEnd(), 100); ;
                        dataGrid1.ItemsSource = CurrPageView;
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Any change to a filter check box reruns the query with the current text and resets to
        /// page 1.
        /// </summary>
        private void CheckState_Cheched(object sender, RoutedEventArgs e)
        {
            DisPlay(txt_QueryGood.Text);
        }
    }
}
