/*
 * Handlers for the sale screen in the main window. Return and Escape keys are routed to the
 * existing button handlers. Other handlers save a control as an image file, show a good's details
 * as HTML, and pick the seller through a lookup or a WindowSeller dialog. Choosing or clearing a
 * doctor fills or empties htDoctorPrice and then rebuilds the SaleGood grid through listStkQty and
 * CalPrice. The rest search members and fetch prescription lines from the server API. The shared
 * state is sellorSelectStatus, htDoctorPrice, listStkQty and SaleGood.ItemsSource.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Threading;
using System.IO;
using System.Reflection;
using Evsatra.Frm.AppSale.BaseClass;
using System.Data;
using Utility.Tool.Controls;
using EvsaTra.Frm.Utility;  
using Evsatra.Frm.Pay;
using EvsaTra.Elralor.Data.Sync.Client;
using System.Runtime.Serialization.Json;
using EvsaTra.Elralor.YiBao.Bjyb;
using EvsaTra.Elralor.YiBao.Std;

namespace Evsatra.Frm.AppSale
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Return confirms the multiple-sale input and Escape closes it; both handlers are called
        /// with null sender and args, so they must not depend on either.
        /// </summary>
        private void SaleMultiple_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                ButSaleMultipleOK_Click(null, null);
            }
            else if (e.Key == Key.Escape)
            {
                ButClose_Click(null, null);
            }
        }


        /// <summary>
        /// Draws the element as it is currently laid out into a bitmap, encodes it in the chosen
        /// format and writes it to outputPath, creating the folder if needed; any error is logged
        /// rather than thrown.
        /// </summary>
        private void GetPicFromControl(FrameworkElement element, string outputPath, string type = "JPEG")
        {
            try
            {
                // The size comes from the current layout and the cast truncates, so an element
                // 120.7 wide gives a 120-pixel bitmap; at 96 DPI one device-independent unit maps
                // to one pixel.
                RenderTargetBitmap render = new RenderTargetBitmap((int)element.ActualWidth, (int)element.ActualHeight, 96, 96, PixelFormats.Pbgra32);
                render.Render(element);

                BitmapEncoder encoder = null;

                // Upper-casing makes the format match case-insensitive, so "png" selects the PNG
                // encoder.
                switch (type.ToUpper())
                {
                    case "BMP":
                        encoder = new BmpBitmapEncoder();
                        break;
                    case "GIF":
                        encoder = new GifBitmapEncoder();
                        break;
                    case "JPEG":
                        encoder = new JpegBitmapEncoder();
                        break;
                    case "PNG":
                        encoder = new PngBitmapEncoder();
                        break;
                    case "TIFF":
                        encoder = new TiffBitmapEncoder();
                        break;
                }

                encoder.Frames.Add(BitmapFrame.Create(render));

                // A missing target folder is created first, then any existing file is removed so
                // the new image fully replaces it.
                if (!Directory.Exists(Path.GetDirectoryName(outputPath))) Directory.CreateDirectory(Path.GetDirectoryName(outputPath));
                if (File.Exists(outputPath))
                {
                    File.Delete(outputPath);
                }

                // The using block closes the stream after saving, so the file is complete once the
                // method returns.
                using (var files = File.Create(outputPath))
                {
                    encoder.Save(files);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex);
            }

        

        }


        private void DetailClose_Click(object sender, RoutedEventArgs e)
        {
            GoodDetail_Panel.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Reads a stored SQL text from the local SQLite GoodDetail table and runs it through
        /// my.GetGoodDetail with the good code. Every non-blank cell becomes an h4 with its column
        /// name followed by a p with the value, row by row and column by column. For example, a
        /// column "Usage" holding "twice daily  " gives "&lt;h4&gt;Usage&lt;/h4&gt;&lt;p&gt;twice
        /// daily&lt;/p&gt;". Returns an empty string when nothing is found or an error is logged.
        /// </summary>
        private string DetailShow(string GoodCode)
        {

            string strHtml = string.Empty;

            // There is no WHERE clause, and ExecuteScalar returns the first column of the first
            // row, so only the first stored SQL text is ever used.
            string strSql = "select sql from GoodDetail ";
            try
            {

                object objSql = SQLiteHelper.ExecuteScalar(strSql);
                if (objSql != null)
                {
                    string msql = objSql.ToString();
                    // The prepended "set names gb2312" statement selects the GB2312 character set
                    // for the connection before the stored query runs.
                    msql = "set names gb2312;" + msql;
                    if (!string.IsNullOrEmpty(msql))
                    {
                        DataTable dtData = my.GetGoodDetail(msql, GoodCode);
                        if (dtData != null)
                        {
                            for (int i = 0; i < dtData.Rows.Count; i++)
                            {
                                for (int j = 0; j < dtData.Columns.Count; j++)
                                {
                                    // A null cell becomes "", and a DBNull value converts to an
                                    // empty string, so both are skipped. Trailing padding is
                                    // trimmed so that whitespace-only values count as blank.
                                    string text = (dtData.Rows[i][j] ?? "").ToString().TrimEnd();
                                    if (!string.IsNullOrEmpty(text))
                                    {
                                        // A null column gives an empty heading instead of
                                        // throwing.
                                        strHtml = strHtml + "<h4>" + (dtData.Columns[j] == null ? "" : dtData.Columns[j].ColumnName.TrimEnd()) + "</h4>";                                  
                                        strHtml = strHtml + "<p>" + text + "</p>";
                                    }
                                }

                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex);
            }

            return strHtml;
        }
     
        /// <summary>
        /// The clicked button's Tag carries the good code; a non-button sender or a blank tag does
        /// nothing.
        /// </summary>
        private void btnGoodMsg_Click(object sender, RoutedEventArgs e)
        {
            try
            {

                Button btn = sender as Button;
                if (btn == null)
                {
                    return;
                }

                string GoodCode = (btn.Tag ?? "").ToString().TrimEnd();
                if (string.IsNullOrEmpty(GoodCode))
                {
                    return;
                }


                string strHtml = DetailShow(GoodCode);
                // The panel is shown only when some detail text exists, so a good without details
                // leaves the panel as it was.
                if (!string.IsNullOrEmpty(strHtml))
                {                    
                    GoodDetail_Panel.Visibility = Visibility.Visible;
                    _htmlPanel.Text = strHtml;
                }

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex);
            }

        }


        /// <summary>
        /// Keyboard counterpart of btnGoodMsg_Click: it acts only while the search panel is visible
        /// and a JXC_Good_BaseInfo row is selected in QueryGood, and takes the good code from that
        /// row.
        /// </summary>
        private void KeybtnGoodMsg(object sender,object e)
        {
                if (this.search_panl.Visibility == System.Windows.Visibility.Collapsed || QueryGood == null
                    || QueryGood.SelectedItem==null)
                {
                    return;
                }

                JXC_Good_BaseInfo baseInfo = this.QueryGood.SelectedItem as JXC_Good_BaseInfo;
                if (baseInfo == null)
                {
                    return;
                }


                string GoodCode = (baseInfo.GoodCode ?? "").ToString().TrimEnd();
                if (string.IsNullOrEmpty(GoodCode))
                {
                    return;
                }


                string strHtml = DetailShow(GoodCode);
                if (!string.IsNullOrEmpty(strHtml))
                {
                    GoodDetail_Panel.Visibility = Visibility.Visible;                                       
                    _htmlPanel.Text = strHtml;
                }
        }


        /// <summary>
        /// 双击选择销售人员
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void QueryUser_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            btnAddSaleUser_Click(null, null);
        }
        /// <summary>
        /// 快捷键选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void QueryUser_KeyDown(object sender, KeyEventArgs e)
        {
            // Return adds the highlighted user as seller and Escape cancels; the null arguments
            // mean those handlers must work without a sender.
            if (e.Key == Key.Return)
            {
                btnAddSaleUser_Click(null, null);

            }
            else if (e.Key == Key.Escape)
            {
                btnCancleSaleUser_Click(null, null);

            }
        }
        /// <summary>
        /// 按回车发生销售
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ComboBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                SaleGoodOK_Click(null, null);
                // Marking Return as handled stops the key from being processed further once the
                // sale has been confirmed.
                e.Handled = true;
            }

        }

        /// <summary>
        /// 销售员回车
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>        
        private void cboSeller_KeyDown(object sender, KeyEventArgs e)
        {
            // Return works in two steps. The first press resolves the typed seller name and sets
            // sellorSelectStatus to 1. A second Return, with no edit in between, confirms the
            // sale. Typing resets the status through cboSeller_TextChanged, so the next Return
            // looks the name up again. Escape cancels the sale input.
            try
            {
                if (e.Key == Key.Escape)
                {
                    SaleGood_Cancel_Click(null, null);
                }
                else if (e.Key == Key.Return)
                {
                    // The status is reset before the sale is confirmed, so a later Return starts a
                    // fresh lookup instead of confirming twice.
                    if (sellorSelectStatus == 1)
                    {
                        sellorSelectStatus = 0;
                        SaleGoodOK_Click(null, null);
                        return;
                    }

                    // The sender must be the seller TextBox, because its text is the search
                    // filter; any other sender ends the handler.
                    System.Windows.Controls.TextBox tSeller = sender as System.Windows.Controls.TextBox;
                    if (tSeller == null)
                    {
                        return;
                    }


                    ObservableCollection<JXC_S_User> listStaff = my.GetSaleName(tSeller.Text.TrimEnd());
                    // An empty match list shows an error and leaves the status at 0, so the next
                    // Return searches again.
                    if (listStaff == null || listStaff.Count == 0)
                    {
                        ShowError("请选择销售员!!");
                        return;
                    }

                    if (listStaff.Count == 1)
                    {
                        // The Tag holds the seller's ID and name as a KeyValue, while the text is
                        // only what the user sees.
                        cboSeller.Tag = new KeyValue() { KeyInt = listStaff[0].ID, Value = listStaff[0].UserName ?? "" };
                        tSeller.Text = listStaff[0].UserName ?? "";
                        // The caret moves to the end of the name and focus goes to the OK button,
                        // ready for the next key.
                        tSeller.SelectionStart = tSeller.Text.Length;
                        btnOk.Focus();
                    }
                    else
                    {
                        // With several matches the user chooses in a dialog; the logged-in SaleID
                        // is passed to it, or -1 when there is none.
                        WindowSeller window = new WindowSeller(listStaff, Login.SaleID.HasValue ? Login.SaleID.Value : -1);
                        if (window.ShowDialog() == true)
                        {
                            cboSeller.Tag = new KeyValue() { KeyInt = window.Seller.ID, Value = window.Seller.UserName ?? "" };
                            tSeller.Text = window.Seller.UserName ?? "";

                            tSeller.SelectionStart = tSeller.Text.Length;
                            btnOk.Focus();
                        }
                        else
                        {
                            // Cancelling the dialog returns before the status is set, so the next
                            // Return opens the lookup again.
                            return;
                        }
                    }

                    // This must come after the Text assignments above, because changing the text
                    // raises TextChanged, which sets the status back to 0.
                    sellorSelectStatus = 1;

                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "选择销售员", ex);
            }
        }


        /// <summary>
        /// Same choice as the Return lookup but with an empty filter. It writes the result straight
        /// into cboSeller and never sets sellorSelectStatus, so the two-step Return still needs
        /// another press.
        /// </summary>
        private void cboSeller_Select(object sender, KeyEventArgs e)
        {
            try
            {
                ObservableCollection<JXC_S_User> listStaff = my.GetSaleName("");
                if (listStaff == null || listStaff.Count == 0)
                {
                    ShowError("请选择销售员!!");
                    return;
                }

                if (listStaff.Count == 1)
                {
                    cboSeller.Tag = new KeyValue() { KeyInt = listStaff[0].ID, Value = listStaff[0].UserName ?? "" };
                    cboSeller.Text = listStaff[0].UserName ?? "";
                    cboSeller.SelectionStart = cboSeller.Text.Length;
                    btnOk.Focus();
                }
                else
                {
                    // The dialog preselects the logged-in SaleID, or -1 when it has no value; if
                    // it is cancelled, the current seller is kept.
                    WindowSeller window = new WindowSeller(listStaff,Login.SaleID.HasValue?Login.SaleID.Value:-1);
                    if (window.ShowDialog() == true)
                    {
                        cboSeller.Tag = new KeyValue() { KeyInt = window.Seller.ID, Value = window.Seller.UserName ?? "" };
                        cboSeller.Text = window.Seller.UserName ?? "";
                        cboSeller.SelectionStart = cboSeller.Text.Length;

                        btnOk.Focus();
                    }
                }

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "选择销售员", ex);
            }
        }
     
        /// <summary>
        /// 选择销售人员销售
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SaleGoodOK_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                SaleGoodOK_Click(null, null);
            }
        }

        /// <summary>
        /// 二次选择的时候按回车
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboSeller_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Any text change, including one made in code, clears the resolved state, so the next
            // Return searches again instead of confirming the sale.
            sellorSelectStatus = 0;
        }

        /// <summary>
        /// 回车查询大夫药品特价
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtDoctor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                txtDoctor_MouseDoubleClick(null, null);
            }
        }

        /// <summary>
        /// Lets the user pick a doctor matching the typed text in a WindowSeller dialog titled
        /// "大夫", with the current doctor's ID preselected. On OK the JXC_S_User is stored in
        /// txtDoctor.Tag, which btnDoctor_Click treats as "a doctor is set", and the sale lines are
        /// repriced through SumDoctPrice.
        /// </summary>
        private void txtDoctor_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // The doctor price table is emptied before the dialog opens, so no price from an
                // earlier doctor remains.
                htDoctorPrice.Clear();

                JXC_S_User seldoct = txtDoctor.Tag as JXC_S_User;
                int selId = -1;
                if (seldoct != null)
                {                    
                    selId = seldoct.ID.HasValue ? seldoct.ID.Value : -1;
                }

                ObservableCollection<JXC_S_User> listStaff = my.GetDoctor(txtDoctor.Text.TrimEnd());
                 WindowSeller window = new WindowSeller("大夫",listStaff, selId);
                 if (window.ShowDialog() == true)
                 {                   

                        JXC_S_User doct = window.Seller;

                        txtDoctor.Tag = doct;
                        txtDoctor.Text = doct.UserName ?? "";

                        // A doctor without an ID gives -1, which SumDoctPrice rejects without
                        // repricing.
                        int doctId = doct.ID.HasValue ? doct.ID.Value : -1;
                        SumDoctPrice(doctId);

                 }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "选择医师", ex);
            }
        }

        /// <summary>
        /// Fills htDoctorPrice from the doctor's GoodCode/Price rows, then rebuilds the sale grid.
        /// Gift lines are copied unchanged. Each other line is found in listStkQty by good code and
        /// batch, and lines with no stock entry are dropped. The line is repriced with CalPrice,
        /// whose parts are merged by good code, batch, unit price and remark. A doctor ID of zero
        /// or less returns before anything changes.
        /// </summary>
        private void SumDoctPrice(int doctId)
        {
            if (doctId <= 0)
            {
                return;
            }

            DataTable dtDoct = my.GetDoctor(doctId);
            // Both columns must exist; otherwise the price table stays empty but the grid is still
            // rebuilt below.
            if (dtDoct != null && dtDoct.Rows != null && dtDoct.Rows.Count > 0 &&
                dtDoct.Columns.Contains("GoodCode") && dtDoct.Columns.Contains("Price"))
            {
                foreach (DataRow row in dtDoct.Rows)
                {
                    string strGoodCode = (row["GoodCode"] ?? "").ToString().TrimEnd();
                    // When a good code appears more than once, only the first price is kept, and a
                    // Price that cannot be parsed is stored as 0.
                    if (!htDoctorPrice.ContainsKey(strGoodCode))
                    {
                        decimal num = 0;
                        decimal.TryParse((row["Price"] ?? "").ToString().TrimEnd(), out num);

                        htDoctorPrice.Add(strGoodCode, num);
                    }
                }

            }

            ObservableCollection<JXC_Good_Sale> SaleList = SaleGood.ItemsSource as ObservableCollection<JXC_Good_Sale>;
            if (SaleList == null)
            {
                SaleList = new ObservableCollection<JXC_Good_Sale>();
            }
            ObservableCollection<JXC_Good_Sale> SaleSQList = new ObservableCollection<JXC_Good_Sale>();

            for (int i = 0; i < SaleList.Count; i++)
            {
                // Lines marked "是" in IsGift are carried over as they are and never repriced.
                if ((SaleList[i].IsGift ?? "").Equals("是"))
                {
                    SaleSQList.Add(SaleList[i]);
                    continue;
                }
                SaleStkQty ss = listStkQty.FirstOrDefault(item => (item.GoodCode ?? "").Equals(SaleList[i].GoodCode ?? "") &&
                       (item.BatchNo ?? "").Equals(SaleList[i].BatchNo ?? ""));
                if (ss == null)
                {
                    continue;
                }

                if (!SaleList[i].IsCanRetail)
                {
                    // For non-retail lines the quantity is handed back to the shared stock
                    // counters before the line is priced again. For example, SaleNum 3 turns
                    // SaleSStkQty 5 into 2 and SurplusStkQty 7 into 10.
                    ss.SaleSStkQty = ss.SaleSStkQty - SaleList[i].SaleNum;
                    ss.SurplusStkQty = ss.SurplusStkQty + SaleList[i].SaleNum;
                }
                

                List<SalePriceNum> listPrice = this.CalPrice(ss, SaleList[i].SaleNum, SaleList[i].IsCanRetail, SaleList[i],decimal.MinusOne);
                if (listPrice != null && listPrice.Count > 0)
                {
                    for (int j = 0; j < listPrice.Count; j++)
                    {
                        // A price part is merged into an existing new row only when good code,
                        // batch, unit price zkdj and remark all match.
                        JXC_Good_Sale SaleSQ = SaleSQList.FirstOrDefault(item => (item.GoodCode ?? "").Equals(SaleList[i].GoodCode ?? "") &&
                                                                           (item.BatchNo ?? "").Equals(SaleList[i].BatchNo ?? "") &&
                                                                           item.zkdj == listPrice[j].SalePrice &&(item.Remark??"").Equals(listPrice[j].Remark??""));
                        if (SaleSQ == null)
                        {

                            JXC_Good_Sale js = new JXC_Good_Sale();
                            js.PID = ss.ID;
                            js.GoodCode = SaleList[i].GoodCode ?? "";
                            js.GoodName = SaleList[i].GoodName ?? "";
                            js.BatchNo = SaleList[i].BatchNo ?? "";
                            js.Style = ss.Info.Style ?? "";
                            js.Factory = ss.Info.Factory ?? "";
                            js.MemberPrice = ss.Info.MemberPrice;
                            js.StkQty = (decimal)ss.Info.StkQty;
                            js.RetailStkQty = (decimal)ss.Info.RetailStkQty;
                            js.Cost = ss.Info.Cost;
                            js.MinSalePrice = ss.Info.MinSalePrice;
                            // The purchase price shows the cost only when the logged-in post is
                            // "收银员"; for every other post it is 0.
                            js.PurPrice = (Login.Post ?? "").TrimEnd().Equals("收银员") ? ss.Info.Cost : 0;
                            js.SalePrice = SaleList[i].SalePrice;
                           
                            js.SaleNum = listPrice[j].SaleNum;
                            js.Remark = listPrice[j].Remark ?? "";
							js.IsCanRetail = SaleList[i].IsCanRetail;
                            
                            #region 统一

                            js.zkdj = listPrice[j].SalePrice;
                            js.GradeRate = ss == null ? 0m : ss.Info == null ? 0m : ss.Info.GradeRate;
                            js.RetailRate = (decimal)(ss == null ? 1 : ss.Info == null ? 1 : ss.Info.RetailRate);

                            js.zk = 100;
                            js.Unit = ss.Info.Unit == null ? "" : ss.Info.Unit;
                            // The line total is unit price times quantity, so a part at 12.5 for 4
                            // units gives xj 50.
                            js.xj = js.zkdj * js.SaleNum;

                            #endregion

                            js.IsGift = "";

                            // Row numbers are 1-based positions in the new list.
                            js.RowNum = SaleSQList.Count + 1;
                            js.SellerID = SaleList[i].SellerID;
                            js.SellerName = SaleList[i].SellerName;

                            js.IsFavorable = ss.Info.IsFavourable;

                                    js.SpecialDrgType = ss.Info.SpecialDrgType;
                                    js.GoodType = ss.Info.GoodType;

                                    js.SBNo = ss.Info.SBNo;
                                    js.GoodBarCode = ss.Info.GoodBarCode;
                                    js.EpidemicManageType = ss.Info.EpidemicManageType;
                            js.IsMultiplyIntegral = ss.Info.IsMultiplyIntegral;
                            SaleSQList.Add(js);
                        }
                        else
                        {
                            // Merging adds the quantities and recomputes the total: an existing 2
                            // at 10 plus 2 more gives SaleNum 4 and xj 40.
                            SaleSQ.SaleNum = SaleSQ.SaleNum + listPrice[j].SaleNum;
                            SaleSQ.xj = SaleSQ.SaleNum * SaleSQ.zkdj;
                        }

                    }
                }
            }
            // The source is set to null first so the grid drops the old list before binding the
            // rebuilt one; totals are then recomputed from the new list.
            SaleGood.ItemsSource = null;
            SaleGood.ItemsSource = SaleSQList;
            SumAmt(SaleSQList);

            // The last row is selected so the most recent line stays current; an empty list gets
            // index 0.
            SaleGood.SelectedIndex = SaleSQList.Count == 0 ? 0 : SaleSQList.Count - 1;

        }

        /// <summary>
        /// Clears the chosen doctor when one is set: it empties the price table, Tag and text, then
        /// rebuilds the sale grid the same way SumDoctPrice does, without doctor prices.
        /// </summary>
        private void btnDoctor_Click(object sender, RoutedEventArgs e)
        {
            // With no doctor set there is nothing to undo, so the grid is left untouched.
            if (txtDoctor.Tag == null)
            {
                return;
            }

            try
            {
                htDoctorPrice.Clear();
                txtDoctor.Tag = null;
                txtDoctor.Text = "";

                ObservableCollection<JXC_Good_Sale> SaleList = SaleGood.ItemsSource as ObservableCollection<JXC_Good_Sale>;
                if (SaleList == null)
                {
                    SaleList = new ObservableCollection<JXC_Good_Sale>();
                }
                ObservableCollection<JXC_Good_Sale> SaleSQList = new ObservableCollection<JXC_Good_Sale>();

                for (int i = 0; i < SaleList.Count; i++)
                {
                    if ((SaleList[i].IsGift ?? "").Equals("是"))
                    {
                        SaleSQList.Add(SaleList[i]);
                        continue;
                    }
                    SaleStkQty ss = listStkQty.FirstOrDefault(item => (item.GoodCode ?? "").Equals(SaleList[i].GoodCode ?? "") &&
                           (item.BatchNo ?? "").Equals(SaleList[i].BatchNo ?? ""));
                    if (ss == null)
                    {
                        continue;
                    }

                    // As in SumDoctPrice, non-retail quantities go back to the stock counters
                    // before the line is repriced.
                    if (!SaleList[i].IsCanRetail)
                    {
                        ss.SaleSStkQty = ss.SaleSStkQty - SaleList[i].SaleNum;
                        ss.SurplusStkQty = ss.SurplusStkQty + SaleList[i].SaleNum;
                    }
                    

                    List<SalePriceNum> listPrice = this.CalPrice(ss, SaleList[i].SaleNum, SaleList[i].IsCanRetail, SaleList[i], decimal.MinusOne);
                    if (listPrice != null && listPrice.Count > 0)
                    {
                        for (int j = 0; j < listPrice.Count; j++)
                        {
                            // The same merge key as in SumDoctPrice: good code, batch, unit price
                            // and remark.
                            JXC_Good_Sale SaleSQ = SaleSQList.FirstOrDefault(item => (item.GoodCode ?? "").Equals(SaleList[i].GoodCode ?? "") &&
                                                                               (item.BatchNo ?? "").Equals(SaleList[i].BatchNo ?? "") &&
                                                                               item.zkdj == listPrice[j].SalePrice && (item.Remark ?? "").Equals(listPrice[j].Remark ?? ""));
                            if (SaleSQ == null)
                            {

                                JXC_Good_Sale js = new JXC_Good_Sale();
                                js.PID = ss.ID;
                                js.GoodCode = SaleList[i].GoodCode ?? "";
                                js.GoodName = SaleList[i].GoodName ?? "";
                                js.BatchNo = SaleList[i].BatchNo ?? "";
                                js.Style = ss.Info.Style ?? "";
                                js.Factory = ss.Info.Factory ?? "";
                                js.MemberPrice = ss.Info.MemberPrice;
                                js.StkQty = (decimal)ss.Info.StkQty;
                                js.RetailStkQty = (decimal)ss.Info.RetailStkQty;
                                js.Cost = ss.Info.Cost;
                                js.MinSalePrice = ss.Info.MinSalePrice;
                                js.PurPrice = (Login.Post ?? "").TrimEnd().Equals("收银员") ? ss.Info.Cost : 0;
                                js.SalePrice = SaleList[i].SalePrice;

                                js.SaleNum = listPrice[j].SaleNum;
                                js.Remark = listPrice[j].Remark ?? "";
								js.IsCanRetail = SaleList[i].IsCanRetail;

                                #region 统一

                                js.zkdj = listPrice[j].SalePrice;
                                js.GradeRate = ss == null ? 0m : ss.Info == null ? 0m : ss.Info.GradeRate;
                                js.RetailRate = (decimal)(ss == null ? 1 : ss.Info == null ? 1 : ss.Info.RetailRate);

                                js.zk = 100;
                                js.Unit = ss.Info.Unit == null ? "" : ss.Info.Unit;
                                js.xj = js.zkdj * js.SaleNum;

                                #endregion

                                js.IsGift = "";
                                js.SellerID = SaleList[i].SellerID;
                                js.SellerName = SaleList[i].SellerName;

                                js.IsFavorable = ss.Info.IsFavourable;
                                js.RowNum = SaleSQList.Count + 1;

                                js.SpecialDrgType = ss.Info.SpecialDrgType;
                                js.GoodType = ss.Info.GoodType;

                                js.SBNo = ss.Info.SBNo;
                                js.GoodBarCode = ss.Info.GoodBarCode;
                                js.EpidemicManageType = ss.Info.EpidemicManageType;
                                js.IsMultiplyIntegral = ss.Info.IsMultiplyIntegral;
                                SaleSQList.Add(js);
                            }
                            else
                            {
                                SaleSQ.SaleNum = SaleSQ.SaleNum + listPrice[j].SaleNum;
                                SaleSQ.xj = SaleSQ.SaleNum * SaleSQ.zkdj;
                            }

                        }
                    }
                }
                // The grid is rebound to the rebuilt list and the totals are recomputed from it.
                SaleGood.ItemsSource = null;
                SaleGood.ItemsSource = SaleSQList;
                SumAmt(SaleSQList);

                SaleGood.SelectedIndex = SaleSQList.Count == 0 ? 0 : SaleSQList.Count - 1;

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "选择医师", ex);
            }

        }

        private void txtMenberName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                // Return runs the same search as a double-click, with null arguments.
                txtMenberName_MouseDoubleClick(null, null);
            }
        }

        private void txtMenberName_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            QueryMember.ItemsSource = null;

            // The trimmed text is wrapped in % wildcards, so "li" becomes "%li%", and stored in
            // queryMemberWhere before the pager handler loads the results.
            queryMemberWhere = "%" + txtMenberName.Text.TrimEnd() + "%";

            pager_PagerIndexChanged(null, null);

            // Focus moves to the first result only when the search found something.
            if (QueryMember.Items.Count > 0)
            {
                QueryMember.SelectedIndex = 0;
                QueryMember.Focus();
            }
        }

        //获取单据明细
        private List<RcpList> GetRcpLists(string rcpNo)
        {
            // Posts an empty body to the Rcp/GetRcpList endpoint, with rcpNo in the query string
            // and the Key and Token headers. It returns the list only when the call succeeds,
            // ResultCode is "200" and Data is non-null. Otherwise it shows a message box and
            // returns null; exceptions are logged and also give null.
            try
            {
                string url = ApiBase.ElralorServerUrl + "/api/Rcp/GetRcpList?rcpNo=" + rcpNo;

                BackResult<List<RcpList>> BackResult;
                // The helper returns whether the request succeeded and hands back the deserialized
                // JSON reply through the out parameter.
                if (WebHelper.Instrance.RequestPostDataShaderJson<BackResult<List<RcpList>>>(url, "", out BackResult, "utf-8", new Dictionary<string, string>() {
                    { "Key", ApiBase.Token.ElralorServerApk },
                    { "Token", ApiBase.Token.ElralorServerToken }}
                   , "text/json") && BackResult != null)
                {
                    if (BackResult.ResultCode == "200" && BackResult.Data != null)
                    {
                        return BackResult.Data;
                    }
                    else
                    {
                        MessageBox.Show("获取处方明细出错");
                    }
                }
                else
                {
                    MessageBox.Show("获取处方明细出错");
                }
            }
            catch(Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "调用获取处方明细API", ex);
            }
            return null;
        }
    }
}
