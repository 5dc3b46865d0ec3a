/*
 * Builds the end-of-shift summary for the logged-in operator on this cash register and saves it as
 * the shift handover. Page_Loaded queries sales per payment type, sale totals and counts, member
 * recharges per pay type and returns for the window from the shift's start to now. It renders
 * these figures and packs them into the shiftduty field. btnExit_Click reloads those figures, adds
 * the amounts the operator typed, and may check for other active registers. After confirmation it
 * saves the record, optionally prints it and ends the process. ShowError and
 * messageStatus_Completed share the IsShift flag, which decides what happens when the inline
 * message animation finishes.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using Evsatra.Frm.AppSale.BaseClass;
using Evsatra.Frm.AppSale.Print;

namespace Evsatra.Frm.AppSale
{
    /// <summary>
    /// PageShiftDuty.xaml 的交互逻辑
    /// </summary>
    public partial class PageShiftDuty : System.Windows.Controls.Page
    {
        private JXC_S_User Login;
        private MainWindow Main;
        private MySQL my = new MySQL();
        /// <summary>
        /// Summary record rebuilt by each successful Page_Loaded. It stays null until one succeeds
        /// and is passed to the statistics sub-page, the audit check and the save.
        /// </summary>
        private ShiftDuty shiftduty = null;
        /// <summary>
        /// Storyboard from the StatusTip resource that animates the inline message. Its Completed
        /// event, subscribed in the constructor, hides the message again.
        /// </summary>
        private Storyboard messageStatus = null;
        /// <summary>
        /// -1 means idle, 1 is set after a successful save and 0 after a failed one.
        /// messageStatus_Completed reads it and resets it to -1.
        /// </summary>
        private int IsShift = -1;

        public PageShiftDuty(JXC_S_User _Login, MainWindow _main)
        {
            InitializeComponent();
            SalesStatistics.Visibility = Visibility.Collapsed;
            // Completed is subscribed once here, so every later Begin in ShowError ends in
            // messageStatus_Completed.
            messageStatus = this.FindResource("StatusTip") as Storyboard;
            messageStatus.Completed += messageStatus_Completed;
            Login = _Login;
            Main = _main;
        }

        /// <summary>
        /// Runs when the page loads and again from btnExit_Click so the end time is current at
        /// save. Every exception is logged and swallowed, so a failed run leaves shiftduty null or
        /// at its previous value.
        /// </summary>
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                int cashRegisterNo = GlobalSale.GetInstance().CashRegisterNO;
                // The shift's BeginDate opens the window and DateTime.Now closes it, so each call
                // covers a longer span.
                JXC_Trd_ShiftDuty duty = my.GetShiftDuty(cashRegisterNo, Login.ID);
                DateTime endTime = DateTime.Now;
                ShiftTime.Content = duty.BeginDate.ToString("yyyy-MM-dd HH:mm:ss") + "~" + endTime.ToString("yyyy-MM-dd HH:mm:ss");
                string saleUser = Login.LoginName.ToString() + "(" + Login.StaffCode.ToString().PadLeft(4, '0') + ")";
                OperID.Content = saleUser;

                decimal cashTotal = 0m;
                decimal mobileTotal = 0m;
                // Border colours for the payment tiles, used in order. With 18 entries, the 19th
                // tile wraps back to the first colour.
                string[] colors = new string[] { "#999999", "#50A4EC", "#F5E0A7", "#FF6666", "#FFE4D00E", "#FF0DA280", "#FFCCFF99", "#FFAA3399", "#f15a22", "#fdb933", "#7c8577", "#c99979", "#2570a1", "#1b315e", "#1d1626", "#3c3645", "#decb00", "#525f42" };

                // Only row 0 is read. Each column is one payment type, named by its column, with
                // the summed amount as the cell value.
                DataTable salePays = my.GetSumSalePay(cashRegisterNo, Login.ID, duty.BeginDate, endTime);
                if (salePays != null && salePays.Rows.Count > 0)
                {
                    // Cleared first so that the reload from btnExit_Click does not append
                    // duplicate tiles.
                    pnlSalepayTypes.Children.Clear();
                    int colorIndex = 0;
                    foreach (DataColumn column in salePays.Columns)
                    {
                        // Blank column names are skipped before the colour index advances, so they
                        // use up no colour.
                        if (string.IsNullOrWhiteSpace(column?.ColumnName))
                            continue;
                        if (colorIndex >= colors.Length)
                            colorIndex = 0;

                        object value = salePays.Rows[0][column.ColumnName];
                        // Columns named for Alipay or WeChat add to the mobile total and the cash
                        // column adds to the cash total. Recharges are added to both totals
                        // further down.
                        if (column.ColumnName == "支付宝" || column.ColumnName == "微信")
                            mobileTotal += StringExt.ToSafeDecimal(value);
                        if (column.ColumnName == "现金")
                            cashTotal += StringExt.ToSafeDecimal(value);

                        Border border = new Border();
                        border.BorderBrush = new SolidColorBrush((Color)ColorConverter.ConvertFromString(colors[colorIndex++]));
                        StackPanel panel = new StackPanel();
                        Label title = new Label();
                        title.Content = column.ColumnName;
                        TextBlock amount = new TextBlock();
                        // Without shift-check permission the tile shows "--", but the totals above
                        // are still accumulated and saved.
                        amount.Text = GlobalSale.GetInstance().HasCheckShiftPermission ? StringExt.ToSafeString(value) : "--";
                        panel.Children.Add(title);
                        panel.Children.Add(amount);
                        border.Child = panel;
                        pnlSalepayTypes.Children.Add(border);
                    }
                }

                // The two calls differ only in their last argument. saleRMB is stored on the
                // record only, while salePay is displayed, nets against returns and becomes
                // SumAmt.
                decimal saleRMB = my.GetSumSalePayRMB(cashRegisterNo, Login.ID, duty.BeginDate, endTime, "RMB");
                decimal salePay = my.GetSumSalePayRMB(cashRegisterNo, Login.ID, duty.BeginDate, endTime, "");
                int saleCount = my.GetCountSalePay(cashRegisterNo, Login.ID, duty.BeginDate, endTime);

                decimal recharRMB = 0m;
                decimal recharUnionpayCard = 0m;
                decimal recharZFB = 0m;
                decimal recharWX = 0m;
                decimal recharYBK = 0m;
                decimal recharJF = 0m;
                decimal memberPreAmt = 0m;
                decimal recharTotal = 0m;

                // Prefix key built from the user ID followed by the register number as text. For
                // example, ID 12 on register 3 gives "123", and with pay suffix "01" the prefix
                // becomes "12301".
                string OperCashRegisterNO = Login.ID.ToString() + cashRegisterNo.ToString();
                // With shared membership, all server history in the window is fetched once and
                // filtered in memory by Remark prefix and corp code. Otherwise one query runs per
                // pay suffix.
                if (GlobalSale.GetInstance().IsMemberShared)
                {
                    List<MemberMoneyHis> memberHis = my.GetMemmonHisByServer(duty.BeginDate, endTime);
                    if (memberHis != null)
                    {
                        // Sums RecharAmt for entries whose Remark starts with the operator prefix
                        // plus the given suffix. The sum is of nullable values, so
                        // GetValueOrDefault unwraps it to a plain decimal.
                        Func<string, decimal> sumRechar = payType => memberHis
                            .Where(a => a.Remark.StartsWith(OperCashRegisterNO + payType) && a.CorpCode == GlobalSale.GetInstance().CorpInfo.CorpCode)
                            .Sum(a => a.RecharAmt)
                            .GetValueOrDefault();

                        recharRMB = sumRechar("01");
                        recharUnionpayCard = sumRechar("02");
                        recharZFB = sumRechar("03");
                        recharWX = sumRechar("04");
                        recharYBK = sumRechar("05");
                        recharJF = sumRechar("06");
                        recharTotal = recharRMB + recharUnionpayCard + recharZFB + recharWX + recharYBK + recharJF;
                    }
                }
                else
                {
                    // Same six suffixes, "01" through "06", each queried separately against the
                    // local history.
                    recharRMB = my.GetMemmonHistoryMoney(OperCashRegisterNO + "01", duty.BeginDate, endTime);
                    recharUnionpayCard = my.GetMemmonHistoryMoney(OperCashRegisterNO + "02", duty.BeginDate, endTime);
                    recharZFB = my.GetMemmonHistoryMoney(OperCashRegisterNO + "03", duty.BeginDate, endTime);
                    recharWX = my.GetMemmonHistoryMoney(OperCashRegisterNO + "04", duty.BeginDate, endTime);
                    recharYBK = my.GetMemmonHistoryMoney(OperCashRegisterNO + "05", duty.BeginDate, endTime);
                    recharJF = my.GetMemmonHistoryMoney(OperCashRegisterNO + "06", duty.BeginDate, endTime);
                    recharTotal = recharRMB + recharUnionpayCard + recharZFB + recharWX + recharYBK + recharJF;
                }

                // The recharge amounts are folded in after the tiles are built. The tiles
                // therefore show sales only, while the cash and mobile totals include recharges.
                cashTotal += recharRMB;
                mobileTotal += recharWX + recharZFB;

                int rtnInCount = 0;
                // Returns the summed return amount and passes the number of returns back through
                // rtnInCount.
                decimal rtnInTotal = my.GetSUMTotalAmtRtnInMain(Login.ID, cashRegisterNo.ToString(), duty.BeginDate, endTime, out rtnInCount);

                // Builds a fixed-point format string from the configured decimal places. For
                // example, PrcDcPlaceDigit 2 gives "f2", so 12.5 prints as "12.50".
                string format = string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit);
                // Net takings are sales minus returns. For example, 500 in sales and 80 in returns
                // shows ￥420.00, the same value stored as TotalPayment below.
                labPayment.Content = "￥" + (salePay - rtnInTotal).ToString(format);
                labSumSalePay.Content = "￥" + salePay.ToString(format);
                labCountSalePay.Content = saleCount.ToString() + "笔";
                labRecharAmtRMB.Text = "￥" + recharRMB.ToString(format);
                labRecharAmtYLK.Text = "￥" + recharUnionpayCard.ToString(format);
                labRecharAmtZFB.Text = "￥" + recharZFB.ToString(format);
                labRecharAmtWX.Text = "￥" + recharWX.ToString(format);
                labRecharAmtYBK.Text = "￥" + recharYBK.ToString(format);
                labRecharAmtJF.Text = "￥" + recharJF.ToString(format);
                labSUMRecharAmt.Text = "￥" + recharTotal.ToString(format);
                txtInRMBTotalAmt.Text = "￥" + cashTotal.ToString(format);
                txtInMobileTotalAmt.Text = "￥" + mobileTotal.ToString(format);
                labRtnInCountNum.Content = rtnInCount.ToString() + "笔";
                labRtnInSUMTotalAmt.Content = "￥" + rtnInTotal.ToString(format);

                // A fresh record is built on every load. The operator-entered amounts and reason
                // are attached later in btnExit_Click.
                shiftduty = new ShiftDuty();
                shiftduty.Login = Login;
                shiftduty.UserName = Login.UserName;
                shiftduty.MachineNo = cashRegisterNo;
                shiftduty.SaleUser = saleUser;
                shiftduty.BeginTime = duty.BeginDate;
                shiftduty.StrBeginTime = duty.BeginDate.ToString("yyyy-MM-dd HH:mm:ss");
                shiftduty.EndTime = endTime;
                shiftduty.StrEndTime = endTime.ToString("yyyy-MM-dd HH:mm:ss");
                shiftduty.SaleRMB = saleRMB;
                shiftduty.SalePay = salePay;
                shiftduty.SaleCountNum = saleCount;
                shiftduty.MemberRecharAmtRMB = recharRMB;
                shiftduty.MemberRecharUnionpayCard = recharUnionpayCard;
                shiftduty.MemberRecharZFB = recharZFB;
                shiftduty.MemberRecharWX = recharWX;
                shiftduty.MemberRecharYBK = recharYBK;
                shiftduty.MemberRecharJF = recharJF;
                shiftduty.MemberRecharAmt = recharTotal;
                shiftduty.MemberPreAmt = memberPreAmt;
                shiftduty.RtnInTotalAmt = rtnInTotal;
                shiftduty.RtnInCountNum = rtnInCount;
                shiftduty.TotalPayment = salePay - rtnInTotal;
                shiftduty.ShiftDutyID = duty.ID;
                shiftduty.SumAmt = shiftduty.SalePay;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex, false);
            }
        }

        /// <summary>
        /// Hides the message once the animation ends. If the last ShowError followed a successful
        /// save, it terminates the process, and it always returns IsShift to -1.
        /// </summary>
        private void messageStatus_Completed(object sender, EventArgs e)
        {
            Border_MSG.Visibility = Visibility.Collapsed;
            if (IsShift == 1)
            {
                IsShift = -1;
                Process.GetCurrentProcess().Kill();
            }
            else
            {
                IsShift = -1;
            }
        }

        /// <summary>
        /// Covers this page with the mask and hosts the statistics sub-page, handing it the current
        /// summary (null if loading failed) and this page. The sub-page uses that reference to call
        /// CloseSalesStatistics.
        /// </summary>
        private void SalesStatistics_Click(object sender, RoutedEventArgs e)
        {
            masklayer.Visibility = Visibility.Visible;
            PageShiftDutyTJ page = new PageShiftDutyTJ(shiftduty, this);
            ShowSalesStatistics.Content = page;
        }

        /// <summary>
        /// Removes the hosted sub-page and lifts the mask, undoing SalesStatistics_Click.
        /// </summary>
        public void CloseSalesStatistics()
        {
            ShowSalesStatistics.Content = null;
            masklayer.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// The order matters. The unaudited-return check uses the record from the earlier load,
        /// then Page_Loaded refreshes it so the saved end time and totals are current before
        /// validation.
        /// </summary>
        private void btnExit_Click(object sender, RoutedEventArgs e)
        {
            if (my.ChkShiftDutyRtnAuditState(shiftduty))
            {
                new ErrorMsgBox("当班有未审核的退货", false).ShowDialog();
                return;
            }

            // Reloads the figures with a new end time. This also rebuilds the payment tiles and
            // replaces shiftduty.
            Page_Loaded(null, null);
            try
            {
                if (shiftduty != null)
                {
                    // An end before the start means the system clock is behind the shift's start.
                    // The operator may still continue, and only an explicit "continue" proceeds.
                    if (shiftduty.BeginTime > shiftduty.EndTime)
                    {
                        bool? goOn = new ErrorMsgBox("系统时间异常提示", "当前交班结束时间为" + shiftduty.EndTime.ToString("yyyy-MM-dd HH:mm:ss") + "小于本次当班开始时间" + shiftduty.BeginTime.ToString("yyyy-MM-dd HH:mm:ss") + ",会造成交班有误。" + Environment.NewLine + "是否继续？", "继续", "返回", false).ShowDialog();
                        if (goOn != true)
                            return;
                    }

                    decimal shiftAmount;
                    // Each of the three amounts must parse with the current culture. The first one
                    // that fails aborts the save with its own message, leaving earlier fields
                    // already set on the record.
                    if (!decimal.TryParse(txtShiftAmount.Text, out shiftAmount))
                    {
                        new ErrorMsgBox("当班金额错误", false).ShowDialog();
                        return;
                    }
                    shiftduty.ShiftAmount = shiftAmount;

                    decimal changeAmount;
                    if (!decimal.TryParse(txtChange.Text, out changeAmount))
                    {
                        new ErrorMsgBox("零钞金额错误", false).ShowDialog();
                        return;
                    }
                    shiftduty.ChangeAmount = changeAmount;

                    decimal pettyCash;
                    if (!decimal.TryParse(txtPettyCash.Text, out pettyCash))
                    {
                        new ErrorMsgBox("备用金额错误", false).ShowDialog();
                        return;
                    }
                    shiftduty.PettyCash = pettyCash;
                    shiftduty.DifReason = txtDifReason.Text;

                    // For shift-duty type 20 or above, other registers active in the last ten
                    // seconds are flagged IsShiftDuty=1 and then read back. For example, at
                    // 10:00:00 the window is 09:59:50 to 10:00:00, and any match aborts the
                    // handover.
                    if (GlobalSale.GetInstance().ShiftDutyType >= 20)
                    {
                        DBHelper.ExecuteNonQuery(string.Format(" update jxc_s_cashregister set IsShiftDuty=1 where CashNo != {0} and LastActiveTime<='{1:yyyy-MM-dd HH:mm:ss}' and LastActiveTime>='{2:yyyy-MM-dd HH:mm:ss}' ", GlobalSale.GetInstance().CashRegisterNO, DateTime.Now, DateTime.Now.AddSeconds(-10d)), CommandType.Text, (DbParameter[])null);
                        string sql = string.Format("SELECT * from jxc_s_cashregister where CashNo != {0} and LastActiveTime<='{1:yyyy-MM-dd HH:mm:ss}' and LastActiveTime>='{2:yyyy-MM-dd HH:mm:ss}' ", GlobalSale.GetInstance().CashRegisterNO, DateTime.Now, DateTime.Now.AddSeconds(-10d));
                        List<JXC_S_CashRegister> activeRegisters = DBHelper.ReaderToList<JXC_S_CashRegister>(sql, (DbParameter[])null);
                        if (activeRegisters != null && activeRegisters.Count > 0)
                        {
                            new ErrorMsgBox("当前有收银机正在操作，请稍后再试!!").ShowDialog();
                            return;
                        }
                    }

                    // Only an explicit false cancels, so a null dialog result still proceeds to
                    // the save.
                    bool? confirmed = new ErrorMsgBox("请核对数据是否无误。\n交班后将退出系统!!").ShowDialog();
                    if (confirmed == false)
                        return;

                    // When the save succeeds, IsShiftDuty is cleared on every other register. If
                    // it returns false, nothing is shown and only the finally block runs.
                    if (my.UpdateShiftDuty(shiftduty))
                    {
                        DBHelper.ExecuteNonQuery(string.Format(" update jxc_s_cashregister set IsShiftDuty=0 where CashNo != {0} ", GlobalSale.GetInstance().CashRegisterNO), CommandType.Text, (DbParameter[])null);
                        // Printing happens only when the print toggle is checked, and IsA4 picks
                        // the layout passed to the printer class.
                        if (btnPrint.IsChecked.GetValueOrDefault())
                        {
                            PrintBill printBill = new PrintBill();
                            printBill.printShiftDuty(shiftduty, Main, IsA4.IsChecked.GetValueOrDefault());
                        }
                        ShowError("交班成功", false);
                        // Sets the flag that makes the message's Completed handler terminate as
                        // well. After that, helper processes are stopped and this process is
                        // killed straight away.
                        IsShift = 1;
                        KillAD();
                        Process.GetCurrentProcess().Kill();
                    }
                }
                else
                {
                    // Reached only when shiftduty is null, which happens when no load has
                    // succeeded.
                    IsShift = 0;
                    ShowError("交班失败", false);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "交班", ex, false);
            }
            finally
            {
                // Restores the mask and re-enables the exit button on every path that returns or
                // throws.
                masklayer.Visibility = Visibility.Collapsed;
                btnExit.IsEnabled = true;
            }
        }

        /// <summary>
        /// Each of the three process names is looked up in turn, and only the first matching
        /// process is killed. An exception is logged and skips the remaining names.
        /// </summary>
        private void KillAD()
        {
            try
            {
                Process[] processes = Process.GetProcessesByName("EvsaTra.Elralor.Manager.AD");
                if (processes.Length != 0)
                {
                    processes[0].Kill();
                }
                processes = Process.GetProcessesByName("EvsatraToKmy");
                if (processes.Length != 0)
                {
                    processes[0].Kill();
                }
                processes = Process.GetProcessesByName("AppRcp");
                if (processes.Length != 0)
                {
                    processes[0].Kill();
                }
            }
            catch (Exception e)
            {
                ErrorHandler.LogError("MainWindow", "广告退出失败", e, false);
            }
        }

        /// <summary>
        /// With IsWindown true, shows a modal confirm/cancel box and returns true only on confirm.
        /// Otherwise it shows the animated inline message and returns false.
        /// </summary>
        private bool ShowError(string Error, bool IsWindown = false)
        {
            bool result = false;
            if (IsWindown)
            {
                ErrorMsgBox msgBox = new ErrorMsgBox("系统提示", Error, "确定", "取消", false);
                result = msgBox.ShowDialog() == true;
            }
            else
            {
                // Resets the message border to the canvas's top-left before the animation starts,
                // so repeated messages appear in the same place.
                Border_MSG.SetValue(Canvas.LeftProperty, 10d);
                Border_MSG.SetValue(Canvas.TopProperty, 0d);
                messageStatus.Begin();
                Border_MSG.Visibility = Visibility.Visible;
                labDisError.Content = Error;
            }
            return result;
        }

        /// <summary>
        /// Lets through only digits on the main row or number pad and the two period keys. Every
        /// other key, including Backspace, Delete, Tab and the arrows, is marked handled. Extra
        /// periods are not blocked here and are caught by TryParse at save.
        /// </summary>
        private void Amount_KeyDown(object sender, KeyEventArgs e)
        {
            bool isNumPad = e.Key >= Key.NumPad0 && e.Key <= Key.NumPad9;
            bool isDigit = e.Key >= Key.D0 && e.Key <= Key.D9;
            if (!isNumPad && !isDigit && e.Key != Key.OemPeriod && e.Key != Key.Decimal)
            {
                e.Handled = true;
            }
        }
    }
}
