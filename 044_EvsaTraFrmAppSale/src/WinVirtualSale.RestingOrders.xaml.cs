/*
 * Part of the sale window that handles checkout validation, keystroke and paste filtering for the
 * quantity, discount and price boxes, and suspended ("resting") orders. btnRestingOrder_Click acts
 * on the sale grid: with items it saves them, either through the remark panel or straight through
 * SuspendOrder; with no items it lists the saved orders instead. SuspendOrder builds the order
 * header with getSuspendMain and hands it and the sale lines to my.InsertSuspend.
 * btnAddSuspend.Tag is the shared state: a loaded JXC_Trd_SuspendMain there is reused as the
 * header and changes the flag passed to InsertSuspend, and CheckPay clears the Tag once checkout
 * reports success. Search, removal and clearing each reload DataGridRestingOrder from
 * my.GetSuspendMain.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Evsatra.Frm.AppSale.BaseClass;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Interop;
using Evsatra.Frm.Pay;
using System.Data;
using System.Windows.Threading;
using System.Reflection;
using EvsaTra.Elralor.YiBao.Std;
using System.Collections.ObjectModel;
using Newtonsoft.Json;
using System.Drawing.Imaging;
using Utility.Tool.Controls;

namespace Evsatra.Frm.AppSale
{
    /// <summary>
    /// WinVirtualSale.xaml 的交互逻辑
    /// </summary>
    public partial class WinVirtualSale : Window
    {
        private bool CheckPay(SaleMsg list)
        {
            // rtn stays false on every early exit and on any exception. It only changes inside the
            // checkout callback below.
            bool rtn = false;
            try
            {
                foreach (SaleBatchNo item in list.SaleList)
                {
                    // Lines with zero or negative quantity don't stop checkout on their own. The
                    // cashier is asked once per such line, and any refusal aborts the whole
                    // checkout.
                    if (item.SaleNum <= decimal.Zero)
                    {
                        if (!ShowError($"商品：{item.GoodCode}-{item.GoodName}销售数量为0,是否继续结算？"))
                            return false;
                    }
                }
                var payamt = 0m;
                // If the label content isn't a valid number, TryParse leaves payamt at 0. A
                // non-empty sale would then fail the comparison below and prompt the cashier.
                decimal.TryParse((butSumPayAmt.Content ?? "0").ToString(), out payamt);
                // The displayed pay total is compared exactly against the sum of the lines' xj
                // values. For example, a label of 100 against lines summing to 99.5 raises the
                // confirmation prompt.
                var saleamt = list.SaleList.Sum(a => a.xj);
                if (payamt != saleamt)
                {
                    if (!ShowError("汇总支付金额与销售列表中的金额不一致,是否继续结算？"))
                        return false;
                }
                // Promotion rules are checked last, after the quantity and total prompts have been
                // accepted. A non-empty message is shown in a dialog, and only an explicit true
                // result lets checkout go on.
                string checkMessage = PromotionUtility.CheckOutValidate(list);
                if (!string.IsNullOrWhiteSpace(checkMessage))
                {
                    var result = new ErrorMsgBox(checkMessage).ShowDialog();
                    if (result != true) return rtn;
                }
                // The balance panel and mask layer are shown before the checkout page is placed in
                // frBalance. PageCheckOut also receives the mask layer, main window and WM.
                Balance_panl.Visibility = Visibility.Visible;
                masklayer.Visibility = Visibility.Visible;
                var pageCheckOut = new PageCheckOut(list, masklayer, mainWindow, WM, r =>
                {
                    // The callback writes its result into the captured rtn. On success it drops
                    // the loaded suspended order from btnAddSuspend.Tag, so the next save builds a
                    // fresh header.
                    rtn = r;
                    if (r)
                    {
                        btnAddSuspend.Tag = null;
                    }
                }, true, this);
                frBalance.Content = pageCheckOut;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex);
            }
            // The value returned is whatever rtn holds when execution reaches this point.
            return rtn;
        }
        //粘帖事件
        private void txt_Pasting(object sender, DataObjectPastingEventArgs e)
        {
            try
            {
                var txt = sender as TextBox;
                // Only text can be pasted. Any other clipboard format is rejected outright.
                if (e.DataObject.GetDataPresent(typeof(String)))
                {
                    String clipboard = e.DataObject.GetData(typeof(String)) as String;
                    String RealTextEntered = clipboard;
                    // isNumberic judges the pasted text against the box's current text, with
                    // trailing spaces trimmed, and the caret position. A false result cancels the
                    // whole paste.
                    if (!isNumberic(RealTextEntered, txt.Text.TrimEnd(), txt.SelectionStart))
                        e.CancelCommand();
                }
                else
                    e.CancelCommand();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex);
            }
        }
        //输入判断
        private void txt_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            try
            {
                var e1 = sender as TextBox;
                // This checks the same three inputs as the paste handler, so typed and pasted text
                // follow one rule. Setting Handled to true drops the character.
                if (!isNumberic(e.Text, e1.Text.TrimEnd(), e1.SelectionStart))//遇到非数字就不让输入
                {
                    e.Handled = true;
                }
                else
                    e.Handled = false;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex);
            }
        }
        private void SaleGoodNum_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Escape cancels the line edit, whatever else is pending.
                if (e.Key == Key.Escape)
                {
                    SaleGood_Cancel_Click(null, null);
                }
                else if (e.Key == Key.Return && !isShowNumWindow)
                {
                    // Return confirms the line straight away in two cases. Either the option to
                    // default to the last seller is active, or a seller is already filled in and
                    // the seller need not change each time. Otherwise focus moves to the seller
                    // box so a seller can be chosen first.
                    if ((GlobalSale.GetInstance().IsSellor && GlobalSale.GetInstance().IsDefaultLastSellor) || (!GlobalSale.GetInstance().IsAlwaysChangeSellor && !string.IsNullOrWhiteSpace(cboSeller.Text)))
                    {
                        SaleGoodOK_Click(null, null);
                        e.Handled = true;
                    }
                    else
                    {
                        cboSeller.Focus();
                        cboSeller.SelectAll();
                        e.Handled = true;
                    }

                }
                else if (e.Key == Key.Up)
                {
                    txt_RebatePrice.Focus();
                    txt_RebatePrice.SelectAll();
                    e.Handled = true;
                }
                else if ((e.Key <= Key.NumPad9 && e.Key >= Key.NumPad0) || (e.Key <= Key.D9 && e.Key >= Key.D0))
                {

                }
                else if (NotRetail.IsChecked == true)
                {
                    // A decimal point is accepted only when NotRetail is checked. In the other
                    // case every non-digit key is swallowed, so the quantity stays whole.
                    if (e.Key == Key.OemPeriod || e.Key == Key.Decimal)
                    {

                    }
                    else//不许除零售外输入小数
                        e.Handled = true;
                }
                else
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex);
            }
            finally
            {
                // The flag is cleared after every key, including on exceptions. A flag set
                // elsewhere therefore blocks Return for a single keystroke only.
                isShowNumWindow = false;
            }
        }
        private void txt_RebatePrice_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Key == Key.Escape)
                {
                    SaleGood_Cancel_Click(null, null);
                }
                else if (e.Key == Key.Return || e.Key == Key.Down || e.Key == Key.Tab)
                {
                    // Return, Down and Tab move forward to the quantity box, and Up moves back to
                    // the discount box. Together with the discount handler this forms the
                    // discount, price, quantity chain.
                    txt_Number.Focus();
                    txt_Number.SelectAll();
                    e.Handled = true;
                }
                else if (e.Key == Key.Up)
                {
                    txt_Rebate.Focus();
                    txt_Rebate.SelectAll();
                    e.Handled = true;
                }
                else if ((e.Key <= Key.NumPad9 && e.Key >= Key.NumPad0) || (e.Key <= Key.D9 && e.Key >= Key.D0))
                {

                }
                else if (e.Key == Key.OemPeriod || e.Key == Key.Decimal)
                {

                }
                else//无论如何只许输入数字
                    e.Handled = true;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex);
            }
        }
        private void txt_Rebate_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Key == Key.Escape)
                {
                    SaleGood_Cancel_Click(null, null);
                }
                else if (e.Key == Key.Return || e.Key == Key.Down || e.Key == Key.Tab)
                {
                    // The price field is skipped unless the access list contains "001". A null
                    // access list also counts as no access, so the jump goes straight to quantity.
                    if (Login.AccessList?.Contains("001") == true)
                    {
                        txt_RebatePrice.Focus();
                        txt_RebatePrice.SelectAll();
                    }
                    else
                    {
                        txt_Number.Focus();
                        txt_Number.SelectAll();
                    }
                    e.Handled = true;
                }
                else if ((e.Key <= Key.NumPad9 && e.Key >= Key.NumPad0) || (e.Key <= Key.D9 && e.Key >= Key.D0))
                {

                }
                else if (e.Key == Key.OemPeriod || e.Key == Key.Decimal)
                {

                }
                else//无论如何只许输入数字
                    e.Handled = true;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex);
            }
        }
        private void btnSuspendRemarkOK_Click(object sender, RoutedEventArgs e)
        {
            SuspendOrder(null, null);
        }
        private void SuspendRemark_KeyDown(object sender, KeyEventArgs e)
        {
            // Return in the remark box saves the order, and Escape closes the panel through
            // btnClose_Click.
            if (e.Key == Key.Return)
            {
                btnSuspendRemarkOK_Click(null, null);
            }
            else if (e.Key == Key.Escape)
            {
                btnClose_Click(null, null);
            }
        }
        //挂单搜索
        private void txtSuspendSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                // The search covers all members (-1) and passes the typed text as the keyword. The
                // grid source is nulled first so the new list always rebinds.
                var key = txtSuspendSearch.Text;
                var suspends = my.GetSuspendMain(Login.ID?.ToString(), -1, key, true);
                DataGridRestingOrder.ItemsSource = null;
                DataGridRestingOrder.ItemsSource = suspends;
            }
        }
        //挂单
        private void btnRestingOrder_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // A non-empty sale grid means "save the current sale". An empty grid means "show
                // saved orders".
                if (SaleGood.Items.Count > 0)
                {
                    if (GlobalSale.GetInstance().EnableSuspendRemark)
                    {
                        SuspendRemark_panl.Visibility = Visibility.Visible;
                        masklayer.Visibility = Visibility.Visible;
                        // The remark box is pre-filled from its Tag, which SuspendOrder sets to
                        // the last saved remark.
                        txtSuspendRemark.Text = StringExt.ToSafeString(txtSuspendRemark.Tag);
                        txtSuspendRemark.Focus();
                        txtSuspendRemark.SelectAll();
                    }
                    else
                    {
                        SuspendOrder(null, null);
                    }
                }
                else
                {
                    // A finished checkout result still on screen is cleared before the list opens.
                    if (CheckOutRelust.Visibility == Visibility.Visible)
                    {
                        SaleGood.ItemsSource = null;
                        CheckOutRelust.Visibility = Visibility.Collapsed;
                    }
                    int member = -1;
                    // For any name other than the guest label, the list is filtered to the shown
                    // member's ID. With no member object in the Tag, the list falls back to -1,
                    // the same value used for guests.
                    if (labName.Content?.ToString() != "来宾")
                        member = (labName.Tag as JXC_B_Member)?.ID ?? -1;
                    var suspends = my.GetSuspendMain(Login.ID?.ToString(), member, "", true);
                    DataGridRestingOrder.ItemsSource = null;
                    DataGridRestingOrder.ItemsSource = suspends;
                    RestingOrder_panl.Visibility = Visibility.Visible;
                    masklayer.Visibility = Visibility.Visible;
                }
            }
            catch (Exception ex)
            {
                ShowError("操作失败\n" + ex.Message, false);
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex);
            }
        }
        private void SuspendOrder(object sender, RoutedEventArgs e)
        {
            try
            {
                if (SaleGood.Items.Count > 0)
                {
                    ObservableCollection<JXC_Good_Sale> saleList = SaleGood.ItemsSource as ObservableCollection<JXC_Good_Sale>;
                    bool rtn = false;
                    // A Tag that can't be read as an integer gives 0 through ToSafeInt. That value
                    // is passed along as the multiple.
                    int multiple = StringExt.ToSafeInt(labMultiple.Tag);
                    // A loaded suspended order in btnAddSuspend.Tag makes the call pass false for
                    // the fourth argument; a fresh sale passes true.
                    if (btnAddSuspend.Tag is JXC_Trd_SuspendMain)
                        rtn = my.InsertSuspend(getSuspendMain(), saleList, multiple, false, true);
                    else
                        rtn = my.InsertSuspend(getSuspendMain(), saleList, multiple, true, true);

                    // The panels close whether or not the save worked.
                    SuspendRemark_panl.Visibility = Visibility.Collapsed;
                    masklayer.Visibility = Visibility.Collapsed;
                    // The remark is kept in its Tag so the next save pre-fills it.
                    txtSuspendRemark.Tag = txtSuspendRemark.Text;
                    // Only a successful save resets the window through ReInit(true). A failure
                    // keeps the sale on screen and shows an error.
                    if (rtn)
                        ReInit(true);
                    else
                        ShowError("挂单失败", false);
                }
            }
            catch (Exception ex)
            {
                ShowError("操作失败\n" + ex.Message, false);
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex);
            }
        }
        private JXC_Trd_SuspendMain getSuspendMain()
        {
            var stm = btnAddSuspend.Tag as JXC_Trd_SuspendMain;
            try
            {
                // A new header takes its sale number and suspend sequence number from my.MaxSaleNO
                // with the "XS0" and "GD" prefixes. A reused header keeps the numbers it already
                // has.
                if (stm == null)
                {
                    stm = new JXC_Trd_SuspendMain()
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
                // The remaining fields are overwritten on every call from the current labels and
                // controls, so a reused header reflects the sale as it now stands.
                stm.GoodQty = decimal.Parse(labCount.Content.ToString());
                stm.HandUpTime = CommonService.GetInstance().GetNow();
                stm.TotalAmt = decimal.Parse(butSumPayAmt.Content.ToString());
                stm.IsOrderFavorable = Cb_ZK.IsChecked;
                stm.SellerID = Login.ID.Value;
                stm.Remark = txtSuspendRemark.Text;
                var orderFavorableValue = 0m;
                // Discount text that can't be parsed is stored as 0.
                decimal.TryParse(txt_zk.Text, out orderFavorableValue);
                stm.OrderFavorableValue = orderFavorableValue;
                // A missing member is stored as 0 here, not as -1.
                stm.MemberID = (labName.Tag as JXC_B_Member)?.ID ?? 0;
                var maling = 0m;
                // An exception in any of these steps is logged and does not propagate. The header
                // is still returned, holding only the fields set before the failure.
                decimal.TryParse(labMaling.Tag.ToString(), out maling);
                stm.Maling = maling;
                var doc = txtDoctor.Tag as JXC_S_User;
                stm.DoctorId = doc?.ID;
                stm.DoctorName = doc?.UserName;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex);
            }
            return stm;
        }
        //清空挂单
        private void btnClear_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The Tag and both grids are reset before the clear is sent, so the screen empties
                // even if the call fails. A null login or ID is sent as 0.
                btnRestingOrder.Tag = null;
                DataGridRestingOrder.ItemsSource = null;
                DataGridRestingOrderDetail.ItemsSource = null;
                my.SuspendClear((Login?.ID).GetValueOrDefault().ToString(), true);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "清空挂单", ex);
            }
        }
        //移除单个挂单
        private void btnRemove_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Nothing happens without a selected JXC_Trd_SuspendMain row.
                if (DataGridRestingOrder == null || DataGridRestingOrder.SelectedItem == null)
                {
                    return;
                }
                JXC_Trd_SuspendMain suspendMain = DataGridRestingOrder.SelectedItem as JXC_Trd_SuspendMain;
                if (suspendMain == null)
                {
                    return;
                }
                // Removal goes by the order's SpdSeqNo. The list then reloads for all members,
                // which ignores any member filter used when it was opened, and the detail grid is
                // emptied.
                my.RemoveSuspend(suspendMain.SpdSeqNo, "", Login?.ID.Value.ToString(), true);
                var suspends = my.GetSuspendMain(Login.ID?.ToString(), -1, "", true);
                DataGridRestingOrder.ItemsSource = null;
                DataGridRestingOrder.ItemsSource = suspends;
                DataGridRestingOrderDetail.ItemsSource = null;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "移除挂单", ex);
            }
        }
    }
}
