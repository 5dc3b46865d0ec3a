using FastReport;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Device.Location;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Threading;
using Evsatra.Frm.AppSale.BaseClass;
using Evsatra.Frm.AppSale.Print;
using System.Printing;
using System.Data.SQLite;
using Evsatra.GlobalHotKey;
using System.IO;
using EvsaTra.Frm.Utility;

namespace Evsatra.Frm.AppSale
{
    public partial class PageSystemSetting : Page
    {
        public int Flag { get; set; }
        public jxc_b_template tpModel { get; set; }

        DataParamService serviceDParam = new DataParamService();

        /// <summary>
        /// Suppresses the product-wide warning in rdGoodGrad_Click. GetModelFromFrm sets it true
        /// and any click on either integral radio clears it, so the warning appears only after an
        /// earlier radio click since the last load.
        /// </summary>
        bool firstLoad = true;
        DateTime startTime = DateTime.MinValue;
        string startTimeYB = (DateTime.Now.ToString("yyyyMMdd") + "000000").Trim();
        string endTimeYB = DateTime.Now.ToString("yyyyMMddHHmmss");
        string businessNo = string.Empty;



        GlobalSale tmpGlobal = GlobalSale.GetInstance();
        List<string> listKT = new List<string>();
        List<string> listGD = new List<string>();

        /// <summary>
        /// Storyboard taken from the StatusTip resource that drives the inline message. Its
        /// Completed handler hides Border_MSG, so each inline ShowError call keeps the border
        /// visible until the animation ends.
        /// </summary>
        System.Windows.Media.Animation.Storyboard messageStatus = null;

        public PageSystemSetting()
        {
            InitializeComponent();
            // FindResource throws when StatusTip cannot be found, and the as-cast yields null for
            // a resource that is not a Storyboard, after which the next line throws; the page
            // therefore requires that resource to be a Storyboard.
            messageStatus = (this.FindResource("StatusTip") as System.Windows.Media.Animation.Storyboard);
            messageStatus.Completed += new EventHandler(messageStatus_Completed);
        }

        private void PageSystemSetting_Loaded(object sender, RoutedEventArgs e)
        {
            // Print-style choices. The Value numbers are what GetModelFromFrm matches against
            // GlobalSale.PrintStyle and what GetFrmFromModel stores back, and Value 3 is the one
            // ComBoxQType_SelectionChanged treats as needing a COM port.
            ObservableCollection<ComboItem> comBoxitem = new ObservableCollection<ComboItem>();
            ComboItem tmpitem1 = new ComboItem() { Text = "驱动", Value = 0 };
            comBoxitem.Add(tmpitem1);
            ComboItem tmpitem2 = new ComboItem() { Text = "并口", Value = 1 };
            comBoxitem.Add(tmpitem2);
            ComboItem tmpitem3 = new ComboItem() { Text = "并口流式", Value = 2 };
            comBoxitem.Add(tmpitem3);
            ComboItem tmpitem4 = new ComboItem() { Text = "串口", Value = 3 };
            comBoxitem.Add(tmpitem4);
            ComboItem tmpitem5 = new ComboItem() { Text = "其他", Value = 4 };
            comBoxitem.Add(tmpitem5);
            this.ComBoxQType.ItemsSource = comBoxitem;

            ObservableCollection<ComboItem> comBoxitem0 = new ObservableCollection<ComboItem>();
            // Builds COM1 to COM9 with Value equal to the port number (the loop stops before 10),
            // so a stored ComNum of "COM3" maps to the item with Value 3 once GetModelFromFrm
            // strips the prefix.
            for (int i = 1; i < 10; i++)
            {
                ComboItem tmpitem = new ComboItem();
                tmpitem.Text = "COM" + i.ToString().TrimEnd();
                tmpitem.Value = i;
                comBoxitem0.Add(tmpitem);
            }

            this.ComKType.ItemsSource = comBoxitem0;

            // Runs after both ItemsSource assignments above so that the SelectedValue assignments
            // inside it can find matching items; the printer combos are filled afterwards and pick
            // their own selection from PrintConfig.
            GetModelFromFrm();

            ObservableCollection<ComboItem> comBoxitem2 = new ObservableCollection<ComboItem>();
            ObservableCollection<ComboItem> comBoxitem1 = new ObservableCollection<ComboItem>();
            ObservableCollection<ComboItem> comBoxitem3 = new ObservableCollection<ComboItem>();
            // An exception while enumerating print queues lands in the catch below and also skips
            // the ItemsSource assignments, leaving all three printer combos without items for this
            // load.
            try
            {
                System.Printing.LocalPrintServer iLocalPrintServer = new System.Printing.LocalPrintServer();

                if (iLocalPrintServer != null)
                {
                    PrintQueueCollection iPrintQueueCollection = iLocalPrintServer.GetPrintQueues();

                    if (iPrintQueueCollection != null)
                    {
                        int i = 1;
                        foreach (System.Printing.PrintQueue pq in iPrintQueueCollection)
                        {
                            // The same ComboItem instance goes into all three lists. Value is its
                            // 1-based position in enumeration order, but selection below matches
                            // on Text, not on Value.
                            ComboItem tmpPrintItem = new ComboItem();
                            tmpPrintItem.Text = (pq.Name ?? "");
                            tmpPrintItem.Value = i;
                            comBoxitem2.Add(tmpPrintItem);
                            comBoxitem1.Add(tmpPrintItem);
                            comBoxitem3.Add(tmpPrintItem);
                            i++;
                        }
                    }
                }



                ComPrint.ItemsSource = comBoxitem2;
                ComOrderPrint.ItemsSource = comBoxitem1;
                cmbRcpPrintMachine.ItemsSource = comBoxitem3;
                // Clears the receipt-printer selection first so it stays empty when no queue name
                // equals PrintConfig.OutRcpPrintMachineName.
                cmbRcpPrintMachine.SelectedIndex = -1;
                if (comBoxitem2 != null && comBoxitem2.Count > 0)
                {
                    // Each combo is matched by name against its own PrintConfig value. If several
                    // queues match, the last index wins, and a combo with no match keeps its
                    // current selection. The first two comparisons trim only the end of the queue
                    // name, the receipt one trims both ends, and the PrintConfig side is not
                    // trimmed at all.
                    for (int k = 0; k < comBoxitem2.Count; k++)
                    {
                        if (comBoxitem2[k].Text.TrimEnd().Equals(PrintConfig.PrintDrive))
                        {
                            ComPrint.SelectedIndex = k;
                        }
                        if (comBoxitem2[k].Text.TrimEnd().Equals(PrintConfig.PrintOrderDrive))
                        {
                            ComOrderPrint.SelectedIndex = k;
                        }
                        if (comBoxitem2[k].Text.Trim().Equals(PrintConfig.OutRcpPrintMachineName))
                        {
                            cmbRcpPrintMachine.SelectedIndex = k;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex.Message);
            }


            // A new PageHotKeySettings is hosted each time Loaded runs; btnSave_Click reads it
            // back from FrameHotKey.Content to save the hotkey tab.
            PageHotKeySettings hotKey = new PageHotKeySettings();
            FrameHotKey.Content = hotKey;
        }

        /// <summary>
        /// 提示窗口动画消失
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void messageStatus_Completed(object sender, EventArgs e)
        {
            Border_MSG.Visibility = Visibility.Hidden;
        }


        /// <summary>
        /// 获取全局配置值
        /// </summary>
        /// <returns></returns>
        public void GetModelFromFrm()
        {
            // The outer try covers most settings in sequence, so an exception from one assignment
            // skips every later control in this block. The inner tries keep a malformed ComNum or
            // a failing GradeRate conversion from doing that.
            try
            {
                ComBoxQType.SelectedValue = GlobalSale.GetInstance().PrintStyle;
                try
                {
                    // Strips the "COM" prefix and parses the rest: "COM3" becomes 3 and selects
                    // the item built with Value 3. A value without a number throws, is logged, and
                    // leaves the port selection unchanged.
                    ComKType.SelectedValue = int.Parse(GlobalSale.GetInstance().ComNum.Replace("COM", ""));
                }
                catch (Exception ex)
                {
                    Debug.WriteLine(ex.Message);
                }
                cbCanNgtvStk.IsChecked = GlobalSale.GetInstance().CanNgtvStk;
                cbEnablePrompt.IsChecked = GlobalSale.GetInstance().IsEnablePrompt;

                cbIsSltBatchNoSale.IsChecked = GlobalSale.GetInstance().IsSltBatchNoSale;
                cbCanRcpSale.IsChecked = GlobalSale.GetInstance().CanRcpSale;
                cbSaleFavorableBuyIn.IsChecked = GlobalSale.GetInstance().SaleFavorableBuyIn;

                cbSellor.IsChecked = GlobalSale.GetInstance().IsSellor;
                cbIsAlwaysChangeSellor.IsChecked = GlobalSale.GetInstance().IsAlwaysChangeSellor;
                cbIsPtpIntegral.IsChecked = GlobalSale.GetInstance().IsPtpIntegral;

                cbIsFullWindow.IsChecked = GlobalSale.GetInstance().IsFullWindow;

                try
                {
                    // If the conversion throws, the box shows "0" instead and loading continues.
                    ntxtGradeRate.Text = GlobalSale.GetInstance().GradeRate.ToString().TrimEnd();
                }
                catch (Exception e)
                {
                    Debug.WriteLine(e.Message);
                    ntxtGradeRate.Text = "0";
                }
                // IntegraiWay 1 selects per-product grade mode; any other value, including 2 and
                // 0, selects yuan/fen mode. Setting IsChecked in code does not raise the radios'
                // Click handlers, so the enable states those handlers manage are not applied here.
                if (GlobalSale.GetInstance().IntegraiWay == 1)
                {
                    rdGoodGrad.IsChecked = true;
                }
                else
                {
                    rdYuan.IsChecked = true;
                }

                ntxtYuan.Text = GlobalSale.GetInstance().GradeRateYuan.ToString().TrimEnd();
                ntxtFen.Text = GlobalSale.GetInstance().GradeRateFen.ToString().TrimEnd();
                // IntegralRate goes into ComBoxJF as text, and GetFrmFromModel reads that same
                // Text back with int.TryParse.
                ComBoxJF.Text = GlobalSale.GetInstance().IntegralRate.ToString();
                cbIsRatioSale.IsChecked = GlobalSale.GetInstance().IsRatioSale;
                cbIsZXYSale.IsChecked = GlobalSale.GetInstance().IsZXYGatherSale;

                // MemberDefaultSpecPriceRate is held as a fraction and shown as a percentage with
                // one decimal: 0.95 displays as "95.0". GetFrmFromModel divides by 100 to undo
                // this.
                txtMemberSpecPriceRate.Text = (GlobalSale.GetInstance().MemberDefaultSpecPriceRate * 100).ToString("f1");

                // Coordinates are written with the current culture's default number format and
                // read back in GetFrmFromModel by double.TryParse in that same culture.
                txtLocation_Latitude.Text = GlobalSale.GetInstance().Location_Latitude.ToString();
                txtLocation_Longitude.Text = GlobalSale.GetInstance().Location_Longitude.ToString();


                cbIsDefaultLastSellor.IsChecked = GlobalSale.GetInstance().IsDefaultLastSellor;



                //特殊药品摆药提示语
                if (RegisterHelper.IsExists(GlobalSale.SpecialDrugSalesKey))
                {
                    // The text is loaded only when the key exists, so otherwise the box keeps its
                    // XAML default; GetFrmFromModel writes the key back on every save.
                    TxtSpecialDrugSales.Text = RegisterHelper.Get(GlobalSale.SpecialDrugSalesKey);
                }
                cbIsUseGiftDialog.IsChecked = GlobalSale.GetInstance().IsUseGiftDialog;
                cbIsGiftSelectBatch.IsChecked = GlobalSale.GetInstance().IsGiftSelectBatch;
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.Message);
            }

            // Kept in its own try so that a failure in the block above does not stop the cash-box
            // and price-verify boxes from loading.
            try
            {
                cbCashBox.IsChecked = GlobalSale.GetInstance().IsCashBox;

                cbIsVerifyPrice.IsChecked = GlobalSale.GetInstance().IsVerifyPrice;

                bool IsAutoPrtList = GlobalSale.GetInstance().IsAutoPrtList;
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.Message);
            }

            // Marks the state as freshly loaded so the next rdGoodGrad click does not warn about
            // changing every product.
            firstLoad = true;
        }


        /// <summary>
        /// Shows Error either as a modal ErrorMsgBox when IsWindown is true, returning its dialog
        /// result as a bool, or inline in Border_MSG, where the result is always false. Every
        /// caller in this page uses the inline form.
        /// </summary>
        private bool ShowError(string Error, bool IsWindown = false)
        {
            bool result = false;
            if (IsWindown)
            {
                ErrorMsgBox iErrorMsgBox = new ErrorMsgBox("系统提示", Error, "确定", "取消", false);
                IInputElement iInput = Keyboard.FocusedElement;
                // ShowDialog returns bool?, and Convert.ToBoolean turns a boxed null into false,
                // so closing the box without a result counts as false.
                result = Convert.ToBoolean(iErrorMsgBox.ShowDialog());
            }
            else
            {
                // Puts the border at the top-left of its Canvas before starting StatusTip and
                // making it visible; messageStatus_Completed hides it again when the storyboard
                // ends.
                Border_MSG.SetValue(Canvas.LeftProperty, (double)10);
                Border_MSG.SetValue(Canvas.TopProperty, (double)0);
                messageStatus.Begin();
                Border_MSG.Visibility = System.Windows.Visibility.Visible;
                labDisError.Content = Error as object;
            }
            return result;
        }

        /// <summary>
        /// 匹配保存的编辑对象
        /// </summary>
        /// <returns></returns>
        public bool GetFrmFromModel()
        {
            // Copies the controls into the GlobalSale singleton, then calls UpdateList and returns
            // its result; the queued product-wide SQL runs only after UpdateList succeeds. Values
            // are assigned one at a time, so a parse exception part-way (non-numeric
            // ntxtGradeRate, ntxtFen or ntxtYuan) leaves the earlier assignments in the singleton,
            // skips UpdateList and returns false.
            try
            {
                List<string> lstsql = new List<string>();
                string tmpCode = string.Empty;


                // Unchecked and indeterminate (null) boxes are stored as false throughout, except
                // IsUseGiftDialog below.
                GlobalSale.GetInstance().CanNgtvStk = cbCanNgtvStk.IsChecked ?? false;
                GlobalSale.GetInstance().IsEnablePrompt = cbEnablePrompt.IsChecked ?? false;

                GlobalSale.GetInstance().IsSltBatchNoSale = cbIsSltBatchNoSale.IsChecked ?? false;
                GlobalSale.GetInstance().CanRcpSale = cbCanRcpSale.IsChecked ?? false;

                // In per-product grade mode the rate is applied to every row of JXC_GOOD_BASEINFO.
                // decimal.Parse reads the text in the current culture and the invariant ToString
                // writes it with a dot, so "1.5" becomes graderate=1.5 in the SQL. The statement
                // is only queued here.
                if (rdGoodGrad.IsChecked.Value)
                {
                    lstsql.Add(string.Format("UPDATE JXC_GOOD_BASEINFO SET graderate={0}", decimal.Parse(ntxtGradeRate.Text.TrimEnd()).ToString(System.Globalization.CultureInfo.InvariantCulture)));
                }

                GlobalSale.GetInstance().IsPtpIntegral = cbIsPtpIntegral.IsChecked ?? false;
                // Parsed again for the singleton. With grade mode off this is the first parse, so
                // invalid text throws here and ends the method with false.
                GlobalSale.GetInstance().GradeRate = decimal.Parse(ntxtGradeRate.Text.TrimEnd());
                GlobalSale.GetInstance().SaleFavorableBuyIn = cbSaleFavorableBuyIn.IsChecked ?? false;

                GlobalSale.GetInstance().IsSellor = cbSellor.IsChecked ?? false;
                GlobalSale.GetInstance().IsAlwaysChangeSellor = cbIsAlwaysChangeSellor.IsChecked ?? false;


                GlobalSale.GetInstance().IsCashBox = cbCashBox.IsChecked ?? false;
                GlobalSale.GetInstance().IsVerifyPrice = cbIsVerifyPrice.IsChecked ?? false;

                GlobalSale.GetInstance().IsRatioSale = cbIsRatioSale.IsChecked ?? false;
                GlobalSale.GetInstance().IsZXYGatherSale = cbIsZXYSale.IsChecked ?? false;

                // TryParse leaves tmprate at 0 for unparseable text, so an invalid entry stores a
                // rate of 0; "95" stores 0.95.
                decimal tmprate = 0.0M;
                decimal.TryParse(this.txtMemberSpecPriceRate.Text, out tmprate);
                GlobalSale.GetInstance().MemberDefaultSpecPriceRate = tmprate / 100;

                // double.TryParse sets its out value to 0 on failure, so a bad entry stores 0 for
                // that coordinate.
                double longitude = 0.0, Latitude = 0.0;
                double.TryParse(this.txtLocation_Longitude.Text, out longitude);
                double.TryParse(this.txtLocation_Latitude.Text, out Latitude);
                GlobalSale.GetInstance().Location_Latitude = Latitude;
                GlobalSale.GetInstance().Location_Longitude = longitude;




                // 1 means per-product grade rate and 2 means yuan/fen mode; if neither radio is
                // checked, IntegraiWay keeps its previous value.
                if (rdGoodGrad.IsChecked.Value)
                {
                    GlobalSale.GetInstance().IntegraiWay = 1;
                }
                else if (rdYuan.IsChecked.Value)
                {
                    GlobalSale.GetInstance().IntegraiWay = 2;
                }

                // Fen and yuan are parsed in either mode, so these boxes must hold numbers even in
                // grade mode; the radio handlers put "0" in them when they disable them.
                GlobalSale.GetInstance().GradeRateFen = decimal.Parse(ntxtFen.Text.TrimEnd());
                GlobalSale.GetInstance().GradeRateYuan = decimal.Parse(ntxtYuan.Text.TrimEnd());

                // SelectedValue is the ComboItem Value from 0 to 4; with nothing selected the
                // style is saved as 0.
                GlobalSale.GetInstance().PrintStyle = ComBoxQType.SelectedValue == null ? 0 : int.Parse(ComBoxQType.SelectedValue.ToString());
                // The port is saved as its displayed text, for example "COM3", which
                // GetModelFromFrm turns back into 3.
                GlobalSale.GetInstance().ComNum = ComKType.Text.TrimEnd();
                GlobalSale.GetInstance().IsFullWindow = cbIsFullWindow.IsChecked ?? false;
                GlobalSale.GetInstance().IsDefaultLastSellor = cbIsDefaultLastSellor.IsChecked ?? false;

                // An indeterminate gift-dialog box defaults to true, unlike every other flag here.
                GlobalSale.GetInstance().IsUseGiftDialog = cbIsUseGiftDialog.IsChecked ?? true;
                GlobalSale.GetInstance().IsGiftSelectBatch = cbIsGiftSelectBatch.IsChecked ?? false;

                // int.TryParse overwrites jifen with 0 when ComBoxJF.Text is not an integer, so
                // empty text stores an IntegralRate of 0.
                int jifen = 1;
                int.TryParse(ComBoxJF.Text, out jifen);
                GlobalSale.GetInstance().IntegralRate = jifen;


                // Written before UpdateList, so this text is kept even when UpdateList fails.
                RegisterHelper.Set(GlobalSale.SpecialDrugSalesKey, this.TxtSpecialDrugSales.Text);
                // UpdateList alone decides the method's result. The queued product update runs
                // only after it reports success, and that update's outcome does not change the
                // return value.
                bool IsSucceed = GlobalSale.GetInstance().UpdateList();
                if (IsSucceed)
                {
                    if (lstsql.Count > 0)
                    {
                        DBHelper.ExecuteNonQueryTran(lstsql);
                    }


                }

                return IsSucceed;
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.Message);
                return false;
            }
        }

        /// <summary>
        /// 验证控件是否填写符合
        /// </summary>
        /// <returns>符合规则——true 不符合——false</returns>
        public bool ValidateControl()
        {
            bool result = false;
            if (string.IsNullOrEmpty(""))
            {
                ShowError("列值不能为空", false);
                result = false;
            }
            else
            {
                result = true;
            }
            return result;
        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // Each guard shows the same failure message and returns; saving needs a selected
            // TabItem because its Name decides what gets saved.
            if (tabControl1 == null)
            {

                ShowError("保存失败！", false);
                return;
            }
            else
            {
                if (tabControl1.SelectedItem == null)
                {

                    ShowError("保存失败！", false);
                    return;
                }
                TabItem tmpBordItem = tabControl1.SelectedItem as TabItem;
                if (tmpBordItem == null)
                {

                    ShowError("保存失败！", false);
                    return;
                }
                // The basic-settings tab saves printers and all GlobalSale values, and the hotkey
                // tab saves hotkeys; a tab with any other name saves nothing.
                if (tmpBordItem.Name.TrimEnd().Equals("tabItemBaseicSystemSet"))
                {

                    string tmpPrintName = (this.ComPrint.Text ?? "").TrimEnd();
                    string tmpPrintOrderName = (this.ComOrderPrint.Text ?? "").TrimEnd();
                    string rcpPrintMachine = this.cmbRcpPrintMachine.Text.Trim();
                    // The PrintDevice table is rewritten when any of the three printer names is
                    // non-empty. With all three empty it is left alone, but PrintConfig below is
                    // still set to the empty names if GetFrmFromModel succeeds.
                    if (!(string.IsNullOrEmpty(tmpPrintName) && string.IsNullOrEmpty(tmpPrintOrderName)) || !string.IsNullOrEmpty(rcpPrintMachine))
                    {
                        List<string> lstSQL = new List<string>();
                        string tmpID = "";

                        // Drops and recreates PrintDevice so that it holds only the one row
                        // inserted next, with a fresh AUTOINCREMENT ID; both statements go to
                        // SQLiteHelper in one list.
                        string tmpSQL = "DROP TABLE PrintDevice;CREATE table PrintDevice(ID integer PRIMARY KEY AUTOINCREMENT NOT NULL,PrintName text,PrintOrderName text,OutRcpPrintMachineName text);";
                        lstSQL.Add(tmpSQL);


                        // Single quotes are doubled so that each name is embedded as an SQLite
                        // string literal: a printer named Shop's becomes 'Shop''s'.
                        string tmpSQL1 = "INSERT into PrintDevice(PrintName,PrintOrderName,OutRcpPrintMachineName)values('" + tmpPrintName.Replace("'", "''") + "','" + tmpPrintOrderName.Replace("'", "''") + "','" + rcpPrintMachine.Replace("'", "''") + "')";
                        lstSQL.Add(tmpSQL1);
                        if (SQLiteHelper.ExecuteNonQuery(lstSQL))
                        {
                            // Only PrintDrive is set after a successful table write; the order and
                            // receipt printer names reach PrintConfig only after GetFrmFromModel
                            // succeeds below.
                            PrintConfig.PrintDrive = tmpPrintName;
                        }
                    }
                    // Runs whether or not the printer table was written, and its result alone
                    // decides which message is shown.
                    bool IsSuccess = GetFrmFromModel();
                    if (IsSuccess)
                    {
                        PrintConfig.PrintDrive = tmpPrintName;


                        PrintConfig.PrintOrderDrive = tmpPrintOrderName;
                        PrintConfig.OutRcpPrintMachineName = rcpPrintMachine;
                        ShowError("保存成功！重新启动程序时值将被刷新", false);
                    }
                    else
                        ShowError("保存失败！", false);
                }
                else if (tmpBordItem.Name.TrimEnd().Equals("tabItemHostKeySetting"))
                {
                    PageHotKeySettings iPageHostKeySetting = FrameHotKey.Content as PageHotKeySettings;
                    if (iPageHostKeySetting != null)
                    {

                        // The hotkey list comes from the hosted page's HotKeyItems ItemsSource, so
                        // the edits made in that page are what get saved.
                        System.Collections.ObjectModel.ObservableCollection<HotKeyModel> tmpHotKeys = iPageHostKeySetting.win.HotKeyItems.ItemsSource as System.Collections.ObjectModel.ObservableCollection<HotKeyModel>;

                        List<string> lstSQL = new List<string>();
                        // One UPDATE per hotkey, keyed by ID. Flags become 1 or 0, and Name and
                        // SelectKey are trimmed at the end with quotes doubled. A hotkey whose ID
                        // has no row is not added, since only UPDATE is issued.
                        for (int i = 0; i < tmpHotKeys.Count; i++)
                        {
                            string tmpSQL = @"UPDATE HotKey SET "
                                 + " Name='" + tmpHotKeys[i].Name.TrimEnd().Replace("'", "''") + @"'"
                                 + ", IsUsable=" + (tmpHotKeys[i].IsUsable ? "1" : "0") + @""
                                 + ", IsSelectCtrl=" + (tmpHotKeys[i].IsSelectCtrl ? "1" : "0") + @""
                                 + ", IsSelectAlt=" + (tmpHotKeys[i].IsSelectAlt ? "1" : "0") + @""
                                 + ", IsSelectShift=" + (tmpHotKeys[i].IsSelectShift ? "1" : "0") + @""
                                 + ", SelectKey='" + (tmpHotKeys[i].SelectKey).TrimEnd().Replace("'", "''") + @"'"
                                 + " WHERE (ID=" + tmpHotKeys[i].ID.ToString() + ")";
                            lstSQL.Add(tmpSQL);
                        }
                        if (lstSQL.Count > 0)
                        {
                            // The database write happens before the configuration file is saved,
                            // and its result does not change the message shown.
                            SQLiteHelper.ExecuteNonQuery(lstSQL);
                        }

                        // A false result from SaveHotKeySet is reported as a partial save caused
                        // by conflicting keys.
                        if (iPageHostKeySetting.SaveHotKeySet())//保存至配置文件
                        {
                            ShowError("快捷键保存成功,立即生效！", false);//保存快捷键成功
                        }
                        else
                        {
                            ShowError("快捷键部分保存成功！其中部分快捷键存在冲突！", false);
                        }
                    }
                }
                return;
            }
        }

        private void btnCancle_Click(object sender, RoutedEventArgs e)
        {
            // Closes the integral-cycle panel and its mask without saving; the checkboxes keep
            // their state until SelectDate_Click reloads them from GlobalSale.
            this.DoubleIntegral.Visibility = Visibility.Hidden;
            this.masklayer.Visibility = Visibility.Hidden;
        }

        private void btnCancleM_Click(object sender, RoutedEventArgs e)
        {
            // Closes the member special-price panel and its mask without saving;
            // PriceSelectDate_Click reloads the boxes the next time it opens.
            this.MemberSpecPrice.Visibility = Visibility.Hidden;
            this.masklayer.Visibility = Visibility.Hidden;
        }
        private void rdYuan_Click(object sender, RoutedEventArgs e)
        {
            // Keeps the two integral radios mutually exclusive by hand and enables only the inputs
            // of the chosen mode. Choosing yuan mode also zeroes ntxtGradeRate, so GetFrmFromModel
            // later stores a GradeRate of 0.
            if (rdYuan.IsChecked.Value)
            {
                ntxtYuan.IsEnabled = true;
                ntxtFen.IsEnabled = true;
                rdGoodGrad.IsChecked = false;
                ntxtGradeRate.Text = "0";
                ntxtGradeRate.IsEnabled = false;
            }
            else
            {
                ntxtYuan.IsEnabled = false;
                ntxtFen.IsEnabled = false;
                ntxtGradeRate.IsEnabled = true;
                rdGoodGrad.IsChecked = true;
            }
            // Any radio click ends the just-loaded state, so later rdGoodGrad clicks show the
            // warning.
            firstLoad = false;
        }

        private void rdGoodGrad_Click(object sender, RoutedEventArgs e)
        {
            // Switching to grade mode zeroes the yuan and fen boxes, which GetFrmFromModel then
            // saves as 0. The warning is inline only and does not block the change.
            if (rdGoodGrad.IsChecked.Value)
            {
                ntxtGradeRate.IsEnabled = true;
                rdYuan.IsChecked = false;
                ntxtYuan.Text = "0";
                ntxtYuan.IsEnabled = false;
                ntxtFen.Text = "0";
                ntxtFen.IsEnabled = false;
                if (!firstLoad)
                {
                    ShowError("将会修改所有商品的积分系数，请谨慎操作！", false);
                }
            }
            else
            {
                ntxtGradeRate.Text = "0";
                ntxtGradeRate.IsEnabled = false;
                rdYuan.IsChecked = true;
                ntxtYuan.IsEnabled = true;
                ntxtFen.IsEnabled = true;
            }
            firstLoad = false;
        }

        private void ComBoxQType_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Shows the COM-port chooser only for print style 3, the entry built with Value 3 on
            // load. A null SelectedValue or an unparseable value hides it, and the null check on
            // ComBoxQType covers the handler running before that field is assigned.
            if (ComBoxQType == null)
            {
                COMChose.Visibility = Visibility.Hidden;
            }
            else
            {
                if (ComBoxQType.SelectedValue == null)
                {
                    COMChose.Visibility = Visibility.Hidden;
                }
                else
                {
                    try
                    {
                        int tmpPirntStyle = int.Parse(ComBoxQType.SelectedValue.ToString());
                        if (tmpPirntStyle == 3)
                        {
                            COMChose.Visibility = Visibility.Visible;
                        }
                        else
                        {
                            COMChose.Visibility = Visibility.Hidden;
                        }
                    }
                    catch (Exception ex)
                    {
                        Debug.WriteLine(ex.Message);
                        COMChose.Visibility = Visibility.Hidden;
                    }
                }
            }
        }

        private void btnDesign_Click(object sender, RoutedEventArgs e)
        {
            // Registers a one-element list holding a default SaleInfoMain under a fixed
            // data-source name so the FastReport designer can show its fields. The report starts
            // empty, and nothing here saves it.
            Report report1 = new Report();
            List<SaleInfoMain> testlist = new List<SaleInfoMain>();
            SaleInfoMain main = new SaleInfoMain();
            testlist.Add(main);
            report1.RegisterData(testlist, "销售单据");

            report1.Design();
        }

        private void btnPrintTemplateDown_Click(object sender, RoutedEventArgs e)
        {
            // Opens the template window modally; this page makes no use of its result.
            WinPrintTemplate wndPrintTS = new WinPrintTemplate();
            wndPrintTS.ShowDialog();
        }

        private void CheckDate(string dates)
        {
        }

        private void SelectDate_Click(object sender, RoutedEventArgs e)
        {
            // Prepares the integral-cycle panel: ticks week and month boxes from
            // GlobalSale.IntegralCycle, recomputes the two select-all boxes, then shows the panel
            // over masklayer. An empty cycle unticks everything through the UnChecked helpers
            // instead.
            var dm = GlobalSale.GetInstance().IntegralCycle;
            if (!string.IsNullOrEmpty(dm))
            {
                // The stored list ends with a comma, so Split yields a trailing empty token:
                // "A,B," gives A, B and "", and the empty token can only match a box with empty
                // content.
                var ds = dm.Split(',');

                // Week boxes are synced only when the list contains the week marker character;
                // otherwise they keep the state they had the last time the panel was open.
                if (dm.Contains("周"))
                {
                    if (this.Work != null)
                    {
                        if (this.Work.Children != null && this.Work.Children.Count > 0)
                        {
                            for (int i = 0; i < this.Work.Children.Count; i++)
                            {
                                if (this.Work.Children[i] is CheckBox)
                                {
                                    var tmpbox = this.Work.Children[i] as CheckBox;
                                    if (tmpbox != null)
                                    {
                                        // A box ends checked exactly when some token equals its
                                        // content. A mismatch sets it false, and a match sets it
                                        // true and stops the scan.
                                        foreach (var m in ds)
                                        {
                                            if (m.Equals((tmpbox.Content ?? "").ToString()))
                                            {
                                                tmpbox.IsChecked = true;
                                                break;
                                            }
                                            else
                                            {
                                                tmpbox.IsChecked = false;
                                            }

                                        }
                                    }



                                }
                            }
                        }
                    }
                }

                // Month boxes sit inside StackPanel rows of Month rather than directly under it,
                // so this loop goes two levels deep. They are synced for every non-empty cycle.
                if (this.Month != null)
                {
                    if (this.Month.Children != null && this.Month.Children.Count > 0)
                    {
                        for (int i = 0; i < this.Month.Children.Count; i++)
                        {
                            if (this.Month.Children[i] is StackPanel)
                            {
                                var tmpsp = this.Month.Children[i] as StackPanel;
                                if (tmpsp != null)
                                {
                                    if (tmpsp.Children != null)
                                    {
                                        for (int j = 0; j < tmpsp.Children.Count; j++)
                                        {
                                            if (tmpsp.Children[j] is CheckBox)
                                            {
                                                var tmpbox = (tmpsp.Children[j] as CheckBox);
                                                if (tmpbox != null)
                                                {
                                                    foreach (var m in ds)
                                                    {
                                                        if (m.Equals((tmpbox.Content ?? "").ToString()))
                                                        {
                                                            tmpbox.IsChecked = true;
                                                            break;
                                                        }
                                                        else
                                                        {
                                                            tmpbox.IsChecked = false;
                                                        }

                                                    }
                                                }



                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }


            }
            else
            {
                WAll_UnChecked(null, null);
                MAll_UnChecked(null, null);
            }

            // WAll becomes checked only if every CheckBox under Work, apart from the select-all
            // box, is checked; WAll is left untouched when Work has no children.
            if (this.Work != null)
            {
                if (this.Work.Children != null && this.Work.Children.Count > 0)
                {
                    bool tmpIsCheck = true;
                    for (int i = 0; i < this.Work.Children.Count; i++)
                    {
                        if (this.Work.Children[i] is CheckBox)
                        {
                            var tmpbox = this.Work.Children[i] as CheckBox;
                            if (tmpbox == null)
                            {
                                tmpIsCheck = false;
                                break;
                            }
                            if (!(tmpbox.IsChecked ?? false) && ((tmpbox.Content ?? "").ToSafeString() != "全选"))
                            {
                                tmpIsCheck = false;
                                break;
                            }
                        }
                    }
                    this.WAll.IsChecked = tmpIsCheck;
                }
            }


            // The same rule applies to MAll across all month rows, except that MAll is always
            // assigned, so it is set true when Month holds no checkbox. The break leaves only the
            // current row, but once the flag is false it stays false.
            bool tmpIsCheck1 = true;
            if (this.Month != null)
            {
                if (this.Month.Children != null && this.Month.Children.Count > 0)
                {

                    for (int i = 0; i < this.Month.Children.Count; i++)
                    {
                        if (this.Month.Children[i] is StackPanel)
                        {
                            var tmpsp = this.Month.Children[i] as StackPanel;
                            if (tmpsp != null)
                            {
                                if (tmpsp.Children != null)
                                {
                                    for (int j = 0; j < tmpsp.Children.Count; j++)
                                    {
                                        if (tmpsp.Children[j] is CheckBox)
                                        {
                                            var tmpbox = (tmpsp.Children[j] as CheckBox);
                                            if (tmpbox == null)
                                            {
                                                tmpIsCheck1 = false;
                                                break;
                                            }
                                            if (!(tmpbox.IsChecked ?? false) && ((tmpbox.Content ?? "").ToSafeString() != "全选"))
                                            {
                                                tmpIsCheck1 = false;
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            this.MAll.IsChecked = tmpIsCheck1;


            // The mask is shown before the panel; btnCancle_Click hides both again.
            this.masklayer.Visibility = System.Windows.Visibility.Visible;
            this.DoubleIntegral.Visibility = System.Windows.Visibility.Visible;
        }

        private void PriceSelectDate_Click(object sender, RoutedEventArgs e)
        {
            // Mirrors SelectDate_Click for the member special-price panel: it reads
            // GlobalSale.MemberDefaultSpecPriceDay and drives MWork, MMonth, MWAll and MMAll,
            // showing MemberSpecPrice at the end.
            var dm = GlobalSale.GetInstance().MemberDefaultSpecPriceDay;
            if (!string.IsNullOrEmpty(dm))
            {
                var ds = dm.Split(',');

                if (dm.Contains("周"))
                {
                    if (this.MWork != null)
                    {
                        if (this.MWork.Children != null && this.MWork.Children.Count > 0)
                        {
                            for (int i = 0; i < this.MWork.Children.Count; i++)
                            {
                                if (this.MWork.Children[i] is CheckBox)
                                {
                                    var tmpbox = this.MWork.Children[i] as CheckBox;
                                    if (tmpbox != null)
                                    {
                                        foreach (var m in ds)
                                        {
                                            if (m.Equals((tmpbox.Content ?? "").ToString()))
                                            {
                                                tmpbox.IsChecked = true;
                                                break;
                                            }
                                            else
                                            {
                                                tmpbox.IsChecked = false;
                                            }

                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                if (this.MMonth != null)
                {
                    if (this.MMonth.Children != null && this.MMonth.Children.Count > 0)
                    {
                        for (int i = 0; i < this.MMonth.Children.Count; i++)
                        {
                            if (this.MMonth.Children[i] is StackPanel)
                            {
                                var tmpsp = this.MMonth.Children[i] as StackPanel;
                                if (tmpsp != null)
                                {
                                    if (tmpsp.Children != null)
                                    {
                                        for (int j = 0; j < tmpsp.Children.Count; j++)
                                        {
                                            if (tmpsp.Children[j] is CheckBox)
                                            {
                                                var tmpbox = (tmpsp.Children[j] as CheckBox);
                                                if (tmpbox != null)
                                                {
                                                    foreach (var m in ds)
                                                    {
                                                        if (m.Equals((tmpbox.Content ?? "").ToString()))
                                                        {
                                                            tmpbox.IsChecked = true;
                                                            break;
                                                        }
                                                        else
                                                        {
                                                            tmpbox.IsChecked = false;
                                                        }

                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                MWAll_UnChecked(null, null);
                MMAll_UnChecked(null, null);
            }

            if (this.MWork != null)
            {
                if (this.MWork.Children != null && this.MWork.Children.Count > 0)
                {
                    bool tmpIsCheck = true;
                    for (int i = 0; i < this.MWork.Children.Count; i++)
                    {
                        if (this.MWork.Children[i] is CheckBox)
                        {
                            var tmpbox = this.MWork.Children[i] as CheckBox;
                            if (tmpbox == null)
                            {
                                tmpIsCheck = false;
                                break;
                            }
                            if (!(tmpbox.IsChecked ?? false) && ((tmpbox.Content ?? "").ToSafeString() != "全选"))
                            {
                                tmpIsCheck = false;
                                break;
                            }
                        }
                    }
                    this.MWAll.IsChecked = tmpIsCheck;
                }
            }


            bool tmpIsCheck1 = true;
            if (this.MMonth != null)
            {
                if (this.MMonth.Children != null && this.MMonth.Children.Count > 0)
                {

                    for (int i = 0; i < this.MMonth.Children.Count; i++)
                    {
                        if (this.MMonth.Children[i] is StackPanel)
                        {
                            var tmpsp = this.MMonth.Children[i] as StackPanel;
                            if (tmpsp != null)
                            {
                                if (tmpsp.Children != null)
                                {
                                    for (int j = 0; j < tmpsp.Children.Count; j++)
                                    {
                                        if (tmpsp.Children[j] is CheckBox)
                                        {
                                            var tmpbox = (tmpsp.Children[j] as CheckBox);
                                            if (tmpbox == null)
                                            {
                                                tmpIsCheck1 = false;
                                                break;
                                            }
                                            if (!(tmpbox.IsChecked ?? false) && ((tmpbox.Content ?? "").ToSafeString() != "全选"))
                                            {
                                                tmpIsCheck1 = false;
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            this.MMAll.IsChecked = tmpIsCheck1;


            this.masklayer.Visibility = System.Windows.Visibility.Visible;
            this.MemberSpecPrice.Visibility = System.Windows.Visibility.Visible;
        }

        private void btnMemberSpePrice_Click(object sender, RoutedEventArgs e)
        {
            // Builds a comma-terminated list from the checked week boxes and then the checked
            // month boxes, skipping the select-all box and empty labels. Checked "A" and "B" give
            // "A,B,", and nothing checked gives an empty string.
            string str = "";
            if (MWork != null)
            {
                if (MWork.Children != null && MWork.Children.Count > 0)
                {
                    for (int i = 0; i < MWork.Children.Count; i++)
                    {
                        if (MWork.Children[i] is CheckBox)
                        {
                            var tmpbox = MWork.Children[i] as CheckBox;

                            // Week entries come first in child order, followed by month entries
                            // row by row, so the saved order follows the panel layout.
                            if (tmpbox.IsChecked ?? false)
                            {
                                string s = (tmpbox.Content ?? "").ToString().TrimEnd();
                                if (!s.Equals("全选") && !string.IsNullOrEmpty(s))
                                    str += s + ",";
                            }
                        }
                    }
                }
            }
            if (MMonth != null)
            {
                if (MMonth.Children != null && MMonth.Children.Count > 0)
                {
                    for (int i = 0; i < MMonth.Children.Count; i++)
                    {
                        if (MMonth.Children[i] is StackPanel)
                        {
                            var tmpsp = (MMonth.Children[i] as StackPanel);
                            if (tmpsp != null)
                            {
                                if (tmpsp.Children != null)
                                {
                                    for (int j = 0; j < tmpsp.Children.Count; j++)
                                    {
                                        if (tmpsp.Children[j] is CheckBox)
                                        {
                                            var tmpbox = (tmpsp.Children[j] as CheckBox);
                                            if (tmpbox.IsChecked ?? false)
                                            {
                                                string s = (tmpbox.Content ?? "").ToString().TrimEnd();
                                                if (!s.Equals("全选") && !string.IsNullOrEmpty(s))
                                                    str += s + ",";
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            bool ftag = false;

            string tsql = @"update jxc_s_dataparam set ColumnValue='" + str.Replace("'", "''") + @"' where ColumnName = 'MemberDefaultSpecPriceDay' ";

            // An update that touches no row means the parameter does not exist yet, so the insert
            // below creates it with type string. If both report 0 rows the save fails, and
            // GlobalSale keeps the old value.
            var count = DBHelper.ExecuteNonQuery(tsql);

            if (count > 0)
            {
                ftag = true;
            }
            else
            {
                string tsql1 = @"insert into jxc_s_dataparam(Comment,ColumnName,ColumnValue,ColumnType)values('会员默认周期特价日'," + @"'MemberDefaultSpecPriceDay','" + str.Replace("'", "''") + @"','string')";

                if (DBHelper.ExecuteNonQuery(tsql1) > 0)
                {
                    ftag = true;
                }
            }

            if (ftag)
            {
                // The singleton is updated only after a successful write, so PriceSelectDate_Click
                // shows exactly what was stored.
                GlobalSale.GetInstance().MemberDefaultSpecPriceDay = str;
                ShowError("保存成功");
            }
            else
            {
                ShowError("保存失败");
            }
        }

        private void btnIntegral_Click(object sender, RoutedEventArgs e)
        {
            // Does the same collection and upsert as btnMemberSpePrice_Click, but over Work and
            // Month, stored under IntegralCycle; SelectDate_Click reads that value back through
            // GlobalSale.
            string str = "";
            if (Work != null)
            {
                if (Work.Children != null && Work.Children.Count > 0)
                {
                    for (int i = 0; i < Work.Children.Count; i++)
                    {
                        if (Work.Children[i] is CheckBox)
                        {
                            var tmpbox = Work.Children[i] as CheckBox;

                            if (tmpbox.IsChecked ?? false)
                            {
                                string s = (tmpbox.Content ?? "").ToString().TrimEnd();
                                if (!s.Equals("全选") && !string.IsNullOrEmpty(s))
                                    str += s + ",";
                            }
                        }
                    }
                }
            }
            if (Month != null)
            {
                if (Month.Children != null && Month.Children.Count > 0)
                {
                    for (int i = 0; i < Month.Children.Count; i++)
                    {
                        if (Month.Children[i] is StackPanel)
                        {
                            var tmpsp = (Month.Children[i] as StackPanel);
                            if (tmpsp != null)
                            {
                                if (tmpsp.Children != null)
                                {
                                    for (int j = 0; j < tmpsp.Children.Count; j++)
                                    {
                                        if (tmpsp.Children[j] is CheckBox)
                                        {
                                            var tmpbox = (tmpsp.Children[j] as CheckBox);
                                            if (tmpbox.IsChecked ?? false)
                                            {
                                                string s = (tmpbox.Content ?? "").ToString().TrimEnd();
                                                if (!s.Equals("全选") && !string.IsNullOrEmpty(s))
                                                    str += s + ",";
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            bool ftag = false;

            // Same update-then-insert sequence as for the member days: a zero-row update falls
            // through to creating the IntegralCycle row.
            string tsql = @"update jxc_s_dataparam set ColumnValue='" + str.Replace("'", "''") + @"' where ColumnName = 'IntegralCycle' ";

            var count = DBHelper.ExecuteNonQuery(tsql);

            if (count > 0)
            {
                ftag = true;
            }
            else
            {
                string tsql1 = @"insert into jxc_s_dataparam(Comment,ColumnName,ColumnValue,ColumnType)values('积分周期'," + @"'IntegralCycle','" + str.Replace("'", "''") + @"','string')";

                if (DBHelper.ExecuteNonQuery(tsql1) > 0)
                {
                    ftag = true;
                }
            }

            if (ftag)
            {
                GlobalSale.GetInstance().IntegralCycle = str;
                ShowError("保存成功");
            }
            else
            {
                ShowError("保存失败");
            }
        }


        private void btnWAll_Click(object sender, RoutedEventArgs e)
        {
            // Applies the sender's state to every CheckBox directly under Work, which includes the
            // sender itself when it is one of those children; a null IsChecked counts as false.
            var tmpflag = (sender as CheckBox).IsChecked ?? false;
            if (this.Work != null)
            {
                if (this.Work.Children != null && this.Work.Children.Count > 0)
                {
                    for (int i = 0; i < this.Work.Children.Count; i++)
                    {
                        if (this.Work.Children[i] is CheckBox)
                        {
                            var tmpbox = (this.Work.Children[i] as CheckBox);
                            if (tmpbox != null)
                            {
                                tmpbox.IsChecked = tmpflag;
                            }
                        }
                    }
                }
            }
        }

        private void btnMWAll_Click(object sender, RoutedEventArgs e)
        {
            // Same as btnWAll_Click for the member-price week boxes under MWork.
            var tmpflag = (sender as CheckBox).IsChecked ?? false;
            if (this.MWork != null)
            {
                if (this.MWork.Children != null && this.MWork.Children.Count > 0)
                {
                    for (int i = 0; i < this.MWork.Children.Count; i++)
                    {
                        if (this.MWork.Children[i] is CheckBox)
                        {
                            var tmpbox = (this.MWork.Children[i] as CheckBox);
                            if (tmpbox != null)
                            {
                                tmpbox.IsChecked = tmpflag;
                            }
                        }
                    }
                }
            }
        }

        private void btnMAll_Click(object sender, RoutedEventArgs e)
        {
            // Same as btnWAll_Click for the month grid, walking each StackPanel row of Month.
            var tmpflag = (sender as CheckBox).IsChecked ?? false;
            if (this.Month != null)
            {
                if (this.Month.Children != null && this.Month.Children.Count > 0)
                {
                    for (int i = 0; i < this.Month.Children.Count; i++)
                    {
                        if (this.Month.Children[i] is StackPanel)
                        {
                            var tmpsp = (this.Month.Children[i] as StackPanel);
                            if (tmpsp != null)
                            {
                                if (tmpsp.Children != null)
                                {
                                    for (int j = 0; j < tmpsp.Children.Count; j++)
                                    {
                                        if (tmpsp.Children[j] is CheckBox)
                                        {
                                            var tmpbox = (tmpsp.Children[j] as CheckBox);
                                            tmpbox.IsChecked = tmpflag;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        private void btnMMAll_Click(object sender, RoutedEventArgs e)
        {
            // Same as btnMAll_Click for the member-price month rows under MMonth.
            var tmpflag = (sender as CheckBox).IsChecked ?? false;
            if (this.MMonth != null)
            {
                if (this.MMonth.Children != null && this.MMonth.Children.Count > 0)
                {
                    for (int i = 0; i < this.MMonth.Children.Count; i++)
                    {
                        if (this.MMonth.Children[i] is StackPanel)
                        {
                            var tmpsp = (this.MMonth.Children[i] as StackPanel);
                            if (tmpsp != null)
                            {
                                if (tmpsp.Children != null)
                                {
                                    for (int j = 0; j < tmpsp.Children.Count; j++)
                                    {
                                        if (tmpsp.Children[j] is CheckBox)
                                        {
                                            var tmpbox = (tmpsp.Children[j] as CheckBox);
                                            tmpbox.IsChecked = tmpflag;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }


        private void Box_Checked(object sender, RoutedEventArgs e)
        {
            // Clears WAll whenever the sending day box is unchecked, so the select-all box stops
            // claiming every day once one is removed; a checked sender changes nothing.
            var tmpflag = (sender as CheckBox).IsChecked ?? false;
            if (tmpflag)
            {

            }
            else
            {
                this.WAll.IsChecked = false;
            }
        }
        private void WBox_Checked(object sender, RoutedEventArgs e)
        {
            // Same rule for the member-price week boxes: unchecking one clears MWAll.
            var tmpflag = (sender as CheckBox).IsChecked ?? false;
            if (!tmpflag)
            {
                this.MWAll.IsChecked = false;
            }
        }


        private void WAll_Checked(object sender, RoutedEventArgs e)
        {
            // Checks every CheckBox directly under Work; rows nested in panels are not reached.
            if (this.Work != null)
            {
                if (this.Work.Children != null && this.Work.Children.Count > 0)
                {
                    for (int i = 0; i < this.Work.Children.Count; i++)
                    {
                        if (this.Work.Children[i] is CheckBox)
                        {
                            var tmpbox = (this.Work.Children[i] as CheckBox);
                            if (tmpbox != null)
                            {
                                tmpbox.IsChecked = true;
                            }
                        }
                    }
                }
            }
        }

        private void MWAll_Checked(object sender, RoutedEventArgs e)
        {
            // Checks every CheckBox directly under MWork.
            if (this.MWork != null)
            {
                if (this.MWork.Children != null && this.MWork.Children.Count > 0)
                {
                    for (int i = 0; i < this.MWork.Children.Count; i++)
                    {
                        if (this.MWork.Children[i] is CheckBox)
                        {
                            var tmpbox = (this.MWork.Children[i] as CheckBox);
                            if (tmpbox != null)
                            {
                                tmpbox.IsChecked = true;
                            }
                        }
                    }
                }
            }
        }
        private void WAll_UnChecked(object sender, RoutedEventArgs e)
        {
            // Unchecks every week box. SelectDate_Click calls it with null arguments to reset the
            // panel for an empty cycle, so it must not use sender or e.
            if (this.Work != null)
            {
                if (this.Work.Children != null && this.Work.Children.Count > 0)
                {
                    for (int i = 0; i < this.Work.Children.Count; i++)
                    {
                        if (this.Work.Children[i] is CheckBox)
                        {
                            var tmpbox = (this.Work.Children[i] as CheckBox);
                            if (tmpbox != null)
                            {
                                tmpbox.IsChecked = false;
                            }
                        }
                    }
                }
            }
        }
        private void MWAll_UnChecked(object sender, RoutedEventArgs e)
        {
            // Member-price counterpart; PriceSelectDate_Click calls it with null arguments for an
            // empty stored list.
            if (this.MWork != null)
            {
                if (this.MWork.Children != null && this.MWork.Children.Count > 0)
                {
                    for (int i = 0; i < this.MWork.Children.Count; i++)
                    {
                        if (this.MWork.Children[i] is CheckBox)
                        {
                            var tmpbox = (this.MWork.Children[i] as CheckBox);
                            if (tmpbox != null)
                            {
                                tmpbox.IsChecked = false;
                            }
                        }
                    }
                }
            }
        }
        private void MBox_Checked(object sender, RoutedEventArgs e)
        {
            // Unchecking any month box clears MAll.
            var tmpflag = (sender as CheckBox).IsChecked ?? false;
            if (!tmpflag)
            {
                this.MAll.IsChecked = false;
            }
        }
        private void MMBox_Checked(object sender, RoutedEventArgs e)
        {
            // Unchecking any member-price month box clears MMAll.
            var tmpflag = (sender as CheckBox).IsChecked ?? false;
            if (!tmpflag)
            {
                this.MMAll.IsChecked = false;
            }
        }

        private void MAll_Checked(object sender, RoutedEventArgs e)
        {
            if (this.Month != null)
            {
                if (this.Month.Children != null && this.Month.Children.Count > 0)
                {
                    bool tmpflag = true;
                    // Round-trips MAll's state through its own text, so tmpflag ends equal to
                    // MAll.IsChecked, with null counting as false; every month box is then set to
                    // it.
                    bool.TryParse((MAll.IsChecked ?? false).ToString(), out tmpflag);


                    for (int i = 0; i < this.Month.Children.Count; i++)
                    {
                        if (this.Month.Children[i] is StackPanel)
                        {
                            var tmpsp = (this.Month.Children[i] as StackPanel);
                            if (tmpsp != null)
                            {
                                if (tmpsp.Children != null)
                                {
                                    for (int j = 0; j < tmpsp.Children.Count; j++)
                                    {

                                        if (tmpsp.Children[j] is CheckBox)
                                        {
                                            var tmpbox = (tmpsp.Children[j] as CheckBox);
                                            tmpbox.IsChecked = tmpflag;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        private void MAll_UnChecked(object sender, RoutedEventArgs e)
        {
            // Unchecks all month boxes; SelectDate_Click uses it directly with null arguments.
            if (this.Month != null)
            {
                if (this.Month.Children != null && this.Month.Children.Count > 0)
                {
                    for (int i = 0; i < this.Month.Children.Count; i++)
                    {
                        if (this.Month.Children[i] is StackPanel)
                        {
                            var tmpsp = (this.Month.Children[i] as StackPanel);
                            if (tmpsp != null)
                            {
                                if (tmpsp.Children != null)
                                {
                                    for (int j = 0; j < tmpsp.Children.Count; j++)
                                    {
                                        if (tmpsp.Children[j] is CheckBox)
                                        {
                                            var tmpbox = (tmpsp.Children[j] as CheckBox);
                                            tmpbox.IsChecked = false;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        private void MMAll_Checked(object sender, RoutedEventArgs e)
        {
            if (this.MMonth != null)
            {
                if (this.MMonth.Children != null && this.MMonth.Children.Count > 0)
                {
                    bool tmpflag = true;
                    // Same round-trip as in MAll_Checked: the member-price month boxes follow
                    // MMAll's current state.
                    bool.TryParse((MMAll.IsChecked ?? false).ToString(), out tmpflag);

                    for (int i = 0; i < this.MMonth.Children.Count; i++)
                    {
                        if (this.MMonth.Children[i] is StackPanel)
                        {
                            var tmpsp = (this.MMonth.Children[i] as StackPanel);
                            if (tmpsp != null)
                            {
                                if (tmpsp.Children != null)
                                {
                                    for (int j = 0; j < tmpsp.Children.Count; j++)
                                    {
                                        if (tmpsp.Children[j] is CheckBox)
                                        {
                                            var tmpbox = (tmpsp.Children[j] as CheckBox);
                                            tmpbox.IsChecked = tmpflag;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        private void MMAll_UnChecked(object sender, RoutedEventArgs e)
        {
            // Unchecks all member-price month boxes; PriceSelectDate_Click uses it with null
            // arguments.
            if (this.MMonth != null)
            {
                if (this.MMonth.Children != null && this.MMonth.Children.Count > 0)
                {
                    for (int i = 0; i < this.MMonth.Children.Count; i++)
                    {
                        if (this.MMonth.Children[i] is StackPanel)
                        {
                            var tmpsp = (this.MMonth.Children[i] as StackPanel);
                            if (tmpsp != null)
                            {
                                if (tmpsp.Children != null)
                                {
                                    for (int j = 0; j < tmpsp.Children.Count; j++)
                                    {
                                        if (tmpsp.Children[j] is CheckBox)
                                        {
                                            var tmpbox = (tmpsp.Children[j] as CheckBox);
                                            tmpbox.IsChecked = false;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        private void CanNgtvStk_Checked(object sender, RoutedEventArgs e)
        {
            // The sender may stay checked only while cbIsSltBatchNoSale is checked; otherwise the
            // tick is undone at once. IsChecked.Value throws if either box is indeterminate.
            var tmpCheckBox = sender as CheckBox;
            if (tmpCheckBox == null)
            {
                return;
            }
            if (tmpCheckBox.IsChecked.Value)
            {
                if (!this.cbIsSltBatchNoSale.IsChecked.Value)
                {
                    tmpCheckBox.IsChecked = false;
                }
            }
        }


        private void cbSellor_Checked(object sender, RoutedEventArgs e)
        {
            // cbIsAlwaysChangeSellor can be edited only while cbSellor is unchecked; its checked
            // value is kept and still saved by GetFrmFromModel.
            this.cbIsAlwaysChangeSellor.IsEnabled = !cbSellor.IsChecked.Value;
        }




        /// <summary>
        /// 跳转第三方程序设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExtAppSet_Click(object sender, RoutedEventArgs e)
        {
            var openFileDialog = new System.Windows.Forms.OpenFileDialog();

            // Starts the dialog at the current path. On OK only the GlobalSale value changes; this
            // method writes nothing to disk or to the database.
            openFileDialog.FileName = GlobalSale.GetInstance().ExtensionProgramPath;
            openFileDialog.Filter = "APP files (*.exe)|*.exe|All files (*.*)|*.*";
            if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                GlobalSale.GetInstance().ExtensionProgramPath = openFileDialog.FileName;
            }
        }

        private void btnSusPrintSet_Click(object sender, RoutedEventArgs e)
        {
            // The default template lives under the program folder's PrintTemplate/frx, created
            // here if missing, and is used when no ini file exists.
            string DefaultfilePath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PrintTemplate/frx/");
            if (!Directory.Exists(DefaultfilePath))
            {
                Directory.CreateDirectory(DefaultfilePath);
            }
            string filePath = System.IO.Path.Combine(DefaultfilePath, "SusPrint.frx");

            // SusPrintTemp.ini under the user's Documents\ElralorSale holds only the full path of the
            // chosen suspended-order template. When present, it overrides the default as the
            // dialog's start location.
            string DefaultIniPath = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), @"ElralorSale");
            //我文档中YjlSale目录
            String Path = System.IO.Path.Combine(DefaultIniPath, @"SusPrintTemp.ini");//ini路径

            if (File.Exists(Path))
            {//如果ini文件存在，进行赋值操作                
                // The ini content is taken whole as the path, without trimming, so the file must
                // contain nothing but the path.
                using (FileStream fs = File.OpenRead(Path))
                {
                    using (StreamReader sr = new StreamReader(fs, Encoding.UTF8))
                    {
                        //装载内容
                        filePath = sr.ReadToEnd();
                    }
                }
            }

            var openFileDialog = new System.Windows.Forms.OpenFileDialog();

            // Each part of the stored path is applied only if it exists: a missing folder leaves
            // the dialog's default start folder, and a missing file leaves the file name empty.
            if (Directory.Exists(System.IO.Path.GetDirectoryName(filePath)))
            {
                openFileDialog.InitialDirectory = System.IO.Path.GetDirectoryName(filePath);
            }
            if (File.Exists(filePath))
            {
                openFileDialog.FileName = System.IO.Path.GetFileName(filePath);
            }
            // Cancel returns without touching the ini file.
            if (!(openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK))
            {
                return;
            }
            else
            {

                try
                {
                    // Deletes the old file and creates the folder if needed, so the recreated file
                    // ends up holding only the new path.
                    if (File.Exists(Path))
                    {
                        File.Delete(Path);
                    }
                    if (!Directory.Exists(DefaultIniPath))
                    {
                        Directory.CreateDirectory(DefaultIniPath);
                    }

                    using (FileStream fs = File.Create(Path))
                    {
                        string text = openFileDialog.FileName;
                        // The true argument to UTF8Encoding only affects the preamble, which
                        // GetBytes does not emit, so the file holds bare UTF-8 bytes that the
                        // UTF-8 reader above decodes.
                        byte[] t1 = new UTF8Encoding(true).GetBytes(text);
                        fs.Write(t1, 0, t1.Length);
                    }
                }
                catch
                {
                    // Any I/O error during the write is reported here. A failure after the delete
                    // leaves no ini file, so the default template path is used next time.
                    System.Windows.Forms.MessageBox.Show("保存失败");
                }

            }
        }

        private void btnSalePrintSet_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Picks the sale print template and stores its absolute path under
                // SalePrintTemplateKey. It starts from the PrintTemplate/POS folder, or from the
                // stored path when the key exists.
                string str = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PrintTemplate/POS/");
                if (RegisterHelper.IsExists(GlobalSale.SalePrintTemplateKey))
                {
                    str = RegisterHelper.Get(GlobalSale.SalePrintTemplateKey);
                }

                var dila = new System.Windows.Forms.OpenFileDialog();
                // For the default folder path, which ends in a slash, GetDirectoryName returns
                // that folder itself, so the dialog opens inside POS; for a stored file path it
                // opens that file's folder.
                dila.InitialDirectory = System.IO.Path.GetDirectoryName(str);
                dila.Multiselect = false;

                // The file name is preselected only when the stored value points to an existing
                // file.
                if (File.Exists(str))
                {
                    dila.FileName = System.IO.Path.GetFileName(str);
                }

                var reslut = dila.ShowDialog();


                if (reslut != System.Windows.Forms.DialogResult.OK)
                {
                    return;
                }

                // A cancelled dialog has already returned, so the key changes only on OK;
                // GetFullPath stores the absolute form of the chosen path.
                RegisterHelper.Set(GlobalSale.SalePrintTemplateKey, System.IO.Path.GetFullPath(dila.FileName));
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("保存失败" + Environment.NewLine + (ex.Message));
            }
        }

        private void btnGetLocation_Click(object sender, RoutedEventArgs e)
        {
            // Starts a GeoCoordinateWatcher that may show the permission prompt, since
            // suppressPermissionPrompt is false, and waits up to 2000 ms for it to start.
            // Positions arrive through watcher_PositionChanged, which fills the coordinate boxes.
            GeoCoordinateWatcher watcher = new GeoCoordinateWatcher();
            watcher.PositionChanged += new EventHandler<GeoPositionChangedEventArgs<GeoCoordinate>>(watcher_PositionChanged);
            bool isStarted = watcher.TryStart(false, TimeSpan.FromMilliseconds(2000));
        }

        void watcher_PositionChanged(object sender, GeoPositionChangedEventArgs<GeoCoordinate> e)
        {

            // An unknown location, or a latitude of exactly 0, counts as a failed fix. Otherwise
            // the boxes are filled, and GetFrmFromModel stores them when the user saves.
            if (e.Position.Location.IsUnknown || e.Position.Location.Latitude == 0.0d)
            {
                ShowError("获取失败！请打开当前设备定位开关后重试！！", false);
                return;
            }
            //纬度
            txtLocation_Latitude.Text = e.Position.Location.Latitude.ToString();
            //经度
            txtLocation_Longitude.Text = e.Position.Location.Longitude.ToString();
        }
    }
}
