namespace Evsatra.Frm.AppSale
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Data;
    using System.IO;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media.Animation;
    using System.Windows.Threading;
    using System.Windows.Input;
    using System.Net.NetworkInformation;
    using System.Media;
    using System.Diagnostics;
    using System.Reflection;
#if !AILD
    using ICSharpCode.SharpZipLib.Zip;
#endif
    using WMControl;

    using EvsaTra.AppSale.TSQL;
    using Evsatra.Frm.AppSale.BaseClass;
    using Evsatra.Frm.AppSale.Print;
    using Newtonsoft.Json.Linq;
    /// <summary>
    /// MainWindow.xaml 的交互逻辑
    /// </summary>
    public partial class MainWindow 
    {
        # region 私有方法

        /// <summary>
        /// 根据商品编码获取商品的type
        /// </summary>
        /// <param name="goodCode"></param>
        /// <returns></returns>
        private int GetGoodTypeByGoodCode(string goodCode)
        {
            int nGoodType = -1;

            try
            {
                ObservableCollection<JXC_Good_BaseInfo> listSource = this.QueryGood.ItemsSource as ObservableCollection<JXC_Good_BaseInfo>;

                if (listSource != null && listSource.Count > 0)
                {
                    List<JXC_Good_BaseInfo> listFind = listSource.Where(a => a.GoodCode == goodCode).ToList();

                    if (listFind != null && listFind.Count > 0)
                    {
                        nGoodType = listFind[0].GoodType;
                    }
                }

                if (nGoodType < 0)
                {
                    JXC_Good_BaseInfo baseInfo = this.my.GetGoodInfo(goodCode);

                    if (baseInfo != null)
                    {
                        nGoodType = baseInfo.GoodType;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex);
            }

            return nGoodType;
        }

        /// <summary>
        /// 按倍数改变购买数量
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButSaleMultipleOK_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                ObservableCollection<JXC_Good_Sale> listGoods = null;

                decimal decMultiple = 1;

                if (labSaleMultiple.Tag != null)
                {
                    listGoods = labSaleMultiple.Tag as ObservableCollection<JXC_Good_Sale>;
                }
                ObservableCollection<JXC_Good_Sale> salegoodlist = new ObservableCollection<JXC_Good_Sale>();

                for (int i = 0; i < listGoods.Count; i++)
                {

                    JXC_Good_Sale saleGood = new JXC_Good_Sale();
                    saleGood.BatchNo = listGoods[i].BatchNo;
                    saleGood.Error = listGoods[i].Error;
                    saleGood.glGift = listGoods[i].glGift;
                    saleGood.GradeRate = listGoods[i].GradeRate;
                    saleGood.RetailRate = listGoods[i].RetailRate;
                    saleGood.GoodCode = listGoods[i].GoodCode;
                    saleGood.GoodName = listGoods[i].GoodName;
                    saleGood.ID = listGoods[i].ID;
                    saleGood.Integral = listGoods[i].Integral;
                    saleGood.IsCanRetail = listGoods[i].IsCanRetail;
                    saleGood.IsGift = listGoods[i].IsGift;
                    saleGood.MftDate = listGoods[i].MftDate;
                    saleGood.PID = listGoods[i].PID;
                    saleGood.Remark = listGoods[i].Remark;
                    saleGood.RowNum = listGoods[i].RowNum;
                    saleGood.SaleNum = listGoods[i].SaleNum;
                    saleGood.SalePrice = listGoods[i].SalePrice;
                    saleGood.Unit = listGoods[i].Unit;
                    saleGood.UsefulDate = listGoods[i].UsefulDate;
                    saleGood.xj = listGoods[i].xj;
                    saleGood.zk = listGoods[i].zk;
                    saleGood.zkdj = listGoods[i].zkdj;
                    saleGood.IsFavorable = listGoods[i].IsFavorable;
                    saleGood.SaleGoodRemark = listGoods[i].SaleGoodRemark;
                    saleGood.SpecialDrgType = listGoods[i].SpecialDrgType;
                    saleGood.GoodType = listGoods[i].GoodType;
                    saleGood.SBNo = listGoods[i].SBNo;
                    saleGood.GoodBarCode = listGoods[i].GoodBarCode;
                    saleGood.EpidemicManageType = listGoods[i].EpidemicManageType;
                    saleGood.IsMultiplyIntegral = listGoods[i].IsMultiplyIntegral;
                    salegoodlist.Add(saleGood);
                }
                decimal decDisconutPayAmt = 0;
                decimal decPayAmt = 0;

                if (salegoodlist == null)
                {
                    return;
                }

                try
                {
                    decMultiple = decimal.Parse(this.txt_SaleMultiple.Text.TrimEnd());
                }
                catch (Exception ex)
                {
                    ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "对单据做倍数销售", ex);
                }

                for (int i = 0; i < salegoodlist.Count; i++)
                {
                    string strIsGift = (salegoodlist[i].IsGift == null ? "" : salegoodlist[i].IsGift.TrimEnd());

                    if (
                        !strIsGift.Equals("是")//是否赠品
                        )
                    {
                        decimal decGoodIncrease = 0;

                        int nGoodType = this.GetGoodTypeByGoodCode(salegoodlist[i].GoodCode);

                        if (nGoodType == 5)
                        {
                            decGoodIncrease = salegoodlist[i].SaleNum * decMultiple - salegoodlist[i].SaleNum;
                        }

                        if (decGoodIncrease > 0)
                        {
                            SaleStkQty found = this.listStkQty.Where(item => item.GoodCode == salegoodlist[i].GoodCode && item.BatchNo == salegoodlist[i].BatchNo).FirstOrDefault();

                            if (found != null)
                            {//最大可用库存

                                #region 销售单可购买数量？？等于:小于
                                {
                                    if (salegoodlist[i].IsCanRetail)
                                    {//是否拆零
                                        if (found.SurplusRetailStkQty >= decGoodIncrease)//可用 >= 购买
                                        {
                                            salegoodlist[i].SaleNum = salegoodlist[i].SaleNum + decGoodIncrease;//现有购买数 + 
                                            salegoodlist[i].xj = Math.Round(salegoodlist[i].zkdj, GlobalSale.GetInstance().PrcDcPlaceDigit) * decGoodIncrease + Math.Round(salegoodlist[i].xj, GlobalSale.GetInstance().PrcDcPlaceDigit);
                                            salegoodlist[i].GradeRate = found == null ? 0 : (found.Info == null ? 0 : found.Info.GradeRate);
                                            salegoodlist[i].RetailRate = (decimal)(found == null ? 1 : (found.Info == null ? 1 : found.Info.RetailRate));
                                        }
                                        else
                                        {//库存不足
                                            ShowError(salegoodlist[i].GoodName + "库存数量不足", false);
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        if (found.SurplusStkQty >= decGoodIncrease)
                                        {
                                            salegoodlist[i].SaleNum = salegoodlist[i].SaleNum + decGoodIncrease;
                                            salegoodlist[i].xj = Math.Round(salegoodlist[i].zkdj, GlobalSale.GetInstance().PrcDcPlaceDigit) * decGoodIncrease + Math.Round(salegoodlist[i].xj, GlobalSale.GetInstance().PrcDcPlaceDigit);
                                            salegoodlist[i].GradeRate = found == null ? 0 : (found.Info == null ? 0 : found.Info.GradeRate);
                                            salegoodlist[i].RetailRate = (decimal)(found == null ? 1 : (found.Info == null ? 1 : found.Info.RetailRate));
                                        }
                                        else
                                        {
                                            ShowError(salegoodlist[i].GoodName + "库存数量不足", false);
                                            return;
                                        }
                                    }
                                }
                                #endregion
                                decDisconutPayAmt += decGoodIncrease * Math.Round(salegoodlist[i].zkdj, GlobalSale.GetInstance().PrcDcPlaceDigit);
                                decPayAmt += decGoodIncrease * Math.Round(salegoodlist[i].SalePrice, GlobalSale.GetInstance().PrcDcPlaceDigit);
                            }
                        }
                    }
                }

                this.SaleGood.ItemsSource = null;
                this.SaleGood.ItemsSource = salegoodlist;

                if (this.Cb_ZK.IsChecked == true)
                {
                    decimal decLinZhi = 100;//临时折扣

                    if (!decimal.TryParse(this.txt_zk.Text, out decLinZhi))
                    {
                        decLinZhi = 100;
                    }

                    decLinZhi = decLinZhi * 0.01m;

                    this.labPayAmt.Content = (Convert.ToDecimal(this.labPayAmt.Content.ToString().TrimEnd()) + decPayAmt).ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit));
                    this.butSumPayAmt.Content = (Convert.ToDecimal(this.butSumPayAmt.Content.ToString().TrimEnd()) + decDisconutPayAmt * decLinZhi).ToString("F2");
                    this.labDiscountAmt.Content = (Convert.ToDecimal(this.labDiscountAmt.Content.ToString().TrimEnd()) + (decPayAmt - decDisconutPayAmt * decLinZhi)).ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit));
                }
                else
                {
                    this.labPayAmt.Content = (Convert.ToDecimal(this.labPayAmt.Content.ToString().TrimEnd()) + decPayAmt).ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit));
                    this.labDiscountAmt.Content = (Convert.ToDecimal(this.labDiscountAmt.Content.ToString().TrimEnd()) + (decPayAmt - decDisconutPayAmt)).ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit));
                    this.butSumPayAmt.Content = (Convert.ToDecimal(this.butSumPayAmt.Content.ToString().TrimEnd()) + decDisconutPayAmt).ToString("F2");
                }

                this.labCount.Content = salegoodlist.Sum(a => a.SaleNum);
                labMultiple.Tag = decMultiple.ToString();

                //积分
                this.labIntegral.Content = "0";

                jxc_b_Member b_Member = labName.Tag as jxc_b_Member;

                if (b_Member != null)
                {
                    labIntegral.Content = CalIntegral(1);
                }

                this.SaleMultiple_panl.Visibility = Visibility.Collapsed;
                this.masklayer.Visibility = Visibility.Collapsed;

                this.labSaleMultiple.Tag = null;
                this.txt_SaleMultiple.Text = "";


                //刷新弹层内控件内的信息
                CheckSplitStkQty(salegoodlist, decMultiple);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex);
            }
        }

        /// <summary>
        /// 取消倍数销售
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButSaleMultipleCancel_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                ObservableCollection<JXC_Good_Sale> listGoods = null;

                if (labSaleMultiple.Tag != null)
                {
                    listGoods = labSaleMultiple.Tag as ObservableCollection<JXC_Good_Sale>;
                }

                SaleMultiple_panl.Visibility = Visibility.Collapsed;
                masklayer.Visibility = Visibility.Collapsed;

                this.labSaleMultiple.Tag = null;
                this.txt_SaleMultiple.Text = "";

                //刷新弹层内控件内的信息
                CheckSplitStkQty(listGoods, 1);//重置商品数据为最初始状态
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex);
            }
        }

        private void btnSuspendRemarkCancel_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                SuspendRemark_panl.Visibility = Visibility.Collapsed;
                masklayer.Visibility = Visibility.Collapsed;
                txtSuspendRemark.Tag = null;
                txtSuspendRemark.Text = "";
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex);
            }
        }

        private void btnRechargeCancel_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                MemberRecharge_panl.Visibility = Visibility.Collapsed;
                masklayer.Visibility = Visibility.Collapsed;
                this.txt_RechargePWD.Password = "";
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex);
            }
        }

        private void btnRechargeOK_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (String.IsNullOrEmpty(txt_RechargePWD.Password))
                {
                    ShowError("密码不能为空！", false);
                    return;
                }

                if (Secret.MD5(txt_RechargePWD.Password) == GlobalSale.GetInstance().MemberRechargePWD)
                {
                    MemberRecharge_panl.Visibility = Visibility.Collapsed;
                    masklayer.Visibility = Visibility.Collapsed;
                    this.MemberAddMoney();
                    RadioButton_Click(rbCash, null);
                }
                else
                {
                    ShowError("充值密码不正确！", false);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex);
            }
        }

        /// <summary>
        /// 二屏播放
        /// </summary>
        private void DisplyScreensTwo(ObservableCollection<JXC_Good_Sale> Sale, decimal SaleNum = 0, decimal SalePayment = 0)
        {
            if (WM != null)
                WM.DisPlay(Sale, SaleNum, SalePayment);
        }
        /// <summary>
        /// 二屏支付金额设置
        /// </summary>
        private void SetPayment(decimal Payment = 0)
        {
            if (WM != null)
                WM.GetPayment(Payment);
        }

        private void btnAddSaleUser_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (QueryUser == null) return;

                if (QueryUser.SelectedItems == null) return;

                if (QueryUser.SelectedItems.Count > 0)
                {
                    if (QueryUser.SelectedItems[0] != null)
                    {
                        JXC_S_User slt = QueryUser.SelectedItems[0] as JXC_S_User;
                        if (slt != null)
                        {
                            this.Login.SaleID = slt.ID;
                            Login.SaleName = slt.UserName.TrimEnd();
                            this.QueryUser.ItemsSource = null;
                            this.labUserCount.Content = "0";

                            searchuser_panl.Visibility = Visibility.Collapsed;
                            masklayer.Visibility = Visibility.Collapsed;

                            txtSaler.Text = slt.UserName.TrimEnd();
                            txtSaler.SelectionStart = txtSaler.Text.Length;
                            txtSaler.Focus();
                        }
                    }
                }
                else
                {
                    ShowError("请选择收银员!", false);
                }

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex);
            }
        }

        private void btnCancleSaleUser_Click(object sender, RoutedEventArgs e)
        {
            this.QueryUser.ItemsSource = null;
            this.labUserCount.Content = "0";
            searchuser_panl.Visibility = Visibility.Collapsed;
            masklayer.Visibility = Visibility.Collapsed;
            txtSaler.Focus();
            txtSaler.SelectAll();
        }

        /// <summary>
        /// 显示结账数据
        /// </summary>
        public void GetCheckOutRelust(
            SaleMsg sale,
            bool IsManyPay,
            string PayCode1,
            decimal PayMent, string PayCode2, decimal PayMent2, string PayCode3, decimal PayMent3,
            decimal Chang = 0
            )
        {
            try
            {
                this.labSaleNo.Content = sale.SM.SaleNo.TrimEnd();
                this.labTotleMoney.Content = "￥" + sale.SM.DueAmt.ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit)).TrimEnd();
                this.labYS.Content = "￥" + sale.SM.DueAmt.ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit)).TrimEnd();
                this.labRevAmt.Content = "￥" + sale.SM.RevAmt.ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit)).TrimEnd();
                this.labFavorableAmt.Content = "￥" + sale.SM.FavorableAmt.ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit)).TrimEnd();
                this.labChange.Content = "￥" + Chang.ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit)).TrimEnd();
                this.labZFFS.Content = PayCode1;
                this.labZFJE.Content = "￥" + PayMent.ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit)).TrimEnd();
                this.labZFFS1.Content = PayCode2;
                this.labZFJE1.Content = "￥" + PayMent2.ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit)).TrimEnd();
                this.labZFFS2.Content = PayCode3;
                this.labZFJE2.Content = "￥" + PayMent3.ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit)).TrimEnd();

                if (IsManyPay)
                {
                    labZFFS1.Visibility = Visibility.Visible;
                    labZFJE1.Visibility = Visibility.Visible;

                    if (!string.IsNullOrEmpty(PayCode3))
                    {
                        labZFFS2.Visibility = Visibility.Visible;
                        labZFJE2.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        labZFFS2.Visibility = Visibility.Collapsed;
                        labZFJE2.Visibility = Visibility.Collapsed;
                    }
                }
                else
                {
                    labZFFS1.Visibility = Visibility.Collapsed;
                    labZFJE1.Visibility = Visibility.Collapsed;
                    labZFFS2.Visibility = Visibility.Collapsed;
                    labZFJE2.Visibility = Visibility.Collapsed;
                }

                this.CheckOutRelust.Visibility = Visibility.Visible;

                this.btnPrint.Tag = sale.SM.SaleNo.TrimEnd();
                this.btnPrint.IsEnabled = true;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex);
            }
        }

        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (btnPrint.Tag == null)
                {
                    ShowError("无法获取需要打印的单号", false);
                    return;
                }

                string strNo = btnPrint.Tag as string;

                if (string.IsNullOrEmpty(strNo))
                {
                    ShowError("无法获取需要打印的单号", false);
                    return;
                }

                if (ShowError("您确认要打印单据号为" + strNo.TrimEnd() + "销售单吗？", true))
                {
                    PrintBill pb = new PrintBill();
                    pb.printSaleBill(true, strNo, this, null);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex);
            }
        }

        private void txtDrugLibSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                this.DataGridDrugLibList.ItemsSource = null;
                List<jxc_good_storemain> f_jxc_storemain = this.my.GetDrugLibMain(this.txtDrugLibSearch.Text);
                this.DataGridDrugLib.ItemsSource = null;
                this.DataGridDrugLib.ItemsSource = f_jxc_storemain;
            }
        }

        private void btnDrugLib_Click(object sender, RoutedEventArgs e)
        {
            if (this.CheckOutRelust.Visibility == System.Windows.Visibility.Visible)
            {
                this.SaleGood.ItemsSource = null;
                this.CheckOutRelust.Visibility = System.Windows.Visibility.Collapsed;
            }
            List<jxc_good_storemain> f_jxc_storemain = this.my.GetDrugLibMain("");
            this.DataGridDrugLib.ItemsSource = null;
            this.DataGridDrugLib.ItemsSource = f_jxc_storemain;
            this.DrugLib_panl.Visibility = System.Windows.Visibility.Visible;
            this.masklayer.Visibility = System.Windows.Visibility.Visible;
        }

        private void DataGridDrugLib_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            jxc_good_storemain f_jxc_storemain = this.DataGridDrugLib.SelectedItem as jxc_good_storemain;
            if (f_jxc_storemain == null)
            {
                return;
            }
            try
            {
                List<jxc_good_storelist> list = this.my.GetDrugLibList(" a.State = 1 and a.StoreCode = '" + (f_jxc_storemain.StoreCode ?? "").Replace("'", "''") + "'group by a.GoodCode ORDER BY c.UsefulDate ");
                this.DataGridDrugLibList.ItemsSource = null;
                this.DataGridDrugLibList.ItemsSource = list;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("DataGridDrugLib_SelectionChanged", "常备药库", ex);
            }
        }

        private void btnAddDrugLib_Click(object sender, RoutedEventArgs e)
        {
            this.ReInit(true);
            try
            {
                if (this.DataGridDrugLib.SelectedItem == null && this.DataGridDrugLib.Items.Count > 0)
                {
                    this.DataGridDrugLib.SelectedIndex = 0;
                }
                jxc_good_storemain f_jxc_storemain = this.DataGridDrugLib.SelectedItem as jxc_good_storemain;
                if (f_jxc_storemain == null)
                {
                    this.masklayer.Visibility = System.Windows.Visibility.Collapsed;
                }
                else
                {
                    List<jxc_good_storelist> listDrugLibList = this.my.GetDrugLibList(" a.State = 1 and a.StoreCode = '" + (f_jxc_storemain.StoreCode ?? "").Replace("'", "''") + "'group by a.GoodCode ORDER BY c.UsefulDate ");
                    ObservableCollection<JXC_Good_Sale> ev_SaleGoods = new ObservableCollection<JXC_Good_Sale>();
                    int nIndex = 1;
                    foreach (jxc_good_storelist listDrugLibList2 in listDrugLibList)
                    {
                        bool f_UnRetail = (listDrugLibList2.IsRetailUnit == true);
                        ObservableCollection<JXC_Good_BaseInfo> list = new ObservableCollection<JXC_Good_BaseInfo>();
                        list = this.my.GetModelGood(listDrugLibList2.GoodCode, GlobalSale.GetInstance().IsSltBatchNoSale, f_UnRetail, (this.Login.Post ?? "").TrimEnd().Equals("收银员"));
                        int stkQty = Convert.ToInt32(listDrugLibList2.Quantity);
                        if (list != null && list.Count > 0)
                        {
                            List<JXC_Good_Sale> listgs = this.AddGoodSale(list[0], stkQty, null, true, f_UnRetail, -1);
                            if (listgs == null)
                            {
                                listgs = new System.Collections.Generic.List<JXC_Good_Sale>();
                                this.txtGoodBarCode.Focus();
                            }

                            int num = -1;
                            JXC_Good_Sale gg = null;
                            for (int i = 0; i < listgs.Count; i++)
                            {
                                JXC_Good_Sale gs = ev_SaleGoods.Where(item => item.GoodCode == listgs[i].GoodCode && item.BatchNo == listgs[i].BatchNo && item.IsCanRetail == listgs[i].IsCanRetail && (item.IsGift == null ? "" : item.IsGift) == (listgs[i].IsGift == null ? "" : listgs[i].IsGift)).FirstOrDefault();

                                if (gs != null)
                                {
                                    num = gs.RowNum - 1;//输出重复的项数
                                    gs.glGift = string.IsNullOrEmpty(listgs[i].glGift) ? gs.glGift : listgs[i].glGift;
                                    gs.SaleNum = gs.SaleNum + listgs[i].SaleNum;
                                    gs.xj = gs.xj + listgs[i].xj;
                                    gs.Integral = gs.Integral + listgs[i].Integral;
                                    gg = gs;
                                    gs.Remark = listgs[i].Remark;
                                    gs.zkdj = listgs[i].zkdj;
                                    this.LEDDis(1, gs.zkdj);
                                }
                            }

                            listgs.ForEach(a =>
                            {
                                a.RowNum = nIndex++;
                                ev_SaleGoods.Add(a);
                            });

                            this.SaleGood.ItemsSource = ev_SaleGoods;
                        }
                        else
                        {
                            this.ShowError("商品:" + listDrugLibList2.GoodCode + "-" + listDrugLibList2.GoodName + "没有批次库存；", false);
                        }
                    }
                    this.SumAmt(ev_SaleGoods);
                    this.masklayer.Visibility = System.Windows.Visibility.Collapsed;
                    this.DrugLib_panl.Visibility = System.Windows.Visibility.Collapsed;
                }
            }
            catch (Exception ex2)
            {
                this.ShowError("获取药库药单失败\n" + ex2.Message, true);
                this.ReInit(true);
                this.masklayer.Visibility = System.Windows.Visibility.Collapsed;
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "获取药库药单失败", ex2);
            }
        }

        /// <summary>
        /// 窗口关闭时确认退出并清理资源
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainWindow_Closing(object sender, CancelEventArgs e)
        {
            try
            {
                if (this.SaleGood.Items.Count > 0 && this.CheckOutRelust.Visibility == Visibility.Collapsed)
                {
                    e.Cancel = !ShowError("您还有未结账商品,是否要退出程序？退出程序后未结账商品将不能完成销售", true);
                }
                else
                {
                    ObservableCollection<RestingOrder> restingorder = null;

                    if (this.btnRestingOrder.Tag == null)
                    {
                        restingorder = new ObservableCollection<RestingOrder>();
                    }
                    else
                    {
                        restingorder = this.btnRestingOrder.Tag as ObservableCollection<RestingOrder>;
                    }

                    if (restingorder.Count > 0)//挂单赋值
                    {
                        e.Cancel = !ShowError("您还有未结账单据,是否要退出程序？退出程序后未结账单据将会作废", true);
                    }
                    else
                    {
                        e.Cancel = !ShowError("是否退出程序??", true);
                    }
                }
                //退出
                if (!e.Cancel)
                {
                    //清理临时二维码文件
                    try
                    {
                        string tmp_dir = System.Environment.CurrentDirectory + "\\tmpImg";

                        if (Directory.Exists(tmp_dir))
                        {
                            DirectoryInfo DirInfo = new DirectoryInfo(tmp_dir);

                            FileSystemInfo[] fileinfo = DirInfo.GetFileSystemInfos();   //返回目录中所有文件和子目录

                            foreach (FileSystemInfo i in fileinfo)
                            {
                                try
                                {
                                    if (i is DirectoryInfo)            //判断是否文件夹
                                    {
                                        DirectoryInfo subdir = new DirectoryInfo(i.FullName);
                                        subdir.Delete(true);          //删除子目录和文件
                                    }
                                    else
                                    {
                                        File.Delete(i.FullName);      //删除指定文件
                                    }
                                }
                                catch (Exception ex)
                                {
                                    Debug.WriteLine(ex.Message);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Debug.WriteLine(ex.Message);
                    }

                    //关闭支付组件
                    try
                    {
                        Evsatra.Frm.Pay.Pay pay = Evsatra.Frm.AppSale.BaseClass.PayHelper.Instance;

                        if (pay != null)
                        {
                            pay.Dispose();
                        }
                    }
                    catch (Exception ex)
                    {
                        Debug.WriteLine(ex.Message);
                    }

                    //解决偶尔不能完成退出程序的情况
                    System.Diagnostics.Process notepad = System.Diagnostics.Process.GetCurrentProcess();
                    notepad.Kill();
                    downUtilityGet?.Stop();
                    downUtilityGet?.Dispose();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex);
            }
        }

        #endregion
    }
}
