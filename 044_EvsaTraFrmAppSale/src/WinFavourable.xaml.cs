/*
 * Runs the coupon step of a sale: a typed coupon code is fetched through the MySQL helper with the
 * normalized pay type, checked against validity dates, per-order limits, product or category rules
 * and member period limits, then added as a row or merged into an existing row. The list view's
 * ObservableCollection is the working set that the use, delete and OK handlers share. OK sums row
 * amounts, caps the sum at the sale payment and sets DialogResult to true so the caller can read
 * FavourableAmount and FavourableInfoCollection. The sale is read from the SaleMsg given to the
 * second constructor.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using Evsatra.Frm.AppSale.BaseClass;
using System.Data;
using System.Diagnostics;
using System.Windows.Media.Animation;
using System.Collections.ObjectModel;
using Newtonsoft.Json;
namespace Evsatra.Frm.AppSale
{
    /// <summary>
    /// WinFavourable.xaml 的交互逻辑,优惠券使用
    /// </summary>
    public partial class WinFavourable : Window
    {
        /// <summary>
        /// Discount total handed back to the caller: seeded by the constructor, then rebuilt by
        /// btnOk_Click as the sum of row amounts, capped at the sale payment.
        /// </summary>
        public decimal FavourableAmount { get; set; }

        /// <summary>
        /// Holds a JSON round-tripped copy of the caller's rows after construction; btnOk_Click
        /// replaces it with the rows shown in the list view.
        /// </summary>
        public List<jxc_trd_CouponMain> FavourableInfoCollection { get; set; }

        /// <summary>
        /// Data-access helper behind every coupon lookup and usage-history query in this window.
        /// </summary>
        MySQL my = new MySQL();

        /// <summary>
        /// Supplies SM.Payment, SM.MemberID and SaleList to the checks; only the second constructor
        /// sets it.
        /// </summary>
        private SaleMsg saleMsg = null;

        /// <summary>
        /// Normalized pay-type code from GetPayType, passed to GetCouponMainByCode when a coupon is
        /// looked up; empty when the pay type is not recognized.
        /// </summary>
        string permitPayType = "";

        /// <summary>
        /// Animation for the inline message banner; when it completes, messageStatus_Completed
        /// hides the banner again.
        /// </summary>
        private Storyboard messageStatus = null;

        /// <summary>
        /// Leaves saleMsg null and the list empty; btnOk_Click and the coupon checks read
        /// saleMsg.SM, so only the other constructor prepares the window for them.
        /// </summary>
        public WinFavourable()
        {
            InitializeComponent();
            this.messageStatus = this.FindResource("StatusTip") as Storyboard;
            this.messageStatus.Completed += new EventHandler(messageStatus_Completed);
            this.KeyDown += new KeyEventHandler(ModifyPrice_KeyDown);
        }
        /// <summary>
        /// Takes the current sale, its pay type, the rows already chosen and their discount total,
        /// so reopening the dialog shows the earlier rows.
        /// </summary>
        public WinFavourable(SaleMsg salemsg, string payType, List<jxc_trd_CouponMain> favourableInfoCollection, decimal favourableAmount)
        {
            InitializeComponent();
            this.KeyDown += new KeyEventHandler(ModifyPrice_KeyDown);
            this.messageStatus = this.FindResource("StatusTip") as Storyboard;
            this.messageStatus.Completed += new EventHandler(messageStatus_Completed);


            this.saleMsg = salemsg;
            this.FavourableAmount = favourableAmount;
            // Serializing and deserializing produces new objects from the serialized properties,
            // so FavourableInfoCollection does not hold the caller's own row objects.
            string jsonString = Newtonsoft.Json.JsonConvert.SerializeObject(favourableInfoCollection);

            this.FavourableInfoCollection = Newtonsoft.Json.JsonConvert.DeserializeObject<List<jxc_trd_CouponMain>>(jsonString);


            // Clearing ItemsSource first makes the list view drop any earlier binding before the
            // new collection is attached.
            this.lv.ItemsSource = null;
            // The ObservableCollection is built from the caller's list, not from the copy: it
            // holds the same row objects, so changes to their properties (UseNum, CouponList,
            // actualAmount) reach the caller's objects, while adding or removing rows leaves the
            // caller's list unchanged.
            this.lv.ItemsSource = new ObservableCollection<jxc_trd_CouponMain>(favourableInfoCollection);

            // With existing rows the first one is selected; either way focus ends on the code box,
            // because it is focused again after the pay type is set.
            if (favourableInfoCollection.Count > 0)
            {
                this.lv.SelectedIndex = 0;
            }
            else
            {
                txtFavourable.Focus();
                txtFavourable.SelectAll();
            }
            // Must run before any coupon is entered, because btnUsed_Click passes permitPayType to
            // the lookup.
            GetPayType(payType);
            


            txtFavourable.Focus();
            txtFavourable.SelectAll();
        }

        private void GetPayType(string payType)
        { 
             
            // Null becomes empty and only trailing spaces are trimmed, so "WX  " maps to "WX"
            // while " wx" with a leading space falls to the default.
            payType = (payType ?? "").ToLower().TrimEnd();
            // Each pay type is accepted either as its short code in any letter case or as its
            // Chinese name, and both map to the same upper-case code.
            switch (payType)
            {
                case "rmb":
                case "现金":
                    this.permitPayType = "RMB";
                    break;
                
                case "czk":
                case "储值卡":
                    this.permitPayType = "CZK";
                    break;
                case "wx":
                case "微信":
                    this.permitPayType = "WX";
                    break;
                case "zfb":
                case "支付宝":
                    this.permitPayType = "ZFB";
                    break;
                case "ybk":
                case "医保卡":
                    this.permitPayType = "YBK";
                    break;
                case "ylk":
                case "银联卡":
                    this.permitPayType = "YLK";
                    break;
                case "xnh":
                case "新农合":
                    this.permitPayType = "XNH";
                    break;
                case "yhq":
                case "优惠券":
                    this.permitPayType = "YHQ";
                    break;
                // Unrecognized input clears permitPayType rather than keeping an earlier value.
                default:
                    this.permitPayType = "";
                    break;
            }
        }

        /// <summary>
        /// Hides the banner once the StatusTip animation started in ShowError has finished.
        /// </summary>
        void messageStatus_Completed(object sender, EventArgs e)
        {
            this.Border_MSG.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Escape closes the window without setting DialogResult, so the caller does not receive
        /// true.
        /// </summary>
        void ModifyPrice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                Close();
            }
        }
        /// <summary>
        /// Lets the borderless window be dragged by any point of its surface.
        /// </summary>
        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                this.DragMove();
            }
            catch (Exception ex)
            {
                // DragMove throws when the left button is no longer pressed; the exception is only
                // written to debug output so a click never crashes the dialog.
                System.Diagnostics.Debug.WriteLine(ex.Message);
            }
        }

        private void btnCencel_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult on a window opened with ShowDialog closes it and reports false
            // to the caller.
            DialogResult = false;
        }

        private void btnOk_Click(object sender, RoutedEventArgs e)
        {
            // The total is rebuilt from scratch on each press, so an earlier click or the
            // constructor value never adds to it.
            FavourableAmount = 0;
            // When ItemsSource is not an ObservableCollection, an empty one is used and the result
            // is no coupons and a zero total.
            var resList = this.lv.ItemsSource as ObservableCollection<jxc_trd_CouponMain>;

            if (resList == null)
            {
                resList = new ObservableCollection<jxc_trd_CouponMain>();
            }
            // FavourableInfoCollection is replaced before validation, so it holds the listed rows
            // even when a later check keeps the dialog open.
            FavourableInfoCollection = resList.ToList();
            for (int i = 0; i < FavourableInfoCollection.Count; i++)
            {
                // Each row contributes its Amount once, whatever its UseNum or actualAmount.
                FavourableAmount += FavourableInfoCollection[i].Amount;
                // The first row that fails the cycle check stops the loop and leaves the dialog
                // open with the banner showing; FavourableAmount then holds a partial sum.
                if (!CheckCouponCountInCycle(FavourableInfoCollection[i]))
                {
                    return;
                }
            }
            // Caps the discount at the payment: rows of 30 and 50 against a payment of 60 give 80,
            // reduced to 60.
            if (FavourableAmount > saleMsg.SM.Payment)
            {
                FavourableAmount = saleMsg.SM.Payment;
            }


            // Closes the dialog and reports success; the caller then reads FavourableAmount and
            // FavourableInfoCollection.
            DialogResult = true;
        }
        /// <summary>
        /// 检查使用周期
        /// </summary>
        /// <param name="couponMain"></param>
        /// <returns></returns>
        private bool CheckCouponCountInCycle(jxc_trd_CouponMain couponMain)
        {

            // Only member-restricted coupons are checked; others always pass. Records come from
            // GetCouponList for CouCode with the flag true, and an empty result passes. cycleDate
            // becomes now minus the period and minDateTime the earliest UseTime plus the period. A
            // coupon fails when records after cycleDate reach PermitMemberCount. Example: type
            // "D", value 7, count 2, records 2 and 10 days old: only one is newer than 7 days, so
            // it passes.
            if (couponMain.IsPermitMember)
            {
                List<jxc_trd_CouponList> useCoupons = my.GetCouponList(couponMain.CouCode, true);
                if (useCoupons.Count > 0)
                {
                    DateTime cycleDate = DateTime.Now;
                    DateTime minDateTime = useCoupons.Min(a => a.UseTime);

                    #region 
                    // The match is case-sensitive; an unknown or null type leaves cycleDate at now
                    // and minDateTime at the earliest use, so only records stamped later than now
                    // are counted.
                    switch (couponMain.PermitMemberPeriodType)
                    {
                        case "Y":
                            cycleDate = cycleDate.AddYears(-couponMain.PermitMemberPeriodValue);
                            minDateTime = minDateTime.AddYears(couponMain.PermitMemberPeriodValue);
                            break;
                        case "M":
                            cycleDate = DateTime.Now.AddMonths(-couponMain.PermitMemberPeriodValue);
                            minDateTime = minDateTime.AddMonths(couponMain.PermitMemberPeriodValue);
                            break;
                        case "D":
                            cycleDate = DateTime.Now.AddDays(-couponMain.PermitMemberPeriodValue);
                            minDateTime = minDateTime.AddDays(couponMain.PermitMemberPeriodValue);
                            break;
                        case "H":
                            cycleDate = DateTime.Now.AddHours(-couponMain.PermitMemberPeriodValue);
                            minDateTime = minDateTime.AddHours(couponMain.PermitMemberPeriodValue);

                            break;
                        case "MI":
                            cycleDate = DateTime.Now.AddMinutes(-couponMain.PermitMemberPeriodValue);
                            minDateTime = minDateTime.AddMinutes(couponMain.PermitMemberPeriodValue);
                            break;
                    }
                    #endregion
                    int useCount = useCoupons.Count(a => a.UseTime > cycleDate);

                    // Uses greater-or-equal: reaching the allowed count already blocks this
                    // coupon, and the banner shows the earliest use date shifted forward by one
                    // period.
                    if (useCount >= couponMain.PermitMemberCount)
                    {

                        ShowError(string.Format("【{0}】本周期已经使用完.\n最小使用日期为{1}", couponMain.CouponNo, minDateTime), false);
                        return false;

                    }
                }
            }

            return true;
        }
        /// <summary>
        /// 手动使用优惠券
        /// </summary>
        /// <param name="couponMainCollection"></param>
        /// <param name="model"></param>
        /// <returns></returns>
        private jxc_trd_CouponMain UseHandCoupon(ObservableCollection<jxc_trd_CouponMain> couponMainCollection, jxc_trd_CouponMain model)
        {

            // Handles coupons whose CodeCreateType is not 0. Each failed check shows the banner
            // and returns null so btnUsed_Click adds nothing. On success the returned model is
            // added by the caller as a new row with UseNum 1, its CouponList extended by one
            // matching record and actualAmount capped at the amount the coupon may cover. The
            // sender text is stored on the model before any check.
            model.CouponSender = txtCouponSender.Text;
            // Validity window is inclusive at both ends; a current time outside StartTime..EndTime
            // rejects the code.
            if (System.DateTime.Now < model.StartTime
                || System.DateTime.Now > model.EndTime)
            {
                ShowError("编码为[" + this.txtFavourable.Text.TrimEnd() + "]不在使用周期内!!", false);

                this.txtFavourable.Focus();
                this.txtFavourable.SelectAll();
                return null;
            }

            #region 检查单药使用次数
            // Counts this use plus every row with the same CouponNo; existing rows are compared
            // untrimmed against the trimmed CouponNo. Example: SingleOrderUseCount 2 with two
            // matching rows gives 3, which is rejected.
            decimal usedCount = 1;
            foreach (var category in couponMainCollection)
            {
                if ((category.CouponNo ?? "").Equals(model.CouponNo?.TrimEnd()))
                {
                    usedCount += 1;

                }
            }
            if (model.SingleOrderUseCount < usedCount)
            {
                ShowError("此种优惠券每单最多可使用" + model.SingleOrderUseCount + "张!!", false);
                return null;
            }

            #endregion

            #region 检查使用规则
            decimal favourableAmount = 0M;
            // A null PermitProduct is treated as "NO", meaning no product restriction.
            string permitProduct = model.PermitProduct??"NO";
            if (permitProduct.Equals("NO"))
            {
                if (saleMsg.SM.Payment < model.MinSaleAmount)
                {
                    ShowError("购买商品金额低于优惠券最低消费金额无法使用!!", false);

                    this.txtFavourable.Focus();
                    this.txtFavourable.SelectAll();
                    return null;
                }
                // Without a product restriction the whole payment is the amount the coupon can
                // cover.
                favourableAmount = saleMsg.SM.Payment;
            }
            else if (permitProduct.Equals("TSSP"))
            {
                decimal amount = 0;
                // Sums xj of sale lines whose GoodCode appears in the semicolon-separated
                // PermitProductValue. Example: "A01;B02;" with lines A01 at 20 and C03 at 50 gives
                // 20; a trailing semicolon adds no empty code.
                amount = this.saleMsg.SaleList.Where(a => model.PermitProductValue.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Contains(a.GoodCode)).Sum(a => a.xj);
                favourableAmount = amount;
                // No matching product means the coupon does not apply at all, even when
                // MinSaleAmount is zero.
                if (amount == 0)
                {
                    ShowError("该优惠券不符合使用条件！！", false);
                    this.txtFavourable.Focus();
                    this.txtFavourable.SelectAll();
                    return null;
                }
                if (amount < model.MinSaleAmount)
                {
                    ShowError("购买商品金额低于优惠券最低消费金额无法使用!!", false);
                    this.txtFavourable.Focus();
                    this.txtFavourable.SelectAll();
                    return null;
                }
            }
            else if (permitProduct.Equals("SPLX"))
            {
                decimal amount = 0;
                // Same as the product rule but matches each line's GoodType, as text, against the
                // listed values.
                amount = this.saleMsg.SaleList.Where(a => model.PermitProductValue.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Contains(a.info.GoodType.ToString())).Sum(a => a.xj);
                favourableAmount = amount;
                if (amount == 0)
                {
                    ShowError("该优惠券不符合使用条件！！", false);
                    this.txtFavourable.Focus();
                    this.txtFavourable.SelectAll();
                    return null;
                }
                if (amount < model.MinSaleAmount)
                {
                    ShowError("购买商品金额低于优惠券最低消费金额无法使用!!", false);
                    this.txtFavourable.Focus();
                    this.txtFavourable.SelectAll();
                    return null;
                }
            }
            #endregion

            #region 检查会员权限


            // Stays empty unless a member-owned or sent-coupon list is found; an empty list means
            // no coupon record is attached to the row.
            List<jxc_trd_CouponList> useCoupons = new List<jxc_trd_CouponList>();
            if (model.IsPermitMember)
            {
                // Member-restricted coupons need a sale with a positive MemberID; otherwise the
                // coupon is refused.
                if (saleMsg.SM.MemberID > 0)
                {
                    // Null type becomes empty, which falls to the final else and refuses the
                    // coupon; type matching is case-sensitive.
                    string type = model.PermitMemberPeriodType ?? "";
                    DateTime cycleDate = DateTime.Now;
                    int useCount = 0;
                    if (type.Equals("Y"))
                    {
                        cycleDate = cycleDate.AddYears(-model.PermitMemberPeriodValue);
                    }
                    else if (type.Equals("M"))
                    {
                        cycleDate = cycleDate.AddMonths(-model.PermitMemberPeriodValue);
                    }
                    else if (type.Equals("D"))
                    {
                        cycleDate = cycleDate.AddDays(-model.PermitMemberPeriodValue);
                    }
                    else if (type.Equals("H"))
                    {
                        cycleDate = cycleDate.AddHours(-model.PermitMemberPeriodValue);
                    }
                    else if (type.Equals("MI"))
                    {
                        cycleDate = cycleDate.AddMinutes(-model.PermitMemberPeriodValue);
                    }
                    else
                    {
                        ShowError("该优惠券不在会员使用周期内无法使用!!", false);

                        this.txtFavourable.Focus();
                        this.txtFavourable.SelectAll();
                        return null;
                    }

                    List<jxc_trd_CouponList> history = my.GetMemberCouponUseHis(model.CouponNo, saleMsg.SM.MemberID.ToString());
                    // Counts this member's uses of this CouponNo newer than cycleDate.
                    useCount = history.Count(a => a.UseTime > cycleDate);
                    // Refuses only when the count is strictly greater than PermitMemberCount,
                    // unlike CheckCouponCountInCycle, which refuses at equality.
                    if (useCount > model.PermitMemberCount)
                    {
                        ShowError("该优惠券在会员周期内最多可在使用" + model.PermitMemberCount + "张，已使用" + useCount + ",还剩余" + (model.PermitMemberCount - useCount) + "张可使用!!", false);

                        this.txtFavourable.Focus();
                        this.txtFavourable.SelectAll();
                        return null;
                    }
                    // For JFDH coupons the member must hold unused records of this CouCode, and at
                    // least as many as usedCount.
                    if ((model.PermitPersonType ?? "").Equals("JFDH"))
                    {
                        List<jxc_trd_CouponList> avaliableCouponList = my.GetCouponList(model.CouCode ?? "", false);
                        if (null != avaliableCouponList && avaliableCouponList.Count > 0)
                        {
                            // Keeps only the records whose MemberId is the sale's member.
                            var targetCouponList = avaliableCouponList.FindAll((item) =>

                                {
                                    return item.MemberId == saleMsg.SM.MemberID;
                                });
                            if (null == targetCouponList
                            || targetCouponList.Count == 0)
                            {
                                ShowError("该会员没有编号为" + model.CouCode + "优惠券!!", false);

                                this.txtFavourable.Focus();
                                this.txtFavourable.SelectAll();
                                return null;
                            }
                            else if (targetCouponList.Count < usedCount)
                            {
                                ShowError("该会员可使用的优惠券低于使用的优惠券数，会员当前可使用" + targetCouponList.Count + "张优惠券!!", false);
                                return null;
                            }

                            useCoupons = targetCouponList;

                        }
                        else
                        {
                            ShowError("该会员没有编号为" + model.CouCode + "优惠券!!", false);

                            this.txtFavourable.Focus();
                            this.txtFavourable.SelectAll();
                            return null;
                        }
                    }
                }
                else
                {
                    ShowError("优惠券必须用于会员!!", false);

                    this.txtFavourable.Focus();
                    this.txtFavourable.SelectAll();
                    return null;
                }
            }
            else if ((model.CouSendType ?? "") == "MZ")
            {
                List<jxc_trd_CouponList> avaliableCouponList = my.GetCouponListByCode(model.CouCode ?? "", false);
                if (null != avaliableCouponList && avaliableCouponList.Count > 0)
                {
                    useCoupons = avaliableCouponList;
                }
                else
                {
                    ShowError("没有符合条件已发放编号为" + model.CouCode + "的优惠券!!", false);

                    this.txtFavourable.Focus();
                    this.txtFavourable.SelectAll();
                    return null;
                }
            }

            int useCategoryNum = 1;
            // A hand coupon row always stands for one use; repeated entry of the same code adds
            // further rows.
            model.UseNum = 1;

            if (null != useCoupons
                && useCoupons.Count > 0)
            {
                if (null == model.CouponList)
                {
                    model.CouponList = new List<jxc_trd_CouponList>();
                }

                // Collects Ids already on the row so the same coupon record is not attached twice.
                var existIds = new HashSet<int>();
                foreach (var cs in model.CouponList)
                {
                    var id = cs.Id;
                    if (!existIds.Contains(id))
                    {
                        existIds.Add(id);
                    }
                }

                // Attaches at most useCategoryNum records, skipping those already on the row; if
                // every candidate is already present, nothing is added.
                for (int i = 0, takenCount = 0; i < useCoupons.Count && takenCount < useCategoryNum; i++)
                {
                    var thisId = useCoupons[i].Id;
                    if (!existIds.Contains(thisId))
                    {
                        model.CouponList.Add(useCoupons[i]);
                        takenCount += 1;
                    }
                }
            }

            #endregion


            // actualAmount is the smaller of face value times uses and the coverable amount.
            // Example: Amount 20, UseNum 1, coverable 15 gives 15.
            var thisAmount = model.Amount * model.UseNum;
            if (thisAmount > favourableAmount)
            {
                model.actualAmount = favourableAmount;
            }
            else
            {
                model.actualAmount = thisAmount;
            }
            return model;
        }
        /// <summary>
        /// 添加自动使用优惠券
        /// </summary>
        /// <param name="couponMainCollection"></param>
        /// <param name="model"></param>
        private jxc_trd_CouponMain UseAutoCoupon(ObservableCollection<jxc_trd_CouponMain> couponMainCollection, jxc_trd_CouponMain model)
        {

            // Handles coupons with CodeCreateType 0. It runs the same date, per-order, product and
            // member checks as UseHandCoupon, plus a remaining-issue check, then merges the use
            // into the collection itself: a new row is added, or the existing row with the same
            // CouponNo gets UseNum raised and its amount recomputed. It always returns null, so
            // btnUsed_Click never adds the model a second time.
            model.CouponSender = txtCouponSender.Text;
            if (System.DateTime.Now < model.StartTime
                || System.DateTime.Now > model.EndTime)
            {
                ShowError("编码为[" + this.txtFavourable.Text.TrimEnd() + "]不在使用周期内!!", false);

                this.txtFavourable.Focus();
                this.txtFavourable.SelectAll();
                return null;
            }




            #region 检查单药使用次数
            // Counts rows, not their UseNum, so once an auto coupon sits in one merged row every
            // further use yields 2 here.
            decimal usableCount = 1;
            foreach (var category in couponMainCollection)
            {
                if ((category.CouponNo ?? "").Equals(model.CouponNo?.TrimEnd()))
                {
                    usableCount += 1;

                }
            }
            if (model.SingleOrderUseCount < usableCount)
            {
                ShowError("此种优惠券每单最多可使用" + model.SingleOrderUseCount + "张!!", false);
                this.txtFavourable.Focus();
                this.txtFavourable.SelectAll();
                return null;
            }

            #endregion

            #region 检查可使用次数

            // Remaining issue count is MaxCreateCount minus UsedCount. Example: 100 and 99 leave
            // 1, so a usableCount of 2 is refused.
            int MaxCreateCount = model.MaxCreateCount - model.UsedCount;
            if (usableCount > MaxCreateCount)
            {
                ShowError("编码为[" + this.txtFavourable.Text.TrimEnd() + "]优惠券仅剩余" + MaxCreateCount + "张可使用!!", false);

                this.txtFavourable.Focus();
                this.txtFavourable.SelectAll();

                return null;
            }
            #endregion 

            #region 检查使用规则
            decimal favourableAmount = 0M;
            string permitProduct = model.PermitProduct ?? "NO";
            if (permitProduct.Equals("NO"))
            {
                if (saleMsg.SM.Payment < model.MinSaleAmount)
                {
                    ShowError("购买商品金额低于优惠券最低消费金额无法使用!!", false);

                    this.txtFavourable.Focus();
                    this.txtFavourable.SelectAll();
                    return null;
                }

                favourableAmount = saleMsg.SM.Payment;
            }
            else if (permitProduct.Equals("TSSP"))
            {
                decimal amount = 0;
                amount = this.saleMsg.SaleList.Where(a => model.PermitProductValue.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Contains(a.GoodCode)).Sum(a => a.xj);
                favourableAmount = amount;
                if (amount == 0)
                {
                    ShowError("该优惠券不符合使用条件！！", false);
                    this.txtFavourable.Focus();
                    this.txtFavourable.SelectAll();
                    return null;
                }
                if (amount < model.MinSaleAmount)
                {
                    ShowError("购买商品金额低于优惠券最低消费金额无法使用!!", false);
                    this.txtFavourable.Focus();
                    this.txtFavourable.SelectAll();
                    return null;
                }
            }
            else if (permitProduct.Equals("SPLX"))
            {
                decimal amount = 0;
                amount = this.saleMsg.SaleList.Where(a => model.PermitProductValue.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Contains(a.info.GoodType.ToString())).Sum(a => a.xj);
                favourableAmount = amount;
                if (amount == 0)
                {
                    ShowError("该优惠券不符合使用条件！！", false);
                    this.txtFavourable.Focus();
                    this.txtFavourable.SelectAll();
                    return null;
                }
                if (amount < model.MinSaleAmount)
                {
                    ShowError("购买商品金额低于优惠券最低消费金额无法使用!!", false);
                    this.txtFavourable.Focus();
                    this.txtFavourable.SelectAll();
                    return null;
                }
            }
            #endregion

            #region 检查会员权限

             


            //检查优惠券在会员中使用情况
            List<jxc_trd_CouponList> useCoupons = new List<jxc_trd_CouponList>();
            if (model.IsPermitMember)
            {
                if (saleMsg.SM.MemberID > 0)
                {
                    string type = model.PermitMemberPeriodType ?? "";
                    DateTime cycleDate = DateTime.Now;
                    int useCount = 0;
                    if (type.Equals("Y"))
                    {
                        cycleDate = cycleDate.AddYears(-model.PermitMemberPeriodValue);
                    }
                    else if (type.Equals("M"))
                    {
                        cycleDate = cycleDate.AddMonths(-model.PermitMemberPeriodValue);
                    }
                    else if (type.Equals("D"))
                    {
                        cycleDate = cycleDate.AddDays(-model.PermitMemberPeriodValue);
                    }
                    else if (type.Equals("H"))
                    {
                        cycleDate = cycleDate.AddHours(-model.PermitMemberPeriodValue);
                    }
                    else if (type.Equals("MI"))
                    {
                        cycleDate = cycleDate.AddMinutes(-model.PermitMemberPeriodValue);
                    }
                    else
                    {
                        ShowError("该优惠券不在会员使用周期内无法使用!!", false);

                        this.txtFavourable.Focus();
                        this.txtFavourable.SelectAll();
                        return null;
                    }

                    List<jxc_trd_CouponList> history = my.GetMemberCouponUseHis(model.CouponNo, saleMsg.SM.MemberID.ToString());
                    useCount = history.Count(a => a.UseTime > cycleDate);
                    if (useCount > model.PermitMemberCount)
                    {
                        ShowError("该优惠券在会员周期内最多可在使用" + model.PermitMemberCount + "张，已使用" + useCount + ",还剩余" + (model.PermitMemberCount - useCount) + "张可使用!!", false);

                        this.txtFavourable.Focus();
                        this.txtFavourable.SelectAll();
                        return null;
                    }
                    if ((model.PermitPersonType ?? "").Equals("JFDH"))
                    {
                        // This JFDH lookup passes CouponNo to GetCouponList, while UseHandCoupon
                        // passes CouCode.
                        List<jxc_trd_CouponList> avaliableCouponList = my.GetCouponList(model.CouponNo ?? "", false);
                        if (null != avaliableCouponList && avaliableCouponList.Count > 0)
                        {
                            var targetCouponList = avaliableCouponList.FindAll((item) =>

                                {
                                    return item.MemberId == saleMsg.SM.MemberID;
                                });
                            if (null == targetCouponList
                            || targetCouponList.Count == 0)
                            {
                                ShowError("该会员没有编号为" + model.CouCode + "优惠券!!", false);

                                this.txtFavourable.Focus();
                                this.txtFavourable.SelectAll();
                                return null;
                            }
                            else if (targetCouponList.Count < usableCount)
                            {
                                ShowError("该会员拥有的优惠券低于使用的优惠券数，会员拥有" + targetCouponList.Count + "张优惠券!!", false);
                                return null;
                            }

                            useCoupons = targetCouponList;

                        }
                        else
                        {
                            ShowError("该会员没有编号为" + model.CouCode + "优惠券!!", false);

                            this.txtFavourable.Focus();
                            this.txtFavourable.SelectAll();
                            return null;
                        }
                    }
                }
                else
                {
                    ShowError("优惠券必须用于会员!!", false);

                    this.txtFavourable.Focus();
                    this.txtFavourable.SelectAll();
                    return null;
                }
            }
            else if ((model.CouSendType ?? "") == "MZ")
            {
                List<jxc_trd_CouponList> avaliableCouponList = my.GetCouponListByCode(model.CouCode ?? "",false);
                if (null != avaliableCouponList && avaliableCouponList.Count > 0)
                {
                    useCoupons = avaliableCouponList;
                }
                else
                {
                    ShowError("没有符合条件已发放编号为" + model.CouCode + "的优惠券!!", false);

                    this.txtFavourable.Focus();
                    this.txtFavourable.SelectAll();
                    return null;
                }
            }

            #endregion
            int useCategoryNum = 1;
         
            // Finds an existing row with the same CouponNo, ignoring letter case; a match is
            // updated in place instead of adding a new row.
            var tag = couponMainCollection.FirstOrDefault(item => (item.CouponNo ?? "").Equals(model.CouponNo??"", StringComparison.OrdinalIgnoreCase));
            if (tag == null)
            {
                // UseNum is raised from the value the lookup returned on the model, not set to 1.
                model.UseNum += useCategoryNum;
                if (null != useCoupons
                    && useCoupons.Count > 0)
                {
                    // A new row gets a fresh CouponList holding only the first candidate record;
                    // useCoupons is known to be non-empty here.
                    model.CouponList = new List<jxc_trd_CouponList>();
                    for (int i = 0; i < useCategoryNum; i++)
                    {
                        model.CouponList.Add(useCoupons[i]);
                    }
                }
                var thisAmount = model.Amount * model.UseNum;
                if (thisAmount > favourableAmount)
                {
                    model.actualAmount = favourableAmount;
                }
                else
                {
                    model.actualAmount = thisAmount;
                }
                // Adds the row directly to the bound collection; btnUsed_Click rebinds the list
                // view afterwards to show it.
                couponMainCollection.Add(model);

            }
            else
            {
                // Raises the existing row's use count; the newly fetched model is discarded after
                // this branch.
                tag.UseNum += useCategoryNum;
                if (null != useCoupons
                    && useCoupons.Count > 0)
                {
                    if (tag.CouponList == null)
                    {
                        tag.CouponList = new List<jxc_trd_CouponList>();
                    }

                    // Ids already on the merged row, so each further use attaches a record that is
                    // not yet listed.
                    var existIds = new HashSet<int>();
                    foreach (var cs in tag.CouponList)
                    {
                        var id = cs.Id;
                        if (!existIds.Contains(id))
                        {
                            existIds.Add(id);
                        }
                    }

                    for (int i = 0, takenCount = 0; i < useCoupons.Count && takenCount < useCategoryNum; i++)
                    {
                        var thisId = useCoupons[i].Id;
                        if (!existIds.Contains(thisId))
                        {
                            tag.CouponList.Add(useCoupons[i]);
                            takenCount += 1;
                        }
                    }
                }


                // Recomputed for the whole merged row: Amount 10 and UseNum 3 against a coverable
                // 25 give 25.
                var thisAmount = tag.Amount * tag.UseNum;
                if (thisAmount > favourableAmount)
                {
                    tag.actualAmount = favourableAmount;
                }
                else
                {
                    tag.actualAmount = thisAmount;
                }
            }

            return null;
        }
        /// <summary>
        /// Runs when the Use button is pressed or Enter reaches it. Checks that depend only on the
        /// code and this order run first; on success, CodeCreateType decides whether UseAutoCoupon
        /// merges the coupon into the list or UseHandCoupon returns a row to add. The list view is
        /// then rebound and the code box cleared.
        /// </summary>
        private void btnUsed_Click(object sender, RoutedEventArgs e)
        {


            var resList = this.lv.ItemsSource as ObservableCollection<jxc_trd_CouponMain>;

            if (resList == null)
            {
                resList = new ObservableCollection<jxc_trd_CouponMain>();
            }
            if (string.IsNullOrWhiteSpace(txtFavourable.Text))
            {
                ShowError("请输入优惠券编码!!", false);
                return;
            }
            // A row whose CouCode equals the typed code with CodeCreateType 1 means this
            // single-use code is already on the order.
            jxc_trd_CouponMain tag = resList.Where(a => a.CouCode?.TrimEnd() == this.txtFavourable.Text.TrimEnd()).FirstOrDefault();
            if (tag != null && tag.CodeCreateType == 1)
            {
                ShowError("编码为[" + this.txtFavourable.Text.TrimEnd() + "]的优惠券只能使用一次!!", false);

                this.txtFavourable.Focus();
                this.txtFavourable.SelectAll();
                return;
            }
            
            // Lookup also filters by permitPayType; a null result covers both an unknown code and
            // one not allowed for this payment.
            var model = my.GetCouponMainByCode(this.txtFavourable.Text.TrimEnd(), this.permitPayType);
            if (model == null)
            {
                ShowError("编码为[" + this.txtFavourable.Text.TrimEnd() + "]优惠券不存在或不符合使用限制!!", false);

                this.txtFavourable.Focus();
                this.txtFavourable.SelectAll();
                return;
            }
            if (model.CodeCreateType == 1)
            {
                // For single-use codes any record returned with the flag true refuses the code as
                // already used.
                List<jxc_trd_CouponList> usedHis = my.GetCouponList(this.txtFavourable.Text.TrimEnd(), true);
                if (null != usedHis
                    && usedHis.Count > 0)
                {
                    ShowError("编码为[" + this.txtFavourable.Text.TrimEnd() + "]优惠券已使用!!", false);

                    this.txtFavourable.Focus();
                    this.txtFavourable.SelectAll();
                    return;
                }
            }
            if (saleMsg != null && saleMsg.SM.MemberID > 0)
            {
                // Refuses the code once the member's uses within its period, as returned by
                // GetUsedCouponListByCode, reach PermitMemberCount.
                List<jxc_trd_CouponList> couponHis = my.GetUsedCouponListByCode(model.CouponNo, saleMsg.SM.MemberID, model.PermitMemberPeriodType, model.PermitMemberPeriodValue);
                if (null != couponHis
                        && couponHis.Count >= model.PermitMemberCount   //超出会员使用数量
                    )
                {
                    ShowError("当前会员使用编码为[" + this.txtFavourable.Text.TrimEnd() + "]的优惠券超出使用数量限制!!", false);

                    this.txtFavourable.Focus();
                    this.txtFavourable.SelectAll();
                    return;
                }
            }

            // Each repeat of a coupon needs another full MinSaleAmount of payment. Example:
            // payment 250 over 100 gives 2.5; one row already listed needs 2 and passes, two rows
            // need 3 and are refused. A MinSaleAmount of 0 skips this check.
            if (resList != null && resList.Any(a => a.CouponNo == model.CouponNo))
            {
                int haveCount = resList.Where(a => a.CouponNo == model.CouponNo).Count();
                if (model.MinSaleAmount > 0
                    && (saleMsg.SM.Payment / model.MinSaleAmount) < (haveCount + 1))
                {
                    ShowError("编码为[" + this.txtFavourable.Text.TrimEnd() + "]的优惠券超出使用数量限制!!", false);

                    this.txtFavourable.Focus();
                    this.txtFavourable.SelectAll();
                    return;
                }
            }

            // Auto coupons merge into the collection and return null; hand coupons return the
            // model or null on refusal.
            if (model.CodeCreateType == 0)
                tag = UseAutoCoupon(resList, model);
            else
                tag = UseHandCoupon(resList, model);


            if (tag != null)
            {
                resList.Add(tag);
            }

            // Rebinding forces the list view to rebuild its rows, which also shows in-place
            // changes to UseNum and actualAmount.
            this.lv.ItemsSource = null;
            this.lv.ItemsSource = resList;
            // The code box is cleared even when a check refused the coupon.
            this.txtFavourable.Text = "";
            this.txtFavourable.Focus();
            this.txtFavourable.SelectAll();
        }

        /// <summary>
        /// Enter on an empty code box moves focus to OK; otherwise it moves on to the sender box.
        /// </summary>
        private void txtFavourable_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                if (string.IsNullOrWhiteSpace(txtFavourable.Text))
                {
                    this.btnOk.Focus();
                }
                else
                {
                    this.txtCouponSender.Focus();
                    this.txtCouponSender.SelectAll();
                }
            }
        }

        /// <summary>
        /// Enter in the sender box focuses the Use button, whose own Enter handler then applies the
        /// coupon.
        /// </summary>
        private void txtCouponSender_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                this.btnUsed.Focus();
            }
        }

        private void txtUseNum_KeyDown(object sender, KeyEventArgs e)
        {
        }


        #region 消息Windw提示
        /// <summary>
        /// Every call in this window passes false, so the inline banner is used. The modal branch
        /// returns the dialog result, with a null result read as false; the banner branch always
        /// returns false.
        /// </summary>
        private bool ShowError(string Error, bool IsWindown = false)
        {
            bool reslut = false;
            if (IsWindown)
            {
                ErrorMsgBox ErrorDialog = new ErrorMsgBox("系统提示", Error, "确定", "取消", false);
                reslut = Convert.ToBoolean(ErrorDialog.ShowDialog());
            }
            else
            {
                // Places the banner at the top-left of its Canvas before the animation starts.
                this.Border_MSG.SetValue(Canvas.LeftProperty, 10d);
                this.Border_MSG.SetValue(Canvas.TopProperty, 0d);
                this.messageStatus.Begin();
                this.Border_MSG.Visibility = Visibility.Visible;
                this.labDisError.Content = Error;
            }
            return reslut;

        }

        #endregion
        /// <summary>
        /// Enter on the focused Use button applies the coupon; the handler ignores its sender and
        /// event arguments, so nulls are passed.
        /// </summary>
        private void btnUsed_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                btnUsed_Click(null, null);
            }
        }

        /// <summary>
        /// Enter on the focused OK button runs the same code as a click.
        /// </summary>
        private void btnOK_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                btnOk_Click(null, null);
            }
        }

        /// <summary>
        /// Each row's delete TextBlock carries its row object in Tag; anything else is ignored.
        /// Removing a merged auto coupon row drops all its uses together.
        /// </summary>
        private void btnDel_Click(object sender, MouseButtonEventArgs e)
        {

            TextBlock btn = sender as TextBlock;
            if (btn == null)
                return;
            jxc_trd_CouponMain tag = btn.Tag as jxc_trd_CouponMain;
            if (tag == null)
            {
                return;
            }
            var resList = this.lv.ItemsSource as ObservableCollection<jxc_trd_CouponMain>;

            if (resList == null)
            {
                return;
            }
            var index = resList.IndexOf(tag);
          
            resList.Remove(tag);

            if (resList.Count > 0)
            {
                // Keeps the selection on the same position, or the new last row when the last one
                // was removed. Example: three rows, deleting index 2 leaves two and selects index
                // 1.
                if (index >= resList.Count)
                {
                    index = resList.Count - 1;
                }
            }
            // Rebinding refreshes the rows; the selection is set only while rows remain.
            this.lv.ItemsSource = null;
            this.lv.ItemsSource = resList;


            if (resList.Count > 0)
            {
                this.lv.SelectedIndex = index;
            }

        }



    }



}
