/*
 * Lets the user find a past sale order to return against and hands the chosen order number and its
 * Integral value back to the owning PageYbRtnIn through GetSaleOrder, then collapses itself. Date,
 * goods, member, seller, operator and order-number filters feed a paged query, and selecting an
 * order row loads its line items and payment breakdown. Goods and member lookups wrap the typed
 * text in % wildcards: a single match fills the textbox and stores the entity in its Tag, while
 * several matches open a picker panel over masklayer. LoadPageData later reads those Tags to
 * decide how to filter, so the text and Tag of txtGoodInfo and txtMemberInfo are state shared
 * across the lookup and query methods.
 */
using System;
using System.Collections.ObjectModel;
using System.Configuration;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Evsatra.Frm.AppSale.BaseClass;


namespace Evsatra.Frm.AppSale
{
    /// <summary>
    /// PageSelectRtnOrder.xaml 的交互逻辑
    /// </summary>
    public partial class PageSelectRtnOrder : Page
    {
        /// <summary>
        /// Data-access object behind every query on this page: orders, order lines, payments,
        /// goods, users and members.
        /// </summary>
        private MySQL my = new MySQL();
        /// <summary>
        /// Current page of orders, replaced by each LoadPageData call and bound to dgvMain; its
        /// Count is checked by the selection and confirm handlers.
        /// </summary>
        private ObservableCollection<JXC_Trd_SaleMain> listSalelists;
        /// <summary>
        /// Main window taken from the parent page, used by ShowError to show its inline message
        /// banner.
        /// </summary>
        private MainWindow WM;
        /// <summary>
        /// Parent return page that receives the result through GetSaleOrder on confirm or cancel.
        /// </summary>
        private PageYbRtnIn _PYR;
        /// <summary>
        /// Filters are prefilled as text only, with no Tag, so the first query filters goods by
        /// name text and the member ID resolves to 0, since the Tag cast yields null.
        /// </summary>
        public PageSelectRtnOrder(PageYbRtnIn PYR, string SaleOrder, string GoodCode, string txtMemNo)
        {
            InitializeComponent();
            this._PYR = PYR;
            WM = this._PYR.Win;
            this.txtFzQuery.Text = SaleOrder;
            this.txtGoodInfo.Text = GoodCode;
            this.txtMemberInfo.Text = txtMemNo;
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            // Default range is the last seven days: if today is the 10th, start is the 3rd at
            // 00:00:00 and end is the 10th at 23:59:59.
            this.dtpStartDate.DateTime = DateTime.Parse(string.Format("{0:yyyy-MM-dd} 00:00:00", DateTime.Now.AddDays(-7)));
            this.dtpEndDate.DateTime = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd") + " 23:59:59");
            var opter = my.GetSaleName("");

            // The same list object is bound to both combos, so this "全部" entry with ID -1 appears
            // in both, and selecting index 0 passes -1 as the seller or operator filter.
            opter.Insert(0, new JXC_S_User() { UserName = "全部", ID = -1, LoginName = "全部" });
            this.cmbSeller.ItemsSource = opter;
            this.cmbSeller.DisplayMemberPath = "UserName";
            this.cmbSeller.SelectedValuePath = "ID";
            this.cmbSeller.SelectedIndex = 0;

            this.cmbOpter.ItemsSource = opter;
            this.cmbOpter.DisplayMemberPath = "UserName";
            this.cmbOpter.SelectedValuePath = "ID";
            this.cmbOpter.SelectedIndex = 0;

            // Runs the first search as soon as the page loads, using the filters passed to the
            // constructor.
            pager_PagerIndexChanged(null, null);
        }

        private void LoadPageData()
        {
            // Order lines belong to the previously selected order, so they are cleared before the
            // order list changes.
            dgvList.ItemsSource = null;

            // Only the date parts of the pickers are kept, and the times are forced to 00:00:01
            // and 23:59:59.
            DateTime StartDate = StringExt.ToSafeDateTime(this.dtpStartDate.DateTime.ToString("yyyy-MM-dd 00:00:01"));
            DateTime EndDate = StringExt.ToSafeDateTime(dtpEndDate.DateTime.ToString("yyyy-MM-dd 23:59:59"));
            JXC_B_Member member = txtMemberInfo.Tag as JXC_B_Member;

            // Blank text discards any leftover Tag, so clearing the box removes the member filter
            // and sends member ID 0.
            if (string.IsNullOrWhiteSpace(txtMemberInfo.Text))
            {
                member = null;
            }


            string goodCode = string.Empty;
            string goodName = string.Empty;
            JXC_Good_BaseInfo goods = txtGoodInfo.Tag as JXC_Good_BaseInfo;

            // The exact code is used only while the text still equals the picked good's name. If
            // the user edits the text after picking, the typed text is sent as a name filter with
            // an empty code.
            if (goods != null && txtGoodInfo.Text.Trim() == goods.GoodName.Trim())
            {
                goodCode = goods.GoodCode;
            }
            else
            {
                goodName = txtGoodInfo.Text;
            }

            int totalCount;
            // Returns only the page given by pager.PageIndex and PageSize, and reports the full
            // match count through totalCount.
            listSalelists = my.GetHisRtnSaleMain(StartDate, EndDate, goodName, goodCode, txtFzQuery.Text, member?.ID ?? 0, StringExt.ToSafeInt(cmbOpter.SelectedValue), StringExt.ToSafeInt(cmbSeller.SelectedValue), pager.PageIndex, pager.PageSize, out totalCount);
            pager.TotalCount = totalCount;
        }


        /// <summary>
        /// TotalCount is set inside LoadPageData before LoadSplitPage so the pager lays out pages
        /// with the new count. Selecting row 0 raises dgvMain_SelectionChanged, which loads that
        /// order's details.
        /// </summary>
        private void pager_PagerIndexChanged(object sender, EventArgs e)
        {
            LoadPageData();
            pager.LoadSplitPage();
            dgvMain.ItemsSource = listSalelists;
            if (listSalelists != null && listSalelists.Count > 0)
                dgvMain.SelectedIndex = 0;
        }
        /// <summary>
        /// Returns to page 1 so new filters cannot leave the pager on a page beyond the new result
        /// count.
        /// </summary>
        private void btnQuery_Click(object sender, RoutedEventArgs e)
        {
            this.pager.PageIndex = 1;
            pager_PagerIndexChanged(null, null);
        }

        /// <summary>
        /// Clears filters and their Tags so a stale entity is not reused, but runs no query until
        /// Query is pressed.
        /// </summary>
        private void btnReset_Click(object sender, RoutedEventArgs e)
        {
            this.pager.PageIndex = 1;
            this.dtpStartDate.DateTime = DateTime.Parse(string.Format("{0:yyyy-MM-dd} 00:00:00", DateTime.Now.AddDays(-7)));
            this.dtpEndDate.DateTime = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd") + " 23:59:59");
            this.txtGoodInfo.Text = "";
            this.txtGoodInfo.Tag = null;
            this.cmbOpter.Text = "全部";
            this.cmbSeller.Text = "全部";
            this.txtMemberInfo.Text = "";
            this.txtMemberInfo.Tag = null;
            this.txtFzQuery.Text = "";
        }

        /// <summary>
        /// Calls the query handler, which resets to page 1 and reloads, each time this CanExecute
        /// event is raised.
        /// </summary>
        private void CommandBinding_CanExecute(object sender, System.Windows.Input.CanExecuteRoutedEventArgs e)
        {
            btnQuery_Click(null, null);
        }

        /// <summary>
        /// Enter in the picker's search box reruns the goods lookup and moves focus to the result
        /// list.
        /// </summary>
        private void txtGoodCodeName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                GoodsQuery();
                QueryGood.Focus();
            }
        }

        private void txtGoodInfo_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.txtGoodCodeName.Text = this.txtGoodInfo.Text;
                GoodsQuery();
            }
            catch (Exception ey)
            {
                ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, "", ey, true);
            }
        }

        /// <summary>
        /// Searches goods by txtGoodCodeName wrapped in % wildcards. With several matches it opens
        /// the picker and clears txtGoodInfo. With one match it fills the name and Tag directly and
        /// closes any overlay. With none it shows an inline error.
        /// </summary>
        private void GoodsQuery()
        {
            try
            {
                ObservableCollection<JXC_Good_BaseInfo> ds = new ObservableCollection<JXC_Good_BaseInfo>();
                ds = my.GetListGood("%" + txtGoodCodeName.Text.TrimEnd() + "%");
                // ItemsSource is set to null first so the list rebinds even if the same collection
                // instance comes back.
                QueryGood.ItemsSource = null;
                QueryGood.ItemsSource = ds;

                if (ds != null && ds.Count > 0)
                {
                    if (ds.Count > 1)
                    {
                        this.search_panl.Visibility = Visibility.Visible;
                        masklayer.Visibility = Visibility.Visible;
                        // The search box is refilled from txtGoodInfo before that box is cleared
                        // on the next line, so the typed text stays visible in the picker.
                        this.txtGoodCodeName.Text = this.txtGoodInfo.Text.TrimEnd();
                        this.GetGoodCount.Content = ds.Count.ToString();
                        this.txtGoodInfo.Text = "";
                        QueryGood.Focus();
                        QueryGood.SelectedIndex = 0;
                    }
                    else
                    {
                        this.txtGoodInfo.Text = ds[0].GoodName;
                        this.txtGoodInfo.Tag = ds[0];
                        this.GetGoodCount.Content = 1;
                        ButClose_Click(null, null);
                    }
                }
                else
                {
                    this.GetGoodCount.Content = (0);
                    ShowError("未匹配到任何商品！");
                    return;
                }

            }
            catch (Exception ea)
            { ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, "查询商品", ea); }

        }

        /// <summary>
        /// With IsWindown true, shows a modal ErrorMsgBox and returns its dialog result (null
        /// becomes false). Otherwise it shows the main window's banner at (10,0), starts the
        /// messageStatus animation and returns false.
        /// </summary>
        public bool ShowError(string Error, bool IsWindown = false)
        {
            bool val = false;
            try
            {
                if (IsWindown)
                {
                    ErrorMsgBox box = new ErrorMsgBox("系统提示", Error, "确定", "取消", false);

                    var result = box.ShowDialog();
                    val = Convert.ToBoolean(result);
                }
                else
                {
                    WM.Border_MSG.SetValue(Canvas.LeftProperty, 10d);
                    WM.Border_MSG.SetValue(Canvas.TopProperty, 0d);
                    WM.messageStatus.Begin();
                    WM.Border_MSG.Visibility = Visibility.Visible;
                    WM.labDisError.Content = Error;
                }
            }
            catch (Exception ex) { ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, "", ex); }
            return val;
        }

        /// <summary>
        /// Passing null event args skips the Enter-key check in txtMemberInfo_KeyDown, so the
        /// member lookup runs at once.
        /// </summary>
        private void txtMemNo_Click(object sender, RoutedEventArgs e)
        {
            this.txtMemberInfo_KeyDown(null, null);
        }

        //会员查询
        private ObservableCollection<JXC_B_Member> listmen;
        /// <summary>
        /// Wildcard pattern of the current member search, kept here so member page changes reload
        /// the same search.
        /// </summary>
        private string queryMemberWhere = "";
        /// <summary>
        /// Uses the server lookup only when the global IsMemberShared flag is on and the
        /// IsMemberShareToServer setting parses as true. A missing or unparseable setting falls
        /// back to the local GetMember. Returns the total match count, or 0 if an exception is
        /// logged.
        /// </summary>
        private int LoadMemberListData()
        {
            var DZName = queryMemberWhere;
            this.QueryMember.ItemsSource = null;
            int totalCount = 0;
            try
            {
                string isMemberShareToServerText = ConfigurationManager.AppSettings["IsMemberShareToServer"];

                if (GlobalSale.GetInstance().IsMemberShared && !string.IsNullOrWhiteSpace(isMemberShareToServerText))
                {
                    bool isMemberShareToServer = false;
                    // A failed parse leaves the flag false, which selects the local lookup.
                    bool.TryParse(isMemberShareToServerText, out isMemberShareToServer);
                    if (isMemberShareToServer)
                    {
                        listmen = my.GetMemberByServer(DZName, pagerMember.PageIndex, pagerMember.PageSize, out totalCount);
                    }
                    else
                    {
                        listmen = my.GetMember(DZName, out totalCount, "", pagerMember.PageIndex, pagerMember.PageSize);
                    }
                }
                else
                {
                    listmen = my.GetMember(DZName, out totalCount, "", pagerMember.PageIndex, pagerMember.PageSize);
                }



                // Null results are replaced with an empty collection so the later binding in
                // pagerMember_PagerIndexChanged is never given null.
                if (listmen == null)
                {
                    listmen = new ObservableCollection<JXC_B_Member>();
                }


                this.QueryMember.SelectedIndex = 0;
                this.labMenCount.Content = totalCount;
                pagerMember.TotalCount = totalCount;
            }
            catch (Exception ex) { ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, "", ex); }
            return totalCount;
        }


        /// <summary>
        /// Collapses every visible Grid child of masklayer, which includes the goods and member
        /// picker panels. The mask itself is hidden in finally so it disappears even if the loop
        /// throws.
        /// </summary>
        private void ButClose_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (this.masklayer.Children != null)
                {
                    for (int i = 0; i < this.masklayer.Children.Count; i++)
                    {
                        if (this.masklayer.Children[i] is Grid && this.masklayer.Children[i].Visibility == Visibility.Visible)
                        {
                            this.masklayer.Children[i].Visibility = Visibility.Collapsed;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, "", ex);
            }
            finally
            {
                this.masklayer.Visibility = Visibility.Collapsed;
            }
        }

        private void txtMenberName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                txtMenberName_MouseDoubleClick(null, null);
            }
        }

        /// <summary>
        /// Builds a new wildcard pattern from the picker's own search box and reloads the member
        /// list with it.
        /// </summary>
        private void txtMenberName_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            this.QueryMember.ItemsSource = null;
            this.queryMemberWhere = "%" + this.txtMenberName.Text.TrimEnd() + "%";
            pagerMember_PagerIndexChanged(null, null);
            if (this.QueryMember.Items.Count > 0)
            {
                this.QueryMember.SelectedIndex = 0;
                QueryMember.Focus();
            }
        }

        /// <summary>
        /// Enter picks the highlighted member; Escape closes the overlay.
        /// </summary>
        private void QueryMember_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.Key == Key.Return)
            {
                ChooseMenber_Click(null, null);
            }
            else if (e.Key == Key.Escape)
            {
                ButClose_Click(null, null);
            }
        }

        private void QueryMember_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            ChooseMenber_Click(null, null);
        }

        /// <summary>
        /// Only a member with a non-empty CardNo is accepted. With no selection, a blank member is
        /// created, so nothing changes and the panel stays open.
        /// </summary>
        private void ChooseMenber_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                JXC_B_Member model = null;
                model = this.QueryMember.SelectedItem as JXC_B_Member;
                if (model == null)
                {
                    model = new JXC_B_Member();
                }
                if (!String.IsNullOrEmpty(model.CardNo))
                {
                    this.txtMemberInfo.Text = model.Name;
                    this.txtMemberInfo.Tag = model;
                    this.QueryMember.ItemsSource = null;

                    this.searchhy_panl.Visibility = Visibility.Collapsed;
                    this.masklayer.Visibility = Visibility.Collapsed;
                }
            }
            catch (Exception ex) { ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, "", ex); }
        }

        /// <summary>
        /// The two keys are checked separately: Enter picks the good, and Escape closes the overlay
        /// and returns focus to the search box.
        /// </summary>
        private void QueryGood_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Key == Key.Return)
                {
                    AddGood_Click(null, null);
                }

                if (e.Key == Key.Escape)
                {
                    ButClose_Click(null, null);
                    this.txtGoodCodeName.Focus();
                }

            }
            catch (Exception ea)
            {
                ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, "", ea);
            }
        }

        private void QueryGood_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            AddGood_Click(null, null);
        }

        /// <summary>
        /// With no selection this returns and leaves the picker open. Otherwise it stores the
        /// good's name and the entity in txtGoodInfo, which LoadPageData uses for an exact-code
        /// filter.
        /// </summary>
        private void AddGood_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                JXC_Good_BaseInfo model = this.QueryGood.SelectedItem as JXC_Good_BaseInfo;
                if (model == null) return;
                this.txtGoodInfo.Text = model.GoodName;
                this.txtGoodInfo.Tag = model;
                ButClose_Click(null, null);
            }
            catch (Exception ea)
            {
                ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, "", ea);
            }
        }

        /// <summary>
        /// PageSize is set to 5 only after LoadMemberListData has queried, so that query uses the
        /// pager's size from before, and later page changes use 5.
        /// </summary>
        private void pagerMember_PagerIndexChanged(object sender, EventArgs e)
        {
            try
            {
                LoadMemberListData();
                this.pagerMember.PageSize = 5;
                pagerMember.LoadSplitPage();
                QueryMember.ItemsSource = listmen;
            }
            catch (Exception ea)
            {
                ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, "", ea);
            }
        }

        private void txtGoodCode_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            try
            {
                this.txtGoodCodeName.Text = this.txtGoodInfo.Text;
                GoodsQuery();
            }
            catch (Exception ey)
            {
                ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, "", ey, true);
            }
        }

        /// <summary>
        /// A null event makes e?.Key null, so the comparison is false and nothing happens.
        /// </summary>
        private void txtGoodInfo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e?.Key == Key.Return)
            {
                try
                {
                    this.txtGoodCodeName.Text = this.txtGoodInfo.Text;
                    GoodsQuery();
                }
                catch (Exception ey)
                {
                    ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, "", ey, true);
                }
            }
        }

        /// <summary>
        /// Null event args, from the click and double-click handlers, bypass the Enter check.
        /// </summary>
        private void txtMemberInfo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e != null)
                {
                    if (e.Key != Key.Return)
                        return;
                }

                // Starting again from page 1 keeps a new search from reusing the previous picker
                // page.
                this.queryMemberWhere = "%" + txtMemberInfo.Text.TrimEnd() + "%";
                this.pagerMember.PageIndex = 1;
                int countRow = LoadMemberListData();
                // countRow is the total match count. Exactly one match fills the box from
                // listmen[0]. For more, for example 12 matches, the picker opens showing 12, and
                // queryMemberWhere still holds this pattern, so the picker lists the same matches.
                // Zero matches shows an error and selects the text for retyping.
                if (countRow > 0)
                {
                    if (countRow == 1)
                    {
                        this.txtMemberInfo.Text = this.listmen[0].Name;
                        this.txtMemberInfo.Tag = this.listmen[0];
                    }
                    else
                    {
                        this.searchhy_panl.Visibility = Visibility.Visible;
                        this.masklayer.Visibility = Visibility.Visible;
                        this.txtMenberName.Text = "";
                        this.QueryMember.ItemsSource = null;
                        pagerMember_PagerIndexChanged(null, null);
                        QueryMember.Focus();
                        this.QueryMember.SelectedIndex = 0;
                        this.labMenCount.Content = countRow.ToString();
                    }
                }
                else
                {
                    ShowError("未匹配到会员信息;");
                    txtMemberInfo.SelectAll();
                }

            }
            catch (Exception ea)
            {
                ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, "", ea);
            }
        }

        private void txtMemberInfo_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            txtMemberInfo_KeyDown(null, null);
        }

        /// <summary>
        /// Loads the selected order's lines, passing true when its StateText equals "退货". It also
        /// builds a payment summary of "key:value " pairs with two decimals; a payment value of 50
        /// appears as "key:50.00 ".
        /// </summary>
        private void dgvMain_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var doctor = dgvMain.SelectedItem as JXC_Trd_SaleMain;

            if (doctor == null || listSalelists.Count == 0)
            {
                this.txtBatchQty.Visibility = Visibility.Hidden;
            }
            else
            {
                var bache = my.GetSaleListRtnBySaleNo(doctor.SaleNo, doctor.StateText=="退货");
                this.dgvList.ItemsSource = null;
                this.dgvList.ItemsSource = bache;

                var d = my.GetSalePayTextBySaleNo(doctor.SaleNo);
                string payText = string.Empty;

                foreach (var p in d)
                {
                    payText += string.Format("{0}:{1} ", p.Key, p.Value.ToString("F2"));
                }

                this.txtBatchQty.Visibility = Visibility.Visible;
                this.txtBatchQty.Text = "支付方式：" + payText;
            }
        }

        /// <summary>
        /// Cancelling sends an empty order number and 0 to the parent before hiding, so the parent
        /// is notified either way.
        /// </summary>
        private void ButRtnClose_Click(object sender, RoutedEventArgs e)
        {
            this._PYR.GetSaleOrder(string.Empty, 0);
            this.Visibility = Visibility.Collapsed;
        }
        /// <summary>
        /// An empty order list shows a modal error and keeps the page open. If no row is selected,
        /// an empty order number and 0 are sent.
        /// </summary>
        private void AddOrder_Click(object sender, RoutedEventArgs e)
        {
            string SaleOrder = string.Empty;
            decimal inte = default(decimal);
            if (listSalelists.Count == 0)
            {
                ShowError("抱歉,未选择数据!", true);
                return;
            }

            if (this.dgvMain != null)
            {
                var rowItem = dgvMain.SelectedItem as JXC_Trd_SaleMain;
                if (rowItem != null)
                {
                    SaleOrder = rowItem.SaleNo;
                    // Integral is converted with ToSafeDecimal before being passed to the parent.
                    inte = rowItem.Integral.ToSafeDecimal();
                }
            }


            _PYR.GetSaleOrder(SaleOrder, inte);
            this.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Enter confirms the selected order; Escape and Backspace both cancel through the close
        /// handler.
        /// </summary>
        private void dgvMain_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                AddOrder_Click(null, null);
            }
            else if (e.Key == Key.Escape)
            {
                ButRtnClose_Click(null, null);

            }
            else if (e.Key == Key.Back)
            {
                ButRtnClose_Click(null, null);

            }



        }

        private void dgvMain_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            AddOrder_Click(null, null);
        }

    }
}
