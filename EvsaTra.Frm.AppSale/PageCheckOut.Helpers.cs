using System;
using System.IO;
using System.Linq;
using System.Windows;
using Evsatra.Frm.AppSale.BaseClass;

namespace Evsatra.Frm.AppSale
{
    /// <summary>
    /// The checkout page's helpers that its code calls and no file holds.
    /// </summary>
    public partial class PageCheckOut
    {
        /// <summary>
        /// After a pay-method box is toggled (CheckedPayType), the keyboard goes back to the amount
        /// received, so that typing and the page's hot keys reach the checkout again.
        /// </summary>
        private void renterPointForCheckoutPageEvent()
        {
            labRevAmt.SelectionStart = labRevAmt.Text.Length;
            labRevAmt.Focus();
            labRevAmt.SelectAll();
        }

        /// <summary>
        /// 上传 after the sale is saved, on the checkout's background worker: the sold lines go into operadatawcf
        /// (MySQL.WriteUpLoad, 上传到VIP平台), whose rows the WCF upload sends on and marks IsUpload.
        /// </summary>
        private void BackUpload_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            mysql.WriteUpLoad(list);
        }

        /// <summary>结算后打印: the choice stays the default of the next checkout.</summary>
        private void IsPrtBill_Click(object sender, RoutedEventArgs e)
        {
            GlobalSale.GetInstance().IsPrtBill = IsPrtBill.IsChecked == true;
        }

        /// <summary>
        /// 金额校验: the sale's amount received equals the sum of its lines' subtotals (to the cent).
        /// </summary>
        private bool CheckMainEqualsList(SaleMsg sale)
        {
            if (sale?.SM == null || sale.SaleList == null) return false;
            return Math.Round(sale.SaleList.Sum(s => s.xj), 2) == Math.Round(sale.SM.Payment, 2);
        }

        /// <summary>
        /// Plays the checkout sound (appSettings "Mp3File", default Skin\checkout.mp3 beside the
        /// program) when the file is there.
        /// </summary>
        private void Mp3Play()
        {
            string file = System.Configuration.ConfigurationManager.AppSettings["Mp3File"];
            if (string.IsNullOrEmpty(file)) file = "Skin\\checkout.mp3";
            file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file);
            if (!File.Exists(file)) return;
            player.Open(new Uri(file, UriKind.Absolute));
            player.Play();
        }

        private void player_MediaEnded(object sender, EventArgs e)
        {
            player.Close();
        }

        /// <summary>结算: the page's checkout button, and the sale screen's checkout hot key.</summary>
        internal void butCheckOut_Click(object sender, RoutedEventArgs e)
        {
            LocCheckOut();
        }

        /// <summary>
        /// The pay split of a finished sale for the Bmob cloud statistics; that cloud service is not
        /// part of this program, so the split is only written to the debug log.
        /// </summary>
        private void UpBmob(string payType1, decimal amt1, string payType2, decimal amt2, string payType3, decimal amt3)
        {
            ErrorHandler.Debug($"支付统计：{list?.SM?.SaleNo} {payType1} {amt1} {payType2} {amt2} {payType3} {amt3}");
        }

        /// <summary>
        /// 北京医保结算: commits the Beijing trade split at pay-type time (YbBjYjsRst); the stored
        /// settlement is that split with the account balance left after the commit. A cancelled or
        /// unanswered commit fails the checkout.
        /// </summary>
        private bool BjybPay()
        {
            string error = "";
            var tradeDto = EvsaTra.Elralor.YiBao.Bjyb.YbHelper.Instance.CommitSaleStates(
                GlobalSale.GetInstance()._BjYbInfo.TradeSaleNO, list.SM.SaleNo, list.SM.TrdTime, YbBjYjsRst, msg => error = msg);
            if (tradeDto?.output == null || tradeDto.output.tradestate == "cancel")
            {
                ErrorHandler.LogError("BjybPay", "提交失败，请重新提交费用" + error, null, false);
                IsYbPayed = false;
                return false;
            }
            var setl = Newtonsoft.Json.JsonConvert.DeserializeObject<EvsaTra.Elralor.YiBao.Std.Entity.jxc_yb_setlinfo>(Newtonsoft.Json.JsonConvert.SerializeObject(YbBjYjsRst));
            setl.AccountAmt = decimal.Parse(tradeDto.output.personcountaftersub);
            list.YbSetlinfo = setl;
            IsYbPayed = true;
            return true;
        }

        /// <summary>
        /// 医保结算 through GeneralYbHelper: the sale's lines with the card, mutual-aid and trial
        /// settlement results and the till's doctor and pharmacist; on success the settlement is
        /// kept on the sale.
        /// </summary>
        private (bool flag, EvsaTra.Elralor.YiBao.Std.Entity.jxc_yb_setlinfo ret) YbPay()
        {
            GlobalSale gs = GlobalSale.GetInstance();
            var yb = new EvsaTra.Elralor.YiBao.Std.Entity.SaleInfo()
            {
                YbCardInfo = YbCardInfo,
                GjResponse = YbGjInfo,
                SaleList = YbFunsStd.GetYbSalelist(list.SaleList),
                SaleNo = list.SM.SaleNo,
                TrdTime = DateTime.Now,
                PsnNo = gs.YbPharmacistCode,
                PsnName = gs.YbPharmacistName,
                prsc_dr_cert_type = gs.YbDoctCardType,
                prsc_dr_certno = gs.YbDoctCardNo,
                Prsc_dr_name = gs.YbDoctName,
                Phar_prac_cert_no = gs.YbPharmacistCardNo,
                SignNo = gs.YbType == 3 ? StringExt.ToSafeString(YbCardInfo) : null
            };
            var ybSl = gs.YbHelper.YbCheckOut(yb);
            if (ybSl?.errorCode != (int)EvsaTra.Elralor.YiBao.Std.YbReturnCode.成功)
            {
                ErrorHandler.LogError("YbPay", string.Format("医保结算失败：{0}-{1}", ybSl?.errorCode, ybSl?.errorMsg), null, false);
                return (false, null);
            }
            list.YbSetlinfo = ybSl.rows;
            IsYbPayed = true;
            return (true, ybSl.rows);
        }

        private sealed partial class RcpUploadContext
        {
            /// <summary>The prescription upload window, whose pictures come back through SetRcpUpLoadInfo.</summary>
            private void ShowRcpUpload()
            {
                new RcpUpload.RcpUpload(SetRcpUpLoadInfo, owner.list.SM.SaleNo) { Owner = owner.mw }.ShowDialog();
            }
        }
    }
}
