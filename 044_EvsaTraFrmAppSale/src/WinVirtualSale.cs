/*
 * Drives a sales window that builds sale lines from goods records and keeps the bill's totals on
 * screen. AddGoodSale checks quantity, new-goods status and the expiry date, then finds or creates
 * a stock tracker in listStkQty keyed by goods code, batch and retail flag. It then prices the
 * quantity through CalPrice and turns each price row into a JXC_Good_Sale line; retail lines also
 * draw down the tracker's loose and whole-unit stock. SumAmt totals the grid rows into labels and
 * then calls CalZK, which applies the bill-level discount and passes the payable amount through
 * CalMalingType for rounding. Nearly every method catches exceptions, logs them through
 * ErrorHandler.LogError and returns its default value.
 */
using Evsatra.Frm.AppSale.BaseClass;
using Evsatra.GlobalHotKey;
using System;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Linq;
using System.Collections.Generic;
using System.Management;
using System.Collections.ObjectModel;
using System.Windows.Media.Imaging;

namespace Evsatra.Frm.AppSale
{
    /// <summary>
    /// WinVirtualSale.xaml 的交互逻辑
    /// </summary>
    public partial class WinVirtualSale : Window
    {
        BaseClass.MySQL my = new BaseClass.MySQL();
        /// <summary>
        /// 登录信息
        /// </summary>
        private JXC_S_User Login;

        /// <summary>
        /// One stock tracker per goods code, batch number and retail flag, kept across AddGoodSale
        /// calls so that repeated sales of the same batch draw on the same remaining stock; a
        /// tracker's ID is the list count plus one when it is created, and sale lines carry that ID
        /// as PID.
        /// </summary>
        List<SaleStkQty> listStkQty = new List<SaleStkQty>();
        /// <summary>
        /// 智能选择卖家状态： 为取值: 1, 2, 3,  为赋值: 4   (常量 查看SaleStatus)
        /// </summary>
        private static int sellorSelectStatus;

        /// <summary>
        /// 程序主窗口
        /// </summary>
        MainWindow mainWindow = null;

        /// <summary>
        /// 副屏窗口
        /// </summary>
        WinViceScreen WM = null;

        /// <summary>
        /// 错误信息提示动画
        /// </summary>
        Storyboard messageStatus = null;

        /// <summary>
        /// 是否默认修改价格
        /// </summary>
        bool IsDefaultUpdatePrice = true;

        /// <summary>
        /// 是否显示数量窗口
        /// </summary>
        bool isShowNumWindow = false;

        /// <summary>
        /// 是否修改价格
        /// </summary>
        bool IsUpdatePrice = false;

        /// <summary>
        /// 快捷键
        /// </summary>
        GlobalHotKey.HotKeyInit HotKey = new GlobalHotKey.HotKeyInit();

        /// <summary>
        /// 销售窗口类的构造
        /// </summary>
        /// <param name="loginUser"></param>
        /// <param name="mainWindow"></param>
        /// <param name="winViceScreen"></param>
        public WinVirtualSale(JXC_S_User loginUser, MainWindow mainWindow, WinViceScreen winViceScreen)
        {
            InitializeComponent();
            Login = loginUser;
            // FindResource throws if the key is absent, and the "as" cast leaves null if the
            // resource is not a Storyboard; ShowError later calls Begin on this value.
            messageStatus = this.FindResource("StatusTip") as Storyboard;
            this.mainWindow = mainWindow;
            this.WM = winViceScreen;

            // Paints the window with a packed skin image stretched to fill, so the background
            // scales with the window size.
            ImageBrush ib = new ImageBrush();
            ib.ImageSource = new BitmapImage(new Uri("pack://application:,,,/Skin/bg/default.jpg"));
            ib.Stretch = Stretch.Fill;
            this.Background = ib;
        }

        /// <summary>
        /// 窗口加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            #region 销售窗口配置文件

            // A missing or empty setting keeps the field's default (true here, false for
            // IsUpdatePrice); a value that bool.TryParse cannot read, such as "yes", sets the
            // field to false because TryParse writes false on failure.
            string strIsDefaultUpdatePrice = System.Configuration.ConfigurationManager.AppSettings["IsDefaultUpdatePrice"];
            if (!string.IsNullOrEmpty(strIsDefaultUpdatePrice))
            {
                bool.TryParse(strIsDefaultUpdatePrice, out IsDefaultUpdatePrice);
            }

            string sIsUpdatePrice = System.Configuration.ConfigurationManager.AppSettings["IsUpdatePrice"];
            if (!string.IsNullOrEmpty(sIsUpdatePrice))
            {
                bool.TryParse(sIsUpdatePrice, out IsUpdatePrice);
            }
            #endregion

            // The button caption shows the action that is available, so it reads "辅助关闭" while the
            // global IsOpenVirtualSales flag is on.
            btnMenuItemFZXS.Content = GlobalSale.GetInstance().IsOpenVirtualSales  ? "辅助关闭" : "辅助启动";
        }

        /// <summary>
        /// 设置不同默认当前获得编辑的控件
        /// </summary>
        public TextBox DefaultEditFocusedControl
        {
            get
            {
                // Every branch of the switch overwrites this initial value, so it only documents
                // the fallback intent.
                TextBox DefaultEditFoucsControl = this.cboSeller;
                // Maps the global DefaultSaleEditFocuse setting to a text box: 1 selects the
                // seller box, 3 the rebate price, 4 the rebate; 2 and any other value select the
                // quantity box.
                switch (GlobalSale.GetInstance().DefaultSaleEditFocuse)
                {
                    case 1:
                        DefaultEditFoucsControl = this.cboSeller;
                        break;
                    case 3:
                        DefaultEditFoucsControl = this.txt_RebatePrice;
                        break;
                    case 4:
                        DefaultEditFoucsControl = this.txt_Rebate;
                        break;
                    default:
                        DefaultEditFoucsControl = this.txt_Number;
                        break;
                }
                return DefaultEditFoucsControl;
            }
        }

        /// <summary>
        ///显示异常错误
        /// </summary>
        /// <param name="Error"></param>
        public bool ShowError(string Error, bool IsWindown = false)
        {
            bool bret =false;
            try
            {
                // With IsWindown set, the modal ErrorMsgBox blocks and its nullable DialogResult
                // becomes the return value (null converts to false); the inline banner path always
                // returns false.
                if (IsWindown)
                {
                    ErrorMsgBox errorMsg = new ErrorMsgBox("系统提示", Error, "确定", "取消", false);
                    bret = Convert.ToBoolean(errorMsg.ShowDialog());
                }
                else
                {
                    // Pins the banner to (10, 0) on its Canvas before starting the StatusTip
                    // storyboard, so each message starts from the same place whatever the
                    // animation left behind.
                    Border_MSG.SetValue(Canvas.LeftProperty, 10.00);
                    Border_MSG.SetValue(Canvas.TopProperty, 0.00);
                    messageStatus.Begin();
                    Border_MSG.Visibility = Visibility.Visible;
                    labDisError.Content = Error;
                }
            }
            catch (Exception e)
            {
                ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, "", e);
            }
            return bret;
        }

        /// <summary>
        /// 判断是否可以转成数量
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        bool StringIsNum(string text, int SubIndex, out decimal shl)
        {
            bool IsNum = false;
            shl = 0;
            try
            {
                // SubIndex skips leading characters such as a sign: text "-3" with SubIndex 1
                // parses "3" and yields 3 and true, while text no longer than SubIndex returns
                // false with shl at 0.
                if (text.Length > SubIndex) //为了排除负号
                {
                    string Num = text.Substring(SubIndex);
                    // decimal.TryParse uses the current culture, so the decimal separator follows
                    // the machine's regional settings; a null text throws, and the catch block
                    // logs it and returns false.
                    IsNum = decimal.TryParse(Num, out shl); //对小数也适用
                }
            }
            catch (Exception e)
            {
                ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, "", e);

            }
            return IsNum;
        }

        /// <summary>
        /// 按键加减销售商品商品数量
        /// </summary>
        /// <param name="Num"></param>
        /// <param name="IsAdd"></param>
        private void KeyAddOrSubSaleNum(decimal Num, bool IsAdd = true)
        {
            try
            {
                // Adjusts the selected grid row's quantity by Num and commits it through the
                // normal confirm path, so the change goes through the same handling as a manual
                // edit.
                if (SaleGood == null)
                {
                    return;
                }
                JXC_Good_Sale rs = SaleGood.SelectedItem as JXC_Good_Sale;
                if (rs == null)
                {
                    ShowError("请选择需要修改的数据行", false);
                    return;
                }
                if (rs != null)
                {
                    // Keeps the selected row in lab_GoodName.Tag before the fields are filled, so
                    // the confirm handler called below receives the row being changed.
                    lab_GoodName.Tag = rs;
                    decimal currnum = 0;
                    if (IsAdd)
                    {
                        // Example: a row with SaleNum 2 and Num 1 gives 3 when adding and 1 when
                        // subtracting; no lower bound is applied to the result here.
                        currnum = rs.SaleNum + Num;
                    }
                    else
                    {
                        currnum = rs.SaleNum - Num;
                    }
                    // The discounted unit price and the line total are formatted with
                    // PrcDcPlaceDigit decimals, e.g. zkdj 4.5 times quantity 3 with 2 digits shows
                    // "13.50".
                    txt_RebatePrice.Text = rs.zkdj.ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit));
                    txt_Total.Text = (rs.zkdj * currnum).ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit));
                    txt_Number.Text = currnum.ToString();
                    // The "pm" tag marks the quantity as coming from the plus/minus keys rather
                    // than from typing, and SaleGoodOK_Click is then called with null sender and
                    // args.
                    txt_Number.Tag = "pm";
                    SaleGoodOK_Click(null, null);
                    return;
                }
            }
            catch (Exception e)
            {
                ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, "", e);
            }
        }

        /// <summary>
        /// 修改商品数量
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ModifyGoodNumber(object sender, object e)
        {
            // Reuses the cell double-click handler with null args to load the selected row into
            // the edit fields, then selects the whole quantity text so the next keystroke replaces
            // it.
            this.Cell_MouseDoubleClick(sender, null);
            txt_Number.Focus();
            txt_Number.SelectAll();
        }

        /// <summary>
        /// 计算金额
        /// </summary>
        /// <param name="CurrStkQty">当前销售商品的库存单项</param>
        /// <param name="shl"></param>
        /// <returns></returns>
        List<SalePriceNum> CalPrice(SaleStkQty CurrStkQty, decimal shl = 0, bool IsRetail = false, JXC_Good_Sale currSale = null, decimal currentSalelistNum = -1)
        {

            // Always yields a single price row: the goods' RetailPrice for retail sales, or
            // SalePrice otherwise, paired with the requested quantity shl; if the tracker's Info
            // is null, the exception is logged and the list comes back empty.
            List<SalePriceNum> GetSaleListPrice = new List<SalePriceNum>();
            try
            {
                #region 智能计算价格
                decimal CurrSalePrice = 0.0M;
                if (IsRetail)
                {
                    #region 零售
                    SalePriceNum rs = new SalePriceNum();
                    CurrSalePrice = CurrStkQty.Info.RetailPrice;
                    rs.SalePrice = CurrSalePrice;
                    rs.SaleNum = shl;
                    GetSaleListPrice.Add(rs);
                    #endregion
                }
                else
                {
                    #region 正常销售
                    SalePriceNum rs = new SalePriceNum();

                    rs.SalePrice = CurrStkQty.Info.SalePrice;
                    rs.SaleNum = shl;
                    GetSaleListPrice.Add(rs);

                    #endregion
                }

                #endregion

            }
            catch (Exception e)
            {
                ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, "计算价格", e);
            }

            return GetSaleListPrice;
        }

        /// <summary>
        /// 销售商品
        /// </summary>
        /// <param name="info"></param>
        /// <param name="Num"></param>
        /// <param name="men"></param>
        private List<JXC_Good_Sale> AddGoodSale(JXC_Good_BaseInfo info, int Num = 0, JXC_B_Member men = null, bool isResubmit = false, bool isRetail = false, decimal currentSalelistNum = -1)
        {
            string sgno = string.Empty;
            List<JXC_Good_Sale> ListSale = new List<JXC_Good_Sale>();
            try
            {
                // Returns null for a quantity of zero or less and when the goods are past their
                // expiry date; a list with one row carrying only Error for new goods (AddType -1);
                // otherwise one line per price row from CalPrice.
                if (Num > 0)
                {
                    if (info.AddType == -1)
                    {
                        JXC_Good_Sale s = new JXC_Good_Sale();
                        s.Error = "新商品不可以销售,请维护后再销售;";
                        ListSale.Add(s);
                    }
                    else
                    {
                        // The expiry check runs only when the global CloseUsefulDate switch is on
                        // and the date is neither empty nor "-"; resubmitted lines and goods of
                        // GoodType 1 skip both the block and the warning.
                        if (GlobalSale.GetInstance().CloseUsefulDate && !string.IsNullOrEmpty(info.UsefulDate) && info.UsefulDate != "-")
                        {
                            DateTime DteUsefulDate = DateTime.Now;
                            // An unreadable date makes TryParse set DteUsefulDate to
                            // DateTime.MinValue, which then falls before now and is handled as
                            // expired.
                            DateTime.TryParse(info.UsefulDate, out DteUsefulDate);
                            // Example: with DrgCloseUsefulTime at 3, goods expiring within the
                            // next three months get a warning but are still added, while goods
                            // whose date has passed are refused.
                            var ShowCloseTime = DateTime.Now.AddMonths(GlobalSale.GetInstance().DrgCloseUsefulTime); //当前日期的几个月后用于填充提示信息
                            if (!isResubmit && info.GoodType != 1 && DteUsefulDate < DateTime.Now)
                            {
                                ShowError("该商品已经过近效期!!", false);
                                return null;
                            }
                            else if (!isResubmit && info.GoodType != 1 && DteUsefulDate < ShowCloseTime)
                            {
                                ShowError("请注意，该商品已经到近效期!!", false);
                            }
                        }
                        // The pricing mode comes from the NotRetail check box, except on a
                        // resubmit, where the caller's isRetail value decides.
                        bool IsCanRetail = Convert.ToBoolean(NotRetail.IsChecked);
                        if (isResubmit)
                        {
                            IsCanRetail = isRetail;
                        }
                        // The lookup and a new tracker's IsCanRetail use the isRetail parameter,
                        // while pricing and line type below use IsCanRetail; only the tracker's
                        // goods code is trimmed before comparing.
                        SaleStkQty CurrStkQty = listStkQty.Where(item => (item.GoodCode.TrimEnd() == info.GoodCode && item.IsCanRetail == isRetail && item.BatchNo == info.BatchNo)).FirstOrDefault(); //当前销售商品的库存单项
                        if (CurrStkQty == null)
                        {
                            // A new tracker starts with nothing sold, its remaining whole and
                            // loose stock equal to the goods record's StkQty and RetailStkQty, and
                            // no units opened.
                            CurrStkQty = new SaleStkQty();

                            CurrStkQty.ID = listStkQty.Count + 1;
                            CurrStkQty.GoodCode = info.GoodCode == null ? "" : info.GoodCode;
                            CurrStkQty.BatchNo = info.BatchNo == null ? "" : info.BatchNo;
                            CurrStkQty.StkQty = info.StkQty;
                            CurrStkQty.RetailStkQty = info.RetailStkQty;
                            CurrStkQty.SaleSStkQty = 0;
                            CurrStkQty.SaleRetailStkQty = 0;
                            CurrStkQty.SurplusStkQty = info.StkQty;
                            CurrStkQty.SurplusRetailStkQty = info.RetailStkQty;
                            CurrStkQty.SplitRetailStkQty = 0;
                            CurrStkQty.UsefulDate = info.UsefulDate;
                            CurrStkQty.IsCanRetail = isRetail;
                            CurrStkQty.Info = info;
                            listStkQty.Add(CurrStkQty);
                        }
                        else
                        {
                            // An existing tracker keeps its running stock counts but takes the
                            // latest goods record, so prices and rates come from the newest data.
                            CurrStkQty.Info = info;
                        }
                        List<SalePriceNum> salePriceNums = (CalPrice(CurrStkQty, Num, IsCanRetail)); //计算销售的量
                        if (salePriceNums == null)
                        {
                            salePriceNums = new List<SalePriceNum>();
                        }
                        for (int i = 0; i < salePriceNums.Count; i++)
                        {
                            JXC_Good_Sale rs = new JXC_Good_Sale();
                            rs.PID = CurrStkQty.ID;
                            rs.GoodCode = info.GoodCode == null ? "" : info.GoodCode;
                            rs.GoodName = info.GoodName == null ? "" : info.GoodName;
                            rs.BatchNo = info.BatchNo == null ? "" : info.BatchNo;
                            rs.Style = info.Style == null ? "" : info.Style;
                            rs.Factory = info.Factory == null ? "" : info.Factory;
                            rs.MemberPrice = info.MemberPrice;
                            rs.StkQty = info.StkQty;
                            rs.RetailStkQty = info.RetailStkQty;

                            rs.Cost = info.Cost;
                            rs.MinSalePrice = info.MinSalePrice;
                            rs.IsFavorable = info.IsFavourable;
                            rs.StkNo = info.StkNo;
                            rs.StkName = info.StkName;
                            rs.ShelfNo = info.ShelfNo;
                            rs.ShelfName = info.ShelfName;
                            rs.ApvNo = info.ApvNo;
                            rs.ABCState = info.ABCState;
                            rs.SpecialDrgType = info.SpecialDrgType;
                            rs.GoodType = info.GoodType;
                            // Cost is exposed as PurPrice only when the login's post, trimmed, is
                            // "收银员"; a null post is treated as an empty string and gives 0.
                            rs.PurPrice = (Login.Post ?? "").TrimEnd() == "收银员" ? info.Cost : 0M;
                            if (!IsCanRetail)
                            {
                                #region 不可拆零销售
                                {
                                    // The line's SalePrice is the list price and zkdj the price
                                    // from CalPrice, with the discount rate zk at 100; these three
                                    // fields feed the later discount totals.
                                    rs.SalePrice = CurrStkQty.Info.SalePrice;
                                    rs.SaleNum = salePriceNums[i].SaleNum;
                                    rs.Remark = salePriceNums[i].Remark == null ? "" : salePriceNums[i].Remark;
                                    rs.IsCanRetail = false;
                                    rs.zkdj = salePriceNums[i].SalePrice;
                                    rs.GradeRate = Convert.ToDecimal(CurrStkQty == null ? 0 : CurrStkQty.Info == null ? 0 : CurrStkQty.Info.GradeRate);
                                    rs.RetailRate = Convert.ToDecimal(CurrStkQty == null ? 1 : CurrStkQty.Info == null ? 1 : CurrStkQty.Info.RetailRate);
                                    rs.zk = 100;
                                    rs.Unit = info.Unit == null ? "" : info.Unit;
                                }
                                #endregion
                            }
                            else
                            {

                                #region 可拆零销售
                                // Retail lines take the retail price and retail unit, and they
                                // also update the tracker's stock as shown below.
                                rs.SalePrice = CurrStkQty.Info.RetailPrice;
                                rs.SaleNum = salePriceNums[i].SaleNum;
                                rs.Remark = salePriceNums[i].Remark == null ? "" : salePriceNums[i].Remark;
                                rs.zkdj = salePriceNums[i].SalePrice;
                                rs.zk = 100;
                                rs.IsCanRetail = true;
                                rs.Unit = info.RetailUnit == null ? "" : info.RetailUnit;

                                #region 库存计算
                                // Sells loose units first and opens whole units only for the
                                // shortfall: RetailRate 10, 3 loose left and 25 sold give a
                                // shortfall of 22, ceiling(22/10) = 3 units opened, whole stock
                                // reduced by 3, and loose stock 3 + 30 - 25 = 8.
                                CurrStkQty.SaleRetailStkQty += salePriceNums[i].SaleNum;
                                // A RetailRate of 0 counts as 1 loose unit per whole unit, so the
                                // division below cannot be by zero.
                                int sj = CurrStkQty.Info.RetailRate == 0 ? 1 : CurrStkQty.Info.RetailRate;
                                // The comparison is strict, so selling exactly the remaining loose
                                // amount takes the else path: shortfall 0, nothing opened, loose
                                // stock set to 0.
                                if (CurrStkQty.SurplusRetailStkQty > salePriceNums[i].SaleNum)
                                {
                                    CurrStkQty.SurplusRetailStkQty -= salePriceNums[i].SaleNum;
                                }
                                else
                                {
                                    decimal Num1 = salePriceNums[i].SaleNum - CurrStkQty.SurplusRetailStkQty;
                                    decimal chcf = Math.Ceiling(Num1 / sj);
                                    CurrStkQty.SurplusStkQty -= chcf;
                                    // SplitRetailStkQty holds the units opened by this sale only;
                                    // it is overwritten, not added to.
                                    CurrStkQty.SplitRetailStkQty = chcf;
                                    CurrStkQty.SurplusRetailStkQty += chcf * sj - salePriceNums[i].SaleNum;
                                }
                                #endregion 
                                rs.GradeRate = Convert.ToDecimal(CurrStkQty == null ? 0 : CurrStkQty.Info == null ? 0 : CurrStkQty.Info.GradeRate);
                                rs.RetailRate = Convert.ToDecimal(CurrStkQty == null ? 1 : CurrStkQty.Info == null ? 1 : CurrStkQty.Info.RetailRate);
                                #endregion
                            }
                            // The line subtotal is the discounted unit price times the quantity,
                            // e.g. zkdj 2.5 times 4 gives 10; the totals in SumAmt and CalZK are
                            // built from this value.
                            rs.xj = rs.zkdj * rs.SaleNum;
                            rs.IsGift = "";
                            rs.UsefulDate = info.UsefulDate;
                            ListSale.Add(rs);
                        }
                    }
                }
                else
                {
                    return null;
                }

            }
            catch (Exception e)
            {
                ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, "", e);
            }

            return ListSale;
        }

        /// <summary>
        /// 抹零计算
        /// </summary>
        /// <param name="Sumje"></param>
        /// <returns></returns>
        private decimal CalMalingType(decimal Sumje)
        {
            decimal dectmp = Sumje;
            try
            {
                // MalingMethod picks how to round (1 round, 2 down, 3 up) and MalingType picks the
                // place (1 whole units, 2 one decimal, 3 two, 4 three); a MalingType of 0 or less,
                // or any unlisted code, returns the amount unchanged.
                int intRoundType = GlobalSale.GetInstance().MalingMethod;
                int intAccPrecision = GlobalSale.GetInstance().MalingType;
                if (intAccPrecision > 0)
                {
                    if (intRoundType == 1)
                    {
                        if (intAccPrecision == 1)                       //1：个位为零 
                        {
                            // Math.Round on decimal rounds halves to even, so 12.345 at two
                            // decimals becomes 1234.5, then 1234, then 12.34, and 2.5 at whole
                            // units becomes 2.
                            dectmp = Math.Round(dectmp, 0);
                        }
                        else if (intAccPrecision == 2)                       //2：保留一位小数
                        {
                            dectmp = Math.Round(dectmp * 10, 0) / 10;
                        }
                        else if (intAccPrecision == 3)                        //3：保留二位小数
                        {
                            dectmp = Math.Round(dectmp * 100, 0) / 100; ;
                        }
                        else if (intAccPrecision == 4)                      //4：保留三位小数
                        {
                            dectmp = Math.Round(dectmp * 1000, 0) / 1000; ;
                        }
                    }
                    else if (intRoundType == 2)
                    {
                        if (intAccPrecision == 1)                       //1：个位为零 
                        {
                            // Rounding down drops the tail: 12.37 with one decimal gives
                            // floor(123.7) / 10 = 12.3.
                            dectmp = Math.Floor(dectmp);
                        }
                        else if (intAccPrecision == 2)                       //2：保留一位小数
                        {
                            dectmp = Math.Floor(dectmp * 10) / 10;
                        }
                        else if (intAccPrecision == 3)                        //3：保留二位小数
                        {
                            dectmp = Math.Floor(dectmp * 100) / 100; ;
                        }
                        else if (intAccPrecision == 4)                      //4：保留三位小数
                        {
                            dectmp = Math.Floor(dectmp * 1000) / 1000; ;
                        }
                    }
                    else if (intRoundType == 3)
                    {
                        if (intAccPrecision == 1)                       //1：个位为零 
                        {
                            // Rounding up raises any remainder: 12.01 at whole units gives 13.
                            dectmp = Math.Ceiling(dectmp);
                        }
                        else if (intAccPrecision == 2)                       //2：保留一位小数
                        {
                            dectmp = Math.Ceiling(dectmp * 10) / 10;
                        }
                        else if (intAccPrecision == 3)                        //3：保留二位小数
                        {
                            dectmp = Math.Ceiling(dectmp * 100) / 100; ;
                        }
                        else if (intAccPrecision == 4)                      //4：保留三位小数
                        {
                            dectmp = Math.Ceiling(dectmp * 1000) / 1000; ;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, "", e);
            }
            return dectmp;
        }

        /// <summary>
        /// 计算总的折扣
        /// </summary>
        private decimal CalZK()
        {
            decimal payje = 0; //账单应收总额    会计的折扣金额
            decimal zk = 1;
            decimal outPut;
            try
            {
                // Sums the line subtotals into the bill total, then applies the bill-level
                // discount from txt_zk and the rounding, and writes the payable button, the
                // rounding difference and the discount label.
                ObservableCollection<JXC_Good_Sale> listSale = SaleGood.ItemsSource as ObservableCollection<JXC_Good_Sale>;
                if (listSale != null && listSale.Count > 0)
                {
                    listSale.ToList().ForEach(item => { payje += item.xj; });
                }

                decimal decDiscountAmt = 0;
                decimal.TryParse(labDiscountAmt.Content.ToString(), out decDiscountAmt);
                // The line-level discount is the sum over rows of list price times quantity minus
                // subtotal, e.g. 10 x 3 - 27 = 3.
                decDiscountAmt = listSale.Select(a => a.SalePrice * a.SaleNum - a.xj).Sum();   //优惠折扣


                if (!string.IsNullOrEmpty(txt_zk.Text.TrimEnd()))
                {
                    if (decimal.TryParse(txt_zk.Text.TrimEnd(), out outPut))
                    {
                        // When Cb_ZK is checked, txt_zk is a percentage: 90 scales the total by
                        // 0.9, returns zk 0.9 and adds 10% of the subtotals to the discount;
                        // otherwise it is an amount, so 5 takes 5 off the total and adds 5 to the
                        // discount.
                        if (Convert.ToBoolean(Cb_ZK.IsChecked)) //按折扣
                        {
                            payje *= (outPut / 100);
                            zk = (outPut / 100);
                            decDiscountAmt += listSale.Select(x => x.xj).Sum() * (1 - outPut / 100); //折扣的优惠金额
                        }
                        else
                        {
                            payje -= outPut;
                            decDiscountAmt += outPut; //不是按折扣计算
                        }
                    }
                }
                // The part dropped by rounding is kept in labMaling.Tag: a total of 100.37 rounded
                // down at one decimal pays 100.3 and leaves 0.07 there.
                decimal dec = CalMalingType(payje);
                labMaling.Tag = payje - dec;

                // The payable amount always shows two decimals, while the discount label follows
                // PrcDcPlaceDigit.
                butSumPayAmt.Content = dec.ToString("f2");

                labDiscountAmt.Content = decDiscountAmt.ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit));
            }
            catch (Exception e)
            {
                ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, "", e);
            }
            // Returns 1 unless a percentage discount was applied, and also returns 1 when an
            // exception was logged.
            return zk;
        }

        /// <summary>
        /// 实时统计金额
        /// </summary>
        private void SumAmt(ObservableCollection<JXC_Good_Sale> listsale)
        {
            try
            {
                // Scrolling runs before the null check, so the selected row is brought into view
                // even when there is no list to total.
                if (SaleGood.SelectedItem != null)
                {
                    SaleGood.ScrollIntoView(SaleGood.SelectedItem);//滚动条自动滑到选中行
                }

                decimal LESaleNum = 0;
                decimal SumRetail = 0;
                decimal SumBank = 0;
                decimal SumDiscount = 0;

                if (listsale == null)
                {
                    return;
                }
                for (int i = 0; i < listsale.Count; i++)
                {

                    // Each row's prices are rounded to PrcDcPlaceDigit before multiplying, so the
                    // label totals match the prices as shown rather than as stored.
                    LESaleNum += listsale[i].SaleNum;
                    //原价计算
                    SumRetail += listsale[i].SaleNum * Math.Round(listsale[i].SalePrice, GlobalSale.GetInstance().PrcDcPlaceDigit);

                    SumBank += listsale[i].SaleNum * Math.Round(listsale[i].xj, GlobalSale.GetInstance().PrcDcPlaceDigit);
                    // Per-row discount is rounded list price times quantity minus the rounded
                    // subtotal, e.g. 3 x 9.99 - 27.00 = 2.97.
                    SumDiscount += Math.Round(listsale[i].SalePrice, GlobalSale.GetInstance().PrcDcPlaceDigit) * listsale[i].SaleNum - Math.Round(listsale[i].xj, GlobalSale.GetInstance().PrcDcPlaceDigit);
                }

                labCount.Content = LESaleNum.ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit));
                labPayAmt.Content = SumRetail.ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit));//会计应收总额
                labDiscountAmt.Content = SumDiscount.ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit));
                // CalZK then writes labDiscountAmt again with its own figure that includes the
                // bill-level discount, and sets the payable button; its returned rate is not used
                // here.
                var zk = CalZK();
            }
            catch (Exception e)
            {
                ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, "", e);
            }
        }
    }
}
