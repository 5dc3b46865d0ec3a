/*
 * Handles two overlays on the sale screen: an epidemic registration form and a medical-insurance
 * card lookup. The registration handler checks the form, then either builds a prescription record
 * or loads one. It attaches the record to the SaleMsg carried in txt_emName.Tag and passes it to
 * ValidateRcp; the cancel handler only hides and clears the form. The card handler sends the
 * batch-numbered lines of the sale grid to the WindownYbCard dialog, which reports the chosen
 * goods and card info through a callback that stores the card info in GlobalSale. It then adds
 * those goods to the grid and may open the price or quantity editor. Both overlays share
 * masklayer, which the handlers show or hide.
 */
using Evsatra.Frm.AppSale.BaseClass;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Microsoft.Win32;
using System.Reflection;
using System.Management;

namespace Evsatra.Frm.AppSale
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        #region MainWindow.xaml
   
        /// <summary>
        /// Validates the form, then attaches a prescription record to the pending SaleMsg and hands
        /// it to ValidateRcp. The name is always required; the other fields are checked only when
        /// EnableVerificationEpidemicManage is on. Any exception is logged under this method's name
        /// and not rethrown.
        /// </summary>
        private void btnRecordEpidemicManage_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(txt_emName.Text))
                {
                    ShowError("购买姓名不能为空!");
                    return;
                }

                if (GlobalSale.GetInstance().EnableVerificationEpidemicManage)
                {
                    if (string.IsNullOrWhiteSpace(txt_emIDCard.Text))
                    {
                        ShowError("身份证不能为空!");
                        return;
                    }

                    // Only the length is checked: a 17- or 19-character entry is rejected, while
                    // any 18 characters pass.
                    if (txt_emIDCard.Text.Length != 18)
                    {
                        ShowError("身份证校验码错误!");
                        return;
                    }

                    if (string.IsNullOrWhiteSpace(txt_emNation.Text))
                    {
                        ShowError("族别不能为空!");
                        return;
                    }

                    if (string.IsNullOrWhiteSpace(txt_emContact.Text))
                    {
                        ShowError("联系方式不能为空!");
                        return;
                    }

                    if (string.IsNullOrWhiteSpace(txt_emAddr.Text))
                    {
                        ShowError("现居地址不能为空!");
                        return;
                    }

                    if (string.IsNullOrWhiteSpace(txt_emCommunity.Text))
                    {
                        ShowError("所属社区不能为空!");
                        return;
                    }
                }

                // Without a suspended doctor sale, a new record is always built from the form.
                if (!IsDoctorSuspend)
                {
                    // Flag 0 and IDType 1 are fixed values, set the same way in the fallback
                    // branch below.
                    jxc_trd_rcpforsale rcp = new jxc_trd_rcpforsale();
                    rcp.Flag = 0;
                    rcp.IDType = 1;
                    rcp.IDNum = txt_emIDCard.Text.TrimEnd();
                    rcp.ClientName = txt_emName.Text.TrimEnd();
                    rcp.Contact = txt_emContact.Text;
                    // Sex takes the toggle state, as in the doctor-sale branch below.
                    rcp.Sex = tgl_emSex.IsChecked.GetValueOrDefault();
                    rcp.Nation = txt_emNation.Text;
                    rcp.Address = txt_emAddr.Text;
                    rcp.Community = txt_emCommunity.Text;
                    // The field values are read into rcp before the boxes are cleared; reversing
                    // the order would store empty strings.
                    Epidemic_panl.Visibility = Visibility.Collapsed;
                    masklayer.Visibility = Visibility.Collapsed;

                    txt_emIDCard.Text = string.Empty;
                    txt_emName.Text = string.Empty;
                    txt_emCommunity.Text = string.Empty;
                    txt_emAddr.Text = string.Empty;
                    txt_emContact.Text = string.Empty;
                    txt_emNation.Text = string.Empty;

                    // The SaleMsg travels in txt_emName.Tag, which clearing the Text above leaves
                    // intact.
                    SaleMsg saleMsg = txt_emName.Tag as SaleMsg;
                    if (saleMsg == null)
                    {
                        saleMsg = new SaleMsg();
                    }
                    saleMsg.rcp = rcp;

                    List<SaleBatchNo> SaleList = saleMsg.SaleList;
                    // Unless IsOTCShowRcpWithRxDrugs is set, only lines with DrugType 1 or a
                    // SpecialDrgType of 0 or more are validated; a line with DrugType 2 and
                    // SpecialDrgType -1 is dropped. ToList builds a new list, so saleMsg.SaleList
                    // itself keeps every line.
                    if(!GlobalSale.GetInstance().IsOTCShowRcpWithRxDrugs)
                        SaleList = saleMsg.SaleList.Where(a => a.info.DrugType == 1 || a.info.SpecialDrgType > -1).ToList();
                    ValidateRcp(saleMsg, SaleList);
                }
                else
                {
                    // For a suspended doctor sale, the record stored under DoctorSuspendSaleNo is
                    // preferred; when one is found it replaces the form data, and the panel and
                    // fields are left as they are.
                    SaleMsg saleMsg = txt_emName.Tag as SaleMsg;
                    var rcp = my.GetRcpforsaleBySaleNo(DoctorSuspendSaleNo);
                    if (rcp != null)
                    {
                        if (saleMsg == null)
                        {
                            saleMsg = new SaleMsg();
                        }
                        saleMsg.rcp = rcp;
                    }
                    else
                    {
                        // When no stored record exists, one is built from the form exactly as in
                        // the non-suspended branch.
                        jxc_trd_rcpforsale getaRcp = new jxc_trd_rcpforsale();
                        getaRcp.Flag = 0;
                        getaRcp.IDType = 1;
                        getaRcp.IDNum = txt_emIDCard.Text.TrimEnd();
                        getaRcp.ClientName = txt_emName.Text.TrimEnd();
                        getaRcp.Contact = txt_emContact.Text;
                        getaRcp.Sex = tgl_emSex.IsChecked.GetValueOrDefault();
                        getaRcp.Nation = txt_emNation.Text;
                        getaRcp.Address = txt_emAddr.Text;
                        getaRcp.Community = txt_emCommunity.Text;
                        Epidemic_panl.Visibility = Visibility.Collapsed;
                        masklayer.Visibility = Visibility.Collapsed;

                        txt_emIDCard.Text = string.Empty;
                        txt_emName.Text = string.Empty;
                        txt_emCommunity.Text = string.Empty;
                        txt_emAddr.Text = string.Empty;
                        txt_emContact.Text = string.Empty;
                        txt_emNation.Text = string.Empty;
                        if (saleMsg == null)
                        {
                            saleMsg = new SaleMsg();
                        }
                        saleMsg.rcp = getaRcp;
                    }
                    // This branch passes the whole SaleList, with no drug-type filter.
                    ValidateRcp(saleMsg, saleMsg.SaleList);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, "", ex);
            }
        }
        /// <summary>
        /// Hides the overlay and resets every form field, including the sex toggle.
        /// </summary>
        private void btnRecordEpidemicManageCancel_Click(object sender, RoutedEventArgs e)
        {
            Epidemic_panl.Visibility = Visibility.Collapsed;
            masklayer.Visibility = Visibility.Collapsed;
            this.tgl_emSex.IsChecked = false;
            this.txt_emName.Text = string.Empty;
            this.txt_emNation.Text = string.Empty;
            this.txt_emIDCard.Text = string.Empty;
            this.txt_emContact.Text = string.Empty;
            this.txt_emAddr.Text = string.Empty;
            this.txt_emCommunity.Text = string.Empty;
        }

        /// <summary>
        /// Opens the insurance-card dialog for the current sale, then, for buymode 2, adds the
        /// goods it returns to the grid.
        /// </summary>
        private void btnYBCard_Click(object sender, RoutedEventArgs e)
        {

            ObservableCollection<JXC_Good_Sale> dgSaleGood = this.SaleGood.ItemsSource as ObservableCollection<JXC_Good_Sale>;
            // 商品列表
            if (dgSaleGood == null)
                dgSaleGood = new ObservableCollection<JXC_Good_Sale>();
            // 遮罩
            this.masklayer.Visibility = Visibility.Visible;
            // 已经添加的商品列表
            List<JXC_Good_Sale> SumSaleGoods = new List<JXC_Good_Sale>();
            // Only lines with a batch number (SBNo) are passed to the dialog.
            foreach (JXC_Good_Sale item in dgSaleGood)
            {
                // 必须存在批号，否则不需要查医保
                if (item.SBNo != null)
                {
                    SumSaleGoods.Add(item);
                }
            }
            List<JXC_Good_BaseInfo> goodbaseinfo = new List<JXC_Good_BaseInfo>();
            // The callback fills goodbaseinfo and GlobalSale._BjYbInfo. After ShowDialog returns,
            // a null _BjYbInfo means there is no card info, so the mask is removed and nothing
            // else happens.
            bool? flag = new WindownYbCard((goods, ybinfo) =>
            {
                goodbaseinfo = goods;
                GlobalSale.GetInstance()._BjYbInfo = ybinfo;
            }, SumSaleGoods).ShowDialog();
            if (GlobalSale.GetInstance()._BjYbInfo == null)
            {
                masklayer.Visibility = Visibility.Collapsed;
                return;
            }
            // For any buymode other than 2 the grid is left unchanged and only the mask is hidden
            // at the end.
            if (GlobalSale.GetInstance()._BjYbInfo.buymode == 2)
            {
                // A visible CheckOutRelust marks a finished sale, so the grid restarts from an
                // empty collection.
                if (CheckOutRelust.Visibility == Visibility.Visible)
                {
                    SaleGood.ItemsSource = null;
                    dgSaleGood = new ObservableCollection<JXC_Good_Sale>();
                    CheckOutRelust.Visibility = Visibility.Collapsed;
                }

                listStkQty.Clear();

                // Goods are added only when the dialog returned true and reported at least one
                // good. AddGoodSale may return several lines for one good, and all of them are
                // collected.
                if (flag == true && goodbaseinfo != null && goodbaseinfo.Count > 0)
                {
                    List<JXC_Good_Sale> listgs = new List<JXC_Good_Sale>();
                    goodbaseinfo.ForEach(good =>
                    {
                        List<JXC_Good_Sale> listSale = AddGoodSale(good, good.SaleNum);
                        if (listSale != null) listSale.ForEach(a => listgs.Add(a));
                    });

                    if (listgs == null)
                    {
                        listgs = new List<JXC_Good_Sale>();
                        txtGoodBarCode.Focus();
                    }

                    int SaleIndex = -1; string ErrMsg = string.Empty;
                    JXC_Good_Sale info = null; bool IsRecord = true;
                    // Lines without Error get a commission amount, a default seller and an LED
                    // update, and are appended with a 1-based RowNum (a grid of 3 rows gives 4).
                    // Lines with Error are skipped and their messages joined, e.g. "A;B;". info
                    // ends as the last line added.
                    for (int i = 0; i < listgs.Count; i++)
                    {
                        if (string.IsNullOrEmpty(listgs[i].Error))
                        {
                            listgs[i].SaleCommAmt = my.GetSaleCommAmt(listgs[i].GoodCode, listgs[i].zkdj, listgs[i].SaleNum, listgs[i].Cost);
                            if (string.IsNullOrWhiteSpace(listgs[i].SellerName))
                            {
                                listgs[i].SellerName = Login.UserName;
                            }
                            LEDDis(1, listgs[i].zkdj);
                            listgs[i].RowNum = dgSaleGood.Count + 1;
                            info = listgs[i];
                            IsRecord = true;
                            dgSaleGood.Add(listgs[i]);
                        }
                        else { ErrMsg = ErrMsg + listgs[i].Error + ";"; }
                    }
                    // Clearing ItemsSource before assigning it makes the grid rebind, even though
                    // the same collection instance may be reassigned.
                    SaleGood.ItemsSource = null;
                    this.SaleGood.ItemsSource = dgSaleGood;

                    // SaleIndex is never changed, so the last row is selected; with an empty grid
                    // this is -1, which selects nothing.
                    if (SaleIndex == -1)
                    {
                        SaleIndex = dgSaleGood.Count - 1;
                    }
                    SaleGood.SelectedIndex = SaleIndex;

                    SumAmt(dgSaleGood);

                    this.txtGoodBarCode.Text = "";
                    // Any line error is shown and keeps the price and quantity editors closed.
                    if (!string.IsNullOrEmpty(ErrMsg))
                    {
                        ShowError(ErrMsg);
                    }
                    else
                    {
                        // The price editor opens only when IsUpdatePrice is set, a line was added
                        // and the user is not in seller mode; it is filled from info, the last
                        // added line.
                        if (IsUpdatePrice && info != null && !GlobalSale.GetInstance().IsSellor)
                        {
                            xssp_panl.Visibility = Visibility.Visible;
                            // The cost is shown only for the post "收银员" and zero otherwise, both
                            // with PrcDcPlaceDigit decimals (2 gives format "f2", so zero shows as
                            // "0.00").
                            txt_PurPrice.Text = (Login.Post??"").TrimEnd() == "收银员" ? info.Cost.ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit)) : 0.ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit));
                            // Discount fields are editable only when txtDoctor.Tag is empty, the
                            // line is favorable, and the access list contains "001".
                            if (txtDoctor.Tag == null && info.IsFavorable)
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
                            if (GlobalSale.GetInstance().IsDefaultLastSellor)
                            {
                                cboSeller.Tag = new KeyValue { KeyInt = Login.SaleID, Value = Login.SaleName ?? "" };
                                cboSeller.Text = Login.SaleName ?? "";
                            }
                            xssp_panl.Visibility = Visibility.Visible;
                            masklayer.Visibility = Visibility.Visible;
                            this.lab_GoodName.Content = info.GoodName.TrimEnd();
                            this.lab_GoodName.Tag = info;
                            this.txt_OldPrice.Text = info.SalePrice.ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit));
                            this.txt_Rebate.Text = info.zk.ToString();
                            this.txt_RebatePrice.Text = info.zkdj.ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit));
                            // The quantity is rounded up for display, so 1.5 is shown as "2".
                            this.txt_Number.Text = Math.Ceiling(info.SaleNum).ToString();
                            this.border_Number.Tag = info.RetailRate;
                            this.txt_Total.Text = info.xj.ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit));
                            this.btnSaleGoodCancel.Tag = IsRecord ? "1" : null;
                            // Focus goes to the discounted price when it is editable and
                            // IsDefaultUpdatePrice is set; otherwise it goes to the quantity.
                            if ((Login.AccessList ?? "").Contains("001") && txtDoctor.Tag == null && info.IsFavorable && IsDefaultUpdatePrice)
                            {
                                this.txt_RebatePrice.Focus();
                                this.txt_RebatePrice.SelectAll();
                            }
                            else
                            {
                                this.txt_Number.Focus();
                                this.txt_Number.SelectAll();
                            }
                        }
                        else
                        {
                            //如果是收带员，直接则走此函数
                            if (GlobalSale.GetInstance().IsSellor && GlobalSale.GetInstance().IsDefaultLastSellor)
                            {
                                cboSeller.Tag = new KeyValue { KeyInt = Login.ID, Value = Login.UserName ?? "" };
                                cboSeller.Text = Login.UserName ?? "";
                                txtGoodBarCode.Focus();
                            }
                        }

                        // With IsShowNumbWindowOnlyOne the quantity window opens and the method
                        // returns early, so the mask stays visible behind it.
                        if (GlobalSale.GetInstance().IsShowNumbWindowOnlyOne)
                        {
                            isShowNumWindow = true;
                            ModifyGoodNumber(null, null);
                            return;
                        }
                    }
                }
            }
            // 遮罩
            masklayer.Visibility = Visibility.Collapsed;

        }
        #endregion

    }
}
