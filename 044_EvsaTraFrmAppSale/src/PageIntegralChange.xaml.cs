/*
 * Drives a WPF page where an operator looks up a member, picks a points-redemption setting and
 * either records the redemption directly or allocates it across stock batches as a sale. The
 * selected member lives in txtMemberNo.Tag, the chosen setting in labPrizeMode.Tag and a
 * redemption waiting for batch confirmation in labSelectBatchNo.Tag, and most handlers refuse to
 * act while the relevant Tag is null. A second area maintains the redemption settings, with
 * OperType (1 add, 2 edit) choosing between insert and update on save. Batch redemptions are
 * written as lists of SQL text built here and run through DBHelper.ExecuteNonQueryTran, or partly
 * through my.UpdateExToServer when members are shared.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media.Animation;
using Evsatra.Frm.AppSale.BaseClass;
using System.Configuration;
using Evsatra.Frm.AppSale.Print;

namespace Evsatra.Frm.AppSale
{
    /// <summary>
    /// 会员积分兑换界面
    /// </summary>
    public partial class PageIntegralChange : Page
    {
        #region 全局变量
        /// <summary>
        /// 登录人
        /// </summary>
        JXC_S_User Login;
        /// <summary>
        /// 数据库方法类
        /// </summary>
        MySQL my = new MySQL();
        /// <summary>
        /// 商品基础信息
        /// </summary>
        JXC_Good_BaseInfo EntityGood = new JXC_Good_BaseInfo();
        /// <summary>
        /// 操作类型
        /// </summary>
        int OperType = 1;//1添加 2修改
        /// <summary>
        /// 错误信息 bord
        /// </summary>
        Storyboard messageStatus = null;
        /// <summary>
        /// 会员查询条件
        /// </summary>
        private string queryMemberWhere = "";
        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        public PageIntegralChange(JXC_S_User login)
        {
            // InitializeComponent must run first because the "StatusTip" storyboard is a resource
            // of this page; FindResource throws if the key is missing.
            InitializeComponent();
            messageStatus = this.FindResource("StatusTip") as Storyboard;
            // The Completed hook hides the message banner once the animation ends, so each
            // non-modal ShowError message disappears by itself. Login is kept for the user ID and
            // name stamped on redemption records, settings and sale rows.
            messageStatus.Completed += new EventHandler(messageStatus_Completed);
            Login = login;
        }

        /// <summary>
        /// Runs when the StatusTip storyboard finishes; hiding Border_MSG here is what ends the
        /// banner started in ShowError.
        /// </summary>
        void messageStatus_Completed(object sender, EventArgs e)
        {
            Border_MSG.Visibility = System.Windows.Visibility.Hidden;
        }

        #region 关闭选择btn
        /// <summary>
        /// 关闭选择btn
        /// </summary>
        void ButClose_Click(object sender, RoutedEventArgs e)
        {
            // Hides every visible Grid inside masklayer and then the mask itself, which closes
            // whichever popup (member search, settings list, batch selection) is open. Children
            // that are not Grids keep their visibility. Escape in the member list also lands here.
            if (masklayer != null)
            {
                if (masklayer.Children != null)
                {
                    for (int c = 0; c < masklayer.Children.Count; c++)
                    {
                        if (masklayer.Children[c] is Grid && masklayer.Children[c].Visibility == System.Windows.Visibility.Visible)
                        {
                            masklayer.Children[c].Visibility = System.Windows.Visibility.Hidden;
                        }
                    }
                }
                masklayer.Visibility = System.Windows.Visibility.Hidden;
            }
        }
        #endregion

        #region 选择会员
        /// <summary>
        /// 选择会员
        /// </summary>
        void ChooseMenber_Click(object sender, RoutedEventArgs e)
        {
            // Sender and e may both be null, since double-click and Enter on the member list call
            // this directly. A list with no ItemsSource returns silently; a bound list with
            // nothing selected shows a message instead.
            if (e != null)
                e.Handled = true;
            if (this.QueryMember == null)
            {
                return;
            }

            if (QueryMember.ItemsSource == null)
            {
                return;
            }

            if (QueryMember.SelectedItem == null)
            {
                ShowError("请选择会员");
                return;
            }
            // Copies the member into the header boxes and stores the object itself in
            // txtMemberNo.Tag, which the other handlers check to know that a member is selected.
            JXC_B_Member men = QueryMember.SelectedItem as JXC_B_Member;
            if (men != null)
            {
                txtMemberNo.Text = men.ID.ToString().TrimEnd();
                txtCardNo.Text = men.CardNo.TrimEnd();
                txtMemberName.Text = men.Name.TrimEnd();

                txtCurrIntegral.Text = men.CurrIntegral.ToString().TrimEnd();
                txtTotalIntegral.Text = men.TotalIntegral.ToString().TrimEnd();
                txtUsedIntegral.Text = men.UsedIntegral.ToString().TrimEnd();
                txtMemberNo.Tag = men;

                //获取并绑定可兑商品
                BindDgvPrizeGood(men);

                //获取和绑定积分消费情况
                BindDgvConsumption(men);

                // Unbinding the list and zeroing the count before hiding the popups means a
                // repeated call returns early at the ItemsSource check instead of picking again.
                QueryMember.ItemsSource = null;
                labMenCount.Content = "0";
                searchhy_panl.Visibility = Visibility.Hidden;
                masklayer.Visibility = Visibility.Hidden;

                //兑换商品
                btnPrize.IsEnabled = true;
            }
        }
        #endregion

        #region 选择商品
        /// <summary>
        /// Double-click reuses the Add button handler; AddGood_Click never reads its arguments, so
        /// passing nulls is harmless.
        /// </summary>
        void QueryGood_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            AddGood_Click(null, null);
        }
        /// <summary>
        /// 选择商品
        /// </summary>
        void AddGood_Click(object sender, RoutedEventArgs e)
        {
            // Takes the highlighted good from the product search, swaps the search panel back to
            // the settings form, fills that form through BindGCodeChanged and clears the results;
            // a null selection returns without a message.
            if (QueryGood.SelectedItem == null)
            {
                return;
            }
            JXC_Good_BaseInfo EntityTemp = QueryGood.SelectedItem as JXC_Good_BaseInfo;

            if (EntityTemp != null)
            {
                search_panl.Visibility = Visibility.Hidden;
                IntegralSetAdd.Visibility = Visibility.Visible;
                BindGCodeChanged(EntityTemp);
                QueryGood.ItemsSource = null;
            }
            else
            {
                ShowError("请选择商品信息");
            }
        }
        #endregion

        #region 查询会员
        /// <summary>
        /// 查询会员资料
        /// </summary>
        /// <returns>会员实体</returns>
        private ObservableCollection<JXC_B_Member> GetMember()
        {
            // Fetches one page of members matching the LIKE pattern in queryMemberWhere, using
            // pager.PageIndex and pager.PageSize. The server query is used only when GlobalSale
            // reports shared members and the IsMemberShareToServer setting parses as true; "True"
            // goes to the server, while "yes" fails bool.TryParse, leaves false and uses the local
            // query.
            string where = queryMemberWhere;
            QueryMember.ItemsSource = null;
            string isMemberShareToServer = ConfigurationManager.AppSettings["IsMemberShareToServer"];
            int count = 0;
            if (GlobalSale.GetInstance().IsMemberShared && !string.IsNullOrWhiteSpace(isMemberShareToServer))
            {
                bool.TryParse(isMemberShareToServer, out bool IsMemberShareToServer);
                if (IsMemberShareToServer)
                {
                    listmen = my.GetMemberByServer(where, pager.PageIndex, pager.PageSize, out count);
                }
                else
                {
                    listmen = my.GetMember(where, out count, "", pager.PageIndex, pager.PageSize);
                }
            }
            else
            {
                listmen = my.GetMember(where, out count, "", pager.PageIndex, pager.PageSize);
            }
            // A null result becomes an empty collection so callers can read listmen.Count without
            // a null check; count is the total reported for all pages and feeds both the label and
            // the pager.
            if (listmen == null)
            {
                listmen = new ObservableCollection<JXC_B_Member>();
            }
            QueryMember.SelectedIndex = 0;
            labMenCount.Content = count;
            pager.TotalCount = count;
            return listmen;
        }
        /// <summary>
        /// 显示消息提示窗口
        /// </summary>
        private bool ShowError(string Error,bool IsWindown = false)
        {
            // Two modes. With IsWindown true it shows a modal ErrorMsgBox and returns true only
            // when ShowDialog returns true; a null or false result becomes false through
            // Convert.ToBoolean. Otherwise it pins the banner at (10, 0), restarts the storyboard,
            // shows the text and returns false, so only the modal mode is used for confirmations.
            bool result = false;
            if (IsWindown)
            {
                ErrorMsgBox msg = new ErrorMsgBox("系统提示", Error, "确定", "取消", false);
                var focusedElement = Keyboard.FocusedElement;
                result = Convert.ToBoolean( msg.ShowDialog());                
            }
            else
            {
                Border_MSG.SetValue(Canvas.LeftProperty, 10.0);
                Border_MSG.SetValue(Canvas.TopProperty, 0.0);
                messageStatus.Begin();
                Border_MSG.Visibility = System.Windows.Visibility.Visible;
                this.labDisError.Content = Error;
            }
            return result;        
          
        }
        /// <summary>
        /// The current page of member search results, filled by GetMember and read by the pager
        /// handler and the Enter-key handlers.
        /// </summary>
        private ObservableCollection<JXC_B_Member> listmen = null;
        /// <summary>
        /// 分页事件
        /// </summary>
        void pager_PagerIndexChanged(object sender, EventArgs e)
        {
            // Re-queries the current page, lets the pager refresh its page buttons, then binds the
            // page to the member list; also called with null arguments after a new search.
            GetMember();
            pager.LoadSplitPage();
            this.QueryMember.ItemsSource = listmen;
        }
        /// <summary>
        /// 查询会员编码输入框-回车查询,显示下拉列表
        /// </summary>
        void txtMember_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter builds a substring pattern, e.g. "12" becomes "%12%", and searches. RadAll is
            // reset first so the consumption view starts at the whole range.
            if (e.Key == Key.Return)
            {
                RadAll.IsChecked = true;//查询会员信息位置于查看全部内容。
                TextBox txtMem = sender as TextBox;
                if (txtMem != null)
                {
                    queryMemberWhere = "%" + txtMem.Text.TrimEnd() + "%";
                    GetMember();
                    // Zero matches show a message, exactly one match is filled in without a popup,
                    // and two or more open the member popup.
                    if (listmen.Count == 0)
                    {
                        e.Handled = true;
                        ShowError("无可用数据");
                        return;
                    }

                    // Same filling as ChooseMenber_Click, but the popup is never opened and the
                    // member list is not unbound.
                    if (listmen.Count == 1)
                    {
                        txtMemberNo.Text = listmen[0].ID.ToString().TrimEnd();
                        txtCardNo.Text = listmen[0].CardNo.TrimEnd();
                        txtMemberName.Text = listmen[0].Name.TrimEnd();
                        txtCurrIntegral.Text = listmen[0].CurrIntegral.ToString().TrimEnd();
                        txtTotalIntegral.Text = listmen[0].TotalIntegral.ToString().TrimEnd();
                        txtUsedIntegral.Text = listmen[0].UsedIntegral.ToString().TrimEnd();
                        txtMemberNo.Tag = listmen[0];

                        //获取并绑定可兑商品
                        BindDgvPrizeGood(listmen[0]);

                        //获取和绑定积分消费情况
                        BindDgvConsumption(listmen[0]);

                        //兑换商品
                        btnPrize.IsEnabled = true;
                    }
                    else
                    {
                        // Shows the mask and member popup, then runs the pager handler, which
                        // queries the current page again and binds it. Focus moves to the list so
                        // Enter and Escape reach QueryMember_KeyDown.
                        masklayer.Visibility = Visibility.Visible;
                        searchhy_panl.Visibility = Visibility.Visible;
                        this.QueryMember.ItemsSource=null;
                        pager_PagerIndexChanged(null, null);
                        if (listmen.Count > 0)
                            QueryMember.SelectedIndex = 0;
                        QueryMember.Focus();
                    }
                }
            }

        }
        /// <summary>
        /// 查询会员名称输入框-回车查询,显示下拉列表
        /// </summary>
        void txtMenberName_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the name box runs the query button handler with a null event, which that
            // handler allows for.
            if (e.Key == Key.Return)
            {
                BtnQueryMember_Click(null, null);
            }
        }
        /// <summary>
        /// 查询会员按钮单击
        /// </summary>
        void BtnQueryMember_Click(object sender, RoutedEventArgs e)
        {
            // Searches by the name box with a "%name%" pattern and rebinds the list through the
            // pager handler. Unlike txtMember_KeyDown it neither opens the popup nor fills a
            // single match directly.
            queryMemberWhere = "%" + txtMenberName.Text.TrimEnd() + "%";
            GetMember();
            if (listmen.Count == 0)
            {
                if (e != null)
                    e.Handled = true;
                ShowError("无可用数据");
                return;
            }
            this.QueryMember.ItemsSource = null;
            pager_PagerIndexChanged(null, null);
            if (listmen.Count > 0)
                QueryMember.SelectedIndex = 0;
        }
        #endregion

        #region 绑定可兑商品
        //绑定可兑商品
        public void BindDgvPrizeGood(JXC_B_Member men)
        {
            // With a null member the grid is bound to an empty list. Otherwise the current time is
            // passed as both range bounds, together with the member's CurrIntegral and "%%" for
            // code and name, which match any text in a LIKE.
            ObservableCollection<JXC_B_IntegralSet> IntegralSetList = new ObservableCollection<JXC_B_IntegralSet>();
            if (men != null)
            {
                string now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                IntegralSetList = my.GetIntegralSetList(now, now, men.CurrIntegral, "%%", "%%");
            }
            //绑定datagrid            
            foreach (JXC_B_IntegralSet iset in IntegralSetList)
            {
                // Settings with PrizeMode 2 have no goods, so their description is shown in the
                // goods-name column with a quantity of 1.
                if (iset.PrizeMode == 2)
                {
                    iset.GoodName = iset.ContentDesp;
                    iset.Quantity = 1;
                }
            }
            // The grid is unbound before the PrizeMode2 labels are rewritten and rebound
            // afterwards, so it shows the relabelled rows: 1 becomes goods redemption, 2 other
            // reward, anything else blank.
            this.PrizeGood.ItemsSource = null;
            for (int i = 0; i < IntegralSetList.Count; i++)
            {
                if (IntegralSetList[i].PrizeMode == 1)
                {
                    IntegralSetList[i].PrizeMode2 = "兑换货品";
                }
                else if (IntegralSetList[i].PrizeMode == 2)
                {
                    IntegralSetList[i].PrizeMode2 = "其它奖励";
                }
                else
                {
                    IntegralSetList[i].PrizeMode2 = "";
                }
            }
            this.PrizeGood.ItemsSource = IntegralSetList;
           
        }
        //绑定可兑商品
        public ObservableCollection<JXC_B_IntegralSet> BindDgvPrizeGood(JXC_B_Member men,string GoodCode,string GoodName)
        {
            // Same query and relabelling as the binding overload, but with caller-supplied LIKE
            // patterns for code and name, and it returns the list rather than binding it; a null
            // member yields an empty list.
            ObservableCollection<JXC_B_IntegralSet> IntegralSetList = new ObservableCollection<JXC_B_IntegralSet>(); ;
            if (men != null)
            {
                string now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                IntegralSetList = my.GetIntegralSetList(now, now, men.CurrIntegral, GoodCode, GoodName);
            }
            //绑定datagrid            
            foreach (JXC_B_IntegralSet iset in IntegralSetList)
            {
                if (iset.PrizeMode == 2)
                {
                    iset.GoodName = iset.ContentDesp;
                    iset.Quantity = 1;
                }
            }

            for (int i = 0; i < IntegralSetList.Count; i++)
            {
                if (IntegralSetList[i].PrizeMode == 1)
                {
                    IntegralSetList[i].PrizeMode2 = "兑换货品";
                }
                else if (IntegralSetList[i].PrizeMode == 2)
                {
                    IntegralSetList[i].PrizeMode2 = "其它奖励";
                }
                else
                {
                    IntegralSetList[i].PrizeMode2 = "";
                }
            }
            return IntegralSetList;              
        }
        #endregion 

        #region 积分消费情况
        //绑定消费情况
        public void BindDgvConsumption(JXC_B_Member men,int OpenType=0)
        {
            // Reads the member's points history for a date range. An unparsable start date falls
            // back to the first day of the current month at the current time of day, e.g. on day
            // 15 at 10:30 AddDays(1 - 15) gives day 1 at 10:30; an unparsable end date falls back
            // to now. OpenType is passed through unchanged and defaults to 0.
            ObservableCollection<JXC_B_IntegralListBase> ConsumptionList = new ObservableCollection<JXC_B_IntegralListBase>();
            if (men != null)
            {
                DateTime st;
                if (DateTime.TryParse(this.txtStartDate.Text?.TrimEnd(), out st) == false)
                {
                    st = DateTime.Now.AddDays(1 - DateTime.Now.Day);
                }
                DateTime et;
                if (DateTime.TryParse(this.txtEndDate.Text?.TrimEnd(), out et) == false)
                {
                    et = DateTime.Now;
                }
                ConsumptionList = my.GetConsumption(st.ToString("yyyy-MM-dd HH:mm:ss"), et.ToString("yyyy-MM-dd HH:mm:ss"), men.ID.ToString().TrimEnd(),OpenType);
            }
            this.Consumption.ItemsSource = null;
            // Maps PrizeMode to display text; unlike the settings grid, history rows also use 0
            // for points earned by shopping.
            for (int i = 0; i < ConsumptionList.Count; i++)
            {
                if (ConsumptionList[i].PrizeMode == 0)
                {
                    ConsumptionList[i].PrizeMode2 = "购物积分";
                }
                else if (ConsumptionList[i].PrizeMode == 1)
                {
                    ConsumptionList[i].PrizeMode2 = "兑换货品";
                }
                else if (ConsumptionList[i].PrizeMode == 2)
                {
                    ConsumptionList[i].PrizeMode2 = "其它奖励";
                }
                else
                {
                    ConsumptionList[i].PrizeMode2 = "";
                }
            }
            this.Consumption.ItemsSource = ConsumptionList;
        }
        #endregion

        #region 会员查询相关事件
        //查询会员列表
        void QueryMember_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Double-clicking a member picks it through the same path as the choose button.
            e.Handled = true;
            ChooseMenber_Click(null,null);
            
        }
        //全部、本季、本月查询
        void RadioButton_Checked(object sender, RoutedEventArgs e)
        {
            // The radio buttons carry their range type in Tag; Tag "2" becomes OpenType 2, and a
            // missing or non-numeric Tag is swallowed and leaves 0. Nothing is queried until a
            // member object is held in txtMemberNo.Tag.
            if (e != null)
            {
                e.Handled = true;
            }
            RadioButton rad = sender as RadioButton;
            if (rad == null)
            {
                return;
            }
            int OpenType = 0;
            try
            {
                if (rad.Tag != null)
                {
                    OpenType = int.Parse(rad.Tag.ToString().TrimEnd());
                }
            }
            catch
            {
            }

            if (txtMemberNo.Tag == null)
            {
                return;
            }
            JXC_B_Member men =txtMemberNo.Tag as JXC_B_Member;
            if (men == null)
            {
                return;
            }
            BindDgvConsumption(men, OpenType);
        }
        #endregion

        #region 兑换商品相关事件
        //选择商品 绑定商品信息
        public void  BindPrizeGoodInfo(JXC_B_IntegralSet setModel)
        {
            // Requires a selected member and a setting. The setting goes into labPrizeMode.Tag and
            // its mode into txtPrizeMode.Tag, both read later by quantity changes and the
            // exchange. For mode 1 the goods code is kept in txtPrizeGood.Tag for GetModelFromFrm;
            // mode 2 shows the description instead.
            if (txtMemberNo.Tag == null)
            {
                ShowError("请先选择会员信息");
                return;
            }
            if (setModel == null)
            {
                ShowError("请在下面列表中选择需要兑换的品种");
                return;
            }
            labPrizeMode.Tag = setModel;
            txtPrizeMode.Tag = setModel.PrizeMode;
            if (setModel.PrizeMode == 1)
            {
                txtPrizeMode.Text = "兑换货品";
                txtPrizeGood.Tag = setModel.GoodCode;
                txtPrizeGood.Text = setModel.GoodName;
            }
            else if (setModel.PrizeMode == 2)
            {
                txtPrizeMode.Text = "其它奖励";
                txtPrizeGood.Text = setModel.ContentDesp;
            }
            else
            {
                txtPrizeMode.Text = "";
                txtPrizeGood.Text = "";
            }
            // labPrizeMode.Tag is set before this line on purpose: writing the quantity raises
            // txtPrizeQty_TextChanged, which recomputes the totals from that Tag; the next lines
            // then show the per-unit values for a quantity of 1.
            txtPrizeQty.Text = "1";
            txtPrizeGoodQty.Text = setModel.Quantity.ToString();
            txtDedIntegral.Text = setModel.IntegralQty.ToString();
            txtPrizeTotalAmt.Text = setModel.TotalAmt.ToString();
            cbIsRetail.IsChecked = setModel.IsRetailUnit;
            txtChangeDate.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            Decimal currIntegral = Convert.ToDecimal(this.txtCurrIntegral.Text);
        }
        //选择商品 根据数量计算积分
        void PrizeGood_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Selecting a row in the redeemable list loads it into the exchange form; a null grid
            // or selection is ignored.
            if (e != null)
            {
                e.Handled = true;
            }
            if (PrizeGood == null)
            {
                return;
            }
            if (PrizeGood.SelectedItem == null)
            {
                return;
            }
            JXC_B_IntegralSet setModel = PrizeGood.SelectedItem as JXC_B_IntegralSet;
            BindPrizeGoodInfo(setModel);
        }
        //手动修改兑换数量，实时变更需扣减积分值
        void txtPrizeQty_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (e != null)
            {
                e.Handled = true;
            }
            // Normalises the typed quantity to an integer of at least 1: "abc" and "0" both become
            // 1, "3" stays 3. The normalised text is written back to the box.
            int ini = 1;
            if (!Int32.TryParse(txtPrizeQty.Text, out ini))
            {
                ini = 1;
            }
            if (ini < 1)
            {
                ini = 1;
            }
            txtPrizeQty.Text = ini.ToString();

            // Scales the selected setting's per-unit values by the quantity. With Quantity 2,
            // TotalAmt 5.5, IntegralQty 100 and a quantity of 3, the goods quantity shows 6, the
            // amount 16.5 and the points to deduct 300. Without a selected setting only the
            // quantity is normalised.
            JXC_B_IntegralSet setModel = labPrizeMode.Tag as JXC_B_IntegralSet;
            if (setModel != null)
            {
                try
                {
                    if (string.IsNullOrEmpty(txtPrizeQty.Text.TrimEnd()))
                    {
                        ini = 1;
                        txtPrizeQty.Text = "1";
                        int qty = setModel.Quantity;
                        decimal totalAmt = setModel.TotalAmt;
                        decimal dedIntegral = setModel.IntegralQty;

                        txtPrizeGoodQty.Text = (qty * ini).ToString();
                        txtPrizeTotalAmt.Text = (totalAmt * ini).ToString();
                        txtDedIntegral.Text = (dedIntegral * ini).ToString();
                    }
                    else
                    {
                        int qty = setModel.Quantity;
                        decimal totalAmt = setModel.TotalAmt;
                        decimal dedIntegral = setModel.IntegralQty;

                        txtPrizeGoodQty.Text = (qty * ini).ToString();
                        txtPrizeTotalAmt.Text = (totalAmt * ini).ToString();
                        txtDedIntegral.Text = (dedIntegral * ini).ToString();
                    }
                }
                catch (Exception ex)
                {
                    ShowError(ex.Message.TrimEnd()); 
                    ini = 1;
                    txtPrizeQty.Text = "1";
                    int qty = setModel.Quantity;
                    decimal totalAmt = setModel.TotalAmt;
                    decimal dedIntegral = setModel.IntegralQty;

                    txtPrizeGoodQty.Text = (qty * ini).ToString();
                    txtPrizeTotalAmt.Text = (totalAmt * ini).ToString();
                    txtDedIntegral.Text = (dedIntegral * ini).ToString();
                }
            }
        }
        //输入货品编号回车
        void Good_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter searches the redeemable settings with "%code%" and "%name%" patterns from the
            // two search boxes, binds the result and loads the first row into the form. A Tag that
            // is not a member makes the overload return an empty list.
            if (e.Key == Key.Return)
            {
                e.Handled = true;
                if (txtMemberNo.Tag == null)
                {
                    ShowError("请先选择会员!!");
                    return;
                }
                JXC_B_Member men = txtMemberNo.Tag as JXC_B_Member;
                ObservableCollection<JXC_B_IntegralSet> listModel = BindDgvPrizeGood(men, "%" + GoodCode.Text.TrimEnd() + "%", "%" + txtGoodName.Text.TrimEnd() + "%");
                this.PrizeGood.ItemsSource = null;
                this.PrizeGood.ItemsSource = listModel;
                if (listModel.Count > 0)
                {
                    BindPrizeGoodInfo(listModel[0]);
                }
            }
        }
        //输入货品名称回车
        void txtPrizeGood_KeyDown(object sender, KeyEventArgs e)
        {
            // Same search as Good_KeyDown, but the single prize box text is used as both the code
            // pattern and the name pattern.
            if (e.Key == Key.Return)
            {
                e.Handled = true;
                if (txtMemberNo.Tag == null)
                {
                    ShowError("请先选择会员!!");
                    return;
                }
                JXC_B_Member men = txtMemberNo.Tag as JXC_B_Member;
                ObservableCollection<JXC_B_IntegralSet> listModel = BindDgvPrizeGood(men, "%" + txtPrizeGood.Text.TrimEnd() + "%", "%" + txtPrizeGood.Text.TrimEnd() + "%");
                this.PrizeGood.ItemsSource = null;
                this.PrizeGood.ItemsSource = listModel;
                if (listModel.Count > 0)
                {
                    BindPrizeGoodInfo(listModel[0]);
                }
            }
        }
        //兑换商品btn
        void btnChange_Click(object sender, RoutedEventArgs e)
        {
            // Needs a member and a selected setting. The required points are IntegralQty times the
            // quantity, e.g. 100 × 3 = 300; the exchange is refused if either the member object's
            // CurrIntegral or the displayed current points is below that. The displayed value
            // drops after every success while the Tag object keeps the value it had when chosen,
            // so both checks apply.
            if (txtMemberNo.Tag == null)
            {
                ShowError("请先选择会员!!");
                return;
            }
            JXC_B_Member men = txtMemberNo.Tag as JXC_B_Member;
            if (labPrizeMode.Tag == null)
            {
                return;
            }
            JXC_B_IntegralSet setModel = labPrizeMode.Tag as JXC_B_IntegralSet;
            if (setModel != null)
            {
                int ini = 1;
                if (!Int32.TryParse(txtPrizeQty.Text, out ini))
                {
                    ini = 1;
                }
                Decimal needIntegral = setModel.IntegralQty * ini;
                decimal currIntegral = 0;
                decimal.TryParse(this.txtCurrIntegral.Text, out currIntegral);
                if (men.CurrIntegral < needIntegral || currIntegral < needIntegral)
                {
                    ShowError("兑换失败:当前积分不足!");
                    return;
                }
                else
                {
                    //插入兑奖记录
                    JXC_B_IntegralList Model = GetModelFromFrm(men, setModel);
                    // The button stays disabled while this exchange runs and is enabled again on
                    // every path that returns or finishes.
                    btnPrize.IsEnabled = false;//兑换后，禁止再次插入                    
                    // Settings not flagged IsSale, and every mode 2 reward, are written directly
                    // after a modal confirmation, to the server when members are shared. IsSale
                    // goods (mode 1) instead open the batch dialog, and their records are written
                    // later in btnSure_Click.
                    if (!setModel.IsSale || Model.PrizeMode == 2)
                    {
                        if (ShowError("兑换商品后将不能删除修改，是否继续？",true))
                        {
                            bool doOpr = false;
                            if (GlobalSale.GetInstance().IsMemberShared)
                            {
                                doOpr = my.UpdateExToServer(Model);
                            }
                            else
                            {
                                doOpr = my.UpdateEx(Model);
                            }
                            if (!doOpr)
                            {
                                ShowError("兑换失败!");
                                btnPrize.IsEnabled = true;
                                return;
                            }
                            //兑换成功后刷新界面上积分相关数据
                            txtCurrIntegral.Text = (Convert.ToDecimal(txtCurrIntegral.Text) - Convert.ToDecimal(txtDedIntegral.Text)).ToString();
                            txtUsedIntegral.Text = (Convert.ToDecimal(txtUsedIntegral.Text) + Convert.ToDecimal(txtDedIntegral.Text)).ToString();
                            ShowError("兑换成功!");
                        }                      
                    }
                    else
                    {
                        // A false return means no batch had stock; the batch dialog then stays
                        // closed and the button is enabled again.
                        if (Model.PrizeMode == 1)
                        {
                            if (!BindBatchGood(Model))
                            {
                                btnPrize.IsEnabled = true;
                                return;
                            }
                        }
                    }
                    // Refreshes both grids with the Tag member, so the redeemable list is still
                    // filtered by the points that member had when chosen.
                    btnPrize.IsEnabled = true;
                    this.BindDgvPrizeGood(men);
                    this.BindDgvConsumption(men);
                }
            }
        }
        #region 获取界面上录入的兑奖记录
        /// <summary>
        /// Builds the redemption record from the form text boxes rather than from the setting, so
        /// quantities, amount and deduction carry the quantity scaling made in
        /// txtPrizeQty_TextChanged. The goods code comes from txtPrizeGood.Tag, set only for mode
        /// 1.
        /// </summary>
        public JXC_B_IntegralList GetModelFromFrm(JXC_B_Member men,JXC_B_IntegralSet modelByRow)
        {
            JXC_B_IntegralList Model = new JXC_B_IntegralList();
            DateTime now = DateTime.Now;            
            Model.CardNo = txtCardNo.Text;

            // Create and edit times share one value from CommonService.GetNow; the ID comes from
            // my.GetNo. SinglePrdvalue and Unit are the setting's per-unit amount and unit, and a
            // null retail checkbox state counts as false.
            DateTime date = new CommonService().GetNow();
            Model.CreateTime = date;           
            Model.DedIntegral = Convert.ToDecimal(txtDedIntegral.Text);
            Model.EditTime = date;
            Model.EditUserID = Login.ID;
            Model.EditUserName = Login.UserName;
            Model.ID = my.GetNo();
            Model.MemberID = men.ID.ToString();
            Model.MemberName = men.Name.TrimEnd();
            if (txtPrizeGood.Tag != null)
            {
                Model.PrizeGoodCode = txtPrizeGood.Tag.ToString();
            }
            Model.PrizeGoodName = txtPrizeGood.Text;
            Model.PrizeGoodQty = Convert.ToInt32(txtPrizeGoodQty.Text);
            Model.PrizeMode = Convert.ToInt32(txtPrizeMode.Tag);
            Model.PrizeQty = Convert.ToInt32(txtPrizeQty.Text.TrimEnd());
            Model.PrizeTime = DateTime.TryParse(txtChangeDate.Text.TrimEnd(), out now) ? now : now;
            Model.PrizeTotalAmt = Convert.ToDecimal(txtPrizeTotalAmt.Text);
            Model.SinglePrdvalue = modelByRow.TotalAmt;
            Model.IsRetail = this.cbIsRetail.IsChecked.HasValue && Convert.ToBoolean(cbIsRetail.IsChecked);
            Model.Unit = modelByRow.Unit?.Trim();
            return Model;
        }
        #endregion 
        //清除btn
        void btnClear_Click(object sender, RoutedEventArgs e)
        {
            // Resets the member header, both grids and the exchange form. The Tags are cleared as
            // well, so the other handlers treat the page as having no member and no setting.
            txtMemberNo.Text = "";
            txtCardNo.Text = "";
            txtMemberName.Text = "";
            txtCurrIntegral.Text = "";
            txtTotalIntegral.Text = "";
            txtUsedIntegral.Text = "";
            Consumption.ItemsSource = null;
            PrizeGood.ItemsSource = null;
            txtMemberNo.Tag = null;

            // labPrizeMode.Tag is cleared before the quantity box is emptied, so the TextChanged
            // handler triggered by that write only normalises the box to "1" and skips the
            // recalculation.
            labPrizeMode.Tag = null;
            txtPrizeMode.Tag = null;
            txtPrizeMode.Text = "";
            txtPrizeGood.Tag = null;
            txtPrizeGood.Text = "";
            txtPrizeQty.Text = "";
            txtPrizeGoodQty.Text = "";
            txtDedIntegral.Text = "";
            txtPrizeTotalAmt.Text = "";
            cbIsRetail.IsChecked = true;
            cbIsRetail.IsEnabled = true;
            btnPrize.IsEnabled = true;

            txtStartDate.Text = "";
            txtEndDate.Text = "";
            GoodCode.Text = "";
            txtGoodName.Text = "";
            RadAll.IsChecked = true;//查询会员信息位置于查看全部内容。
            txtChangeDate.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }
        #endregion

        #region 积分设置
        //查询按钮
        void btnQueryIntegralSet_Click(object sender, RoutedEventArgs e)
        {
            // Builds the settings-list query from the filter boxes. Dates accept "/", 年, 月 and 日
            // as separators; an eight-digit entry with none of them in yyyyMMdd form is rewritten
            // to yyyy-MM-dd by inserting dashes at positions 4 and 7. A blank start becomes the
            // first day of this month at midnight.
            string dtStart = string.Empty;
            try
            {
                dtStart = IntegralSetStartDate.Text.TrimEnd();
                string Parse = IntegralSetStartDate.Text.Replace("/", "-").Replace("年", "-").Replace("月", "-").Replace("日", "-");
                string[] dtSplit = Parse.Split('-');
                if (dtSplit.Length == 1)
                {
                    if (dtSplit[0].Length == 8)
                    {
                        dtStart = dtStart.Insert(4, "-").Insert(7, "-");
                    }
                }
            }
            catch
            {
            }
            if (string.IsNullOrEmpty(dtStart))
            {
                dtStart = (new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1)).ToString("yyyy-MM-dd HH:mm:ss");
            }
            string dtEnd = IntegralSetEndDate.Text.TrimEnd();
            try
            {
                string Parse = IntegralSetEndDate.Text.Replace("/", "-").Replace("年", "-").Replace("月", "-").Replace("日", "-");
                string[] dtSplit = Parse.Split('-');
                if (dtSplit.Length == 1)
                {
                    if (dtSplit[0].Length == 8)
                    {
                        dtEnd = dtEnd.Insert(4, "-").Insert(7, "-");
                    }
                }
            }
            catch
            {
            }
            // A blank end date means up to now.
            if (string.IsNullOrEmpty(dtEnd))
            {
                dtEnd = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            }
            // A blank lower or upper bound on points or amount becomes -999999 or 999999, which
            // acts as an open range; text that fails to parse is swallowed and leaves 0.
            decimal startIntegralQty = 0;
            if (string.IsNullOrEmpty(this.txtStartIntegralQty.Text.TrimEnd()))
            {
                startIntegralQty = -999999;
            }
            else
            {
                try
                {
                    startIntegralQty = decimal.Parse(this.txtStartIntegralQty.Text.TrimEnd());
                }
                catch { }
            }
            decimal endIntegralQty = 0;
            if (string.IsNullOrEmpty(txtEndIntegralQty.Text.TrimEnd()))
            {
                endIntegralQty = 999999;
            }
            else
            {
                try
                {
                    endIntegralQty = decimal.Parse(txtEndIntegralQty.Text.TrimEnd());
                }
                catch { }
            }
            decimal startTotalAmt = 0;
            if (string.IsNullOrEmpty(this.txtStartTotalAmt.Text.TrimEnd()))
            {
                startTotalAmt = -999999;
            }
            else
            {
                try
                {
                    startTotalAmt = decimal.Parse(this.txtStartTotalAmt.Text.TrimEnd());
                }
                catch { }
            }
            decimal endTotalAmt = 0;
            if (string.IsNullOrEmpty(txtEndTotalAmt.Text.TrimEnd()))
            {
                endTotalAmt = 999999;
            }
            else
            {
                try
                {
                    endTotalAmt = decimal.Parse(txtEndTotalAmt.Text.TrimEnd());
                }
                catch { }
            }
            // The prize mode filter is the combo's selected index, with no selection (-1) treated
            // as 0.
            int prizeMode = 0;
            try
            {
                prizeMode = CbPrizeMode.SelectedIndex == -1 ? 0 : CbPrizeMode.SelectedIndex;
            }
            catch
            {
            }
            // The goods code pattern gets only a leading "%", so codes are matched by their
            // ending.
            var resultList = my.GetIntegralSetList(dtStart, dtEnd, prizeMode, "%" + IntegralSetGoodCode.Text.TrimEnd(), startIntegralQty, endIntegralQty, startTotalAmt, endTotalAmt);
            this.DataGridIntegralSet.ItemsSource = null;
            this.DataGridIntegralSet.ItemsSource = resultList;
        }
        /// <summary>
        /// Opens the settings list over the mask and loads it straight away with the current filter
        /// boxes.
        /// </summary>
        void btnIntegralSetting_Click(object sender, RoutedEventArgs e)
        {
            this.masklayer.Visibility = System.Windows.Visibility.Visible;
            this.GridIntegralSet.Visibility = System.Windows.Visibility.Visible;
            btnQueryIntegralSet_Click(null, null);
        }
        //积分配置 添加按钮
        void btnQueryIntegralSetAdd_Click(object sender, RoutedEventArgs e)
        {
            // Switches to the settings form in add mode; ClearGoodInfo empties IntegralID so
            // BindEntity later produces ID -1.
            this.GridIntegralSet.Visibility = System.Windows.Visibility.Hidden;
            this.IntegralSetAdd.Visibility = System.Windows.Visibility.Visible;
            OperType = 1;
            ClearGoodInfo();
        }
        //积分配置 修改按钮
        void btnQueryIntegralSetUpdate_Click(object sender, RoutedEventArgs e)
        {
            //兑奖商品不可用时不允许修改
            try
            {
                // Edits the selected setting only when my.GoodIsVaid accepts its goods code and
                // the ID is positive. The unit list is built from the goods record before Disply
                // runs, so the unit items exist when Disply sets cmbBUnit.Text; EntityGood is
                // replaced so unit changes pick up that good's prices.
                if (DataGridIntegralSet.SelectedItem != null)
                {
                    JXC_B_IntegralSet data = new JXC_B_IntegralSet();
                    data = DataGridIntegralSet.SelectedItem as JXC_B_IntegralSet;
                    if (data == null)
                    {
                        return;
                    }
                    if (!my.GoodIsVaid(data.GoodCode))
                    {
                        ShowError(string.Format("兑换商品{0}不存在，不能修改，建议删除该记录", data.GoodCode));
                        return;
                    }
                    if (data.ID > 0)
                    {
                        OperType = 2;
                        JXC_Good_BaseInfo GoodInfo = my.GetGoodInfo(data.GoodCode);
                        this.BindCmbUnitDataSource(GoodInfo?.Unit, GoodInfo?.RetailUnit);
                        EntityGood = GoodInfo;
                        Disply(data);
                        this.GridIntegralSet.Visibility = System.Windows.Visibility.Hidden;
                        this.IntegralSetAdd.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        ShowError("没有可修改记录");
                    }
                }
            }
            catch (Exception ex)
            {
                ShowError("积分设置修改失败！" + ex.Message);
            }
        }
        /// <summary>
        /// 积分配置 删除按钮
        /// </summary>
        void btnQueryIntegralSetDelete_Click(object sender, RoutedEventArgs e)
        {
            // Deletes the selected setting after a modal confirmation and reloads the list on
            // success. Rows with no positive ID, or no selection, only show a message, and any
            // exception ends in the delete-failed message.
            try
            {
                if (DataGridIntegralSet.SelectedItem != null)
                {
                    JXC_B_IntegralSet data = new JXC_B_IntegralSet();
                    data = DataGridIntegralSet.SelectedItem as JXC_B_IntegralSet;
                    if (data.ID > 0)
                    {
                        if (ShowError(string.Format("是否要删除兑奖设置记录{0}", data.ID),true))
                        {
                            if (my.DeleteIntegralSet(data.ID))
                            {
                                ShowError(string.Format("兑奖设置记录{0}删除成功", data.ID.ToString()));
                                btnQueryIntegralSet_Click(null, null);
                            }
                            else
                            {
                                ShowError(string.Format("兑奖设置记录{0}删除失败", data.ID.ToString()));
                            }
                        }
                    }
                    else
                    {
                        ShowError("没有可删除记录");
                    }
                }
                else
                {
                    ShowError("没有可删除记录");
                }
            }
            catch (Exception ex)
            {
                ShowError("积分设置删除失败！" + ex.Message);
            }
        }

        // 兑换货品设置 相关操作
        /// <summary>
        /// 绑定选择好的商品信息
        /// </summary>
        private void BindGCodeChanged(JXC_Good_BaseInfo EntityTemp)
        {
            // Copies the chosen good into the settings form and keeps it in EntityGood, where
            // Unit_SelectionChanged later reads its sale and retail prices. Selecting index 0
            // picks the placeholder unit; quantity and total are blanked so they are entered
            // again.
            this.txtBGoodCode.Text = EntityTemp.GoodCode.TrimEnd();
            this.txtBGoodName.Text = EntityTemp.GoodName == null ? "" : EntityTemp.GoodName;
            this.txtBStyle.Text = EntityTemp.Style == null ? "" : EntityTemp.Style;
            this.txtBSalePrc.Text = EntityTemp.SalePrice.ToString();
            EntityGood = EntityTemp;
            //标准计量单位
            this.BindCmbUnitDataSource(EntityTemp.Unit, EntityTemp.RetailUnit);
            if (this.cmbBUnit.Items.Count > 0)
            {
                cmbBUnit.SelectedIndex = 0;
            }
            this.txtBFactoryAddr.Text = EntityTemp.Factory;
            this.txtBQty.Text = string.Empty;
            this.txtBType1TotalAmt.Text = "";

        }

        private void BindCmbUnitDataSource(string unit = "", string retailUnit = "")
        {
            // Index 0 is always the placeholder with Value 0; the standard unit gets Value 1 and
            // the retail unit Value 2, and either is skipped when empty. With a standard unit
            // only, the items are [placeholder, unit], so code reads Value rather than position to
            // tell units apart.
            ObservableCollection<ComboItem> items = new ObservableCollection<ComboItem>();
            items.Add(new ComboItem() { Value = 0, Text = "请选择" });
            if (!string.IsNullOrEmpty(unit))
            {
                items.Add(new ComboItem() { Value = 1, Text = unit });                
            }
            if (!string.IsNullOrEmpty(retailUnit))
            {
                items.Add(new ComboItem() { Value = 2, Text = retailUnit });               
            }
            cmbBUnit.ItemsSource = items;
        }
        /// <summary>
        /// 回车查询商品
        /// </summary>
        void txtBGoodName_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter hides the settings form, opens the goods search panel and lists goods matching
            // the typed text; failures show a message and leave the search panel open.
            if (e.Key == Key.Return)
            {
                try {
                    IntegralSetAdd.Visibility = System.Windows.Visibility.Hidden;
                    TextBox txt = sender as TextBox;
                    search_panl.Visibility = System.Windows.Visibility.Visible;
                    QueryGood.ItemsSource = null;
                    ObservableCollection<JXC_Good_BaseInfo> col = my.GetModelGood(0, false, -1, txt.Text.TrimEnd(), "", "", 20);
                    QueryGood.ItemsSource = col;                    
                }
                catch(Exception ex)
                {
                    ShowError("商品选择失败"+ex.Message);
                    return;
                }
            }
        }
        /// <summary>
        /// 取消btn
        /// </summary>
        void ButCanCle_Click(object sender, RoutedEventArgs e)
        {
            // Leaves the goods search without choosing and goes back to the settings form.
            search_panl.Visibility = System.Windows.Visibility.Hidden;
            IntegralSetAdd.Visibility = System.Windows.Visibility.Visible;
            QueryGood.ItemsSource = null;
        }
        void Unit_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The retail flag is cleared first and set again only for the retail unit (Value 2),
            // which also loads RetailPrice; the standard unit (Value 1) loads SalePrice. With no
            // good loaded the price becomes 0, and the placeholder leaves the price as it is.
            // Either unit then recalculates the total.
            this.chkBRetail.IsChecked = false;
            var item = this.cmbBUnit.SelectedItem as ComboItem;
            if (item != null && Convert.ToInt32(item.Value) == 2)
            {
                this.chkBRetail.IsChecked = true;
                this.txtBSalePrc.Text = !string.IsNullOrEmpty(EntityGood?.GoodCode) ? EntityGood?.RetailPrice.ToString() : decimal.Zero.ToString();
                this.txtBQty_LostFocus(null, null);
            }
            else if (item != null && Convert.ToInt32(item.Value) == 1)
            {
                this.txtBSalePrc.Text = !string.IsNullOrEmpty(EntityGood?.GoodCode) ? EntityGood?.SalePrice.ToString() : decimal.Zero.ToString();
                this.txtBQty_LostFocus(null, null);
            }

        }
        /// <summary>
        /// 积分/数量发生改变时重新计算金额
        /// </summary>
        void txtBQty_LostFocus(object sender, RoutedEventArgs e)
        {
            // Forces the quantity to an integer of at least 1, then sets the total to quantity
            // times price, e.g. 3 × 12.5 = 37.5. A blank price, or one that does not parse, gives
            // "0.00".
            if (string.IsNullOrEmpty(this.txtBQty.Text))
            {
                this.txtBQty.Text = "1";
            }
            else if (!int.TryParse(this.txtBQty.Text, out int bQty) || bQty < 1)
            {
                this.txtBQty.Text = "1";
            }

            if (!string.IsNullOrEmpty(this.txtBSalePrc.Text))
            {
                try
                {
                    this.txtBType1TotalAmt.Text = (decimal.Parse(this.txtBQty.Text) * decimal.Parse(this.txtBSalePrc.Text)).ToString();
                }
                catch
                {
                    this.txtBType1TotalAmt.Text = "0.00";
                }
            }
            else
            {
                this.txtBType1TotalAmt.Text = "0.00";
            }
        }
        //从界面转为实体
        private bool BindEntity(out JXC_B_IntegralSet ISetModel)
        {
            // Turns the settings form into a JXC_B_IntegralSet and returns false after showing a
            // message when input is rejected. Dates are normalised like the list filter; a blank
            // date becomes now, and one that still fails DateTime.Parse keeps the DateTime.Now it
            // started with.
            ISetModel = new JXC_B_IntegralSet();
            try
            {
                string dtStart = string.Empty;
                try
                {
                    dtStart = dtBStart.Text.TrimEnd();
                    string Parse = dtBStart.Text.Replace("/", "-").Replace("年", "-").Replace("月", "-").Replace("日", "-");
                    string[] dtSplit = Parse.Split('-');
                    if (dtSplit.Length == 1)
                    {
                        if (dtSplit[0].Length == 8)
                        {
                            dtStart = dtStart.Insert(4, "-").Insert(7, "-");
                        }
                    }
                }
                catch
                {
                }
                if (string.IsNullOrEmpty(dtStart))
                {
                    dtStart = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                }
                DateTime prizeStartTime = DateTime.Now;
                try
                {
                    prizeStartTime = DateTime.Parse(dtStart);
                }
                catch
                {
                }
                string dtEnd = dtBEnd.Text.TrimEnd();
                try
                {
                    string Parse = dtBEnd.Text.Replace("/", "-").Replace("年", "-").Replace("月", "-").Replace("日", "-");
                    string[] dtSplit = Parse.Split('-');
                    if (dtSplit.Length == 1)
                    {
                        if (dtSplit[0].Length == 8)
                        {
                            dtEnd = dtEnd.Insert(4, "-").Insert(7, "-");
                        }
                    }
                }
                catch
                {
                }
                if (string.IsNullOrEmpty(dtEnd))
                {
                    dtEnd = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                }
                DateTime prizeEndTime = DateTime.Now;
                try
                {
                    prizeEndTime = DateTime.Parse(dtEnd);
                }
                catch
                {
                }
                // The points field must parse; a blank or non-numeric value stops here with a
                // message.
                decimal integralQty = 0;
                try
                {
                    integralQty = decimal.Parse(this.nUDIntegralQty.Text.TrimEnd());
                }
                catch(Exception err)
                {
                    ShowError("积分数输入错误"+err.Message);
                    return false;
                }
                //兑换类型校验
                if(ChangeType.SelectedIndex == 1)
                {
                    decimal integralQTy = 0;
                    decimal.TryParse(nUDIntegralQty.Text, out integralQTy);
                    decimal totalAmt = 0;
                    decimal.TryParse(txtBType1TotalAmt.Text, out totalAmt);
                    int id = string.IsNullOrEmpty(IntegralID.Text.TrimEnd()) ? -1 : int.Parse(IntegralID.Text.TrimEnd());
                    if (my.ExistIntegralSet(integralQTy,totalAmt,id))
                    {
                        ShowError("已存在，请重新录入");
                        return false;
                    }
                }
                // Checks run in order: start not after end, then for goods settings a non-empty
                // code, a code that my.GetModelGood finds, and a unit other than the placeholder
                // at index 0.
                if (prizeStartTime > prizeEndTime)
                {
                    ShowError("结束日期不能小于开始日期");
                    return false;
                }
                else if (string.IsNullOrEmpty(this.txtBGoodCode.Text.TrimEnd())&&!(ChangeType.SelectedIndex==1))
                {
                    ShowError("商品不能为空");
                    return false;
                }
                else if (my.GetModelGood(this.txtBGoodCode.Text.TrimEnd()) == null && !(ChangeType.SelectedIndex == 1))
                {
                    ShowError("商品格式不正确");
                    return false;
                }
                else if (cmbBUnit.SelectedIndex == 0 && !(ChangeType.SelectedIndex == 1))
                {
                    ShowError("请选择要兑换的商品的单位！");
                    return false;
                }
                else
                {

                    // A blank IntegralID means a new record with ID -1. Goods settings take
                    // PrizeMode 1 and the goods fields, with the placeholder text stored as an
                    // empty unit.
                    ISetModel.ID = string.IsNullOrEmpty(this.IntegralID.Text.TrimEnd()) ? -1 : int.Parse(this.IntegralID.Text.TrimEnd());
                    ISetModel.IntegralQty = decimal.Parse(string.IsNullOrEmpty(this.nUDIntegralQty.Text?.TrimEnd()) ? "0" : this.nUDIntegralQty.Text?.TrimEnd());
                    ISetModel.PrizeStartTime = prizeStartTime;
                    ISetModel.PrizeEndTime = prizeEndTime;
                    if (!(ChangeType.SelectedIndex == 1))
                    {
                        ISetModel.GoodCode = this.txtBGoodCode.Text.TrimEnd();
                        ISetModel.FactoryAddr = this.txtBFactoryAddr.Text;
                        ISetModel.GoodName = this.txtBGoodName.Text;
                        ISetModel.IsRetailUnit = this.chkBRetail.IsChecked.HasValue && Convert.ToBoolean(this.chkBRetail.IsChecked);
                        ISetModel.IsSale = this.chkBSale.IsChecked.HasValue && Convert.ToBoolean(this.chkBSale.IsChecked);
                        ISetModel.PrizeMode = 1;
                        ISetModel.Quantity = Convert.ToInt32(this.txtBQty.Text);
                        ISetModel.SalePrc = decimal.Parse(this.txtBSalePrc.Text);
                        ISetModel.Style = this.txtBStyle.Text;
                        ISetModel.TotalAmt = decimal.Parse(this.txtBType1TotalAmt.Text);
                        ISetModel.Unit = this.cmbBUnit.Text=="请选择"?"":this.cmbBUnit.Text;
                        ISetModel.ContentDesp = string.Empty;
                    }
                    else
                    {
                        // Other-reward settings blank every goods field and take PrizeMode 2 with
                        // the free-text content; the later TotalAmt assignment replaces the zero
                        // set just above.
                        ISetModel.GoodCode = string.Empty;
                        ISetModel.FactoryAddr = string.Empty;
                        ISetModel.GoodName = string.Empty;
                        ISetModel.IsRetailUnit = false;
                        ISetModel.IsSale = false;
                        ISetModel.Quantity = 0;
                        ISetModel.SalePrc = decimal.Zero;
                        ISetModel.Style = string.Empty;
                        ISetModel.TotalAmt = decimal.Zero;
                        ISetModel.Unit = string.Empty;
                        ISetModel.TotalAmt = decimal.Parse(this.txtBType1TotalAmt.Text);
                        ISetModel.ContentDesp = txtBContent.Text;
                        ISetModel.PrizeMode = 2;
                    }
                    // New records get only CreateTime; edits get EditTime plus the logged-in
                    // user's ID and name.
                    if (OperType == 1)
                    {
                        ISetModel.CreateTime = CommonService.GetInstance().GetNow();
                    }
                    else if (OperType == 2)
                    {
                        ISetModel.EditTime = CommonService.GetInstance().GetNow();
                        ISetModel.EditUserID = Login.ID;
                        ISetModel.EditUserName = Login.UserName;
                    }

                    return true;
                }
            }
            catch (Exception ex)
            {
                ShowError("获取数据失败！" + ex.Message);
                return false;
            }
        }
        /// <summary>
        /// 积分配置 保存
        /// </summary>
        void btnBSave_Click(object sender, RoutedEventArgs e)
        {
            // Validates through BindEntity, then inserts when OperType is 1 or updates when it is
            // 2. On success the form closes, EntityGood and the unit list are reset and the list
            // is reloaded; on failure the form stays open with its input.
            try
            {
                JXC_B_IntegralSet ISetModel;
                if (!BindEntity(out ISetModel))
                {
                    return;
                }
                if (OperType == 1)
                {
                    if (my.AddIntegralSet(ISetModel))
                    {
                        ShowError("兑奖信息添加成功！");
                        IntegralSetAdd.Visibility = System.Windows.Visibility.Hidden;
                        this.GridIntegralSet.Visibility = System.Windows.Visibility.Visible;
                        EntityGood = new JXC_Good_BaseInfo();
                        cmbBUnit.ItemsSource = null;
                        btnQueryIntegralSet_Click(null, null);
                    }
                    else
                    {
                        ShowError("兑奖信息添加失败！");
                    }
                }
                else if (OperType == 2)
                {
                    if (my.UpdateIntegralSet(ISetModel))
                    {
                        ShowError("兑奖信息修改成功！");
                        IntegralSetAdd.Visibility = System.Windows.Visibility.Hidden;
                        this.GridIntegralSet.Visibility = System.Windows.Visibility.Visible;
                        EntityGood = new JXC_Good_BaseInfo();
                        cmbBUnit.ItemsSource = null;
                        btnQueryIntegralSet_Click(null, null);
                    }
                    else
                    {
                        ShowError("兑奖信息更新失败！");
                    }
                }
            }
            catch (Exception ex)
            {
                if (OperType == 1)
                {
                    ShowError("兑奖信息添加失败！" + ex.Message);
                }
                else if (OperType == 2)
                {
                    ShowError("兑奖信息更新失败！" + ex.Message);
                }
            }
        }
        //积分配置 关闭
        void btnIntegralClose_Click(object sender, RoutedEventArgs e)
        {
            // Returns from the settings form to the list without saving; OperType and the form
            // contents stay as they are.
            IntegralSetAdd.Visibility = System.Windows.Visibility.Hidden;
            this.GridIntegralSet.Visibility = System.Windows.Visibility.Visible;
        }
        //根据值 展示 兑奖设置的行 （修改操作进入）
        /// <summary>
        /// 显示兑换信息
        /// </summary>
        /// <param name="ISetModel">兑换设置</param>
        private void Disply(JXC_B_IntegralSet ISetModel)
        {
            // Fills the settings form from a stored setting for editing. IntegralID carries the ID
            // that BindEntity reads back, and PrizeMode 1 maps to ChangeType 0 while any other
            // mode maps to 1.
            nUDIntegralQty.Text = ISetModel.IntegralQty.ToString();
            IntegralID.Text = ISetModel.ID.ToString().TrimEnd();
            dtBStart.Text = ISetModel.PrizeStartTime.ToString("yyyy-MM-dd HH:mm:ss");
            dtBEnd.Text = ISetModel.PrizeEndTime.ToString("yyyy-MM-dd HH:mm:ss");
            txtBGoodCode.Text = ISetModel.GoodCode == null ? "" : ISetModel.GoodCode.TrimEnd();
            txtBFactoryAddr.Text = ISetModel.FactoryAddr == null ? "" : ISetModel.FactoryAddr.TrimEnd();
            txtBGoodName.Text = ISetModel.GoodName == null ? "" : ISetModel.GoodName.TrimEnd();
            chkBSale.IsChecked = ISetModel.IsSale;
            txtBQty.Text = ISetModel.Quantity.ToString();
            txtBSalePrc.Text = ISetModel.SalePrc.ToString();
            txtBStyle.Text = ISetModel.Style == null ? "" : ISetModel.Style.TrimEnd();
            txtBType1TotalAmt.Text = ISetModel.TotalAmt.ToString();
            cmbBUnit.Text = ISetModel.Unit == null ? "" : ISetModel.Unit.TrimEnd();
            chkBRetail.IsChecked = ISetModel.IsRetailUnit;
            txtBContent.Text = ISetModel.ContentDesp;
            if (ISetModel.PrizeMode == 1)
            {
                ChangeType.SelectedIndex = 0;
            }
            else
            {
                ChangeType.SelectedIndex = 1;
            }
        }
        private void ClearGoodInfo()
        {
            // Empties the settings form for a new record; clearing IntegralID is what makes
            // BindEntity produce ID -1.
            nUDIntegralQty.Text = "";
            IntegralID.Text = "";
            dtBStart.Text = "";
            dtBEnd.Text = "";
            txtBGoodCode.Text = "";
            txtBFactoryAddr.Text = "";
            txtBGoodName.Text = "";
            chkBRetail.IsChecked = false;
            chkBSale.IsChecked = false;
            txtBQty.Text = "";
            txtBSalePrc.Text = "";
            txtBStyle.Text = "";
            txtBType1TotalAmt.Text = "";
            cmbBUnit.Text = "";
            cmbBUnit.ItemsSource = null;
            ChangeType.SelectedIndex = 0;
        }
        #endregion

        #region 按批次兑换

        public bool BindBatchGood(JXC_B_IntegralList Model)
        {
            // Shows the retail or standard stock column of the batch grid to match the
            // redemption's unit.
            if (Model.IsRetail)
            {
                dgvBatchList.Columns[5].Visibility = System.Windows.Visibility.Visible;
            }
            else
            {
                dgvBatchList.Columns[6].Visibility = System.Windows.Visibility.Visible;
            }
            StringBuilder Where = new StringBuilder();
            // Lists only batches of the prize good with positive stock in the matching unit. The
            // ordering puts earliest UsefulDate first, so allocation below draws from the batches
            // that expire soonest.
            Where.Append(string.Format(" JXC_Good_Batch.GoodCode='{0}' ", SqlText(Model.PrizeGoodCode)));
            if (Model.IsRetail)
            {
                Where.Append(" and JXC_Good_Batch.RetailsStkQty>0");
            }
            else
            {
                Where.Append(" and JXC_Good_Batch.StkQty>0");
            }
            string Orderby;
            if (Model.IsRetail)
            {
                Orderby = " JXC_Good_Batch.RetailsStkQty<=0,JXC_Good_Batch.UsefulDate asc ";
            }
            else
            {
                Orderby = " JXC_Good_Batch.StkQty<=0,JXC_Good_Batch.UsefulDate asc ";
            }

            ObservableCollection<BatchPrize> Colection = my.GetPrizeBatchList(Where.ToString(), Orderby);
            if (Colection.Count > 0)
            {
                // Splits the goods quantity across batches in order, taking from each the smaller
                // of its stock and what is still needed. Needing 10 from stocks 4, 3 and 8 gives
                // 4, 3 and 3.
                int QTY = Model.PrizeGoodQty;
                BatchPrize LastEmptyRow = new BatchPrize();
                foreach (BatchPrize row in Colection)
                {
                    if (QTY > 0)
                    {
                        int StkQty;
                        if (Model.IsRetail)
                        {
                            StkQty = row.RetailsStkQty;
                        }
                        else
                        {
                            StkQty = row.StkQty;
                        }
                        if (StkQty > 0)
                        {
                            LastEmptyRow = row;
                        }
                        if (StkQty >= QTY)
                        {
                            row.PrizeQty = QTY;
                            QTY = 0;
                            break;
                        }
                        else if (StkQty > 0 && StkQty < QTY)
                        {
                            row.PrizeQty = StkQty;
                            QTY = QTY - StkQty;
                        }
                    }
                }
                // Any shortfall goes onto the last batch that had stock: needing 10 from stocks 4
                // and 3 gives 4, then 3 + 3 = 6, which exceeds that batch's stock and leads
                // ValidatePrize to ask about negative stock.
                if (QTY > 0)
                    LastEmptyRow.PrizeQty = LastEmptyRow.PrizeQty + QTY;
                // Opens the batch dialog with the allocation and keeps the redemption in
                // labSelectBatchNo.Tag for btnSure_Click; with no batch in stock it shows a
                // message and returns false.
                this.masklayer.Visibility = System.Windows.Visibility.Visible;
                this.GridIntegralSelectBatchNo.Visibility = System.Windows.Visibility.Visible;
                dgvBatchList.ItemsSource = null;
                dgvBatchList.ItemsSource = Colection;
                labSelectBatchNo.Tag = Model;
                return true;
            }
            else
            {
                ShowError("没有批次库存");
                return false;
            }
        }

        private void btnSure_Click(object sender, RoutedEventArgs e)
        {
            // Confirms the batch dialog. The allocation is checked, a modal confirmation is asked,
            // and then one sale header, one sale line per batch with a positive quantity and one
            // batch-decrement entry per such line are built and written, to the server path when
            // members are shared.
            JXC_B_IntegralList integralListModel = labSelectBatchNo.Tag as JXC_B_IntegralList;
            if (integralListModel == null)
            {
                return;
            }
            if (this.ValidatePrize(integralListModel))//检验输入数量
            {
                if (ShowError("兑换商品后将不能删除修改，是否继续？",true))
                {
                    //退货生成单据需要的信息
                    JXC_Trd_SaleMain saleMain = GetSaleMain(integralListModel);//获取单据信息 SaleNo
                    List<JXC_Trd_SaleList> saleList = new List<JXC_Trd_SaleList>();//生成订单详单
                    ObservableCollection<BatchPrize> list = dgvBatchList.ItemsSource as ObservableCollection<BatchPrize>;
                    List<PrintGoodBatch> printBatchList = new List<PrintGoodBatch>();//打印
                    foreach (BatchPrize item in list)
                    {
                        // A sale line is built for every batch row, but only rows with PrizeQty
                        // above 0 are written or decremented.
                        JXC_Trd_SaleList itemSale = GetSaleList(saleMain.SaleNo, item, integralListModel);
                        if (item.PrizeQty > 0)
                        {
                            saleList.Add(itemSale);                         
                            printBatchList.Add(GetBatchModel(itemSale));
                        }
                    }

                    bool isSucc = false;
                    if (GlobalSale.GetInstance().IsMemberShared)
                    {
                        isSucc = UpdateToServer(integralListModel, saleMain, saleList, printBatchList);
                    }
                    else
                    {
                        isSucc = Update(integralListModel, saleMain, saleList, printBatchList);
                    }
                    // On success the displayed points are adjusted and the dialog, its grid and
                    // the pending Tag are cleared; on failure everything stays open so the
                    // operator can retry.
                    if (isSucc)
                    {
                        //兑换成功后刷新界面上积分相关数据
                        txtCurrIntegral.Text = (Convert.ToDecimal(txtCurrIntegral.Text) - Convert.ToDecimal(txtDedIntegral.Text)).ToString();
                        txtUsedIntegral.Text = (Convert.ToDecimal(txtUsedIntegral.Text) + Convert.ToDecimal(txtDedIntegral.Text)).ToString();
                        ShowError("兑换成功!");
                        labSelectBatchNo.Tag = null;
                        dgvBatchList.ItemsSource = null;
                        GridIntegralSelectBatchNo.Visibility = System.Windows.Visibility.Hidden;
                        masklayer.Visibility = System.Windows.Visibility.Hidden;
                    }
                    else
                    {
                        ShowError("兑换失败!");
                    }
                }
            }
        }
        /// <summary>
        /// 检验输入数目
        /// </summary>
        /// <param name="Model"></param>
        /// <returns></returns>
        public bool ValidatePrize(JXC_B_IntegralList Model)
        {
            // Totals the positive stock in the chosen unit and the PrizeQty of every row, which
            // the operator may have edited in the grid. Stock below the goods quantity asks
            // whether to continue into negative stock; the allocations must then add up exactly,
            // e.g. stock 7 for 10 goods prompts, and 4 + 6 = 10 passes.
            int StkQty = 0;
            int prizeQty = 0;
            ObservableCollection<BatchPrize> list = dgvBatchList.ItemsSource as ObservableCollection<BatchPrize>;
            foreach (BatchPrize item in list)
            {
                if (Model.IsRetail)
                {
                    if (item.RetailsStkQty > 0)
                    {
                        StkQty += item.RetailsStkQty;
                    }
                }
                else
                {
                    if (item.StkQty > 0)
                    {
                        StkQty += item.StkQty;
                    }
                }
                prizeQty += item.PrizeQty;
            }
            if (StkQty < Model.PrizeGoodQty)
            {
                if (!ShowError("本操作将出现负库存，是否继续？",true))
                {
                    return false;
                }
            }
            if (prizeQty != Model.PrizeGoodQty)
            {
                ShowError("兑换数目错误，请重新核对!");
                return false;
            }
            return true;
        }
        public JXC_Trd_SaleMain GetSaleMain(JXC_B_IntegralList Model)
        {
            // The sale header has DealType 3 and records the deduction as negative points, e.g.
            // 300 becomes -300, converted to float; MemberID is the record's string ID converted
            // to an int.
            JXC_Trd_SaleMain saleMain = new JXC_Trd_SaleMain();
            saleMain.SaleNo = GetNo();
            saleMain.DealType = 3;
            DateTime date = new CommonService().GetNow();
            saleMain.TrdTime = date;
            saleMain.MemberID = Convert.ToInt32(Model.MemberID);
            saleMain.OperID = Convert.ToInt32(Login.ID);
            saleMain.OperName = Login.UserName;
            saleMain.OperTime = date;
            saleMain.Integral = Convert.ToSingle(decimal.Zero - Model.DedIntegral);
            return saleMain;
        }
        public JXC_Trd_SaleList GetSaleList(string saleNo, BatchPrize model, JXC_B_IntegralList Model)
        {
            // Builds one sale line per batch row, reading the goods details again through
            // my.GetBaseInfoModel for every row. Batch dates are copied only when present, both as
            // values and as formatted text; the quantity is the row's PrizeQty.
            JXC_Trd_SaleList saleList = new JXC_Trd_SaleList();
            saleList.SaleNo = saleNo;
            DateTime date = new CommonService().GetNow();
            saleList.TrdTime = date;
            PrintGoodInfo Info = my.GetBaseInfoModel(Model.PrizeGoodCode);
            saleList.GoodCode = Info.GoodCode;
            saleList.GoodStdCode = Info.GoodStdCode;
            saleList.GBCode = Info.GbCode;
            saleList.GoodType = Info.GoodType;
            saleList.GoodBarCode = Info.GoodBarCode;
            saleList.GoodName = Info.GoodName;
            saleList.ProductName = Info.ProductName;
            saleList.Factory = Info.Factory;
            saleList.DoCode = Info.DoCode;
            saleList.DoesType = Info.DoesType;
            saleList.Style = Info.Style;
            saleList.IsImport = Info.IsImport;
            saleList.FactoryAddr = Info.FactoryAddr;
            saleList.DrgType = Info.DrugType;
            saleList.ApvNo = Info.ApvNo;
            saleList.RcpDrgType = Info.RcpDrgType;
            saleList.SBNo = Info.SBNo;
            saleList.YBDrgType = Info.YBDrgType.ToString();
            saleList.RxType = Info.RxType;
            saleList.BatchNo = model.BatchNo;
            if (model.MftDate != null)
            {
                saleList.MftDate = Convert.ToDateTime(model.MftDate);
                saleList.MftDateEx = (Convert.ToDateTime(model.MftDate)).ToString("yyyy-MM-dd HH:mm:ss");
            }
            if (model.UsefulDate!=null)
            {
                saleList.UsefulDate = Convert.ToDateTime(model.UsefulDate);
                saleList.UsefulDateEx = Convert.ToDateTime(model.UsefulDate).ToString("yyyy-MM-dd HH:mm:ss");
            }
            saleList.IsRetail = Model.IsRetail;
            saleList.Unit = Model.Unit;
            saleList.Quantity = model.PrizeQty;
            // Every line carries the full negative deduction, not a share of it; lines are marked
            // DealType 3 and SaleType "6".
            saleList.Integral = decimal.Zero - Model.DedIntegral;
            saleList.SellerID = Convert.ToInt32(Login.ID);
            saleList.MemberID = Convert.ToInt32(Model.MemberID);
            saleList.RetailRate = Info.RetailRate;
            saleList.OperID = Login.ID.Value;
            saleList.OperTime = new CommonService().GetNow();
            saleList.DealType = 3;
            saleList.SaleType = "6";
            return saleList;
        }
        public PrintGoodBatch GetBatchModel(JXC_Trd_SaleList model)
        {
            // Carries the line quantity into RetailsStkQty or StkQty according to the unit;
            // GetBatchSql chooses its decrement column from IsRetailUnit, so these two must agree.
            PrintGoodBatch batch = new PrintGoodBatch();
            batch.GoodCode = model.GoodCode;
            batch.GoodStdCode = model.GoodStdCode;
            batch.BatchNo = model.BatchNo;
            batch.MftDate = model.MftDate;
            batch.UsefulDate = model.UsefulDate;
            if (model.IsRetail)
            {
                batch.RetailsStkQty = model.Quantity;
            }
            else
            {
                batch.StkQty = model.Quantity;                
            }
            batch.IsRetailUnit = model.IsRetail;
            DateTime date = new CommonService().GetNow();
            batch.FirstCreateTime = date;
            batch.LastMdfTime = date;
            batch.LatelySaleTime = model.TrdTime;
            return batch;
        }
        public string GetNo()
        {
            // The sale number prefix is "XS3" plus the register number padded to two digits, e.g.
            // register 5 gives "XS305".
            return new CommonService().GetNewSaleNo("XS3" + GlobalSale.GetInstance().CashRegisterNO.ToString("D2"));
        }
        #endregion

        #region 早中晚会员兑换
        public bool Update(JXC_B_IntegralList model, JXC_Trd_SaleMain saleModel, List<JXC_Trd_SaleList> saleList, List<PrintGoodBatch> batchList)
        {
            // Statements are ordered as the redemption record, the sale header, every batch
            // decrement, and then each sale line followed by two statements that recompute the
            // goods' retail and standard stock from the sum over its status-1 batches, with no
            // batches counting as 0.
            List<String> strList = new List<String>();
            strList.Add(GetIntegralListSql(model));
            strList.Add(GetSaleMainSql(saleModel));
            foreach (var item in batchList)
            {
                strList.Add(GetBatchSql(item));
            }
            foreach (var item in saleList)
            {
                strList.Add(GetSaleListSql(item));
                strList.Add("UPDATE JXC_Good_BaseInfo a set a.RetailStkQty=(select  IF(sum(b.RetailsStkQty) is null,0, sum(b.RetailsStkQty) )  from JXC_Good_Batch b where b.GoodCode=a.GoodCode and b.Status=1) where a.GoodCode='"+ SqlText(item.GoodCode) + "'");
                strList.Add("UPDATE JXC_Good_BaseInfo a set a.StkQty=(select  IF(sum(b.StkQty) is null,0, sum(b.StkQty) )  from JXC_Good_Batch b where b.GoodCode=a.GoodCode and b.Status=1) where a.GoodCode='" + SqlText(item.GoodCode) + "'");
            }
            //用户表积分修改
            strList.Add(string.Format(" update JXC_B_Member set UsedIntegral=UsedIntegral+{0},CurrIntegral=CurrIntegral-{1},RecentPrizeTime=sysdate() where ID={2}", model.DedIntegral,model.DedIntegral,model.MemberID));
            // The integral record, sale header, batch decrements, sale lines, stock totals and the
            // member update all run as one list in one transaction. The member update moves
            // DedIntegral from CurrIntegral to UsedIntegral and stamps RecentPrizeTime.
            return DBHelper.ExecuteNonQueryTran(strList);
        }

        public bool UpdateToServer(JXC_B_IntegralList model, JXC_Trd_SaleMain saleModel, List<JXC_Trd_SaleList> saleList, List<PrintGoodBatch> batchList)
        {
            // Same statements as Update except the redemption record, which my.UpdateExToServer
            // writes together with the member's points before the local list runs. That call sits
            // outside the local transaction: a false return skips the local statements, and a
            // later local failure also returns false.
            List<String> strList = new List<String>();
            strList.Add(GetSaleMainSql(saleModel));
            foreach (var item in batchList)
            {
                strList.Add(GetBatchSql(item));
            }
            foreach (var item in saleList)
            {
                strList.Add(GetSaleListSql(item));
                strList.Add("UPDATE JXC_Good_BaseInfo a set a.RetailStkQty=(select  IF(sum(b.RetailsStkQty) is null,0, sum(b.RetailsStkQty) )  from JXC_Good_Batch b where b.GoodCode=a.GoodCode and b.Status=1) where a.GoodCode='" + SqlText(item.GoodCode) + "'");
                strList.Add("UPDATE JXC_Good_BaseInfo a set a.StkQty=(select  IF(sum(b.StkQty) is null,0, sum(b.StkQty) )  from JXC_Good_Batch b where b.GoodCode=a.GoodCode and b.Status=1) where a.GoodCode='" + SqlText(item.GoodCode) + "'");
            }

            //用户表积分修改
            if (!my.UpdateExToServer(model))
            {
                return false;
            }

            return DBHelper.ExecuteNonQueryTran(strList);
        }

        /// <summary>
        /// 转义SQL字符串中的特殊字符
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubles backslashes and single quotes so the value can sit inside a quoted SQL
            // literal, e.g. a'b becomes a''b and a\b becomes a\\b. Null stays null, which C#
            // concatenation turns into an empty literal.
            return value == null ? null : value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// 兑奖单据sql
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public string GetIntegralListSql(JXC_B_IntegralList model)
        {
            // Numeric fields go in unquoted and text fields are escaped and quoted; times use the
            // yyyy-MM-dd HH:mm:ss format.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into JXC_B_IntegralList(");
            strSql.Append("ID,PrizeQty,PrizeTotalAmt,DedIntegral,CreateTime,EditTime,EditUserID,EditUserName,PrizeGoodQty,MemberID,MemberName,PrizeMode,PrizeTime,CardNo,PrizeGoodName,PrizeGoodCode,SinglePrdvalue");
            strSql.Append(") values (");
            strSql.Append("'" + model.ID + "', ");
            strSql.Append(model.PrizeQty + ", ");
            strSql.Append(model.PrizeTotalAmt + ", ");
            strSql.Append(model.DedIntegral + ", ");
            strSql.Append("'" + model.CreateTime.ToString("yyyy-MM-dd HH:mm:ss") + "', ");
            strSql.Append("'" + model.EditTime.ToString("yyyy-MM-dd HH:mm:ss") + "', ");
            strSql.Append(model.EditUserID + ", ");
            strSql.Append("'" + SqlText(model.EditUserName) + "', ");
            strSql.Append(model.PrizeGoodQty + ", ");
            strSql.Append("'" + SqlText(model.MemberID) + "', ");
            strSql.Append("'" + SqlText(model.MemberName) + "', ");
            strSql.Append(model.PrizeMode + ", ");
            strSql.Append("'" + model.PrizeTime.ToString("yyyy-MM-dd HH:mm:ss") + "', ");
            strSql.Append("'" + SqlText(model.CardNo) + "', ");
            strSql.Append("'" + SqlText(model.PrizeGoodName) + "', ");
            strSql.Append("'" + SqlText(model.PrizeGoodCode) + "', ");
            strSql.Append(model.SinglePrdvalue);
            strSql.Append(") ");
            return strSql.ToString();
        }
        /// <summary>
        /// 订单sql
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        private string GetSaleMainSql(JXC_Trd_SaleMain model)
        {
            // Every value, numbers included, is written inside quotes; only SaleNo and OperName
            // pass through SqlText.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into JXC_Trd_SaleMain(");
            strSql.Append("SaleNo,PerPayAmt,MemberID,OperID,OperName,OperTime,RptStatus,RptFileName,DealType,TrdTime,RcpNo,DueAmt,FavorableAmt,Payment,PayType,SBPayAmt,Integral");
            strSql.Append(") values (");
            strSql.Append("'" + SqlText(model.SaleNo) + "','" + model.PerPayAmt + "','" + model.MemberID + "','");
            strSql.Append(model.OperID + "','" + SqlText(model.OperName) + "','" + model.OperTime.ToString("yyyy-MM-dd HH:mm:ss") + "','");
            strSql.Append(model.RptStatus + "','" + model.RptFileName + "','" + model.DealType + "','");
            strSql.Append(model.TrdTime.ToString("yyyy-MM-dd HH:mm:ss") + "','" + model.RcpNo + "','" + model.DueAmt + "','" + model.FavorableAmt + "','");
            strSql.Append(model.Payment + "','" + model.PayType + "','" + model.SBPayAmt + "','"+model.Integral.ToString()+"'");
            strSql.Append(")");
            return strSql.ToString();
        }
        /// <summary>
        /// imte sql
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        private string GetSaleListSql(JXC_Trd_SaleList model)
        {
            // Missing batch dates are written as the current time, while the text columns keep
            // whatever MftDateEx and UsefulDateEx hold. IsImport, IsRetail and RetailRate go in
            // unquoted, the booleans as True or False.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into JXC_Trd_SaleList(");
            strSql.Append("ID,ProductName,Factory,DoCode,DoesType,Style,BatchNo,MftDate,MftDateEx,UsefulDate,UsefulDateEx,IsImport,SaleNo,FactoryAddr,DrgType,ApvNo,IsRetail,Unit,Quantity,Price,Payment,CommAmt,TrdTime,Integral,RcpDrgType,SBNo,YBDrgType,RxType,SellerID,MemberID,RetailRate,DealType,SaleType,GiftGoodCode,GoodCode,OperID,OperTime,GoodStdCode,GBCode,GoodType,GoodBarCode,GoodName");
            strSql.Append(") values (");
            strSql.Append("'" + model.ID + "',");
            strSql.Append("'" + SqlText(model.ProductName) + "',");
            strSql.Append("'" + SqlText(model.Factory) + "',");
            strSql.Append("'" + SqlText(model.DoCode) + "',");
            strSql.Append("'" + SqlText(model.DoesType) + "',");
            strSql.Append("'" + SqlText(model.Style) + "',");
            strSql.Append("'" + SqlText(model.BatchNo) + "',");
            strSql.Append("'" + (!model.MftDate.HasValue ? DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") : Convert.ToDateTime(model.MftDate).ToString("yyyy-MM-dd HH:mm:ss")) + "',");
            strSql.Append("'" + model.MftDateEx + "',");
            strSql.Append("'" + (!model.UsefulDate.HasValue ? DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") : Convert.ToDateTime(model.UsefulDate).ToString("yyyy-MM-dd HH:mm:ss")) + "',");
            strSql.Append("'" + model.UsefulDateEx + "',");
            strSql.Append(model.IsImport + ",");
            strSql.Append("'" + SqlText(model.SaleNo) + "',");
            strSql.Append("'" + SqlText(model.FactoryAddr) + "',");
            strSql.Append("'" + model.DrgType + "',");
            strSql.Append("'" + SqlText(model.ApvNo) + "',");
            strSql.Append(model.IsRetail + ",");
            strSql.Append("'" + SqlText(model.Unit) + "',");
            strSql.Append("'" + model.Quantity + "',");
            strSql.Append("'" + model.Price + "',");
            strSql.Append("'" + model.Payment + "',");
            strSql.Append("'" + model.CommAmt + "',");
            strSql.Append("'" + model.TrdTime.ToString("yyyy-MM-dd HH:mm:ss") + "',");
            strSql.Append("'" + model.Integral + "',");
            strSql.Append("'" + model.RcpDrgType + "',");
            strSql.Append("'" + SqlText(model.SBNo) + "',");
            strSql.Append("'" + SqlText(model.YBDrgType) + "',");
            strSql.Append("'" + SqlText(model.RxType) + "',");
            strSql.Append("'" + model.SellerID + "',");
            strSql.Append("'" + model.MemberID + "',");
            strSql.Append(model.RetailRate + ",");
            strSql.Append("'" + model.DealType + "',");
            strSql.Append("'" + SqlText(model.SaleType) + "',");
            strSql.Append("'" + SqlText(model.GiftGoodCode) + "',");
            strSql.Append("'" + SqlText(model.GoodCode) + "',");
            strSql.Append("'" + model.OperID + "',");
            strSql.Append("'" + model.OperTime.ToString("yyyy-MM-dd HH:mm:ss") + "',");
            strSql.Append("'" + SqlText(model.GoodStdCode) + "',");
            strSql.Append("'" + SqlText(model.GBCode) + "',");
            strSql.Append("'" + model.GoodType + "',");
            strSql.Append("'" + SqlText(model.GoodBarCode) + "',");
            strSql.Append("'" + SqlText(model.GoodName) + "'");
            strSql.Append(") ");
            return strSql.ToString();
        }
        /// <summary>
        /// 批次sql
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public string GetBatchSql(PrintGoodBatch model)
        {
            // Subtracts the quantity from the batch's retail or standard stock and stamps the
            // modification and sale times. The statement ends with ";" and the stock adjustment
            // SQL from my.GetStkAdjustSql is appended, so each list entry runs as two statements.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update JXC_Good_Batch set ");
            if (model.IsRetailUnit)
            {
                strSql.Append(" RetailsStkQty=RetailsStkQty-" + model.RetailsStkQty + ",");
                strSql.Append(" NewRetailsPurcPrice=" + model.NewRetailsPurcPrice + ",");
            }
            else
            {
                strSql.Append(" StkQty=StkQty-" + model.StkQty + ",");
                strSql.Append(" NewPurcPrice=" + model.NewPurcPrice + ",");
            }
            strSql.Append(" LastMdfTime=SYSDATE(), ");
            strSql.Append(" LatelySaleTime= " + "'" + model.LatelySaleTime.ToString("yyyy-MM-dd HH:mm:ss") + "'");
            strSql.Append(string.Format(" where GoodCode='{0}' and BatchNo='{1}'; ", SqlText(model.GoodCode), SqlText(model.BatchNo)));
            JXC_Trd_StkAdjust adjust = my.GetAdjustModelByJF(model, model.GoodCode,model.BatchNo,"XS");
            strSql.Append(my.GetStkAdjustSql(adjust));
            return strSql.ToString();
        }
        #endregion

        /// <summary>
        /// Enter in the goods result list picks the highlighted good; Escape goes back to the
        /// settings form.
        /// </summary>
        private void QueryGood_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                AddGood_Click(null, null);
            }
            else if (e.Key == Key.Escape)
            {
                ButCanCle_Click(null, null);
            }
        }

        /// <summary>
        /// Enter in the member list picks the highlighted member; Escape closes the popup and mask
        /// through ButClose_Click.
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
    }
}
