/*
 * Runs a point-for-coupon exchange screen: the cashier picks a member, picks a coupon from the
 * list or types its number, enters a quantity, and presses the exchange button. The selected
 * member lives in spanMember.DataContext and the selected coupon in txtFavourable.Tag, and most
 * handlers read these. Pressing Enter moves focus along member, coupon, quantity and then the
 * button, and labUseIntegral and labResidualIntegral show a preview of the points used.
 * btnExChange_Click checks every rule against fresh database data before calling ExchangeCoupon.
 * After a success, ClearData resets the screen and loads the coupon list again.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Evsatra.Frm.AppSale.BaseClass;
using System.Collections.ObjectModel;
using System.Configuration;

namespace Evsatra.Frm.AppSale
{
    /// <summary>
    /// PageCouponExchange.xaml 的交互逻辑
    /// </summary>
    public partial class PageCouponExchange : Page
    {
        /// <summary>
        /// Data-access object behind every coupon and member query on this page and behind the
        /// exchange itself.
        /// </summary>
        MySQL my = new MySQL();
        /// <summary>
        /// Banner animation used by ShowError; when it completes, the constructor's handler hides
        /// Border_MSG again.
        /// </summary>
        private System.Windows.Media.Animation.Storyboard messageStatus = null;

        /// <summary>
        /// The operator passed to ExchangeCoupon; it stays null when the parameterless constructor
        /// builds the page.
        /// </summary>
        private JXC_S_User Login = null;

        public PageCouponExchange()
        {
            InitializeComponent();
            // The StatusTip resource is cast to a Storyboard, and its Completed event is hooked so
            // that each inline message hides itself once the animation ends.
            messageStatus = this.FindResource("StatusTip") as System.Windows.Media.Animation.Storyboard;
            messageStatus.Completed += (sender, e) =>
            {
                Border_MSG.Visibility = System.Windows.Visibility.Hidden;
            };
            txtMember.Focus();
        }

        /// <summary>
        /// Same setup as the parameterless constructor, but it also keeps the logged-in user for
        /// the exchange call.
        /// </summary>
        public PageCouponExchange(JXC_S_User login)
        {
            InitializeComponent();

            Login = login;
            messageStatus = this.FindResource("StatusTip") as System.Windows.Media.Animation.Storyboard;
            messageStatus.Completed += (sender, e) =>
            {
                Border_MSG.Visibility = System.Windows.Visibility.Hidden;
            };
            txtMember.Focus();
        }

        /// <summary>
        /// The checks run in a fixed order: member chosen, quantity not "0", coupon number given,
        /// coupon found, total issue limit, per-member limit, enough points, card type. The first
        /// check that fails shows a message, moves focus and returns, so nothing is written until
        /// every check passes.
        /// </summary>
        private void btnExChange_Click(object sender, RoutedEventArgs e)
        {
            if (this.spanMember.DataContext == null)
            {
                ShowError("请先选择会员!!");
                this.txtMember.Focus();
                this.txtMember.SelectAll();
                return;
            }

            JXC_B_Member member = spanMember.DataContext as JXC_B_Member;
            if (member == null)
            {
                ShowError("请先选择会员!!");
                this.txtMember.Focus();
                this.txtMember.SelectAll();
                return;
            }
            // Only the exact text "0" is refused here; blank or non-numeric text passes and
            // becomes a quantity of 1 further down.
            if (this.txtUseNum.Text.TrimEnd().Equals("0"))
            {
                ShowError("请先输入兑换数量!!");
                this.txtUseNum.Focus();
                this.txtUseNum.SelectAll();
                return;

            }
            string favourableNo = this.txtFavourable.Text.TrimEnd();
            if (string.IsNullOrWhiteSpace(favourableNo))
            {
                ShowError("请输入需要兑换的优惠券编号!!");
                this.txtFavourable.Focus();
                this.txtFavourable.SelectAll();
                return;
            }
            // The coupon is fetched again from the database rather than taken from the list, so
            // the limit checks below use current counts. The match trims trailing spaces and
            // ignores case.
            var coupon = my.GetCouponMain(favourableNo);
            if (coupon == null) coupon = new ObservableCollection<jxc_trd_CouponMain>();
            var couMain = coupon.FirstOrDefault(item => (item.CouponNo ?? "").TrimEnd().Equals(favourableNo, StringComparison.OrdinalIgnoreCase));
            if (couMain == null)
            {
                ShowError("该优惠券编号不存在或不满足兑换条件!!");
                this.txtFavourable.Focus();
                this.txtFavourable.SelectAll();
                return;
            }
            // A blank or unparsable quantity falls back to 1.
            int useNum = 0;
            if (string.IsNullOrWhiteSpace(this.txtUseNum.Text.TrimEnd()))
            {
                useNum = 1;
            }
            else
            {
                bool isOk = false;
                isOk = int.TryParse(this.txtUseNum.Text.TrimEnd(), out useNum);
                if (!isOk) useNum = 1;
            }
            // Example: MaxCreateCount 100 and CreatedCount 97 with useNum 5 gives 102 > 100, so
            // remainCount is 3 and the quantity box is rewritten to 3. If nothing remains, focus
            // goes back to the member box instead.
            if (couMain.CreatedCount + useNum > couMain.MaxCreateCount)
            {
                int remainCount = couMain.MaxCreateCount - couMain.CreatedCount;
                ShowError("该优惠券生成数量超出最大生成数量,最多再生成" + remainCount.ToString() + "张!!");
                if (remainCount <= 0)
                {
                    this.txtMember.Focus();
                    this.txtMember.SelectAll();
                    return;
                }
                else
                {
                    this.txtUseNum.Text = remainCount.ToString();
                    this.txtUseNum.Focus();
                    this.txtUseNum.SelectAll();
                    return;
                }
            }

            //检查单人限制数量
            int isExChangedCount = 0;
            // The returned count is treated as what this member has already received of this
            // coupon. Example: IntegralExchangeCount 2, already 1 and useNum 3 gives 4 > 2, so the
            // box is set to 1.
            isExChangedCount = my.CouponPermitMemberCount(couMain, "", member.ID, false);
            if (useNum + isExChangedCount > couMain.IntegralExchangeCount)
            {
                int remainCount = couMain.IntegralExchangeCount - isExChangedCount;
                ShowError("该优惠券生成数量超出单人最多兑换数量,最多再生成" + remainCount.ToString() + "张!!");

                if (remainCount <= 0)
                {
                    this.txtMember.Focus();
                    this.txtMember.SelectAll();
                    return;
                }
                else
                {
                    this.txtUseNum.Text = remainCount.ToString();
                    this.txtUseNum.Focus();
                    this.txtUseNum.SelectAll();
                    return;
                }
            }           


            // Example: IntegralExchangeValue 50 and useNum 3 need 150 points; with CurrIntegral
            // 120, Floor(120/50) = 2 is offered. A value of 0 or less is divided as 1 so the
            // division cannot fail.
            if (couMain.IntegralExchangeValue * useNum > member.CurrIntegral)
            {
                int canExCount = (int)Math.Floor(member.CurrIntegral / (couMain.IntegralExchangeValue <= 0 ? 1 : couMain.IntegralExchangeValue));
                ShowError("该会员积分不足,最多兑换" + canExCount.ToString() + "张!!");

                if (canExCount == 0)
                {
                    this.txtMember.Focus();
                    this.txtMember.SelectAll();
                    return;
                }
                else
                {
                    this.txtUseNum.Text = canExCount.ToString();
                    this.txtUseNum.Focus();
                    this.txtUseNum.SelectAll();
                    return;
                }
            }

            //会员兑换限制
            if (couMain.PermitPerson == "打折卡" && member.CardType != 2)
            {
                // A 打折卡 coupon needs CardType 2 and a 老年卡 coupon needs CardType 3; any other
                // PermitPerson value skips both checks. The message is the member name followed by
                // "不是" and the required card.
                ShowError(member.Name + "不是" + couMain.PermitPerson);
                this.txtMember.Focus();
                this.txtMember.SelectAll();
                return;
            }
            if (couMain.PermitPerson == "老年卡" && member.CardType != 3)
            {
                ShowError(member.Name + "不是" + couMain.PermitPerson);
                this.txtMember.Focus();
                this.txtMember.SelectAll();
                return;
            }
            // The quantity travels to ExchangeCoupon on the coupon object itself.
            couMain.UseNum = useNum;
            bool rtn = my.ExchangeCoupon(couMain, member, this.Login);
            if (rtn)
            {
                ShowError("兑换成功!!");
                // Only a successful exchange clears the inputs; after a failure they stay so the
                // cashier can retry.
                this.ClearData();
            }
            else
            {
                ShowError("兑换出错!!");
            }
        }

        /// <summary>
        /// Resets the member, coupon and quantity inputs and the point preview. Because txtMember
        /// is emptied first, the BindCouponMain call that follows loads the unfiltered coupon list.
        /// The Loaded handler also runs this to fill the list the first time.
        /// </summary>
        private void ClearData()
        {
            this.spanMember.DataContext = null;
            this.txtFavourable.Tag = null;
            this.txtFavourable.Text = "";
            this.txtUseNum.Text = "";
            this.txtMember.Text = "";
            this.labUseIntegral.Text = "";
            this.labResidualIntegral.Text = "";
            this.BindCouponMain();
            this.txtMember.SelectAll();
        }

        private void BindCouponMain()
        {
            this.lv.ItemsSource = null;
            // With no member number or no chosen member, the list comes from GetCouponMain("").
            // Otherwise it is filtered by the member's card type.
            if (string.IsNullOrWhiteSpace(this.txtMember.Text) || !(this.spanMember.DataContext is JXC_B_Member))
            {
                var permitpersons = my.GetCouponMain("");
                this.lv.ItemsSource = permitpersons;
            }
            else
            {
                // Card types other than 1, 2 and 3 leave this empty, and the empty string is
                // passed as the filter.
                string permitperson = string.Empty;
                JXC_B_Member Member = this.spanMember.DataContext as JXC_B_Member;
                if (Member.CardType == 2)
                {
                    permitperson = "DZK";
                }
                else if (Member.CardType == 3)
                {
                    permitperson = "LNK";
                }
                else if (Member.CardType == 1)
                {
                    permitperson = "HY";
                }

                var permitpersons = my.GetCouponMainByPermitPerson(permitperson);
                this.lv.ItemsSource = permitpersons;
            }
        }

        /// <summary>
        /// On Enter with an empty box, focus jumps to the exchange button. Otherwise the typed
        /// number is searched only in the list currently bound to lv, not in the database. A match
        /// is selected and stored in Tag. Focus moves to the quantity box whether or not a coupon
        /// matched.
        /// </summary>
        private void txtFavourable_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                if (string.IsNullOrWhiteSpace(txtFavourable.Text))
                {
                    var focuse = this.btnExChange;
                    focuse.Focus();
                    return;
                }
                ObservableCollection<jxc_trd_CouponMain> coupon = null;
                if (this.lv != null && this.lv.ItemsSource != null)
                {
                    coupon = this.lv.ItemsSource as ObservableCollection<jxc_trd_CouponMain>;
                }
                if (coupon == null) coupon = new ObservableCollection<jxc_trd_CouponMain>();
                var couMain = coupon.FirstOrDefault(item => (item.CouponNo ?? "").TrimEnd().Equals(txtFavourable.Text.TrimEnd(), StringComparison.OrdinalIgnoreCase));
                if (couMain != null)
                {
                    int index = coupon.IndexOf(couMain);
                    // Changing the selection raises lv_SelectionChanged, which also copies the
                    // coupon into the text box and Tag and updates the point preview.
                    this.lv.SelectedIndex = index;
                    txtFavourable.Tag = couMain;
                }
                var changefocuse = this.txtUseNum;
                changefocuse.Focus();
                changefocuse.SelectAll();
                return;
            }
        }

        /// <summary>
        /// On Enter, a blank quantity becomes "1". If both a coupon and a member are chosen, the
        /// point preview is recalculated, and then focus moves to the exchange button. Any other
        /// key that is not a top-row or keypad digit is marked handled and never reaches the box,
        /// and that includes Backspace and the arrow keys.
        /// </summary>
        private void txtUseNum_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                if (string.IsNullOrWhiteSpace(this.txtUseNum.Text))
                {
                    this.txtUseNum.Text = "1";
                }
                jxc_trd_CouponMain cou = null;
                if (this.txtFavourable.Tag != null)
                {
                    cou = this.txtFavourable.Tag as jxc_trd_CouponMain;
                }
                JXC_B_Member Member = null;
                if (this.spanMember.DataContext != null)
                {
                    Member = this.spanMember.DataContext as JXC_B_Member;
                }
                if (cou != null && Member != null)
                {
                    int useNum = 0;
                    if (string.IsNullOrWhiteSpace(this.txtUseNum.Text))
                    {
                        useNum = 1;
                    }
                    else
                    {
                        bool isOk = false;
                        isOk = int.TryParse(this.txtUseNum.Text.TrimEnd(), out useNum);
                        if (!isOk) useNum = 1;
                    }
                    // Example: IntegralExchangeValue 50 and quantity 3 show "150" used; with
                    // CurrIntegral 200 the residual shows "50". The residual can go negative here
                    // because the points check only runs on exchange.
                    decimal useIntegral = cou.IntegralExchangeValue * useNum;

                    this.labUseIntegral.Text = useIntegral.ToString();
                    this.labResidualIntegral.Text = (Member.CurrIntegral - useIntegral).ToString();
                }
                var focus = this.btnExChange;
                focus.Focus();
                return;
            }
            if (!((e.Key <= Key.NumPad9 && e.Key >= Key.NumPad0) ||
                (e.Key <= Key.D9 && e.Key >= Key.D0)))
            {
                e.Handled = true;
                return;
            }
        }

        /// <summary>
        /// On Enter, members are searched with a LIKE pattern that wraps the typed text in % signs.
        /// When a coupon number has been typed, the coupon selected in lv (not the typed text) can
        /// add a CardType condition to the query. One match is chosen at once, several open the
        /// search panel, and none returns focus to the member box.
        /// </summary>
        private void txtMember_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                // The name box of the search panel is emptied so each new lookup starts without an
                // old name.
                this.txtMenberName.Text = string.Empty;

                ObservableCollection<JXC_B_Member> datas = null;
                if (!string.IsNullOrWhiteSpace(txtFavourable.Text))
                {
                    // SelectedItem may be null or may not match the typed number; either way the
                    // ?. comparisons fail and no card filter is added.
                    jxc_trd_CouponMain cou = this.lv.SelectedItem as jxc_trd_CouponMain;
                    string permitPerson = string.Empty;
                    if (cou?.PermitPerson == "老年卡")
                    {
                        permitPerson = "and CardType = '3'";
                    }
                    else if (cou?.PermitPerson == "打折卡")
                    {
                        permitPerson = "and CardType = '2'";
                    }

                    // The server search is used only when the global sharing flag is on and this
                    // app setting parses as true. A missing or unparsable setting falls back to
                    // the local GetMember.
                    string MemberShareToServer = ConfigurationManager.AppSettings["IsMemberShareToServer"];
                    if (GlobalSale.GetInstance().IsMemberShared && (!string.IsNullOrWhiteSpace(MemberShareToServer)))
                    {
                        bool IsMemberShareToServer = false;
                        Boolean.TryParse(MemberShareToServer, out IsMemberShareToServer);
                        if (IsMemberShareToServer)
                        {
                            datas = my.GetMemberByServer("%" + txtMember.Text.TrimEnd() + "%", permitPerson);
                        }
                        else
                        {
                            datas = my.GetMember("%" + txtMember.Text.TrimEnd() + "%", permitPerson);
                        }
                    }
                    else
                    {
                        datas = my.GetMember("%" + txtMember.Text.TrimEnd() + "%", permitPerson);
                    }
                }
                else
                {
                    string MemberShareToServer = ConfigurationManager.AppSettings["IsMemberShareToServer"];
                    if (GlobalSale.GetInstance().IsMemberShared && (!string.IsNullOrWhiteSpace(MemberShareToServer)))
                    {
                        bool IsMemberShareToServer = false;
                        Boolean.TryParse(MemberShareToServer, out IsMemberShareToServer);
                        if (IsMemberShareToServer)
                        {
                            datas = my.GetMemberByServer("%" + txtMember.Text.TrimEnd() + "%", "");
                        }
                        else
                        {
                            datas = my.GetMember("%" + txtMember.Text.TrimEnd() + "%", "");
                        }
                    }
                    else
                    {
                        datas = my.GetMember("%" + txtMember.Text.TrimEnd() + "%", "");
                    }
                }

                if (datas == null)
                {
                    datas = new ObservableCollection<JXC_B_Member>();
                }
                if (datas.Count > 0)
                {
                    if (datas.Count == 1)
                    {
                        // With a single match, the member is chosen directly and the typed text is
                        // replaced by the card number. The residual is computed from whatever
                        // used-points figure the preview label already shows.
                        this.spanMember.DataContext = datas[0];
                        this.txtMember.Text = datas[0].CardNo ?? "";

                        decimal useIntegral = 0;
                        if (!string.IsNullOrWhiteSpace(this.labUseIntegral.Text.TrimEnd()))
                        {
                            decimal.TryParse(this.labUseIntegral.Text.TrimEnd(), out useIntegral);
                        }
                        this.labResidualIntegral.Text = (datas[0].CurrIntegral - useIntegral).ToString();

                        var focuse = this.txtFavourable;
                        focuse.Focus();
                        focuse.SelectAll();
                    }
                    else
                    {
                        // With several matches, the mask and search panel open with the first row
                        // selected and labMenCount shows how many were found.
                        this.masklayer.Visibility = Visibility.Visible;
                        this.searchhy_panl.Visibility = Visibility.Visible;
                        QueryMember.ItemsSource = null;
                        QueryMember.ItemsSource = datas;
                        QueryMember.Focus();
                        QueryMember.SelectedIndex = 0;
                        this.labMenCount.Content = datas.Count.ToString();
                    }
                }
                else
                {
                    var focus = this.txtMember;
                    focus.Focus();
                    focus.SelectAll();
                }
            }
        }

        /// <summary>
        /// Closes the search by hiding the mask and emptying the results; Escape in the result list
        /// also lands here.
        /// </summary>
        private void ButClose_Click(object sender, RoutedEventArgs e)
        {
            this.masklayer.Visibility = Visibility.Hidden;
            this.QueryMember.ItemsSource = null;
            this.labMenCount.Content = "0";
        }

        /// <summary>
        /// Enter in the name box runs the same search as a double-click; the handler ignores its
        /// arguments, so passing null is harmless.
        /// </summary>
        private void txtMenberName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                txtMenberName_MouseDoubleClick(null, null);
            }
        }

        /// <summary>
        /// Searches by name, always through the local GetMember. Without a coupon number, the text
        /// is passed with no added % wildcards. With one, it is wrapped in % and may get a CardType
        /// condition taken from the selected coupon. When nothing is found, the list stays empty
        /// and labMenCount keeps its old value.
        /// </summary>
        private void txtMenberName_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            ObservableCollection<JXC_B_Member> datas = null;
            if (string.IsNullOrWhiteSpace(this.txtFavourable.Text))
            {
                datas = my.GetMember(txtMenberName.Text.TrimEnd(), "");
            }
            else
            {
                jxc_trd_CouponMain cou = this.lv.SelectedItem as jxc_trd_CouponMain;
                string permitPerson = string.Empty;
                if (cou?.PermitPerson == "老年卡")
                {
                    permitPerson = "and CardType = '3'";
                }
                else if (cou?.PermitPerson == "打折卡")
                {
                    permitPerson = "and CardType = '2'";
                }
                datas = my.GetMember("%" + txtMenberName.Text.TrimEnd() + "%", permitPerson);
            }
            QueryMember.ItemsSource = null;
            if (datas.Count > 0)
            {
                QueryMember.ItemsSource = datas;
                QueryMember.SelectedIndex = 0;
                QueryMember.Focus();
                this.labMenCount.Content = datas.Count.ToString();
            }
        }

        /// <summary>
        /// Double-clicking a result picks it, in the same way as Enter or the choose button.
        /// </summary>
        private void QueryMember_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            this.ChooseMenber_Click(null, null);
        }

        private void QueryMember_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                this.ChooseMenber_Click(null, null);
            }
            else if (e.Key == Key.Escape)
            {
                this.ButClose_Click(null, null);
            }
        }

        /// <summary>
        /// Takes the highlighted search result as the member. A missing selection is replaced by a
        /// new JXC_B_Member, and only a member with a non-empty CardNo is accepted. Accepting
        /// closes the panel, fills the member box, updates the residual from the current
        /// used-points label and moves focus to the coupon box.
        /// </summary>
        private void ChooseMenber_Click(object sender, RoutedEventArgs e)
        {
            JXC_B_Member Member = null;
            Member = QueryMember.SelectedItem as JXC_B_Member;
            if (Member == null)
            {
                Member = new JXC_B_Member();
            }
            if (!string.IsNullOrEmpty(Member.CardNo))
            {
                this.QueryMember.ItemsSource = null;
                this.searchhy_panl.Visibility = Visibility.Hidden;
                this.masklayer.Visibility = Visibility.Hidden;

                this.spanMember.DataContext = Member;
                this.txtMember.Text = Member.CardNo ?? "";

                decimal useIntegral = 0;
                if (!string.IsNullOrWhiteSpace(this.labUseIntegral.Text.TrimEnd()))
                {
                    decimal.TryParse(this.labUseIntegral.Text.TrimEnd(), out useIntegral);
                }
                this.labResidualIntegral.Text = (Member.CurrIntegral - useIntegral).ToString();
                var changefocuse = this.txtFavourable;
                changefocuse.Focus();
                changefocuse.SelectAll();
            }
        }

        /// <summary>
        /// Mirrors the clicked coupon into txtFavourable (text and Tag) so the exchange and
        /// quantity handlers see it. If a member is chosen, the point preview is recalculated with
        /// the current quantity, and then focus moves to the quantity box. A rebind that clears the
        /// selection brings a null item and returns early, so the Tag keeps the earlier coupon.
        /// </summary>
        private void lv_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ListView lv = sender as ListView;
            if (lv == null) return;
            jxc_trd_CouponMain cou = lv.SelectedItem as jxc_trd_CouponMain;
            if (cou == null) return;

            this.txtFavourable.Text = cou.CouponNo ?? "";
            this.txtFavourable.Tag = cou;

            jxc_trd_CouponMain cou2 = null;
            if (this.txtFavourable.Tag != null)
            {
                cou2 = this.txtFavourable.Tag as jxc_trd_CouponMain;
            }
            JXC_B_Member Member = null;
            if (this.spanMember.DataContext != null)
            {
                Member = this.spanMember.DataContext as JXC_B_Member;
            }
            if (cou2 != null && Member != null)
            {
                int useNum = 0;
                if (string.IsNullOrWhiteSpace(this.txtUseNum.Text))
                {
                    useNum = 1;
                }
                else
                {
                    bool isOk = false;
                    isOk = int.TryParse(this.txtUseNum.Text.TrimEnd(), out useNum);
                    if (!isOk) useNum = 1;
                }
                decimal useIntegral = cou2.IntegralExchangeValue * useNum;

                this.labUseIntegral.Text = useIntegral.ToString();
                this.labResidualIntegral.Text = (Member.CurrIntegral - useIntegral).ToString();
            }
            // SelectionChanged is a routed event; marking it handled stops it from bubbling to
            // parent selectors.
            e.Handled = true;
            var changefocuse2 = this.txtUseNum;
            changefocuse2.Focus();
            changefocuse2.SelectAll();
        }
        
        /// <summary>
        /// By default shows the inline banner at canvas position (10, 0), restarts the hide
        /// animation and returns false. With IsWindown set, it shows a modal ErrorMsgBox instead
        /// and returns its dialog result, where a null result becomes false. Every call on this
        /// page uses the inline banner.
        /// </summary>
        private bool ShowError(string Error, bool IsWindown = false)
        {
            bool rtn = false;
            if (IsWindown)
            {
                ErrorMsgBox msgbox = new ErrorMsgBox("系统提示", Error, "确定", "取消", false);

                var focus = Keyboard.FocusedElement;
                rtn = Convert.ToBoolean(msgbox.ShowDialog());

            }
            else
            {
                this.Border_MSG.SetValue(Canvas.LeftProperty, 10.0);
                this.Border_MSG.SetValue(Canvas.TopProperty, 0.0);
                messageStatus.Begin();
                Border_MSG.Visibility = Visibility.Visible;
                labDisError.Content = Error;
            }

            return rtn;
        }

        private void PageCouponExchange_Loaded(object sender, RoutedEventArgs e)
        {
            ClearData();
        }

        /// <summary>
        /// Reloads the coupon list when the coupon box gains focus with text in it, so the list
        /// follows the chosen member's card type. The rebind clears the list selection, but
        /// txtFavourable.Tag keeps the coupon.
        /// </summary>
        private void txtFavourable_GotFocus(object sender, RoutedEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(txtFavourable.Text))
            {
                BindCouponMain();
            }
        }
    }
}
