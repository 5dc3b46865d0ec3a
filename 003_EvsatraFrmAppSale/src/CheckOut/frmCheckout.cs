/*
 * Collects payment for one sale. The constructor takes the sale lines, member, cashier and
 * supervision codes, and works out the rounded amount to collect, MalingAmt, from the Global
 * rounding settings; Load then shapes the layout for the mode and the goods. Edits to txtCashier
 * recompute change. btnOK_Click validates the buyer and purchase limits, fills the payment list
 * and saleMain, and calls checkOut to post the bill. lblYBSK_Click (F10) reads the insurance card
 * and pre-settles, feeding sbPay, perPay and CostDetailList to checkOut, while frmMultiCurrency
 * (F11) can replace payments. Amounts pass between steps as label text parsed back with
 * Convert.ToDecimal.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Evsatra.Busi.Entity;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.Utility;
using Evsatra.Base.DBUtility;
using Evsatra.Common.SysCommon;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Frm.AppSale.MultiCurrency;
using Evsatra.Common.YBHisface;
using Evsatra.Frm.AppSale.RcpForSale;
using Evsatra.Common.UserDataCrl.YB;

namespace Evsatra.Frm.AppSale.CheckOut
{
    /// <summary>
    /// 结账
    /// </summary>
    public partial class frmCheckout : frmEdit
    {
        /// <summary>
        /// Cashier and member are replaced by the constructor's arguments; these defaults only
        /// remain when the parameterless constructor is used. member.ID, CertificateType and
        /// MonBalance are read at Load, at checkout and when the multi-currency dialog opens.
        /// </summary>
        private JXC_S_User casher = new JXC_S_User();
        private JXC_B_Member member = new JXC_B_Member();
        /// <summary>
        /// saleList refers to the caller's list of SaleInfo objects. RateSale, BindMain, the
        /// integral step and the insurance upload all change fields on these same objects, so the
        /// caller sees those changes.
        /// </summary>
        private List<SaleInfo> saleList = new List<SaleInfo>();
        /// <summary>
        /// Supervision codes passed in. A non-empty list makes the ID fields required in
        /// ValidateMain, fills them from Global at Load, makes Enter in txtCashier tab onward
        /// instead of jumping to OK, and is posted with the bill.
        /// </summary>
        private List<JXC_Trd_MonCode> listMon = new List<JXC_Trd_MonCode>();
        /// <summary>
        /// Service used for goods lookups, purchase-limit queries, insurance operation-log states
        /// and the final PostBill.
        /// </summary>
        private CheckOutService bll = new CheckOutService();
        private CommonService commonService = new CommonService();
        /// <summary>
        /// Sale number stored by the constructor. It keys the payment entries, the insurance calls,
        /// the prescription dialog and the supervision-code file.
        /// </summary>
        private string saleNo;
        /// <summary>
        /// Buyer text built by ReturnRegInfo after a card read and handed to frmRcpForSale.
        /// </summary>
        private string regInfo;
        /// <summary>
        /// 销售总单
        /// </summary>
        public JXC_Trd_SaleMain saleMain { get; set; }
        /// <summary>
        /// True when any sale line has SpecialDrgType 0 or more. It is set in Load and read by the
        /// Load layout and by ValidateMain.
        /// </summary>
        private bool hasSpecialDrg = false;
        /// <summary>
        /// Filled by IsMoreThan or IsMoreThanSpecialDrug. specialDrgList names goods whose current
        /// quantity alone passes the limit; specialDrgListByCardID names goods that pass it
        /// together with today's purchases on the same ID. GetSpecialDrgMsg turns both into text.
        /// </summary>
        private List<string> specialDrgList = new List<string>();
        private List<string> specialDrgListByCardID = new List<string>();
        /// <summary>
        /// 销售付款方式集合
        /// </summary>
        public List<JXC_Trd_SalePay> SalePaylist
        {
            // Returns whatever list salePaylist currently refers to. That is the list
            // InstallSaleList fills, or the one taken over from frmMultiCurrency; checkOut adds
            // the YBK entry to it.
            set { salePaylist = value; }
            get { return salePaylist; }
        }
        /// <summary>
        /// 收银
        /// </summary>
        public Decimal Receivables
        {
            // Set to txtCashier.Value in btnOK_Click, and overwritten by CalculateMoney whenever
            // the payment rows are summed.
            set { _Receivables = value; }
            get { return _Receivables; }
        }
        /// <summary>
        /// 找零
        /// </summary>
        public decimal Change
        {
            // Set from lblChange once checkOut succeeds.
            set { _Change = value; }
            get { return _Change; }
        }
        /// <summary>
        /// 抹零
        /// </summary>
        public decimal MalingAmt
        {
            // Holds the rounded amount to collect, not the rounding difference; lbMalingAmt shows
            // the difference. It is set in the constructor, in RateSale and from the
            // multi-currency dialog.
            set { _malingamt = value; }
            get { return _malingamt; }
        }
        /// <summary>
        /// 优惠金额
        /// </summary>
        public decimal Discount
        {
            // Load sets it to 100 and only frmMultiCurrency replaces it. BindMain copies it to
            // saleMain.Discount.
            set { _discount = value; }
            get { return _discount; }
        }
        /// <summary>
        /// Insurance cost lines built in lblYBSK_Click from insured drugs and passed to
        /// CalcSaleDrugAmount in checkOut. The list stays empty unless a card was swiped.
        /// </summary>
        List<CostDetailEntity> CostDetailList = new List<CostDetailEntity>();
        /// <summary>
        /// Receivable read from lblReceivable at Load and again after RateSale. BindMain writes it
        /// to saleMain.DueAmt, and the integral rule compares it with GradeRateYuan.
        /// </summary>
        decimal money = 0;

        /// <summary>
        /// 结算类型（0:正常，1：医保刷卡）
        /// </summary>
        public int Flag { get; set; }
        /// <summary>
        /// 医保取号
        /// </summary>
        public string busiNumber { get; set; }
        /// <summary>
        /// Set true in btnOK_Click when any drug line's goods type asks for prescription handling
        /// or record keeping. Neither flag is ever set back to false, so a later click keeps flags
        /// found by an earlier one.
        /// </summary>
        bool isPrescriptionHandle = false;
        bool isRecordMessage = false;
        /// <summary>
        /// Doctor name and ID chosen in frmRcpDoctor and passed on to frmRcpForSale.
        /// </summary>
        string strName = "";
        string strID = "";
        /// <summary>
        /// True once frmMultiCurrency or WFHInstallSaleList has built salePaylist. btnOK_Click then
        /// skips InstallSaleList, which would clear those entries.
        /// </summary>
        bool isMultiCur = false;
        /// <summary>
        /// Guards RateSale so the ratio dialog and the quantity multiplication run once per form,
        /// even when OK is clicked again after a later step failed.
        /// </summary>
        bool isRatioApplied = false;
        /// <summary>
        /// Guards the per-line integral sum in BindMain, so a retry does not add the line integrals
        /// to saleMain twice.
        /// </summary>
        bool isIntegralAdded = false;
        List<JXC_Trd_SalePay> salePaylist = new List<JXC_Trd_SalePay>();

        Decimal _Receivables = 0;
        decimal _Change = 0;
        decimal _malingamt = 0;
        decimal _discount = 0;

        /// <summary>
        /// Insurance business number returned by Login in lblYBSK_Click. It names the operation-log
        /// rows whose state checkOut updates, and it is written to saleMain.BusiNumber.
        /// </summary>
        string businessNo = "";
        /// <summary>
        /// Card-holder details filled by reference from GetRemainAmount and later passed to
        /// CalcSaleDrugAmount.
        /// </summary>
        string identyNo = "";
        string name = "";
        string sex = "";
        string age = "";
        string nation = "";
        string ssNumber = "";
        string ssPwd = "";
        /// <summary>
        /// Personal and insured shares set by reference in CalcSaleDrugAmountY. An sbPay above zero
        /// switches the change calculation, the pay type and checkOut to the insured path.
        /// </summary>
        decimal perPay = 0;
        decimal sbPay = 0;
        /// <summary>
        /// Public flag passed to frmMultiCurrency. IsDisplayYB forces it true for the listed client
        /// names and otherwise returns whatever value a caller set.
        /// </summary>
        public bool IsDisplay = false;
        private string personCategory = string.Empty;   //医保计算返回信息之个人身份
        private string personIdentity = string.Empty;  //获取医保卡返回个人身份
        private bool IsMultiCurrency = false;   // 判断是否由复合结算方式返回
        /// <summary>
        /// Number of payment rows in groupBox1, where the designer row is row 1; AddControl raises
        /// it. Every loop over rows runs from 1 to iCard and looks up controls by numbered name.
        /// </summary>
        int iCard = 1;

        /// <summary>
        /// frmCheckout
        /// </summary>
        public frmCheckout()
        {
            // Only builds the controls. The data-taking constructor chains here so the controls
            // exist before it writes to the labels.
            InitializeComponent();
        }

        /// <summary>
        /// 当前窗体load事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmCheckout_Load(object sender, EventArgs e)
        {
            // Applies the shared frmEdit styling before the layout below changes any control.
            StyleSet.SetfrmEdit(this);
            _discount = new decimal(100);
            // Any line with SpecialDrgType 0 or more makes the whole sale special; the loop stops
            // at the first such line.
            foreach (SaleInfo inf in saleList)
            {
                if (inf.SpecialDrgType >= 0)
                {
                    hasSpecialDrg = true;
                    break;
                }
            }

            #region 处理医保相关
            // Without insurance display, the insured-share label and value are hidden and only the
            // personal share is shown.
            if (!IsDisplayYB())
            {
                label3.Visible = false;
                lblYBZF.Visible = false;
            }
            // Flag 1 turns the dialog into a balance lookup. The checkout and buyer groups and the
            // payment buttons are hidden, and the insurance group fills the panel. The form
            // shrinks by 130 pixels and the balance labels move down 20.
            if (Flag == 1)
            {
                gbCheck.Visible = false;
                gbIDType.Visible = false;
                btnMulitCurrency.Visible = false;
                btnOK.Visible = false;
                gbYB.Dock = DockStyle.Fill;
                btnCancle.Text = "关 闭";
                lbTitle.Text = "医保余额查询";
                this.Text = "医保";
                Height = Height - 130;
                lbYBRemain.Top = lbYBRemain.Top + 20;
                lbYBRemainAmt.Top = lbYBRemainAmt.Top + 20;
                lblYBCard.Top = lblYBCard.Top + 20;
            }
            else
            {
                lbTitle.Text = "详细信息";
                // Clears the placeholder texts, so BindMain's empty check on lblYBPerson only
                // passes after a card has been read.
                lblYBPerson.Text = "";
                lblYBCard.Text = "";
                // The insurance group is shown for fixed-corp clients with one of the four listed
                // names. It is also shown for GXYB, but there the balance labels stay hidden.
                if (GlobalSale.IsFixedCorp && (GlobalConst.GetInstance().clientName == "65000000" || GlobalConst.GetInstance().clientName == "XJ" || GlobalConst.GetInstance().clientName == "65320000" || GlobalConst.GetInstance().clientName == "XJNCYD"))
                {
                    // 新疆地区 标志判断
                    gbYB.Visible = true;
                }
                else
                {
                    gbYB.Visible = false;
                }
                if (GlobalConst.GetInstance().clientName == "GXYB")
                {
                    gbYB.Visible = true;
                    lbYBRemain.Visible = false;
                    lbYBRemainAmt.Visible = false;
                }
                // With no supervision codes and no special drug, the red required markers and the
                // hint are hidden. This matches ValidateMain, which then skips every ID check.
                if (listMon.Count <= 0 && !hasSpecialDrg)
                {
                    lbSignID.Visible = false;
                    lbIDNum.Visible = false;
                    lbRxSaleName.Visible = false;
                    lblSpecialDrgMsg.Visible = false;
                }
                else
                {
                    string msg = string.Empty;
                    // Appends one category name and separator per line for SpecialDrgType values 0
                    // to 5; other values add nothing, and repeated types repeat the name. The
                    // trailing separator is cut before the required-field sentence is added.
                    for (int i = 0; i < saleList.Count; i++)
                    {
                        switch (saleList[i].SpecialDrgType)
                        { 
                            case 0:
                                msg = msg + "含麻复方、";
                                break;
                            case 1:
                                msg = msg + "蛋白同化制剂、";
                                break;
                            case 2:
                                msg = msg + "肽类制剂、";
                                break;
                            case 3:
                                msg = msg + "精神类药品、";
                                break;
                            case 4:
                                msg = msg + "麻醉药品、";
                                break;
                            case 5:
                                msg = msg + "抗生素药品、";
                                break;
                        }
                    }
                    if (!string.IsNullOrEmpty(msg))
                    {
                        msg = msg.Substring(0, msg.Length - 1);
                        lblSpecialDrgMsg.Text = msg+"药品身份证号与购买人姓名为必填项！";
                    }
                    else
                    { 
                        lblSpecialDrgMsg.Text = "";
                    }                    
                }
                // Special drugs force ID type 1 and lock the choice. When the member's certificate
                // type is 0 and a number exists, the ID number and buyer name are prefilled from
                // the member.
                if (hasSpecialDrg)
                {
                    cbIDType.SelectedValueEX_Int = 1;
                    cbIDType.Enabled = false;
                    if(member != null && member.CertificateType == 0 && member.CertificateNo != null)
                    {
                        txtIDNum.Text = member.CertificateNo;
                        txtRxSaleName.Text = member.Name;
                    }
                }
                else
                {
                    lbRxSaleName.Visible = false;
                }

                // lblReceivable was set by the constructor, so money and the personal share start
                // at the full receivable.
                money = Convert.ToDecimal(lblReceivable.Text);
                lblGRZF.Text = money.ToString();


                // Sales with supervision codes but no special drugs reuse the ID type and number
                // kept in Global.
                if (listMon.Count > 0 && !hasSpecialDrg)
                {
                    txtIDNum.Text = Global.GetInstance().IDNumc;
                    cbIDType.SelectedValueEX_Int = Global.GetInstance().IDTypec;
                }
            }
            #endregion

            #region 卡类型
            // Card-type list for the first payment row; AddControl loads the same list for the
            // rows it adds.
            cbbCard1.DataSource = getCardList();
            cbbCard1.DisplayMember = "Text";
            cbbCard1.ValueMember = "Value";
            #endregion

        }

        /// <summary>
        /// 获取卡类型方式
        /// </summary>
        private List<ComboBoxItem> getCardList()
        {
            // Asks ComboBoxItemService for entries filtered by IsCard = 1. On an exception the
            // error is logged and an empty list is returned, which leaves the combo empty.
            List<ComboBoxItem> list = new List<ComboBoxItem>();
            string[][] sql = new string[1][];
            sql[0] = new string[2];
            sql[0][0] = "IsCard";
            sql[0][1] = "1";
            ComboBoxItemService bll = new ComboBoxItemService();
            try
            {
                list = bll.GetCambistList(0, sql);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("FrmMultiCurrency", "添加卡类型失败！", ex, true);
            }
            return list;
        }
        /// <summary>
        /// frmCheckout
        /// </summary>
        public frmCheckout(
            string saleNo, decimal Money, JXC_S_User Cashier,
            JXC_B_Member Member, List<SaleInfo> SaleList, List<JXC_Trd_MonCode> ListMon)
            : this()
        {

            // MalingAmt starts at the full Money and keeps that value whenever no rounding branch
            // applies. That happens when Money is 0 or its text has no decimal part. The splits
            // below expect Money's text to use a dot as the decimal separator.
            lblReceivable.Text = Money.ToString();
            decimal oyAmt = 0;
            MalingAmt = Money;

            // MalingType 0 or -1 means no rounding, and the difference label shows 0.00.
            if (Global.GetInstance().MalingType == 0 || Global.GetInstance().MalingType == -1)
            {
                this.MalingAmt = Money;
                lbMalingAmt.Text = "0.00";
            }
            else if (Global.GetInstance().MalingType == 1)
            {
                // MalingType 1 rounds to whole units. Method 1 rounds on the first decimal digit:
                // 12.46 gives 12.00 with a difference of 0.46, and 12.56 gives 13.00 with a
                // difference of -0.44.
                if (Global.GetInstance().MalingMethod == 1)
                {
                    if (Money != 0)
                    {
                        string[] mAmt = Money.ToString().Split('.');
                        if (mAmt.Count() > 1)
                        {
                            string num = mAmt[1].Substring(0, 1);
                            if (Convert.ToDecimal(num) <= 4)
                            {
                                mAmt[1] = "00";
                                MalingAmt = Convert.ToDecimal(mAmt[0] + "." + mAmt[1]);
                                lbMalingAmt.Text = Convert.ToString(Money - MalingAmt);
                            }
                            else if (Convert.ToDecimal(num) >= 5)
                            {
                                mAmt[0] = Convert.ToString(Convert.ToInt32(mAmt[0]) + 1);
                                mAmt[1] = "00";
                                MalingAmt = Convert.ToDecimal(mAmt[0] + "." + mAmt[1]);
                                lbMalingAmt.Text = Convert.ToString(Money - MalingAmt);
                            }
                        }
                    }
                    else
                    {
                        MalingAmt = Money;
                    }
                }
                else if (Global.GetInstance().MalingMethod == 2)
                {
                    // Method 2 drops the decimals: 12.56 gives 12.00 with a difference of 0.56.
                    if (Money != 0)
                    {
                        string[] mAmt = Money.ToString().Split('.');
                        if (mAmt.Count() > 1)//解决极特殊的情况：160这类数据 分割之后只有一个字符
                        {
                            mAmt[1] = "00";
                            MalingAmt = Convert.ToDecimal(mAmt[0] + "." + mAmt[1]);
                            lbMalingAmt.Text = Convert.ToString(Money - MalingAmt);
                        }
                    }
                    else
                    {
                        MalingAmt = Money;
                    }
                }
                else if (Global.GetInstance().MalingMethod == 3)
                {
                    // Method 3 goes up to the next whole unit whenever the text has a decimal
                    // part: 12.06 gives 13.00 with a difference of -0.94.
                    if (Money != 0)
                    {
                        string[] mAmt = Money.ToString().Split('.');
                        if (mAmt.Count() > 1)
                        {
                            mAmt[0] = Convert.ToString(Convert.ToInt32(mAmt[0]) + 1);
                            mAmt[1] = "00";
                            MalingAmt = Convert.ToDecimal(mAmt[0] + "." + mAmt[1]);
                            lbMalingAmt.Text = Convert.ToString(Money - MalingAmt);
                        }
                    }
                    else
                    {
                        MalingAmt = Money;
                    }
                }
            }
            else if (Global.GetInstance().MalingMethod == 1)
            {
                // Any other MalingType rounds to one decimal place. Method 1 rounds on the second
                // decimal digit: 12.43 gives 12.40, 12.46 gives 12.50, and 12.96 carries into
                // 13.00 because the first digit is 9.
                if (Money != 0)
                {
                    string[] mAmt = Money.ToString().Split('.');
                    if (mAmt.Count() > 1)
                    {
                        string num = mAmt[1].Substring(1, 1);
                        if (Convert.ToDecimal(num) <= 4)
                        {
                            mAmt[1] = mAmt[1].Substring(0, 1) + "0";
                            MalingAmt = Convert.ToDecimal(mAmt[0] + "." + mAmt[1]);
                            lbMalingAmt.Text = Convert.ToString(Money - MalingAmt);
                        }
                        else if (Convert.ToDecimal(num) >= 5)
                        {
                            if (mAmt[1].Substring(0, 1) != "9")
                            {
                                mAmt[1] = Convert.ToString(Convert.ToInt32(mAmt[1].Substring(0, 1)) + 1) + "0";
                                MalingAmt = Convert.ToDecimal(mAmt[0] + "." + mAmt[1]);
                                lbMalingAmt.Text = Convert.ToString(Money - MalingAmt);
                            }
                            else
                            {
                                mAmt[1] = "00";
                                mAmt[0] = Convert.ToString(Convert.ToInt32(mAmt[0]) + 1);
                                MalingAmt = Convert.ToDecimal(mAmt[0] + "." + mAmt[1]);
                                lbMalingAmt.Text = Convert.ToString(Money - MalingAmt);
                            }
                        }
                    }
                }
                else
                {
                    MalingAmt = Money;
                }
            }
            else if (Global.GetInstance().MalingMethod == 2)
            {
                // Method 2 keeps the first decimal digit and drops the second: 12.47 gives 12.40.
                if (Money != 0)
                {
                    string[] mAmt = Money.ToString().Split('.');
                    if (mAmt.Count() > 1)
                    {
                        string num = mAmt[1].Substring(0, 1);
                        mAmt[1] = num + "0";
                        MalingAmt = Convert.ToDecimal(mAmt[0] + "." + mAmt[1]);
                        lbMalingAmt.Text = Convert.ToString(Money - MalingAmt);
                    }
                }
                else
                {
                    MalingAmt = Money;
                }
            }
            else if (Global.GetInstance().MalingMethod == 3)
            {
                // Method 3 raises the first decimal digit by one: 12.41 gives 12.50, and 12.91
                // carries into 13.00.
                if (Money != 0)
                {
                    string[] mAmt = Money.ToString().Split('.');
                    if (mAmt.Count() > 1)
                    {
                        string num = mAmt[1].Substring(0, 1);
                        if (Convert.ToDecimal(num) != 9)
                        {
                            mAmt[1] = Convert.ToString(Convert.ToInt32(num) + 1) + "0";
                            MalingAmt = Convert.ToDecimal(mAmt[0] + "." + mAmt[1]);
                            lbMalingAmt.Text = Convert.ToString(Money - MalingAmt);
                        }
                        else
                        {
                            mAmt[1] = "00";
                            mAmt[0] = Convert.ToString(Convert.ToInt32(mAmt[0]) + 1);
                            MalingAmt = Convert.ToDecimal(mAmt[0] + "." + mAmt[1]);
                            lbMalingAmt.Text = Convert.ToString(Money - MalingAmt);
                        }
                    }
                }
                else
                {
                    MalingAmt = Money;
                }
            }
            // Pre-discount total: lines sold in retail units use RetailPrice, the others use
            // OldPrice, each times SaleNum. For lines of 2 x 10.00 and 1 x 5.00 with Money 22.50,
            // the labels show 25.00 and 2.50.
            foreach (SaleInfo info in SaleList)
            {
                if (info.SaleRetail)
                {
                    oyAmt += (info.RetailPrice * info.SaleNum);
                }
                else
                {
                    oyAmt += (info.OldPrice * info.SaleNum);
                }
            }
            lbOldCommonAnt.Text = oyAmt.ToString();

            lbYH.Text = (oyAmt - Money).ToString();

            //当设置了自动填写收金额为应收金额时调用
            if (GlobalSale.GetInstance().BringAmtInCash) {
                // Prefills the cash box with the rounded amount. Setting Text raises
                // txtCashier_TextChanged, which already sees the MalingAmt computed above.
                txtCashier.Text = MalingAmt.ToString();
                this.btnOK.Select();
            }
            txtCashier.SelectAll();
            lblChange.Text = "0.00";
            // The fields are assigned only here, after the rounding work. Load runs later, when
            // the form is shown, so it sees them.
            this.saleNo = saleNo;
            casher = Cashier;
            member = Member;
            saleList = SaleList;
            listMon = ListMon;
            // Binds the ID types now, so Load can set cbIDType.SelectedValueEX_Int on a bound
            // list.
            BindCmb();
        }
        #region 结算相关
        /// <summary>
        /// 结算
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // The minimum cash accepted is the lower of the receivable and MalingAmt, so rounding
            // up never demands more than the receivable: a receivable of 12.56 rounded to 13.00
            // still accepts 12.56.
            decimal receivables;//除特殊药品外，集体公有购药个人支付额保持个人现金支付的抹零
            if (Convert.ToDecimal(lblReceivable.Text) >= MalingAmt)
            {
                receivables = MalingAmt;
            }
            else
            {
                receivables = Convert.ToDecimal(lblReceivable.Text);
            }    
            // For these client codes the threshold is the personal share shown, or the rounded
            // amount when that is lower.
            if (GlobalSale.IsFixedCorp && (GlobalConst.GetInstance().clientName == "65000000" 
                || GlobalConst.GetInstance().clientName == "XJ" || GlobalConst.GetInstance().clientName == "65320000" || GlobalConst.GetInstance().clientName == "XJNCYD"))  // 新疆地区 标志判断
            receivables = Math.Min(receivables, Convert.ToDecimal(lblGRZF.Text));


            // Cash below the threshold ends with a message and puts focus back in txtCashier.
            if (Convert.ToDouble(txtCashier.Text) >= Convert.ToDouble(receivables))
            {
                // Change above 100 is rejected before any validation. lblChange was last set by
                // txtCashier_TextChanged or by the multi-currency dialog.
                if (Convert.ToDouble(lblChange.Text) > 100.0)
                {
                    CommonUtil.ShowWarning("找回金额不得大于100！");
                    CommonUtil.SetControlFocus(txtCashier);
                }
                else
                {
                    // The steps run in a fixed order. Ratio quantities come first because they
                    // change prices and the rounded amount. The limit check then sees the final
                    // quantities. The payment list and saleMain are built last, from the updated
                    // labels.
                    if (ValidateMain())
                    {
                        lblSpecialDrgMsg.Text = "";
                        // If the ratio dialog is cancelled, the form closes instead of staying
                        // open.
                        if (GlobalSale.GetInstance().IsRatioSale && !isRatioApplied)
                        {
                            if (!RateSale())
                            {
                                this.Close();
                                return;
                            }
                            isRatioApplied = true;
                        }
                        // IsSpecialDrugType chooses the special-drug queries; otherwise every line
                        // is checked with the general ones. Either way, a breach shows the
                        // composed message and stops checkout.
                        if (GlobalSale.GetInstance().IsSpecialDrugType)
                        {
                            if (IsMoreThanSpecialDrug())
                            {
                                CommonUtil.ShowWarning(GetSpecialDrgMsg());
                                return;
                            }
                        }
                        else
                        {
                            if (IsMoreThan())
                            {
                                CommonUtil.ShowWarning(GetSpecialDrgMsg());
                                return;
                            }
                        }
                        // Entries from the multi-currency dialog are kept; otherwise one cash
                        // entry is built from the personal share.
                        if (!isMultiCur)
                        {
                            InstallSaleList();
                        }
                        BindMain();
                        // With an insured payment, change is cash minus the personal share.
                        // Without one, it is cash minus the personal and insured shares, and
                        // lblYBZF normally reads 0.00 then.
                        _Receivables = txtCashier.Value;
                        
                        if (sbPay > 0)
                        {
                            _Change = _Receivables - Convert.ToDecimal(lblGRZF.Text);
                        }
                        else
                        {
                            _Change = _Receivables - (Convert.ToDecimal(lblGRZF.Text) + Convert.ToDecimal(lblYBZF.Text));
                        }


                        // Lines of goods type 0 or 5 are matched to Global.GoodsTypeList by
                        // DrugType. This finds whether the sale needs prescription handling or
                        // record keeping.
                        foreach (SaleInfo saleInfo in saleList)
                        {
                            if (saleInfo.GoodType == 0 || saleInfo.GoodType == 5)
                            {
                                foreach (JXC_B_GoodsType goodsTypeInfo in Global.GoodsTypeList)
                                {
                                    int drugtype = saleInfo.DrugType;
                                    if (drugtype.Equals(goodsTypeInfo.Code))
                                    {
                                        if (goodsTypeInfo.IsPrescriptionHandle)
                                        {
                                            isPrescriptionHandle = true;
                                        }
                                        if (goodsTypeInfo.IsRecordMessage)
                                        {
                                            isRecordMessage = true;
                                        }
                                    }
                                }
                            }
                        }
                        // A doctor user must pick a doctor for prescription goods, and the doctor
                        // list must hold more than one entry. Cancelling the picker aborts
                        // checkout before anything is posted.
                        if (GlobalSale.GetInstance().UserIsDoctor)
                        {
                            if (isPrescriptionHandle)
                            {
                                ComboBoxItemService commonService = new ComboBoxItemService();
                                List<ComboBoxItem> itemList = commonService.GetDoctUserList(0); //有效医师当前用户是当前医师
                                if (itemList != null && itemList.Count > 1)
                                {
                                    frmRcpDoctor frm = new frmRcpDoctor();
                                    if (frm.ShowDialog() == DialogResult.OK)
                                    {
                                        strName = frm.strName;
                                        strID = frm.strID;
                                    }
                                    else
                                    {
                                        return;
                                    }

                                }
                                else
                                {
                                    CommonUtil.ShowWarning("没有医师，请先添加医师！");
                                    return;
                                }
                            }
                        }
                        // When registration comes before posting, a record-keeping sale needs
                        // frmRcpForSale to return OK. The ID number is passed only for ID type 1,
                        // and any other result stops checkout with a message.
                        if (GlobalSale.GetInstance().RegBefore)
                        {
                            if (isRecordMessage)
                            {
                                #region
                                string cardno = "";
                                if (cbIDType.SelectedValueEX_Int == 1)
                                {
                                    cardno = txtIDNum.Text;
                                }

                                frmRcpForSale frmRcp = new frmRcpForSale(saleNo, casher, saleList, cardno, regInfo, member,strName,strID,txtRxSaleName.Text);
                                frmRcp.isPrescriptionHandle = isPrescriptionHandle;
                                DialogResult dr = frmRcp.ShowDialog();
                                if (dr == DialogResult.OK)//当该登记窗体没做业务时
                                { }
                                else
                                {
                                    CommonUtil.ShowInformation("请先登记处方单！");
                                    return;
                                }
                                frmRcp.Dispose();
                                #endregion
                            }

                        }
                        // Only a successful post leads on. It writes the supervision-code file
                        // when both Global switches are on, copies lblChange to Change and closes
                        // the dialog with OK.
                        if (checkOut())
                        {
                            if (Global.GetInstance().IsUseMonCode && Global.GetInstance().IsRealTimeGenerateFile)
                            {
                                bll.BuildMonCodeFile(saleNo);
                            }
                            Change = Convert.ToDecimal(lblChange.Text);
                            this.DialogResult = DialogResult.OK;
                        }
                    }
                }
            }
            else
            {
                CommonUtil.ShowInformation("收银金额应大于应收金额！");
                CommonUtil.SetControlFocus(txtCashier);
            }
        }

        /// <summary>
        /// RateSale
        /// </summary>
        /// <returns></returns>
        private bool RateSale()
        {
            // Counts ratio lines (GoodType 5). With none, the method returns true and nothing
            // changes.
            int i = 0;
            decimal sumPrice = 0;
            foreach (SaleInfo info in saleList)
            {
                if (info.GoodType == 5)
                {
                    i += 1;
                }
            }
            if (i > 0)
            {
                frmRatioSale frm = new frmRatioSale();
                // On OK, each ratio line's SaleNum is multiplied by RatioNum and its Allprice
                // recomputed from SalePrice, and every line is summed. A line of 2 at 3.50 with
                // ratio 3 becomes 6 units and 21.00.
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    int num = frm.RatioNum;
                    foreach (SaleInfo info in saleList)
                    {
                        if (info.GoodType == 5)
                        {
                            info.SaleNum *= num;
                            info.Allprice = info.SalePrice * info.SaleNum;
                        }
                        sumPrice += info.Allprice;
                    }
                    // The pre-discount label and the receivable label both get the new sum, so
                    // lbYH becomes 0.
                    lbOldCommonAnt.Text = sumPrice.ToString();
                    lblGRZF.Text = sumPrice.ToString();
                    lblReceivable.Text = sumPrice.ToString();
                    lbYH.Text = Convert.ToString(Convert.ToDecimal(lbOldCommonAnt.Text) - Convert.ToDecimal(lblReceivable.Text));
                    // Cash already above the new sum keeps its change; otherwise cash is raised to
                    // the sum and change is zero.
                    if (Convert.ToDecimal(txtCashier.Text) > sumPrice)
                    {
                        this.lblChange.Text = Convert.ToString(Convert.ToDecimal(txtCashier.Text) - sumPrice);
                    }
                    else
                    {
                        txtCashier.Text = sumPrice.ToString();
                        this.lblChange.Text = "0.00";
                    }


                    #region 抹零计算
                    // Repeats the constructor's rounding on sumPrice, with the same settings and
                    // results. Here a sum whose text has no decimal part explicitly keeps
                    // MalingAmt at the sum.
                    if (Global.GetInstance().MalingType == 0 || Global.GetInstance().MalingType == -1)
                    {
                        this.MalingAmt = sumPrice;
                        lbMalingAmt.Text = "0.00";
                    }
                    else if (Global.GetInstance().MalingType == 1)
                    {
                        if (Global.GetInstance().MalingMethod == 1)
                        {
                            if (sumPrice != 0)
                            {
                                string[] mAmt = sumPrice.ToString().Split('.');
                                if (mAmt.Count() > 1)
                                {
                                    string num1 = mAmt[1].Substring(0, 1);
                                    if (Convert.ToDecimal(num1) <= 4)
                                    {
                                        mAmt[1] = "00";
                                        MalingAmt = Convert.ToDecimal(mAmt[0] + "." + mAmt[1]);
                                        lbMalingAmt.Text = Convert.ToString(sumPrice - MalingAmt);
                                    }
                                    else if (Convert.ToDecimal(num1) >= 5)
                                    {
                                        mAmt[0] = Convert.ToString(Convert.ToInt32(mAmt[0]) + 1);
                                        mAmt[1] = "00";
                                        MalingAmt = Convert.ToDecimal(mAmt[0] + "." + mAmt[1]);
                                        lbMalingAmt.Text = Convert.ToString(sumPrice - MalingAmt);
                                    }
                                }
                                else
                                {
                                    MalingAmt = sumPrice;
                                }
                            }
                            else
                            {
                                MalingAmt = sumPrice;
                            }
                        }
                        else if (Global.GetInstance().MalingMethod == 2)
                        {
                            if (sumPrice != 0)
                            {
                                string[] mAmt = sumPrice.ToString().Split('.');
                                if (mAmt.Count() > 1)
                                {
                                    mAmt[1] = "00";
                                    MalingAmt = Convert.ToDecimal(mAmt[0] + "." + mAmt[1]);
                                    lbMalingAmt.Text = Convert.ToString(sumPrice - MalingAmt);
                                }
                                else
                                {
                                    MalingAmt = sumPrice;
                                }
                            }
                            else
                            {
                                MalingAmt = sumPrice;
                            }
                        }
                        else if (Global.GetInstance().MalingMethod == 3)
                        {
                            if (sumPrice != 0)
                            {
                                string[] mAmt = sumPrice.ToString().Split('.');
                                if (mAmt.Count() > 1)
                                {
                                    mAmt[0] = Convert.ToString(Convert.ToInt32(mAmt[0]) + 1);
                                    mAmt[1] = "00";
                                    MalingAmt = Convert.ToDecimal(mAmt[0] + "." + mAmt[1]);
                                    lbMalingAmt.Text = Convert.ToString(sumPrice - MalingAmt);
                                }
                                else
                                {
                                    MalingAmt = sumPrice;
                                }
                            }
                            else
                            {
                                MalingAmt = sumPrice;
                            }
                        }
                    }
                    else if (Global.GetInstance().MalingMethod == 1)
                    {
                        if (sumPrice != 0)
                        {
                            string[] mAmt = sumPrice.ToString().Split('.');
                            if (mAmt.Count() > 1)
                            {
                                string num1 = mAmt[1].Substring(1, 1);
                                if (Convert.ToDecimal(num1) <= 4)
                                {
                                    mAmt[1] = mAmt[1].Substring(0, 1) + "0";
                                    MalingAmt = Convert.ToDecimal(mAmt[0] + "." + mAmt[1]);
                                    lbMalingAmt.Text = Convert.ToString(sumPrice - MalingAmt);
                                }
                                else if (Convert.ToDecimal(num1) >= 5)
                                {
                                    if (mAmt[1].Substring(0, 1) != "9")
                                    {
                                        mAmt[1] = Convert.ToString(Convert.ToDecimal(mAmt[1].Substring(0, 1)) + 1) + "0";
                                        MalingAmt = Convert.ToDecimal(mAmt[0] + "." + mAmt[1]);
                                        lbMalingAmt.Text = Convert.ToString(sumPrice - MalingAmt);
                                    }
                                    else
                                    {
                                        mAmt[1] = "00";
                                        mAmt[0] = Convert.ToString(Convert.ToInt32(mAmt[0]) + 1);
                                        MalingAmt = Convert.ToDecimal(mAmt[0] + "." + mAmt[1]);
                                        lbMalingAmt.Text = Convert.ToString(sumPrice - MalingAmt);
                                    }
                                }
                            }
                            else
                            {
                                MalingAmt = sumPrice;
                            }
                        }
                        else
                        {
                            MalingAmt = sumPrice;
                        }
                    }
                    else if (Global.GetInstance().MalingMethod == 2)
                    {
                        if (sumPrice != 0)
                        {
                            string[] mAmt = sumPrice.ToString().Split('.');
                            if (mAmt.Count() > 1)
                            {
                                string num1 = mAmt[1].Substring(0, 1);
                                mAmt[1] = num1 + "0";
                                MalingAmt = Convert.ToDecimal(mAmt[0] + "." + mAmt[1]);
                                lbMalingAmt.Text = Convert.ToString(sumPrice - MalingAmt);
                            }
                            else
                            {
                                MalingAmt = sumPrice;
                            }
                        }
                        else
                        {
                            MalingAmt = sumPrice;
                        }
                    }
                    else if (Global.GetInstance().MalingMethod == 3)
                    {
                        if (sumPrice != 0)
                        {
                            string[] mAmt = sumPrice.ToString().Split('.');
                            if (mAmt.Count() > 1)
                            {
                                string num1 = mAmt[1].Substring(0, 1);
                                if (Convert.ToDecimal(num1) != 9)
                                {
                                    mAmt[1] = Convert.ToString(Convert.ToDecimal(num1) + 1) + "0";
                                    MalingAmt = Convert.ToDecimal(mAmt[0] + "." + mAmt[1]);
                                    lbMalingAmt.Text = Convert.ToString(sumPrice - MalingAmt);
                                }
                                else
                                {
                                    mAmt[1] = "00";
                                    mAmt[0] = Convert.ToString(Convert.ToInt32(mAmt[0]) + 1);
                                    MalingAmt = Convert.ToDecimal(mAmt[0] + "." + mAmt[1]);
                                    lbMalingAmt.Text = Convert.ToString(sumPrice - MalingAmt);
                                }
                            }
                            else
                            {
                                MalingAmt = sumPrice;
                            }
                        }
                        else
                        {
                            MalingAmt = sumPrice;
                        }
                    }
                    // Cash becomes the rounded amount, replacing the value set above, and money
                    // takes the new receivable for BindMain. The handler is called directly so the
                    // change and rounding labels match the new figures.
                    txtCashier.Text = MalingAmt.ToString();
                    #endregion
                    money = Convert.ToDecimal(lblReceivable.Text);
                    txtCashier_TextChanged(null, null);
                    return true;
                }
                else
                {
                    // A cancelled ratio dialog returns false, and btnOK_Click then closes the
                    // form.
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancle_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the modal form. The designer also makes btnCancle the
            // CancelButton, so Esc has the same effect.
            this.DialogResult = DialogResult.Cancel;
        }
        /// <summary>
        /// 找零计算
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtCashier_TextChanged(object sender, EventArgs e)
        {
            #region
            // Rounded down, where receivable R is above MalingAmt M: cash between M and R counts
            // as paid, the gap becomes rounding and change is 0. With R 12.46, M 12.00 and cash
            // 12.20, rounding shows 0.26.
            if (Convert.ToDecimal(lblReceivable.Text) > MalingAmt)
            {
                if (((Convert.ToDecimal(txtCashier.Value) >= MalingAmt) && (Convert.ToDecimal(txtCashier.Value) <= Convert.ToDecimal(lblReceivable.Text))) ||
                    ((Convert.ToDecimal(txtCashier.Value) <= Convert.ToDecimal(lblReceivable.Text)) && (Convert.ToDecimal(txtCashier.Value) >= MalingAmt)))
                {
                    lbMalingAmt.Text = Convert.ToString((Convert.ToDecimal(lblReceivable.Text) - Convert.ToDecimal(txtCashier.Value)));
                    lblChange.Text = "0.00";
                }
                else if (Convert.ToDecimal(txtCashier.Value) > MalingAmt && (Convert.ToDecimal(txtCashier.Value) > Convert.ToDecimal(lblReceivable.Text)))
                {
                    // Cash above R: rounding is the full R minus M and change counts from M, so
                    // cash 20.00 gives rounding 0.46 and change 8.00.
                    lbMalingAmt.Text = Convert.ToString(Convert.ToDecimal(lblReceivable.Text) - MalingAmt);
                    lblChange.Text = Convert.ToString(Convert.ToDecimal(txtCashier.Value) - MalingAmt);
                }
                else
                {
                    // Cash below M gives negative change. Empty text or a lone dot counts as 0
                    // here.
                    lbMalingAmt.Text = Convert.ToString(Convert.ToDecimal(lblReceivable.Text) - MalingAmt);
                    lblChange.Text = Convert.ToString(Convert.ToDecimal((!string.IsNullOrEmpty(txtCashier.Text) && txtCashier.Text != ".") ? Convert.ToDecimal(txtCashier.Text) : 0) - MalingAmt);
                }
            }
            else if (Convert.ToDecimal(lblReceivable.Text) < MalingAmt)
            {
                // Rounded up, where R is below M: cash between R and M counts as paid and the
                // negative gap is the rounding. R 12.56, M 13.00 and cash 12.80 give rounding
                // -0.24 and change 0.
                if (((Convert.ToDecimal(txtCashier.Value) >= Convert.ToDecimal(lblReceivable.Text)) && (Convert.ToDecimal(txtCashier.Value) <= MalingAmt)) ||
                    ((Convert.ToDecimal(txtCashier.Value) <= Convert.ToDecimal(lblReceivable.Text)) && (Convert.ToDecimal(txtCashier.Value) >= MalingAmt)))
                {
                    lbMalingAmt.Text = Convert.ToString(0 - (Convert.ToDecimal(txtCashier.Value) - Convert.ToDecimal(lblReceivable.Text)));
                    lblChange.Text = "0.00";
                }
                else if (Convert.ToDecimal(txtCashier.Value) > Convert.ToDecimal(lblReceivable.Text) && Convert.ToDecimal(txtCashier.Value) > MalingAmt)
                {
                    // Cash above M: rounding is R minus M, which is -0.44 in the example, and
                    // change is cash minus M.
                    lbMalingAmt.Text = Convert.ToString(Convert.ToDecimal(lblReceivable.Text) - MalingAmt);
                    lblChange.Text = Convert.ToString(Convert.ToDecimal(txtCashier.Value) - MalingAmt);
                }
                else
                {
                    lbMalingAmt.Text = Convert.ToString(Convert.ToDecimal(lblReceivable.Text) - MalingAmt);
                    lblChange.Text = Convert.ToString(Convert.ToDecimal((!string.IsNullOrEmpty(txtCashier.Text) && txtCashier.Text != ".") ? Convert.ToDecimal(txtCashier.Text) : 0) - MalingAmt);
                }
            }
            else
            {
                // No rounding. With an insured payment, change counts from the personal share in
                // lblGRZF, otherwise from M; both results are formatted to two decimals.
                if (sbPay > 0)
                {
                    lblChange.Text = (txtCashier.Value - Convert.ToDecimal(lblGRZF.Text)).ToString("F2");
                }
                else
                {
                    lblChange.Text = (txtCashier.Value - MalingAmt).ToString("F2");
                }
                lbMalingAmt.Text = "0.00";
            }
            #endregion
        }

        /// <summary>
        /// 销售说付款流水表，设值
        /// </summary>
        private void InstallSaleList()
        {
            // Clears earlier entries so a repeated click does not stack cash entries. A zero
            // personal share leaves the list empty, and BindMain then marks the sale as cash.
            salePaylist.Clear();
            if (Convert.ToDecimal(lblGRZF.Text) > 0)//收取金额为0有写入数据
            {
                JXC_Trd_SalePay saleList = new JXC_Trd_SalePay();
                saleList.CardNo = "";
                saleList.OperID = Convert.ToInt32(casher.ID.HasValue ? casher.ID : 0);
                saleList.ExcRate = 0;
                // Cash above both the receivable and the rounded amount records only the rounded
                // amount as paid; otherwise the cash typed is recorded. With R 12.46, M 12.00 and
                // cash 20.00 the entry is 12.00; with cash 12.20 it is 12.20.
                if ((Convert.ToDecimal(txtCashier.Text) > Convert.ToDecimal(lblReceivable.Text)) && (Convert.ToDecimal(txtCashier.Text) > MalingAmt))
                {
                    saleList.PayAmt = MalingAmt;
                }
                else if (((Convert.ToDecimal(txtCashier.Text) >= Convert.ToDecimal(lblReceivable.Text)) && (Convert.ToDecimal(txtCashier.Text) <= MalingAmt)) ||
                   ((Convert.ToDecimal(txtCashier.Text) <= Convert.ToDecimal(lblReceivable.Text)) && (Convert.ToDecimal(txtCashier.Text) >= MalingAmt)) || MalingAmt == Convert.ToDecimal(lblReceivable.Text))
                {
                    saleList.PayAmt = Convert.ToDecimal(txtCashier.Text);
                }
                else
                {
                    saleList.PayAmt = Convert.ToDecimal(txtCashier.Text);
                }
                // RMB entries are non-card. checkOut adds a separate YBK card entry for the
                // insured share.
                saleList.PayCode = "RMB";
                saleList.PayTime = CommonService.GetInstance().GetNow();
                saleList.SaleNo = saleNo;
                saleList.IsCard = false;
                saleList.CashID = GlobalSale.GetInstance().CashRegisterNO.ToString();
                salePaylist.Add(saleList);
            }
        }
        /// <summary>
        /// 销售主表，设值
        /// </summary>
        private void BindMain()
        {

            // saleMain must be set by the caller before OK is clicked; every field below is
            // written onto that object.
            saleMain.OperID = Convert.ToInt32(casher.ID.HasValue ? casher.ID : 0);
            saleMain.OperName = casher.UserName;
            saleMain.SsNumber = ssNumber;
            // For the listed clients, payment is the personal plus the insured share, and the
            // favourable amount is what remains of money. With money 50.00, personal 20.00 and
            // insured 30.00, Payment is 50.00 and FavorableAmt is 0.
            if (GlobalSale.IsFixedCorp && (GlobalConst.GetInstance().clientName == "65000000" || 
                GlobalConst.GetInstance().clientName == "XJ" || GlobalConst.GetInstance().clientName == "65320000" || GlobalConst.GetInstance().clientName == "XJNCYD"))  // 新疆地区  标志判断
            {
                saleMain.DueAmt = Convert.ToDecimal(money);
                saleMain.FavorableAmt = saleMain.DueAmt - (Convert.ToDecimal(lblGRZF.Text) + sbPay);
                saleMain.Payment = Convert.ToDecimal(lblGRZF.Text) + sbPay;
                saleMain.MemberID = member.ID;
                saleMain.SBPayAmt = sbPay;
                saleMain.PerPayAmt = Convert.ToDecimal(lblReceivable.Text) - sbPay;
            }
            else
            {
                saleMain.DueAmt = Convert.ToDecimal(money);
                // For other clients, cash above both R and M pays M: with money 12.46 and M 12.00
                // the favourable amount is 0.46. Cash between R and M pays the cash itself.
                if ((Convert.ToDecimal(txtCashier.Text) > Convert.ToDecimal(lblReceivable.Text)) && (Convert.ToDecimal(txtCashier.Text) > MalingAmt))
                {
                    saleMain.FavorableAmt = saleMain.DueAmt - Convert.ToDecimal(MalingAmt);
                    saleMain.Payment = MalingAmt;
                }
                else if (((Convert.ToDecimal(txtCashier.Text) >= Convert.ToDecimal(lblReceivable.Text)) && (Convert.ToDecimal(txtCashier.Text) <= MalingAmt)) ||
                   ((Convert.ToDecimal(txtCashier.Text) <= Convert.ToDecimal(lblReceivable.Text)) && (Convert.ToDecimal(txtCashier.Text) >= MalingAmt)) || MalingAmt == Convert.ToDecimal(lblReceivable.Text))
                {
                    saleMain.FavorableAmt = saleMain.DueAmt - Convert.ToDecimal(txtCashier.Text);
                    saleMain.Payment = Convert.ToDecimal(txtCashier.Text);
                }
                saleMain.MemberID = member.ID;
                saleMain.SBPayAmt = sbPay;
                saleMain.PerPayAmt = Convert.ToDecimal(lblReceivable.Text) - perPay;
            }


            // The ID type comes from the bound value of cbIDType, so BindCmb must have bound the
            // list before OK.
            saleMain.IDType = Convert.ToInt32(cbIDType.SelectedValue.ToString());
            saleMain.ClientCard = txtIDNum.Text;
            saleMain.RxSaleName = txtRxSaleName.Text;
            // Each line's goods record is read again. For special goods, the buyer name and ID are
            // copied onto the line so they are posted with it.
            foreach (SaleInfo info in saleList)
            {
                JXC_Good_BaseInfo baseInfo = new JXC_Good_BaseInfo();
                baseInfo = bll.GetModelGood(info.GoodCode);
                if (baseInfo.SpecialDrgType >= 0)
                { 
                    info.RxSaleName = saleMain.RxSaleName;
                    info.IdentityCard = saleMain.ClientCard;
                }
            }
            // Pay type: any insured amount gives 2. Otherwise a single entry follows its IsCard
            // flag, several entries count as card, and no entry counts as cash.
            if (saleMain.SBPayAmt > 0)
            {
                saleMain.PayType = 2;
            }
            else
            {
                if (salePaylist.Count == 1)
                {
                    if (salePaylist[0].IsCard)
                    {
                        saleMain.PayType = (int)PayType.Card;
                    }
                    else
                    {
                        saleMain.PayType = (int)PayType.Cash;
                    }
                }
                else if (salePaylist.Count > 1)
                {
                    saleMain.PayType = (int)PayType.Card;

                }
                else
                {
                    saleMain.PayType = (int)PayType.Cash;
                }
            }


            // Way 1 sums the line integrals into saleMain once. Way 2 sets saleMain.Integral to
            // GradeRateFen times Payment over GradeRateYuan, but only when both rates are non-zero
            // and money reaches GradeRateYuan. It always clears the line integrals. With rates 10
            // and 1, money above 10 and Payment 56.00, the integral is 5.6.
            if (GlobalSale.GetInstance().IntegraiWay == 1 && !isIntegralAdded)
            {
                foreach (SaleInfo info in saleList)
                {
                    saleMain.Integral += info.Integral;
                }
                isIntegralAdded = true;
            }
            else if (GlobalSale.GetInstance().IntegraiWay == 2)
            {
                if (GlobalSale.GetInstance().GradeRateYuan != 0 && GlobalSale.GetInstance().GradeRateFen != 0 && Convert.ToDecimal(money) >= GlobalSale.GetInstance().GradeRateYuan)
                {
                    saleMain.Integral = Convert.ToSingle(GlobalSale.GetInstance().GradeRateFen * saleMain.Payment / GlobalSale.GetInstance().GradeRateYuan);
                }
                foreach (SaleInfo info in saleList)
                {
                    info.Integral = 0;
                }
            }

            // The transaction and operation times both take the global bill date. The received
            // amount comes from the cash text and the rounding from the difference label.
            saleMain.RcpNo = "";
            saleMain.SaleNo = saleNo;
            saleMain.DealType = 1;
            saleMain.TrdTime = GlobalSale.GetInstance().BillDate;
            saleMain.OperTime = GlobalSale.GetInstance().BillDate;
            saleMain.RevAmt = Convert.ToDecimal(txtCashier.Text);
            saleMain.BusiNumber = businessNo;
            saleMain.MalingAmt = Convert.ToDecimal(lbMalingAmt.Text);
            saleMain.Discount = this.Discount;
            // The sale is marked as carrying supervision codes if any line has one.
            foreach (SaleInfo saleInfo in saleList)
            {
                if (saleInfo.MonCode)
                {
                    saleMain.IsMonCode = true;
                    break;
                }
            }

            // For GXYB, lblYBSK_Click writes lblYBPerson as a six-character prefix followed by the
            // card number, so Substring(6) keeps just the number.
            if (GlobalConst.GetInstance().clientName == "GXYB")
            {
                if (!string.IsNullOrEmpty(lblYBPerson.Text))
                {
                    saleMain.SsNumber = lblYBPerson.Text.Substring(6);
                }
            }
        }


        /// <summary>
        /// 绑定证件类型
        /// </summary>
        private void BindCmb()
        {
            // Binds the ID types by Text and Value. ValidateMain treats index 0 as no choice made.
            ComboBoxItemService commonService = new ComboBoxItemService();
            List<ComboBoxItem> TypeList = commonService.GetIDType(0);
            cbIDType.DataSource = TypeList;
            cbIDType.DisplayMember = "Text";
            cbIDType.ValueMember = "Value";
        }
        #endregion
        /// <summary>
        /// Joins the four values, each closed by ;;;, so the text always ends with the separator
        /// and an empty value still leaves its segment.
        /// </summary>
        private void ReturnRegInfo(string name, string age, string sex, string cardNo)
        {
            this.regInfo = name + ";;;" + age + ";;;" + sex + ";;;" + cardNo + ";;;";
        }

        /// <summary>
        /// 校验是否已经输入了特治药可以购买数量
        /// </summary>
        /// <returns></returns>
        public bool ValidateMain()
        {
            // Clears earlier error markers so only the current problem is flagged. Checks run only
            // when supervision codes exist or a special drug is present. Each failure marks the
            // control, focuses it and returns false at once.
            this.error.Clear();
            if (listMon.Count > 0 || hasSpecialDrg)
            {
                if (this.cbIDType.SelectedIndex == 0)
                {
                    CommonUtil.SetError(this.error, this.cbIDType, "请选择证件类型！");
                    CommonUtil.SetControlFocus(this.cbIDType);
                    return false;
                }

                // ID type value 9 is the only type that may leave the number empty.
                if (string.IsNullOrEmpty(this.txtIDNum.Text.Trim()) && cbIDType.SelectedValueEX_Int != 9)
                {
                    CommonUtil.SetError(this.error, this.txtIDNum, "请录入证件号码！");
                    CommonUtil.SetControlFocus(this.txtIDNum);
                    return false;
                }

                // Numbers of ID type 1 must be 15 or 18 characters long and pass the matching
                // check.
                if (cbIDType.SelectedValueEX_Int == 1)
                {
                    string errMsg = "";
                    // Length is measured on the trimmed text, as the checks below use.
                    if (txtIDNum.Text.Trim().Length == 15)
                    {
                        if (!CheckIDCard15(txtIDNum.Text.Trim(), out errMsg))
                        {
                            CommonUtil.SetError(this.error, this.txtIDNum, errMsg);
                            CommonUtil.SetControlFocus(this.txtIDNum);
                            return false;
                        }
                    }
                    else if (txtIDNum.Text.Trim().Length == 18)
                    {
                        if (!CheckIDCard18(txtIDNum.Text.Trim(), out errMsg))
                        {
                            CommonUtil.SetError(this.error, this.txtIDNum, errMsg);
                            CommonUtil.SetControlFocus(this.txtIDNum);
                            return false;
                        }
                    }
                    else
                    {
                        CommonUtil.SetError(this.error, this.txtIDNum, "身份证为15位或者18位！");
                        CommonUtil.SetControlFocus(this.txtIDNum);
                        return false;
                    }
                }
                else if (cbIDType.SelectedValueEX_Int == 4)
                {
                    // ID type 4 requires exactly 12 characters.
                    if (txtIDNum.Text.Length != 12)
                    {
                        CommonUtil.SetError(this.error, this.txtIDNum, "医保卡为12位！");
                        CommonUtil.SetControlFocus(this.txtIDNum);
                        return false;
                    }
                }
                // The buyer name is required only for special drugs, not for supervision codes
                // alone.
                if (hasSpecialDrg && string.IsNullOrEmpty(this.txtRxSaleName.Text.Trim()))
                {
                    CommonUtil.SetError(this.error, this.txtRxSaleName, "请输入购买人姓名！");
                    CommonUtil.SetControlFocus(this.txtRxSaleName);
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Returns false with a message for the first check that fails: digits, prefix, birth date,
        /// then check digit.
        /// </summary>
        private bool CheckIDCard18(string Id, out string errMsg)
        {
            // The first 17 characters must parse as a number of at least 10^16, so the first digit
            // is not 0. The whole text must also parse once x or X is read as 0, so only the last
            // place may hold x.
            long n = 0;
            errMsg = "";
            if (long.TryParse(Id.Remove(17), out n) == false
            || n < Math.Pow(10, 16) || long.TryParse(Id.Replace('x', '0').Replace('X', '0'), out n) == false)
            {
                errMsg = "数字验证错误";
                return false;
            }
            // The first two characters must occur in this list of two-digit codes. The x
            // separators keep a match from spanning two codes.
            string address = "11x22x35x44x53x12x23x36x45x54x13x31x37x46x61x14x32x41x50x62x15x33x42x51x63x21x34x43x52x64x65x71x81x82x91";
            if (address.IndexOf(Id.Remove(2)) == -1)
            {
                errMsg = "省份验证错误";
                return false;
            }
            // Characters 7 to 14 become a date by inserting dashes: 19900101 becomes 1990-01-01,
            // which DateTime.TryParse must accept.
            string birth = Id.Substring(6, 8).Insert(6, "-").Insert(4, "-");
            DateTime time = new DateTime();
            if (DateTime.TryParse(birth, out time) == false)
            {
                errMsg = "生日验证错误";
                return false;
            }
            // Check digit: each of the first 17 digits is multiplied by its weight and the
            // products are summed. The sum modulo 11 indexes arrVarifyCode, so a sum of 100 leaves
            // 1 and expects 0. The last character is lower-cased so X matches x.
            string[] arrVarifyCode = ("1,0,x,9,8,7,6,5,4,3,2").Split(',');
            string[] Wi = ("7,9,10,5,8,4,2,1,6,3,7,9,10,5,8,4,2").Split(',');
            char[] Ai = Id.Remove(17).ToCharArray();
            int sum = 0;
            for (int i = 0; i < 17; i++)
            {
                sum += int.Parse(Wi[i]) * int.Parse(Ai[i].ToString());
            }
            int y = -1;
            Math.DivRem(sum, 11, out y);
            if (arrVarifyCode[y] != Id.Substring(17, 1).ToLower())
            {
                errMsg = "身份证校验码错误";
                return false;
            }
            return true;//符合GB11643-1999标准
        }
        /// <summary>
        /// A 15-character number has no check digit. It must be all digits with a non-zero first
        /// digit, carry a listed two-digit prefix and hold a valid date.
        /// </summary>
        private bool CheckIDCard15(string Id, out string errMsg)
        {
            long n = 0;
            errMsg = "";
            if (long.TryParse(Id, out n) == false || n < Math.Pow(10, 14))
            {
                errMsg = "数字验证错误";
                return false;
            }
            string address = "11x22x35x44x53x12x23x36x45x54x13x31x37x46x61x14x32x41x50x62x15x33x42x51x63x21x34x43x52x64x65x71x81x82x91";
            if (address.IndexOf(Id.Remove(2)) == -1)
            {
                errMsg = "省份验证错误";
                return false;
            }
            // Characters 7 to 12 become yy-MM-dd, so 900101 becomes 90-01-01, and
            // DateTime.TryParse decides the century.
            string birth = Id.Substring(6, 6).Insert(4, "-").Insert(2, "-");
            DateTime time = new DateTime();
            if (DateTime.TryParse(birth, out time) == false)
            {
                errMsg = "生日验证错误";
                return false;
            }
            return true;
        }

        //多种支付方式结算（收银按钮右侧）
        /// <summary>
        /// 确定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMulitCurrency_Click(object sender, EventArgs e)
        {
            // Opens frmMultiCurrency with the receivable, personal share, cashier ID and
            // IsDisplay. A member with a positive balance is passed so that balance can be used.
            try
            {
                //帐面余额
                frmMultiCurrency frm = new frmMultiCurrency(saleNo, Convert.ToDecimal(lblReceivable.Text), perPay, Convert.ToInt32(casher.ID.HasValue ? casher.ID : 0),IsDisplay);
                if (member.ID > 0 && member.MonBalance > 0)
                    frm.memModel = member;
                
                // On OK, the dialog's entries replace salePaylist, and the receivable becomes paid
                // minus change plus rounding total: 50.00 paid, 2.54 change and 0.46 rounding give
                // 47.92. Setting txtCashier.Text fires txtCashier_TextChanged, so the change and
                // rounding labels are written after it to keep the dialog's values.
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    salePaylist = frm.SalePaylist;
                    lblReceivable.Text = (frm.Receivables - frm.Change + frm.MalingTotal).ToString();
                    lblGRZF.Text = lblReceivable.Text;
                    lbYH.Text = frm.YHMoney.ToString();
                    txtCashier.Text = frm.Receivables.ToString();
                    lblChange.Text = frm.Change.ToString();
                    lbMalingAmt.Text = frm.MalingTotal.ToString();
                    MalingAmt = frm.MalingAmt;
                    Discount = frm.Discount;
                    isMultiCur = true;
                    // The Tag records whether the account balance was used. checkOut parses it
                    // back as a bool, starting from the designer's False.
                    lab_MonBalance.Tag = frm.IsMonBalance;//是否使用了帐户金额
                    IsMultiCurrency = true;  //区分是由何种按钮调用的
                }
                frm.Dispose();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.AppSale", "选择多货币结账出错！", ex, false);
            }
        }

        //多种支付方式结算
        private bool MulitJSFS()
        {
            // Runs the same dialog flow as btnMulitCurrency_Click but does not record balance use
            // or IsMultiCurrency. It returns true after the dialog whatever the result, and false
            // only when an exception is caught.
            try
            {
                //加入帐面余额
                frmMultiCurrency frm = new frmMultiCurrency(saleNo, Convert.ToDecimal(lblReceivable.Text), perPay, Convert.ToInt32(casher.ID.HasValue ? casher.ID : 0), IsDisplay);
                if (member.ID > 0 && member.MonBalance > 0)
                    frm.memModel = member;
                
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    salePaylist = frm.SalePaylist;
                    lblReceivable.Text = (frm.Receivables - frm.Change + frm.MalingTotal).ToString();
                    lblGRZF.Text = lblReceivable.Text;
                    lbYH.Text = frm.YHMoney.ToString();
                    txtCashier.Text = frm.Receivables.ToString();
                    lblChange.Text = frm.Change.ToString();
                    lbMalingAmt.Text = frm.MalingTotal.ToString();
                    MalingAmt = frm.MalingAmt;
                    Discount = frm.Discount;
                    isMultiCur = true;
                }
                frm.Dispose();
                return true;
            }
            catch
            {
                return false;
            }
        }

        //多种支付方式结算（设置按钮对应右侧）
        private void MulitCurrency()
        {
            // Setting DialogResult to Retry closes the modal form and leaves the response to the
            // caller.
            DialogResult = DialogResult.Retry;
        }

        /// <summary>
        /// 结账
        /// </summary>
        private bool checkOut()
        {
            try
            {
                // These empty bill objects are passed to PostBill when there is no insured
                // payment; they are filled only on the insured path.
                JXC_Trd_YBMonthBill ybMonthBill = new JXC_Trd_YBMonthBill();
                JXC_Trd_PrintYBSaleBill printYBBill = new JXC_Trd_PrintYBSaleBill();
                // Insured path: log state 0, settle with the insurer, then write state 1. A failed
                // settlement writes state 3 and stops before anything is posted.
                if (sbPay > 0)
                {
                    string retInfo = "";
                    JXC_S_YBOpLog opLogInfo = new JXC_S_YBOpLog();
                    opLogInfo.BusiNumber = this.businessNo;
                    opLogInfo.SsNumber = this.ssNumber;
                    opLogInfo.SaleNo = this.saleMain.SaleNo;
                    opLogInfo.SaleAmt = Convert.ToDecimal(txtCashier.Text);
                    opLogInfo.YbAmt = Convert.ToDecimal(this.sbPay);
                    opLogInfo.OpTime = DateTime.Now;
                    opLogInfo.OpPerson = Evsatra.Common.SysCommon.Global.GetInstance().UserInfo.LoginName;
                    opLogInfo.State = 0;//预结算操作
                    bll.AddYBOPLog(opLogInfo);//添加医保操作日志
                    decimal ssAmount = 0;
                    try
                    {
                        // The hospital number returned through retInfo goes to Global and to
                        // saleMain, where the undo call below reads it.
                        ssAmount = YBUtility.SGetInstance().CalcSaleDrugAmount(Global.GetInstance().UserInfo.UserName, this.saleNo, this.businessNo, this.CostDetailList, ref printYBBill, name, sex, age, ssNumber,ref retInfo, ref personCategory,personIdentity);
                        Global.GetInstance().HospitalNumber = retInfo;
                        saleMain.HospitalNumber = retInfo;
                        this.busiNumber = businessNo;
                    }
                    catch (Exception ex)
                    {
                        bll.UpdateOPLogState(businessNo, 3);
                        ErrorHandler.LogError("Evsatra.Frm.AppSale", "医保支付失败！", ex, false);
                        return false;
                    }
                    //添加医保操作日志
                    bll.UpdateOPLogState(businessNo, 1);
                    // Shows the amount returned by the settlement in the balance label.
                    lbYBRemainAmt.Text = ssAmount.ToString("f2");
                    JXC_Trd_SalePay saleList = new JXC_Trd_SalePay();
                    saleList.CardNo = ssNumber;
                    saleList.OperID = Convert.ToInt32(casher.ID.HasValue ? casher.ID : 0);
                    saleList.ExcRate = 0;
                    saleList.PayAmt = Convert.ToDecimal(sbPay);
                    saleList.PayCode = "YBK";
                    saleList.PayTime = CommonService.GetInstance().GetNow();
                    saleList.SaleNo = saleNo;
                    saleList.IsCard = true;
                    saleList.CashID = GlobalSale.GetInstance().CashRegisterNO.ToString();
                    // Earlier YBK entries are removed first so a repeated checkout does not record
                    // the insured share twice.
                    salePaylist.RemoveAll(p => p.PayCode == "YBK");
                    salePaylist.Add(saleList);
                    // Monthly insurance record of the insured and personal shares for this sale.
                    ybMonthBill.SaleNo = this.saleNo;
                    ybMonthBill.SaleTime = DateTime.Now;
                    ybMonthBill.YBMoney = this.sbPay;
                    ybMonthBill.GRMoney = this.perPay;
                    ybMonthBill.SsNumber = this.ssNumber;
                    ybMonthBill.MedicalInstitutionID = Evsatra.Common.SysCommon.Global.GetInstance().MedicalInstitutionID;
                    ybMonthBill.PersonCategory = personCategory;  //计算医保返回个人身份信息
                }

                string retStr;//销售单号
                bool result;
                bool ismonbalacne=false; //是否使用了帐户金额上传后台
                // A Tag that is not valid bool text leaves ismonbalacne false.
                try { ismonbalacne = bool.Parse(lab_MonBalance.Tag.ToString().TrimEnd()); }
                catch { }
                // PostBill saves the sale with its lines, payments, supervision codes and
                // insurance records, and returns a message through retStr.
                result=bll.PostBill(this.saleMain, this.saleList, salePaylist, this.listMon, GlobalSale.GetInstance().SaleCanNgtvStk, member, out retStr, ybMonthBill, printYBBill,ismonbalacne);

                if (result)
                {
                    // After a successful post, state 2 is written. When registration is allowed
                    // after the sale, a prescription sale opens frmRcpForSale, and that dialog's
                    // result does not change the outcome.
                    bll.UpdateOPLogState(businessNo, 2);//添加医保操作日志
                    if (GlobalSale.GetInstance().CanRegSaleRcpDrg && !GlobalSale.GetInstance().RegBefore)
                    {
                        if (isPrescriptionHandle)
                        {
                            string cardno = "";
                            if (cbIDType.SelectedValueEX_Int == 1)
                            {
                                cardno = txtIDNum.Text;
                            }

                            frmRcpForSale frmRcp = new frmRcpForSale(saleNo, casher, saleList, cardno, regInfo, member, strName, strID, txtRxSaleName.Text);
                            frmRcp.ShowDialog();
                            frmRcp.Dispose();
                        }
                    }
                    return true;
                }
                else
                {
                    try
                    {
                        // State 4 marks a failed post. When sbPay is above 0 the settlement is
                        // undone and state 5 is written. If the undo throws, state 6 is written
                        // and the warning below is skipped.
                        bll.UpdateOPLogState(businessNo, 4);//添加医保操作日志
                        if (sbPay > 0)
                        {   //调用医保撤销冲正交易
                            YBUtility.SGetInstance().CalcSaleDrugAmountUnDo(Global.GetInstance().UserInfo.UserName, this.saleNo, this.businessNo, saleMain.HospitalNumber);//医保结算撤消
                            bll.UpdateOPLogState(businessNo, 5);//添加医保操作日志
                        }
                    }
                    catch (Exception ex)
                    {
                        bll.UpdateOPLogState(businessNo, 6);//添加医保操作日志
                        ErrorHandler.LogError("Evsatra.Frm.AppSale", "医保刷支付撤销失败！", ex, true);
                        return false;
                    }

                    CommonUtil.ShowWarning(retStr);
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Any other exception is logged and reported as a failed checkout.
                ErrorHandler.LogError("Evsatra.Frm.AppSale", "checkOut", ex, false);
                return false;
            }
        }

        //特殊药品检测在一天内是否以经购买超过限购数量
        private bool IsMoreThanSpecialDrug()
        {
            // Resets both result lists so GetSpecialDrgMsg describes only this run.
            specialDrgList = new List<string>();
            specialDrgListByCardID = new List<string>();
            List<CheckOutRetail> retailList = new List<CheckOutRetail>();
            List<string> goodCodeList = new List<string>();
            // Totals quantities per goods code for special lines, keeping whole units (SaleNum)
            // apart from split units (SaleNumRetail). A RetailRate of 0 counts as 1 split unit per
            // whole unit.
            foreach (SaleInfo info in saleList)
            {
                if (!goodCodeList.Contains(info.GoodCode))
                {
                    if (info.SpecialDrgType > -1)
                    {
                        CheckOutRetail retail = new CheckOutRetail();//今天购买数量
                        retail.GoodCode = info.GoodCode;
                        retail.GoodName = info.GoodName;
                        retail.LmtPurcQty = info.LmtPurcQty;
                        retail.SpecialDrugType = info.SpecialDrgType;
                        if (info.RetailRate == 0)
                        {
                            retail.RetailRate = 1;
                        }
                        else
                        {
                            retail.RetailRate = info.RetailRate;
                        }
                        if (info.SaleRetail)
                        {
                            retail.SaleNumRetail = info.SaleNum;
                        }
                        else
                        {
                            retail.SaleNum = info.SaleNum;
                        }

                        retailList.Add(retail);
                        goodCodeList.Add(info.GoodCode);
                    }
                }
                else
                {
                    for (int i = 0; i < retailList.Count; i++)
                    {
                        if (retailList[i].GoodCode == info.GoodCode)
                        {
                            if (info.SaleRetail)
                            {
                                retailList[i].SaleNumRetail += info.SaleNum;
                            }
                            else
                            {
                                retailList[i].SaleNum += info.SaleNum;
                            }

                        }
                    }
                }
            }
            // Today's rows for this ID: quantities from flag 0 are scaled by the rate in the
            // formula below, quantities from flag 1 are not.
            List<JXC_Trd_SaleList> listTodaySpeicalDrgSaleList = new List<JXC_Trd_SaleList>();
            List<JXC_Trd_RtnInMain> listTodaySpeicalDrgRtnInMain = new List<JXC_Trd_RtnInMain>();
            List<JXC_Trd_RtnInList> listTodaySpeicalDrgRtnInList = new List<JXC_Trd_RtnInList>();
            //当天购物信息
            listTodaySpeicalDrgSaleList = bll.GetTodaySaleBySpecialDrug(txtIDNum.Text.Trim(), 0);
            //当天退货信息
            List<JXC_Trd_SaleList> listTodayRtnSaleListBySpeicalDrg = new List<JXC_Trd_SaleList>();
            List<JXC_Trd_RtnInMain> listTodaySpeicalDrgRtnInMain2 = new List<JXC_Trd_RtnInMain>();
            List<JXC_Trd_RtnInList> listTodaySpeicalDrgRtnInList2 = new List<JXC_Trd_RtnInList>();
            listTodayRtnSaleListBySpeicalDrg = bll.GetTodaySaleBySpecialDrug(txtIDNum.Text.Trim(), 1);
            int saleGoodNum = 0;//特殊药品数量
            int todayBuyGoodNumRetail = 0;//今天已购特殊药品数量（零售）
            int rtnGoodNumBySpecialDrg = 0;//退回特殊药品数量；
            int rtnGoodNumBySpecialDrg2 = 0;//退回特殊药品数量；
            for (int i = 0; i < retailList.Count; i++)
            {
                JXC_Trd_SaleList listSale = new JXC_Trd_SaleList();
                saleGoodNum = 0;
                todayBuyGoodNumRetail = 0;
                rtnGoodNumBySpecialDrg = 0;
                rtnGoodNumBySpecialDrg2 = 0;//退回特殊药品数量；
                foreach (JXC_Trd_SaleList sale in listTodaySpeicalDrgSaleList)
                {
                    if (retailList[i].GoodCode == sale.GoodCode)
                    {
                        saleGoodNum += sale.Quantity;
                    }
                }
                foreach (JXC_Trd_SaleList sale2 in listTodayRtnSaleListBySpeicalDrg)
                {
                    if (retailList[i].GoodCode == sale2.GoodCode)
                    {
                        todayBuyGoodNumRetail += sale2.Quantity;
                    }
                }

                // Return headers are fetched again for each goods code. Each matching return row
                // counts as 1, whatever its quantity; rows from flag 0 are later scaled by the
                // rate and rows from flag 1 are not.
                listTodaySpeicalDrgRtnInMain = bll.GetTodayRtnInMainBySpecialDrug(txtIDNum.Text);
                for (int j = 0; j < listTodaySpeicalDrgRtnInMain.Count; j++)
                {
                    listTodaySpeicalDrgRtnInList = bll.GetTodayRtnInListBySpecialDrug(listTodaySpeicalDrgRtnInMain[j].RtnNo, 0);
                    listTodaySpeicalDrgRtnInList2 = bll.GetTodayRtnInListBySpecialDrug(listTodaySpeicalDrgRtnInMain[j].RtnNo, 1);
                    for (int k = 0; k < listTodaySpeicalDrgRtnInList.Count; k++)
                    {
                        if (listTodaySpeicalDrgRtnInList[k].GoodCode == retailList[i].GoodCode)
                        {

                            rtnGoodNumBySpecialDrg += 1;

                        }
                    }
                    foreach (JXC_Trd_RtnInList rtnInListInfo in listTodaySpeicalDrgRtnInList2)
                    {
                        if (rtnInListInfo.GoodCode == retailList[i].GoodCode)
                        {
                            rtnGoodNumBySpecialDrg2 += 1;
                        }
                    }
                }


                // Remaining allowance in split units: limit times rate, minus today's and the
                // current quantities, plus returns. With limit 2, rate 10, one unit bought today
                // and one now, it is 0 and the sale is allowed. Adding 5 split units makes it -5,
                // and the goods are listed by ID.
                int lmtQty = retailList[i].LmtPurcQty * retailList[i].RetailRate - saleGoodNum * retailList[i].RetailRate - retailList[i].SaleNum * retailList[i].RetailRate + rtnGoodNumBySpecialDrg * retailList[i].RetailRate - todayBuyGoodNumRetail - retailList[i].SaleNumRetail + rtnGoodNumBySpecialDrg2;
                // A limit of 0 means no limit. A current sale that alone exceeds limit times rate
                // is listed with the limit, for example 3 units against 2 x 10. Only when it fits
                // alone is the combined allowance checked.
                if (retailList[i].LmtPurcQty != 0)
                {
                    if (retailList[i].LmtPurcQty * retailList[i].RetailRate < retailList[i].SaleNum * retailList[i].RetailRate + retailList[i].SaleNumRetail)
                    {
                        specialDrgList.Add(retailList[i].GoodName + "(" + retailList[i].GoodCode + ")" + "限购数量：" + Convert.ToString(retailList[i].LmtPurcQty * retailList[i].RetailRate) + "\r\n");
                    }
                    else if (lmtQty < 0)
                    {
                        specialDrgListByCardID.Add(retailList[i].GoodName + "(" + retailList[i].GoodCode + ")" + "\r\n");
                    }
                }
            }
            return specialDrgList.Count > 0 || specialDrgListByCardID.Count > 0;
        }

        //特殊药品检测在一天内是否以经购买超过限购数量
        private bool IsMoreThan()
        {
            // Applies the same counting and limit test as IsMoreThanSpecialDrug, but over every
            // line rather than only special ones, and with the general today-sale and return
            // queries.
            specialDrgList = new List<string>();
            specialDrgListByCardID = new List<string>();
            List<CheckOutRetail> retailList = new List<CheckOutRetail>();
            List<string> goodCodeList = new List<string>();
            foreach (SaleInfo info in saleList)
            {
                if (!goodCodeList.Contains(info.GoodCode))
                {
                    CheckOutRetail retail = new CheckOutRetail();//今天购买数量
                    retail.GoodCode = info.GoodCode;
                    retail.GoodName = info.GoodName;
                    retail.LmtPurcQty = info.LmtPurcQty;
                    if (info.RetailRate == 0)
                    {
                        retail.RetailRate = 1;
                    }
                    else
                    {
                        retail.RetailRate = info.RetailRate;
                    }
                    if (info.SaleRetail)
                    {
                        retail.SaleNumRetail = info.SaleNum;
                    }
                    else
                    {
                        retail.SaleNum = info.SaleNum;
                    }

                    retailList.Add(retail);
                    goodCodeList.Add(info.GoodCode);

                }
                else
                {
                    for (int i = 0; i < retailList.Count; i++)
                    {
                        if (retailList[i].GoodCode == info.GoodCode)
                        {
                            if (info.SaleRetail)
                            {
                                retailList[i].SaleNumRetail += info.SaleNum;
                            }
                            else
                            {
                                retailList[i].SaleNum += info.SaleNum;
                            }
                        }
                    }
                }
            }
            List<JXC_Trd_SaleList> listTodaySpeicalDrgSaleList = new List<JXC_Trd_SaleList>();
            List<JXC_Trd_RtnInMain> listTodaySpeicalDrgRtnInMain = new List<JXC_Trd_RtnInMain>();
            List<JXC_Trd_RtnInList> listTodaySpeicalDrgRtnInList = new List<JXC_Trd_RtnInList>();
            //当天购物信息
            listTodaySpeicalDrgSaleList = bll.GetTodaySale(txtIDNum.Text.Trim(), 0);
            //当天退货信息
            List<JXC_Trd_SaleList> listTodayRtnSaleListBySpeicalDrg = new List<JXC_Trd_SaleList>();
            List<JXC_Trd_RtnInMain> listTodaySpeicalDrgRtnInMain2 = new List<JXC_Trd_RtnInMain>();
            List<JXC_Trd_RtnInList> listTodaySpeicalDrgRtnInList2 = new List<JXC_Trd_RtnInList>();
            listTodayRtnSaleListBySpeicalDrg = bll.GetTodaySale(txtIDNum.Text.Trim(), 1);
            int saleGoodNum = 0;//特殊药品数量
            int todayBuyGoodNumRetail = 0;//今天已购特殊药品数量（零售）
            int rtnGoodNumBySpecialDrg = 0;//退回特殊药品数量；
            int rtnGoodNumBySpecialDrg2 = 0;//退回特殊药品数量；
            for (int i = 0; i < retailList.Count; i++)
            {
                JXC_Trd_SaleList listSale = new JXC_Trd_SaleList();
                saleGoodNum = 0;
                todayBuyGoodNumRetail = 0;
                rtnGoodNumBySpecialDrg = 0;
                rtnGoodNumBySpecialDrg2 = 0;//退回特殊药品数量；
                foreach (JXC_Trd_SaleList sale in listTodaySpeicalDrgSaleList)
                {
                    if (retailList[i].GoodCode == sale.GoodCode)
                    {
                        saleGoodNum += sale.Quantity;
                    }
                }
                foreach (JXC_Trd_SaleList sale2 in listTodayRtnSaleListBySpeicalDrg)
                {
                    if (retailList[i].GoodCode == sale2.GoodCode)
                    {
                        todayBuyGoodNumRetail += sale2.Quantity;
                    }
                }

                // As in the special-drug check, return headers are fetched per goods code and each
                // matching return row counts as 1.
                listTodaySpeicalDrgRtnInMain = bll.GetTodayRtnInMain(txtIDNum.Text);
                for (int j = 0; j < listTodaySpeicalDrgRtnInMain.Count; j++)
                {
                    listTodaySpeicalDrgRtnInList = bll.GetTodayRtnInList(listTodaySpeicalDrgRtnInMain[j].RtnNo, 0);
                    listTodaySpeicalDrgRtnInList2 = bll.GetTodayRtnInList(listTodaySpeicalDrgRtnInMain[j].RtnNo, 1);
                    for (int k = 0; k < listTodaySpeicalDrgRtnInList.Count; k++)
                    {
                        if (listTodaySpeicalDrgRtnInList[k].GoodCode == retailList[i].GoodCode)
                        {

                            rtnGoodNumBySpecialDrg += 1;

                        }
                    }
                    foreach (JXC_Trd_RtnInList rtnInListInfo in listTodaySpeicalDrgRtnInList2)
                    {
                        if (rtnInListInfo.GoodCode == retailList[i].GoodCode)
                        {
                            rtnGoodNumBySpecialDrg2 += 1;
                        }
                    }
                }
                int lmtQty = retailList[i].LmtPurcQty * retailList[i].RetailRate - saleGoodNum * retailList[i].RetailRate - retailList[i].SaleNum * retailList[i].RetailRate + rtnGoodNumBySpecialDrg * retailList[i].RetailRate - todayBuyGoodNumRetail - retailList[i].SaleNumRetail + rtnGoodNumBySpecialDrg2;
                if (retailList[i].LmtPurcQty != 0)
                {
                    if (retailList[i].LmtPurcQty * retailList[i].RetailRate < retailList[i].SaleNum * retailList[i].RetailRate + retailList[i].SaleNumRetail)
                    {
                        specialDrgList.Add(retailList[i].GoodName + "(" + retailList[i].GoodCode + ")" + "限购数量：" + Convert.ToString(retailList[i].LmtPurcQty * retailList[i].RetailRate) + "\r\n");
                    }
                    else if (lmtQty < 0)
                    {
                        specialDrgListByCardID.Add(retailList[i].GoodName + "(" + retailList[i].GoodCode + ")" + "\r\n");
                    }
                }
            }

            return specialDrgList.Count > 0 || specialDrgListByCardID.Count > 0;
        }

        /// <summary>
        /// Builds the warning text: a heading and lines for goods over the limit alone, then a
        /// heading and lines for goods over it with the same ID. The text is empty when both lists
        /// are empty.
        /// </summary>
        public string GetSpecialDrgMsg()
        {
            string msg = "";
            if (specialDrgList.Count > 0)
            {
                msg = "以下商品已经超过限购数量:\r\n";
                foreach (string str in specialDrgList)
                {
                    msg += str;
                }
            }
            if (specialDrgListByCardID.Count > 0)
            {
                msg += "以下同一商品同一身份证号购买特殊药品超过限购数量：\r\n";
                foreach (string str in specialDrgListByCardID)
                {
                    msg += str;
                }
            }
            return msg;
        }
        #region
        /// <summary>
        /// F10 and F11 are caught before the focused control sees them, so they work from any
        /// field; returning true stops further handling of the key.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F10)
            {
                lblYBSK_Click(null, null);
                return true;
            }
            if (keyData == Keys.F11)
            {
                btnMulitCurrency_Click(null, null);
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion
        /// <summary>
        /// Enter in txtCashier with no supervision codes moves straight to OK. Elsewhere, Enter
        /// sends Tab to move to the next control.
        /// </summary>
        private void control_KeyDown(Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Control control = sender as Control;
                if (control.Name.Equals("txtCashier") && listMon.Count == 0)//没有监管码的情况下直接点击回车 带出收银按钮
                {
                    this.btnOK.Select();
                }
                else
                {
                    SendKeys.Send("{tab}");
                }
            }
        }

        /// <summary>
        /// 医保刷卡事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblYBSK_Click(object sender, EventArgs e)
        {
            #region 读取医保卡号
            // For GXYB, the card is read through readic_1 into a 2000-character buffer and its
            // first 8 characters are kept as the card number. BindMain later strips the label
            // prefix, and this path always returns before the other client handling.
            if (GlobalConst.GetInstance().clientName == "GXYB")
            {
                StringBuilder retv = new StringBuilder(2000);
                string YBCard = string.Empty;
                try
                {
                    uint isuccess = Evsatra.Common.YBHisface.LzFace.readic_1(ref retv);

                    for (int i = 0; i < 8; i++)
                    {
                        YBCard += retv[i].ToString();
                    }
                    lblYBPerson.Visible = true;
                    lblYBPerson.Text = "医保卡号为:" + YBCard;
                }
                catch (Exception ex)
                {
                    ErrorHandler.LogError("Evsatra.Frm.Appsale", "获取医保帐号失败！", ex, true);
                }
                return;
            }
            #endregion

            #region
            // For the listed fixed-corp clients, each step below logs its own error and returns,
            // so later steps run only after the earlier ones succeed.
            if (GlobalSale.IsFixedCorp && (GlobalConst.GetInstance().clientName == "65000000" 
                || GlobalConst.GetInstance().clientName == "XJ" ||
                GlobalConst.GetInstance().clientName == "65320000" || GlobalConst.GetInstance().clientName == "XJNCYD"))  // 新疆地区刷医保卡
            {
                if (!GlobalSale.IsFixedCorp)
                {
                    CommonUtil.ShowInformation("只有定点药店才能使用医保卡！");
                }
                else
                {
                    try
                    {
                        // SGetInstance is called alone first, so a failure there is logged with
                        // its own message and stops the swipe before login.
                        YBUtility.SGetInstance();
                    }
                    catch (Exception ex)
                    {
                        ErrorHandler.LogError("Evsatra.Frm.AppSale", ex.Message, ex, true);
                        return;
                    }
                    try
                    {
                        // Login returns the business number that every later insurance call and
                        // the operation log use. On failure, the remembered-login flag of
                        // frmYBLogin is set to false.
                        businessNo = YBUtility.SGetInstance().Login(Evsatra.Common.SysCommon.Global.GetInstance().UserInfo.UserName, saleNo, true);
                    }
                    catch (Exception ex)
                    {
                        ErrorHandler.LogError("Evsatra.Frm.AppSale", "医保登录失败！\r\n" + ex.Message, ex, true);
                        frmYBLogin.GetInstance().IsRemeberLoginState = false;
                        return;
                    }

                    try
                    {
                        // ID, name, sex, age and nation are cleared before the read, so a failed
                        // read does not leave a previous card's details in them.
                        identyNo = "";
                        name = "";
                        sex = "";
                        age = "";
                        nation = "";
                        decimal ssAmount = YBUtility.SGetInstance().GetRemainAmount(Evsatra.Common.SysCommon.Global.GetInstance().UserInfo.UserName, saleNo, businessNo, ref ssNumber, ref identyNo, ref name, 
                            ref sex, ref age, ref nation, ref personIdentity);
                        lbYBRemainAmt.Text = ssAmount.ToString("f2");
                        lblYBPerson.Visible = true;
                        lblYBCard.Visible = true;
                        lblYBPerson.Text = string.Format("社保人姓名:{0} 性别:{1} 年龄:{2} 民族:{3}", name, sex, age, nation);
                        lblYBCard.Text = string.Format("身份证号:{0} 社保账号:{1}", identyNo, ssNumber);
                        // The card's ID number fills the buyer ID with type 1. regInfo is built
                        // only in checkout mode.
                        txtIDNum.Text = identyNo;
                        cbIDType.SelectedValueEX_Int = 1;
                        if (Flag != 1)
                        {
                            ReturnRegInfo(name, age, sex, identyNo);
                        }
                    }
                    catch (Exception ex)
                    {
                        ErrorHandler.LogError("Evsatra.Frm.AppSale", "读取医保卡失败！\r\n" + ex.Message, ex, true);
                        return;
                    }

                    #region
                    int count = 0;   //对照药品计数器
                    List<SaleInfo> repeatGoodList = new List<SaleInfo>();  //重复对照药品集合
                    List<ScreeningSaleInfo> ScreeningSaleInfos = new List<ScreeningSaleInfo>();
                    try
                    {
                        #region
                        // tempSaleList holds the same GoodType 0 SaleInfo objects as saleList.
                        // Lines whose code occurs more than once are collected with their
                        // quantities and removed. Those quantities are added to any remaining line
                        // with the same code, which changes the shared objects, before the upload.
                        List<SaleInfo> tempSaleList = new List<SaleInfo>();
                        foreach (var item in saleList)
                        {
                            if (item.GoodType == 0)
                            {
                                tempSaleList.Add(item);
                            }
                        }
                        //把重复的对照药品保留下来
                        foreach (SaleInfo item in tempSaleList)
                        {
                            foreach (var item2 in tempSaleList)
                            {
                                if (item.GoodCode == item2.GoodCode)
                                {
                                    count++;
                                }
                                if (count > 1)  //如果重复对照药品数大于1 重复对照药品集合添加该对象  
                                {
                                    repeatGoodList.Add(item);
                                    ScreeningSaleInfos.Add(new ScreeningSaleInfo() { GoodCode = item.GoodCode, SaleNum = item.SaleNum });
                                }
                            }
                            //每个药品比较完后清计数器
                            count = 0;
                        }

                        //清除重复对照药品对象集合中的对照药品对象 保留筛选过的数量为1的对照药品  一种药品只对照一次
                        foreach (var item in repeatGoodList)
                        {
                            tempSaleList.Remove(item);
                        }

                        foreach (SaleInfo info in tempSaleList)
                        {
                            foreach (var item in ScreeningSaleInfos)
                            {
                                if (info.GoodCode == item.GoodCode)
                                {
                                    info.SaleNum = info.SaleNum + item.SaleNum;
                                }
                            }
                        }
                        #endregion
                        //增加服务器时间设置
                        if (!string.IsNullOrEmpty(Global.GetInstance().StartTime.ToString()))
                        {
                            // The upload time is Global.StartTime when its text is not empty,
                            // otherwise the local clock.
                            DateTime startTime =Global.GetInstance().StartTime;
                            YBUtility.SGetInstance().UploadInformation(Evsatra.Common.SysCommon.Global.GetInstance().UserInfo.UserName, saleNo, businessNo, tempSaleList, startTime);
                        }
                        else
                        {
                            YBUtility.SGetInstance().UploadInformation(Evsatra.Common.SysCommon.Global.GetInstance().UserInfo.UserName, saleNo, businessNo, tempSaleList, DateTime.Now);
                        }
                    }
                    catch (Exception ex)
                    {
                        ErrorHandler.LogError("Evsatra.Frm.AppSale", "上传对照信息失败！\r\n" + ex.Message, ex, true);
                        return;
                    }
                    #endregion

                    if (GlobalSale.GetInstance().ISNeedNewSale) //true 重新打开单据子弹窗 需要医保注销 false 不重新打开 不需要医保信息注销界面 可同时操作
                    {
                        // With ISNeedNewSale set, the swipe logs off from insurance right after
                        // the upload and skips pre-settlement.
                        YBUtility.SGetInstance().LoginOff(Evsatra.Common.SysCommon.Global.GetInstance().UserInfo.UserName, this.saleNo, businessNo, true);//医保注销操作
                    }
                    else
                    {
                        txtCashier.Focus();
                        // A zero receivable also skips pre-settlement.
                        if (Convert.ToDecimal(this.lblReceivable.Text) != 0)
                        {
                            // Rebuilds CostDetailList from drug lines. A code already named in the
                            // joined DrugNo text adds its quantity to the existing entry. A new
                            // code takes the next cost number, but becomes an entry only when its
                            // goods record is type 0 and the line is an insured drug.
                            this.CostDetailList = new List<CostDetailEntity>();
                            int costNo = 0;
                            string strDrugNo = string.Empty;
                            foreach (SaleInfo saleInfo in this.saleList)
                            {
                                if (saleInfo.GoodType == 0)
                                {
                                    foreach (CostDetailEntity entityInfo in this.CostDetailList)
                                    {
                                        strDrugNo += entityInfo.DrugNo + ",";
                                    }
                                    if (!string.IsNullOrEmpty(strDrugNo))
                                    {
                                        strDrugNo = strDrugNo.Substring(0, strDrugNo.Length - 1);
                                    }
                                    if (!strDrugNo.Contains(saleInfo.GoodCode))
                                    {
                                        costNo += 1;
                                        JXC_Good_BaseInfo baseInfo = bll.GetModelGood(saleInfo.GoodCode);
                                        if (baseInfo.GoodType == 0 && saleInfo.IsYBDrug)
                                        {
                                            CostDetailEntity entity = new CostDetailEntity();
                                            entity.CostNo = costNo.ToString();
                                            entity.RcpNo = saleNo;
                                            entity.CostStartDate = DateTime.Now;
                                            entity.DrugNo = saleInfo.GoodCode;
                                            entity.DrugName = baseInfo.GoodName;
                                            entity.PrdctName = baseInfo.ProductName;
                                            entity.DoseType = baseInfo.DoesType;
                                            entity.Style = baseInfo.Style;
                                            entity.FactoryAddr = baseInfo.FactoryAddr;
                                            entity.Factory = baseInfo.Factory;
                                            entity.Price = saleInfo.SalePrice;
                                            entity.Count = saleInfo.SaleNum;
                                            entity.Amount = saleInfo.Allprice;
                                            entity.GoodType = saleInfo.GoodType;//区分中药饮片 药品
                                            entity.DrugType = saleInfo.DrugType;//剂型
                                            entity.ProjectCode = Global.GetInstance().ProjectCode;
                                            this.CostDetailList.Add(entity);
                                        }
                                    }
                                    else
                                    {
                                        foreach (CostDetailEntity entity in this.CostDetailList)
                                        {
                                            if (saleInfo.GoodCode == entity.DrugNo)
                                            {
                                                entity.Count += saleInfo.SaleNum;
                                            }
                                        }
                                    }
                                }
                            }
                            // With no insured drug, the swipe ends with a message and sbPay keeps
                            // its earlier value.
                            if (this.CostDetailList.Count == 0)
                            {
                                CommonUtil.ShowInformation("只有通过监管码或条形码添加的药品才能使用医保卡！");
                                return;
                            }
                            try
                            {
                                // This local money hides the field, so the field keeps the
                                // receivable read at Load. sbPay and perPay are set by reference.
                                var money = YBUtility.SGetInstance().CalcSaleDrugAmountY(Evsatra.Common.SysCommon.Global.GetInstance().UserInfo.UserName, this.saleNo, this.businessNo, ref sbPay, ref perPay,
                                       this.CostDetailList);
                                #region 计算个人支付部分
                                lblYBZF.Visible = true;
                                lblGRZF.Visible = true;
                                lblYBZF.Text = sbPay.ToString();//设置统筹支付
                                // The personal share and the cash are the receivable minus sbPay:
                                // 50.00 and 30.00 give 20.00. The cash edit fires
                                // txtCashier_TextChanged, and lblChange is then overwritten with
                                // the receivable minus both shares, which is 0.
                                lblGRZF.Text = (Convert.ToDecimal(lblReceivable.Text) - sbPay).ToString("f2");//设置个人支付
                                txtCashier.Text = (Convert.ToDecimal(lblReceivable.Text) - sbPay).ToString("f2");
                                lblChange.Text = Convert.ToString(Convert.ToDecimal(lblReceivable.Text) - (sbPay + Convert.ToDecimal(lblGRZF.Text)));
                                #endregion
                                // Warns when the balance shown is below sbPay.
                                if (Convert.ToDecimal(lbYBRemainAmt.Text) - sbPay < 0)
                                {
                                    Evsatra.Base.Utility.CommonUtil.ShowWarning("社保余额与社保支付不相等！");
                                }
                            }
                            catch (Exception ex)
                            {
                                ErrorHandler.LogError("Evsatra.Frm.AppSale", "门诊结算计算失败！\r\n" + ex.Message, ex, true);
                                return;
                            }
                        }
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// 是否启用医保
        /// </summary>
        private bool IsDisplayYB()
        {
            // Once set true, IsDisplay stays true for the life of the form.
            if (GlobalSale.IsFixedCorp && (GlobalConst.GetInstance().clientName == "65000000" 
                || GlobalConst.GetInstance().clientName == "XJ" || GlobalConst.GetInstance().clientName=="65320000" || GlobalConst.GetInstance().clientName == "XJNCYD"))  // 新疆地区
                IsDisplay = true;
            return IsDisplay;
        }

        /// <summary>
        /// 医保测试
        /// 新平衡问题处理：销售登记员登录、卡签到/医保员登录、医保卡签到/医保卡刷卡切记先业务签到；最后解绑多余药品可不调用业务签退
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btYBtemp_Click(object sender, EventArgs e)
        {
            // Sends a fixed sequence of six requests through SiInterface.BusinessHandle with a
            // fresh buffer each time and shows a message after each. Any exception is logged and
            // stops the sequence. The designer keeps this button hidden.
            StringBuilder retv = new StringBuilder();
            try
            {
                retv = new StringBuilder();
                SiInterface.BusinessHandle("9100^6606000215^02^^2015061714380866060002150001^0000^^1^", ref retv);

                CommonUtil.ShowInformation("签到成功！");
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.AppSale", "医保登录失败！\r\n" + ex.Message, ex, true);
                return;
            }

            try
            {                
                retv = new StringBuilder();
                SiInterface.BusinessHandle("2100^6606000215^02^0215-00000002-20150616440^2015061714380966060002150001^0000^^1^", ref retv);

                CommonUtil.ShowInformation("读卡成功！");
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.AppSale", "读取医保卡失败！\r\n" + ex.Message, ex, true);
                return;
            }

            try
            {
                retv = new StringBuilder();
                SiInterface.BusinessHandle("1300^6606000215^02^0215-00000002-20150616440^2015061714380966060002150001^0000^1|19000101000000|^1^", ref retv);

                CommonUtil.ShowInformation("下载成功！");
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.AppSale", "下载医保批量信息失败！\r\n" + ex.Message, ex, true);
                return;
            }

            try
            {
                retv = new StringBuilder();
                SiInterface.BusinessHandle("3300^6606000215^02^0215-00000002-20150616440^2015061714380966060002150001^0000^1|btyd|btyd|双黄连口服液|||||||20150617143809|||||^1^", ref retv);

                CommonUtil.ShowInformation("上传成功！");
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.AppSale", "上传对照信息失败！\r\n" + ex.Message, ex, true);
                return;
            }
            try
            {
                retv = new StringBuilder();
                SiInterface.BusinessHandle("2610^6606000215^02^0215-00000002-20150616440^2015061714380966060002150001^0000^20150617660600021501|||02|001|001|12||1|$|1|02|AAAA|20150617143809|btyd|000000|双黄连口服液|23|1|口服溶液剂|1/粒||1||||||||02||0||1|||^1^", ref retv);

                CommonUtil.ShowInformation("预结算成功！");
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.AppSale", "门诊结算计算失败！\r\n" + ex.Message, ex, true);
                return;
            }
            try
            {
                retv = new StringBuilder();
                SiInterface.BusinessHandle("2620^6606000215^02^0215-00000002-20150616440^2015061714380966060002150001^0000^20150617660600021501|20150617660600021501||02|001|001|12||1|$|1|02|AAAA|20150612150909|btyd|000000|双黄连口服液|1|1|口服溶液剂|1/粒||1||||||||02||0||1|||^1^", ref retv);

                CommonUtil.ShowInformation("结算成功！");

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.AppSale", "门诊结算计算失败！\r\n" + ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Builds payments from the cash box plus the numbered card rows of groupBox1, shows their
        /// total as cash, marks the sale as multi-payment and returns the rebuilt salePaylist.
        /// </summary>
        private List<JXC_Trd_SalePay> WFHInstallSaleList()
        {
            //调用该方法时会清空支付列表
            salePaylist.Clear();
            // A positive cash text adds one RMB entry; both branches record the typed cash.
            if (decimal.Parse(txtCashier.Text) > 0)//收取金额为0有写入数据
            {
                JXC_Trd_SalePay saleList = new JXC_Trd_SalePay();
                saleList.CardNo = "";
                saleList.OperID = Convert.ToInt32(casher.ID.HasValue ? casher.ID : 0);
                saleList.ExcRate = 0;
                if (decimal.Parse(txtCashier.Text) > Convert.ToDecimal(lblReceivable.Text))
                {
                    saleList.PayAmt = Convert.ToDecimal(txtCashier.Text);
                }
                else
                {
                    saleList.PayAmt = decimal.Parse(txtCashier.Text);
                }
                saleList.PayCode = "RMB";
                saleList.CashID = GlobalSale.GetInstance().CashRegisterNO.ToString();
                saleList.PayTime = CommonService.GetInstance().GetNow();
                saleList.IsCard = false;
                saleList.SaleNo = saleNo;
                salePaylist.Add(saleList);
            }
            //获取多方式数量
            for (int i = 1; i <= iCard; i++)
            {
                // Each row with a positive amount adds a card entry with that row's card number
                // and selected pay code. Rows whose controls are not found by name are skipped.
                string name = "numCard" + i.ToString();
                if (groupBox1.Controls[name] != null)
                {
                    if (groupBox1.Controls[name] is NumTextBox)
                    {
                        if (((NumTextBox)groupBox1.Controls[name]).Value > 0)
                        {
                            JXC_Trd_SalePay saleList = new JXC_Trd_SalePay();
                            saleList.CardNo = ((TextBoxEx)groupBox1.Controls["txtCardNo" + i.ToString()]).Text;
                            saleList.OperID = Convert.ToInt32(casher.ID.HasValue ? casher.ID : 0);
                            saleList.ExcRate = 0;
                            saleList.CashID = GlobalSale.GetInstance().CashRegisterNO.ToString();
                            saleList.PayAmt = ((NumTextBox)groupBox1.Controls[name]).Value;
                            saleList.PayCode = ((ComboBoxEx)groupBox1.Controls["cbbCard" + i.ToString()]).SelectedValue.ToString();
                            saleList.PayTime = CommonService.GetInstance().GetNow();
                            saleList.SaleNo = saleNo;
                            saleList.CashID = GlobalSale.GetInstance().CashRegisterNO.ToString();
                            saleList.IsCard = true;
                            salePaylist.Add(saleList);
                        }
                    }
                }
            }
            decimal total = 0;
            for (int j = 0; j < salePaylist.Count; j++)
            {
                total += salePaylist[j].PayAmt;
            }
            // The Tag keeps receivable minus rounding, and txtCashier.Tag keeps the old cash text
            // before cash becomes the entries' total. With receivable 50.46, rounding 0.46, cash
            // 20.00 and one card row of 30.00, the total is 50.00 and change is 0.
            lblReceivable.Tag = decimal.Parse(lblReceivable.Text.TrimEnd()) - decimal.Parse(lbMalingAmt.Text.TrimEnd());
            lblGRZF.Text = lblReceivable.Text;
            txtCashier.Tag = txtCashier.Text;
            //多方式支付实收返回
            txtCashier.Text = total.ToString();
            lblChange.Text = (total - decimal.Parse(lblReceivable.Tag.ToString())).ToString();
            //多方式支付判断条件
            isMultiCur = true;
            return salePaylist;
        }

        /// <summary>
        /// Adds one payment row unless that would pass MaxPayMode. Row n sits at 43 + n x 28, so
        /// row 2 is at 99, and its combo, card-number and amount boxes copy the first row's
        /// positions, sizes and fonts. Names end in the row number so the loops can find them.
        /// </summary>
        private void AddControl()
        {
            int width = 28;
            int top = 43;
            if (iCard + 1 > GlobalSale.GetInstance().MaxPayMode)
            {
                return;
            }
            iCard++;
            Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cb = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx();
            cb.Name = "cbbCard" + iCard.ToString();
            cb.Parent = groupBox1;
            cb.Top = top + iCard * width;
            cb.Left = cbbCard1.Left;
            cb.Width = cbbCard1.Width;
            cb.Height = cbbCard1.Height;
            cb.DataSource = getCardList();
            cb.DisplayMember = "Text";
            cb.ValueMember = "Value";
            cb.Font = cbbCard1.Font;
            if (cb.Items.Count > 0)
                cb.SelectedIndex = 0;
            groupBox1.Controls.Add(cb);

            Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txt = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx();
            txt.Name = "txtCardNo" + iCard.ToString();
            txt.Parent = groupBox1;
            txt.Top = cb.Top;
            txt.Left = txtCardNo1.Left;
            txt.Width = txtCardNo1.Width;
            txt.Height = txtCardNo1.Height;
            //修改字体与默认字体一致
            txt.Font = txtCardNo1.Font;
            groupBox1.Controls.Add(txt);

            Evsatra.Base.UserCrl.BaseCrl.NumTextBox num = new Evsatra.Base.UserCrl.BaseCrl.NumTextBox();
            num.Name = "numCard" + iCard.ToString();
            num.Parent = groupBox1;
            num.Top = cb.Top;
            num.Left = numCard1.Left;
            num.Width = numCard1.Width;
            num.Height = numCard1.Height;
            //修改字体与默认字体一致
            num.Font = numCard1.Font;
            num.CustomMaxIntegerLength = 9;
            num.CustomMaxDecimalLength = 2;
            num.CustomMinDecimalLength = 2;
            // The amount box's Tag names its combo, as the designer does for numCard1, and the box
            // gets the same Enter handling.
            num.Tag = cb.Name;
            num.Value = 0;
            num.KeyPress += new KeyPressEventHandler(numCard_KeyPress);
            groupBox1.Controls.Add(num);
        }

        /// <summary>
        /// On Enter, after the card-type check, b1 compares the total paid with the receivable and
        /// b2 compares it with the receivable minus rounding; a b2 of 0 shows change 0.00. With
        /// receivable 50.46 and rounding 0.46, paying 50.00 gives b1 -0.46 and b2 0, so change
        /// shows 0.00 and focus moves to OK.
        /// </summary>
        private void numCard_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.Equals('\r'))
            {
                if (checkCardType())
                {
                    decimal b1 = CalculateMoney() - Convert.ToDecimal(lblReceivable.Text);//找零=实收-应收
                    decimal b2 = CalculateMoney() - (Convert.ToDecimal(lblReceivable.Text) - Convert.ToDecimal(lbMalingAmt.Text));
                    if (b2 == 0)
                    {
                        lblChange.Text = b2.ToString("f2");
                    }
                    else
                    {
                        lblChange.Text = b1.ToString("f2");
                    }
                    // Still short: a new row is added only when Enter came from the last row and
                    // its amount is positive. Paying 30.00 against 50.46 leaves b1 at -20.46 and
                    // adds a row.
                    if ((b1 < 0) && b2 != 0)//如果实收未达到应收
                    {
                        //实收达到一定数量时增加新的支付方式
                        if (sender is NumTextBox)
                        {
                            if (((Control)(sender as NumTextBox)).Name.Equals("numCard" + iCard.ToString()))
                            {
                                NumTextBox num = (NumTextBox)sender;
                                if (num.Value > 0)
                                {
                                    AddControl();
                                }
                            }
                        }
                    }
                    else
                    {
                        this.btnOK.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Sums the cash text and every row amount, and stores the sum in _Receivables as a side
        /// effect, so each call updates Receivables.
        /// </summary>
        private decimal CalculateMoney()
        {
            decimal sum = decimal.Parse(txtCashier.Text);
            for (int i = 1; i <= iCard; i++)
            {
                string name = "numCard" + i.ToString();
                if (groupBox1.Controls[name] != null)
                {
                    if (groupBox1.Controls[name] is NumTextBox)
                    {
                        sum += ((NumTextBox)groupBox1.Controls[name]).Value;
                    }
                }
            }
            _Receivables = sum;
            return sum;
        }

        /// <summary>
        /// Every row with a positive amount needs a pay type beyond index 0. The first row without
        /// one gets a message and focus, and false is returned.
        /// </summary>
        private bool checkCardType()
        {
            for (int i = 1; i <= iCard; i++)
            {
                string numName = "numCard" + i.ToString();
                string cbName = "cbbCard" + i.ToString();
                if (groupBox1.Controls[numName] != null)
                {
                    if (groupBox1.Controls[numName] is NumTextBox)
                    {
                        if (((NumTextBox)groupBox1.Controls[numName]).Value > 0)
                        {
                            if (groupBox1.Controls[cbName] != null && groupBox1.Controls[cbName] is ComboBoxEx)
                            {
                                if (((ComboBoxEx)groupBox1.Controls[cbName]).SelectedIndex < 1)
                                {
                                    CommonUtil.ShowInformation("请选择付款方式！");
                                    ((ComboBoxEx)groupBox1.Controls[cbName]).Focus();
                                    return false;
                                }
                            }
                        }
                    }
                }
            }
            return true;
        }
    }
}
