/*
 * Lets the cashier look up sales over a time range, inspect one sale, return it, print its receipt
 * and edit remarks. The constructor applies display flags from GlobalSale, and Loaded sets the
 * date range to today, fills the seller filter and wires the tab control. GetSale runs on a tab
 * change or the query button; tab 0 lists sales filtered by seller, and tab 1 lists this cash
 * register's sales since its shift began. Selecting a sale writes its details into the right-hand
 * labels, and labSale and the member labels then act as shared state for the return, print and
 * remark handlers, so a sale must be selected first. A return runs BtnRtnIn_Click, then SumAmt,
 * which builds a TR sale and its statements, performs any third-party and insurance refunds,
 * executes the batch, then queues member sync data and reloads the list.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Data;
using System.Data.Common;
using Evsatra.Frm.AppSale.Print;
using Evsatra.Frm.AppSale.BaseClass;
using System.Linq;
using System.Windows.Input;
using System.Reflection;
using EvsaTra.Elralor.YiBao.Std;
using EvsaTra.Elralor.YiBao.Std.Entity;
using EvsaTra.Elralor.YiBao.Std.Entity.SiChuanResponse;
using Evsatra.Frm.AppSale.BaseClass.Pay.TLPay;

namespace Evsatra.Frm.AppSale
{
    /// <summary>
    /// PageQuerySale.xaml 的交互逻辑
    /// </summary>
    public partial class PageQuerySale : System.Windows.Controls.Page
    {
        /// <summary>
        /// Reads the display flags once. CommissionVisibility and SellerVisibility are set only
        /// here, so this page instance never sees later changes to those flags.
        /// </summary>
        public PageQuerySale(JXC_S_User _Login, MainWindow _MW)
        {
            this.InitializeComponent();
            this.Login = _Login;
            this.MW = _MW;
            if (GlobalSale.GetInstance().IsDisplayCommissionSaleList)
                CommissionVisibility = System.Windows.Visibility.Visible;
            else
                CommissionVisibility = System.Windows.Visibility.Collapsed;
            if (GlobalSale.GetInstance().IsDisplaySellerSaleList)
                SellerVisibility = System.Windows.Visibility.Visible;
            else
                SellerVisibility = System.Windows.Visibility.Collapsed;
            if (!GlobalSale.GetInstance().IsDisplaySaleStatistics)
            {
                // Hides the statistics area by collapsing the second grid row to zero height; the
                // row itself stays in the grid.
                this.gdLeftContent.RowDefinitions[1].Height = new GridLength(0);
            }

            // The rest of the setup waits for Loaded because it uses page resources and fills
            // controls.
            this.Loaded += PageQuerySale_Loaded;
        }

        /// <summary>
        /// Sets the default query window, the statistics objects, the status animation and the
        /// seller filter; GetSale reads every one of these.
        /// </summary>
        private void PageQuerySale_Loaded(object sender, RoutedEventArgs e)
        {
            // For the current day D the window runs from D 00:00:00 to D 23:59:59, so the first
            // query covers the whole of today.
            dtpStartDate.DateTime = DateTime.Parse(String.Format("{0:yyyy-MM-dd} 00:00:00", DateTime.Now));
            dtpEndDate.DateTime = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd") + " 23:59:59");

            // A YbType above zero means an insurance mode is configured; BjYb is excluded from the
            // standalone revoke button.
            if (GlobalSale.GetInstance().YbType > 0 && GlobalSale.GetInstance().YbType != YbType.BjYb)
            {
                BtnYbRtnIn.Visibility = Visibility.Visible;
            }

            // Each tab gets one statistics object bound as its panel's DataContext; GetSale later
            // copies values into these same instances rather than replacing them.
            CurrSale = new SaleStatistics();
            CurrMachineSale = new SaleStatistics();
            messageStatus = (Storyboard)this.FindResource("StatusTip");
            // Pairs with ShowError: ShowError makes Border_MSG visible and starts the storyboard,
            // and this handler collapses it again when the animation ends.
            messageStatus.Completed += messageStatus_Completed;//动画结束时运行messageStatus_Completed

            // Later formatted with "D2", so register 3 is queried as "03".
            MachineNo = GlobalSale.GetInstance().CashRegisterNO;

            CurrDay.DataContext = CurrSale;
            MachineSale.DataContext = CurrMachineSale;

            var dt = my.GetSaleName("");
            // Index 0 is a sentinel with ID -1; GetSale passes -1 as the seller to mean no seller
            // filter, and the machine tab always passes -1.
            dt.Insert(0, new JXC_S_User { UserName = "---全部---", ID = -1, LoginName = "---全部---" });

            cmbSeller.ItemsSource = dt;
            cmbSeller.DisplayMemberPath = "UserName";
            cmbSeller.SelectedValuePath = "ID";
            this.tabControl1.SelectionChanged += Tab_SelectionChanged;
            // Starts the filter on the sentinel entry, so the first tab-0 query is unfiltered.
            cmbSeller.SelectedIndex = 0;
        }

        private void messageStatus_Completed(object sender, EventArgs e)
        {
            Border_MSG.Visibility = Visibility.Collapsed;
        }


        private SaleStatistics CurrSale { get; set; }
        private SaleStatistics CurrMachineSale { get; set; }
        /// <summary>
        /// Held in a field because the lambda passed to the WaitingBox constructor in SumAmt calls
        /// waitingBox.ChangeText; the lambda runs after the assignment, so it reaches the new
        /// instance through this field.
        /// </summary>
        private Tools.Wpf.Dialogs.WaitingBox waitingBox { get; set; }

        /// <summary>
        /// Filled from CashRegisterNO in Loaded; restricts the machine tab to this register.
        /// </summary>
        private int MachineNo = 0;
        private MySQL my = new MySQL();
        private JXC_S_User Login;
        private MainWindow MW;
        private Storyboard messageStatus = null;

        public System.Windows.Visibility CommissionVisibility { get; set; }
        public System.Windows.Visibility SellerVisibility { get; set; }
        /// <summary>
        /// Reloads whichever tab is selected, using the date pickers as the range. Only indices 0
        /// and 1 are handled; any other index does nothing. Exceptions are logged and not shown,
        /// and the lists keep their previous contents.
        /// </summary>
        private void GetSale()
        {
            try
            {
                var tabControl = this.tabControl1;
                if (tabControl != null)
                {
                    DateTime dtStartDate = dtpStartDate.DateTime;
                    DateTime dtEndDate = dtpEndDate.DateTime;
                    // Uses its own MySQL instance rather than the page-wide field.
                    var tmp = new MySQL();
                    if (tabControl.SelectedIndex == 0)
                    {
                        if (CurrSale == null) CurrSale = new SaleStatistics();
                        int seller;
                        // A null SelectedValue becomes "-1", meaning all sellers. If the text does
                        // not parse, TryParse leaves seller at 0.
                        int.TryParse((cmbSeller.SelectedValue ?? "-1").ToString(), out seller);
                        var salestatistics = tmp.GetSaleStatistics(null, dtStartDate, dtEndDate, Login.ID, seller);
                        // The net is recomputed here: SaleAmt 500 with RtnInAmt 80 gives CountAmt
                        // 420.
                        salestatistics.CountAmt = salestatistics.SaleAmt - salestatistics.RtnInAmt;

                        CurrSale.CountAmt = salestatistics.CountAmt;
                        CurrSale.RtnInAmt = salestatistics.RtnInAmt;
                        CurrSale.SaleAmt = salestatistics.SaleAmt;
                        // The commission total is shown only when SaleQueryDisplayCommAmt is on;
                        // otherwise it is forced to 0.
                        CurrSale.CommAmt = GlobalSale.GetInstance().SaleQueryDisplayCommAmt ? salestatistics.CommAmt : 0M;
                        CurrSale.CommLevelAmt = salestatistics.CommLevelAmt;

                        // Shows the result of GetTodayCurrMachine for the same range and seller as
                        // button text.
                        this.btn_Count.Content = tmp.GetTodayCurrMachine(null, dtStartDate, dtEndDate, Login.ID, seller).ToString();
                        var current1 = tmp.GetSaleMain(null, dtStartDate, dtEndDate, Login.ID, seller);

                        // Both visibility flags are reset on every row before testing it. A
                        // TR-prefixed sale is a return record and gets IsRtnIn. A non-TR sale with
                        // IsReturnIn 0 gets ShowRtnIn. A non-TR sale with any other IsReturnIn
                        // keeps both collapsed and its PayMoneyType unchanged. A null SaleNo
                        // throws here, and the catch below leaves the list unchanged.
                        for (int i = 0; i < current1.Count; i++)
                        {
                            current1[i].IsRtnIn = Visibility.Collapsed;
                            //当为"TR"开头的时候 无法退单
                            current1[i].ShowRtnIn = Visibility.Collapsed;
                            if (current1[i].SaleNo.StartsWith("TR"))
                            {
                                current1[i].PayMoneyType = "应退：";
                                current1[i].IsRtnIn = Visibility.Visible;
                            }
                            else if (current1[i].IsReturnIn == 0)
                            {
                                current1[i].PayMoneyType = "应收：";
                                current1[i].ShowRtnIn = Visibility.Visible;
                            }
                        }
                        // Clearing ItemsSource before assigning makes the list drop its old item
                        // containers and rebuild from the new collection.
                        this.lstAyDisk2.ItemsSource = null;
                        this.lstAyDisk2.ItemsSource = current1;
                    }
                    else if (tabControl.SelectedIndex == 1)
                    {
                        #region
                        // The machine tab needs a shift record for this register and user; without
                        // one the method returns and listbcdb keeps its old rows.
                        var fix = tmp.GetShiftDuty(MachineNo, Login.ID);
                        if (fix == null)
                        {
                            return;
                        }
                        // Only the start moves to the shift's BeginDate; the end still comes from
                        // dtpEndDate, and CommAmt is not refreshed on this tab.
                        dtStartDate = fix.BeginDate;
                        // MachineNo 5 is passed as "05". The seller is fixed at -1, so the shift
                        // covers every seller.
                        var salestatistics = tmp.GetSaleStatistics(MachineNo.ToString("D2"), dtStartDate, dtEndDate, Login.ID, -1);
                        salestatistics.CountAmt = salestatistics.SaleAmt - salestatistics.RtnInAmt;

                        CurrMachineSale.CountAmt = salestatistics.CountAmt;
                        CurrMachineSale.RtnInAmt = salestatistics.RtnInAmt;
                        CurrMachineSale.SaleAmt = salestatistics.SaleAmt;
                        CurrMachineSale.CommLevelAmt = salestatistics.CommLevelAmt;


                        this.btnCount.Content = tmp.GetTodayCurrMachine(MachineNo.ToString("D2"), dtStartDate, dtEndDate, Login.ID, -1).ToString();

                        var current2 = tmp.GetSaleMain(MachineNo.ToString("D2"), dtStartDate, dtEndDate, Login.ID, -1);

                        // Uses the same row-flag rules as the tab-0 loop above.
                        for (int i = 0; i < current2.Count; i++)
                        {
                            current2[i].IsRtnIn = Visibility.Collapsed;
                            current2[i].ShowRtnIn = Visibility.Collapsed;
                            if (current2[i].SaleNo.StartsWith("TR"))
                            {
                                current2[i].PayMoneyType = "应退：";
                                current2[i].IsRtnIn = Visibility.Visible;
                            }
                            else if(current2[i].IsReturnIn == 0)
                            {
                                current2[i].PayMoneyType = "应收：";
                                current2[i].ShowRtnIn = Visibility.Visible;
                            }
                        }
                        this.listbcdb.ItemsSource = null;
                        this.listbcdb.ItemsSource = current2;
                        #endregion
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex);
            }
        }



        /// <summary>
        /// Shared by the sale lists through the sender. Fills the detail panel for the selected
        /// SaleMain, and the texts it writes (labSale, the member labels, labTotal) are read back
        /// by SumAmt, btnPrint_Click and the remark handlers.
        /// </summary>
        private void ListView_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                var listdata = sender as ListBox;
                if (listdata != null)
                {
                    var sale = listdata.SelectedItem as SaleMain;
                    if (sale != null)
                    {
                        jxc_yb_setlinfo setlinfo = null;
                        // Settlement info is looked up only when an insurance mode is configured.
                        if (GlobalSale.GetInstance().YbType > 0)
                            setlinfo = my.GetSetlinfo(sale.SaleNo);
                        var listpaybatch = my.GetSaleBatchNo(sale.SaleNo);
                        this.lstAyDisk.ItemsSource = listpaybatch;
                        // Sums SaleNum over the sale's batch lines; lines of 2 and 1.5 give 3.5.
                        decimal num = 0;
                        for (int i = 0; i < listpaybatch.Count; i++)
                        {
                            num += listpaybatch[i].SaleNum;
                        }
                        // A TR sale is itself a return, so the return button is hidden for it.
                        if (sale.SaleNo.StartsWith("TR"))
                        {
                            this.lab_Sale.Text = "销售退货单:";
                            labDueAmtName.Text = "应退合计：";
                            this.BtnRtnIn.Visibility = System.Windows.Visibility.Collapsed;
                        }
                        else
                        {
                            this.lab_Sale.Text = "销售单:";
                            labDueAmtName.Text = "应收合计：";
                            // The return button shows only for non-TR sales whose IsReturnIn is 0.
                            if (sale.IsReturnIn == 0)
                            {
                                this.BtnRtnIn.Visibility = System.Windows.Visibility.Visible;
                            }
                            else
                            {
                                this.BtnRtnIn.Visibility = System.Windows.Visibility.Collapsed;
                            }
                        }
                        this.labSale.Text = sale.SaleNo;
                        this.labSaleNum.Text = num.ToString();
                        if (setlinfo != null)
                        {
                            this.labYbSale.Text = "结算ID：" + setlinfo?.Param1 + " 就诊ID：" + setlinfo?.Param2;
                        }
                        // Discount 100 means no whole-order percentage, so the label shows DueAmt
                        // minus Payment as an amount: DueAmt 105.50 and Payment 100 show "￥5.50".
                        // Any other value is shown as a percentage, so 95 becomes "95.00%".
                        if (sale.Discount == 100)
                        {
                            this.labOrderDiscount.Text = "优       惠：";
                            this.labDiscount.Text = "￥" + (sale.DueAmt - sale.Payment).ToString("f2");
                        }
                        else
                        {
                            this.labOrderDiscount.Text = "整单折扣：";
                            this.labDiscount.Text = sale.Discount.ToString("f2") + "%";
                        }
                        this.labTotal.Text = "￥" + sale.Payment.ToString();
                        this.labDueAmt.Text = "￥" + sale.DueAmt.ToString();
                        this.labPayMent.Text = "￥" + sale.Payment.ToString();
                        // Change is the amount received minus Payment: 100 received against 86.5
                        // shows "￥13.5".
                        this.labGiveChange.Text = "￥" + (sale.RevAmt - sale.Payment).ToString();
                        // A sale under the fixed guest name shows "-" and zeros. SumAmt and
                        // btnPrint_Click test for that "-". For a real member, MemberID is kept in
                        // labMemberName.Tag so SumAmt can read it back.
                        if (!sale.MemberName.ToSafeString().Equals("来宾"))
                        {
                            labMemberName.Tag = sale.MemberID;
                            labMemberName.Text = sale.MemberName;
                            this.labMemberCarNo.Text = sale.MemberCarNo;
                            this.labMonBalance.Text = sale.MonBalance.ToString("f2");
                            this.labIntegral.Text = sale.Integral.ToString("f2");
                        }
                        else
                        {
                            this.labMemberName.Text = "-";
                            this.labMemberCarNo.Text = "-";
                            this.labMonBalance.Text = "0.00";
                            this.labIntegral.Text = "0.00";
                        }
                        //获取支付模式
                        DataTable dt1 = my.GetPayType(sale.SaleNo);
                        // The number of payment rows picks the layout: 1, 2 or 3 rows fill the
                        // matching fixed panel, 0 rows reuse the single panel, and 4 or more rows
                        // are built dynamically. Amounts use PrcDcPlaceDigit decimals, so with 2
                        // the value 12.5 shows as "￥12.50". A failed parse leaves p3 at 0.
                        decimal p3 = 0.00M;
                        if (dt1.Rows.Count == 1)
                        {
                            this.SingType.Visibility = System.Windows.Visibility.Visible;
                            this.MiniType.Visibility = System.Windows.Visibility.Collapsed;
                            this.ThreeType.Visibility = System.Windows.Visibility.Collapsed;
                            this.MoreType.Visibility = System.Windows.Visibility.Collapsed;
                            this.labPayType.Text = (dt1.Rows[0]["PayCode"] == null ? "" : dt1.Rows[0]["PayCode"].ToString());
                            decimal.TryParse(dt1.Rows[0]["PayAmt"]?.ToString(), out p3);
                            this.labPayAmt.Text = "￥" + p3.ToString($"f{GlobalSale.GetInstance().PrcDcPlaceDigit}");
                        }
                        else if (dt1.Rows.Count == 2)
                        {
                            this.SingType.Visibility = Visibility.Collapsed;
                            this.MiniType.Visibility = Visibility.Visible;
                            this.ThreeType.Visibility = Visibility.Collapsed;
                            this.MoreType.Visibility = Visibility.Collapsed;
                            this.labPayType1.Text = (dt1.Rows[0]["PayCode"] == null ? "" : dt1.Rows[0]["PayCode"].ToString());
                            decimal.TryParse(dt1.Rows[0]["PayAmt"]?.ToString(), out p3);
                            this.labPayAmt1.Text = "￥" + p3.ToString($"f{GlobalSale.GetInstance().PrcDcPlaceDigit}");
                            this.labPayType2.Text = (dt1.Rows[1]["PayCode"] == null ? "" : dt1.Rows[1]["PayCode"].ToString());
                            decimal.TryParse(dt1.Rows[1]["PayAmt"]?.ToString(), out p3);
                            this.labPayAmt2.Text = "￥" + p3.ToString($"f{GlobalSale.GetInstance().PrcDcPlaceDigit}");
                        }
                        else if (dt1.Rows.Count == 3)
                        {
                            this.SingType.Visibility = System.Windows.Visibility.Collapsed;
                            this.MiniType.Visibility = System.Windows.Visibility.Collapsed;
                            this.ThreeType.Visibility = System.Windows.Visibility.Visible;
                            this.MoreType.Visibility = System.Windows.Visibility.Collapsed;
                            this.labPayType31.Text = (dt1.Rows[0]["PayCode"] == null ? "" : dt1.Rows[0]["PayCode"].ToString());
                            decimal.TryParse(dt1.Rows[0]["PayAmt"]?.ToString(), out p3);
                            this.labPayAmt31.Text = "￥" + p3.ToString($"f{GlobalSale.GetInstance().PrcDcPlaceDigit}");
                            this.labPayType32.Text = dt1.Rows[1]["PayCode"] == null ? "" : dt1.Rows[1]["PayCode"].ToString();
                            decimal.TryParse(dt1.Rows[1]["PayAmt"]?.ToString(), out p3);
                            this.labPayAmt32.Text = "￥" + p3.ToString($"f{GlobalSale.GetInstance().PrcDcPlaceDigit}");
                            this.labPayType33.Text = (dt1.Rows[2]["PayCode"] == null ? "" : dt1.Rows[2]["PayCode"].ToString());
                            decimal.TryParse(dt1.Rows[2]["PayAmt"]?.ToString(), out p3);
                            this.labPayAmt33.Text = "￥" + p3.ToString($"f{GlobalSale.GetInstance().PrcDcPlaceDigit}");
                        }
                        else if (dt1.Rows.Count == 0)
                        {
                            // With no payment rows the single panel shows a fixed label and copies
                            // labTotal, which was set from Payment above, so labTotal must be
                            // written before this branch.
                            this.SingType.Visibility = System.Windows.Visibility.Visible;
                            this.MiniType.Visibility = System.Windows.Visibility.Collapsed;
                            this.ThreeType.Visibility = System.Windows.Visibility.Collapsed;
                            this.MoreType.Visibility = System.Windows.Visibility.Collapsed;
                            this.labPayType1.Text = "";
                            this.labPayAmt1.Text = "￥" + 0.ToString($"f{GlobalSale.GetInstance().PrcDcPlaceDigit}");
                            this.labPayType2.Text = "";
                            this.labPayAmt2.Text = "￥" + 0.ToString($"f{GlobalSale.GetInstance().PrcDcPlaceDigit}");
                            this.labPayType.Text = "退回:";
                            this.labPayAmt.Text = this.labTotal.Text;
                        }
                        else
                        {
                            this.SingType.Visibility = Visibility.Collapsed;
                            this.MiniType.Visibility = Visibility.Collapsed;
                            this.ThreeType.Visibility = Visibility.Collapsed;
                            this.MoreType.Visibility = Visibility.Visible;
                            // Clearing first keeps rows from piling up across selections. The
                            // amounts in these rows are the raw column text and do not use
                            // PrcDcPlaceDigit.
                            this.pnlMoreType.Children.Clear();
                            for (int i = 0; i < dt1.Rows.Count; i++)
                            {
                                StackPanel stackPanel = new StackPanel() { Orientation = Orientation.Horizontal, Margin = new Thickness(0, 0, 0, 2) };
                                TextBlock txtRight = new TextBlock()
                                {
                                    VerticalAlignment = VerticalAlignment.Center,
                                    HorizontalAlignment = HorizontalAlignment.Right,
                                    FontSize = 14,
                                    Foreground = (System.Windows.Media.Brush)new System.Windows.Media.BrushConverter().ConvertFromString("#878784"),
                                    Text = dt1.Rows[i]["PayCode"].ToSafeString()
                                };
                                TextBlock txtLeft = new TextBlock()
                                {
                                    VerticalAlignment = VerticalAlignment.Center,
                                    FontSize = 14,
                                    Margin = new Thickness(13, 0, 0, 0),
                                    Width = 140,
                                    Foreground = (System.Windows.Media.Brush)new System.Windows.Media.BrushConverter().ConvertFromString("#878784"),
                                    Text = dt1.Rows[i]["PayAmt"].ToSafeString()
                                };
                                stackPanel.Children.Add(txtRight);
                                stackPanel.Children.Add(txtLeft);
                                this.pnlMoreType.Children.Add(stackPanel);
                            }
                        }
                    }
                }
                // SelectionChanged is a bubbling routed event. Marking it handled stops handlers
                // on enclosing selectors, such as Tab_SelectionChanged when the list sits inside
                // tabControl1, from reacting to a list selection.
                e.Handled = true;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex);
            }
        }

        private void btnDuty_Click(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// When EnableQuerySaleData is off, the button does nothing and shows no message.
        /// </summary>
        private void btnQuery_Click(object sender, RoutedEventArgs e)
        {
            if (GlobalSale.GetInstance().EnableQuerySaleData)
            {
                GetSale();
            }
        }

        /// <summary>
        /// Returns the sale whose number is in labSale. A null result is reported as a lookup
        /// failure, and an empty list as nothing left to return. The query reload afterwards runs
        /// whether SumAmt succeeded or not.
        /// </summary>
        private void BtnRtnIn_Click(object sender, RoutedEventArgs e)
        {
            var lists = my.GetSaleListRtnIn(this.labSale.Text.TrimEnd());
            if (lists != null)
            {
                if (lists.Count > 0)
                {
                    SumAmt(lists);
                    this.btnQuery_Click(null, null);
                }
                else
                {
                    ShowError("不存在可退货的销售记录!!");
                }
            }
            else
            {
                ShowError("获取销售记录出现异常!!");
            }

        }

        /// <summary>
        /// With IsWindown true it shows a modal box and returns its result; Convert.ToBoolean turns
        /// a null dialog result into false. Otherwise it shows the animated banner at (10, 0) on
        /// its Canvas and returns false. Success messages use this banner too.
        /// </summary>
        private bool ShowError(string Error, bool IsWindown = false)
        {
            var b = false;
            if (IsWindown)
            {
                var msg = new ErrorMsgBox("系统提示", Error, "确定", "取消", false);
                System.Windows.IInputElement element = System.Windows.Input.Keyboard.FocusedElement;
                b = Convert.ToBoolean(msg.ShowDialog());
            }
            else
            {
                Border_MSG.SetValue(Canvas.LeftProperty, 10.0);
                Border_MSG.SetValue(Canvas.TopProperty, 0.0);
                messageStatus.Begin();//动画开始
                Border_MSG.Visibility = Visibility.Visible;
                labDisError.Content = Error;
            }
            return b;
        }

        /// <summary>
        /// Builds a TR return sale from the returnable lines and the selected sale. All database
        /// statements are collected first. The third-party refund and the insurance reversal run
        /// next, and each returns early on failure before any statement executes. Only then does
        /// ExecCheckOut run the batch, followed by the stored-value history, the member sync queue
        /// and a reload.
        /// </summary>
        private void SumAmt(ObservableCollection<JXC_Good_Sale> listsale)
        {
            try
            {
                decimal num = 0;
                decimal tol = 0;
                // Adds SaleNum and xj over every returnable line; tol becomes both the amount due
                // and the payment of the return.
                for (int i = 0; i < listsale.Count; i++)
                {
                    num += listsale[i].SaleNum;
                    tol += listsale[i].xj;
                }
                //构建销售单表头数据
                SaleMain sale = new SaleMain();
                // Payment equals DueAmt, so FavorableAmt below is always 0 and RevAmt equals
                // Payment.
                sale.Discount = 100;
                sale.DueAmt = tol;
                // Reads the member back from the detail labels written by
                // ListView_SelectionChanged, where "-" marks a guest. The balance and integral
                // texts were formatted with "f2" there, and decimal.Parse reads them back.
                if (!labMemberName.Text.Equals("-"))
                {
                    sale.MemberID = Convert.ToInt32((labMemberName.Tag ?? "0").ToString());
                    sale.MemberName = labMemberName.Text;
                    sale.MemberCarNo = labMemberCarNo.Text;
                    sale.MonBalance = decimal.Parse(labMonBalance.Text);
                    sale.Integral = decimal.Parse(labIntegral.Text);
                }
                else
                {
                    sale.MemberName = "";
                    sale.MemberCarNo = "";
                    sale.MonBalance = 0;
                    sale.Integral = 0;
                }
                // MemberAge carries the original sale number; the stored-value lookup and the
                // safe-code statement below use it.
                sale.MemberAge = this.labSale.Text.TrimEnd();
                sale.OperID = Login.ID;
                sale.OperNme = Login.LoginName.TrimEnd();
                sale.Payment = tol;
                sale.MalingAmt = 0;
                sale.FavorableAmt = sale.DueAmt - sale.Payment;
                sale.PayType = 0;
                sale.RevAmt = sale.Payment;
                // The "TR" prefix is what GetSale and ListView_SelectionChanged test to treat a
                // sale as a return.
                sale.SaleNo = my.MaxSaleNO("TR");
                sale.TrdTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                //获取表头明细
                JXC_Trd_SaleMain mainsale = my.GetSaleMain(this.labSale.Text);
                sale.PayType = mainsale.PayType;
                //退回第三方支付相关操作
                sale.PayNo = mainsale.PayNo;
                sale.Integral = Convert.ToDecimal(mainsale.Integral);
                var Sqls = new List<SqlPara>();
                //退回支付方式
                var paylist = my.GetSalePayBySaleNo(this.labSale.Text);
                //退款单
                var sqlsMain = my.GetRtnInMain(sale, paylist);
                // With return audit enabled, the payment-return statement is left out; the
                // stored-value history insert below is skipped under the same flag.
                if (!GlobalSale.GetInstance().EnableRtnInAudit)
                {
                    var sqlsPay = my.GetRtnInPay(mainsale.SaleNo, sale);
                    Sqls.Add(sqlsPay);//支付方式
                }
                //优惠券
                var sqlsCoupon = my.GetRtnInCoupon(mainsale.SaleNo);
                Sqls.Add(sqlsCoupon);
                // Coupon and payment statements are added regardless, but the return header and
                // its line statements are added only when GetRtnInMain returns a statement.
                if (sqlsMain != null)
                {
                    Sqls.Add(sqlsMain);

                    List<SqlPara> strListDel = my.GetRtnInList(sale, listsale, null, 0);
                    if (strListDel != null)
                    {
                        if (strListDel.Count > 0)
                        {
                            Sqls.AddRange(strListDel);
                        }
                    }
                }
                if (GlobalSale.GetInstance().EnableSafeCode)
                {
                    var sqlsSafe = my.GetRtnInSafeCode(sale.SaleNo, sale.MemberAge);
                    Sqls.Add(sqlsSafe);
                }
                if (!string.IsNullOrWhiteSpace(sale.PayNo))
                {
                    // Only payments keyed "zfb" or "wx", in any case, go to the third-party
                    // refund. The sum is converted to cents and truncated: 12.345 becomes 1234.5,
                    // then 1234.
                    var wxzfbRtnInAmt = paylist.Where(a => a.Key.ToLower() == "zfb" || a.Key.ToLower() == "wx").Sum(a => a.Value);
                    long total_fee = Convert.ToInt64(Math.Truncate(wxzfbRtnInAmt * 100));
                    ResponseModel<RefundResponse> tlpayres;
                    // The refund fails when the call returns false or trxstatus is not "0000".
                    // tlpayres may be null, hence the null-conditional access in the message.
                    if (!ApiPayServer.TLPayRefund(total_fee, sale.SaleNo, sale.PayNo, this.labSale.Text.TrimEnd(), out tlpayres) || tlpayres?.rows?.trxstatus != "0000")
                    {
                        ShowError("支付交易退回失败！" + tlpayres?.rows?.errmsg);
                        return;
                    }
                }
                // Starts true so sales without settlement info pass straight through; it is set
                // false before the dialog, so if the lambda never sets it the return stops. The
                // lambda runs while ShowDialog blocks, and it reports back only through the
                // captured ybflag and yb_errmsg.
                bool ybflag = true;
                string yb_errmsg = "";
                jxc_yb_setlinfo _setlinfo = my.GetSetlinfo(mainsale.SaleNo);

                if (GlobalSale.GetInstance().YbType > 0 && _setlinfo != null)
                {
                    ybflag = false;
                    waitingBox = new Tools.Wpf.Dialogs.WaitingBox(() =>
                    {
                        //ChangeText用来加载新的文本。
                        waitingBox.ChangeText("医保退回中，请稍后...");
                        // The BjYb path runs its steps in sequence: open the device, read the
                        // person, reverse the trade, show the amounts, then submit. A failed step
                        // records yb_errmsg, but the later steps still run, and the final flag
                        // comes only from whether any message was recorded.
                        if (GlobalSale.GetInstance().YbType == YbType.BjYb)
                        {
                            var sr = EvsaTra.Elralor.YiBao.Bjyb.YbHelper.Instance.OpenDevice(msg => { });
                            if (!sr)
                            {
                                ybflag = false;
                                yb_errmsg = "打开设备失败";
                            }

                            var response = EvsaTra.Elralor.YiBao.Bjyb.YbHelper.Instance.GetPersonInfo(_setlinfo.Param2, msg => { });
                            if (!response.state.success)
                            {
                                ybflag = false;
                                yb_errmsg = "获取个人信息失败" + response.state.error.info;
                            }

                            var response2 = EvsaTra.Elralor.YiBao.Bjyb.YbHelper.Instance.RetTradeSaleOdedrInfo(msg => { }, _setlinfo.Param1);
                            if (!response2.state.success)
                            {
                                ybflag = false;
                                yb_errmsg = "医保退回失败" + response2.state.error.info;
                            }

                            MessageBox.Show("退费信息显示" + Environment.NewLine + "个人余额:" + response.output.net.personcount + "\t卡号:" + response.output.ic.card_no + Environment.NewLine + "姓名：" + response.output.ic.personname + "\t退费——费用总金额：" + response2.output.sumpay.feeall + "\t退费——基金支付:" + response2.output.sumpay.fund + Environment.NewLine + "\t退费——现金支付：" + response2.output.sumpay.cash + "\t退费——个人账户支付：" + response2.output.sumpay.personcountpay);

                            var response3 = EvsaTra.Elralor.YiBao.Bjyb.YbHelper.Instance.TradeSaleOdedrInfos(msg => { });
                            if (!response3.state.success)
                            {
                                ybflag = false;
                                yb_errmsg = "医保退回提交失败" + response3.state.error.info;
                            }

                            ybflag = string.IsNullOrEmpty(yb_errmsg);
                        }
                        else
                        {
                            // Other insurance types call YbSaleRtn. A null YbHelper or response
                            // leaves errorCode null, which never matches Suc, so the return stops
                            // with an empty message.
                            var response = GlobalSale.GetInstance().YbHelper?.YbSaleRtn(mainsale.SaleNo);
                            ybflag = response?.errorCode == YbReturnCode.Suc.ToSafeInt();
                            yb_errmsg = response?.errorMsg;
                        }
                    });
                    waitingBox.Owner = MW;
                    waitingBox.Text = "结算退回";
                    waitingBox.ShowDialog();
                }
                if (!ybflag)
                {
                    ShowError("医保退回失败！" + yb_errmsg);
                    return;
                }
                // Follow-up work runs only when the whole collected batch reports success.
                if (my.ExecCheckOut(Sqls))
                {
                    DataTable dt = null;
                    // Looks up the original sale's payments by the number carried in MemberAge.
                    // Only a single payment whose trimmed, upper-cased code is "CZK" writes a
                    // stored-value history row, with TotalAmt equal to minus Payment, so Payment
                    // 30 is written as -30. Single quotes in the member name are doubled.
                    if (!String.IsNullOrEmpty(sale.MemberAge))
                    {
                        string Sql = " select PayCode from jxc_trd_salepay where SaleNo=?SaleNo";
                        DbParameter[] pm = { DBFactory.CreateParameter("?SaleNo", DbType.String, sale.MemberAge) };
                        dt = DBHelper.GetDataTable(Sql, CommandType.Text, pm);
                        if (dt != null)
                        {
                            if (dt.Rows.Count == 1)
                            {
                                if (!GlobalSale.GetInstance().EnableRtnInAudit)
                                {
                                    if ((dt.Rows[0][0] ?? "").ToString().TrimEnd().ToUpper().Equals("CZK"))
                                    {
                                        string Sqls2 = "insert into jxc_trd_memmonhistory(Id,MemID,MemName,TrdTime,TotalAmt,TrdType,RecharAmt,PreAmt,SaleNo,Remark)";
                                        Sqls2 += "values('" + System.Guid.NewGuid().ToString("N") + "'," + sale.MemberID + ",'" + (sale.MemberName ?? "").Replace("'", "''") + "','" + DateTime.Now + "'," + (0 - sale.Payment) + ",1,0,0,'" + sale.SaleNo + "','销售查询-储值卡退货');";
                                        my.ExecSql(Sqls2);
                                    }
                                }
                            }
                        }
                    }
                    //退回会员积分

                    if (GlobalSale.GetInstance().IsMemberShared && sale.MemberID > 0)
                    {
                        // Shared membership with a real member queues an integral reversal of
                        // minus Integral. A single CZK payment with audit off also queues a
                        // balance update of minus Payment. dt stays null when MemberAge was empty,
                        // and then only the integral item is queued.
                        Jxc_S_SyncData sdata2 = new SyncDataService().GetUpdateMemberIntegralSqlData(0 - sale.Integral, sale.OperNme, sale.MemberID);
                        SyncHelper.Sync.SyncDatas.Enqueue(sdata2);
                        if (dt != null)
                        {
                            if (dt.Rows.Count == 1)
                            {
                                if (!GlobalSale.GetInstance().EnableRtnInAudit)
                                {
                                    if ((dt.Rows[0][0] ?? "").ToString().TrimEnd().ToUpper().Equals("CZK"))
                                    {
                                        // 需更新显示储值卡余额 如果退的是储值卡
                                        Jxc_S_SyncData sdata = new SyncDataService().GetUpdateMemberRevAmtSqlData(sale.SaleNo, 0 - sale.Payment, sale.OperNme, sale.MemberID);
                                        SyncHelper.Sync.SyncDatas.Enqueue(sdata);
                                    }
                                }
                            }
                        }
                    }
                    ShowError("销售退回成功");
                    // Only the start picker is reset, to today's midnight; the end keeps its value
                    // for the reload.
                    dtpStartDate.DateTime = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd") + " 00:00:00");
                    GetSale();
                }
                else
                {
                    ShowError("销售退回出现异常");
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex);
            }
        }

        /// <summary>
        /// Every tab switch reloads the tab just selected.
        /// </summary>
        private void Tab_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            GetSale();
        }

        /// <summary>
        /// Does nothing unless labSale holds a sale number other than "-". The insurance bill is
        /// used only when IsSaleUseYbPrint is on, settlement info exists and YbType is one of the
        /// four listed; every other case prints the regular sale bill.
        /// </summary>
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            if (!string.IsNullOrEmpty(this.labSale.Text.TrimEnd()))
            {
                if (!this.labSale.Text.TrimEnd().Equals("-"))
                {
                    jxc_yb_setlinfo _setlinfo = new MySQL().GetSetlinfo(this.labSale.Text.TrimEnd());
                    //使用医保打印
                    if (GlobalSale.GetInstance().IsSaleUseYbPrint && _setlinfo != null && (GlobalSale.GetInstance().YbType == YbType.JiBen || GlobalSale.GetInstance().YbType == YbType.JiangSu || GlobalSale.GetInstance().YbType == YbType.TLyb || GlobalSale.GetInstance().YbType == YbType.HuNan))
                    {
                        try
                        {
                            // JiBen, TLyb and HuNan copy organisation and operator fields onto the
                            // settlement record and print it with printStdYbBill.
                            if (GlobalSale.GetInstance().YbType == YbType.JiBen)
                            {
                                PrintBill Print = new PrintBill();
                                _setlinfo.JsonContent = GlobalSale.GetInstance().CorpInfo.CorpName;
                                _setlinfo.Param9 = GlobalSale.GetInstance().YbOrgCode;
                                _setlinfo.Param10 = GlobalSale.GetInstance().YbOrgName;
                                _setlinfo.Param41 = GlobalSale.LoginInfo.UserName;
                                Print.printStdYbBill(false, _setlinfo, this.MW, false);
                            }
                            else if (GlobalSale.GetInstance().YbType == YbType.JiangSu)
                            {
                                // JiangSu fetches the settlement bill from the insurance helper; a
                                // failed or null response is logged and shown, and the bill prints
                                // only when rows is an _s3601Response.
                                var response = GlobalSale.GetInstance().YbHelper?.GetYbSetlinfo(_setlinfo.PsnNo, _setlinfo.Param1, _setlinfo.Param2, _setlinfo.Param16);
                                if (!(response?.errorCode == YbReturnCode.Suc.ToSafeInt()))
                                {
                                    ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, response?.errorMsg);
                                    MessageBox.Show($"获取医保结算单数据失败：{response?.errorCode}-{response?.errorMsg}");
                                    return;
                                }
                                if (response?.rows is _s3601Response query_result_req)
                                {
                                    PrintBill Print = new PrintBill();
                                    Print.printSiChuanYbBill(query_result_req, this.MW, false);
                                }
                            }
                            else if(GlobalSale.GetInstance().YbType == YbType.TLyb)
                            {
                                PrintBill Print = new PrintBill();
                                _setlinfo.JsonContent = GlobalSale.GetInstance().YbOrgName;
                                _setlinfo.Param41 = GlobalSale.LoginInfo.UserName;
                                _setlinfo.Param44 = new MySQL().GetYbAreaName(_setlinfo.Param43);
                                Print.printStdYbBill(false, _setlinfo, this.MW, false);
                            }
                            else if (GlobalSale.GetInstance().YbType == YbType.HuNan)
                            {
                                PrintBill Print = new PrintBill();
                                _setlinfo.JsonContent = GlobalSale.GetInstance().YbOrgName;
                                _setlinfo.Param41 = GlobalSale.LoginInfo.UserName;
                                _setlinfo.Param46 = GlobalSale.GetInstance().YbDoctName;
                                _setlinfo.Param44 = new MySQL().GetYbAreaName(_setlinfo.Param43);
                                Print.printStdYbBill(false, _setlinfo, this.MW, false);
                            }
                            else
                            {
                                PrintBill Print = new PrintBill();
                                _setlinfo.JsonContent = GlobalSale.GetInstance().YbOrgName;
                                _setlinfo.Param41 = GlobalSale.LoginInfo.UserName;
                                _setlinfo.Param44 = new MySQL().GetYbAreaName(_setlinfo.Param43);
                                Print.printStdYbBill(false, _setlinfo, this.MW, false);
                            }
                        }
                        catch (Exception ex) { ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "医保打印异常", ex, true); }
                    }
                    else
                    {
                        PrintBill Print = new PrintBill();
                        JXC_B_Member members = null;
                        // With shared membership and a member card on screen, the member is
                        // fetched from the server by card number; an empty or null result leaves
                        // members null.
                        if (GlobalSale.GetInstance().IsMemberShared)
                        {
                            if (labMemberCarNo.Text != "-")
                            {
                                var memlist = my.GetMemberByServer(labMemberCarNo.Text, "");
                                members = memlist?.FirstOrDefault();
                            }
                        }
                        
                            Print.printSaleBill(true, this.labSale.Text.TrimEnd(), this.MW, members);
                    }

                }
            }
        }

        /// <summary>
        /// Revokes an insurance settlement through the helper's own interface. A message appears
        /// only when the code is not success and there is message text, so a null helper (null
        /// response and null message) shows nothing.
        /// </summary>
        private void BtnYbRtnIn_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                var yhResp = GlobalSale.GetInstance().YbHelper?.YbSaleRtnUI();
                if ((yhResp?.errorCode != YbReturnCode.Suc.ToSafeInt()) && !string.IsNullOrWhiteSpace(yhResp?.errorMsg))
                {
                    ShowError(yhResp.errorMsg);
                }
            }
            catch (Exception ex) { ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "医保撤销异常", ex, true); }
        }

        /// <summary>
        /// Prints the insurance bill from the stored settlement plus the sale's lines. It returns
        /// silently when either is missing, and a null FPrice prints as 0.
        /// </summary>
        private void btnYbPrint_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                jxc_yb_setlinfo setlinfo = my.GetSetlinfo(this.labSale.Text.TrimEnd());
                if (setlinfo == null) return;
                ObservableCollection<JXC_Trd_SaleList> listsale = my.GetYbSaleListBySaleNo(this.labSale.Text.TrimEnd());
                if (listsale == null || listsale.Count == 0) return;
                setlinfo.JsonContent = GlobalSale.GetInstance().CorpInfo.CorpName;
                setlinfo.Param9 = GlobalSale.GetInstance().YbOrgCode;
                setlinfo.Param10 = GlobalSale.GetInstance().YbOrgName;
                List<jxc_yb_goodsinfo> ylist = new List<jxc_yb_goodsinfo>();
                foreach (var it in listsale)
                {
                    ylist.Add(new jxc_yb_goodsinfo
                    {
                        GoodName = it.GoodName,
                        GoodCode = it.SBNo,
                        SaleList = new SaleBatchNo { SalePrice = it.FPrice.GetValueOrDefault(), SaleNum = it.Quantity }
                    });
                }
                setlinfo.YbGoodList = ylist;
                PrintBill Print = new PrintBill();
                Print.printStdYbBill(true, setlinfo, this.MW, false);
            }
            catch (Exception ex) { ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "医保打印异常", ex, true); }
        }

        /// <summary>
        /// Edits the selected row's remark in a dialog. The callback stores the text in
        /// sale_remark, and only a true dialog result saves it. The save uses the number in labSale
        /// rather than sale.SaleNo.
        /// </summary>
        private void listbcdb_MouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            var sale = listbcdb.SelectedItem as SaleMain;
            if (sale == null) return;
            string sale_remark = "";
            var wa = new WinAddMarkList(sale.SaleGoodRemarks, (msg) => { sale_remark = msg; })
            {
                WindowStartupLocation = WindowStartupLocation.CenterScreen,
                Owner = MW
            };
            if (wa.ShowDialog() == true)
            {
                my.UpdateRemark(this.labSale.Text, sale_remark);
                var tmp = listbcdb.ItemsSource as ObservableCollection<SaleMain>;
                tmp.FirstOrDefault(a => a == sale).SaleGoodRemarks = sale_remark;
                // Reassigning the same collection after clearing makes the list redraw the edited
                // row whether or not SaleMain raises change notification.
                this.listbcdb.ItemsSource = null;
                this.listbcdb.ItemsSource = tmp;
            }
        }

        /// <summary>
        /// Same remark edit as listbcdb_MouseDoubleClick, applied to the tab-0 list.
        /// </summary>
        private void lstAyDisk2_MouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            var sale = lstAyDisk2.SelectedItem as SaleMain;
            if (sale == null) return;
            string sale_remark = "";
            var wa = new WinAddMarkList(sale.SaleGoodRemarks, (msg) => { sale_remark = msg; })
            {
                WindowStartupLocation = WindowStartupLocation.CenterScreen,
                Owner = MW
            };
            if (wa.ShowDialog() == true)
            {
                my.UpdateRemark(this.labSale.Text, sale_remark);
                var tmp = lstAyDisk2.ItemsSource as ObservableCollection<SaleMain>;
                tmp.FirstOrDefault(a => a == sale).SaleGoodRemarks = sale_remark;
                this.lstAyDisk2.ItemsSource = null;
                this.lstAyDisk2.ItemsSource = tmp;
            }
        }

        /// <summary>
        /// Edits one batch line's remark, then joins every line's remark with commas. Remarks "a",
        /// "" and "b" give "a,,b," and are saved trimmed as "a,,b". The joined text also updates
        /// the selected sale's header remark in whichever tab is active.
        /// </summary>
        private void lstAyDisk_MouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            var saleListGoods = lstAyDisk.SelectedItem as SaleBatchNo;
            if (saleListGoods == null) return;
            string sale_remark = "";
            var wa = new WinAddMarkList(saleListGoods.SaleGoodRemark, (msg) => { sale_remark = msg; })
            {
                WindowStartupLocation = WindowStartupLocation.CenterScreen,
                Owner = MW
            };
            if (wa.ShowDialog() == true)
            {
                var tmp = lstAyDisk.ItemsSource as ObservableCollection<SaleBatchNo>;
                string msg = "";
                if (tmp != null && tmp.Count > 0)
                {
                    foreach (var item in tmp)
                    {
                        if (item == saleListGoods)
                            item.SaleGoodRemark = sale_remark;
                        msg += item.SaleGoodRemark+",";
                    }
                }
                lstAyDisk.ItemsSource = null;
                lstAyDisk.ItemsSource = tmp;

                // Saves the line remark together with the joined remarks of all lines, keyed by
                // the sale in labSale and the line's GoodCode and BatchNo.
                my.UpdateRemarkList(this.labSale.Text, saleListGoods.GoodCode, saleListGoods.BatchNo, sale_remark, msg?.TrimEnd(','));
                var tabControl = this.tabControl1;
                // Tab 0 updates lstAyDisk2 and tab 1 updates listbcdb. If that tab has no selected
                // sale, the header remark is left alone.
                if (tabControl.SelectedIndex == 0)
                {
                    var sale = lstAyDisk2.SelectedItem as SaleMain;
                    if (sale == null) return;
                    if (this.lstAyDisk2.ItemsSource != null)
                    {
                        // The database receives msg as built, while the in-memory row below gets
                        // the comma-trimmed text.
                        my.UpdateRemark(this.labSale.Text, msg);
                        var tmp2 = lstAyDisk2.ItemsSource as ObservableCollection<SaleMain>;
                        tmp2.FirstOrDefault(a => a == sale).SaleGoodRemarks = msg?.TrimEnd(',');
                        this.lstAyDisk2.ItemsSource = null;
                        this.lstAyDisk2.ItemsSource = tmp2;
                    }
                }
                else if (tabControl.SelectedIndex == 1)
                {
                    var sale = this.listbcdb.SelectedItem as SaleMain;
                    if (sale == null) return;
                    if (this.listbcdb.ItemsSource != null)
                    {
                        my.UpdateRemark(this.labSale.Text, msg);
                        var tmp2 = this.listbcdb.ItemsSource as ObservableCollection<SaleMain>;
                        tmp2.FirstOrDefault(a => a == sale).SaleGoodRemarks = msg?.TrimEnd(',');
                        this.listbcdb.ItemsSource = null;
                        this.listbcdb.ItemsSource = tmp2;
                    }
                }
            }
        }
    }
}
