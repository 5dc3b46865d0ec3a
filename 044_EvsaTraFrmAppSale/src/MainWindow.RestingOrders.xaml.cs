/*
 * Manages suspended ("resting") sale orders on the main sale window and a few nearby panel and tab
 * handlers. getSuspendMain builds the suspend header from the current sale on screen. It reuses
 * the header kept in btnAddSuspend.Tag, which btnAdd_Click stores there after it loads a suspended
 * order back into the sale grid. When an order is taken back, btnAdd_Click rebuilds the sale rows,
 * member, doctor, stock entries in listStkQty and discount labels from the stored header and
 * details, then passes the order's sequence number to my.RemoveSuspend. Main_SelectionChanged
 * loads each tab's page on demand and uses TabSelectIndex so a page is rebuilt only when the
 * selected tab index changes.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Configuration;
using System.Data;
using Evsatra.Frm.AppSale.BaseClass;
using System.Device.Location;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Xml;
using System.Management;
using System.Windows.Markup;
using System.Windows.Threading;
using Microsoft.Win32;
using System.Reflection;
using System.Text;
using System.Data.SQLite;
using WMControl;
using ICSharpCode.SharpZipLib.Zip;
using System.Diagnostics.CodeAnalysis;
using WinForms = System.Windows.Forms;
using System.Windows.Media.Animation;
using EvsaTra.Elralor.Data.Sync.Client;
using System.Windows.Media.Effects;
using System.Web;
using System.Windows.Automation.Peers;

using System.Printing;
using System.Windows.Controls.Primitives;
using EvsaTra.Elralor.YiBao.Std;
using System.Drawing.Printing;
using System.Printing.IndexedProperties;
using SqlSugar;
using Formatting = Newtonsoft.Json.Formatting;
namespace Evsatra.Frm.AppSale {
    /// <summary>
    /// MainWindow.xaml 的交互逻辑
    /// </summary>
    public partial class MainWindow : Window
    {
        #region 挂单
        /// <summary>
        /// Returns the header for suspending the current sale. It starts from the header in
        /// btnAddSuspend.Tag, so an order that was taken back and is suspended again keeps its
        /// OSaleNo and SpdSeqNo. Otherwise it creates a new header with numbers from my.MaxSaleNO
        /// using the "XS0" and "GD" prefixes. All other fields are then overwritten from the
        /// controls. Any exception is logged and swallowed, and the header is returned with only
        /// the fields set before the failure.
        /// </summary>
        Evsatra.Frm.AppSale.BaseClass.JXC_Trd_SuspendMain getSuspendMain()
        {
            var mainold = btnAddSuspend.Tag as Evsatra.Frm.AppSale.BaseClass.JXC_Trd_SuspendMain;
            try
            {
                // A new header is unsuspended (State false), has an empty reason and removal
                // number, and records the logged-in user and this register's number.
                if (mainold == null)
                {
                    mainold = new Evsatra.Frm.AppSale.BaseClass.JXC_Trd_SuspendMain
                    {
                        OSaleNo = my.MaxSaleNO("XS0"),
                        RmvSpdSaleNo = "",
                        SpdOperID = Login.ID.Value,
                        State = false,
                        SpdRsn = "",
                        SpdSeqNo = my.MaxSaleNO("GD"),
                        SpdCashNo = GlobalSale.GetInstance().CashRegisterNO
                    };
                }
                // decimal.Parse throws on a non-numeric label, which sends control to the catch
                // and leaves the remaining fields unset.
                mainold.GoodQty = decimal.Parse(labCount.Content.ToString());
                mainold.HandUpTime = CommonService.GetInstance().GetNow();
                mainold.TotalAmt = decimal.Parse(butSumPayAmt.Content.ToString());
                mainold.IsOrderFavorable = Cb_ZK.IsChecked;
                mainold.SellerID = Login.ID.Value;
                mainold.Remark = txtSuspendRemark.Text;
                decimal dzk = 0;
                // A blank or invalid whole-order discount text leaves dzk at 0 instead of
                // throwing.
                decimal.TryParse(txt_zk.Text, out dzk);
                mainold.OrderFavorableValue = dzk;
                // A guest sale has no JXC_B_Member in labName.Tag, so MemberID becomes 0.
                mainold.MemberID = (labName.Tag as JXC_B_Member)?.ID ?? 0;
                decimal dml = 0;
                // labMaling.Tag holds the rounding amount as text; btnAdd_Click writes it back as
                // a string, using "0" when the saved value is null.
                decimal.TryParse(labMaling.Tag.ToString(), out dml);
                mainold.Maling = dml;
                var doctor = txtDoctor.Tag as JXC_S_User;
                mainold.DoctorId = doctor?.ID;
                mainold.DoctorName = doctor?.UserName;
                mainold.MemberName = labName.Content.ToSafeString();
                mainold.MemberCardNo = txtMemNo.Text;
                mainold.MonBalance = labMonBalance.Content.ToSafeDecimal();
                mainold.CurrIntegral = labCurrIntegral.Content.ToSafeDecimal();
                // Fetches the member's phone from the server lookup when members are shared, and
                // otherwise from the local lookup.
                if (GlobalSale.GetInstance().IsMemberShared)
                {
                    var mobileNo = my.GetMemberByServer(mainold.MemberID).MobileNo;
                    mainold.MemberPhone = mobileNo;
                }
                else
                {
                    var mobileNo = my.GetMemberBYId(mainold.MemberID)?.PhoneNo;
                    mainold.MemberPhone = mobileNo;
                }
            }
            catch (Exception error)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", error);
            }
            return mainold;
        }


        /// <summary>
        /// Clears both resting-order grids, drops the selection held in btnRestingOrder.Tag and
        /// passes the user ID to my.SuspendClear. The ID is 0 when Login or its ID is null.
        /// </summary>
        private void btnClear_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                btnRestingOrder.Tag = null;
                DataGridRestingOrder.ItemsSource = null;
                DataGridRestingOrderDetail.ItemsSource = null;
                my.SuspendClear((Login?.ID).GetValueOrDefault().ToString());
            }
            catch (Exception error)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "清空挂单", error);
            }
        }

        /// <summary>
        /// Removes the selected suspended order and reloads the list for the same user. It returns
        /// quietly when the grid, the selection or its type is missing.
        /// </summary>
        private void btnRemove_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (DataGridRestingOrder == null)
                {
                    return;
                }
                if (DataGridRestingOrder.SelectedItem == null)
                {
                    return;
                }
                var model = DataGridRestingOrder.SelectedItem as Evsatra.Frm.AppSale.BaseClass.JXC_Trd_SuspendMain;
                if (model == null)
                {
                    return;
                }
                my.RemoveSuspend(model.SpdSeqNo, "", Login?.ID.Value.ToString());
                var models = my.GetSuspendMain(Login.ID?.ToString());
                // Setting ItemsSource to null before assigning the reloaded list forces the grid
                // to rebind. The detail grid is emptied because its order is gone.
                DataGridRestingOrder.ItemsSource = null;
                DataGridRestingOrder.ItemsSource = models;
                DataGridRestingOrderDetail.ItemsSource = null;
            }
            catch (Exception error)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "移除挂单", error);
            }
        }

        /// <summary>
        /// Takes a suspended order back into the sale. ReInit(true) runs first, outside the try
        /// block, to reset the current sale before the order's rows are loaded.
        /// </summary>
        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            ReInit(true);
            try
            {
                // With no row selected, the first listed order is used, so the button works right
                // after the list opens.
                if (DataGridRestingOrder.SelectedItem == null && DataGridRestingOrder.Items.Count > 0)
                {
                    DataGridRestingOrder.SelectedIndex = 0;
                }

                var model = DataGridRestingOrder.SelectedItem as Evsatra.Frm.AppSale.BaseClass.JXC_Trd_SuspendMain;
                // With nothing to restore, only the mask is hidden and the resting-order panel
                // stays open.
                if (model == null)
                {
                    masklayer.Visibility = Visibility.Collapsed;
                    return;
                }

                // Sequence numbers starting with "GD00" set IsDoctorSuspend and keep the order's
                // OSaleNo in DoctorSuspendSaleNo. Any other order clears both.
                if (model.SpdSeqNo.StartsWith("GD00"))
                {
                    IsDoctorSuspend = true;
                    DoctorSuspendSaleNo = model.OSaleNo;
                }
                else
                {
                    IsDoctorSuspend = false;
                    DoctorSuspendSaleNo = "";
                }

                txtSuspendRemark.Tag = txtSuspendRemark.Text = model.Remark;
                var details = my.GetSuspendList(model.SpdSeqNo);
                JXC_B_Member member = null;
                // The member is looked up only for a positive MemberID. The server is used only
                // when members are shared and the IsMemberShareToServer setting parses to true.
                // For example, "True" uses the server, while "yes" fails bool.TryParse and falls
                // back to the local lookup.
                if (model.MemberID > 0)
                {
                    string isMemberShareToServer = ConfigurationManager.AppSettings["IsMemberShareToServer"];
                    if (GlobalSale.GetInstance().IsMemberShared && !string.IsNullOrWhiteSpace(isMemberShareToServer))
                    {
                        bool isTrue = false;
                        bool.TryParse(isMemberShareToServer, out isTrue);
                        if (isTrue)
                        {
                            member = my.GetMemberByServer(model.MemberID);
                        }
                        else
                        {
                            member = my.GetMemberBYId(model.MemberID);
                        }
                    }
                    else
                    {
                        member = my.GetMemberBYId(model.MemberID);
                    }
                }
                // The doctor is first resolved by name. A positive DoctorId then replaces that
                // lookup with one by ID.
                if (!string.IsNullOrEmpty(model.DoctorName))
                {
                    txtDoctor.Text = model.DoctorName;
                    txtDoctor.Tag = my.GetUserByName(model.DoctorName);
                }
                if (model.DoctorId.GetValueOrDefault() > 0)
                {
                    txtDoctor.Text = model.DoctorName;
                    txtDoctor.Tag = my.GetUserById(model.DoctorId.GetValueOrDefault());
                }
                //遍历并设置商品信息
                ObservableCollection<JXC_Good_BaseInfo> infos = null;
                if (details.Any())
                {
                    // Builds an IN list of quoted good codes with single quotes doubled, so O'K
                    // becomes 'O''K'. infos stays null only when there are no details, and then
                    // the row loop below never runs.
                    infos = my.GetGoodBaseInfos(" goodcode in (" + string.Join(",", details.Select(a => "'" + a.GoodCode?.Replace("'", "''") + "'")) + ")");
                }
                List<JXC_S_User> allUsers = new List<JXC_S_User>();
                List<int> userids = new List<int>();
                // Collects MemberID and SellerID values from the details into one list for a
                // single user query. Duplicates simply repeat inside "id in (...)". The result is
                // only used to refresh seller names.
                if (details.Any(a => a.MemberID > 0))
                {
                    userids.AddRange(details.Where(a => a.MemberID > 0).Select(a => a.MemberID));
                }
                if (details.Any(a => a.SellerID > 0))
                {
                    userids.AddRange(details.Where(a => a.SellerID > 0).Select(a => a.SellerID));
                }
                if (userids.Count > 0)
                {
                    allUsers = my.GetUsers(" id in (" + string.Join(",", userids) + ")");
                }

                // ZYRate scales each row's quantity and subtotal. Values of 1 or less count as 1,
                // and only a larger rate is shown through labMultiple.Tag. For example, a rate of
                // 3 with quantity 2 and payment 20 gives SaleNum 6 and xj 60.
                int multiple = model.ZYRate;
                if (multiple <= 1)
                {
                    multiple = 1;
                }
                else
                {
                    labMultiple.Tag = multiple;
                }
                List<Evsatra.Frm.AppSale.BaseClass.JXC_Good_Sale> sales = new List<Evsatra.Frm.AppSale.BaseClass.JXC_Good_Sale>();
                // listStkQty is rebuilt from scratch so it holds stock entries only for the
                // restored rows.
                listStkQty.Clear();
                // The loop counts from 1 and reads details[i - 1]. A missing discount defaults to
                // 100 and a missing discount price defaults to the list price.
                for (int i = 1; i <= details.Count; i++)
                {
                    var sus = details[i - 1];
                    Evsatra.Frm.AppSale.BaseClass.JXC_Good_Sale sale = new Evsatra.Frm.AppSale.BaseClass.JXC_Good_Sale
                    {
                        RowNum = sus.PID,
                        GoodCode = sus.GoodCode,
                        GoodName = sus.GoodName,
                        BatchNo = sus.BatchNo,
                        Unit = sus.Unit,
                        IsCanRetail = sus.IsRetail,
                        IsGift = sus.IsGift == true ? "是" : "",
                        glGift = sus.glGift,
                        SaleNum = sus.Quantity * multiple,
                        SalePrice = sus.Price,
                        zk = sus.Discount ?? 100,
                        zkdj = sus.DiscountPrice ?? sus.Price,
                        xj = sus.Payment * multiple,
                        Integral = sus.Integral,
                        Remark = sus.Remark,
                        RetailRate = sus.RetailRate,
                        SellerID = sus.SellerID,
                        SellerName = sus.SellerName,
                        Style = sus.Style,
                        PurPrice = sus.PurPrice,
                        IsFavorable = sus.IsFavorable,
                        PID = sus.PID,
                        SaleGoodRemark = sus.SaleRemark,
                        SpecialDrgType = sus.SpecialDrgType
                    };
                    if (sus.IsGift == true)
                    {
                        sale.IsGift = "是";
                    }
                    if (sus.MftDate.HasValue)
                    {
                        sale.MftDate = sus.MftDate.Value.ToString();
                    }
                    if (sus.UsefulDate.HasValue)
                    {
                        sale.UsefulDate = sus.UsefulDate.Value.ToString();
                    }
                    // The seller name from the suspended row is replaced by the current user name
                    // when that seller is found in allUsers.
                    if (sale.SellerID.Value > 0 && allUsers.Any(a => a.ID == sale.SellerID.Value))
                    {
                        sale.SellerName = allUsers.First(a => a.ID == sale.SellerID.Value).UserName;
                    }
                    // Goods are matched on trimmed codes. Only matched rows get fresh stock,
                    // price, location and cost fields and a listStkQty entry. Unmatched rows keep
                    // only what the suspended row stored.
                    if (infos.Any(a => a.GoodCode?.Trim() == sus.GoodCode?.Trim()))
                    {
                        var g = infos.First(a => a.GoodCode?.Trim() == sus.GoodCode?.Trim());
                        sale.Factory = g.Factory;
                        sale.RetailStkQty = (decimal)g.RetailStkQty;
                        sale.StkQty = (decimal)g.StkQty;
                        sale.MemberPrice = g.MemberPrice;
                        sale.MinSalePrice = g.MinSalePrice;
                        sale.StkNo = g.StkNo;
                        sale.StkName = g.StkName;
                        sale.ShelfNo = g.ShelfNo;
                        sale.ShelfName = g.ShelfName;
                        sale.ABCState = g.ABCState;
                        sale.ApvNo = g.ApvNo;
                        sale.SpecialDrgType = g.SpecialDrgType;
                        sale.GoodType = g.GoodType;
                        sale.SBNo = g.SBNo;
                        var notRetail = false;
                        notRetail = Convert.ToBoolean(NotRetail.IsChecked);
                        // Cost depends on the good, the batch-number sale setting and the current
                        // NotRetail checkbox.
                        sale.Cost = my.GetGoodCost(g.GoodCode, GlobalSale.GetInstance().IsSltBatchNoSale, notRetail, g);
                        // GradeRate is parsed from its string form, and an unparsable value
                        // becomes 0.
                        var s = decimal.TryParse(g.GradeRate.ToString(), out decimal chk);
                        sale.GradeRate = s ? chk : 0;
                        sale.RetailRate = (decimal)g.RetailRate;
                        sale.GoodBarCode = g.GoodBarCode;
                        sale.EpidemicManageType = g.EpidemicManageType;
                        sale.IsMultiplyIntegral = g.IsMultiplyIntegral;
                        // The suspended quantity is put in the retail column or the whole-unit
                        // column according to IsRetail, without the ZYRate multiplier. Surplus
                        // stock starts at the full stock figures.
                        SaleStkQty kc = new SaleStkQty
                        {
                            Info = g,
                            GoodCode = sus.GoodCode,
                            BatchNo = sus.BatchNo,
                            StkQty = (decimal)g.StkQty,
                            RetailStkQty = (decimal)g.RetailStkQty,
                            SaleSStkQty = sus.IsRetail ? 0 : sus.Quantity,
                            SaleRetailStkQty = sus.IsRetail ? sus.Quantity : 0,
                            SurplusStkQty = (decimal)g.StkQty,
                            SurplusRetailStkQty = (decimal)g.RetailStkQty,
                            ID = sus.PID
                        };
                        listStkQty.Add(kc);
                    }
                    sales.Add(sale);
                }
                ObservableCollection<Evsatra.Frm.AppSale.BaseClass.JXC_Good_Sale> observable = new ObservableCollection<Evsatra.Frm.AppSale.BaseClass.JXC_Good_Sale>(sales);
                SaleGood.ItemsSource = null;
                SaleGood.ItemsSource = observable;

                // The stored member is applied only when no member is already shown. Otherwise the
                // shown member is kept and prices are recalculated for it.
                if (labName.Tag == null)
                {
                    labName.Tag = member;
                    if (member == null)
                    {
                        // Without a member, the labels show "来宾" (guest) with zero balance and
                        // points.
                        labName.Content = "来宾";
                        labMonBalance.Content = 0;
                        labCurrIntegral.Content = 0;
                        labIntegral.Content = 0;
                    }
                    else
                    {
                        txtMemNo.Text = member.CardNo;
                        labName.Content = member.Name;
                        labName.Tag = member;
                        // Balance and points are formatted with PrcDcPlaceDigit decimals. For
                        // example, with 2 digits, 5 shows as "5.00".
                        labMonBalance.Content = member.MonBalance.ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit));
                        labCurrIntegral.Content = member.CurrIntegral.ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit));
                        // Earned points are the sum of the suspended rows' Integral values.
                        labIntegral.Content = details.Sum(a => a.Integral);
                    }
                    // The guest or member name is also sent to WM when it exists.
                    if (WM != null)
                    {
                        string str = labName.Content == null ? "来宾" : labName.Content.ToString().TrimEnd();
                        WM.DisPlayMember(str);
                    }
                }
                else
                {
                    member = labName.Tag as JXC_B_Member;
                    ReCalMemberPrice(member);
                }
                // The second display gets the header's stored quantity and total, not figures
                // recomputed from the rows.
                DisplyScreensTwo(observable, model.GoodQty, model.TotalAmt);

                // Payment is set from the sum of the suspended rows' Payment values, before the
                // ZYRate multiplier.
                SetPayment(details.Sum(a => a.Payment));
                masklayer.Visibility = Visibility.Collapsed;
                RestingOrder_panl.Visibility = Visibility.Collapsed;

                //按上面算出来的价格，计算总折扣
                decimal chae = 0, payAmtThatDisplayInGrid = 0;
                // Adds up the discount and gross amount over all rows. For example, price 10,
                // quantity 3 and subtotal 27 add 3 to the discount and 30 to the gross.
                for (int i = 0; i < observable.Count; i++)
                {
                    //商品的差额=(单价 * 数量) - 最终计算的价格
                    chae = chae + (observable[i].SalePrice * observable[i].SaleNum - observable[i].xj);
                    //商品总额= 商品的单价 * 数量
                    payAmtThatDisplayInGrid = payAmtThatDisplayInGrid + observable[i].SalePrice * observable[i].SaleNum;
                }

                labCount.Content = model.GoodQty.ToString();

                // A null rounding amount is stored as "0" so that getSuspendMain can parse it
                // later.
                labMaling.Tag = model.Maling?.ToString() ?? "0";
                Cb_ZK.IsChecked = false;


                labPayAmt.Content = payAmtThatDisplayInGrid;
                labDiscountAmt.Content = chae.ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit));
                Cb_ZK.IsChecked = model.IsOrderFavorable;


                // A zero order discount leaves txt_zk unchanged. A null value is not equal to 0,
                // so it sets the text to null.
                if (model.OrderFavorableValue != 0)
                {
                    txt_zk.Text = model.OrderFavorableValue?.ToString();
                }

                // CalcZk runs after the discount checkbox and text are restored, so it works from
                // the saved order discount.
                CalcZk();
                // Keeping the header here lets getSuspendMain reuse it if this sale is suspended
                // again.
                btnAddSuspend.Tag = model;
                // The order is passed to my.RemoveSuspend only after every field has loaded. If an
                // earlier step throws, the catch skips this call.
                my.RemoveSuspend(model.SpdSeqNo, "", Login?.ID.Value.ToString());
                palRestingOrderDisplay.Visibility = Visibility.Visible;
                txtRestingOrder.Text = model.Remark;
                // The remark border widens by 11 per byte in the default encoding, plus 20. For
                // example, 10 bytes give 130, and a null remark gives 20.
                borRestingOrder.Width = (System.Text.Encoding.Default.GetBytes(model.Remark ?? "").Length) * 11 + 20;
            }
            catch (Exception error)
            {
                // On failure the error is shown as "取单失败" (failed to take order), the sale is
                // reset again, the mask is hidden and the error is logged.
                ShowError("取单失败\n" + error.Message);
                ReInit(true);
                masklayer.Visibility = Visibility.Collapsed;
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "取单失败", error);
            }
        }


        /// <summary>
        /// Closes the resting-order panel and mask and unbinds the list, which is loaded again the
        /// next time the panel opens.
        /// </summary>
        private void btn_Close_Click(object sender, RoutedEventArgs e)
        {
            DataGridRestingOrder.ItemsSource = null;

            RestingOrder_panl.Visibility = Visibility.Collapsed;
            masklayer.Visibility = Visibility.Collapsed;
        }

        #endregion

        /// <summary>
        /// Closes the drug library panel and mask and unbinds its grid.
        /// </summary>
        private void btnCloseDrugLib_Click(object sender, RoutedEventArgs e)
        {

            DataGridDrugLib.ItemsSource = null;

            DrugLib_panl.Visibility = Visibility.Collapsed;
            masklayer.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// A double-click on a selected order reuses btnAdd_Click. The null arguments are fine
        /// because that handler reads neither of them.
        /// </summary>
        private void DataGridRestingOrder_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (DataGridRestingOrder == null)
            {
                return;
            }
            if (DataGridRestingOrder.SelectedItem == null)
            {
                return;
            }

            btnAdd_Click(null, null);
        }
        /// <summary>
        /// A double-click on a selected drug library row reuses btnAddDrugLib_Click with null
        /// arguments.
        /// </summary>
        private void DataGridDrugLib_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (DataGridDrugLib == null)
            {
                return;
            }
            if (DataGridDrugLib.SelectedItem == null)
            {
                return;
            }

            btnAddDrugLib_Click(null, null);
        }


        /// <summary>
        /// Enter adds the selected good. Escape first closes the good detail panel and returns
        /// focus to the query. When that panel is not open, Escape closes the query and moves focus
        /// to the barcode box.
        /// </summary>
        private void QueryGood_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                //回车添加商品
                if (e.Key == Key.Return)
                {
                    AddGood_Click(null, null);
                }
                //退出
                if (e.Key == Key.Escape)
                {
                    if (GoodDetail_Panel.Visibility == Visibility.Visible)
                    {
                        GoodDetail_Panel.Visibility = Visibility.Collapsed;
                        QueryGood.Focus();
                    }
                    else
                    {
                        ButClose_Click(null, null);
                        txtGoodBarCode.Focus();
                    }
                }
            }
            catch (Exception error)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", error);
            }
        }

        /// <summary>
        /// A double-click adds the good the same way Enter does.
        /// </summary>
        private void QueryGood_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            AddGood_Click(null, null);
        }

        /// <summary>
        /// Loads the page for the newly selected tab by matching the tab item's name after TrimEnd.
        /// SelectionChanged from selectors inside a tab also bubbles up here with the same index.
        /// The TabSelectIndex check stops pages from being rebuilt on those events, and each
        /// rebuild creates a fresh page.
        /// </summary>
        private void Main_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                var wM = sender as WMTabControl;
                if (wM == null) { return; }
                var wMTabItem = wM.SelectedItem as WMTabItem;
                if (wMTabItem == null) { return; }
                if (wMTabItem.Name.TrimEnd().Equals("ELRALORSaleQuery"))
                {
                    if (TabSelectIndex != wM.SelectedIndex)
                    {
                        frQuerySale.Content = null;
                        Page query = new PageQuerySale(Login, this);
                        frQuerySale.Content = query;
                    }
                }
                if (wMTabItem.Name.TrimEnd().Equals("ELRALORSaleQueryHis"))
                {
                    if (TabSelectIndex != wM.SelectedIndex)
                    {
                        frQuerySaleHis.Content = null;
                        Page query = new PageQuerySaleHis(Login, this);
                        frQuerySaleHis.Content = query;
                    }
                }

                if (wMTabItem.Name.TrimEnd().Equals("ELRALORShiftDuty"))
                {
                    if (TabSelectIndex != wM.SelectedIndex)
                    {
                        frShiftDuty.Content = null;
                        Page query = new PageShiftDuty(Login, this);
                        frShiftDuty.Content = query;
                    }

                }
                if (wMTabItem.Name.TrimEnd().Equals("ELRALORIffyGood"))
                {
                    if (TabSelectIndex != wM.SelectedIndex)
                    {
                        frIffyGood.Content = null;
                        Page query = new PageQuerySaleList();
                        frIffyGood.Content = query;
                    }
                }
                if (wMTabItem.Name.TrimEnd().Equals("YJLDZCF"))
                {

                    if (TabSelectIndex != wM.SelectedIndex)
                    {
                        // These two tabs hand off to menu handlers and return before
                        // TabSelectIndex is updated, so the stored index still points at the
                        // previous tab.
                        btnMenuItemDZCF_Click(null, null);
                        return;
                    }
                }
                if (wMTabItem.Name.TrimEnd().Equals("YJLYCSF"))
                {

                    if (TabSelectIndex != wM.SelectedIndex)
                    {
                        btnMenuItemYCSF_Click(null, null);
                        return;
                    }
                }
                if (wMTabItem.Name.TrimEnd().Equals("ELRALOROfterDrug"))
                {
                    if (TabSelectIndex != wM.SelectedIndex)
                    {
                        frOfternDrug.Content = null;
                        Page query = new PageOfterDrug(this);
                        frOfternDrug.Content = query;
                    }
                }




                TabSelectIndex = wM.SelectedIndex;
                // Marks the event handled so it does not bubble further. The null check allows
                // calls made with null arguments.
                if (e != null) e.Handled = true;
            }
            catch (Exception error)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", error);
            }
        }


    }
}
