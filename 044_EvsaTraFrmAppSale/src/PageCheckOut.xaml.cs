/*
 * Runs the checkout page of a sale: it shows the amounts due, builds a row of pay-type check boxes
 * from the stored pay types, and keeps one amount input row for each chosen pay type. The chosen
 * types live in listChkedPays and the rest in listNoChkedPays. AddPayInput and RemovePayInput move
 * a type between the two lists, add or drop its row, and resize this page together with the host
 * window's balance panel. ReSum adds up every input row and writes the total and the change.
 * InitPayTypeButtons must run before LoadPayInput, because LoadPayInput picks its first row from
 * the default check box that InitPayTypeButtons records.
 */
using Newtonsoft.Json.Linq;
using SqlSugar;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Printing;
using System.Net.Sockets;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using Tools.Wpf.Dialogs;
using Evsatra.Frm.AppSale.BaseClass;
using Evsatra.GlobalHotKey;
using ICSharpCode.SharpZipLib.Core;
using EvsaTra.Elralor.YiBao.Std.Entity;
using Newtonsoft.Json;
using MessageBox = System.Windows.MessageBox;
using System.Linq.Expressions;

namespace Evsatra.Frm.AppSale
{
   public partial class PageCheckOut : Page
    {
        #region Property

        /// <summary>
        /// Built from the corporation code, cut with SubSafeString at 5, followed by the sale
        /// number. It reads list.SM, so it throws if read on a page made with the parameterless
        /// constructor, where list is never set.
        /// </summary>
        private string ZxPayOrderNo
        {
            get { return StringExt.SubSafeString(GlobalSale.GetInstance().CorpInfo.CorpCode, 5) + list.SM.SaleNo; }
        }
        /// <summary>
        /// 当前选中CheckBox
        /// </summary>
        private List<CheckBox> listSelect = new List<CheckBox>();
        /// <summary>
        /// The sale being settled. SM supplies Payment, DueAmt and FavorableAmt, which ReSum,
        /// Txt_LostFocus and LoadPayInput read for totals, change and balancing.
        /// </summary>
        private Evsatra.Frm.AppSale.BaseClass.SaleMsg list;
        /// <summary>
        /// Created only when the constructor receives a secondary-screen window; otherwise it stays
        /// null.
        /// </summary>
        private Evsatra.Frm.AppSale.BaseClass.PayMode PM = null;
        private MediaPlayer player = new MediaPlayer();
        private Grid msk;
        private MainWindow mw;
        private WinVirtualSale WVS;
        /// <summary>
        /// The "StatusTip" storyboard from the page resources; its Completed event is hooked in
        /// both constructors.
        /// </summary>
        private Storyboard messageStatus = null;
        private List<string> listPath = new List<string>();
        private List<Evsatra.Frm.AppSale.BaseClass.jxc_trd_CouponMain> favourableInfoCollection = new List<Evsatra.Frm.AppSale.BaseClass.jxc_trd_CouponMain>();
        private bool IsLED = true;
        private HotKeyInit HotKey = new HotKeyInit();
        private int je = 0;
        private CheckBox LastChkPayType = null;
        private decimal orderFavourableAmount = 0m;
        private bool IsHasOtherPayType = false;
        private Evsatra.Frm.AppSale.BaseClass.MySQL mysql = new Evsatra.Frm.AppSale.BaseClass.MySQL();
        /// <summary>
        /// Holds the action passed to the main constructor; it is only stored here.
        /// </summary>
        private Action<bool> checkOutResultAction;
        private WaitingBox waitingBox;
        #region YB

        /// <summary>
        /// Decides which checkout button and date picker are visible, and whether resizing targets
        /// WVS or mw.
        /// </summary>
        private bool IsVirtualSale = false;
        //医保卡信息
        private object YbCardInfo = null;
        //医保跟机构预结算交互信息
        private List<GJInfo> YbGjInfo = null;
        //医保预结算结果
        private jxc_yb_setlinfo YbYjsRst = null;
        private EvsaTra.Elralor.YiBao.Bjyb.Entity.General.Jxc_yb_setinfo YbBjYjsRst = null;
        //医保试算是否通过
        private bool IsYbTryPayed = false;
        //医保实际结算是否完成
        private bool IsYbPayed = false;

        #endregion YB
        private bool MemberPwdIsRight = true;
        /// <summary>
        /// Every pay type known to the page. InitPayTypeButtons loads it from the database only
        /// while it is null or empty, so later calls reuse the cached list.
        /// </summary>
        private List<JXC_B_Cambist> cambistAll = new List<JXC_B_Cambist>();
        /// <summary>
        /// Pay types that currently have an amount row, each with its amount and read-only flag.
        /// AddPayInput and RemovePayInput keep a type in at most one of this list and
        /// listNoChkedPays.
        /// </summary>
        private List<JXC_B_Cambist_Ext> listChkedPays = new List<JXC_B_Cambist_Ext>();
        private List<JXC_B_Cambist> listNoChkedPays = new List<JXC_B_Cambist>();
        /// <summary>
        /// The check box of the pay type flagged IsDefault. If several types carry the flag, the
        /// last one created wins.
        /// </summary>
        private CheckBox defaultchk = null;
        private TextBox current_txtbox = null;
        #endregion Property

        #region 初始化
        /// <summary>
        /// Used without a sale, so list, mw and WVS stay null. Any exception during setup is logged
        /// and not rethrown, which leaves the page partly set up.
        /// </summary>
        public PageCheckOut()
        {
            InitializeComponent();

            try
            {
                this.player.MediaEnded += new EventHandler(player_MediaEnded);
                // If the resource is not a Storyboard, the cast yields null and the next line
                // throws; the catch below logs that.
                messageStatus = this.FindResource("StatusTip") as Storyboard;
                messageStatus.Completed += new EventHandler(messageStatus_Completed);

                listSelect.Add(this.PayMoney);

                //YB
                IsYbTryPayed = false;
                LoadPrint();

                ShowHotKey();
            }
            catch (Exception er)
            {
                ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, "", er, false);
            }
        }

        /// <summary>
        /// The main constructor. It shows either the virtual-sale date picker and button or the
        /// normal checkout button, fills the amount labels from the sale, and pushes the same
        /// figures to the secondary screen when one is given.
        /// </summary>
        public PageCheckOut(Evsatra.Frm.AppSale.BaseClass.SaleMsg _sale, Grid _msk, MainWindow _mw, WinViceScreen _WM, Action<bool> action, bool isVirtualSale = false, WinVirtualSale winVirtualSale = null)
        {
            InitializeComponent();

            try
            {
                IsVirtualSale = isVirtualSale;
                WVS = winVirtualSale;

                if (IsVirtualSale)
                {
                    this.dtpVirtualSaleDate.Visibility = Visibility.Visible;
                    this.butVirtualCheckOut.Visibility = Visibility.Visible;
                    this.butCheckOut.Visibility = Visibility.Collapsed;
                }
                else
                {
                    this.dtpVirtualSaleDate.Visibility = Visibility.Collapsed;
                    this.butVirtualCheckOut.Visibility = Visibility.Collapsed;
                    this.butCheckOut.Visibility = Visibility.Visible;
                }


                checkOutResultAction = action;
                this.player.MediaEnded += new EventHandler(player_MediaEnded);
                messageStatus = this.FindResource("StatusTip") as Storyboard;
                messageStatus.Completed += new EventHandler(messageStatus_Completed);

                //YB
                IsYbTryPayed = false;
                //核心参数
                list = _sale;
                msk = _msk;
                mw = _mw;

                //显示内容
                this.labPayment.Text = list.SM.Payment.ToString();

                // The received-amount box starts from the payment figure, so by default the cash
                // tendered equals the amount payable.
                this.labRevAmt.Text = FormatDecimalUp(list.SM.Payment, 2);//向上取整

                txtDue.Text = list.SM.DueAmt.ToString("f2");

                txtFav.Text = list.SM.FavorableAmt.ToString();

                // Focusing and selecting the received amount lets the cashier type over it at
                // once.
                this.labRevAmt.Focus();// 数值框焦点
                labRevAmt.SelectAll();
                this.listSelect.Add(this.PayMoney);//默认现金支付
                this.IsPrtBill.IsChecked = GlobalSale.GetInstance().IsPrtBill;
                cb_CoinBag.IsChecked = GlobalSale.GetInstance().IsUseCoinBag;

                //副屏背景
                if (_WM != null)
                {
                    // PM.Payment is set twice; the later value, the received-amount text, is what
                    // the screen shows. FavorableAmt is the due amount minus the payment, for
                    // example 120 - 100 = 20.
                    PM = new BaseClass.PayMode();
                    PM.DueAmt = list.SM.Payment.ToString();
                    PM.Payment = list.SM.Payment.ToString();
                    PM.Win = _WM;
                    PM.Payment = this.labRevAmt.Text;
                    PM.PayType = SinglePayType.Text;
                    PM.Payment1 = "";
                    PM.PayType1 = "";
                    PM.Change = txt_SingleChange.Text;
                    PM.Total = "";
                    PM.FavorableAmt = (list.SM.DueAmt - list.SM.Payment).ToString();
                    PM.Win.GetDisplyPay(PM);
                }
                // Builds the pay-type buttons and records defaultchk, which LoadPayInput needs.
                InitPayTypeButtons();
                LoadPrint();
                ShowHotKey();

            }
            catch (Exception er)
            {
                ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, "", er, false);
            }
        }

        /// <summary>
        /// With 9 or fewer pay types, every type gets a button. With more, only the first 8 get
        /// buttons and a ninth "更多" button is added; for example, 12 types give 8 buttons plus
        /// "更多". Null entries are skipped and get no button.
        /// </summary>
        private void InitPayTypeButtons()
        {
            if (cambistAll == null || cambistAll.Count == 0)
            {
                cambistAll = mysql.GetAllPayTypes();
            }
            PayTypeBtns.Children.Clear();
            CheckBox btn = null;
            if (cambistAll != null && cambistAll.Count <= 9)
            {
                for (int i = 0; i < cambistAll.Count; i++)
                {
                    var item = cambistAll[i];
                    if (item == null) continue;
                    if (item.IsDefault)
                    {
                        defaultchk = btn = CreatePayButton(item,true);
                    }
                    else
                    {
                        btn = CreatePayButton(item);
                    }
                    PayTypeBtns.Children.Add(btn);
                }
            }
            else if (cambistAll != null && cambistAll.Count > 9)
            {
                // Count is above 9 here, so indexes 0 to 7 are all in range.
                for (int i = 0; i < 8; i++)
                {
                    var item = cambistAll[i];
                    if (item == null) continue;
                    if (item.IsDefault)
                    {
                        defaultchk = btn = CreatePayButton(item, true);
                    }
                    else
                    {
                        btn = CreatePayButton(item);
                    }
                    PayTypeBtns.Children.Add(btn);
                }
                // A pay type made only for this button, with code "MORE". Like the real buttons,
                // its click goes through PayTypeButton_Click.
                PayTypeBtns.Children.Add(CreatePayButton(new JXC_B_Cambist() { Code = "MORE", Name = "更多" }));
            }
        }

        /// <summary>
        /// If rows were already chosen, it rebuilds one row for each of them. Otherwise it scans
        /// every pay type: the one whose code matches the default check box gets a row holding the
        /// full payment and focus, and every other type goes to listNoChkedPays. It then refreshes
        /// the totals.
        /// </summary>
        private void LoadPayInput()
        {
            pnlPayTypes.Children.Clear();
            if (listChkedPays != null && listChkedPays.Count > 0)
            {
                for (int i = 0; i < listChkedPays.Count; i++)
                {
                    var item = listChkedPays[i];
                    if (item == null)
                        continue;
                    else
                    {
                        pnlPayTypes.Children.Add(CreatePayInput(item));
                    }
                }
            }
            else
            {
                foreach (var item in cambistAll)
                {
                    if (item.Code == (defaultchk?.Tag as JXC_B_Cambist)?.Code)
                    {
                        var item2 = new JXC_B_Cambist_Ext() { Cambist = item, PayAmt = list.SM.Payment, IsReadOnly = false };
                        var block = CreatePayInput(item2);
                        pnlPayTypes.Children.Add(block);
                        SetInputFocus(block);
                        listChkedPays.Add(item2);
                    }
                    else
                        listNoChkedPays.Add(item);
                }
            }
            ReSum();
        }

        /// <summary>
        /// Selects and focuses the amount TextBox inside a row built by CreatePayInput. A row holds
        /// one TextBox, so exactly one box gets focus.
        /// </summary>
        private void SetInputFocus(Border border)
        {
            if (border == null) return;
            StackPanel sp = border.Child as StackPanel;
            if (sp == null) return;
            foreach (object obj in sp.Children)
            {
                TextBox t = obj as TextBox; if (t != null)
                {
                    t.SelectAll();
                    t.Focus();
                }
            }
        }
        /// <summary>
        /// Finds the row whose TextBox Tag carries the given pay code and focuses only the first
        /// match. The label also carries the pay type in its Tag, but the TextBox cast skips it.
        /// </summary>
        private void SetInputFocus(string paycode)
        {
            if (pnlPayTypes.Children == null || pnlPayTypes.Children.Count == 0) return;
            foreach (var ctl in pnlPayTypes.Children)
            {
                Border border = ctl as Border;
                StackPanel stack = border?.Child as StackPanel;
                if (stack == null) continue;
                foreach (object obj in stack.Children)
                {
                    TextBox t = obj as TextBox;
                    JXC_B_Cambist cambist = t?.Tag as JXC_B_Cambist;
                    if (cambist?.Code == paycode)
                    {
                        t.SelectAll();
                        t.Focus();
                        return;
                    }
                }
            }
            
        }
        /// <summary>
        /// Builds one payment row: a Border whose Tag is the pay item, holding a horizontal
        /// StackPanel with a name TextBlock and an amount TextBox whose Tag is the pay type. ReSum,
        /// SetInputFocus, Txt_LostFocus and RemovePayInput all depend on this layout. The amount is
        /// shown with two decimals, for example 35.5 becomes "35.50".
        /// </summary>
        private Border CreatePayInput(JXC_B_Cambist_Ext payItem)
        {
            Border border = new Border();
            border.Style = this.Resources["borderPayCtl"] as Style;
            border.Margin = new System.Windows.Thickness(5, 0, 5, 10);
            border.Tag = payItem;

            StackPanel stack = new StackPanel();
            stack.Orientation = Orientation.Horizontal;
            TextBlock text = new TextBlock();
            text.Margin = new System.Windows.Thickness(20, 0, 0, 0);
            text.Style = this.Resources["txtPayText"] as Style;
            text.Text = payItem.Cambist.Name;
            text.Tag = payItem.Cambist;
            TextBox txt = new TextBox();
            txt.Style = this.Resources["txtPayValue"] as Style;
            txt.Text = payItem.PayAmt.ToString("F2");
            txt.IsReadOnly = payItem.IsReadOnly;
            txt.Tag = payItem.Cambist;
            txt.TextChanged += Txt_TextChanged;
            txt.KeyDown += Txt_KeyDown;
            txt.Focusable = true;
            txt.SelectAll();

            // Selecting all text on click lets a new amount replace the old one instead of being
            // inserted into it.
            txt.PreviewMouseLeftButtonUp += Txt_MouseLeftButtonDown;
            txt.LostFocus += Txt_LostFocus;
            stack.Children.Add(text);
            stack.Children.Add(txt);
            border.Child = stack;
            return border;
        }

        /// <summary>
        /// For a medical-insurance card payment ("YBK") it only re-sums. Otherwise it warns when
        /// the amount is above 100000 but keeps the value. When exactly two rows exist, it sets the
        /// other row to the payment minus this amount, then re-sums.
        /// </summary>
        private void Txt_LostFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                if (listChkedPays.Any(a => a.Cambist.Code == "YBK")) { ReSum(); return; } //是医保只有一个支付方式
                TextBox txt = sender as TextBox;

                if (txt == null || list == null) return;
                JXC_B_Cambist cambist = txt.Tag as JXC_B_Cambist;
                if (cambist == null) return;
                // Text that cannot be parsed counts as 0, so the other row then receives the full
                // payment.
                Decimal.TryParse(txt.Text, out decimal txtPayment);
                if (txtPayment > 100000)
                {

                    new ErrorMsgBox("当前输入金额大于十万！", false) { Owner = mw, WindowStartupLocation = WindowStartupLocation.CenterOwner }.ShowDialog();
                }
                //当两种支付方式时，其中一种金额修改，将另一种设为应收减修改金额
                if (listChkedPays.Count == 2)
                {
                    foreach (var obj in pnlPayTypes.Children)
                    {
                        Border border = obj as Border; if (border == null) continue;
                        JXC_B_Cambist_Ext payCambist = border.Tag as JXC_B_Cambist_Ext; if (payCambist == null) { continue; }
                        if (payCambist.Cambist.Code != cambist.Code)
                        {
                            StackPanel stack = border.Child as StackPanel; if (stack == null) { continue; }
                            TextBox t = null; foreach (object stobj in stack.Children)
                            {
                                t = stobj as TextBox; if (t == null) continue;
                                t.Text = (list.SM.Payment - txtPayment).ToString("F2");
                            }
                            // Only the first row with a different pay code is adjusted.
                            break;
                        }
                    }
                }
                ReSum();
            }
            catch (Exception er)
            {
                ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, "支付方式失去焦点", er, false);
            }
        }

        /// <summary>
        /// Focusable is false, so clicking a pay-type button does not take focus away from the
        /// amount box being edited. The Tag carries the pay type to the click handler.
        /// </summary>
        private CheckBox CreatePayButton(JXC_B_Cambist payItem,bool isChecked=false)
        {
            CheckBox btn = new System.Windows.Controls.CheckBox()
            {
                Width = 91,
                Height = 80,
                Background = (Brush)new System.Windows.Media.BrushConverter().ConvertFromString("#FFFFFFFF"),
                Foreground = (Brush)new System.Windows.Media.BrushConverter().ConvertFromString("#000000"),
                HorizontalContentAlignment = HorizontalAlignment.Center,
                FontSize = 18,
                Focusable=false,
                Style = this.Resources["DefCheckBox3"] as Style,
                Content = payItem.Name,
                Tag = payItem,
                IsChecked = isChecked,
            };
            btn.Click += new RoutedEventHandler(PayTypeButton_Click);
            return btn;
        }

        /// <summary>
        /// Adds up every amount TextBox in the rows. A negative entry is counted as 0 and rewritten
        /// as "0.00". The change is the total minus the payment; for example, 50 + 60 against 100
        /// gives a total of 110.00 and change of 10.00. If any child is not a Border containing a
        /// StackPanel, it returns 0 at once and leaves the labels as they were.
        /// </summary>
        private decimal ReSum()
        {
            decimal ret = 0;
            foreach (object obj in pnlPayTypes.Children)
            {
                Border border = obj as Border; if (border == null) return 0;
                StackPanel stack = border.Child as StackPanel; if (stack == null) return 0;
                TextBox txt = null;
                foreach (object stobj in stack.Children)
                {
                    txt = stobj as TextBox; if (txt == null) continue;
                    Decimal.TryParse(txt.Text, out decimal txtPayment);
                    if (txtPayment < 0)
                    {
                        txtPayment = 0;
                        txt.Text = "0.00";
                    }
                    ret += txtPayment;
                }
            }
            txtTotalInputAmt.Text = ret.ToString("f2");
            txt_SingleChange.Text = (ret - list.SM.Payment).ToString("f2");
            return ret;
        }

        #region 支付页面
        /// <summary>
        /// Looks for the row whose pay code equals delItem's code and is still in listChkedPays. It
        /// removes that row, moves the pay type back to listNoChkedPays, resizes, re-sums and
        /// returns true. It returns false when nothing matches or an exception is logged.
        /// </summary>
        private bool RemovePayInput(JXC_B_Cambist delItem)
        {
            try
            {
                for (int i = 0; i < pnlPayTypes.Children.Count; i++)
                {
                    Border border = pnlPayTypes.Children[i] as Border;
                    if (border == null) continue;
                    var payItem = border.Tag as JXC_B_Cambist_Ext;
                    if (payItem != null)
                    {
                        var item = listChkedPays.FirstOrDefault(a => a.Cambist.Code == payItem.Cambist.Code);
                        if (item != null)
                        {
                            if (payItem.Cambist.Code == delItem.Code)
                            {
                                // Removing a child during the loop is harmless here, because the
                                // method returns right after.
                                pnlPayTypes.Children.Remove(pnlPayTypes.Children[i]);
                                 var del = listChkedPays.FirstOrDefault(a => a.Cambist == item.Cambist);
                                if (del!=null)
                                  listChkedPays.Remove(item);
                                if (!listNoChkedPays.Contains(item.Cambist))
                                    listNoChkedPays.Add(item.Cambist);

                                // The height starts at 713 and grows by 76 for each further line
                                // of three rows, using integer division. For 4 to 6 rows it is 713
                                // + 76 = 789; for 7 to 9 rows it is 713 + 152 = 865. With more
                                // than 9 rows the heights stay as they were, and with 3 or fewer
                                // they are 713.
                                if (listChkedPays.Count > 3)
                                {
                                    if (listChkedPays.Count <= 9)
                                    {
                                        gridMainBorder.Height = gridMain.Height = this.Height = double.Parse((713 + (listChkedPays.Count - 1) / 3 * 76).ToString());
                                        // In a virtual sale the host panel belongs to WVS,
                                        // otherwise to mw; whichever is used must not be null.
                                        if (IsVirtualSale)
                                        {
                                            WVS.Balance_panl.Height = double.Parse((713 + (listChkedPays.Count - 1) / 3 * 76).ToString());
                                            WVS.frBalance.Height = double.Parse((713 + (listChkedPays.Count - 1) / 3 * 76).ToString());
                                        }
                                        else
                                        {
                                            mw.Balance_panl.Height = double.Parse((713 + (listChkedPays.Count - 1) / 3 * 76).ToString());
                                            mw.frBalance.Height = double.Parse((713 + (listChkedPays.Count - 1) / 3 * 76).ToString());
                                        }
                                                
                                    }
                                }
                                else
                                {
                                    gridMainBorder.Height = gridMain.Height = this.Height = 713d;
                                    if (IsVirtualSale)
                                    {
                                        WVS.Balance_panl.Height = 713d;
                                        WVS.frBalance.Height = 713d;
                                    }
                                    else
                                    {
                                        mw.Balance_panl.Height = 713d;
                                        mw.frBalance.Height = 713d;
                                    }
                                }
                                ReSum();
                                return true;
                            }
                        }
                    }
                }
                return false;
            }
            catch (Exception er)
            {
                ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, "移除支付方式", er, false);
                return false;
            }
        }

        /// <summary>
        /// Adds a row for the pay type, focuses it, moves the type out of listNoChkedPays and adds
        /// it to listChkedPays only if not already there. It resizes with the same height rule as
        /// RemovePayInput. It returns false only when an exception is logged.
        /// </summary>
        private bool AddPayInput(JXC_B_Cambist_Ext addItem)
        {
            try
            {
                Border p = CreatePayInput(addItem);
                pnlPayTypes.Children.Add(p);
                SetInputFocus(p);
                if (listNoChkedPays.Contains(addItem.Cambist))
                    listNoChkedPays.Remove(addItem.Cambist);
                if (!listChkedPays.Any(a => a.Cambist == addItem.Cambist))
                    listChkedPays.Add(addItem);

                if (listChkedPays.Count > 3)
                {
                    if (listChkedPays.Count <= 9)
                    {
                        gridMainBorder.Height = gridMain.Height = this.Height = double.Parse((713 + (listChkedPays.Count - 1) / 3 * 76).ToString());
                        if (IsVirtualSale)
                        {
                            WVS.Balance_panl.Height = double.Parse((713 + (listChkedPays.Count - 1) / 3 * 76).ToString());
                            WVS.frBalance.Height = double.Parse((713 + (listChkedPays.Count - 1) / 3 * 76).ToString());
                        }
                        else
                        {
                            mw.Balance_panl.Height = double.Parse((713 + (listChkedPays.Count - 1) / 3 * 76).ToString());
                            mw.frBalance.Height = double.Parse((713 + (listChkedPays.Count - 1) / 3 * 76).ToString());
                        }
                    }
                }
                else
                {
                    gridMainBorder.Height = gridMain.Height = this.Height = 713d;
                    if (IsVirtualSale)
                    {
                        WVS.Balance_panl.Height = 713d;
                        WVS.frBalance.Height = 713d;
                    }
                    else
                    {
                        mw.Balance_panl.Height = 713d;
                        mw.frBalance.Height = 713d;
                    }
                }
                // Running the lost-focus logic on the new box applies the two-row balancing at
                // once: with two rows, the existing row becomes the payment minus the new row's
                // amount.
                if (p != null)
                {
                    StackPanel sp = p.Child as StackPanel; if (sp == null) return true;
                    foreach (object obj in sp.Children)
                    {
                        TextBox txt = obj as TextBox; if (txt == null) continue;
                        // Txt_LostFocus does not read its event args, so passing null is accepted.
                        Txt_LostFocus(txt, null);
                    }
                }
                return true;
            }
            catch (Exception er)
            {
                ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, "添加支付方式", er, false);
                return false;
            }
        }

        /// <summary>
        /// Matches buttons by the pay type's Name against the button text, not by code. The loop
        /// stops entirely at the first child that is not a CheckBox.
        /// </summary>
        private void SetPayButtonCheckState(JXC_B_Cambist payItem, bool isChecked)
        {
            foreach (object obj in PayTypeBtns.Children)
            {
                CheckBox ck = obj as CheckBox;if (ck == null) return;
                if (payItem.Name == StringExt.ToSafeString(ck.Content))
                    ck.IsChecked = isChecked;
            }
        }

        /// <summary>
        /// Hooked to the mouse button-up preview event; it focuses the box and selects its text. It
        /// does nothing when no sale is loaded.
        /// </summary>
        private void Txt_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                TextBox txt = sender as TextBox;
                if (txt == null || list == null) return;
                txt.Focus();
                txt.SelectAll();
            }
            catch (Exception er)
            {
                ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, "支付方式", er, false);
            }
        }

        /// <summary>
        /// Passes the clicked pay-type check box, including the "MORE" button, on to
        /// CheckedPayType.
        /// </summary>
        private void PayTypeButton_Click(object sender, RoutedEventArgs e)
        {
            CheckBox chk = sender as CheckBox;
            if (chk == null) return;
            CheckedPayType(chk);
        }

        #endregion

        #endregion 初始化
    }
}
