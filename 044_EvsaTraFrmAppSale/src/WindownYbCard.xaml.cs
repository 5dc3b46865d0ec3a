/*
 * Reads a patient's medical insurance card, looks up prescriptions, and hands the chosen goods
 * back to the caller through a callback. The purchase-mode combo decides the path: value 2 is
 * prescription purchase and value 1 is self purchase. Window_Loaded fills the combo and
 * initializes YbHelper. A successful card read stores the card. In mode 2, fetching the
 * prescription stores exRxInfo, and picking a diagnosis row matches its fee items to local goods.
 * Confirming passes the goods and a BjYbInfo bundle to actBack and closes the dialog with true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Evsatra.Frm.AppSale.BaseClass;
using EvsaTra.Elralor.YiBao.Bjyb.Entity.Response;
using EvsaTra.Elralor.YiBao.Bjyb;
namespace Evsatra.Frm.AppSale
{
    /// <summary>
    /// WindownYbCard.xaml 的交互逻辑
    /// </summary>
    public partial class WindownYbCard : Window
    {
        /// <summary>
        /// Set only after a successful card read. It gates fetching prescriptions and confirming
        /// the sale.
        /// </summary>
        PersonInfoResponse card = null;
        /// <summary>
        /// Goods matched to the selected diagnosis, each carrying SaleNum. It is rebuilt on every
        /// diagnosis selection, and again from dgvListMain when confirming in mode 1.
        /// </summary>
        List<JXC_Good_BaseInfo> baseinfo = null;
        /// <summary>
        /// The whole prescription response. Its feeitemarray is searched by rxno when a diagnosis
        /// row is chosen.
        /// </summary>
        ExRxInfoResponse exRxInfo = null;
        /// <summary>
        /// The diagnosis row chosen in dgvMain, passed on as YbRxInfoDetials.
        /// </summary>
        Exrxdiagnosisinfo _exrxinfo = null;
        /// <summary>
        /// Copies of the fee items that matched a local good, with that good's code added. They are
        /// passed on as YbRxInfoGoods.
        /// </summary>
        List<Exfeeitem> exfeeitem = null;
        /// <summary>
        /// Receives the chosen goods and the insurance bundle when the sale is confirmed.
        /// </summary>
        Action<List<JXC_Good_BaseInfo>,BjYbInfo> actBack = null;

        int goodcount = 0;

        /// <summary>
        /// Goods supplied by the caller for self purchase (mode 1), shown in dgvListMain after a
        /// card read.
        /// </summary>
        List<JXC_Good_Sale> goodsale = new List<JXC_Good_Sale>();


        /// <summary>
        /// Leaves actBack unset, so only the public constructor gives the dialog a callback to call
        /// on confirm.
        /// </summary>
        private WindownYbCard()
        {
            InitializeComponent();
        }

        public WindownYbCard(Action<List<JXC_Good_BaseInfo>,BjYbInfo> actBack,List<JXC_Good_Sale> goodsales =null)
        {
            InitializeComponent();
            this.actBack = actBack;
            // A null argument becomes an empty list, so the later Count check and grid binding get
            // a list rather than null.
            this.goodsale = goodsales ?? new List<JXC_Good_Sale>();
        }


        private void btnCancleSaleUser_Click(object sender, RoutedEventArgs e)
        {

            // Setting DialogResult closes a window shown with ShowDialog, and that call returns
            // false.
            this.DialogResult = false;


        }

        private void ButClose_Click(object sender, RoutedEventArgs e)
        {

            DialogResult = false;
        }

        private void btnReadCard_Click(object sender, RoutedEventArgs e)
        {
            string msg = "";

            var result1 = YbHelper.Instance.OpenDevice(o =>
            {
                msg = o;
            });
            MessageBox.Show($"初始化成功");


            string pesben = "";
            // The selected combo value, the purchase mode as a string, is passed to the
            // person-info query.
            var pesson = YbHelper.Instance.GetPersonInfo(cmbOpter.SelectedValue.ToSafeString(), o =>
            {
                pesben = o;
            });
            // On failure the service's error text is appended to the prompt, and card keeps
            // whatever it held before.
            if (!pesson.state.success)
            {
                MessageBox.Show($"获取个人信息失败，请重新读卡" + pesson.state.error.info);
            }
            else
            {
                MessageBox.Show($"读卡成功");

                string inredlist = "";
                // "0" shows yes and "1" shows no. Any other value also shows yes.
                if (pesson.output.net.isinredlist == "0")
                {
                    inredlist = "是";
                }
                else if (pesson.output.net.isinredlist == "1")
                {
                    inredlist = "否";
                }
                else
                {
                    inredlist = "是";
                }
                string fundtype = "";
                // Known fund codes map to their labels. Any unrecognized code falls back to the
                // basic medical insurance label.
                if (pesson.output.ic.fundtype == "3")
                {
                    fundtype = "基本医疗保险";
                }
                else if (pesson.output.ic.fundtype == "91")
                {
                    fundtype = "学生儿童大病医疗保险";
                }
                else if (pesson.output.ic.fundtype == "92")
                {
                    fundtype = "城镇无保障老年人大病医保保险";
                }
                else if (pesson.output.ic.fundtype == "93")
                {
                    fundtype = "城镇居民基本医疗保险";
                }
                else if (pesson.output.ic.fundtype == "33")
                {
                    fundtype = "征地超转人员医疗保险";
                }
                else
                {
                    fundtype = "基本医疗保险";
                }

                string psex = "";

                // "1", "2" and "9" have labels. Any other code is shown as an error label.
                if (pesson.output.ic.sex == "1")
                {
                    psex = "男";
                }
                else if (pesson.output.ic.sex == "2")
                {
                    psex = "女";
                }
                else if (pesson.output.ic.sex == "9")
                {
                    psex = "未说明性别";
                }
                else
                {
                    psex = "错误";
                }

                txtName.Text = pesson.output.ic.personname;
                // The balance box shows net.personcount.
                txtBalce.Text = pesson.output.net.personcount;
              
                MessageBox.Show($"个人信息显示{Environment.NewLine}个人余额:{pesson.output.net.personcount}\t卡号:{pesson.output.ic.card_no}{Environment.NewLine}姓名：{pesson.output.ic.personname}\t性别：{psex}\t出生日期:{pesson.output.ic.birthday}{Environment.NewLine}险种类型：{fundtype}\t是否在红名单:{inredlist}");
                // Stored only on this success path. btnCHi_Click and btnAddSaleUser_Click depend
                // on it.
                card = pesson.output;

                // In self-purchase mode, an empty goods list warns and sets DialogResult false.
                // The grid binding below still runs in that case.
                if (cmbOpter.SelectedValue.ToSafeString() == "1")
                {
                    //判断是否添加药品

                    if (goodsale.Count <= 0)
                    {
                        MessageBox.Show("请添加医保药品");

                        DialogResult = false;
                    }

                    dgvListMain.ItemsSource = goodsale;
                }


            }


        }

        private void btnCHi_Click(object sender, RoutedEventArgs e)
        {
            // A prescription can only be fetched after a card has been read in this window.
            if (card == null)
            {
                MessageBox.Show("请先读取医保卡信息");

            }
            else
            {
                string pesben = "";
                // On success the response is kept in exRxInfo and its diagnosis list fills
                // dgvMain. Selecting a row there drives dgvMain_SelectionChanged.
                var exRxInfoResp = YbHelper.Instance.GetRxInfo(o =>
                {
                    pesben = o;
                });
                if (!exRxInfoResp.state.success)
                {
                    MessageBox.Show($"获取处方信息失败，请重新获取" + exRxInfoResp.state.error.info);

                }
                else
                {
                    MessageBox.Show($"获取处方信息成功");

                    exRxInfo = exRxInfoResp.output;
                    dgvMain.ItemsSource = exRxInfoResp.output.rxdiagnosisarray.rxdiagnosisinfo;
                }
            }
        }

        private void dgvMain_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Returns early when no prescription is loaded or the current item is not a diagnosis
            // row.
            Exrxdiagnosisinfo P = dgvMain.CurrentItem as Exrxdiagnosisinfo;
            ExRxInfoResponse xinfo = exRxInfo;
            if (exRxInfo == null || P == null)
            {
                return;
            }

            var con = new MySQL();
            _exrxinfo = new Exrxdiagnosisinfo();
            _exrxinfo = P;
             // Both lists are replaced on every selection, so goods from a previously chosen
             // diagnosis are dropped.
             exfeeitem = new List<Exfeeitem>();

             baseinfo = new List<JXC_Good_BaseInfo>();
            //查询医保药品列表
            foreach (var item in exRxInfo.feeitemarray)
            {

                // Only fee items whose rxno equals the selected diagnosis's rxno are considered.
                if (item.rxno == P.rxno)
                {
                    goodcount++;
                    // Looks up a local good by item code and name. When nothing is found, or the
                    // good name is blank, the item is left out of both baseinfo and exfeeitem.
                    var goodinfo = con.getgoodbaseinfo(item.itemcode, item.hisname);


                    if (!string.IsNullOrWhiteSpace(goodinfo?.GoodName))
                    {
                        int gcount = 0;
                        // A count that fails to convert stays 0. Any result of 0 or less becomes
                        // 1, so "3" gives 3 while "0" or an unconvertible value gives 1.
                        try
                        {
                            gcount = Convert.ToInt32(item.count);

                        }
                        catch
                        {


                        }
                        if (!(gcount > 0))
                            gcount = 1;

                        goodinfo.SaleNum = gcount;
                        baseinfo.Add(goodinfo);


                        // Copies the fee item field by field and adds the local GoodCode, tying
                        // each item to a stock record.
                        Exfeeitem goods = new Exfeeitem();
                        goods.icno = item.icno;
                        goods.rxno = item.rxno;
                        goods.rxitemno = item.rxitemno;
                        goods.itemcode = item.itemcode;
                        goods.hisname = item.hisname;
                        goods.itemtype = item.itemtype;
                        goods.unitprice = item.unitprice;
                        goods.count = item.count;
                        goods.fee = item.fee;
                        goods.dose = item.dose;
                        goods.specification = item.specification;
                        goods.unit = item.unit;
                        goods.howtouse = item.howtouse;
                        goods.dosage = item.dosage;
                        goods.packaging = item.packaging;
                        goods.minpackage = item.minpackage;
                        goods.conversion = item.conversion;
                        goods.days = item.days;
                        goods.drugapprovalnumber = item.drugapprovalnumber;
                        goods.goodcode = goodinfo.GoodCode;
                        exfeeitem.Add(goods);

                    }
                }
                else
                {
                    continue;
                }

            }

            // Clearing ItemsSource first makes the grid rebind to the new list.
            dgvList.ItemsSource = null;
            dgvList.ItemsSource = baseinfo;


        }

        private void btnAddSaleUser_Click(object sender, RoutedEventArgs e)
        {

            // The combo's SelectedValuePath is Index, so the selected value parses to the mode
            // number.
            if (int.Parse(cmbOpter.SelectedValue.ToString()) == 2)
            {

                // Returns only when both the card and the prescription are missing. Having either
                // one lets the check pass.
                if (card == null && exRxInfo==null)
                {
                    MessageBox.Show("读卡信息失败或者处方信息失败");
                    return;
                }

                List<JXC_Good_BaseInfo> checkinfo = new List<JXC_Good_BaseInfo>();
                // Only rows ticked through IsCheck in dgvList are sent to the caller.
                foreach (JXC_Good_BaseInfo item in dgvList.Items)
                {
                    if (item.IsCheck)
                    {
                        checkinfo.Add(item);
                    }
                }

                if (!(checkinfo.Count > 0))
                {
                    MessageBox.Show("请选取要售卖的药品");
                    return;
                }

                // The bundle carries the card, the whole prescription, the chosen diagnosis and
                // its matched fee items.
                actBack(checkinfo,new BjYbInfo() {
                    YbCardInfo=card,
                    YbRxInfo=exRxInfo,
                    YbRxInfoDetials=_exrxinfo,
                    YbRxInfoGoods=exfeeitem,
                    buymode= int.Parse(cmbOpter.SelectedValue.ToString())
                }); 
            }
            else if (int.Parse(cmbOpter.SelectedValue.ToString()) == 1)
            {
                if (card == null)
                {
                    MessageBox.Show("读卡信息失败或者处方信息失败");
                    return;
                }
                // For self purchase the goods are rebuilt from dgvListMain, copying only code,
                // name and batch number.
                baseinfo = new List<JXC_Good_BaseInfo>();
                foreach (JXC_Good_Sale item in this.dgvListMain.Items)
                {
                    JXC_Good_BaseInfo _brbl = new JXC_Good_BaseInfo();
                    _brbl.GoodCode = item.GoodCode;
                    _brbl.GoodName = item.GoodName;
                    _brbl.BatchNo = item.BatchNo;

                    baseinfo.Add(_brbl);

                }
                
                // No prescription exists in this mode, so YbRxInfo is an empty string and the
                // detail and goods fields stay unset.
                actBack(baseinfo, new BjYbInfo()
                {
                    YbCardInfo=card,
                    YbRxInfo="",
                    buymode= int.Parse(cmbOpter.SelectedValue.ToString())
                }); 

            }


            // Reached after either callback, and also when the mode is neither 1 nor 2. It closes
            // the dialog with true.
            DialogResult = true;
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {


            // Anonymous items bind through Index and Value. SelectedIndex 1 picks the entry whose
            // Index is 1, so self purchase is the default mode.
            List<object> categorycode = new List<object>()
            {
                new {Index=2,Value="外配处方购药" },
                new {Index=1,Value="自主购药" }
            };
            cmbOpter.ItemsSource = categorycode;
            cmbOpter.SelectedValuePath = "Index";
            cmbOpter.DisplayMemberPath = "Value";
            cmbOpter.SelectedIndex = 1;


            ///初始化医保配置
            YbHelper.Instance.Init(DBFactory.GetConnStr());
        }

        private void CmbOpter_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Mode 2 shows the prescription button and both prescription grids and hides the
            // self-purchase grid. Mode 1 does the reverse. Hidden keeps the layout space a control
            // occupies.
            if (int.Parse(this.cmbOpter.SelectedValue.ToString()) == 2)
            {

                this.btnCHi.Visibility = Visibility.Visible;
                this.dgvListMain.Visibility = Visibility.Hidden;
                this.dgvList.Visibility = Visibility.Visible;
                this.dgvMain.Visibility = Visibility.Visible;

            }
            else if (int.Parse(this.cmbOpter.SelectedValue.ToString()) == 1)
            {

                this.btnCHi.Visibility = Visibility.Hidden;
                this.dgvList.Visibility = Visibility.Hidden;
                this.dgvMain.Visibility = Visibility.Hidden;
                this.dgvListMain.Visibility = Visibility.Visible;
            }
        }

    }
}
