/*
 * Runs the hotkey, keyboard and mouse actions of the sales window. These change the selected sale
 * line's quantity or price, read numbers out of typed text, bind a chosen member and re-price the
 * sale list, move focus between input fields, toggle payment-method buttons, open the cash drawer,
 * trigger checkout and step through the tabs. Quantity and price hotkeys don't edit the row
 * themselves: they fill txt_RebatePrice, txt_Total and txt_Number, tag txt_Number with "pm" and
 * then call SaleGoodOK_Click. Member binding keeps the member object in labName.Tag and rebuilds
 * the SaleGood list through ReCalMemberPrice, which merges duplicate rows, re-prices each non-gift
 * row with AddGoodSale and totals the result through SumAmt. Amounts shown in the window are
 * formatted with GlobalSale.GetInstance().PrcDcPlaceDigit decimals.
 */
using System;
using System.Windows;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Management;
using System.Windows.Controls;
using System.Windows.Input;
using Evsatra.Frm.AppSale.BaseClass;
using Evsatra.Frm.Pay;
using wf = System.Windows.Forms;
using Newtonsoft.Json;
using System.Data;
using System.Windows.Controls.Primitives;

namespace Evsatra.Frm.AppSale
{
    /// <summary>
    /// MainWindow.xaml 的交互逻辑
    /// </summary>
    public partial class MainWindow{
        #region "Other First"
        /// <summary>
        /// 商品加减
        /// </summary>
        private void KeyAddOrSubSaleNum(decimal Num, bool IsAdd = true){
            try{
                // With no sale grid there is no row to change, so the hotkey returns silently.
                if (SaleGood == null){
                    return;
                }
                // Only a selected JXC_Good_Sale row can be changed; with nothing selected the user
                // is asked to pick a row and nothing else happens.
                JXC_Good_Sale gs = SaleGood.SelectedItem as JXC_Good_Sale;
                if (gs == null){
                    ShowError("请选择需要修改的数据行", false);
                    return;
                }
                IsExistMZGood();
                ObservableCollection<JXC_Good_Sale> colss = SaleGood.ItemsSource as ObservableCollection<JXC_Good_Sale>;
                if (gs != null){
                    // The row being edited is kept in lab_GoodName.Tag while the edit fields are
                    // filled for it.
                    this.lab_GoodName.Tag = gs;
                    decimal decNum = 0;
                    if (IsAdd){
                        // Num is a delta on the current quantity: SaleNum 3 with Num 1 gives 4
                        // when adding and 2 when subtracting. The result is not bounded here, so
                        // subtracting 5 from 3 passes -2 on.
                        decNum = gs.SaleNum + Num;
                    }
                    else{
                        decNum = gs.SaleNum - Num;
                    }
                    txt_RebatePrice.Text = gs.zkdj.ToString($"f{GlobalSale.GetInstance().PrcDcPlaceDigit}");
                    // The line total is the discounted unit price times the new quantity: zkdj
                    // 12.50 and quantity 4 give 50.00 at two decimals.
                    this.txt_Total.Text = (gs.zkdj * decNum).ToString($"f{GlobalSale.GetInstance().PrcDcPlaceDigit}");
                    this.txt_Number.Text = decNum.ToString();
                    // Every hotkey edit path in this file sets this "pm" tag before handing over
                    // to SaleGoodOK_Click.
                    this.txt_Number.Tag = "pm";
                    // SaleGoodOK_Click is called directly with null sender and event args, only
                    // after all the edit fields above have been set.
                    this.SaleGoodOK_Click(null, null);
                }
                else{
                    gs.xj = gs.zkdj * gs.SaleNum;
                    SaleGood.ItemsSource = null;
                    SaleGood.ItemsSource = colss;
                    SaleGood.SelectedIndex = (colss.Count == 0 ? 0 : colss.Count - 1);
                    SumAmt(colss);

                    lab_GoodName.Content = "";
                    lab_GoodName.Tag = null;
                    this.txt_OldPrice.Text = (0).ToString($"f{GlobalSale.GetInstance().PrcDcPlaceDigit}");
                    this.txt_Rebate.Text = "100";
                    this.txt_RebatePrice.Text = (0).ToString($"f{GlobalSale.GetInstance().PrcDcPlaceDigit}");
                    this.txt_Number.Text = "0";
                    this.txt_Total.Text = (0).ToString($"f{GlobalSale.GetInstance().PrcDcPlaceDigit}");
                    this.txt_PurPrice.Text = (0).ToString($"f{GlobalSale.GetInstance().PrcDcPlaceDigit}");
                    this.btnSaleGoodCancel.Tag = null;
                    txt_Rebate.IsEnabled = true;
                    txt_Rebate.Focusable = true;
                    txt_RebatePrice.IsEnabled = true;
                    txt_RebatePrice.Focusable = true;
                    labOldSaleNum.Tag = null;
                    this.xssp_panl.Visibility = System.Windows.Visibility.Collapsed;
                    masklayer.Visibility = System.Windows.Visibility.Collapsed;
                    txtGoodBarCode.Focus();
                }
            }
            catch (Exception ex){
                // Errors are logged under this method's name and not rethrown, so a failed hotkey
                // leaves the window as it was.
                ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, "", ex);
            }
        }

        /// <summary>
        /// 指定价格
        /// </summary>
        private void KeySetSalePrice(decimal price){
            try{
                // Same guards as the quantity hotkey: no grid means no action, and no selected row
                // means an error prompt.
                if (SaleGood == null){
                    return;
                }
                JXC_Good_Sale gs = SaleGood.SelectedItem as JXC_Good_Sale;
                if (gs == null){
                    ShowError("请选择需要修改的数据行", false);
                    return;
                }
                IsExistMZGood();
                ObservableCollection<JXC_Good_Sale> colss = SaleGood.ItemsSource as ObservableCollection<JXC_Good_Sale>;
                if (gs != null){
                    this.lab_GoodName.Tag = gs;
                    // Only the price changes. The quantity stays gs.SaleNum, and the total is
                    // price times quantity: 8.00 × 3 gives 24.00.
                    txt_RebatePrice.Text = price.ToString($"f{GlobalSale.GetInstance().PrcDcPlaceDigit}");
                    this.txt_Total.Text = (price * gs.SaleNum).ToString($"f{GlobalSale.GetInstance().PrcDcPlaceDigit}");
                    this.txt_Number.Text = gs.SaleNum.ToString();
                    // The discount rate is the new price as a percentage of SalePrice: price 8 and
                    // SalePrice 10 give 80.00. A SalePrice of zero is replaced by 1, so price 8
                    // then gives 800.00 and the division cannot fail.
                    txt_Rebate.Text = (price / (gs.SalePrice == decimal.Zero ? 1 : gs.SalePrice) * 100).ToString($"f{GlobalSale.GetInstance().PrcDcPlaceDigit}");
                    this.txt_Number.Tag = "pm";
                    this.SaleGoodOK_Click(null, null);
                }
                else{
                    gs.zkdj = price;
                    gs.xj = price * gs.SaleNum;
                    SaleGood.ItemsSource = null;
                    SaleGood.ItemsSource = colss;
                    SaleGood.SelectedIndex = (colss.Count == 0 ? 0 : colss.Count - 1);
                    SumAmt(colss);

                    lab_GoodName.Content = "";
                    lab_GoodName.Tag = null;
                    this.txt_OldPrice.Text = (0).ToString($"f{GlobalSale.GetInstance().PrcDcPlaceDigit}");
                    this.txt_Rebate.Text = "100";
                    this.txt_RebatePrice.Text = (0).ToString($"f{GlobalSale.GetInstance().PrcDcPlaceDigit}");
                    this.txt_Number.Text = "0";
                    this.txt_Total.Text = (0).ToString($"f{GlobalSale.GetInstance().PrcDcPlaceDigit}");
                    this.txt_PurPrice.Text = (0).ToString($"f{GlobalSale.GetInstance().PrcDcPlaceDigit}");
                    this.btnSaleGoodCancel.Tag = null;
                    txt_Rebate.IsEnabled = true;
                    txt_Rebate.Focusable = true;
                    txt_RebatePrice.IsEnabled = true;
                    txt_RebatePrice.Focusable = true;
                    labOldSaleNum.Tag = null;
                    this.xssp_panl.Visibility = System.Windows.Visibility.Collapsed;
                    masklayer.Visibility = System.Windows.Visibility.Collapsed;
                    txtGoodBarCode.Focus();
                }
            }
            catch (Exception ex){
                // Failures are logged and swallowed like in the quantity hotkey.
                ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, "", ex);
            }
        }

        /// <summary>
        /// 判断字符串是否能转为数字
        /// </summary>
        /// <param name="text">The text.</param>
        /// <param name="SubIndex">Index of the sub.</param>
        /// <param name="shl">The SHL.</param>
        /// <returns></returns>
        private bool StringIsNum(string text, int SubIndex, out decimal shl){
            bool Return = false;
            shl = 0;
            try{
                // Parses the part of text from SubIndex to the end. With SubIndex 1, "*5" gives
                // "5", so the method returns true with shl 5. Text no longer than SubIndex returns
                // false with shl 0.
                if (text.Length > SubIndex){
                    string s = text.Substring(SubIndex);
                    Return = decimal.TryParse(s, out shl);
                }
            }
            catch (Exception ex){
                // A null text throws on Length and lands here, so the method returns false instead
                // of failing its caller.
                ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, "", ex);
            }
            return Return;
        }

        /// <summary>
        /// 判断字符串是否能转为数字
        /// </summary>
        /// <param name="text">The text.</param>
        /// <returns>bool.</returns>
        private bool StringIsNum(string text, out decimal price){
            bool Return = false;
            price = 0;
            try{
                // Null, empty or whitespace text returns false without parsing, leaving price 0.
                if (!string.IsNullOrWhiteSpace(text)){
                    // Drops the last character and parses the rest: "12.5x" gives 12.5. A
                    // single-character text leaves an empty string, which fails to parse and
                    // returns false. Parsing uses the current culture's number format.
                    string s = text.Substring(0, text.Length - 1);
                    Return = decimal.TryParse(s, out price);
                }
            }
            catch (Exception ex){
                ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, "", ex);
            }
            return Return;
        }

        #endregion

        #region "查看会员信息"

        /// <summary>
        /// 查询会员双击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void QueryMember_MouseDoubleClick(object sender, MouseButtonEventArgs e){
            // A double-click on the member query does the same as pressing Enter, through
            // ChooseMenber_Click with null arguments.
            ChooseMenber_Click(null, null);
        }

        /// <summary>
        /// 查询会员回车
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void QueryMember_KeyDown(object sender, KeyEventArgs e){
            // Enter chooses the member and Escape closes the query through ButClose_Click; every
            // other key is ignored.
            if (e.Key == Key.Return){
                ChooseMenber_Click(null, null);
            }
            else if (e.Key == Key.Escape){
                ButClose_Click(null, null);
            }
        }

        /// <summary>
        /// 获取某会员信息绑定
        /// </summary>
        /// <param name="men">会员</param>
        public void GetMember(JXC_B_Member men){
            try{
                // A null member throws on the first property read, so no label changes and the
                // error is only logged.
                this.labName.Content = men.Name;
                this.labMonBalance.Content = men.MonBalance.ToString($"f{GlobalSale.GetInstance().PrcDcPlaceDigit}");
                this.labCurrIntegral.Content = men.CurrIntegral.ToString($"f{GlobalSale.GetInstance().PrcDcPlaceDigit}");
                // labName.Tag keeps the whole member object, and ReCalMemberPrice gets the same
                // member to re-price the current sale.
                labName.Tag = men;
                // A null card number shows as an empty box; trailing spaces are trimmed.
                this.txtMemNo.Text = (men.CardNo == null ? "" : men.CardNo.TrimEnd());
                // Prices are recalculated before the customer display is told about the member.
                ReCalMemberPrice(men);
                if (WM != null){
                    // When the member's name is null, Content is null and the customer display
                    // shows "来宾" instead.
                    string member = labName.Content == null ? "来宾" : labName.Content.ToString().TrimEnd();
                    WM.DisPlayMember(member);
                }
            }
            catch (Exception ex){
                ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, "", ex);
            }
        }

        private void ReCalMemberPrice(JXC_B_Member men){
            //重新计算会员价
            giftActiveGoodList?.Clear();
            var wm = SaleGood.ItemsSource as ObservableCollection<JXC_Good_Sale>;
            // If the grid isn't bound to an ObservableCollection, or txtDoctor.Tag is set, only
            // the totals are recalculated and the prices stay as they are.
            if (wm == null || txtDoctor.Tag != null){
                SumAmt(SaleGood.ItemsSource as ObservableCollection<JXC_Good_Sale>);
                return;
            }
            try{
                // A JSON round trip makes temp a separate copy of the rows, so changes to temp
                // below don't touch the objects the grid showed.
                var temp = JsonConvert.DeserializeObject<ObservableCollection<JXC_Good_Sale>>(JsonConvert.SerializeObject(wm));
                SaleGood.ItemsSource = null;
                wm = new ObservableCollection<JXC_Good_Sale>();
                listStkQty.Clear();
                string msg = string.Empty;
                ObservableCollection<JXC_Good_Sale> newCol = new ObservableCollection<JXC_Good_Sale>();
                foreach (var item in temp){
                    // Rows are merged by GoodCode + BatchNo + IsCanRetail. A repeat adds its
                    // quantity to the earlier row, clears its remark, takes the repeat's
                    // SaleGoodRemark and moves it to the end. Rows A(2), B(1), A(3) become B(1),
                    // A(5).
                    if (newCol.Select(a => a.GoodCode + a.BatchNo+a.IsCanRetail).Contains(item.GoodCode + item.BatchNo+item.IsCanRetail)){
                        var singleRow = newCol.Where(a => a.GoodCode == item.GoodCode && a.BatchNo == item.BatchNo&&a.IsCanRetail==item.IsCanRetail).FirstOrDefault();
                        singleRow.Remark = "";
                        singleRow.SaleNum += item.SaleNum;
                        singleRow.SaleGoodRemark = item.SaleGoodRemark;
                        for (int j = 0; j < newCol.Count; j++){
                            if (newCol[j].GoodCode == item.GoodCode && newCol[j].BatchNo == item.BatchNo&&newCol[j].IsCanRetail==item.IsCanRetail)
                            {
                                newCol.Remove(newCol[j]);
                                newCol.Add(singleRow);
                                break;
                            }
                        }
                        continue;
                    }
                    // A "特价" remark is cleared on rows kept as first occurrences, so a
                    // special-price mark is not carried into the re-pricing.
                    if ((item.Remark ?? "").Contains("特价")){
                        item.Remark = "";
                    }
                    newCol.Add(item);
                }
                SaleGood.ItemsSource = newCol;
                // nIndex numbers the re-priced lines from 1 across all goods, in the order they
                // are appended.
                int nIndex = 1;
                // Rows marked "是" as gifts are skipped here and are not added to wm.
                foreach (var gs in newCol.Where(a => a.IsGift != "是")){
                    bool flag = false;
                    flag =  gs.IsCanRetail;
                    ObservableCollection<JXC_Good_BaseInfo> photo = new ObservableCollection<JXC_Good_BaseInfo>();
                    // Looks up the good's base records by code. The lookup also receives the
                    // batch-sale setting, the row's retail flag and whether the logged-in post is
                    // "收银员".
                    photo = my.GetModelGood(gs.GoodCode, GlobalSale.GetInstance().IsSltBatchNoSale, flag, (Login.Post ?? "").TrimEnd().Equals("收银员"));
                    decimal num = gs.SaleNum;
                    if (photo != null && photo.Count > 0){
                        // The base record whose BatchNo matches the row is used, with null batches
                        // counting as "". The merged quantity and the member are passed to
                        // AddGoodSale to build the priced sale lines.
                        List<JXC_Good_Sale> listgs = AddGoodSale(photo.Where(a => (a.BatchNo ?? "") == (gs.BatchNo ?? "")).FirstOrDefault(), num, men, true, flag, decimal.MinusOne);
                        // A null result is treated as no lines, and focus returns to the barcode
                        // box.
                        if (listgs == null){
                            listgs = new List<JXC_Good_Sale>();
                            txtGoodBarCode.Focus();
                        }
                        int index = -1;
                        JXC_Good_Sale gsWhere = null;
                        bool IsAdd = true;
                        for (int i = 0; i < listgs.Count; i++){
                            // Matching is against the temp copy by code, batch, retail flag and
                            // gift flag, with a null gift flag counting as "". On a match, the
                            // copy gets the returned quantity, subtotal and points added and takes
                            // the returned discounted price and remark. The price is also passed
                            // to LEDDis.
                            var data = temp.Where(item => item.GoodCode == listgs[i].GoodCode && item.BatchNo == listgs[i].BatchNo && item.IsCanRetail == listgs[i].IsCanRetail && (item.IsGift == null ? "" : item.IsGift) == (listgs[i].IsGift == null ? "" : listgs[i].IsGift)).FirstOrDefault();
                            if (data != null){
                                index = data.RowNum - 1;
                                data.glGift = string.IsNullOrEmpty(listgs[i].glGift) ? data.glGift : listgs[i].glGift;
                                data.SaleNum = data.SaleNum + listgs[i].SaleNum;
                                data.xj = data.xj + listgs[i].xj;
                                data.Integral = data.Integral + listgs[i].Integral;
                                gsWhere = data;
                                data.Remark = listgs[i].Remark;
                                listgs[i].SaleGoodRemark = data.SaleGoodRemark;
                                data.zkdj = listgs[i].zkdj;
                                IsAdd = false;
                                this.LEDDis(1, data.zkdj);
                                continue;
                            }
                        }
                        // A row whose remark contains "优惠价" is kept as it is, with its own price.
                        // The edit fields show its price, its quantity rounded up (2.5 shows as 3)
                        // and its subtotal.
                        if (gs.Remark != null && gs.Remark.Contains("优惠价")){
                            this.txt_RebatePrice.Text = gs.zkdj.ToString($"f{GlobalSale.GetInstance().PrcDcPlaceDigit}");
                            this.txt_Number.Text = Math.Ceiling(gs.SaleNum).ToString();
                            this.txt_Total.Text = gs.xj.ToString($"f{GlobalSale.GetInstance().PrcDcPlaceDigit}");
                            cboSeller.Text = gs.SellerName;
                            this.lab_GoodName.Tag = gs;
                            wm.Add(gs);
                            SaleGood.ItemsSource = wm;
                        }
                        else{
                            // Otherwise the edit fields show sums over the returned lines. Each
                            // line is renumbered, takes the original row's seller and is appended
                            // to wm.
                            this.txt_RebatePrice.Text = listgs.Sum(a => a.zkdj).ToString($"f{GlobalSale.GetInstance().PrcDcPlaceDigit}");
                            this.txt_Number.Text = Math.Ceiling(listgs.Sum(a => a.SaleNum)).ToString();
                            this.txt_Total.Text = listgs.Sum(a => a.xj).ToString($"f{GlobalSale.GetInstance().PrcDcPlaceDigit}");
                            listgs.ForEach(a => {
                                a.RowNum = nIndex++;
                                a.SellerID = gs.SellerID;
                                a.SellerName = gs.SellerName;
                                wm.Add(a);
                            });
                            SaleGood.ItemsSource = wm;
                        }
                    }
                    else{
                        // Goods with no base record are left out of the new list and collected
                        // into a single message shown after the loop.
                        msg += "商品:" + gs.GoodCode + "-" + gs.GoodName + "没有批次库存；";
                    }
                }
                if (!string.IsNullOrEmpty(msg)){
                    ShowError(msg, false);
                }
                // Reads back the bound list. This is wm if at least one row was re-priced;
                // otherwise it is still the merged newCol bound before the loop.
                wm = SaleGood.ItemsSource as ObservableCollection<JXC_Good_Sale>;
                if (wm == null){
                    wm = new ObservableCollection<JXC_Good_Sale>();
                }
                string goodCodes = string.Empty;
                Dictionary<string, decimal> DicGoodCode = new Dictionary<string, decimal>();
                // Collects the codes of favourable rows that have no "优惠" or "特价" remark and are
                // neither gifts nor retail rows. They are quoted and comma-joined, like
                // ",'A01','B02'", and the leading comma is cut off later. DicGoodCode holds each
                // code once.
                for (int i = 0; i < wm.Count; i++){
                    string Remark = wm[i].Remark == null ? "" : wm[i].Remark.TrimEnd();
                    string isGift = wm[i].IsGift == null ? "" : wm[i].IsGift.TrimEnd();
                    if (wm[i].IsFavorable && !Remark.Contains("优惠") && !Remark.Contains("特价") && !isGift.Equals("是") && !wm[i].IsCanRetail){
                        goodCodes += ",'" + wm[i].GoodCode + "'";
                        if (!DicGoodCode.Keys.Contains(wm[i].GoodCode ?? "")){
                            DicGoodCode.Add(wm[i].GoodCode ?? "", 0);
                        }
                    }
                }
                //变更优惠价
                DataTable dt = null;
                // With no such codes or no member, only the totals are recalculated and the method
                // returns before the renumbering below.
                if (!string.IsNullOrEmpty(goodCodes) && (men != null)){
                    goodCodes = goodCodes.Substring(1);
                    // The member's ID and the quoted code list are passed to
                    // GetDataTableMemberPurNum.
                    dt = my.GetDataTableMemberPurNum(men.ID, goodCodes);
                }
                else{
                    SumAmt(wm);
                    return;
                }
                if (dt == null){
                    dt = new DataTable();
                }
                ObservableCollection<JXC_Good_Sale> newSale = new ObservableCollection<JXC_Good_Sale>();
                string week = System.Globalization.CultureInfo.GetCultureInfo("zh-CN").DateTimeFormat.GetDayName(DateTime.Now.DayOfWeek).Replace("星期", "周");
                for (int i = 0; i < wm.Count; i++){
                    string saleGoodRemark = wm[i].Remark == null ? "" : wm[i].Remark.TrimEnd();
                    string saleGoodGift = wm[i].IsGift == null ? "" : wm[i].IsGift.TrimEnd();
                    string strSeller = wm[i].SellerName;
                    JXC_Good_Sale gooodsaleFle = null;
                    // Each subtotal is recalculated as discounted price times quantity (9.90 × 2
                    // gives 19.80), and RowNum is renumbered from 1 in list order.
                    wm[i].xj = wm[i].zkdj * wm[i].SaleNum;
                    wm[i].RowNum = newSale.Count + 1;
                    newSale.Add(wm[i]);
                    if (gooodsaleFle != null){
                        gooodsaleFle.RowNum = newSale.Count + 1;
                        newSale.Add(gooodsaleFle);
                    }
                }
                // The grid is unbound before newSale is bound, so it rebinds to the rebuilt list.
                SaleGood.ItemsSource = null;
                SaleGood.ItemsSource = newSale;
                SumAmt(newSale);
                // Focus and selection return to the barcode box so the next scan replaces its
                // text.
                txtGoodBarCode.Focus();
                txtGoodBarCode.SelectAll();
            }
            catch (Exception ex){
                ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, "", ex);
            }
        }

        #endregion

        #region "mark:快捷键转控件处理区"

        /// <summary>
        /// 会员号、商品编码
        /// </summary>
        private void GetFocusGoodCode(object sender, object e){
            // The sale tab is selected before Focus, so the target field is on the visible tab;
            // the other sale-field handlers below follow the same order.
            this.ELRALORSale.IsSelected = true;
            this.txtGoodBarCode.Focus();
        }

        /// <summary>
        /// 获取商品数量焦点
        /// </summary>
        private void GetFocusGoodNumber(object sender, object e){
            this.ELRALORSale.IsSelected = true;
            this.txt_Number.Focus();
        }

        /// <summary>
        /// 获取商品折扣焦点
        /// </summary>
        private void GetFocusGoodRebate(object sender, object e){
            this.ELRALORSale.IsSelected = true;
            this.txt_Rebate.Focus();
        }

        /// <summary>
        /// 获取折后单价焦点
        /// </summary>
        private void GetFocusGoodRebatePrice(object sender, object e){
            this.ELRALORSale.IsSelected = true;
            this.txt_RebatePrice.Focus();
        }


        /// <summary>
        /// 获取现金键盘焦点
        /// </summary>
        private void GetMemberCZType_HJ(object sender, object e){
            // IsChecked is a nullable bool, so negating a null state leaves it null.
            // RadioButton_Click then runs with the button itself as sender.
            rbCash.IsChecked = !(rbCash.IsChecked);
            RadioButton_Click(this.rbCash, null);
        }

        /// <summary>
        /// 获取银联键盘焦点
        /// </summary>
        private void GetMemberCZType_YL(object sender, object e){
            rbUnionpay.IsChecked = !(rbUnionpay.IsChecked);
            RadioButton_Click(this.rbUnionpay, null);
        }

        /// <summary>
        /// 获取支付宝键盘焦点
        /// </summary>
        private void GetMemberCZType_ZFB(object sender, object e){
            rbAlipay.IsChecked = !(rbAlipay.IsChecked);
            RadioButton_Click(this.rbAlipay, null);
        }

        /// <summary>
        /// 微信
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GetMemberCZType_WX(object sender, object e){
            rbWeChat.IsChecked = !(rbWeChat.IsChecked);
            RadioButton_Click(this.rbWeChat, null);
        }


        /// <summary>
        /// 获取打印键盘焦点
        /// </summary>
        private void GetMemberCZPrint(object sender, object e){
            // The print option is only toggled; no click handler is run.
            MemberPrint.IsChecked = !(MemberPrint.IsChecked);
        }


        /// <summary>
        /// 获取会员编号焦点
        /// </summary>
        private void GetFocustxtMemNo(object sender, object e){
            // Unlike the sale-field handlers, this doesn't switch tabs first.
            this.txtMemNo.Focus();
        }

        /// <summary>
        /// 获取销售员编号焦点
        /// </summary>
        private void GetFocusNGoodCode(object sender, object e){
            this.txtSaler.Focus();
        }

        #endregion

        #region "键盘响应"

        private void GoodCode_MouseDoubleClick(object sender, MouseButtonEventArgs e){
            // Double-clicks reuse the matching KeyDown handlers, passing null sender and null key
            // args.
            GoodCode_KeyDown(null, null);
        }

        private void txtMemNo_MouseDoubleClick(object sender, MouseButtonEventArgs e){
            txtMemNo_KeyDown(null, null);
        }

        private void txtSaler_MouseDoubleClick(object sender, MouseButtonEventArgs e){
            txtSaler_KeyDown(null, null);
        }
        #endregion

        #region "hotket 区打开钱箱"

        internal void OpenBox(object sender, object e){
            // PrintStyle chooses how the drawer is opened. 0 goes through RawPrinterHelper. 1 goes
            // through LPTPrint, only if Open succeeds, and closes it afterwards. 2 goes through
            // LPTPrintIO without an open check. 3 goes through PosPrint on the configured ComNum,
            // only if the port is open, and disposes it afterwards. Any other value does nothing.
            if (GlobalSale.GetInstance().PrintStyle == 0){
                RawPrinterHelper.OpenCashDrawer();
            }
            if (GlobalSale.GetInstance().PrintStyle == 1){
                LPTPrint lp = new LPTPrint();
                if (lp.Open()){
                    lp.OpenBox();
                    lp.Close();
                }
            }
            else if (GlobalSale.GetInstance().PrintStyle == 2){
                LPTPrintIO l = new LPTPrintIO();
                l.OpenBox();
            }
            else if (GlobalSale.GetInstance().PrintStyle == 3){
                PosPrint pr = new PosPrint(GlobalSale.GetInstance().ComNum);
                if (pr.IsOpen()){
                    pr.OpenBox();
                    pr.Dispose();
                }
            }
        }
        #endregion

        private void butClear_Click(object sender, RoutedEventArgs e){
            // ReInit(true) runs only when ShowError, called with true, returns true.
            if (ShowError("清空药品？", true)){
                ReInit(true);
            }
        }

        // 结账
        private void CheckOut(object sender, object e){
            // Checkout fires only while both the mask layer and the balance frame are visible. The
            // frame's content is cast with as to PageCheckOut, so other content yields null.
            if (this.masklayer.Visibility==Visibility.Visible && frBalance.Visibility == Visibility.Visible){
                PageCheckOut page = frBalance.Content as PageCheckOut;
                page.butCheckOut_Click(null, null);
            }
        }


        // 向上翻页
        private void SwitchPageUp(object sender, object e){
            // Moves forward through a fixed order: ELRALORSale, ELRALORQueryGood,
            // ELRALORSaleQuery, ELRALORRtnIN, ELRALORAddMenmber, ELRALORIntegral,
            // ELRALORShiftDuty, SystemSetting. From SystemSetting or any tab not listed, nothing
            // changes.
            if (Main.SelectedItem == null){
                return;
            }
            TabItem tb = Main.SelectedItem as TabItem;
            if (tb == null){
                return;
            }
            // Tab names are compared after trimming trailing spaces.
            if (tb.Name.TrimEnd().Equals("ELRALORSale")){
                ELRALORQueryGood.IsSelected = true;
            }
            else if (tb.Name.TrimEnd().Equals("ELRALORQueryGood")){
                ELRALORSaleQuery.IsSelected = true;
            }
            else if (tb.Name.TrimEnd().Equals("ELRALORSaleQuery")){
                ELRALORRtnIN.IsSelected = true;
            }
            else if (tb.Name.TrimEnd().Equals("ELRALORRtnIN")){
                ELRALORAddMenmber.IsSelected = true;
            }
            else if (tb.Name.TrimEnd().Equals("ELRALORAddMenmber")){
                ELRALORIntegral.IsSelected = true;
            }
            else if (tb.Name.TrimEnd().Equals("ELRALORIntegral")){
                ELRALORShiftDuty.IsSelected = true;
            }
            else if (tb.Name.TrimEnd().Equals("ELRALORShiftDuty")){
                SystemSetting.IsSelected = true;
            }
        }
    }
}
