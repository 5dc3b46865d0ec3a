/*
 * Looks up goods by the barcode box text, or by a prescription or outbound-order drug code, and
 * then either opens the picker panel for several matches or adds the single match to the sale
 * grid. For a single match, AddGoodSale builds sale rows, and each one is merged into an existing
 * row or appended with the next RowNum. On a merge, AddGift recomputes the gift rows from the
 * merged quantity. After SaleGood is rebound and totalled, the price-edit panel or number window
 * may open. EnableEpidemicManageWarn gates the sale, GoodCode_KeyUp moves focus from the barcode
 * box to the last grid row through GetVisualChild, and GetBig normalizes an integer string.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Markup;
using System.Data;
using Evsatra.Frm.AppSale.BaseClass;
using Evsatra.Frm.AppSale.BaseClass.Rcp;
using Evsatra.Frm.AppSale.BaseClass.Entity;
using System.Security.Cryptography;
using HandyControl.Controls;
using WpfMessageBox = HandyControl.Controls.MessageBox;
using ComboBox = System.Windows.Controls.ComboBox;
using ListBoxItem = System.Windows.Controls.ListBoxItem;
using CheckBox = System.Windows.Controls.CheckBox;
using System.Web;
using Utility.Tool.Controls;
using EvsaTra.Elralor.YiBao.Bjyb;

namespace Evsatra.Frm.AppSale
{
    public partial class MainWindow : System.Windows.Window
    {
        /// <summary>
        /// IsRcpOrOutOrder marks a query driven by a prescription or outbound order. In that mode
        /// only the first match is kept, and a GoodType 5 good skips the picker.
        /// </summary>
        private void GoodsQuery(bool IsRcpOrOutOrder = false, bool IsCanRetail = false)
        {
            bool IsRetail = false;
            // When both flags are set the split checkbox is forced on, so the query and
            // AddGoodSale below run in split mode.
            if (IsRcpOrOutOrder && IsCanRetail)
            {
                this.NotRetail.IsChecked = true;
            }
            // Convert.ToBoolean on the nullable IsChecked turns null into false.
            IsRetail = Convert.ToBoolean(this.NotRetail.IsChecked);
            ObservableCollection<JXC_Good_BaseInfo> bindingGoods = new ObservableCollection<JXC_Good_BaseInfo>();
            //搜索字符拼凑
            string SearchString = "%" + txtGoodBarCode.Text.TrimEnd() + "%";
            // Each scan adds one unit by default; an attached prescription or order line overrides
            // this with its own quantity, truncated by the int cast (e.g. 2.5 becomes 2).
            int SearchNumber = 1;
            string strDrugCode = "";
            if (rcpHisDetails != null)
            {
                // Removing the % markers leaves the typed text itself as the search string;
                // strDrugCode is used only in the not-found message.
                SearchString = SearchString.Replace("%", "");
                strDrugCode = rcpHisDetails.DrugCode;
                SearchNumber = (int)rcpHisDetails.Quantity;
            }
            // If both rcpHisDetails and outOrderList are set, the order line's code and quantity
            // win because they are applied last.
            if (outOrderList != null)
            {
                SearchString = SearchString.Replace("%", "");
                strDrugCode = outOrderList.GoodCode;
                SearchNumber = (int)outOrderList.Quantity;
            }

            //从本地数据库获取搜索后药品列表
            if (IsRetail)//先查询拆零的药品          
                bindingGoods = my.GetModelGood(SearchString, GlobalSale.GetInstance().IsSltBatchNoSale, IsRetail, (Login.Post ?? "").TrimEnd().Equals("收银员"), IsFirstQuery: true, IsZYSale: GlobalSale.GetInstance().NomalZYSale == 2); //搜索拆零药品
            else
                bindingGoods = my.GetModelGood(SearchString, GlobalSale.GetInstance().IsSltBatchNoSale, IsRetail, (Login.Post ?? "").TrimEnd().Equals("收银员"), IsFirstQuery: true, IsZYSale: GlobalSale.GetInstance().NomalZYSale == 2);
            // BindSelectGoodsFilter takes the collection by ref and can replace it, so Count is
            // read only after this call.
            BindSelectGoodsFilter(ref bindingGoods);
            // Keeping only the first match forces prescription and order input into the
            // single-match branch below.
            if (IsRcpOrOutOrder && bindingGoods.Count > 0)
            {
                bindingGoods = new ObservableCollection<JXC_Good_BaseInfo>
                {
                    bindingGoods.First()
                };
            }

            #region 输入内容与商品库匹配
            if (bindingGoods.Count > 0)
            {
                // With several matches the picker is shown over the mask, and the search text is
                // echoed into txtGoodCode. The barcode box is cleared so the next scan starts
                // empty.
                if (bindingGoods.Count > 1)
                {
                    search_panl.Visibility = Visibility.Visible;
                    masklayer.Visibility = Visibility.Visible;
                    txtGoodCode.Text = txtGoodBarCode.Text.TrimEnd();
                    GetGoodCount.Content = bindingGoods.Count.ToString();
                    txtGoodBarCode.Text = "";
                    // Clearing ItemsSource before reassigning makes the control drop its old items
                    // and rebuild from the new collection.
                    QueryGood.ItemsSource = null;
                    QueryGood.ItemsSource = bindingGoods;
                    QueryGood.Focus();
                    QueryGood.SelectedIndex = 0;
                    //加入listView
                    QueryGoodList.ItemsSource = null;
                    QueryGoodList.ItemsSource = bindingGoods;
                    if (QueryGood_List.Visibility == Visibility.Visible)//药量大于一时下拉
                    {
                        QueryGoodList.Focus();
                        QueryGoodList.SelectedIndex = 0;
                    }

                }
                else
                {
                    // Works on the grid's current collection, or on a new one when the grid is
                    // unbound or bound to another type. The variable can be replaced during gift
                    // merging, which is why it is rebound at the end.
                    ObservableCollection<JXC_Good_Sale> source = this.SaleGood.ItemsSource as ObservableCollection<JXC_Good_Sale> ?? new ObservableCollection<JXC_Good_Sale>();

                    // 新增如果商品等于套餐则弹出选择列表
                    if (bindingGoods[0].GoodType == 5 && !IsRcpOrOutOrder)
                    {
                        search_panl.Visibility = Visibility.Visible;
                        masklayer.Visibility = Visibility.Visible;
                        txtGoodCode.Text = txtGoodBarCode.Text.TrimEnd();
                        GetGoodCount.Content = bindingGoods.Count.ToString();
                        txtGoodBarCode.Text = "";
                        QueryGood.ItemsSource = null;
                        QueryGood.ItemsSource = bindingGoods;
                        QueryGood.Focus();
                        QueryGood.SelectedIndex = 0;
                        //加入listView
                        QueryGoodList.ItemsSource = null;
                        QueryGoodList.ItemsSource = bindingGoods;
                        if (QueryGood_List.Visibility == Visibility.Visible)//药量大于一时下拉
                        {
                            QueryGoodList.Focus();
                            QueryGoodList.SelectedIndex = 0;
                        }
                    }
                    else
                    {
                        // Shows the whole-unit and split-unit stock of the single match.
                        txtSelectedGoodQty.Text = bindingGoods[0].StkQty.ToString();
                        txtSelectedGoodRetailQty.Text = bindingGoods[0].RetailStkQty.ToString();
                        // oldqty is this good's quantity already in the sale in the same split
                        // mode, handed to AddGoodSale; rows of 1 and 2 give 3.
                        decimal oldqty = source.Where(a => a.GoodCode == bindingGoods[0].GoodCode && a.IsCanRetail == IsRetail).Sum(a => a.SaleNum);
                        // Returning here leaves the grid and barcode box unchanged when the sale
                        // is blocked.
                        if (!EnableEpidemicManageWarn(bindingGoods[0])) return;   //提示疫情防控
                        List<JXC_Good_Sale> listgs = AddGoodSale(bindingGoods[0], SearchNumber, (JXC_B_Member)labName.Tag, false, NotRetail.IsChecked == true, oldqty);
                        if (listgs == null) { listgs = new List<JXC_Good_Sale>(); txtGoodBarCode.Focus(); }  //输入条码不存在或为0销售
                        int rownum = -1;//聚焦到该药品
                        string ErrorString = string.Empty;
                        JXC_Good_Sale resultgs = null;
                        // IsNewRow records whether the last processed row was appended or merged;
                        // the price panel's cancel button reads it through its Tag.
                        bool IsNewRow = true;
                        for (int i = 0; i < listgs.Count(); i++)
                        {
                            // Rows with an Error are not added; their messages are joined with
                            // semicolons and shown once after the loop.
                            if (string.IsNullOrEmpty(listgs[i].Error))
                            {
                                // The commission amount is computed from code, discounted price,
                                // quantity and cost before the row is merged or appended.
                                listgs[i].SaleCommAmt = my.GetSaleCommAmt(listgs[i].GoodCode, listgs[i].zkdj, listgs[i].SaleNum, listgs[i].Cost);
                                // A seller is filled in only when the row has neither a name nor
                                // an ID. With IsDefaultLastSellor, the seller from
                                // my.GetSaleMain_SellName is used, falling back to the logged-in
                                // user when that name is null. Without it, the user is assigned
                                // only when IsSellor is on.
                                if (String.IsNullOrWhiteSpace(listgs[i].SellerName) && listgs[i].SellerID == null)
                                {
                                    if (GlobalSale.GetInstance().IsDefaultLastSellor)
                                    {
                                        var sale = my.GetSaleMain_SellName();
                                        if (sale.SellerName != null)
                                        {
                                            listgs[i].SellerID = sale.SellerID;
                                            listgs[i].SellerName = sale.SellerName;
                                        }
                                        else
                                        {
                                            listgs[i].SellerID = Login.ID;
                                            listgs[i].SellerName = Login.UserName;
                                        }
                                    }
                                    else
                                    {
                                        if (GlobalSale.GetInstance().IsSellor)
                                        {
                                            listgs[i].SellerID = Login.ID;
                                            listgs[i].SellerName = Login.UserName;
                                        }
                                    }
                                }

                                // The merge key is discounted price, code, batch, split flag and
                                // gift flag, with a null gift flag treated as empty. So the same
                                // good at another price or batch gets its own row.
                                var gsitem = source.Where(item => item.zkdj == listgs[i].zkdj && item.GoodCode == listgs[i].GoodCode && item.BatchNo == listgs[i].BatchNo && item.IsCanRetail == listgs[i].IsCanRetail && (item.IsGift ?? "") == (listgs[i].IsGift ?? "")).FirstOrDefault();
                                if (gsitem != null)
                                {
                                    // RowNum is 1-based while SelectedIndex is 0-based, so row 3
                                    // selects index 2.
                                    rownum = gsitem.RowNum - 1;
                                    // An empty glGift on the incoming row keeps the existing row's
                                    // link.
                                    gsitem.glGift = string.IsNullOrEmpty(listgs[i].glGift) == true ? gsitem.glGift : listgs[i].glGift;
                                    // Quantity, subtotal and integral accumulate into the existing
                                    // row, and its unit price stays as matched.
                                    gsitem.SaleNum = gsitem.SaleNum + listgs[i].SaleNum;
                                    gsitem.xj = gsitem.xj + listgs[i].xj;
                                    gsitem.Integral += listgs[i].Integral;
                                    resultgs = gsitem;
                                    IsNewRow = false;
                                    LEDDis(1, gsitem.zkdj);//LED显示内容

                                    // Gifts are recalculated on a list copy because AddGift can
                                    // remove rows from the list it receives; source is rebuilt
                                    // from that list afterwards.
                                    List<JXC_Good_Sale> list = source.ToList();

                                    //处理赠品
                                    List<JXC_Good_Sale> lstGift = AddGift(bindingGoods[0], list);
                                    if (lstGift != null && lstGift.Count > 0)
                                    {
                                        for (int s = 0; s < lstGift.Count; s++)
                                        {
                                            // An existing gift row matches on gift code, gift
                                            // flag, discounted price and the good it is linked to
                                            // through glGift.
                                            var exitem = list.Where(item => item.GoodCode.Equals(lstGift[s].GoodCode ?? "")
                                                                         && (item.IsGift ?? "").Equals("是")
                                                                        && item.zkdj == lstGift[s].zkdj
                                                                        && (item.glGift ?? "").Equals(lstGift[s].glGift ?? "")).FirstOrDefault();
                                            if (exitem == null)//写入集合中
                                            {
                                                // A new gift row takes the merged row's seller and
                                                // is appended to the list.
                                                lstGift[s].RowNum = source.Count + 1;
                                                lstGift[s].SellerID = gsitem.SellerID;
                                                lstGift[s].SellerName = gsitem.SellerName;
                                                list.Add(lstGift[s]);
                                            }
                                            else
                                            {
                                                exitem.SellerID = gsitem.SellerID;
                                                exitem.SellerName = gsitem.SellerName;
                                                // The quantity is replaced, not added, because
                                                // AddGift derives it from the whole sale. A zero
                                                // result removes the gift row.
                                                exitem.SaleNum = lstGift[s].SaleNum;
                                                if (exitem.SaleNum == 0)
                                                {
                                                    list.Remove(exitem);
                                                 
                                                }
                                                else
                                                    exitem.xj = lstGift[s].xj;
                                            }
                                        }
                                    }
                                    // Because source is a new collection here, the rebinding below
                                    // is required for the grid to show the merge.
                                    source = new ObservableCollection<JXC_Good_Sale>(list);
                                }
                                else
                                {
                                    // An appended row gets the next 1-based RowNum, so with 4 rows
                                    // it becomes 5. No gift recalculation runs on this path.
                                    LEDDis(1, listgs[i].zkdj);//LED显示内容
                                    listgs[i].RowNum = source.Count + 1;

                                    resultgs = listgs[i];
                                    IsNewRow = true;

                                    source.Add(listgs[i]);
                                }

                            }
                            else
                            {
                                ErrorString += listgs[i].Error + ";";
                            }
                        }
                        SaleGood.ItemsSource = null;
                        SaleGood.ItemsSource = source;
                        // When nothing was merged, the last row is selected. For an empty
                        // collection this gives -1, which clears the selection.
                        if (rownum == -1)
                        {
                            rownum = source.Count - 1;
                        }
                        SaleGood.SelectedIndex = rownum;

                        // SumAmt recomputes the sale totals from the rebound collection.
                        SumAmt(source);
                        txtGoodBarCode.Text = "";
                        // Any row error suppresses both the price panel and the number window.
                        if (!string.IsNullOrEmpty(ErrorString))
                            ShowError(ErrorString, false);
                        else
                        {
                            // The price panel opens only when IsUpdatePrice is on, a row was added
                            // or merged, and IsSellor is off.
                            if (IsUpdatePrice && resultgs != null && !GlobalSale.GetInstance().IsSellor)
                            {
                                xssp_panl.Visibility = Visibility.Visible;
                                // The purchase price is shown only when the post equals the
                                // literal compared here, and 0 otherwise. PrcDcPlaceDigit sets the
                                // decimals; a value of 2 gives format "f2".
                                txt_PurPrice.Text = ((Login.Post ?? "").TrimEnd().Equals("收银员") == true ? resultgs.Cost : 0).ToString($"f{GlobalSale.GetInstance().PrcDcPlaceDigit}");
                                // The discount fields are editable only when no doctor is
                                // attached, the good is IsFavorable and AccessList contains "001".
                                if (txtDoctor.Tag == null && resultgs.IsFavorable)
                                {
                                    txt_Rebate.IsEnabled = (Login.AccessList ?? "").Contains("001");
                                    txt_Rebate.Focusable = (Login.AccessList ?? "").Contains("001");
                                    txt_RebatePrice.IsEnabled = (Login.AccessList ?? "").Contains("001");
                                    txt_RebatePrice.Focusable = (Login.AccessList ?? "").Contains("001");
                                }
                                else
                                {
                                    txt_Rebate.IsEnabled = false;
                                    txt_Rebate.Focusable = false;
                                    txt_RebatePrice.IsEnabled = false;
                                    txt_RebatePrice.Focusable = false;
                                }

                                // With IsDefaultLastSellor, the seller box is preset from the
                                // login's sale seller, not the login user.
                                if (GlobalSale.GetInstance().IsDefaultLastSellor)
                                {
                                    cboSeller.Tag = new KeyValue() { KeyInt = Login.SaleID, Value = Login.SaleName ?? "" };
                                    cboSeller.Text = Login.SaleName ?? "";
                                }

                                xssp_panl.Visibility = Visibility.Visible;
                                masklayer.Visibility = Visibility.Visible;
                                lab_GoodName.Content = resultgs.GoodName.TrimEnd();
                                lab_GoodName.Tag = resultgs;
                                txt_OldPrice.Text = resultgs.SalePrice.ToString($"f{GlobalSale.GetInstance().PrcDcPlaceDigit}");
                                txt_Rebate.Text = resultgs.zk.ToString();
                                txt_RebatePrice.Text = resultgs.zkdj.ToString($"f{GlobalSale.GetInstance().PrcDcPlaceDigit}");
                                // The quantity is rounded up for display, so 1.2 shows as 2.
                                txt_Number.Text = Math.Ceiling(resultgs.SaleNum).ToString();
                                // RetailRate is kept on the number border's Tag for the panel's
                                // later use.
                                border_Number.Tag = resultgs.RetailRate;
                                txt_Total.Text = resultgs.xj.ToString($"f{GlobalSale.GetInstance().PrcDcPlaceDigit}");
                                // Tag "1" marks a freshly appended row; null means the quantity
                                // was merged into an existing row.
                                btnSaleGoodCancel.Tag = IsNewRow ? "1" : null;

                                // The focus goes to the discounted price when editing it is
                                // allowed and IsDefaultUpdatePrice is on, and to the quantity
                                // otherwise.
                                if ((Login.AccessList ?? "").Contains("001") && txtDoctor.Tag == null && resultgs.IsFavorable && IsDefaultUpdatePrice)
                                {
                                    txt_RebatePrice.Focus();
                                    txt_RebatePrice.SelectAll();//折后价光标聚焦
                                }
                                else
                                {
                                    txt_Number.Focus();
                                    txt_Number.SelectAll();//输入数量光标聚焦
                                }
                            }
                            else
                            {
                                // Without the price panel, the seller box is preset to the login
                                // user only when both IsSellor and IsDefaultLastSellor are on.
                                if (GlobalSale.GetInstance().IsSellor && GlobalSale.GetInstance().IsDefaultLastSellor)
                                {
                                    cboSeller.Tag = new KeyValue() { KeyInt = Login.ID, Value = Login.UserName ?? "" };
                                    cboSeller.Text = Login.UserName ?? "";
                                    txtGoodBarCode.Focus();
                                }
                            }

                            // The number window is opened directly with null sender and args after
                            // isShowNumWindow is set.
                            if (GlobalSale.GetInstance().IsShowNumbWindowOnlyOne)
                            {
                                isShowNumWindow = true;
                                ModifyGoodNumber(null, null);
                            }
                        }
                    }


                }

            }
            else
            {
                // When nothing matches, the message names the split mode and the drug code. The
                // empty picker opens only if ShowError returns true.
                string amt = NotRetail.IsChecked == true ? "拆零" : "";
                bool result = ShowError("未找到" + amt + "销售的药品" + strDrugCode, true);
                if (result)
                {
                    txtGoodBarCode.Text = "";
                    //处理未搜索到药品
                    search_panl.Visibility = Visibility.Visible;
                    masklayer.Visibility = Visibility.Visible;
                    txtGoodCode.Text = "";
                    GetGoodCount.Content = bindingGoods.Count.ToString();
                    txtGoodBarCode.Text = "";
                    QueryGood.ItemsSource = null;
                    QueryGood.ItemsSource = bindingGoods;
                    QueryGood.Focus();
                    QueryGood.SelectedIndex = 0;
                    //加入listView
                    QueryGoodList.ItemsSource = null;
                    QueryGoodList.ItemsSource = bindingGoods;
                    if (QueryGood_List.Visibility == Visibility.Visible)//药量大于一时下拉
                    {
                        QueryGoodList.Focus();
                        QueryGoodList.SelectedIndex = 0;
                    }
                }
            }
            #endregion

        }
        #region 提示疫情防控
        /// <summary>
        /// Returns false only when SaleEpidemicManage is off and the good's type is listed in
        /// EpidemicManageTypes. With EnableEpidemicManage on, a listed type shows a warning but the
        /// sale goes on. Goods with no listed type always pass.
        /// </summary>
        private bool EnableEpidemicManageWarn(JXC_Good_BaseInfo info)
        {
            // EpidemicManageType is matched against each entry's Code; no match yields null and
            // skips both dialogs.
            var epidemicManageType = EpidemicManageTypes.FirstOrDefault(x => x.Code == info.EpidemicManageType);
            if (GlobalSale.GetInstance().SaleEpidemicManage == false && epidemicManageType != null)
            {
                new ErrorMsgBox("此药品为疫情防控“" + epidemicManageType.Name + "”药物，不能销售!", false).ShowDialog();
                return false;
            }
            else if (GlobalSale.GetInstance().EnableEpidemicManage && epidemicManageType != null)
            {
                new ErrorMsgBox("此药品为疫情防控“" + epidemicManageType.Name + "”药物，请注意登记!", false).ShowDialog();
                return true;
            }
            else
            {
                return true;
            }
        }
        #endregion       

        #region 条码页面方向右lisview
        private void GoodCode_KeyUp(object sender, KeyEventArgs e)
        {
            // Acts only on Up or Down with a non-empty grid; other keys do nothing here.
            if (e != null && (e.Key == Key.Up || e.Key == Key.Down) && this.SaleGood.Items.Count > 0)
            {
                // The last row is selected and scrolled into view, and UpdateLayout makes the grid
                // generate that row's container before it is fetched.
                this.SaleGood.SelectedItem = this.SaleGood.Items[this.SaleGood.Items.Count - 1];
                this.SaleGood.ScrollIntoView(this.SaleGood.SelectedItem);
                this.SaleGood.UpdateLayout();
                DataGridRow selectRow = (DataGridRow)this.SaleGood.ItemContainerGenerator.ContainerFromIndex(this.SaleGood.Items.Count - 1);
                if (selectRow == null) return;
                // Focus moves through the row's cells presenter to its first cell, so keyboard
                // navigation continues inside the grid.
                DataGridCellsPresenter presenter = GetVisualChild<DataGridCellsPresenter>(selectRow);
                if (presenter == null) return;
                presenter.Focus();
                DataGridCell cell = (DataGridCell)presenter.ItemContainerGenerator.ContainerFromIndex(0);
                cell.Focus();
            }
        }
        #endregion

        #region 设置focus
        /// <summary>
        /// Finds a Child of a given item in the visual tree. 
        /// </summary>
        /// <param name="parent">A direct parent of the queried item.</param>
        /// <typeparam name="T">The type of the queried item.</typeparam>
        /// <returns>The first child item that matches the submitted type parameter. 
        /// If not matching item can be found, 
        /// null is returned.</returns>
        public static T GetVisualChild<T>(Visual parent) where T : Visual
        {
            T child = default(T);

            int numVisuals = VisualTreeHelper.GetChildrenCount(parent);
            // Depth-first: each child is tested, then its subtree, before the next sibling, so the
            // first match in that order is returned.
            for (int i = 0; i < numVisuals; i++)
            {
                Visual v = (Visual)VisualTreeHelper.GetChild(parent, i);
                child = v as T;
                if (child == null)
                {
                    child = GetVisualChild<T>(v);
                }
                if (child != null)
                {
                    break;
                }
            }
            return child;
        }

        #endregion


        #region 单位
        public string GetBig(string str)
        {
            // int.Parse followed by ToString normalizes the text, so "007" becomes "7";
            // non-integer text throws.
            return ((int.Parse(str))).ToString();
        }
        #endregion
        /// <summary>
        /// 添加赠品
        /// </summary>
        /// <param name="info"></param>
        /// <param name="list"></param>
        List<JXC_Good_Sale> AddGift(JXC_Good_BaseInfo info, List<JXC_Good_Sale> list)
        {
            // An empty list is returned on null input, an empty sale, no gift rules, or a declined
            // or empty dialog. After an exception, the gifts built so far are returned.
            List<JXC_Good_Sale> resultList = new List<JXC_Good_Sale>();
            if (info == null || list == null || list.Count == 0) return resultList;
            try
            {
                decimal saleNum = 0;
                // saleNum totals only the non-gift rows of this good across all prices and
                // batches; rows of 2 and 3 give 5.
                list.ForEach((item) =>
                {
                    if ((item.GoodCode ?? "").Equals(info.GoodCode ?? "") && !(item.IsGift??"").Equals("是"))
                    {
                        saleNum += item.SaleNum;
                    }
                });
                // The gift rules for this good and quantity come from my.GetGift as rows with
                // GiftCode, BuyQty, PresentQty and related columns.
                DataTable giftData = my.GetGift(info.GoodCode, saleNum);
                if (giftData == null || giftData.Rows.Count == 0) return resultList;


                DataTable dtGift = null;
                // 根据是否显示赠品界面处理流程
                if (GlobalSale.GetInstance().IsUseGiftDialog)
                {
                    // Gift codes already in the sale that appear among the rules are passed to
                    // GiftSelectWindow.
                    string[] receivedGiftIds = list.Where(x => x.IsGift == "是" && giftData.Rows.Cast<DataRow>().Any(y => y["GiftCode"].ToString() == x.GoodCode)).Select(x => x.GoodCode).ToArray();
                    // The callback stores the dialog's selected rule rows in dtGift.
                    var win = new GiftSelectWindow(giftData, list, (d) =>
                    {
                        dtGift = d;
                    }, receivedGiftIds);
                    var result = win.ShowDialog();

                    // 如果用户已经不再需要某个赠品，则应该将对应的赠品销售行移除
                    foreach (DataRow item in giftData.Rows)
                    {
                        string goodCode = item["GiftCode"]?.ToString();
                        if (dtGift != null && dtGift.Rows.Cast<DataRow>().Any(x => x["GiftCode"].ToString() == goodCode))
                            continue;

                        if (list.Any(x => x.GoodCode == goodCode && x.IsGift == "是"))
                        {
                            var sale = list.First(x => x.GoodCode == goodCode && x.IsGift == "是");
                            sale.SaleNum = 0;
                            list.Remove(sale);
                        }
                    }

                    // Unless the dialog returned true with a selection, an empty list is returned,
                    // while the removals above still stand.
                    if (!(result.HasValue && result.Value && dtGift != null))
                        return resultList;
                }
                else
                {
                    dtGift = giftData;
                }

                for (int i = 0; i < dtGift.Rows.Count; i++)
                {
                    JXC_Good_Sale gs = new JXC_Good_Sale();
                    decimal buyqty = 0;
                    decimal.TryParse(dtGift.Rows[i]["BuyQty"].ToString(), out buyqty);//购买数量
                    decimal presentqty = 0;
                    decimal.TryParse(dtGift.Rows[i]["PresentQty"].ToString(), out presentqty);//赠品数量
                    // num counts the full purchase multiples, with a BuyQty of 0 or unparsable
                    // text counted as 1. With saleNum 7, BuyQty 3 and PresentQty 2, num is 2 and
                    // the gift quantity is 4.
                    decimal num = Math.Floor(saleNum / (buyqty == 0 ? 1 : buyqty));
                    if (num > 0)
                    {
                        gs.GoodCode = dtGift.Rows[i]["GiftCode"].ToString();
                        gs.GoodName = dtGift.Rows[i]["GiftName"].ToString();
                        gs.SBNo = dtGift.Rows[i]["SBNo"].ToString();
                        gs.Unit = dtGift.Rows[i]["GiftUnit"].ToString();
                        // decimal.Parse throws on a bad FavorablePrice, which ends the loop in the
                        // catch below.
                        gs.SalePrice = decimal.Parse(dtGift.Rows[i]["FavorablePrice"].ToString());
                        gs.zk = 100;
                        gs.SaleNum = presentqty * num;
                        gs.zkdj = decimal.Parse(dtGift.Rows[i]["FavorablePrice"].ToString());
                        gs.IsGift = "是";
                        // IsCanRetail is set only when GiftIsRetail reads "1".
                        gs.IsCanRetail = (dtGift.Rows[i]["GiftIsRetail"] ?? "0").ToString() == "1";
                        gs.BatchNo = "-";
                        // The main good's SBNo replaces the one taken from the rule row.
                        gs.SBNo = info.SBNo; // 赠送本品
                        // 含有批次时更新批次号
                        if (GlobalSale.GetInstance().IsUseGiftDialog && GlobalSale.GetInstance().IsGiftSelectBatch && dtGift.Columns.Contains("BatchNo"))
                        {
                            gs.BatchNo = dtGift.Rows[i]["BatchNo"]?.ToString() ?? "-";
                            gs.StkQty = decimal.Parse(dtGift.Rows[i]["StkQty"]?.ToString() ?? "0");
                            gs.RetailStkQty = decimal.Parse(dtGift.Rows[i]["RetailStkQty"]?.ToString() ?? "0");
                            gs.NoSaleQty = decimal.Parse(dtGift.Rows[i]["NoSaleQty"]?.ToString() ?? "0");
                            gs.NoSaleRetailQty = decimal.Parse(dtGift.Rows[i]["NoSaleRetailQty"]?.ToString() ?? "0");
                            gs.RetailRate = int.Parse(dtGift.Rows[i]["RetailRate"]?.ToString() ?? "0");

                            // bool.TryParse accepts only true or false text, so a "1" value
                            // reaches the split check through gs.IsCanRetail.
                            bool.TryParse(dtGift.Rows[i]["GiftIsRetail"]?.ToString() ?? "false", out var isGiftRetail);
                            isGiftRetail = isGiftRetail || gs.IsCanRetail;
                            if (isGiftRetail)
                            {
                                // The split check fails only when both measures fall short: the
                                // available split units, and the available whole units times
                                // RetailRate plus split units. With StkQty 2, NoSaleQty 0,
                                // RetailRate 10, RetailStkQty 3 and NoSaleRetailQty 1, these give
                                // 2 and 22, so a gift of 5 passes.
                                if (gs.RetailStkQty - gs.NoSaleRetailQty < gs.SaleNum &&
                                    (gs.StkQty - gs.NoSaleQty) * gs.RetailRate + (gs.RetailStkQty - gs.NoSaleRetailQty) < gs.SaleNum)
                                {
                                    ShowError("该赠品批次被设置禁售，库存不足！", false);
                                    // The continue skips only this gift; other rule rows are still
                                    // processed.
                                    continue;
                                }
                            }
                            else
                            {
                                // Whole-unit gifts need available stock, meaning StkQty minus
                                // NoSaleQty, of at least the gift quantity.
                                if (gs.StkQty - gs.NoSaleQty < gs.SaleNum)
                                {
                                    ShowError("该赠品批次被设置禁售，库存不足！", false);
                                    continue;
                                }
                            }
                        }
                        // The subtotal is the favorable price times the gift quantity.
                        gs.xj = gs.zkdj * gs.SaleNum;
                        gs.Remark = "优惠价";
                        // glGift links the gift to the main good; GoodsQuery uses it when matching
                        // existing gift rows.
                        gs.glGift = info.GoodCode;
                        decimal GradeRate = 0;
                        //加载赠品积分和对应零售价
                        GradeRate = Convert.ToDecimal(info.GradeRate);
                        gs.GradeRate = GradeRate;
                        decimal RetailRate = 0;
                        RetailRate = Convert.ToDecimal(info.RetailRate);
                        // A RetailRate of 0 becomes 1, and both GradeRate and RetailRate are
                        // zeroed when GiftIsIntegral is off.
                        gs.RetailRate = RetailRate == 0 ? 1 : RetailRate;
                        // 赠品不积分则归零
                        if (!GlobalSale.GetInstance().GiftIsIntegral)
                        {
                            gs.GradeRate = 0;
                            gs.RetailRate = 0;
                        }
                        gs.IsFavorable = false;
                        gs.CommLevel = info.CommLevel;
                        gs.CommLevelMethod = info.CommLevelMethod;
                        gs.CommLevelQty = info.CommLevelQty;
                        // The gift's own type, barcode and epidemic and integral settings come
                        // from a lookup by its code.
                        var goods = my.GetModelGood(gs.GoodCode);
                        gs.SpecialDrgType = goods.SpecialDrgType;
                        gs.GoodType = goods.GoodType;
                        gs.GoodBarCode = goods.GoodBarCode;
                        gs.EpidemicManageType = goods.EpidemicManageType;
                        gs.IsMultiplyIntegral = goods.IsMultiplyIntegral;
                        gs.IsUploadSafeCode = info.IsUploadSafeCode;
                        resultList.Add(gs);
                    }
                }
                return resultList;
            }
            catch (Exception ex)
            {
                // The failure is logged without showing it, and the gifts built before it are
                // still returned.
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex, false);
                return resultList;
            }
        }
    }
}
