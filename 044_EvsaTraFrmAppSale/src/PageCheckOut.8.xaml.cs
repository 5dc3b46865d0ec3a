/*
 * Builds the medical-insurance reimbursement bill for the current checkout and settles it. First,
 * the prescription time fields in bjpl are turned into a JSON array on list. Then a loading
 * overlay is shown and one of two paths runs on a background task. If a pre-settlement in
 * YbBjYjsRst is already marked paid, its sale states are committed and a jxc_yb_setlinfo is copied
 * from it. Otherwise a SaleInfo is assembled and sent to YbCheckOut. On success, both paths store
 * the settlement in list.YbSetlinfo and set IsYbPayed.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using System.Windows.Ink;
using EvsaTra.Elralor.Data;
using System.ServiceModel;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Schema;

using Evsatra;

using Evsatra.Frm.AppSale.BaseClass;
using SqlSugar;
using HandyControl.Controls;
using EvsaTra.Elralor.YiBao.Std.Entity;
using System.Runtime.CompilerServices;
using EvsaTra.Elralor.Data.Sync.Client;
using System.Reflection;
using Image = System.Drawing.Image;
using Binding = System.Windows.Data.Binding;
using Newtonsoft.Json.Serialization;
using System.Xml.Serialization;
using EvsaTra.Elralor.YiBao.Bjyb;
using EvsaTra.Elralor.YiBao.Bjyb.Entity.Request;
using EvsaTra.Elralor.YiBao.Bjyb.Entity.Response;
using System.Diagnostics.Eventing.Reader;
using MessageBox = HandyControl.Controls.MessageBox;


namespace Evsatra.Frm.AppSale
{
    /// <summary>
    /// PageCheckOut.xaml 的交互逻辑
    /// </summary>
    public partial class PageCheckOut : Page
    {
        /// <summary>
        /// 创建报销单
        /// </summary>
        private async void GetCreateYbBillData()
        {            
            // When bjpl is null, list._bjybJson keeps whatever value it already had.
            if(this.bjpl != null)
            {
                List<Bjyb_sale_cfbxd_item> bjtimeitemlist = new List<Bjyb_sale_cfbxd_item>();
                foreach (var model in this.bjpl)
                {
                    Bjyb_sale_cfbxd_item bjTimeitem = new Bjyb_sale_cfbxd_item();
                    // cfkssj and dcyyrq are stored as text, so their format is whatever their
                    // type's ToString produces.
                    bjTimeitem.cfkssj = model.cfkssj.ToString();
                    bjTimeitem.dcyyrq = model.dcyyrq.ToString();
                    bjTimeitem.sf_fyfshybtbkflbm = model.sf_fyfshybtbkflbm;
                    bjTimeitem.sf_fyfshybtbkflmc = model.sf_fyfshybtbkflmc;



                    bjtimeitemlist.Add(bjTimeitem);
                }
                // The list is serialized with ToJson and parsed back as a JArray. This happens
                // before the try block, so a failure here is not caught by the handler at the end
                // of this method.
                var fff = bjtimeitemlist.ToJson();
                this.list._bjybJson = JArray.Parse(fff);
            }
            



            // The overlay is hidden again in each path: before the commit in the paid path, and
            // after the continuation in the checkout path.
            this.ShowLoading("onSaleUploadding", brush: new GradientBrush(GradientBrush.PVBrush));

            try
            {
                jxc_yb_setlinfo jsSetlinfo = null;
                bool ybflag = false;
                // Both conditions must hold. If YbBjYjsRst is null, the null-conditional yields
                // null, IsNullOrWhiteSpace is true, and the else path runs.
                if (IsYbPayed && !string.IsNullOrWhiteSpace(YbBjYjsRst?.SaleNo))
                {
                    //提交医保支付信息
                    Dispatcher.Invoke(new Action(() => { gridLoading.Visibility = Visibility.Hidden; }));
                    // Exceptions thrown inside this task resurface at the await and reach the
                    // outer catch.
                    await Task.Run(() =>
                    {
                        // The commit callback writes any error text into this local.
                        string error = "";

                        var tradeDto = YbHelper.Instance.CommitSaleStates(
                                       GlobalSale.GetInstance()._BjYbInfo.TradeSaleNO, list.SM.SaleNo, list.SM.TrdTime, YbBjYjsRst, msg => error = msg);

                        // A "cancel" trade state clears IsYbPayed. The next call then fails the
                        // check above and goes through YbCheckOut instead of committing again.
                        if (tradeDto.output.tradestate == "cancel")
                        {
                            System.Windows.MessageBox.Show("提交失败，请重新提交费用");
                            IsYbPayed = false;
                            ybflag = false;
                        }
                        else
                        {
                            // Every field is copied from the pre-settlement result except
                            // AccountAmt, which comes from the commit response.
                            jxc_yb_setlinfo billP1Out = new jxc_yb_setlinfo();
                            billP1Out.BillState = YbBjYjsRst.BillState;
                            billP1Out.SaleNo = YbBjYjsRst.SaleNo;
                            billP1Out.SerialNo = YbBjYjsRst.SerialNo;
                            billP1Out.BillNo = YbBjYjsRst.BillNo;
                            billP1Out.TrdTime = YbBjYjsRst.TrdTime;
                            billP1Out.PsnName = YbBjYjsRst.PsnName;
                            billP1Out.PsnNo = YbBjYjsRst.PsnNo;
                            billP1Out.CertNo = YbBjYjsRst.CertNo;
                            billP1Out.YlTotalAmt = YbBjYjsRst.YlTotalAmt;
                            billP1Out.GerenRMBAmt = YbBjYjsRst.GerenRMBAmt;
                            billP1Out.AccountPayAmt = YbBjYjsRst.AccountPayAmt;
                            billP1Out.TongchouAmt = YbBjYjsRst.TongchouAmt;
                            // decimal.Parse uses the current culture, so "12.50" becomes 12.50m
                            // under a culture with a dot decimal separator. Text that does not
                            // parse throws, and the exception reaches the outer catch through the
                            // await.
                            billP1Out.AccountAmt = decimal.Parse(tradeDto.output.personcountaftersub);
                            billP1Out.JsonContent = YbBjYjsRst.JsonContent;
                            billP1Out.Param1 = YbBjYjsRst.Param1;
                            billP1Out.Param2 = YbBjYjsRst.Param2;
                            billP1Out.Param3 = YbBjYjsRst.Param3;
                            billP1Out.Param4 = YbBjYjsRst.Param4;
                            billP1Out.Param5 = YbBjYjsRst.Param5;
                            billP1Out.Param6 = YbBjYjsRst.Param6;
                            billP1Out.Param7 = YbBjYjsRst.Param7;
                            billP1Out.Param8 = YbBjYjsRst.Param8;
                            billP1Out.Param9 = YbBjYjsRst.Param9;
                            billP1Out.Param10 = YbBjYjsRst.Param10;
                            billP1Out.Param11 = YbBjYjsRst.Param11;
                            billP1Out.Param12 = YbBjYjsRst.Param12;
                            billP1Out.Param13 = YbBjYjsRst.Param13;
                            billP1Out.Param14 = YbBjYjsRst.Param14;
                            billP1Out.Param15 = YbBjYjsRst.Param15;
                            billP1Out.Param16 = YbBjYjsRst.Param16;
                            billP1Out.Param17 = YbBjYjsRst.Param17;
                            billP1Out.Param18 = YbBjYjsRst.Param18;
                            billP1Out.Param19 = YbBjYjsRst.Param19;
                            billP1Out.Param20 = YbBjYjsRst.Param20;
                            // The same object is assigned to the sale, and the sale is marked
                            // paid.
                            list.YbSetlinfo = billP1Out;
                            IsYbPayed = true;
                            ybflag = true;
                        }
                    });
                }
                else
                {
                    await Task.Run(() =>
                    {
                        // The request combines the card and national-platform responses, the sale
                        // lines converted by GetYbSalelist, and the pharmacist and doctor settings
                        // from GlobalSale. YbYjsRst.Param40 through Param56 are mapped onto named
                        // fields, and the two amounts are formatted with two decimals, for example
                        // 3.5 becomes "3.50".
                        var yb = new EvsaTra.Elralor.YiBao.Std.Entity.SaleInfo()
                        {
                            YbCardInfo = YbCardInfo,
                            GjResponse = YbGjInfo,
                            SaleList = Evsatra.Frm.AppSale.BaseClass.YbFunsStd.GetYbSalelist(list.SaleList),
                            SaleNo = list.SM.SaleNo,
                            TrdTime = System.DateTime.Now,
                            PsnNo = GlobalSale.GetInstance().YbPharmacistCode,
                            PsnName = GlobalSale.GetInstance().YbPharmacistName,
                            prsc_dr_cert_type=GlobalSale.GetInstance().YbDoctCardType,
                            prsc_dr_certno= GlobalSale.GetInstance().YbDoctCardNo,
                            Prsc_dr_name= GlobalSale.GetInstance().YbDoctName,
                            Phar_prac_cert_no= GlobalSale.GetInstance().YbPharmacistCardNo,
                            hi_feesetl_type="",

                            med_type = YbYjsRst.Param40, 
                            psn_setlway = YbYjsRst.Param41, 
                            insutype = YbYjsRst.Param42, 
                            insuplc_admdvs = YbYjsRst.Param43, 
                            fulamt_ownpay_amt = YbYjsRst.Param44, 
                            overlmt_selfpay = YbYjsRst.Param45, 
                            preselfpay_amt = YbYjsRst.Param46, 
                            inscp_scp_amt = YbYjsRst.Param47, 
                            mdtrt_id = YbYjsRst.Param48,
                            acct_pay = YbYjsRst.AccountPayAmt.ToString("F2"), 
                            hifp_pay = YbYjsRst.TongchouAmt.ToString("F2"),

                            dise_code = YbYjsRst.Param49,
                            dise_name = YbYjsRst.Param50,
                            diag_code = YbYjsRst.Param51,
                            diag_name = YbYjsRst.Param52,
                            docotor_diag = YbYjsRst.Param53,
                            detdop_code = YbYjsRst.Param54,
                            detdop_name = YbYjsRst.Param55,
                            invono = YbYjsRst.Param56
                        };
                        // For YbType 3 only, the sign number is taken from the card info's safe
                        // string form.
                        if (GlobalSale.GetInstance().YbType == 3)
                        {
                            yb.SignNo = YbCardInfo.ToSafeString();
                        }
                        // For YbType 12 only, mdtrtarea_admvs is filled from Param44, the same
                        // value that also goes into fulamt_ownpay_amt.
                        if (GlobalSale.GetInstance().YbType == 12)
                        {
                            yb.mdtrtarea_admvs = YbYjsRst.Param44;
                        }

                        var ybSl = GlobalSale.GetInstance().YbHelper.YbCheckOut(yb);
                        // A null ybSl makes the left side null, which never equals the success
                        // code. A null result therefore also lands in the failure branch, and the
                        // message shows empty code and text.
                        if (ybSl?.errorCode != EvsaTra.Elralor.YiBao.Std.YbReturnCode.Yb_Success.ToSafeInt())
                        {
                            ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, ybSl?.errorMsg);
                            System.Windows.MessageBox.Show(string.Format("医保结算失败：{0}-{1}", ybSl?.errorCode, ybSl?.errorMsg));

                        }
                        else
                        {
                            // On success the rows are kept in jsSetlinfo and on the sale, and the
                            // sale is marked paid.
                            jsSetlinfo = ybSl?.rows;
                            list.YbSetlinfo = ybSl?.rows;
                            IsYbPayed = true;
                            ybflag = true;
                        }
                    }).ContinueWith(task =>
                    {
                        // The continuation runs whether the task succeeded or faulted. A fault is
                        // reported here, and the awaited continuation itself completes normally,
                        // so the outer catch does not see it.
                        if (task.IsFaulted)
                        {
                            // GetBaseException unwraps the AggregateException so the message shown
                            // is the innermost error.
                            string errMsg = task.Exception?.GetBaseException().Message;
                            ErrorHandler.LogError(nameof(GetCreateYbBillData), errMsg);
                            System.Windows.MessageBox.Show(string.Format("医保结算失败：{0}", errMsg));
                        }
                        // The continuation may run off the UI thread, so the overlay is hidden
                        // through the Dispatcher. It is hidden on every outcome of this path.
                        Dispatcher.Invoke(new Action(() => { gridLoading.Visibility = Visibility.Hidden; }));
                    });
                }
            }
            catch (Exception ex)
            {
                // This handler catches errors from the commit path, such as a failed parse or a
                // missing output on the trade response. It also catches anything thrown by the
                // checkout continuation, and reports them the same way.
                ErrorHandler.LogError(nameof(GetCreateYbBillData), ex.Message);
                System.Windows.MessageBox.Show(string.Format("医保结算失败：{0}", ex.Message));
            }
        }
    }
}
