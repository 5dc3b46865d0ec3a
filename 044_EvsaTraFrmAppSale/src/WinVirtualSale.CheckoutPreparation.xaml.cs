/*
 * Prepares a sale in the virtual-sale window for payment. CalcZk checks the whole-order discount
 * typed by the operator against the operator's limit and refreshes the member points.
 * GetIsCompatibilityGood reports pairs of goods in the cart that conflict with each other.
 * CheckSplitStkQty asks the operator to confirm any pending unit splits, writes them to stock
 * through SplictStkQty, and then calls AddUpdatBatchStkQty. AddUpdatBatchStkQty builds a SaleMsg
 * from the window's labels and the cart, gives each line a batch through AutoSelectBatch, spreads
 * the order discount through CalFavPrice and passes the message to CheckPay. txtSaler_KeyDown
 * resolves the typed salesperson into Login.SaleID and Login.SaleName, which AddUpdatBatchStkQty
 * later copies into the sale header.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using System.Media;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Threading;
using System.Net.NetworkInformation;
using EvsaTra.AppSale.TSQL;
using Evsatra.Frm.AppSale.BaseClass;

using System.Printing;
using Evsatra.NetDrug;
using BelleZo.Elralor.Modul.ValidatePort;

using WMControl;
using EvsaTra.Frm.Utility;
using Utility.Tool.Controls;

using HandyControl.Controls;

using EvsaTra.Elralor.Data.Sync.Client;
using System.Management;
using EvsaTra.Elralor.YiBao.Std;
using Control = System.Windows.Controls.Control;
using System.Web.UI;

using Evsatra.Frm.Pay;


namespace Evsatra.Frm.AppSale
{
    /// <summary>
    /// WinVirtualSale.xaml 的交互逻辑
    /// </summary>
    public partial class WinVirtualSale
    {
        #region 小工具

        /// <summary>
        /// 计算折扣合计
        /// </summary>
        private void CalcZk()
        {
            // Two totals are built from the cart: xjsum is the sum of line subtotals, and
            // OrderCost is the total margin (SalePrice minus Cost, times SaleNum), even though its
            // name suggests cost.
            decimal xjsum = 0;
            decimal OrderCost = 0;
            try
            {
                //小计
                var ListTemp = SaleGood.ItemsSource as ObservableCollection<Evsatra.Frm.AppSale.BaseClass.JXC_Good_Sale>;

                // A null or empty cart leaves both totals at 0, so every limit check below
                // compares against 0.
                if (ListTemp != null && ListTemp.Count > 0)
                {
                    ListTemp.ToList().ForEach(item =>
                    {
                        xjsum += item.xj;
                        OrderCost += (item.SalePrice - item.Cost) * item.SaleNum;
                    });
                }

                decimal ZKTemp;

                // An unchecked Cb_ZK means txt_zk holds a discount amount. A checked Cb_ZK means
                // it holds a rate in percent, where 100 means no discount.
                if (!Convert.ToBoolean(Cb_ZK.IsChecked))
                {
                    decimal val = 0;
                    // Text that does not parse leaves val at 0, which passes every amount check.
                    decimal.TryParse(txt_zk.Text.TrimEnd(), out val);

                    #region 优惠判断

                    // Mode "01" caps the amount at (100 - OrderMaxFav) percent of the subtotal.
                    // For example, xjsum 200 and OrderMaxFav 90 give a cap of 20, so typing 25 is
                    // rejected.
                    if ((Login.OrderMaxFavMethod ?? "").Equals("01"))
                    {
                        decimal val2 = (xjsum * (100 - Login.OrderMaxFav)) / 100;
                        if (val2 < val)
                        {
                            ShowError("整单优惠比例高于您可优惠的最大比例");

                            txt_zk.Focus();
                            txt_zk.SelectAll();
                            // Each failed check returns before CalZK, so the discount and points
                            // labels keep their previous values while focus goes back to the
                            // input.
                            return;
                        }

                    }
                    else if ((Login.OrderMaxFavMethod ?? "").Equals("02"))
                    {
                        // Modes "02" and "04" compare the typed amount directly with OrderMaxFav
                        // as a money limit. A method code outside "01" to "04" applies no check.
                        if (val > Login.OrderMaxFav)
                        {
                            ShowError("整单优惠金额高于您可优惠的最大金额");

                            txt_zk.Focus();
                            txt_zk.SelectAll();
                            return;
                        }
                    }
                    else if ((Login.OrderMaxFavMethod ?? "").Equals("03"))
                    {
                        // Mode "03" takes the cap from the order margin instead of the subtotal.
                        // For example, a margin of 50 with OrderMaxFav 80 allows at most 10.
                        decimal val2 = (OrderCost * (100 - Login.OrderMaxFav)) / 100;
                        if (val2 < val)
                        {
                            ShowError("整单优惠比例高于整单利润比例");

                            txt_zk.Focus();
                            txt_zk.SelectAll();
                            return;
                        }
                    }
                    else if ((Login.OrderMaxFavMethod ?? "").Equals("04"))
                    {
                        if (val > Login.OrderMaxFav)
                        {
                            ShowError("整单优惠比例高于整单利润比例");

                            txt_zk.Focus();
                            txt_zk.SelectAll();
                            return;
                        }
                    }
                    #endregion
                }
                else
                {
                    decimal InputRate = 100;

                    // A rate that does not parse falls back to 100, which means no discount, so
                    // all checks pass.
                    if (!decimal.TryParse(txt_zk.Text.TrimEnd(), out InputRate))
                    {

                        InputRate = 100;
                    }

                    #region 优惠判断

                    if ((Login.OrderMaxFavMethod ?? "").Equals("01"))
                    {
                        decimal val2 = (xjsum * (100 - Login.OrderMaxFav)) / 100;
                        /****************录入Zk*****************/
                        decimal val3 = xjsum * (100 - InputRate) / 100;   //录入已经优惠金额
                        if (val2 < val3)
                        {
                            ShowError("整单优惠比例高于您可优惠的最大比例");

                            txt_zk.Focus();
                            txt_zk.SelectAll();
                            return;
                        }

                    }
                    else if ((Login.OrderMaxFavMethod ?? "").Equals("02"))
                    {
                        // For modes "02" and "04" in rate entry, the amount the rate removes is
                        // compared with OrderMaxFav as a money limit.
                        decimal val = xjsum * (100 - InputRate) / 100;   //录入已经优惠金额
                        if (val > Login.OrderMaxFav)
                        {
                            ShowError("整单优惠金额高于您可优惠的最大金额");

                            txt_zk.Focus();
                            txt_zk.SelectAll();
                            return;
                        }
                    }
                    else if ((Login.OrderMaxFavMethod ?? "").Equals("03"))
                    {
                        /****************录入Zk*****************/
                        decimal val = xjsum * (100 - InputRate) / 100;   //录入已经优惠金额
                        // Mode "03" in rate entry compares the removed amount with (100 -
                        // OrderMaxFav) percent of the order margin.
                        decimal val2 = (OrderCost * (100 - Login.OrderMaxFav)) / 100;
                        if (val2 < val)
                        {
                            ShowError("整单优惠比例高于整单利润比例");

                            txt_zk.Focus();
                            txt_zk.SelectAll();
                            return;
                        }

                    }
                    else if ((Login.OrderMaxFavMethod ?? "").Equals("04"))
                    {
                        /****************录入Zk*****************/
                        decimal val = xjsum * (100 - InputRate) / 100;   //录入已经优惠金额

                        if (val > Login.OrderMaxFav)
                        {
                            ShowError("整单优惠比例高于整单利润比例");

                            txt_zk.Focus();
                            txt_zk.SelectAll();
                            return;
                        }
                    }
                    #endregion
                }
                // CalZK is reached only after every check above passes, and its result feeds the
                // points calculation.
                ZKTemp = CalZK();

                //更新积分
                if (!labName.Content.Equals("来宾"))
                {
                    // Points are refreshed only for a named customer and not for the guest label.
                    // They are formatted with the configured number of decimal places, so a digit
                    // setting of 2 gives the format "f2".
                    labIntegral.Content = CalIntegral(ZKTemp).ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit));
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged and swallowed, so a caller cannot tell whether the
                // labels were updated.
                ErrorHandler.LogError(MethodInfo.GetCurrentMethod().Name, "", ex, false);
            }

        }

        /// <summary>
        /// 判断contraindGoodsList里是否有GoodsList里配伍禁忌的药物
        /// </summary>
        /// <param name="SaleList"></param>
        private string GetIsCompatibilityGood(ObservableCollection<Evsatra.Frm.AppSale.BaseClass.JXC_Good_Sale> SaleList)
        {
            // Returns an empty string when nothing conflicts, and also when the cart holds fewer
            // than two lines, because no pair can then exist.
            var ret = string.Empty;
            if (SaleList != null && SaleList.Count > 1)
            {
                // The codes currently in the cart, used to test each conflict list against what is
                // actually being sold.
                var GoodsListTemp = SaleList.Select(a => a.GoodCode).ToList();

                foreach (var item in SaleList)
                {
                    // Each line's good is looked up once for the codes it must not be sold with,
                    // so the number of lookups grows with the number of lines.
                    List<string> contraindGoodsListTemp = my.GetGoodsCompatibility(item.GoodCode);

                    if (contraindGoodsListTemp != null && contraindGoodsListTemp.Count > 0)
                    {
                        foreach (var gc in contraindGoodsListTemp)
                        {
                            // When A lists B and B also lists A, the pair is reported twice, once
                            // from each side.
                            if (GoodsListTemp.Contains(gc))
                            {
                                // The partner's name is taken from the first cart line that
                                // carries that code.
                                ret += "商品：【" + item.GoodCode + "," + item.GoodName + "】与商品：【"
                                    + gc + "," + SaleList.Where(g=>g.GoodCode==gc).First().GoodName + "】药物相冲;\r\n";
                            }
                        }
                    }
                }
            }

            if (!string.IsNullOrEmpty(ret))
            {
                // Cuts off the last line break so the message ends on the final conflict. This
                // runs only when ret is not empty, so LastIndexOf always finds the separator.
                ret = ret.Substring(0, ret.LastIndexOf("\r\n"));
            }
            return ret;
        }

        /// <summary>
        /// 检查是否存待拆零操作
        /// </summary>
        /// <param name="SaleList"></param>
        private void CheckSplitStkQty(ObservableCollection<Evsatra.Frm.AppSale.BaseClass.JXC_Good_Sale> SaleList, decimal SaleMultiple = 1 /*销售倍率*/)
        {
            try
            {
                // Pairs each pending stock entry with the cart lines that share its good code,
                // batch and split flag, and keeps only entries that still need a positive split
                // quantity.
                var Message = string.Empty;
                var OneMoreSplitList = listStkQty.SelectMany(item => SaleList, (SaleStkQty item, Evsatra.Frm.AppSale.BaseClass.JXC_Good_Sale o) => new { item, o }//一单行多次拆零 
                                                            ).Where(a => a.item.SplitRetailStkQty > 0 &&
                                                            a.item.GoodCode == a.o.GoodCode &&
                                                            a.item.BatchNo == a.o.BatchNo &&
                                                            a.item.IsCanRetail == a.o.IsCanRetail).Select(a => a.item).ToList<SaleStkQty>();


                foreach (var item in OneMoreSplitList)
                {
                    // One message lists every good that needs splitting together with its quantity
                    // and unit.
                    Message += item.Info.GoodCode + "-" + item.Info.GoodName + "需拆零操作,拆零数量" + item.SplitRetailStkQty.ToString().TrimEnd() + item.Info.Unit;
                }

                if (!string.IsNullOrEmpty(Message))
                {
                    // The message is shown as a confirmation. If the operator declines, the method
                    // returns before AddUpdatBatchStkQty, so no sale message is built or sent to
                    // CheckPay.
                    if (ShowError(Message, true))
                    {
                        foreach (var item in OneMoreSplitList)
                        {
                            // Finds the non-gift cart lines that belong to this stock entry (PID
                            // equals ID) and whose quantity no longer matches the stored surplus
                            // for their split mode.
                            var ListTemp = SaleList.Where(o => !(o.IsGift ?? "").Equals("是") && item.ID == o.PID && ((o.IsCanRetail && o.SaleNum != item.SurplusRetailStkQty) || (!o.IsCanRetail && o.SaleNum != item.SurplusStkQty))).ToList();//一条药品单 多次拆零
                            // Only when exactly one such line exists is the surplus overwritten
                            // with that line's quantity. With none, or with several, the stored
                            // surplus is left as it is.
                            if (ListTemp.Count == 1)
                            {
                                if (ListTemp[0].IsCanRetail)
                                {
                                    item.SurplusRetailStkQty = ListTemp[0].SaleNum;
                                }
                                else
                                {
                                    item.SurplusStkQty = ListTemp[0].SaleNum;
                                }
                            }

                            // Writes the split to the database before the sale is assembled, so
                            // that the stock read during assembly already includes the split
                            // units.
                            SplictStkQty(item, Login);//拆零
                        }
                    }
                    else
                    {
                        return;
                    }
                }

                // Reached when there was nothing to split or the operator confirmed, and passes
                // the sale multiplier through to the header's ZYNum.
                AddUpdatBatchStkQty(SaleList, SaleMultiple, true);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodInfo.GetCurrentMethod().Name, "", ex, false);
            }
        }

        /// <summary>
        /// 非拆零操作
        /// </summary>
        /// <param name="SaleList"></param>
        private void AddUpdatBatchStkQty(ObservableCollection<Evsatra.Frm.AppSale.BaseClass.JXC_Good_Sale> SaleList, decimal SaleMultiple = 1, bool VRCP = true)
        {
            // Builds the sale header (SaleMain) and the batch-level lines, checks the order
            // discount again, and passes the result to CheckPay. Every early return or exception
            // skips CheckPay.
            try
            {
                #region 预售组装数据

                // 组装数据,基本赋值 
                Evsatra.Frm.AppSale.BaseClass.SaleMsg m = new Evsatra.Frm.AppSale.BaseClass.SaleMsg();
                Evsatra.Frm.AppSale.BaseClass.SaleMain sm = new Evsatra.Frm.AppSale.BaseClass.SaleMain();


                sm.OperID = Login.ID;
                sm.OperNme = Login.UserName;
                sm.SellerID = Login.SaleID;
                sm.SellerNme = Login.SaleName;
                // The sale number comes from the data layer, using "XS0" as the prefix argument.
                sm.SaleNo = my.MaxSaleNO("XS0");
                // Due and paid amounts are parsed from label text. Non-numeric content throws, and
                // the outer catch only logs it, so no payment step follows.
                sm.DueAmt = Convert.ToDecimal(labPayAmt.Content.ToString().TrimEnd());
                sm.Payment = Convert.ToDecimal(butSumPayAmt.Content.ToString().TrimEnd());
                sm.ZYNum = SaleMultiple;
                // The doctor is taken from the JXC_S_User object stored in the doctor box's Tag.
                // Without one, DoctorId keeps its default.
                if (txtDoctor.Tag != null)
                {
                    JXC_S_User user = txtDoctor.Tag as JXC_S_User;
                    if (user != null)
                    {
                        sm.DoctorId = user.ID.GetValueOrDefault();
                    }
                }

                //折扣金额为0时，默认折扣为100
                sm.Discount = 100;


                try
                {
                    // A missing Maling tag counts as 0, and text that does not parse also gives 0
                    // through the inner catch.
                    sm.MalingAmt = decimal.Parse((labMaling.Tag ?? 0).ToString());
                }
                catch
                {
                    sm.MalingAmt = 0;
                }
                m.SM = sm;

                // 批号信息
                List<Evsatra.Frm.AppSale.BaseClass.SaleBatchNo> SaleChildList = new List<Evsatra.Frm.AppSale.BaseClass.SaleBatchNo>();

                decimal sumSalePayMent = 0, sumSaleCost = 0;

                // The same totals as in CalcZk are built here from the passed list: the subtotal
                // sum, and the margin sum stored in sumSaleCost.
                for (int i = 0; i < SaleList.Count; i++)
                {
                    sumSalePayMent += SaleList[i].xj;
                    sumSaleCost += (SaleList[i].SalePrice - SaleList[i].Cost) * SaleList[i].SaleNum;
                    decimal differ;
                    // Each cart line is expanded into its batch rows. The shortfall reported
                    // through differ is not used here.
                    SaleChildList.AddRange(AutoSelectBatch(SaleList[i], sm.Payment, out differ));
                }




                //订单优惠
                if (!Convert.ToBoolean(Cb_ZK.IsChecked))
                {
                    decimal val = 0;
                    decimal.TryParse(txt_zk.Text.TrimEnd(), out val);
                    // In amount mode, the typed value is stored as both OrderFavorableAmt and
                    // FavorableAmt2, with 0 when it does not parse.
                    sm.OrderFavorableAmt = val;
                    sm.FavorableAmt2 = val;

                    #region 优惠判断

                    // The limit checks repeat the ones in CalcZk against the totals of this list,
                    // and any failure stops the sale before CheckPay.
                    if ((Login.OrderMaxFavMethod ?? "").Equals("01"))
                    {
                        decimal val2 = (sumSalePayMent * (100 - Login.OrderMaxFav)) / 100;
                        if (val2 < val)
                        {
                            ShowError("整单优惠比例高于您可优惠的最大比例");

                            txt_zk.Focus();
                            txt_zk.SelectAll();
                            return;
                        }

                    }
                    else if ((Login.OrderMaxFavMethod ?? "").Equals("02"))
                    {
                        if (val > Login.OrderMaxFav)
                        {
                            ShowError("整单优惠金额高于您可优惠的最大金额");

                            txt_zk.Focus();
                            txt_zk.SelectAll();
                            return;
                        }
                    }
                    else if ((Login.OrderMaxFavMethod ?? "").Equals("03"))
                    {
                        decimal val2 = (sumSaleCost * (100 - Login.OrderMaxFav)) / 100;
                        if (val2 < val)
                        {
                            ShowError("整单优惠比例高于整单利润比例");

                            txt_zk.Focus();
                            txt_zk.SelectAll();
                            return;
                        }
                    }
                    else if ((Login.OrderMaxFavMethod ?? "").Equals("04"))
                    {
                        if (val > Login.OrderMaxFav)
                        {
                            ShowError("整单优惠比例高于整单利润比例");

                            txt_zk.Focus();
                            txt_zk.SelectAll();
                            return;
                        }
                    }
                    #endregion
                }
                else
                {
                    decimal InputRate = 100;

                    // In rate mode, the rate becomes the header Discount, and the order discount
                    // amount is derived from the subtotal.
                    if (decimal.TryParse(txt_zk.Text.TrimEnd(), out InputRate))
                    {
                        sm.Discount = InputRate;
                        // For example, a subtotal of 200 at rate 90 gives an OrderFavorableAmt of
                        // 200 × 10 / 100 = 20.
                        sm.OrderFavorableAmt = sumSalePayMent * (100 - InputRate) / 100;
                    }
                    else
                    {
                        // A rate that does not parse is treated as no discount: Discount is 100
                        // and the amount is 0.
                        InputRate = 100;
                        sm.Discount = 100;
                        sm.OrderFavorableAmt = 0;
                    }


                    #region 优惠判断

                    if ((Login.OrderMaxFavMethod ?? "").Equals("01"))
                    {
                        decimal val2 = (sumSalePayMent * (100 - Login.OrderMaxFav)) / 100;
                        /****************录入Zk*****************/
                        decimal val3 = sumSalePayMent * (100 - InputRate) / 100;   //录入已经优惠金额
                        if (val2 < val3)
                        {
                            ShowError("整单优惠比例高于您可优惠的最大比例");

                            txt_zk.Focus();
                            txt_zk.SelectAll();
                            return;
                        }

                    }
                    else if ((Login.OrderMaxFavMethod ?? "").Equals("02"))
                    {
                        decimal val = sumSalePayMent * (100 - InputRate) / 100;   //录入已经优惠金额
                        if (val > Login.OrderMaxFav)
                        {
                            ShowError("整单优惠金额高于您可优惠的最大金额");

                            txt_zk.Focus();
                            txt_zk.SelectAll();
                            return;
                        }
                    }
                    else if ((Login.OrderMaxFavMethod ?? "").Equals("03"))
                    {
                        decimal val = sumSalePayMent * (100 - InputRate) / 100;   //录入已经优惠金额
                        decimal val2 = (sumSaleCost * (100 - Login.OrderMaxFav)) / 100;
                        if (val2 < val)
                        {
                            ShowError("整单优惠比例高于整单利润比例");

                            txt_zk.Focus();
                            txt_zk.SelectAll();
                            return;
                        }

                    }
                    else if ((Login.OrderMaxFavMethod ?? "").Equals("04"))
                    {
                        /****************录入Zk*****************/
                        decimal val = sumSalePayMent * (100 - InputRate) / 100;   //录入已经优惠金额

                        if (val > Login.OrderMaxFav)
                        {
                            ShowError("整单优惠比例高于整单利润比例");

                            txt_zk.Focus();
                            txt_zk.SelectAll();
                            return;
                        }
                    }

                    #endregion
                }


                //订单总优惠 = 应付金额 - 实付金额
                sm.FavorableAmt = sm.DueAmt - sm.Payment;

                //处理每行的优惠金额
                List<Evsatra.Frm.AppSale.BaseClass.SaleBatchNo> SaleBatchNoList = CalFavPrice(sumSalePayMent, sm.OrderFavorableAmt, sm.Payment, SaleChildList);

                // The lines that go out already carry their share of the discount, their final
                // unit price and their commission.
                m.SaleList = SaleBatchNoList;
                var SaleBatchNoList1 = m.SaleList;



                // 临时数据
                Evsatra.Frm.AppSale.BaseClass.jxc_trd_rcpforsale ard = new Evsatra.Frm.AppSale.BaseClass.jxc_trd_rcpforsale();
                // Flag 0 marks this temporary record as a sale.
                ard.Flag = 0;//销售
                m.rcp = ard;

                // CheckPay receives the fully assembled message and is called only when every
                // check above has passed.
                CheckPay(m);
                #endregion
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodInfo.GetCurrentMethod().Name, "", ex, false);
            }
        }


        /// <summary>
        /// 计算订单优惠
        /// </summary>
        /// <param name="sumSalePayMent"></param>
        /// <param name="OrderFavorableAmt"></param>
        /// <param name="Payment"></param>
        /// <param name="list"></param>
        /// <returns></returns>
        private List<Evsatra.Frm.AppSale.BaseClass.SaleBatchNo> CalFavPrice(decimal sumSalePayMent, decimal OrderFavorableAmt, decimal Payment, List<Evsatra.Frm.AppSale.BaseClass.SaleBatchNo> list)
        {
            try
            {

                // Running total of the amounts paid by all lines except the last, so that the last
                // line can take exactly what remains of Payment.
                decimal sum = 0;

                if (list != null && list.Count > 0)
                {
                    for (int i = 0; i < list.Count; i++)
                    {
                        // Lines without goods info get it from the data layer, so later steps can
                        // rely on info being set.
                        if (list[i].info == null)
                        {
                            list[i].info = my.GetGoodInfo(list[i].GoodCode);
                        }

                        decimal temp = 0;
                        // The last line takes Payment minus the others' share and its unit price
                        // is not rounded, so the line amounts always add up to Payment. For
                        // example, with Payment 90 and lines of 60 and 40 under a discount of 10,
                        // the first line pays 54 and the last pays 36.
                        if (i == list.Count - 1)
                        {
                            list[i].FPayment = Payment - sum;
                            if (list[i].SaleNum == 0)
                            {
                                list[i].FPrice = 0;
                            }
                            else
                            {
                                list[i].FPrice = list[i].FPayment / list[i].SaleNum;
                            }
                        }
                        else
                        {
                            // The product is zero when either the subtotal or the discount is
                            // zero. In that case the line keeps its full subtotal, and the
                            // division below is skipped.
                            temp = sumSalePayMent * OrderFavorableAmt;
                            if (temp == 0)
                            {
                                list[i].FPayment = list[i].xj - Decimal.Round(0, 4);
                            }
                            else
                            {
                                // Each line other than the last gives up its share of the discount
                                // in proportion to its subtotal, rounded to 4 decimals. For
                                // example, 60 / 100 × 10 = 6.
                                list[i].FPayment = list[i].xj - Decimal.Round(list[i].xj / sumSalePayMent * OrderFavorableAmt, 4);
                            }

                            if (list[i].SaleNum == 0)
                            {
                                list[i].FPrice = Decimal.Round(0, 4);
                            }
                            else
                            {
                                // A quantity of zero gives a unit price of 0 instead of dividing
                                // by zero.
                                list[i].FPrice = Decimal.Round(list[i].FPayment / list[i].SaleNum, 4);
                            }


                            sum += list[i].FPayment;
                        }

                        //计算提成
                        decimal profit = (((list[i].FPrice - list[i].Cost) / (list[i].Cost == 0 ? 1 : list[i].Cost)) * 100);
                        // The markup in percent is (FPrice - Cost) / Cost × 100, with a zero cost
                        // replaced by 1. For example, price 12 and cost 10 give 20. Bands A, B and
                        // C are checked in order, each including its start value and excluding its
                        // end value.
                        if (profit >= GlobalSale.GetInstance().AS && profit < GlobalSale.GetInstance().AE)
                        {
                            list[i].CommAmtABC = Decimal.Round(list[i].FPrice * list[i].SaleNum * GlobalSale.GetInstance().APercent, 4);
                        }
                        else if (profit >= GlobalSale.GetInstance().BS && profit < GlobalSale.GetInstance().BE)
                        {
                            list[i].CommAmtABC = Decimal.Round(list[i].FPrice * list[i].SaleNum * GlobalSale.GetInstance().BPercent, 4);
                        }
                        else if (profit >= GlobalSale.GetInstance().CS && profit < GlobalSale.GetInstance().CE)
                        {
                            list[i].CommAmtABC = Decimal.Round(list[i].FPrice * list[i].SaleNum * GlobalSale.GetInstance().CPercent, 4);
                        }
                        else
                        {
                            // A markup outside all three bands earns no commission.
                            list[i].CommAmtABC = 0M;
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodInfo.GetCurrentMethod().Name, "", ex, false);
            }
            // The same list object is returned after being changed in place. When an exception
            // occurs, the lines processed so far keep their new values.
            return list;
        }

        /// <summary>
        /// 拆零销售
        /// </summary>
        /// <param name="current"></param>
        /// <param name="Login"></param>
        private void SplictStkQty(SaleStkQty current, JXC_S_User Login)
        {
            try
            {
                // A batch of "-" means no specific batch, which is passed on so the stock query
                // can select rows without a batch filter.
                bool IsBatchNo = false;
                if (!current.BatchNo.Equals("-"))
                {
                    IsBatchNo = true;
                }

                List<string> cmdlist = new List<string>();

                // Number of whole units still to split. It goes down as each batch row is used.
                decimal SplitRetailStkQty = current.SplitRetailStkQty;//待拆零数量  

                DataTable dt = my.GetBatchNoStkQty(current.GoodCode, current.BatchNo, IsBatchNo);
                // Rate used to turn whole units into the smallest unit, with 0 treated as 1 to
                // match the IF in the SQL below.
                decimal RetailToMinUnit = (decimal)(current.Info.RetailRate == 0 ? 1 : current.Info.RetailRate);

                // The batch rows are used in the order the query returns them.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // When this batch holds enough, only the remaining quantity is taken from it.
                    // For example, with a rate of 10, splitting 3 units over batches holding 2 and
                    // 5 takes 2 from the first, then 1 from the second, which adds 20 and then 10
                    // small units.
                    if (Convert.ToDecimal(dt.Rows[i]["StkQty"].ToString()) >= SplitRetailStkQty)
                    {
                        // Each update lowers whole-unit stock on both the batch and the good,
                        // raises split-unit stock by the quantity times the rate, and resets the
                        // batch's split purchase price to NewPurcPrice divided by the rate.
                        cmdlist.Add("update jxc_good_baseinfo a join jxc_good_batch b on a.goodcode=b.goodcode " +
                        "set b.StkQty=b.StkQty-" + SplitRetailStkQty.ToString() + ",a.StkQty=a.StkQty-" + SplitRetailStkQty.ToString() + ",a.RetailStkQty=a.RetailStkQty+" + SplitRetailStkQty.ToString() + "*IF(a.RetailRate=0,1,a.RetailRate)," +
                        "b.RetailsStkQty=b.RetailsStkQty+" + SplitRetailStkQty.ToString() + "*IF(a.RetailRate=0,1,a.RetailRate),b.NewRetailsPurcPrice=b.NewPurcPrice/IF(a.RetailRate=0,1,a.RetailRate)  where b.ID='" + SqlEscape(dt.Rows[i]["ID"].ToString().TrimEnd()) + "'");

                        // Every stock change is paired with a history row that records the
                        // whole-unit quantity and its smallest-unit total, with the operator and
                        // checker both set from Login.
                        cmdlist.Add("insert into jxc_good_retailhistory(Retail,GoodCode,MonCode,BatchNo,OperID,UserName,OperTime,CheckerID,CheckerName,Remark,RetailSum) values (" +
                            SplitRetailStkQty.ToString() + ",'" + SqlEscape(current.Info.GoodCode) + "','','" + SqlEscape(dt.Rows[i]["BatchNo"].ToString())
                                   + "'," + (!Login.ID.HasValue ? "null" : Login.ID.ToString()) + "," + (string.IsNullOrEmpty(Login.LoginName) ? "null" : "'" + SqlEscape(Login.LoginName) + "'") + ",now(),"
                            + (!Login.ID.HasValue ? "null" : Login.ID.ToString()) + "," + (string.IsNullOrEmpty(Login.LoginName) ? "null" : "'" + SqlEscape(Login.LoginName) + "'") + ",'销售端拆零操作'," + (RetailToMinUnit * SplitRetailStkQty).ToString() + ")");

                        SplitRetailStkQty -= SplitRetailStkQty;
                    }
                    else
                    {
                        // A batch that cannot cover the rest is emptied completely, and the
                        // remainder moves on to the next batch.
                        cmdlist.Add("update jxc_good_baseinfo a join jxc_good_batch b on a.goodcode=b.goodcode " +
                        "set b.StkQty=b.StkQty-" + dt.Rows[i]["StkQty"].ToString() + ",a.StkQty=a.StkQty-" + dt.Rows[i]["StkQty"].ToString() + ",a.RetailStkQty=a.RetailStkQty+" + dt.Rows[i]["StkQty"].ToString() + "*IF(a.RetailRate=0,1,a.RetailRate)," +
                        "b.RetailsStkQty=b.RetailsStkQty+" + dt.Rows[i]["StkQty"].ToString() + "*IF(a.RetailRate=0,1,a.RetailRate),b.NewRetailsPurcPrice=b.NewPurcPrice/IF(a.RetailRate=0,1,a.RetailRate)  where b.ID='" + SqlEscape(dt.Rows[i]["ID"].ToString().TrimEnd()) + "'");

                        cmdlist.Add("insert into jxc_good_retailhistory(Retail,GoodCode,MonCode,BatchNo,OperID,UserName,OperTime,CheckerID,CheckerName,Remark,RetailSum) values (" +
                            dt.Rows[i]["StkQty"].ToString() + ",'" + SqlEscape(current.Info.GoodCode) + "','','" + SqlEscape(dt.Rows[i]["BatchNo"].ToString())
                                   + "'," + (!Login.ID.HasValue ? "null" : Login.ID.ToString()) + "," + (string.IsNullOrEmpty(Login.LoginName) ? "null" : "'" + SqlEscape(Login.LoginName) + "'") + ",now(),"
                            + (!Login.ID.HasValue ? "null" : Login.ID.ToString()) + "," + (string.IsNullOrEmpty(Login.LoginName) ? "null" : "'" + SqlEscape(Login.LoginName) + "'") + ",'销售端拆零操作',"
                                        + (RetailToMinUnit * Convert.ToDecimal(dt.Rows[i]["StkQty"])).ToString() + ")");

                        SplitRetailStkQty -= Convert.ToDecimal(dt.Rows[i]["StkQty"].ToString());
                    }
                    // Stops as soon as the full quantity has been covered, so later batches are
                    // left untouched.
                    if (SplitRetailStkQty == 0)
                    {
                        break;
                    }
                }

                /*允许负库存时，如果拆零数量大于批号中库存数，剩余数量从第1个批号中拆*/
                if (SplitRetailStkQty > 0 && GlobalSale.GetInstance().CanNgtvStk)
                {
                    // When negative stock is allowed, any quantity still left is taken from the
                    // first batch row. When the query returned no rows, Rows[0] throws, and the
                    // catch logs it without running any command.
                    cmdlist.Add("update jxc_good_baseinfo a join jxc_good_batch b on a.goodcode=b.goodcode " +
                        "set b.StkQty=b.StkQty-" + SplitRetailStkQty.ToString() + ",a.StkQty=a.StkQty-" + SplitRetailStkQty.ToString() + ",a.RetailStkQty=a.RetailStkQty+" + SplitRetailStkQty.ToString() + "*IF(a.RetailRate=0,1,a.RetailRate)," +
                        "b.RetailsStkQty=b.RetailsStkQty+" + SplitRetailStkQty.ToString() + "*IF(a.RetailRate=0,1,a.RetailRate),b.NewRetailsPurcPrice=b.NewPurcPrice/IF(a.RetailRate=0,1,a.RetailRate)  where b.ID='" + SqlEscape(dt.Rows[0]["ID"].ToString().TrimEnd()) + "'");

                    cmdlist.Add("insert into jxc_good_retailhistory(Retail,GoodCode,MonCode,BatchNo,OperID,UserName,OperTime,CheckerID,CheckerName,Remark,RetailSum) values (" +
                            SplitRetailStkQty.ToString() + ",'" + SqlEscape(current.Info.GoodCode) + "','','" + SqlEscape(dt.Rows[0]["BatchNo"].ToString())
                                   + "'," + (!Login.ID.HasValue ? "null" : Login.ID.ToString()) + "," + (string.IsNullOrEmpty(Login.LoginName) ? "null" : "'" + SqlEscape(Login.LoginName) + "'") + ",now(),"
                            + (!Login.ID.HasValue ? "null" : Login.ID.ToString()) + "," + (string.IsNullOrEmpty(Login.LoginName) ? "null" : "'" + SqlEscape(Login.LoginName) + "'") + ",'销售端拆零操作'," + (RetailToMinUnit * SplitRetailStkQty).ToString() + ")");

                    SplitRetailStkQty -= SplitRetailStkQty;
                }

                // All updates and history inserts are handed over together as one list. An
                // exception before this point means none of them are run.
                DBHelper.ExecuteNonQueryTran(cmdlist);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodInfo.GetCurrentMethod().Name, "", ex, false);
            }
        }

        /// <summary>
        /// 转义SQL字符串中的特殊字符
        /// </summary>
        private static string SqlEscape(string value)
        {
            // Doubles backslashes and single quotes so a value can sit inside a single-quoted SQL
            // literal. For example, a'b\c becomes a''b\\c. Null is returned as null.
            return value == null ? null : value.Replace("\\", "\\\\").Replace("'", "''");
        }

        private List<Evsatra.Frm.AppSale.BaseClass.SaleBatchNo> AutoSelectBatch(Evsatra.Frm.AppSale.BaseClass.JXC_Good_Sale current, decimal sum, out decimal ErrorShl)
        {
            // ErrorShl starts at 0 and is set to the line's full quantity once the batch query
            // succeeds.
            ErrorShl = 0;
            bool IsBatchNo = false;

            List<Evsatra.Frm.AppSale.BaseClass.SaleBatchNo> TaleList = new List<Evsatra.Frm.AppSale.BaseClass.SaleBatchNo>();

            try
            {
                //dy批次是否为空
                if (!current.BatchNo.StartsWith("-"))
                {
                    // A batch that starts with "-" is treated as no specific batch when querying
                    // stock.
                    IsBatchNo = true;
                }

                //获取该药品的多个批次库存
                DataTable dt = my.GetBatchNoStkQty(current.GoodCode, current.BatchNo, IsBatchNo);

                //获取药品拆零等信息
                JXC_Good_BaseInfo info = my.GetModelGood(current.GoodCode);

                // Kept as the line's whole quantity and reported back through ErrorShl.
                decimal totalSaleNum = current.SaleNum; //药品数量

                // Only the first batch row is used, because of the break below. With no rows, the
                // list stays empty and the sale line has no batch row.
                for (int i = 0; i < dt.Rows.Count; i++) //多个批次
                {
                    Evsatra.Frm.AppSale.BaseClass.SaleBatchNo SaleBatchNo = new Evsatra.Frm.AppSale.BaseClass.SaleBatchNo();
                    SaleBatchNo.GoodCode = current.GoodCode;
                    SaleBatchNo.GoodName = current.GoodName;
                    SaleBatchNo.glGift = current.glGift;
                    SaleBatchNo.IsCanRetail = current.IsCanRetail; //是否允许拆零
                    SaleBatchNo.SalePrice = current.SalePrice;
                    SaleBatchNo.zkdj = current.zkdj;
                    SaleBatchNo.zk = current.zk;
                    SaleBatchNo.Unit = current.Unit;
                    SaleBatchNo.Remark = current.Remark;
                    SaleBatchNo.MftDate = dt.Rows[i]["MftDate"].ToString();
                    SaleBatchNo.BatchNo = dt.Rows[i]["BatchNo"].ToString();
                    SaleBatchNo.UsefulDate = dt.Rows[i]["UsefulDate"].ToString();
                    SaleBatchNo.info = info;
                    float gradeRate = 0;
                    // A GradeRate that does not parse is stored as 0. It is written onto the
                    // shared goods info object returned by GetModelGood.
                    if (!float.TryParse(current.GradeRate.ToString(), out gradeRate))
                    {
                        gradeRate = 0;
                    }
                    SaleBatchNo.info.GradeRate = (decimal)gradeRate;

                    SaleBatchNo.Integral = current.Integral;
                    SaleBatchNo.SellerID = current.SellerID.GetValueOrDefault();
                    SaleBatchNo.SellerName = current.SellerName;
                    SaleBatchNo.dj_sn = current.RowNum;
                    SaleBatchNo.SaleGoodRemark = current.SaleGoodRemark;
                    SaleBatchNo.IsGift = current.IsGift;
                    SaleBatchNo.SaleNum = current.SaleNum;
                    //成本
                    if (current.IsCanRetail) //是否允许拆零 
                    {
                        try
                        {
                            // Lines that can be split are costed at the batch's split purchase
                            // price, and other lines at the whole-unit purchase price. Empty or
                            // non-numeric database values give 0.
                            SaleBatchNo.Cost = decimal.Parse(dt.Rows[i]["NewRetailsPurcPrice"].ToString());
                        }
                        catch
                        {
                            SaleBatchNo.Cost = 0;
                        }
                    }
                    else
                    {
                        try
                        {
                            SaleBatchNo.Cost = decimal.Parse(dt.Rows[i]["NewPurcPrice"].ToString());
                        }
                        catch
                        {
                            SaleBatchNo.Cost = 0;
                        }
                    }

                    // The line subtotal is the discounted unit price times the full quantity on
                    // this batch.
                    SaleBatchNo.xj = (SaleBatchNo.zkdj) * (SaleBatchNo.SaleNum);


                    TaleList.Add(SaleBatchNo);

                    break;
                }


                // Assigned after the loop, so it holds the whole quantity whether or not a batch
                // row was found.
                ErrorShl = totalSaleNum;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodInfo.GetCurrentMethod().Name, "", ex, false);
            }
            // On an exception the list is returned with whatever rows were added, and ErrorShl may
            // still be 0.
            return TaleList;

        }

        #endregion

        /// <summary>
        /// 销售人员
        /// </summary>
        private void txtSaler_KeyDown(object sender, KeyEventArgs e)
        {

            try
            {

                // A null event argument skips the key test, so the lookup can also be triggered
                // from code. Otherwise only the Enter key continues.
                if (e != null)
                {
                    if (e.Key != Key.Return)
                    {
                        return;
                    }
                }

                // The trimmed text is looked up as a salesperson. A null result or an empty list
                // changes nothing.
                var u = my.GetSaleName(txtSaler.Text.TrimEnd());

                if (u != null)
                {
                    // A single match is accepted at once and stored on Login, which
                    // AddUpdatBatchStkQty later copies into the sale header as the seller.
                    if (u.Count == 1)
                    {
                        txtSaler.Text = u[0].UserName.TrimEnd();

                        //保存销售人的ID和姓名
                        Login.SaleID = u[0].ID;
                        Login.SaleName = u[0].UserName.TrimEnd();
                    }
                    else if (u.Count > 1)
                    {
                        // Several matches open the picker: the source is cleared and then
                        // reassigned so the list refreshes, and the match count is shown.
                        QueryUser.ItemsSource = null;
                        QueryUser.ItemsSource = u;

                        labUserCount.Content = u.Count.ToString();

                        // The first match is preselected, and the mask layer blocks the rest of
                        // the window until a choice is made.
                        QueryUser.SelectedIndex = 0;

                        searchuser_panl.Visibility = Visibility.Visible;

                        masklayer.Visibility = Visibility.Visible;

                        QueryUser.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                // Lookup failures are logged and the salesperson fields stay as they were.
                ErrorHandler.LogError(MethodInfo.GetCurrentMethod().Name, "", ex, false);
            }
        }
    }
}
