/*
 * Prepares a sale for checkout. It builds a SaleMsg from the window's controls, chooses stock
 * batches for each line, and checks the whole-order discount against the operator's limit. It then
 * spreads that discount over the batch lines, working out final prices and commission. Finally it
 * sends the message down one path: special-drug validation, epidemic-name entry, chain-purchase
 * validation, prescription handling, or straight to CheckPay. Any failed check shows an error and
 * returns early, so nothing reaches payment.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;
using Evsatra.Frm.AppSale.BaseClass;
using System.Data;
using System.Windows.Threading;
using System.Windows.Media.Animation;
using System.Reflection;
using System.Collections.ObjectModel;
using System.ServiceModel;
using System.Linq;
using Microsoft.Win32;
using System.Web.Script.Serialization;
using System.Windows.Documents;
using System.Windows.Interop;

namespace Evsatra.Frm.AppSale
{
    /// <summary>
    /// MainWindow.xaml 的交互逻辑
    /// </summary>
    public partial class MainWindow : Window
    {
        #region 处方笺

        /// <summary>
        /// 
        /// </summary>
        /// <param name="SaleMultiple">倍数</param>
        /// <param name="VRCP">默认Ture;False时不弹出处方笺窗口</param>
        private void AddUpdatBatchStkQty(ObservableCollection<JXC_Good_Sale> SaleList,decimal SaleMultiple=1, bool VRCP = true)
        {
            // Any exception is logged by the catch at the end of this method, and the sale is not
            // passed on.
            try
            {
                SaleMsg msg = new SaleMsg();
                SaleMain main = new SaleMain();
                // The pay button's Tag may carry the gift list. The "as" cast leaves SaleGifts
                // null if the Tag holds another type.
                if (this.butSumPayAmt.Tag != null)
                {
                    msg.SaleGifts = this.butSumPayAmt.Tag as List<SaleGiftMsg>;
                }
                main.OperID = this.Login.ID;
                main.OperNme = this.Login.UserName;
                main.SellerID = this.Login.SaleID;
                main.SellerNme = this.Login.SaleName;
                // A sale suspended by the doctor station keeps its existing number; any other sale
                // gets a new number from MaxSaleNO with prefix "XS0".
                if (IsDoctorSuspend)
                {
                    main.SaleNo = DoctorSuspendSaleNo;
                }
                else
                {
                    main.SaleNo = this.my.MaxSaleNO("XS0");
                }
                // Both amounts are parsed from on-screen text. Text that is not numeric throws
                // here, and the outer catch ends the preparation.
                main.DueAmt = Convert.ToDecimal(this.labPayAmt.Content.ToString().TrimEnd());
                main.Payment = Convert.ToDecimal(this.butSumPayAmt.Content.ToString().TrimEnd());
                main.ZYNum = SaleMultiple;
                decimal ht;
                jxc_b_datalib info;
                if (this.txtDoctor.Tag != null)
                {
                    JXC_S_User tag = this.txtDoctor.Tag as JXC_S_User;
                    if (tag != null)
                    {
                        main.DoctorId = tag.ID.GetValueOrDefault();
                    }
                }
                try
                {
                    // Failures of the customer LED display are swallowed so they cannot block
                    // checkout.
                    this.LEDDis(2, main.Payment);//客显示金额
                }
                catch
                {

                }
                

                // A discount of 100 means no whole-order discount. Only the percentage branch
                // below overwrites it.
                main.Discount = new decimal(100);
                if (this.labName.Tag != null)
                {
                    JXC_B_Member member = this.labName.Tag as JXC_B_Member;
                    if (member != null)
                    {
                        main.MemberID = member.ID;
                        main.MemberName = member.Name;
                        try
                        {
                            // Days are divided by 365 as integers before the conversion, so 7300
                            // days gives 20 and 7299 gives 19. Any failure records "0".
                            main.MemberAge = Math.Floor((Convert.ToDecimal((DateTime.Now - member.Birthday).Days / 365))).ToString();
                        }
                        catch
                        {
                            main.MemberAge = "0";
                        }
                        try
                        {
                            main.MonBalance = member.MonBalance;
                        }
                        catch { main.MonBalance =decimal.Zero; }
                        main.MemberCarNo = member.CertificateNo;
                        // The landline is used when present; otherwise the mobile number is used.
                        main.MemberTel = string.IsNullOrEmpty(member.PhoneNo) ? member.MobileNo : member.PhoneNo;
                        main.MemberAddress = member.Address;
                    }
                }
                try
                {
                    // Points and rounding-off amounts fall back to zero when the label cannot be
                    // parsed. A null Tag is treated as 0.
                    main.Integral = decimal.Parse(this.labIntegral.Content.ToString());
                }
                catch
                {
                    main.Integral = decimal.Zero;
                }
                try
                {
                    main.MalingAmt = decimal.Parse((this.labMaling.Tag ?? (object)0).ToString());
                }
                catch
                {
                    main.MalingAmt =decimal.Zero;
                }
                msg.SM = main;
                List<SaleBatchNo> list2 = new List<SaleBatchNo>();
                decimal xsPriceTotal = 0; decimal FTotalCost = 0;
                for (int i = 0; i < SaleList.Count; i++)
                {
                    // Two running totals: xsPriceTotal sums each line's xj, and FTotalCost sums
                    // gross profit. A line with price 12, cost 8 and quantity 3 adds 12 to the
                    // profit total.
                    xsPriceTotal += SaleList[i].xj;
                    FTotalCost += (SaleList[i].SalePrice - SaleList[i].Cost) * SaleList[i].SaleNum;
                    decimal oneSale;
                    oneSale = decimal.Zero;
                    // The code reads oneSale as follows: zero with batches returned means success,
                    // -99 with none means the good has no batch, and a positive value is the
                    // missing quantity.
                    List<SaleBatchNo> list3 = this.AutoSelectBatch(SaleList[i], main.Payment, out oneSale);
                    if (oneSale == decimal.Zero && list3.Count > 0)
                    {
                        list2.AddRange(list3);
                    }
                    else
                    {
                        if (oneSale == -99m && list3.Count < 1)
                        {
                            ShowError("商品:" + SaleList[i].GoodCode + "-" + SaleList[i].GoodName + "无批次；", false);
                        }
                        else if (oneSale > decimal.Zero && list3.Count == 0)
                        {
                            this.ShowError("商品:" + SaleList[i].GoodCode + "-" + SaleList[i].GoodName + "批次数量不足；缺少" + oneSale.ToString() + SaleList[i].Unit, false);
                        }
                        else
                        {
                            this.ShowError("商品:" + SaleList[i].GoodCode + "-" + SaleList[i].GoodName + "批次数量不足；缺少" + oneSale.ToString() + SaleList[i].Unit, false);
                        }
                        // Any batch problem shows the error and abandons the sale before the
                        // discount checks run.
                        return;
                    }
                }
                // When Cb_ZK is unchecked, txt_zk holds a discount amount; when checked, it holds
                // a percentage.
                if (!Convert.ToBoolean(this.Cb_ZK.IsChecked))
                {
                     ht=decimal.Zero;
                    // TryParse leaves ht at zero on bad input, so an invalid entry means no order
                    // discount.
                    decimal.TryParse(this.txt_zk.Text.TrimEnd(),out ht);

                    main.OrderFavorableAmt = ht;
                    main.FavorableAmt2 = ht;
                    if ((Login.OrderMaxFavMethod ?? "").Equals("01"))
                    {
                        //成交折扣%  需要将原折扣转成小于100的比例 (原折扣+需要优惠)
                        decimal maxFav =  (xsPriceTotal *  (100 - Login.OrderMaxFav)) / 100;
                        if (maxFav < main.OrderFavorableAmt)
                        {
                            ShowError("整单优惠比例高于您可优惠的最大比例", false);
                            // Focusing and selecting the entry lets the cashier retype it; the
                            // return leaves the sale unsent.
                            this.txt_zk.Focus();
                            this.txt_zk.SelectAll();
                            return;
                        }
                    }
                    else if ((Login.OrderMaxFavMethod ?? "").Equals("02"))
                    {
                        //成交金额
                        if (main.OrderFavorableAmt > Login.OrderMaxFav)
                        {
                            // Methods "02" and "04" both compare the discount directly with
                            // OrderMaxFav as an amount.
                            ShowError("整单优惠金额高于您可优惠的最大金额", false);
                            this.txt_zk.Focus();
                            this.txt_zk.SelectAll();
                            return;
                        }

                    }
                    else if ((Login.OrderMaxFavMethod ?? "").Equals("03"))
                    {
                        //利润%
                        decimal maxFav = (FTotalCost * (100 - Login.OrderMaxFav)) / 100;
                        if (maxFav < main.OrderFavorableAmt)
                        {
                            ShowError("整单优惠比例高于整单利润比例", false);
                            this.txt_zk.Focus();
                            this.txt_zk.SelectAll();
                            return;
                        }

                    }
                    else if ((Login.OrderMaxFavMethod ?? "").Equals("04"))
                    {
                        //利润金额
                        if (main.OrderFavorableAmt > Login.OrderMaxFav)
                        {
                            ShowError("整单优惠比例高于整单利润比例", false);
                            this.txt_zk.Focus();
                            this.txt_zk.SelectAll();
                            return;
                        }
                    }
                }
                else
                {
                    decimal lv = 100;
                    // In percentage mode the discount amount comes from the rate. For example, a
                    // rate of 95 on a total of 200 gives 10. An unparseable rate resets to 100
                    // with no discount.
                    if (decimal.TryParse(this.txt_zk.Text.TrimEnd(), out lv))
                    {
                        main.Discount = lv;
                        main.OrderFavorableAmt = (xsPriceTotal * (100 - lv)) / 100;
                    }
                    else
                    {
                        lv = 100;
                        main.Discount = 100;
                        main.OrderFavorableAmt = decimal.Zero;
                    }

                    if ((Login.OrderMaxFavMethod ?? "").Equals("01"))
                    {
                        //成交折扣%  需要将原折扣转成小于100的比例 (原折扣+需要优惠)
                        decimal maxFav = (xsPriceTotal * (100 - Login.OrderMaxFav)) / 100;
                        // zffav equals the OrderFavorableAmt just computed; the same four limit
                        // methods are applied to it.
                        decimal zffav = (xsPriceTotal * (100 - lv)) / 100;
                        if (maxFav < zffav)
                        {
                            ShowError("整单优惠比例高于您可优惠的最大比例", false);
                            this.txt_zk.Focus();
                            this.txt_zk.SelectAll();
                            return;
                        }
                    }
                    else if ((Login.OrderMaxFavMethod ?? "").Equals("02"))
                    {
                        //成交金额
                        decimal zffav = (xsPriceTotal * (100 - lv)) / 100;
                        if (zffav > Login.OrderMaxFav)
                        {
                            ShowError("整单优惠金额高于您可优惠的最大金额", false);
                            this.txt_zk.Focus();
                            this.txt_zk.SelectAll();
                            return;
                        }

                    }
                    else if ((Login.OrderMaxFavMethod ?? "").Equals("03"))
                    {
                        //利润%
                        decimal zffav = (xsPriceTotal * (100 - lv)) / 100;
                        decimal maxFav = (FTotalCost * (100 - Login.OrderMaxFav)) / 100;
                        if (maxFav < zffav)
                        {
                            ShowError("整单优惠比例高于整单利润比例", false);
                            this.txt_zk.Focus();
                            this.txt_zk.SelectAll();
                            return;
                        }

                    }
                    else if ((Login.OrderMaxFavMethod ?? "").Equals("04"))
                    {
                        //利润金额
                        decimal zffav =(xsPriceTotal * (100 - lv)) / 100;
                        if (zffav > Login.OrderMaxFav)
                        {
                            ShowError("整单优惠比例高于整单利润比例", false);
                            this.txt_zk.Focus();
                            this.txt_zk.SelectAll();
                            return;
                        }
                    }
                }

                // FavorableAmt is the gap between due and paid amounts (due 200, paid 185 gives
                // 15). It is separate from OrderFavorableAmt.
                main.FavorableAmt = main.DueAmt - main.Payment;
                // CalFavPrice fills in final payment, unit price and commission on each batch line
                // and returns the same list.
                List<SaleBatchNo> list4 = this.CalFavPrice(xsPriceTotal, main.OrderFavorableAmt, main.Payment, list2);
                msg.SaleList = list4;

                List<SaleBatchNo> blist;
                // blist holds the lines with SpecialDrgType above -1. With IsCheckRcpOnlyXY set,
                // it keeps only those with GoodType 0.
                if (GlobalSale.GetInstance().IsCheckRcpOnlyXY)
                {
                    //纯中药不需要处方笺,存在中药的部分做处方笺判断 
                    blist = (from item in msg.SaleList
                             where item.info.SpecialDrgType > -1 && item.info.GoodType == 0
                             select item).ToList();
                }
                else
                {
                    blist = (from item in msg.SaleList
                             where item.info.SpecialDrgType > -1
                             select item).ToList();
                }
                if (blist == null)
                {
                    blist = new List<SaleBatchNo>();
                }


                //有疫苗或是冻品物品时
                info = EpidemicManageTypes.FirstOrDefault(x => msg.SaleList.Select(a => a.info.EpidemicManageType).Contains(x.Code));
                // info is the first epidemic type whose Code matches any line's
                // EpidemicManageType. The branches are exclusive and tested in order, so a sale
                // that goes to special-drug validation does not reach the epidemic panel here.
                if (blist.Count > 0 && GlobalSale.GetInstance().IsSpecialValidation && VRCP)//药品管理规范对 特殊药品进行检验
                {
                    ValidateSpecial(msg, blist);
                }
                else if (GlobalSale.GetInstance().IsRecordEpidemicManage && info != null)//是否有通勤品种需要录入人员姓名
                {
                    // The message is parked in the name box's Tag so it can be continued after the
                    // name is entered. The mask layer covers the rest of the window meanwhile.
                    this.txt_emName.Tag = msg;
                    this.Epidemic_panl.Visibility = Visibility.Visible;
                    this.masklayer.Visibility = Visibility.Visible;
                }
                else if (GlobalSale.GetInstance().EnableChainPurchase &&
                    msg.SaleList.Any(a => 
                        a.info.IsChainPurchase == (int)EnumChainPurchase.必须进行集采) && VRCP)
                {
                    // The Card_panl Tag is set before calling ValidateSpecial; blist may be empty
                    // on this path.
                    this.Card_panl.Tag = "ExistsChainPurchase";
                    ValidateSpecial(msg,blist);
                }
                else
                {
                    //处方笺是否包含中药+处方笺包含处方药+零售报门诊统筹两个参数影响【弹出】处方笺登记的功能。
                    List<SaleBatchNo> sl = msg.SaleList;
                    if (!IsDoctorSuspend)//若是医生站挂起单，不论哪个参数都存入处方亦必须存入处方药信息
                    {
                        if (!GlobalSale.GetInstance().IsOTCShowRcpWithRxDrugs)//判断是否销售处方笺包含处方药
                        {
                            if (GlobalSale.GetInstance().IsRcpChkZY)//判断是否存入中药
                            {
                                // The filter keeps prescription drugs (DrugType 1) or special
                                // drugs. With IsRcpChkZY set, GoodType 5 lines are kept along with
                                // GoodType 0.
                                sl = (from item in msg.SaleList
                                      where (item.info.DrugType == 1 || item.info.SpecialDrgType > -1) && (item.info.GoodType == 0 || item.info.GoodType == 5)
                                      select item).ToList();
                            }
                            else
                            {
                                sl = (from item in msg.SaleList
                                      where (item.info.DrugType == 1 || item.info.SpecialDrgType > -1) && item.info.GoodType == 0
                                      select item).ToList();

                            }
                        }
                    }

                    if (sl == null)
                    {
                        sl = new List<SaleBatchNo>();
                    }
                    // The prescription path runs when filtered lines remain, VRCP is set and
                    // CanRegSaleRcpDrg allows it. It always runs for doctor-station suspended
                    // sales.
                    if ((sl.Count > 0 && VRCP && GlobalSale.GetInstance().CanRegSaleRcpDrg) || IsDoctorSuspend)
                    {
                        //由处方笺过来的，不需要进入处方笺的窗口
                        //直接封装一个处方笺进入
                        if (this.btnRcp.Tag != null && this.btnRcp.Tag is RcpMain)
                        {
                            var rcp = this.btnRcp.Tag as RcpMain;
                            // When btnRcp already holds an RcpMain, a sale prescription is built
                            // from it without opening the prescription window. A missing sex
                            // becomes true, a missing age 0 and a missing time the current time.
                            // RcpContent is the good names joined by ";".
                            var rcpforsale = new jxc_trd_rcpforsale
                            {
                                ID = Guid.NewGuid().ToString("N"),
                                IsInnerRcp = false,
                                ClientName = rcp.Client,
                                Sex = rcp.ClientSex.HasValue ? rcp.ClientSex.Value : true,
                                Age = rcp.ClientAge.HasValue?(int)rcp.ClientAge.Value:0,
                                IDNum = rcp.ClientCard,
                                Contact = rcp.ClientTel,
                                Address = rcp.ClientAddr,
                                HospitalName=rcp.Hospital,
                                DoctID=rcp.DoctId,
                                DoctName=rcp.DoctName,
                                RcpContent = string.Join(";", msg.SaleList.Select(a => a.GoodName)),
                                Remark = rcp.Remark,
                                CreateTime = rcp.MakeRcpTime.HasValue ? rcp.MakeRcpTime.Value : DateTime.Now,
                            };
                            // The prescription number is embedded in the SQL literal with single
                            // quotes doubled. If a row matches, its maker, deployer and auditor
                            // are copied over.
                            var remote = DBHelper.ReaderToModel<JXC_Trd_RcpMain>($"select * from JXC_Trd_RcpMain where RemoteRcpNo='{(rcp.RcpNo ?? "").Replace("'", "''")}'");
                            if (remote != null)
                            {
                                rcpforsale.CreatorID = remote.MakerID;
                                rcpforsale.CreatorName = remote.MakerName;
                                rcpforsale.DeployID = remote.DeployID;
                                rcpforsale.DeployName = remote.DeployName;
                                rcpforsale.PartyMemberID = remote.AuditorID;
                                rcpforsale.PartyMemberName = remote.AuditorName;
                            }
                            msg.rcp = rcpforsale;
                            // The Flag marks the prescription as a new record for CheckPay.
                            msg.rcp.Flag = (int)Enum_Flag.新增;
                            this.CheckPay(msg);
                        }
                        else
                        {
                            // Without a prepared prescription, ValidateRcp handles the filtered
                            // lines.
                            this.ValidateRcp(msg, sl);
                        }
                    }
                    else
                    {
                        //这边会影响到自动结算连带登记的相关事宜
                        jxc_trd_rcpforsale rcp = RCP_panl.Tag as jxc_trd_rcpforsale;
                        // A prescription entered earlier on RCP_panl is reused. Otherwise an empty
                        // record with Flag 0 is attached, so msg.rcp is set whenever CheckPay is
                        // called here.
                        if (rcp == null)
                        {
                            rcp = new jxc_trd_rcpforsale();
                            rcp.Flag = 0;
                        }
                        msg.rcp = rcp;
                        this.CheckPay(msg);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex, false);
            }
        }


        /// <summary>
        /// Spreads OrderFavorableAmt over the lines in proportion to each xj. The last line takes
        /// Payment minus the sum of earlier lines, so rounding leftovers end up there and the line
        /// payments add up to Payment. Each line also gets a per-unit price and a commission. The
        /// list is changed in place and returned.
        /// </summary>
        private List<SaleBatchNo> CalFavPrice(decimal sumSalePayMent, decimal OrderFavorableAmt, decimal Payment, List<SaleBatchNo> list)
        {
            try
            {
                decimal d = decimal.Zero;
                if (list != null && list.Count > 0)
                {
                    for (int i = 0; i < list.Count; i++)
                    {
                        if(list[i].info == null)
                        {
                            // Lines without goods details are filled in from GetGoodInfo, because
                            // the commission and the caller's filters read info.
                            list[i].info =  this.my.GetGoodInfo(list[i].GoodCode);
                        }

                        decimal d2=decimal.Zero;
                        if (i == list.Count - 1)
                        {
                            // For example, take lines with xj 60 and 40, a discount of 10 and a
                            // Payment of 90. The first line gets 60 - 6 = 54 and the last gets 90
                            // - 54 = 36.
                            list[i].FPayment = Payment - d;
                            if (list[i].SaleNum == decimal.Zero)
                            {
                                list[i].FPrice = decimal.Zero;
                            }
                            else
                            {
                                list[i].FPrice = list[i].FPayment / list[i].SaleNum;
                            }
                        }
                        else
                        {
                            // d2 only tests whether the total or the discount is zero. In that
                            // case the line keeps its xj, and the division by the total is never
                            // reached.
                            d2 = sumSalePayMent * OrderFavorableAmt;
                            if (d2 == decimal.Zero)
                            {
                                list[i].FPayment = list[i].xj - decimal.Round(decimal.Zero, 4);
                            }
                            else
                            {
                                list[i].FPayment = list[i].xj - decimal.Round((list[i].xj / sumSalePayMent ) * OrderFavorableAmt, 4); // 优惠金额
                            }
                            if (list[i].SaleNum == decimal.Zero)
                            {
                                list[i].FPrice = decimal.Round(decimal.Zero, 4);
                            }
                            else
                            {
                                // Unit price is rounded to 4 places; a zero quantity gives a price
                                // of zero.
                                list[i].FPrice = decimal.Round((list[i].FPayment / list[i].SaleNum), 4);
                            }
                            d += list[i].FPayment;
                        }
                        // num3 is the margin percentage on the final price. A price of 10 with
                        // cost 7 gives 30. A zero price divides by 1 instead, giving -Cost × 100.
                        decimal num3 =(list[i].FPrice - list[i].Cost) / (list[i].FPrice == decimal.Zero ? decimal.One : list[i].FPrice) * new decimal(100);
                        // Bands A, B and C are tried in that order, each including its lower bound
                        // and excluding its upper; the first match wins. For example, a price of
                        // 10, quantity 3 and APercent 0.05 gives 1.5. A margin in no band earns
                        // zero.
                        if (num3 >= GlobalSale.GetInstance().AS && num3 < GlobalSale.GetInstance().AE)
                        {
                            list[i].CommAmtABC = decimal.Round((list[i].FPrice * list[i].SaleNum) * GlobalSale.GetInstance().APercent, 4);
                        }
                        else if (num3 >= GlobalSale.GetInstance().BS && num3 < GlobalSale.GetInstance().BE)
                        {
                            list[i].CommAmtABC = decimal.Round((list[i].FPrice * list[i].SaleNum) * GlobalSale.GetInstance().BPercent, 4);
                        }
                        else if (num3 >= GlobalSale.GetInstance().CS && num3 < GlobalSale.GetInstance().CE)
                        {
                            list[i].CommAmtABC = decimal.Round((list[i].FPrice * list[i].SaleNum) * GlobalSale.GetInstance().CPercent, 4);
                        }
                        else
                        {
                            list[i].CommAmtABC = decimal.Zero;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // After an exception is logged, the list is still returned, possibly only partly
                // updated.
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", e, false);
            }

            return list;
        }

        #endregion
    }

}
