/*
 * Turns a list of sold goods into a fee-divide request for the medical insurance service, shows
 * the returned split, and then submits the trade. The constructor stores the goods, prescription,
 * fee items and card data taken from a TryRxInfo, and Load fills the medical-type list. The divide
 * button builds fee items and a recipe in one of two ways, depending on buymode, then sends them
 * as XML and keeps the response in divides. The submit button reads divides, so it depends on a
 * successful divide first. On success it hands a filled TryRxInfo to the callback and closes with
 * OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using EvsaTra.Elralor.YiBao.Bjyb.Entity.General;
using EvsaTra.Elralor.YiBao.Bjyb.Entity.Request;
using EvsaTra.Elralor.YiBao.Bjyb.Entity.Response;
using EvsaTra.Elralor.YiBao.Bjyb.Util;

namespace EvsaTra.Elralor.YiBao.Bjyb.Frm.BeiJing
{
    public partial class FrmTry : Form
    {
        public List<jxc_yb_goodsinfo> goodinfo = new List<jxc_yb_goodsinfo>();
        public ExRxInfoResponse exRxInfo = null;
        public List<Exfeeitem> exfeeitem = null;
        public Exrxdiagnosisinfo exrxdiagnosisinfo = null;
        public PersonInfoResponse person = null;
        public DivideResponse divides = new DivideResponse();
        private Action<TryRxInfo> actBack = null;
        private string buymode = "";
        /// <summary>
        /// The `as` casts give null rather than throwing when a TryRxInfo member has a different
        /// runtime type. buymode is stored as text, so the handlers below compare it with "1" and
        /// "2".
        /// </summary>
        public FrmTry(List<jxc_yb_goodsinfo> info, TryRxInfo Rxinfo, Action<TryRxInfo> actBack)
        {
            InitializeComponent();
            this.actBack = actBack;
            this.goodinfo = info;
            this.exrxdiagnosisinfo = Rxinfo.YbRxInfoDetials as Exrxdiagnosisinfo;
            this.exfeeitem = Rxinfo.YbRxInfoGoods as List<Exfeeitem>;
            this.exRxInfo = Rxinfo.YbRxInfo as ExRxInfoResponse;
            this.person = Rxinfo.YbCardInfo as PersonInfoResponse;
            this.buymode = Rxinfo.buymode.ToString();
        }

        /// <summary>
        /// 费用分解
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void btnJc_Click(object sender, EventArgs e)
        {
            string payinfro = "";
            // The grid is bound only after a successful divide, so a bound grid means a divide
            // already succeeded for this form, and a second one is refused.
            if (dgvinfo.DataSource != null)
            {
                MessageBox.Show($"费用已经存在！！！！");
                return;
            }
            // A negative result from the password step stops the handler before any request is
            // built.
            var psw = YbHelper.Instance.Password();
            if (psw < 0)
            {
                MessageBox.Show($"密码错误，请重新输入");
                return;
            }
            // The seed comes from the hash of a fresh Guid, and Next(1, 9999) returns 1 to 9998.
            // The id therefore has at most four digits, so the PadLeft calls below always produce
            // fixed widths.
            var guid = Guid.NewGuid().GetHashCode();
            var rnd = new Random(guid);
            var id = rnd.Next(1, 9999);
            List<feeitem> items = new List<feeitem>();
            List<recipe> Recipes = new List<recipe>();
            string fycode = "";
            string fytype = "";
            int index = 1;
            // Prescription mode copies the recipe from the stored diagnosis data and builds fee
            // items only for goods whose code matches a prescribed fee item.
            if (buymode == "2" && buymode != null)
            {

                recipe recipe = new recipe();
                recipe.recipeno = exrxdiagnosisinfo.icno;
                recipe.diagnoseno = exrxdiagnosisinfo.diagnoseno;
                recipe.recipedate =exrxdiagnosisinfo.recipedate;
                recipe.recipetype = exrxdiagnosisinfo.recipetype;
                recipe.diagnosename = exrxdiagnosisinfo.diagnosename;
                recipe.diagnosecode = exrxdiagnosisinfo.diagnosecode;
                recipe.medicalrecord = exrxdiagnosisinfo.medicalrecord;
                recipe.sectioncode = exrxdiagnosisinfo.sectioncode;
                recipe.sectionname = exrxdiagnosisinfo.sectionname;
                recipe.hissectionname = exrxdiagnosisinfo.hissectionname;
                recipe.drname = exrxdiagnosisinfo.drname;
                recipe.drid = exrxdiagnosisinfo.drid;
                recipe.registertradeno = exrxdiagnosisinfo.registertradeno;
                recipe.billstype = exrxdiagnosisinfo.billstype;
                recipe.EX_RECIPE_ID = exrxdiagnosisinfo.rxno;
                Recipes.Add(recipe);
                // Each good is checked against every fee item. A good matching two fee items
                // yields two feeitems, and a good matching none is left out of the request.
                foreach (var good in goodinfo)
                {
                    foreach (var fyitem in exfeeitem)
                    {
                        if (good.GoodCode == fyitem.goodcode)
                        {
                            feeitem feeitem = new feeitem();
                            // The item number is the six-digit id followed by a running index.
                            // With id 42 and index 1 this gives "0000421". Past index 9 the number
                            // grows by a digit, so index 10 gives "00000421" + "0" → "00004210".
                            feeitem.itemno = $"{id.ToString().PadLeft(6, '0')}{index++}";
                            feeitem.recipeno = fyitem.icno;
                            feeitem.hiscode = good.GoodCode;
                            feeitem.itemname = good.GoodName;
                            feeitem.itemtype = fyitem.itemtype;
                            feeitem.unitprice = string.Format("{0}",good.SaleList.SalePrice);
                            feeitem.count = string.Format("{0}",good.SaleList.SaleNum);
                            // The line fee is computed locally as sale price times sale quantity.
                            // It is sent as text in the format's default rendering.
                            feeitem.fee = string.Format("{0}",(good.SaleList.SalePrice * good.SaleList.SaleNum));
                            feeitem.dose = fyitem.dose;
                            feeitem.specification = good.Style;
                            feeitem.unit = fyitem.unit;
                            feeitem.howtouse = fyitem.howtouse;
                            feeitem.dosage = fyitem.dosage;
                            feeitem.packaging = fyitem.packaging;
                            feeitem.minpackage = fyitem.minpackage;
                            feeitem.conversion = fyitem.conversion;
                            feeitem.days = fyitem.days;
                            feeitem.drugsafetycode = "";
                            feeitem.EX_RECIPE_DETAIL_NO = fyitem.rxitemno;
                            items.Add(feeitem);
                        }
                    }
                }





            }
            else if (buymode == "1" && buymode != null)
            {

                recipe recipe = new recipe();
                // With id 42 the recipe number is "000042" and the diagnosis number is "0042".
                recipe.recipeno = id.ToString().PadLeft(6,'0');
                recipe.diagnoseno = id.ToString().PadLeft(4, '0');
                recipe.recipedate = DateTime.Now.ToString("yyyyMMddHHmmss");
                recipe.recipetype = "1";
                recipe.diagnosename = "";
                recipe.diagnosecode = "";
                recipe.medicalrecord = "";
                recipe.sectioncode = "";
                recipe.sectionname = "";
                recipe.hissectionname = "";
                recipe.drname = "";
                recipe.drid = "";
                recipe.registertradeno = "";
                recipe.billstype = "";
                recipe.EX_RECIPE_ID = "";
                Recipes.Add(recipe);

                foreach (var good in goodinfo)
                {
                    // Goods of type "1" are sent under their SBNo with item type "3". All other
                    // goods are sent under their goods code with item type "0".
                    if (good.SaleList.GoodType == "1")
                    {
                        fycode = good.SaleList.SBNo;
                        fytype = "3";

                    }
                    else
                    {
                        fycode = good.SaleList.GoodCode;
                        fytype = "0";
                    }
                    feeitem feeitem = new feeitem();
                    feeitem.itemno = $"{id.ToString().PadLeft(6, '0')}{index++}";
                    // Each walk-in item advances index once, on the itemno line, and takes the
                    // recipe number of the recipe above. With id 42, the first item gets itemno
                    // "0000421" and recipeno "000042", and the second gets "0000422" and "000042".
                    feeitem.recipeno = recipe.recipeno;
                    feeitem.hiscode = fycode;
                    feeitem.itemname = good.ProductName;
                    feeitem.itemtype = fytype;
                    feeitem.unitprice = string.Format("{0}", good.SaleList.SalePrice);
                    feeitem.count = string.Format("{0}", good.SaleList.SaleNum);
                    feeitem.fee = string.Format("{0}", (good.SaleList.SalePrice * good.SaleList.SaleNum));
                    feeitem.dose = "";
                    feeitem.specification = good.Style;
                    feeitem.unit = "";
                    feeitem.howtouse = "";
                    feeitem.dosage = "";
                    feeitem.packaging = "";
                    feeitem.minpackage = "";
                    feeitem.conversion = "";
                    feeitem.days = "";
                    feeitem.drugsafetycode = "";
                     var detailnums= feeitem.EX_RECIPE_DETAIL_NO = "";
                    items.Add(feeitem);

                }

            }
            // If buymode is neither "1" nor "2", items and Recipes stay empty and the request is
            // still sent. feeno is "00" plus the four-digit padded id, so id 42 gives "000042".
            // curetype comes from the combo box, which Load fills with 11 or 19.
            var requstDivide = new Request<DivideRequest>
            {
                version = "1.00.0092",
                sender = "capinfo",
                input = new DivideRequest
                {
                    tradeinfo = new tradeinfo
                    {
                        curetype = cmbType.SelectedValue.ToString(),
                        buymode = buymode,
                        feeno = "00" + id.ToString().PadLeft(4, '0'),
                        @operator = ""
                    },
                    feeitemarray = items,
                    recipearray = new recipearray { recipe = Recipes }
                }
            };
            // The request object is serialized to XML before sending. The callback only copies the
            // returned message text into payinfro.
            string Divideinfo = XmlUtil.XmlSerialize(requstDivide);
            var respDivideinfo = YbHelper.Instance.TryPayInfo(Divideinfo, (msg) => { payinfro = msg; });
            // On failure the grid stays unbound, so the user can press divide again.
            if (!respDivideinfo.state.success)
            {
                MessageBox.Show($"交易状态失败原因{respDivideinfo.state.error.info}");
                return;
            }
            // Passing false for isBold with the default append would keep old text, but here the
            // fourth argument is isBold. The summary is appended in black.
            OutputMsg(txtShowMsg, $"费用总金额：{respDivideinfo.output.sumpay.feeall} 基金支付金额：{respDivideinfo.output.sumpay.fund}   现金支付金额：{respDivideinfo.output.sumpay.cash}  个人账户支付金额：{respDivideinfo.output.sumpay.personcountpay} ", System.Drawing.Color.Black, false);
            // The whole response is kept because checkout reads its tradeinfo, sumpay and payinfo.
            divides = respDivideinfo.output;
            var feeitems = respDivideinfo.output.feeitemarray;
            // Load turns AutoGenerateColumns off, so only the eight designer columns show. They
            // pick hiscode, itemcode, itemname, unitprice, count, feein, feeout and fee from each
            // returned item.
            dgvinfo.DataSource = respDivideinfo.output.feeitemarray;
        }

        /// <summary>
        /// 设置信息框输出消息（函数已封装）
        /// </summary>
        /// <param name="control"></param>
        /// <param name="msg"></param>
        /// <param name="color"></param>
        /// <param name="isBold"></param>
        /// <param name="isAppend"></param>
        private void OutputMsg(RichTextBox control, string msg, Color color, bool isBold = false, bool isAppend = true)
        {
            // Calls from another thread are queued onto the control's UI thread with BeginInvoke
            // and return at once. Calls on the UI thread write directly.
            if (control.InvokeRequired)
            {
                control.BeginInvoke(new Action(() =>
                {
                    SetMsg(control, msg, color, isBold, isAppend);
                }));
            }
            else
            {
                SetMsg(control, msg, color, isBold, isAppend);
            }
        }

        /// <summary>
        /// 设置显示消息内容
        /// </summary>
        /// <param name="control"></param>
        /// <param name="msg"></param>
        /// <param name="color"></param>
        /// <param name="isBold"></param>
        /// <param name="isAppend"></param>
        private void SetMsg(RichTextBox control, string msg, Color color, bool isBold = false, bool isAppend = true)
        {
            //如果不追加则清空
            if (!isAppend) control.Clear();
            // The length is read before appending, so the selection covers exactly the new text.
            // For example, with 10 existing characters and msg "abc", the appended "abc" plus
            // newline (5 characters on Windows) is selected from 10 for 5 characters and coloured.
            var curFont = control.Font;
            var startIndex = control.Text.Length;
            msg += Environment.NewLine;
            control.AppendText(msg);
            control.SelectionStart = startIndex;
            control.SelectionLength = msg.Length;
            control.SelectionColor = color;
            //需要粗体
            if (isBold) control.SelectionFont = new Font(curFont, curFont.Style | FontStyle.Bold);
        }
        /// <summary>
        /// The combo values are the anonymous objects' Index, so SelectedValue gives 11 for the
        /// first entry and 19 for the second. SelectedIndex 0 makes 11 the default curetype.
        /// </summary>
        private void FrmTry_Load(object sender, EventArgs e)
        {
            dgvinfo.AutoGenerateColumns = false;
            var items = new List<object>()
             {
                 new {Index=11,Value="药店"},
                 new {Index=19,Value="急诊"},
             };
            cmbType.DataSource = items;
            cmbType.ValueMember = "Index";
            cmbType.DisplayMember = "Value";
            cmbType.SelectedIndex = 0;

        }

        private void btnCheckOut_Click(object sender, EventArgs e)
        {
            // The submit call takes no data from this form. Its result supplies the balance after
            // deduction, sign and certid that go into the record below.
            var requstCheckOut = YbHelper.Instance.TradeSaleOdedrInfos((msg) => { });
            // On failure the form stays open and the callback is not called, so submission can be
            // retried.
            if (!requstCheckOut.state.success)
            {
                MessageBox.Show($"交易状态失败{requstCheckOut.state.error.info}请重新提交");
                return;
            }
            MessageBox.Show($"交易成功");
            // The callback gets the card and prescription objects from the constructor, plus a
            // settlement record built from divides and the submit result. Convert.ToDecimal and
            // Decimal.Parse throw if an amount string is not a number, which happens before the
            // callback runs.
            actBack(new TryRxInfo
            {
                YbCardInfo = person,
                YbRxInfo =exRxInfo,
                TradeSaleNO = divides.tradeinfo.tradeno,
                FyfjInfo=new Jxc_yb_setinfo
                {
                    BillState=0,
                    SerialNo=divides.tradeinfo.tradeno,
                    BillNo = divides.tradeinfo.feeno,
                    TrdTime =DateTime.Now,
                    PsnName=person.ic.personname,
                    PsnNo=person.ic.ic_no,
                    CertNo=person.ic.id_no,
                    YlTotalAmt =Convert.ToDecimal(divides.sumpay.feeall),
                    GerenRMBAmt =Convert.ToDecimal( divides.sumpay.cash),
                    AccountPayAmt =Convert.ToDecimal( divides.sumpay.personcountpay),
                    TongchouAmt =Convert.ToDecimal( divides.sumpay.fund),
                    AccountAmt =Decimal.Parse( requstCheckOut.output.personcountaftersub),
                    JsonContent = Newtonsoft.Json.JsonConvert.SerializeObject(divides),
                    Param1 = divides.tradeinfo.tradeno,
                    Param2 = buymode,
                    Param3 = divides.payinfo.fee,
                    Param4 = divides.payinfo.feein,
                    Param5 = divides.payinfo.feeout,
                    Param6 = divides.payinfo.payfirst,
                    Param7 = divides.payinfo.selfpay2,
                    Param8 = divides.payinfo.bigpay,
                    Param9 = divides.payinfo.bigselfpay,
                    Param10 = divides.payinfo.outofbig,
                    Param11 = divides.payinfo.bcpay,
                    Param12 = divides.payinfo.jcbz,
                    Param13 = divides.tradeinfo.feeno,
                    Param14 = person.net.isinredlist,
                    Param15 = person.net.ischronichosp,
                    Param16 = person.ic.fundtype,
                    Param17 = person.net.chroniccode,
                    Param18 = person.net.personcount,
                    Param19 = requstCheckOut.output.sign,
                    Param20 = requstCheckOut.output.certid,
                }

            });

            // With the form shown through ShowDialog, setting DialogResult closes it and returns
            // OK to the caller. This happens only after the callback has run.
            DialogResult = DialogResult.OK;
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
