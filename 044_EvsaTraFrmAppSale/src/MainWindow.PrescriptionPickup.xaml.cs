/*
 * Handles several sale-screen actions on the main window. The largest is picking up a
 * prescription: it opens WinRcp, loads the prescription lines, fills them in from the goods base
 * data, binds them to the sale grid and the stock list `listStkQty`, applies or keeps a member,
 * sets the totals and discount, and then marks the prescription as picked on the server. Handlers
 * for overlay panels share one pattern: when a panel shows, the global hotkeys are released and
 * that page's own keys are registered; when it hides, the order is reversed. Other handlers print
 * a held order through a FastReport template, clear the member, round quantity input, switch query
 * modes and views, and remove "满赠" lines. `labName.Tag` holds the current member and `btnRcp.Tag`
 * holds the prescription that was last picked.
 */
namespace Evsatra.Frm.AppSale
{
    using FastReport;
    using HandyControl.Controls;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Data;
    using System.Data.SQLite;
    using System.Drawing.Imaging;
    using System.IO;
    using System.IO.Ports;
    using System.Linq;
    using System.Reflection;
    using System.Text;
    using System.Threading;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Data;
    using System.Windows.Documents;
    using System.Windows.Input;
    using System.Windows.Media.Animation;
    using System.Windows.Media.Imaging;
    using System.Windows.Threading;
    using Evsatra.Frm.AppSale.BaseClass;
    using EvsaTra.Elralor.Data.Sync.Client;
    using EvsaTra.Frm.Utility;
    using EvsaTra.Elralor.YiBao.Std;
    using Evsatra.GlobalHotKey;
    using Thread = System.Threading.Thread;
    using System.Diagnostics.CodeAnalysis;
    using System.Windows.Shapes;

    /// <summary>
    /// MainWindow.xaml 的交互逻辑
    /// </summary>
    public partial class MainWindow : System.Windows.Window
    {
        /// <summary>
        /// Builds a whole new sale from one prescription. Every step runs inside one try block, so
        /// a failure partway through is only logged, and the screen keeps whatever had been filled
        /// in up to that point.
        /// </summary>
        private void btnRcp_Click(object sender, RoutedEventArgs e) // 处方提取
        {
            try
            {
                ReInit(true);
                // 清空当前订单
                if (this.CheckOutRelust.Visibility == Visibility.Visible)
                {
                    this.SaleGood.ItemsSource = null;
                    this.CheckOutRelust.Visibility = Visibility.Collapsed;
                }
                var winRcp = new WinRcp();
                var bRes = winRcp.ShowDialog();
                // Only a null `winRcp.Main` stops here. In that case the sale has already been
                // reset and cleared above.
                if (!bRes.HasValue || winRcp.Main == null)
                {
                    return;
                }

                // A null list ends the pickup. An empty list carries on into the steps below.
                var listRcp = this.GetRcpLists(winRcp.Main.RcpNo);

                if (listRcp == null)
                {
                    return;
                }

                // Builds a SQL IN list from the prescription goods codes. Single quotes are
                // doubled and a null code becomes an empty string. For example, codes A1 and O'X
                // give `goodcode in ('A1','O''X')`.
                var gboList = my.GetGoodBaseInfos(" goodcode in (" + string.Join(",", listRcp.Select(a => "'" + (a.GoodCode ?? "").Replace("'", "''") + "'")) + ")");

                // 查询售货员
                JXC_S_User user = null;
                if (winRcp.Main.SellerId != null)
                {
                    // The seller id is a number and is formatted straight into the SQL. When there
                    // is no id, `user` stays null and the seller name comes from the dialog.
                    user = DBHelper.ReaderToModel<JXC_S_User>(string.Format("select * from JXC_S_User where id={0}", winRcp.Main.SellerId.Value), System.Data.CommandType.Text, null);
                }

                List<Evsatra.Frm.AppSale.BaseClass.JXC_Good_Sale> listGoodSale = new List<JXC_Good_Sale>();

                // Stock tracking is restarted, so it covers only the lines of this prescription.
                this.listStkQty.Clear();
                // The loop runs from 1 so that `RowNum` is 1-based while the list index stays
                // 0-based.
                for (int i = 1; i <= listRcp.Count; i++)
                {
                    var rcp = listRcp[i - 1];
                    var jgs = new JXC_Good_Sale()
                    {
                        RowNum = i,
                        GoodCode = rcp.GoodCode,
                        GoodName = rcp.GoodName,
                        BatchNo = rcp.BatchNo,
                        Unit = rcp.Unit,
                        IsCanRetail = false,
                        glGift = ""
                    };

                    // A null quantity or price counts as zero. The subtotal `xj` is quantity times
                    // price; for example, 2 × 12.50 gives 25.00. `zkdj` starts equal to the price,
                    // which matches the 100 (no discount) set in `zk`.
                    jgs.SaleNum = rcp.Quantity == null ? 0 : rcp.Quantity.Value;
                    jgs.SalePrice = rcp.Price == null ? decimal.Zero : rcp.Price.Value;
                    jgs.zk = 100;//显示折扣
                    jgs.zkdj = rcp.Price == null ? decimal.Zero : rcp.Price.Value;
                    jgs.xj = (rcp.Quantity == null ? 0 : rcp.Quantity.Value) * (rcp.Price == null ? decimal.Zero : rcp.Price.Value);
                    jgs.Integral = rcp.Integral == null ? decimal.Zero : rcp.Integral.Value;
                    jgs.Remark = "";
                    jgs.RetailRate = rcp.RetailRate == null ? 1 : rcp.RetailRate.Value;
                    // The seller id becomes 0 when the prescription has no seller.
                    jgs.SellerID = winRcp.Main.SellerId == null ? 0 : winRcp.Main.SellerId.Value;
                    jgs.SellerName = winRcp.Main.SellerName;
                    jgs.PurPrice = decimal.Zero;
                    jgs.IsFavorable = false;

                    if (rcp.MftDate != null && rcp.MftDate.Value != null)
                    {
                        // The date is turned into text with `ToString()`, so its format follows
                        // the current culture.
                        jgs.MftDate = rcp.MftDate.Value.ToString();
                    }

                    if (rcp.UsefulDate != null && rcp.UsefulDate.Value != null)
                    {
                        jgs.UsefulDate = rcp.UsefulDate.Value.ToString();
                    }

                    // When the seller was found in `JXC_S_User`, that user's name replaces the
                    // name the dialog supplied.
                    if (user != null)
                    {
                        jgs.SellerName = user.UserName;
                    }

                    // Codes are compared after trimming, and the first match is used. A line with
                    // no base record keeps the defaults above and gets no `SaleStkQty` entry.
                    if (gboList.Any(a => a.GoodCode.Trim() == rcp.GoodCode.Trim()))
                    {
                        var gbo = gboList.First(a => a.GoodCode.Trim() == rcp.GoodCode.Trim());
                        jgs.Factory = gbo.Factory;
                        jgs.RetailStkQty = gbo.RetailStkQty;
                        jgs.StkQty = gbo.StkQty;
                        jgs.MemberPrice = gbo.MemberPrice;
                        jgs.MinSalePrice = gbo.MinSalePrice;
                        jgs.Cost = gbo.ConvertRate;
                        decimal vGradeRate;
                        // The grade rate goes through a string parse, so a value that cannot be
                        // parsed becomes zero.
                        var setType = decimal.TryParse(gbo.GradeRate.ToString(), out vGradeRate);
                        jgs.GradeRate = setType ? vGradeRate : decimal.Zero;
                        jgs.RetailRate = gbo.RetailRate;
                        jgs.Style = gbo.Style;
                        jgs.SpecialDrgType = gbo.SpecialDrgType;
                        jgs.GoodType = gbo.GoodType;
                        jgs.SBNo = gbo.SBNo;
                        jgs.GoodBarCode = gbo.GoodBarCode;
                        jgs.EpidemicManageType = gbo.EpidemicManageType;
                        jgs.IsMultiplyIntegral = gbo.IsMultiplyIntegral;

                        // Records stock for this line. The prescription quantity counts as a
                        // whole-unit sale, nothing is sold in retail units, and the surplus starts
                        // at the full stock.
                        SaleStkQty oSaleStkQty = new SaleStkQty
                        {
                            Info = gbo,
                            GoodCode = rcp.GoodCode,
                            BatchNo = rcp.BatchNo,
                            StkQty = gbo.StkQty,
                            RetailStkQty = gbo.RetailStkQty,
                            SaleSStkQty = rcp.Quantity == null ? 0 : rcp.Quantity.Value,
                            SaleRetailStkQty = decimal.Zero,
                            SurplusStkQty = gbo.StkQty,
                            SurplusRetailStkQty = gbo.RetailStkQty
                        };

                        this.listStkQty.Add(oSaleStkQty);
                    }
                    listGoodSale.Add(jgs);
                }
                // A new `ObservableCollection` wraps the built lines. Setting `ItemsSource` to
                // null first makes the grid rebind even if it held a collection before.
                var lis = new ObservableCollection<Evsatra.Frm.AppSale.BaseClass.JXC_Good_Sale>(listGoodSale);
                SaleGood.ItemsSource = null;
                SaleGood.ItemsSource = lis;

                JXC_B_Member mem = null;
                if (winRcp.Main.MemberId != null)
                {
                    mem = my.GetMemberBYId(winRcp.Main.MemberId.Value);
                }

                // A null `Tag` means no member is selected yet, so the member from the
                // prescription, or the guest state, is applied. Otherwise the member already
                // chosen is kept and prices are recalculated for that member.
                if (this.labName.Tag == null)
                {
                    this.labName.Tag = mem;
                    if (mem == null)
                    {
                        this.labName.Content = "来宾";
                        this.labMonBalance.Content = 0;
                        this.labCurrIntegral.Content = 0;
                        this.labIntegral.Content = 0;
                    }
                    else
                    {
                        this.txtMemNo.Text = mem.CardNo;
                        this.labName.Content = mem.Name;
                        this.labName.Tag = mem;
                        // The balance is formatted with the configured number of price decimals.
                        // For example, `PrcDcPlaceDigit` 2 gives the format "f2", so 35.5 shows as
                        // "35.50".
                        this.labMonBalance.Content = mem.MonBalance.ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit));
                        this.labCurrIntegral.Content = mem.CurrIntegral.ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit));
                        // Sums the points of the prescription lines. Lines with null `Integral`
                        // are skipped by the nullable sum.
                        this.labIntegral.Content = listRcp.Sum(a => a.Integral);
                    }

                    if (this.WM != null)
                    {
                        // Sends the trimmed member name to `WM`, or "来宾" (guest) when the label
                        // has no content.
                        string theName = this.labName.Content == null ? "来宾" : this.labName.Content.ToString().TrimEnd();
                        this.WM.DisPlayMember(theName);
                    }
                }
                else
                { // 更新会员价格
                    mem = this.labName.Tag as JXC_B_Member;
                    this.ReCalMemberPrice(mem);
                }

                // The amount before discount is the sum of price × quantity, with nulls counted as
                // zero. This is the same sum as the subtotals `xj` built in the loop.
                decimal PreAmt = listRcp.Sum(a => (a.Price == null ? decimal.Zero : a.Price.Value) * (a.Quantity == null ? 0 : a.Quantity.Value));
                // The discount is list price minus subtotal, added up over the bound lines. Right
                // after the build each line gives zero, for example 2 × 12.50 − 25.00. It is
                // nonzero only where `ReCalMemberPrice` has changed `xj`.
                decimal DiscountAmt = lis.Sum(a => a.SalePrice * a.SaleNum - a.xj);
                // The secondary screen gets the lines, the total quantity and the amount before
                // discount.
                this.DisplyScreensTwo(lis, listRcp.Sum(a => a.Quantity == null ? 0 : a.Quantity.Value), PreAmt);//显示副屏
                this.SetPayment(PreAmt);
                this.masklayer.Visibility = System.Windows.Visibility.Collapsed;
                this.RestingOrder_panl.Visibility = Visibility.Collapsed;
                this.labCount.Content = listRcp.Sum(a => a.Quantity == null ? 0 : a.Quantity.Value);
                this.labMaling.Tag = "0";

                // 处方数据增加折扣 处方的处理方式是进行折扣
                this.Cb_ZK.IsChecked = false;
                // The pay and discount labels are set before `CalcZk` runs, with the discount
                // checkbox unchecked.
                this.labPayAmt.Content = PreAmt;
                this.labDiscountAmt.Content = DiscountAmt;
                this.Cb_ZK.IsChecked = false;
                this.CalcZk();

                // The server is told about the pickup only after the grid has been filled. A
                // failed request is logged inside that method and does not undo the sale.
                this.SetRemoteRcpMainPicked(winRcp.Main.RcpNo);

                // Stores the header of the picked prescription on the button.
                this.btnRcp.Tag = winRcp.Main;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodInfo.GetCurrentMethod().Name, "", ex);
            }
        }
        /// <summary>
        /// Posts an empty body to the server's SetRcpNoPicked endpoint. The prescription number is
        /// appended to the query string exactly as given, and the API key and token are sent as the
        /// "Key" and "Token" headers. Both the result and `Br` are ignored, so the only sign of a
        /// failure is the error log.
        /// </summary>
        private void SetRemoteRcpMainPicked(string rcpNo)
        {
            try
            {
                string url = ApiBase.ElralorServerUrl + $"/api/Rcp/SetRcpNoPicked?rcpNo={rcpNo}";

                BackResult<List<RcpList>> Br;
                var res = WebHelper.Instrance.RequestPostDataShaderJson(url, "",
                                out Br, "utf-8",
                                new Dictionary<string, string>() { { "Key", ApiBase.Token.ElralorServerApk }, { "Token", ApiBase.Token.ElralorServerToken } }, "text/json");
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodInfo.GetCurrentMethod().Name, "", ex);
            }
        }

        private void btnConnectDoctor_Click(object sender, RoutedEventArgs e)
        {
        }

        private void btnDrugAudit_Click(object sender, RoutedEventArgs e)
        {
            // 药物审核
        }

        /// <summary>
        /// Prints the held order selected in `DataGridRestingOrder`. If nothing is selected, it
        /// shows a message and stops.
        /// </summary>
        private void btnSusPrint_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                var memSus = this.DataGridRestingOrder.SelectedItem as JXC_Trd_SuspendMain;
                if (memSus == null)
                {
                    ErrorMsgBox msg = new ErrorMsgBox("请选择要打印的挂单");
                    msg.ShowDialog();
                    return;
                }

                var lisSus = my.GetSuspendList(memSus.SpdSeqNo);
                // The default template is `PrintTemplate/frx/SusPrint.frx` under the program
                // folder. The folder is created if it is missing, but the template file is not.
                var path = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "PrintTemplate/frx/");
                if (!System.IO.Directory.Exists(path))
                {
                    System.IO.Directory.CreateDirectory(path);
                }

                var file = System.IO.Path.Combine(path, "SusPrint.frx");

                var dir = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\ElralorSale\\";
                string tempPath = System.IO.Path.Combine(dir, "SusPrintTemp.ini");

                // When `SusPrintTemp.ini` exists in `Documents\ElralorSale`, its whole text
                // replaces the template path. Any trailing newline therefore becomes part of the
                // path.
                if (File.Exists(tempPath))
                {
                    using (FileStream fileStream = File.OpenRead(tempPath))
                    {
                        using (StreamReader streamReader = new StreamReader(fileStream, Encoding.UTF8))
                        {
                            file = streamReader.ReadToEnd();
                        }
                    }
                }

                // The check runs after the override, so it tests whichever path was finally
                // chosen.
                if (!System.IO.File.Exists(file))
                {
                    ErrorMsgBox msg1 = new ErrorMsgBox("打印模板不存在\n请在系统设置中配置");
                    msg1.ShowDialog();
                    return;
                }

                // Reads the header by `SpdSeqNo`, with single quotes doubled. The condition starts
                // with " and " so it can be appended to an existing WHERE clause.
                var dtmain = my.GetJXC_Trd_SuspendMain(" and SpdSeqNo='" + (memSus.SpdSeqNo ?? "").Replace("'", "''") + "'");

                // 打印
                var report = new Report();
                report.Load(file);
                // The names "主表" and "明细" are the data-source names the template has to use.
                report.RegisterData(dtmain, "主表");
                report.RegisterData(lisSus, "明细");
                report.Print();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodInfo.GetCurrentMethod().Name, "", ex);
            }
        }

        private void masklayer_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
        }

        /// <summary>
        /// Registers only the hotkeys that belong to one page. `PageKey` entries whose `PageName`
        /// equals `currGrid` supply key ids, and the default hotkeys whose ID is among them are
        /// passed to `HotKey.InitHotKey`. `ToList()` never returns null, so an unknown page simply
        /// registers nothing. An empty `currGrid` does nothing.
        /// </summary>
        private void InitCurWindowHotKey(string currGrid)
        {
            try
            {
                if (!string.IsNullOrEmpty(currGrid))
                {
                    List<PageKey> childPKs = Static_PageKey.listPK.Where(a => a.PageName == currGrid).ToList();

                    if (childPKs != null)
                    {
                        List<HotKeyModel> hks = HotKeySettingsManager.Instance.LoadDefaultHotKey().Where(a => childPKs.Select(p => p.KeyID).Contains(a.ID)).ToList();

                        if (hks != null && hks.Count > 0)
                        {
                            ObservableCollection<HotKeyModel> hkm = new ObservableCollection<HotKeyModel>(hks);
                            HotKey.InitHotKey(hkm);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodInfo.GetCurrentMethod().Name, "加载窗体热键", ex);
            }
        }

        /// <summary>
        /// Picks the same hotkeys as `InitCurWindowHotKey` and passes them to
        /// `HotKey.DisposeHotKey`, so the two calls must be given the same page name.
        /// </summary>
        private void DisponseCurWindowHotKey(string currGrid)
        {
            try
            {
                if (!string.IsNullOrEmpty(currGrid))
                {
                    List<PageKey> childPKs = Static_PageKey.listPK.Where(a => a.PageName == currGrid).ToList();

                    if (childPKs != null)
                    {
                        List<HotKeyModel> hks = HotKeySettingsManager.Instance.LoadDefaultHotKey().Where(a => childPKs.Select(p => p.KeyID).Contains(a.ID)).ToList();

                        if (hks != null && hks.Count > 0)
                        {
                            ObservableCollection<HotKeyModel> hkm = new ObservableCollection<HotKeyModel>(hks);
                            HotKey.DisposeHotKey(hkm);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodInfo.GetCurrentMethod().Name, "释放当前弹出窗体热键", ex);
            }
        }

        /// <summary>
        /// While the panel shows, all global hotkeys are released first and then the page keys,
        /// named "MainWindow|xssp_panl", are registered. On hide, the page keys are released before
        /// the global set is restored, so the two sets are never active together.
        /// </summary>
        private void xssp_panl_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            try
            {
                if (this.xssp_panl.Visibility == Visibility.Visible)
                {
                    HotKey.DisposeHotKey();
                    InitCurWindowHotKey(nameof(MainWindow) + "|" + this.xssp_panl.Name);
                }
                else
                {
                    DisponseCurWindowHotKey(nameof(MainWindow) + "|" + this.xssp_panl.Name);
                    HotKey.InitHotKey();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodInfo.GetCurrentMethod().Name, "", ex);
            }
        }

        private void Balance_panl_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            try
            {
                //hotkey 监控
                if (this.Balance_panl.Visibility == Visibility.Visible)
                {
                    HotKey.DisposeHotKey();
                    // This panel's keys are stored under "ELRALORCheckPay" rather than under
                    // "MainWindow|" plus the panel name.
                    InitCurWindowHotKey("ELRALORCheckPay");
                }
                else
                {
                    // After the global keys are restored, focus returns to the barcode box with
                    // its text selected, so the next scan or typed entry replaces the old text.
                    DisponseCurWindowHotKey("ELRALORCheckPay");
                    HotKey.InitHotKey();
                    //自动聚焦
                    this.txtGoodBarCode.Focus();
                    this.txtGoodBarCode.SelectAll();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodInfo.GetCurrentMethod().Name, "", ex);
            }
        }

        /// <summary>
        /// Same hotkey swap as for `xssp_panl`, using the page name "MainWindow|addhymoney_panl".
        /// </summary>
        private void addhymoney_panl_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            try
            {
                if (this.addhymoney_panl.Visibility == Visibility.Visible)
                {
                    HotKey.DisposeHotKey();
                    InitCurWindowHotKey(nameof(MainWindow) + "|" + this.addhymoney_panl.Name);
                }
                else
                {
                    DisponseCurWindowHotKey(nameof(MainWindow) + "|" + this.addhymoney_panl.Name);
                    HotKey.InitHotKey();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodInfo.GetCurrentMethod().Name, "", ex);
            }
        }

        private void search_panl_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            try
            {
                if (this.search_panl.Visibility == Visibility.Visible)
                {
                    HotKey.DisposeHotKey();
                    InitCurWindowHotKey(nameof(MainWindow) + "|" + this.search_panl.Name);
                    //查询控件处理
                    if (GlobalSale.GetInstance().NomalZYSale == 1)
                    {
                        this.cbSaleChange.IsChecked = false;
                    }
                    else
                    {
                        this.cbSaleChange.IsChecked = true;
                    }
                    // `QuerySaleMode` 1 leaves `chkShowZeroQty` unchecked, and any other value
                    // checks it.
                    this.chkShowZeroQty.IsChecked = GlobalSale.GetInstance().QuerySaleMode == 1 ? false : true;
                }
                else
                {
                    DisponseCurWindowHotKey(nameof(MainWindow) + "|" + this.search_panl.Name);
                    HotKey.InitHotKey();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodInfo.GetCurrentMethod().Name, "", ex);
            }
        }

        /// <summary>
        /// Returns the sale to the guest state. `labName.Tag` is set to null, which is what
        /// `btnRcp_Click` tests to decide whether a prescription's member may be applied. The
        /// member list and labels are cleared, and prices are recalculated with no member.
        /// </summary>
        private void Image_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                labName.Tag = null;
                labName.Content = "来宾";
                if (listmen != null)
                {
                    listmen.Clear();
                }

                txtMemNo.Text = "";
                this.labMonBalance.Content = "0";
                this.labCurrIntegral.Content = "0";
                this.labIntegral.Content = "0";
                ReCalMemberPrice(null); // 取消会员价格设置
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodInfo.GetCurrentMethod().Name, "", ex);
            }
        }

        private void txt_Number_LostFocus(object sender, RoutedEventArgs e)
        {
            // Runs only when the text contains a '.'. Text that cannot be parsed counts as 1.
            if (!string.IsNullOrEmpty(this.txt_Number.Text) && this.txt_Number.Text.IndexOf('.') > -1)
            {
                decimal vNum = new decimal();
                if (!decimal.TryParse(this.txt_Number.Text, out vNum))
                {
                    vNum = 1;
                }
                if (this.NotRetail.IsChecked == true)
                {
                    int rr;
                    // In non-retail mode the value is multiplied by the ratio stored in
                    // `border_Number.Tag` (1 if missing or not an integer) and then rounded up.
                    // For example, 0.5 with a ratio of 10 gives 5, and 1.2 in retail mode gives 2.
                    if (!int.TryParse(this.border_Number.Tag.ToSafeString(), out rr))
                    {
                        rr = 1;
                    }
                    this.txt_Number.Text = Math.Ceiling(vNum * (decimal)rr).ToSafeString();
                }
                else
                {
                    this.txt_Number.Text = Math.Ceiling(vNum).ToString();
                }
                this.txt_Number.Focus();
                // Calls the text-changed handler directly with a null argument, so the line is
                // recalculated from the rounded number.
                this.SaleGoodNum_TextChanged(txt_Number, null);
            }
        }

        private void cbSaleChange_Click(object sender, RoutedEventArgs e)
        {
            // Unchecked stores 1 and checked stores 2, which matches what `search_panl` reads when
            // it shows.
            GlobalSale.GetInstance().NomalZYSale = this.cbSaleChange.IsChecked == false ? 1 : 2;
            GlobalSale.GetInstance().UpdateList();
        }

        private void cbChangeQuerySale_Click(object sender, RoutedEventArgs e)
        {
            GlobalSale.GetInstance().QuerySaleMode = this.chkShowZeroQty.IsChecked == true ? 2 : 1;
            // The mode is kept in memory and also saved through `UpdateParam`. The query is then
            // run again so the display follows the new setting.
            my.UpdateParam("QuerySaleMode", this.chkShowZeroQty.IsChecked == true ? 2 : 1);
            this.butQuery_Click(null, null);
        }

        private void Image_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            string path = "pack://application:,,,/Evsatra.Frm.AppSale;component/Skin/button";
            string imgurl = path + "/list_simple.png";
            string setType = "detail";
            // `ListChange.Tag` records which view comes next. "detail" switches to the list view,
            // shows the detail icon and stores "simple". Any other value, null included, shows the
            // detail view and stores "detail".
            if ((this.ListChange.Tag ?? "").ToString().Equals("detail"))
            {
                imgurl = path + "/list_detail.png";
                setType = "simple";
                ShowListQueryGood();
            }
            else
            {
                ShowDetailQueryGood();
            }
            ListChange.Tag = setType;
            ListChange.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri(imgurl, UriKind.RelativeOrAbsolute));
        }

        /// <summary>
        /// Only the list view shows the column-settings button, and its columns are reloaded each
        /// time it is shown.
        /// </summary>
        private void ShowListQueryGood()
        {
            this.QueryGood_List.Visibility = Visibility.Visible;
            this.QueryGood_Detail.Visibility = Visibility.Collapsed;
            this.QueryGoodDgvSet.Visibility = Visibility.Visible;
            LoadQueryGoodDgvSet();
        }

        private void ShowDetailQueryGood()
        {
            this.QueryGood_List.Visibility = Visibility.Collapsed;
            this.QueryGood_Detail.Visibility = Visibility.Visible;
            this.QueryGoodDgvSet.Visibility = Visibility.Collapsed;
        }

        private void QueryGoodDgvSet_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            WinSetDgvColumn win = new WinSetDgvColumn()
            {
                Owner = this
            };
            var ret = win.ShowDialog();
            // Columns are reloaded only when the settings dialog returns true.
            if (ret == true)
            {
                LoadQueryGoodDgvSet();
            }
        }

        private void LoadQueryGoodDgvSet()
        {
            // Rebuilds the columns from the saved layout "AppSaleMain_QueryGoodList". Each column
            // binds to `ColumnName` and shows `CustomColumnName` at the saved width. If no layout
            // is saved, the current columns stay as they are.
            var diplayList = my.GetDisplayDataGridViews("AppSaleMain_QueryGoodList");
            if (diplayList != null && diplayList.Count > 0)
            {
                this.QueryGoodList.Columns.Clear();
                foreach (var item in diplayList)
                {
                    DataGridTextColumn header = new DataGridTextColumn()
                    {
                        Header = item.CustomColumnName,
                        Width = item.ColumnWidth,
                        Binding = new Binding(item.ColumnName)
                    };
                    this.QueryGoodList.Columns.Add(header);
                }
            }
        }

        private void QueryGoodList_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Reuses the add-goods button handler, passing null arguments.
            AddGood_Click(null, null);
        }

        /// <summary>
        /// Resets `giftActiveGoodList` to a new empty list and removes every "满赠" line from the
        /// bound collection in place.
        /// </summary>
        private void IsExistMZGood()
        {
            try
            {
                giftActiveGoodList = new List<Evsatra.Frm.AppSale.BaseClass.SaleBatchNo>();
                var content = SaleGood.ItemsSource as ObservableCollection<Evsatra.Frm.AppSale.BaseClass.JXC_Good_Sale>;
                if (content != null && content.Count > 0)
                {
                    for (int i = 0; i < content.Count; i++)
                    {
                        Evsatra.Frm.AppSale.BaseClass.JXC_Good_Sale jgs = content[i];
                        if (jgs.Remark == "满赠")
                        {
                            content.Remove(jgs);
                            // Stepping back keeps the loop from skipping the item that slides into
                            // the removed slot. For example, with gift lines at 1 and 2, removing
                            // index 1 moves the second gift line to 1, and it is checked on the
                            // next pass.
                            i--;
                        }
                    }
                    // Assigns the same collection instance that was already bound.
                    SaleGood.ItemsSource = content;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(System.Reflection.MethodInfo.GetCurrentMethod().Name, "", ex);
            }
        }
    }
}
