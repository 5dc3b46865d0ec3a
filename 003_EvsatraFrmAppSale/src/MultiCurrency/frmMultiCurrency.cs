/*
 * Runs a modal checkout dialog that settles one sale across cash (numRMB), a growing list of card
 * payment rows and, optionally, a member balance. The constructor receives the sale amounts and
 * derives MalingAmt, the rounded amount to collect, from the global MalingType and MalingMethod
 * settings. A caller should set memModel before the form loads, because the Load handler reads it
 * to show or hide the member panel. Enter in the amount boxes recomputes tendered totals through
 * CalculateMoney, writes change to lblChange and enables btnOK only when the figures pass.
 * btnOK_Click revalidates through checkCardType and checkChange, builds SalePaylist, fills Change,
 * YHMoney, MalingTotal, Discount and IsMonBalance, and closes with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Evsatra.Common.SysCommon;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Busi.Entity;
using Evsatra.Base.Utility;
using Evsatra.Base.DBUtility;
namespace Evsatra.Frm.AppSale.MultiCurrency
{
    public partial class frmMultiCurrency : frmEdit
    {
        #region 字段区
        private const int HTop = 95;
        /// <summary>
        /// Copied into OperID of every payment record that InstallSaleList builds.
        /// </summary>
        private int CashierID = 0;//收银员ID
        /// <summary>
        /// Number of payment rows in pnlFill. Row i consists of the controls named cbbCard{i},
        /// txtCardNo{i} and numCard{i}. Every loop over rows runs from 1 to iCard and finds the
        /// controls by name, so this count must match the rows that exist. It starts at 1 for the
        /// designer row and only AddControl raises it.
        /// </summary>
        private int iCard = 1;//卡数目:
        /// <summary>
        /// 付款方式集合
        /// </summary>
        List<Evsatra.Busi.Entity.JXC_Trd_SalePay> salePaylist = new List<Evsatra.Busi.Entity.JXC_Trd_SalePay>();
        /// <summary>
        /// Set to numPaid.Value when OK is accepted.
        /// </summary>
        private decimal paidMoney = 0;
        /// <summary>
        /// Filled by InstallSaleList on OK with one record for cash, one for each card row with an
        /// amount, and one for the member balance. Records are appended; this class never clears
        /// the list.
        /// </summary>
        public List<Evsatra.Busi.Entity.JXC_Trd_SalePay> SalePaylist
        {
            get { return salePaylist; }
            set { salePaylist = value; }
        }

        /// <summary>
        /// 实付金额
        /// </summary>
        public decimal PaidMoney
        {
            get { return paidMoney; }
            set { paidMoney = value; }
        }

        /// <summary>
        /// 应收款项
        /// </summary>
        private decimal _Receivables = 0;
        /// <summary>
        /// Holds the latest total tendered as computed by CalculateMoney: cash plus all card rows
        /// plus the member amount when it is in use.
        /// </summary>
        public decimal Receivables
        {
            get { return _Receivables; }
            set { _Receivables = value; }
        }

        /// <summary>
        /// 找零金额
        /// </summary>
        private decimal _Change = 0;
        /// <summary>
        /// Set on OK to total tendered minus MalingAmt, or minus numPaid when numPaid is not above
        /// MalingAmt.
        /// </summary>
        public decimal Change
        {
            get { return _Change; }
            set { _Change = value; }
        }
        /// <summary>
        /// 员工福利优惠额
        /// </summary>
        private decimal _yhMoney = 0;
        /// <summary>
        /// Set on OK to original total (numSale) minus amount due (numPaid).
        /// </summary>
        public decimal YHMoney
        {
            get { return _yhMoney; }
            set { _yhMoney = value; }
        }
        private decimal _malingamt = 0;
        /// <summary>
        /// Amount to collect after rounding. Set in the constructor from allAmt and recomputed from
        /// numPaid in checkChange. With no rounding (MalingType 0 or -1) it equals the amount due.
        /// </summary>
        public decimal MalingAmt//实收
        {
            get { return _malingamt; }
            set { _malingamt = value; }
        }
        private decimal _malingtotal = 0;
        /// <summary>
        /// Set on OK by parsing the text of lbMalingAmt, so it carries whatever rounding difference
        /// the last recalculation displayed.
        /// </summary>
        public decimal MalingTotal//抹零
        {
            get { return _malingtotal; }
            set { _malingtotal = value; }
        }
        /// <summary>
        /// Member for this sale. It must be assigned before the form is shown: Load shows the
        /// member group only when this is non-null with ID &gt; 0, and checkChange checks the
        /// balance only under the same condition.
        /// </summary>
        public Evsatra.Busi.Entity.JXC_B_Member memModel { get; set; }
        private decimal _discount = 0.00M;
        /// <summary>
        /// Set on OK to the discount percentage in numFavorable, e.g. 80.00 for 80 %.
        /// </summary>
        public decimal Discount
        {
            get { return _discount; }
            set { _discount = value; }
        }
        //会员余额支付标志:
        public bool IsMonBalance = false;
        #endregion
        #region 方法区
        public frmMultiCurrency()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 多货币结帐窗口
        /// </summary>
        /// <param name="saleNo">销售单号</param>
        /// <param name="sbAmt">医保支付金额</param>
        /// <param name="CashierID">收银员号</param>
        public frmMultiCurrency(String saleNo, decimal allAmt, decimal sbAmt, int CashierID, bool IsDisplay)
            : this()
        {
            // Original total, amount due and self-pay all start at allAmt. The two Validating
            // handlers keep them in step afterwards.
            txtSaleNo.Text = saleNo;
            numSale.Value = allAmt;
            numPaid.Value = allAmt;
            numBySelf.Value = allAmt;
            numSBAmt.Value = sbAmt;
            this.CashierID = CashierID;
            // Hides the insurance label and amount when the caller passes IsDisplay false.
            // numSBAmt still holds sbAmt and still bounds the discount and the amount due.
            if (!IsDisplay)
            {
                labelBase6.Visible = false;
                numSBAmt.Visible = false;
            }
            // MalingType 0 or -1 means no rounding, so the amount to collect is the full amount
            // and the rounding label shows zero.
            if (Evsatra.Common.SysCommon.Global.GetInstance().MalingType == 0 || Evsatra.Common.SysCommon.Global.GetInstance().MalingType == -1)
            {
                MalingAmt = allAmt;
                lbMalingAmt.Text = "0.00";
            }
            else if (Evsatra.Common.SysCommon.Global.GetInstance().MalingType == 1)
            {

                // MalingType 1 rounds to whole units by splitting the decimal's text at the point.
                // If allAmt prints without a decimal point, only one part exists and MalingAmt and
                // the label keep their previous values.
                if (Evsatra.Common.SysCommon.Global.GetInstance().MalingMethod == 1)//四含五入
                {
                    if (allAmt != 0.00M)
                    {
                        
                        // Example: 12.34 splits into "12" and "34".
                        string[] s = allAmt.ToString().Split('.');
                        if (s.Count() > 1)
                        {
                            string aaa = s[1].Substring(0, 1);//截取第一位小数

                            // Example: 12.34 has first decimal digit 3, so it rounds down to 12.00
                            // and the label shows 0.34. For 12.56 the branch below gives 13.00 and
                            // the label shows -0.44.
                            if (Convert.ToDecimal(aaa) <= 4)//如果第一位小于等于4
                            {
                                s[1] = "00";
                                MalingAmt = Convert.ToDecimal(s[0] + "." + s[1]);
                                lbMalingAmt.Text = Convert.ToString(allAmt - MalingAmt);
                            }
                            else if (Convert.ToDecimal(aaa) >= 5)//如果第一位大于等于5
                            {
                                // Raises the integer part by one, so a first decimal digit of 5 or
                                // more rounds up to the next whole unit.
                                s[0] = Convert.ToString(Convert.ToInt32(s[0]) + 1);//整数位+1
                                s[1] = "00";
                                MalingAmt = Convert.ToDecimal(s[0] + "." + s[1]);
                                lbMalingAmt.Text = Convert.ToString(allAmt - MalingAmt);
                            }
                        }

                    }
                    else
                    {
                        MalingAmt = allAmt;
                    }
                }
                else if (Evsatra.Common.SysCommon.Global.GetInstance().MalingMethod == 2)//去尾
                {
                    if (allAmt != 0.00M)
                    {
                        
                        // Truncation to whole units. Example: 12.99 becomes 12.00 and the label
                        // shows 0.99.
                        string[] s = allAmt.ToString().Split('.');
                        if (s.Count() > 1)
                        {
                            s[1] = "00";
                            MalingAmt = Convert.ToDecimal(s[0] + "." + s[1]);
                            lbMalingAmt.Text = Convert.ToString(allAmt - MalingAmt);
                        }

                    }
                    else
                    {
                        MalingAmt = allAmt;
                    }
                }
                else if (Evsatra.Common.SysCommon.Global.GetInstance().MalingMethod == 3)//进位
                {
                    if (allAmt != 0.00M)
                    {
                        
                        // Rounding up to the next whole unit whenever any decimal part exists,
                        // even when it is zero. Example: 12.34 becomes 13.00 and the label shows
                        // -0.66.
                        string[] s = allAmt.ToString().Split('.');
                        if (s.Count() > 1)
                        {
                            s[0] = Convert.ToString(Convert.ToInt32(s[0]) + 1);
                            s[1] = "00";
                            MalingAmt = Convert.ToDecimal(s[0] + "." + s[1]);
                            lbMalingAmt.Text = Convert.ToString(allAmt - MalingAmt);
                        }

                    }
                    else
                    {
                        MalingAmt = allAmt;
                    }
                }
            }
            else if (Evsatra.Common.SysCommon.Global.GetInstance().MalingMethod == 1)//四含五入
            {
                if (allAmt != 0.00M)
                {
                    string[] s = allAmt.ToString().Split('.');
                    if (s.Count() > 1)
                    {
                        // Reads the second decimal digit. Example: 12.34 reads "4", so it rounds
                        // down to 12.30 and the label shows 0.04.
                        string aaa = s[1].Substring(1, 1);//截取第二位小数
                        if (Convert.ToDecimal(aaa) <= 4)//如果第二位小于等于4
                        {
                            s[1] = s[1].Substring(0, 1) + "0";
                            MalingAmt = Convert.ToDecimal(s[0] + "." + s[1]);
                            lbMalingAmt.Text = Convert.ToString(allAmt - MalingAmt);
                        }
                        else if (Convert.ToDecimal(aaa) >= 5)//如果第二位大于等于5
                        {
                            // A second digit of 5 or more bumps the first decimal digit. Example:
                            // 12.35 becomes 12.40. When that first digit is 9, it carries into the
                            // integer part instead: 12.95 becomes 13.00.
                            if (s[1].Substring(0, 1) != "9")
                            {
                                s[1] = Convert.ToString(Convert.ToInt32(s[1].Substring(0, 1)) + 1) + "0";
                                MalingAmt = Convert.ToDecimal(s[0] + "." + s[1]);
                                lbMalingAmt.Text = Convert.ToString(allAmt - MalingAmt);
                            }
                            else
                            {
                                s[1] = "00";
                                s[0] = Convert.ToString(Convert.ToInt32(s[0]) + 1);
                                MalingAmt = Convert.ToDecimal(s[0] + "." + s[1]);
                                lbMalingAmt.Text = Convert.ToString(allAmt - MalingAmt);
                            }
                        }
                    }
                }
                else
                {
                    MalingAmt = allAmt;
                }
            }
            else if (Evsatra.Common.SysCommon.Global.GetInstance().MalingMethod == 2)//去尾
            {
                if (allAmt != 0.00M)
                {
                    // Truncation to one decimal. Example: 12.37 becomes 12.30 and the label shows
                    // 0.07.
                    string[] s = allAmt.ToString().Split('.');
                    if (s.Count() > 1)
                    {
                        string aaa = s[1].Substring(0, 1);//截取第一位小数
                        s[1] = aaa + "0";
                        MalingAmt = Convert.ToDecimal(s[0] + "." + s[1]);
                        lbMalingAmt.Text = Convert.ToString(allAmt - MalingAmt);
                    }
                }
                else
                {
                    MalingAmt = allAmt;
                }
            }
            else if (Evsatra.Common.SysCommon.Global.GetInstance().MalingMethod == 3)//进位
            {
                if (allAmt != 0.00M)
                {
                    // Rounds up on the first decimal digit regardless of the second. Example:
                    // 12.34 becomes 12.40 and the label shows -0.06. 12.94 carries to 13.00.
                    string[] s = allAmt.ToString().Split('.');
                    if (s.Count() > 1)
                    {
                        string aaa = s[1].Substring(0, 1);//截取第一位小数
                        if (Convert.ToDecimal(aaa) != 9)
                        {
                            s[1] = Convert.ToString(Convert.ToInt32(aaa) + 1) + "0";
                            MalingAmt = Convert.ToDecimal(s[0] + "." + s[1]);
                            lbMalingAmt.Text = Convert.ToString(allAmt - MalingAmt);
                        }
                        else
                        {
                            s[1] = "00";
                            s[0] = Convert.ToString(Convert.ToInt32(s[0]) + 1);
                            MalingAmt = Convert.ToDecimal(s[0] + "." + s[1]);
                            lbMalingAmt.Text = Convert.ToString(allAmt - MalingAmt);
                        }
                    }
                }
                else
                {
                    MalingAmt = allAmt;
                }
            }
        }
        /// <summary>
        /// 窗口加载事件
        /// </summary>
        private void FrmMultiCurrency_Load(object sender, EventArgs e)
        {
            // Applies the shared edit-form styling first, then loads the card payment types into
            // the first row's combo.
            StyleSet.SetfrmEdit(this);
            cbbCard1.DataSource = getCardList();
            cbbCard1.DisplayMember = "Text";
            cbbCard1.ValueMember = "Value";
            //根据系统参数，是否可以编辑价格和折扣:
            if (GlobalSale.GetInstance().IsEditSettlementWay)
            {
                numFavorable.ReadOnly = false;
                numPaid.ReadOnly = false;
            }
            else
            {
                numFavorable.ReadOnly = true;
                numPaid.ReadOnly = true;
            }
            //会员
            if (memModel != null && memModel.ID > 0)
            {
                gbMem.Visible = true;
                lblMemID.ForeColor = Color.Red;
                lblMemName.ForeColor = Color.Red;
                lblCardNo.ForeColor = Color.Red;
                lblTotalAmt.ForeColor = Color.Red;
                lblMemID.Text = memModel.ID.ToString();
                lblMemName.Text = memModel.Name;
                lblCardNo.Text = memModel.CardNo;
                lblTotalAmt.Text = memModel.MonBalance.ToString();
                pnlTop.Height = 234;
                this.Height = 473;
            }
            else
            {
                gbMem.Visible = false;
                pnlTop.Height = 117;
                this.Height = 349;
            }


            //获取TextBoxEx控件，判断是否可用
            foreach (Control con in pnlTop.Controls)
            {
                if (con is TextBoxEx)
                {
                    TextBoxEx tb = (TextBoxEx)con;
                    if (!tb.Enabled)
                    {
                        StyleSet.setTextBoxEnabled(false, tb);
                    }
                }
            }
            foreach (Control con in pnlFill.Controls)
            {
                if (con is TextBoxEx)
                {
                    TextBoxEx tb = (TextBoxEx)con;
                    if (!tb.Enabled)
                    {
                        StyleSet.setTextBoxEnabled(false, tb);
                    }
                }
            }

            // Focus starts on the first payment-type combo.
            CommonUtil.SetControlFocus(cbbCard1);
        }

        /// <summary>
        /// KeyPreview is on, so this handler sees keys before the focused control does.
        /// </summary>
        private void FrmMultiCurrency_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter re-runs checkChange, which may enable and focus btnOK. It then moves focus on
            // with Tab, unless btnOK already has focus, so a second Enter presses OK.
            if (e.KeyChar.Equals('\r'))
            {
                checkChange();
                if (!btnOK.Focused)
                {
                    SendKeys.Send("{tab}");
                }
            }
            else if (e.KeyChar == '+')
            {
                // '+' toggles member-balance use, which triggers cbUseMem_CheckedChanged. The key
                // is not marked handled, so the focused control still receives it.
                if (cbUseMem.Checked)
                {
                    cbUseMem.Checked = false;
                }
                else
                {
                    cbUseMem.Checked = true;
                }
            }
        }


        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // F11 jumps to the cash amount box. Returning true consumes the key so no control
            // processes it.
            if (keyData == Keys.F11)
            {
                CommonUtil.SetControlFocus(this.numRMB);
                return true;
            }
            else
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
        }

        #region 验证
        /// <summary>
        /// 打折比例重新计算:
        /// </summary>
        private void numFavorable_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            //打折后的额度不能大于医保金额:
            decimal ZJE = numSale.Value * numFavorable.Value / 100;
            // Rejects a discount that would push the amount due below the insurance payment.
            // Example: sale 200, insurance 50, 20 % gives 40, which is less than 50, so the
            // warning names 25.00 % as the minimum and Cancel keeps focus in the box.
            if (ZJE < numSBAmt.Value)
            {
                e.Cancel = true;
                CommonUtil.ShowWarning(string.Format("打折比例不能小于{0}%(由社保金额算出)", (numSBAmt.Value / numSale.Value * 100).ToString("f2")));
            }
            else
            {
                //计算应收金额:
                numPaid.Value = numSale.Value * numFavorable.Value / 100;
            }
        }


        /// <summary>
        /// 应收金额
        /// </summary>
        private void numPaid_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            //应收金额不能小于医保支付金额:
            if (numPaid.Value < numSBAmt.Value)
            {
                // Cancel keeps focus in numPaid until the amount due is at least the insurance
                // amount.
                e.Cancel = true;
                CommonUtil.ShowWarning("应收金额不能小于社保金额！");
            }
            else
            {
                //计算折扣率:
                if (numSale.Value == 0)
                {
                    // With a zero original total, the percentage cannot be derived, so it is set
                    // to 100.
                    numFavorable.Value = 100;
                }
                else
                {
                    // Back-computes the discount from the amount due. Example: sale 200 and due
                    // 150 give 75.
                    numFavorable.Value = numPaid.Value / numSale.Value * 100;
                }
                //计算自费:
                numBySelf.Value = numSale.Value - numSBAmt.Value;
            }
        }

        /// <summary>
        /// 判断付款方式真:
        /// </summary>
        /// <returns></returns>
        private bool checkCardType()
        {
            //如果付款方式金额大于零则付款方式必须选择:
            for (int i = 1; i <= iCard; i++)
            {
                // Rows are found by name because AddControl creates them at run time. A row
                // missing from pnlFill is skipped.
                string key = "numCard" + i.ToString();
                string key1 = "cbbCard" + i.ToString();
                if (pnlFill.Controls[key] != null)
                {
                    if (pnlFill.Controls[key] is NumTextBox)
                    {
                        if ((pnlFill.Controls[key] as NumTextBox).Value > 0)
                        {
                            if (pnlFill.Controls[key1] != null)
                            {
                                if (pnlFill.Controls[key1] is ComboBoxEx)
                                {
                                    // Index 0 counts as no payment type chosen. AddControl
                                    // preselects index 0, so every row with an amount needs an
                                    // explicit choice. The first offending combo gets focus and
                                    // the check stops there.
                                    if ((pnlFill.Controls[key1] as ComboBoxEx).SelectedIndex < 1)
                                    {
                                        CommonUtil.ShowInformation("请选择付款方式！");
                                        (pnlFill.Controls[key1] as ComboBoxEx).Focus();
                                        return false;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// 检查实收金额计算方式
        /// </summary>
        private bool checkChange()//回车计算后进行判断            
        {
            // Running change figure. Positive means change due; negative means shortfall.
            decimal YGExchangeAmt = 0;//余额:用于会员余额抵扣计算

            YGExchangeAmt = 0;
            //覆盖金额计算方法
            if (numRMB.Value > numPaid.Value && numRMB.Value > MalingAmt)
            {
                YGExchangeAmt = CalculateMoney() - MalingAmt;
            }
            else if ((numRMB.Value >= numPaid.Value && numRMB.Value <= MalingAmt) || (numRMB.Value <= numPaid.Value && numRMB.Value >= MalingAmt))
            {
                YGExchangeAmt = 0.00M;
            }
            else if (numRMB.Value < MalingAmt && numRMB.Value < numPaid.Value)
            {
                if (numPaid.Value >= MalingAmt)
                {
                    YGExchangeAmt = numRMB.Value - MalingAmt;
                }
                else
                {
                    YGExchangeAmt = numRMB.Value - numPaid.Value;
                }
            }
            // Non-cash part of the payment: card rows plus the member amount when it is in use.
            decimal a = CalculateMoney() - numRMB.Value;


            decimal MonNum = numUsedMon.Value;//会员余额

            // This figure uses the MalingAmt from before the recompute below, and the branches
            // after the recompute may replace it.
            lblChange.Text = YGExchangeAmt.ToString("f2");




            //判断实收金额和抹零金额
            if (Evsatra.Common.SysCommon.Global.GetInstance().MalingType == 0 || Evsatra.Common.SysCommon.Global.GetInstance().MalingType == -1)
            {
                MalingAmt = numPaid.Value;
                lbMalingAmt.Text = "0.00";
            }
            else if (Evsatra.Common.SysCommon.Global.GetInstance().MalingType == 1)//抹零:
            {
                if (Evsatra.Common.SysCommon.Global.GetInstance().MalingMethod == 1)//四含五入
                {
                    if (numPaid.Value != 0.00M)
                    {
                        string[] s = numPaid.Value.ToString().Split('.');
                        if (s.Count() > 1)
                        {
                            string aaa = s[1].Substring(0, 1);//截取第一位小数
                            if (Convert.ToDecimal(aaa) <= 4)//如果第一位小于等于4
                            {
                                s[1] = "00";
                                MalingAmt = Convert.ToDecimal(s[0] + "." + s[1]);
                                lbMalingAmt.Text = Convert.ToString(numPaid.Value - MalingAmt);
                            }
                            else if (Convert.ToDecimal(aaa) >= 5)//如果第一位大于等于5
                            {
                                s[0] = Convert.ToString(Convert.ToInt32(s[0]) + 1);//整数位+1
                                s[1] = "00";
                                MalingAmt = Convert.ToDecimal(s[0] + "." + s[1]);
                                lbMalingAmt.Text = Convert.ToString(numPaid.Value - MalingAmt);
                            }
                        }



                    }
                    else
                    {
                        MalingAmt = numPaid.Value;
                    }
                }
                else if (Evsatra.Common.SysCommon.Global.GetInstance().MalingMethod == 2)//去尾
                {
                    if (numPaid.Value != 0.00M)
                    {
                        string[] s = numPaid.Value.ToString().Split('.');
                        if (s.Count() > 1)
                        {
                            s[1] = "00";
                            MalingAmt = Convert.ToDecimal(s[0] + "." + s[1]);
                            lbMalingAmt.Text = Convert.ToString(numPaid.Value - MalingAmt);
                        }
                    }
                    else
                    {
                        MalingAmt = numPaid.Value;
                    }
                }
                else if (Evsatra.Common.SysCommon.Global.GetInstance().MalingMethod == 3)//进位
                {
                    if (numPaid.Value != 0.00M)
                    {
                        string[] s = numPaid.Value.ToString().Split('.');
                        if (s.Count() > 1)
                        {
                            s[0] = Convert.ToString(Convert.ToInt32(s[0]) + 1);
                            s[1] = "00";
                            MalingAmt = Convert.ToDecimal(s[0] + "." + s[1]);
                            lbMalingAmt.Text = Convert.ToString(numPaid.Value - MalingAmt);
                        }
                    }
                    else
                    {
                        MalingAmt = numPaid.Value;
                    }
                }
            }
            else if (Evsatra.Common.SysCommon.Global.GetInstance().MalingMethod == 1)//四含五入
            {
                if (numPaid.Value != 0.00M)
                {
                    string[] s = numPaid.Value.ToString().Split('.');
                    if (s.Count() > 1)
                    {
                        string aaa = s[1].Substring(1, 1);//截取第二位小数
                        if (Convert.ToDecimal(aaa) <= 4)//如果第二位小于等于4
                        {
                            s[1] = s[1].Substring(0, 1) + "0";
                            MalingAmt = Convert.ToDecimal(s[0] + "." + s[1]);
                            lbMalingAmt.Text = Convert.ToString(numPaid.Value - MalingAmt);
                        }
                        else if (Convert.ToDecimal(aaa) >= 5)//如果第二位大于等于5
                        {
                            if (s[1].Substring(0, 1) != "9")
                            {
                                s[1] = Convert.ToString(Convert.ToDecimal(s[1].Substring(0, 1)) + 1) + "0";
                                MalingAmt = Convert.ToDecimal(s[0] + "." + s[1]);
                                lbMalingAmt.Text = Convert.ToString(numPaid.Value - MalingAmt);
                            }
                            else
                            {
                                s[1] = "00";
                                s[0] = Convert.ToString(Convert.ToInt32(s[0]) + 1);
                                MalingAmt = Convert.ToDecimal(s[0] + "." + s[1]);
                                lbMalingAmt.Text = Convert.ToString(numPaid.Value - MalingAmt);
                            }
                        }
                    }
                }
                else
                {
                    MalingAmt = numPaid.Value;
                }
            }
            else if (Evsatra.Common.SysCommon.Global.GetInstance().MalingMethod == 2)//去尾
            {
                if (numPaid.Value != 0.00M)
                {
                    string[] s = numPaid.Value.ToString().Split('.');
                    if (s.Count() > 1)
                    {
                        string aaa = s[1].Substring(0, 1);//截取第一位小数
                        s[1] = aaa + "0";
                        MalingAmt = Convert.ToDecimal(s[0] + "." + s[1]);
                        lbMalingAmt.Text = Convert.ToString(numPaid.Value - MalingAmt);
                    }
                }
                else
                {
                    MalingAmt = numPaid.Value;
                }
            }
            else if (Evsatra.Common.SysCommon.Global.GetInstance().MalingMethod == 3)//进位
            {
                if (numPaid.Value != 0.00M)
                {
                    string[] s = numPaid.Value.ToString().Split('.');
                    if (s.Count() > 1)
                    {
                        string aaa = s[1].Substring(0, 1);//截取第一位小数
                        if (Convert.ToDecimal(aaa) != 9)
                        {
                            s[1] = Convert.ToString(Convert.ToInt32(aaa) + 1) + "0";
                            MalingAmt = Convert.ToDecimal(s[0] + "." + s[1]);
                            lbMalingAmt.Text = Convert.ToString(numPaid.Value - MalingAmt);
                        }
                        else
                        {
                            s[1] = "00";
                            s[0] = Convert.ToString(Convert.ToInt32(s[0]) + 1);
                            MalingAmt = Convert.ToDecimal(s[0] + "." + s[1]);
                            lbMalingAmt.Text = Convert.ToString(numPaid.Value - MalingAmt);
                        }
                    }
                }
                else
                {
                    MalingAmt = numPaid.Value;
                }
            }


            // Cash plus at least the first card row: change is the total tendered minus numPaid,
            // with no rounding applied.
            if (numRMB.Value > 0 && numCard1.Value > 0)
            {
                YGExchangeAmt = CalculateMoney() - numPaid.Value;
                lblChange.Text = Convert.ToString(YGExchangeAmt);
            }
            else if (numRMB.Value > 0)
            {
                // Cash only: numRMB_TextChanged redisplays change and rounding against the new
                // MalingAmt.
                numRMB_TextChanged(null, null);
            }
            else if (numCard1.Value > 0)
            {
                YGExchangeAmt = CalculateMoney() - numPaid.Value;
                // First card row only: numCard_TextChanged sets the displayed change to numCard1
                // minus numPaid and zeroes the rounding label. YGExchangeAmt still holds the full
                // total minus numPaid for the tests below.
                numCard_TextChanged(null, null);
            }
            else if (numUsedMon.Value > 0)
            {
                YGExchangeAmt = CalculateMoney() - numPaid.Value;
                lblChange.Text = Convert.ToString(YGExchangeAmt);
            }
            //如果会员卡有余额,则会员卡支付
            if (memModel != null && memModel.ID > 0 && numUsedMon.Value > 0)
            {
                //如果会员卡余额小于本次余额抵扣金额则不允许结算
                if (numUsedMon.Value > Convert.ToDecimal(lblTotalAmt.Text.Trim()))
                {
                    btnOK.Enabled = false;
                    CommonUtil.ShowWarning("会员卡支付金额不得大于会员卡充值余额");
                    return false;
                }
            }
            // Each outcome sets btnOK.Enabled, and the return value tells btnOK_Click whether to
            // proceed. The tests are ordered: non-cash above the amount due is refused first.
            if (a > numPaid.Value)//如果卡类支付大于应付金额
            {
                btnOK.Enabled = false;
                CommonUtil.ShowWarning("卡类支付金额不得大于实收金额");
                return false;
            }
            else if (a == numPaid.Value && numRMB.Value > 0)//如果卡类支付等于应付金额
            {
                btnOK.Enabled = false;
                CommonUtil.ShowWarning("卡类支付金额已等于应付金额");
                return false;
            }

            else if (YGExchangeAmt >= 0 && YGExchangeAmt < 100)
            {
                btnOK.Enabled = true;
                btnOK.Focus();
                return true;
            }
            else if (YGExchangeAmt >= 100)
            {
                // Change of 100 or more is refused and focus moves to Cancel.
                btnCancle.Focus();
                btnOK.Enabled = false;
                CommonUtil.ShowWarning("找零金额不得大于100");
                return false;
            }
            else if (cbUseMem.Checked)
            {
                if (CalculateHY())
                {
                    return true;
                }
                else
                {
                    btnOK.Enabled = false;
                    return false;
                }
            }
            else
            {
                btnOK.Enabled = false;
                return false;
            }
        }
        #endregion
        #region private
        /// <summary>
        /// 获取付款方式信息集合
        /// </summary>
        /// <returns></returns>
        private List<Evsatra.Base.UserCrl.BaseCrl.ComboBoxItem> getCardList()
        {
            // Requests payment types flagged IsCard = 1. If the lookup throws, the error is logged
            // and the empty list is returned, so the combo shows no items.
            List<Evsatra.Base.UserCrl.BaseCrl.ComboBoxItem> listItem = new List<Evsatra.Base.UserCrl.BaseCrl.ComboBoxItem>();
            string[][] NvpForWhere = new string[1][];
            NvpForWhere[0] = new string[2];
            NvpForWhere[0][0] = "IsCard";
            NvpForWhere[0][1] = "1";
            try
            {
                listItem = new ComboBoxItemService().GetCambistList(0, NvpForWhere);
            }
            catch (Exception ex)//获取发生异常则返回false的状态
            {
                ErrorHandler.LogError("FrmMultiCurrency", "添加卡类型失败！", ex, true);
            }

            return listItem;
        }
        #region "控件克隆"
        /// <summary>
        /// 添加控件
        /// </summary>
        private void AddControl()//自动添加文本框
        {
            // Row i sits at Top = 43 + 28·i. This matches the designer row 1 at 71, and row 2
            // lands at 99.
            int topSpace = 28;
            int DefaultTop = 43;
            // Adding stops once iCard reaches the global MaxPayMode, and the call then does
            // nothing.
            if ((iCard + 1) > GlobalSale.GetInstance().MaxPayMode)
            { }
            else
            {
                iCard++;

                ComboBoxEx cbb1 = new ComboBoxEx();
                // The numbered names must follow the cbbCard/txtCardNo/numCard pattern, because
                // CalculateMoney, checkCardType, InstallSaleList and btnOK_Click find rows only by
                // these names.
                cbb1.Name = "cbbCard" + iCard.ToString();
                cbb1.Parent = pnlFill;
                cbb1.Top = DefaultTop + (iCard * topSpace);
                cbb1.Left = cbbCard1.Left;
                cbb1.Width = cbbCard1.Width;
                cbb1.Height = cbbCard1.Height;
                // Each new combo gets its own list from a fresh lookup and is preselected to index
                // 0.
                cbb1.DataSource = getCardList();
                cbb1.DisplayMember = "Text";
                cbb1.ValueMember = "Value";
                cbb1.Font = cbbCard1.Font;
                if (cbb1.Items.Count > 0)
                {
                    cbb1.SelectedIndex = 0;
                }
                pnlFill.Controls.Add(cbb1);


                TextBoxEx textBoxBase1 = new TextBoxEx();
                textBoxBase1.Name = "txtCardNo" + iCard.ToString();
                textBoxBase1.Parent = pnlFill;
                textBoxBase1.Top = cbb1.Top;
                textBoxBase1.Left = txtCardNo1.Left;
                textBoxBase1.Width = txtCardNo1.Width;
                textBoxBase1.Height = txtCardNo1.Height;
                textBoxBase1.Font = txtCardNo1.Font;
                pnlFill.Controls.Add(textBoxBase1);


                NumTextBox numTxt = new NumTextBox();
                numTxt.Name = "numCard" + iCard.ToString();
                numTxt.Parent = pnlFill;
                numTxt.Top = cbb1.Top;
                numTxt.Left = numCard1.Left;
                numTxt.Width = numCard1.Width;
                numTxt.Height = numCard1.Height;
                numTxt.Font = numCard1.Font;
                numTxt.CustomMaxDecimalLength = 2;
                numTxt.CustomMinDecimalLength = 2;
                numTxt.CustomMaxIntegerLength = 9;
                // Tag holds the partner combo's name, as the designer does for numCard1. Only the
                // Enter handler is attached to the new box.
                numTxt.Tag = cbb1.Name;
                numTxt.Value = 0.00M;
                numTxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(numCard_KeyPress);
                pnlFill.Controls.Add(numTxt);


                // Grows the form by one row height so the new row stays visible.
                this.Height = this.Height + topSpace;
            }
        }
        #endregion
        #region 会员卡模块
        #region 点击余额支付复选框
        /// <summary>
        /// Measures the total tendered, member amount included, against MalingAmt, shows the
        /// difference as change, and reports whether it covers the amount. Example: total 12.00
        /// against MalingAmt 12.00 shows 0.00 and returns true.
        /// </summary>
        private bool CalculateHY()
        {
            decimal be = 0;
            be = CalculateMoney();
            decimal af = 0;
            af = be - MalingAmt;
            lblChange.Text = af.ToString("f2");
            if (af >= 0)
            {
                return true;
            }
            else
            {
                return false;
            }

        }
        #endregion
        #region 付款方式支付金额回车事件
        /// <summary>
        /// 付款方式回车后自动添加文本框
        /// </summary>
        private void numCard_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in any card amount box. When the member balance is in use, only CalculateHY
            // decides whether OK is enabled.
            if (e.KeyChar.Equals('\r'))//回车事件
            {
                if (cbUseMem.Checked)//如果选中会员卡余额
                {
                    if (CalculateHY())
                    {
                        btnOK.Enabled = true;
                        btnOK.Focus();
                    }

                }
                else
                {
                    // Without the member balance, change is measured against numPaid rather than
                    // MalingAmt. a is the non-cash part.
                    decimal YGExchangeAmt = CalculateMoney() - numPaid.Value;
                    decimal a = CalculateMoney() - numRMB.Value;
                    lblChange.Text = YGExchangeAmt.ToString("f2");
                    if (YGExchangeAmt < 0)//如果回车后找零金额小于0
                    {

                        if (sender is NumTextBox)
                        {
                            // Only the last row may add a new one, and only when it holds an
                            // amount. Example: due 100 and card 60 give -40, so row 2 appears and
                            // OK is disabled until the total is covered.
                            if ((sender as NumTextBox).Name.Equals("numCard" + iCard.ToString()))
                            {
                                NumTextBox num = (NumTextBox)sender;
                                if (num.Value > 0)
                                {
                                    btnOK.Enabled = false;
                                    AddControl();//调用添加付款方式方法
                                }
                            }
                        }
                    }
                    else if ((numPaid.Value < MalingAmt) || (numPaid.Value == MalingAmt))
                    {
                        if (YGExchangeAmt >= 0 && YGExchangeAmt < 100 && a <= numPaid.Value)
                        {
                            if (a == numPaid.Value && numRMB.Value > 0)
                            {
                                btnOK.Enabled = false;
                            }
                            else
                            {
                                btnOK.Enabled = true;
                                btnOK.Focus();
                            }
                        }
                    }
                    else if (numPaid.Value > MalingAmt)
                    {
                        // Amount due above the rounded amount: same rule, but non-cash is bounded
                        // by MalingAmt.
                        if (YGExchangeAmt >= 0 && YGExchangeAmt < 100 && a <= MalingAmt)
                        {
                            if (a == numPaid.Value && numRMB.Value > 0)
                            {
                                btnOK.Enabled = false;
                            }
                            else
                            {
                                btnOK.Enabled = true;
                                btnOK.Focus();
                            }
                        }
                    }

                }

            }

        }

        /// <summary>
        /// 计算实收
        /// </summary>
        private decimal CalculateMoney()
        {
            // Sums cash, every card row found by name, and the member amount only while cbUseMem
            // is checked. It also stores the sum in _Receivables as a side effect.
            decimal ResultNum = numRMB.Value;//RMB方式支付金额
            for (int i = 1; i <= iCard; i++)
            {
                string key = "numCard" + i.ToString();
                if (pnlFill.Controls[key] != null)
                {
                    if (pnlFill.Controls[key] is NumTextBox)
                    {
                        ResultNum = ResultNum + (pnlFill.Controls[key] as NumTextBox).Value;//循环获取所有付款方式支付
                    }
                }
            }
            if (cbUseMem.Checked && numUsedMon.Value > 0)//会员卡支付
            {
                ResultNum = ResultNum + numUsedMon.Value;
            }
            _Receivables = ResultNum; //将文本框值赋给窗口参数
            return ResultNum;
        }
        #endregion
        #endregion
        /// <summary>
        /// 将付款方式相关信息加入付款方式集合
        /// </summary>
        private void InstallSaleList()
        {

            // Cash record. When cash exceeds both the due and the rounded amount, only MalingAmt
            // is recorded, so the change is not part of the recorded payment. Example: cash 20
            // with MalingAmt 12.00 records 12.00. Otherwise the cash entered is recorded.
            if (numRMB.Value > 0.00M)//如果人民币支付金额大于0
            {
                Evsatra.Busi.Entity.JXC_Trd_SalePay salePayInfo = new Evsatra.Busi.Entity.JXC_Trd_SalePay();
                salePayInfo.CardNo = "";
                salePayInfo.OperID = CashierID;
                salePayInfo.ExcRate = 0.00M;
                if (numRMB.Value > numPaid.Value && numRMB.Value > MalingAmt)
                {
                    salePayInfo.PayAmt = MalingAmt;
                }
                else if ((numRMB.Value >= numPaid.Value && numRMB.Value <= MalingAmt) || (numRMB.Value <= numPaid.Value && numRMB.Value >= MalingAmt) || MalingAmt == numPaid.Value)
                {
                    salePayInfo.PayAmt = numRMB.Value;
                }
                else
                {
                    salePayInfo.PayAmt = numRMB.Value;
                }
                salePayInfo.PayCode = "RMB";
                salePayInfo.CashID = GlobalSale.GetInstance().CashRegisterNO.ToString();
                salePayInfo.PayTime = CommonService.GetInstance().GetNow();
                salePayInfo.IsCard = false;
                salePayInfo.SaleNo = txtSaleNo.Text;

                salePaylist.Add(salePayInfo);
            }
            //人民币以外的付款方式添加到付款方式集合
            for (int i = 1; i <= iCard; i++)
            {
                string key = "numCard" + i.ToString();
                if (pnlFill.Controls[key] != null)
                {
                    if (pnlFill.Controls[key] is NumTextBox)
                    {
                        if ((pnlFill.Controls[key] as NumTextBox).Value > 0)
                        {
                            JXC_Trd_SalePay salePayInfo = new JXC_Trd_SalePay();
                            salePayInfo.CardNo = ((pnlFill.Controls["txtCardNo" + i.ToString()] as TextBoxEx).Text);
                            salePayInfo.OperID = CashierID;
                            salePayInfo.ExcRate = 0.00M;
                            salePayInfo.CashID = GlobalSale.GetInstance().CashRegisterNO.ToString();
                            salePayInfo.PayAmt = (pnlFill.Controls[key] as NumTextBox).Value;
                            salePayInfo.PayCode = (pnlFill.Controls["cbbCard" + i.ToString()] as ComboBoxEx).SelectedValue.ToString();
                            salePayInfo.PayTime = CommonService.GetInstance().GetNow();
                            salePayInfo.SaleNo = txtSaleNo.Text;
                            salePayInfo.CashID = GlobalSale.GetInstance().CashRegisterNO.ToString();
                            salePayInfo.IsCard = true;
                            salePaylist.Add(salePayInfo);
                        }
                    }
                }
            }
            // Member-balance record with pay code "HYK". Its card-number field holds the member ID
            // from lblMemID, not lblCardNo.
            if (numUsedMon.Value > 0)//如果会员支付金额是否大于0
            {
                JXC_Trd_SalePay salePayInfo = new JXC_Trd_SalePay();
                salePayInfo.CardNo = lblMemID.Text;
                salePayInfo.OperID = CashierID;
                salePayInfo.ExcRate = 0.00M;
                salePayInfo.CashID = GlobalSale.GetInstance().CashRegisterNO.ToString();
                salePayInfo.PayAmt = numUsedMon.Value;//设置实际余额抵扣金额
                salePayInfo.PayCode = "HYK";
                salePayInfo.PayTime = CommonService.GetInstance().GetNow();
                salePayInfo.SaleNo = txtSaleNo.Text;
                salePayInfo.CashID = GlobalSale.GetInstance().CashRegisterNO.ToString();
                salePayInfo.IsCard = true;
                salePaylist.Add(salePayInfo);
            }
        }

        #endregion
        #region 按钮事件
        /// <summary>
        /// 使用会员卡余额
        /// </summary>
        private void cbUseMem_CheckedChanged(object sender, EventArgs e)
        {
            // Checking makes the member amount editable and prefills it with the smaller of
            // balance and amount due. Example: balance 50 and due 80 give 50. The balance is
            // parsed from lblTotalAmt's text.
            if (cbUseMem.Checked == true)//如果选中
            {
                numUsedMon.ReadOnly = false;//会员卡余额是可编辑
                if ((Convert.ToDecimal(lblTotalAmt.Text)) >= numPaid.Value)//会员余额大于等于应收
                {

                    numUsedMon.Value = numPaid.Value;//会员余额
                }
                else
                {
                    numUsedMon.Value = Convert.ToDecimal(lblTotalAmt.Text);
                }
            }
            else//未选中
            {
                // Unchecking resets the amount to 0.00 through its text and locks it, so
                // CalculateMoney and InstallSaleList stop counting it.
                numUsedMon.Text = "0.00";
                numUsedMon.ReadOnly = true;//会员卡余额不可编辑

            }
        }
        /// <summary>
        /// 确定按钮事件
        /// </summary>
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            // Card total across all rows, used for the shortfall test and the change below.
            decimal cardtotal = 0;
            for (int i = 1; i <= iCard; i++)
            {
                string key = "numCard" + i.ToString();
                if (pnlFill.Controls[key] != null)
                {
                    if (pnlFill.Controls[key] is NumTextBox)
                    {
                        cardtotal = cardtotal + (pnlFill.Controls[key] as NumTextBox).Value;//循环获取所有付款方式支付
                    }
                }
            }
            // checkChange runs only if every funded row has a payment type. It recomputes
            // MalingAmt and may disable btnOK and show its own warning.
            if (checkCardType() && checkChange())
            {
                // A negative displayed change gets one final shortfall test against the rounded
                // amount when numPaid exceeds it, otherwise against numPaid. A true shortfall
                // aborts with the form still open.
                if (Convert.ToDecimal(lblChange.Text) < 0)//如果找零小于0
                {
                    if (Convert.ToDecimal(numPaid.Text) > MalingAmt)
                    {
                        if ((Convert.ToDecimal(numRMB.Text) + cardtotal + numUsedMon.Value - MalingAmt) < 0)
                        {
                            CommonUtil.ShowWarning("收款金额合计小于应收金额，请重新输入收款金额！");
                            return;
                        }
                    }
                    else
                    {
                        if ((Convert.ToDecimal(numRMB.Text) + cardtotal + numUsedMon.Value - Convert.ToDecimal(numPaid.Text)) < 0)
                        {
                            CommonUtil.ShowWarning("收款金额合计小于应收金额，请重新输入收款金额！");
                            return;
                        }
                    }
                }
                // From here on the sale is accepted: the record list is built, the output
                // properties are filled, and setting DialogResult closes the modal form.
                paidMoney = numPaid.Value;//实付金额
                InstallSaleList();
                if (Convert.ToDecimal(numPaid.Text) > MalingAmt)
                {
                    // Example: due 12.34, MalingAmt 12.00, cash 20 and no cards give change 8.00.
                    _Change = Convert.ToDecimal(numRMB.Text) + cardtotal + numUsedMon.Value - MalingAmt;//找零
                }
                else
                {
                    _Change = Convert.ToDecimal(numRMB.Text) + cardtotal + numUsedMon.Value - Convert.ToDecimal(numPaid.Text);//找零
                }
                _yhMoney = Convert.ToDecimal(numSale.Text) - Convert.ToDecimal(numPaid.Text);//优惠金额
                // Parses the label's text, so the rounding label must hold a plain number at this
                // point.
                _malingtotal = Convert.ToDecimal(lbMalingAmt.Text);
                _discount = numFavorable.Value;
                IsMonBalance = cbUseMem.Checked;
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// 取消按钮
        /// </summary>
        private void btnCancle_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        #region 实现支收自动计算
        /// <summary>
        /// 人民币收款金额变化时计算找零和抹零
        /// </summary>
        private void numRMB_TextChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(numRMB.Value.ToString()) && numRMB.Value.ToString() != ".")
            {
                // Amount due above the rounded amount, which means rounding went down.
                if (numPaid.Value > MalingAmt)
                {
                    // Cash inside the rounding gap: the label shows how much of the due amount is
                    // waived and change is 0. Example: due 12.34, MalingAmt 12.00, cash 12.10 show
                    // 0.24.
                    if ((numRMB.Value >= MalingAmt && numRMB.Value <= numPaid.Value) || (numRMB.Value <= MalingAmt && numRMB.Value >= numPaid.Value))
                    {
                        lbMalingAmt.Text = Convert.ToString((numPaid.Value - numRMB.Value));
                        lblChange.Text = "0.00";
                    }
                    else if (numRMB.Value > MalingAmt && numRMB.Value > numPaid.Value)//支付金额大于抹零后的金额
                    {
                        lbMalingAmt.Text = Convert.ToString((numPaid.Value - MalingAmt));
                        lblChange.Text = Convert.ToString(numRMB.Value - MalingAmt);
                    }
                    else
                    {
                        // Cash below the rounded amount: the change figure comes out negative and
                        // shows the shortfall.
                        lbMalingAmt.Text = Convert.ToString(numPaid.Value - MalingAmt);
                        lblChange.Text = Convert.ToString(Convert.ToDecimal((!string.IsNullOrEmpty(numRMB.Value.ToString()) && numRMB.Value.ToString() != ".") ? numRMB.Value.ToString() : "0") - MalingAmt);
                    }
                }
                else if (numPaid.Value < MalingAmt)
                {
                    if ((numRMB.Value >= MalingAmt && numRMB.Value <= numPaid.Value) || (numRMB.Value <= MalingAmt && numRMB.Value >= numPaid.Value))
                    {
                        lbMalingAmt.Text = Convert.ToString((0.00M - (numRMB.Value - numPaid.Value)));
                        lblChange.Text = "0.00";
                    }
                    else if (numRMB.Value > numPaid.Value && numRMB.Value > MalingAmt)//支付金额大于抹零后的金额
                    {
                        lbMalingAmt.Text = Convert.ToString((numPaid.Value - MalingAmt));
                        lblChange.Text = Convert.ToString(numRMB.Value - MalingAmt);
                    }
                    else
                    {
                        lbMalingAmt.Text = Convert.ToString(numPaid.Value - MalingAmt);
                        lblChange.Text = Convert.ToString(Convert.ToDecimal((!string.IsNullOrEmpty(numRMB.Value.ToString()) && numRMB.Value.ToString() != ".") ? numRMB.Value.ToString() : "0") - MalingAmt);
                    }
                }
                else
                {
                    // No rounding difference: change is simply cash minus the amount to collect,
                    // shown with two decimals.
                    lblChange.Text = (numRMB.Value - MalingAmt).ToString("F2");
                    lbMalingAmt.Text = "0.00";
                }
            }
        }


        private void numRMB_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.Equals('\r'))//回车事件
            {
                // Enter in the cash box follows checkChange's change cases, then applies the same
                // enabling rules as numCard_KeyPress.
                if (cbUseMem.Checked)//如果选中会员卡余额
                {
                    if (CalculateHY())
                    {
                        btnOK.Enabled = true;
                        btnOK.Focus();
                    }

                }
                else
                {
                    //覆盖金额计算方法
                    decimal YGExchangeAmt = default(decimal);//余额:用于会员余额抵扣计算
                    YGExchangeAmt = 0;
                    if (numRMB.Value > numPaid.Value && numRMB.Value > MalingAmt)
                    {
                        YGExchangeAmt = CalculateMoney() - MalingAmt;
                    }
                    else if ((numRMB.Value >= numPaid.Value && numRMB.Value <= MalingAmt) || (numRMB.Value <= numPaid.Value && numRMB.Value >= MalingAmt))
                    {
                        YGExchangeAmt = 0.00M;
                    }
                    else if (numRMB.Value < MalingAmt && numRMB.Value < numPaid.Value)
                    {
                        if (numPaid.Value >= MalingAmt)
                        {
                            YGExchangeAmt = numRMB.Value - MalingAmt;
                        }
                        else
                        {
                            YGExchangeAmt = numRMB.Value - numPaid.Value;
                        }
                    }
                    decimal a = CalculateMoney() - numRMB.Value;
                    lblChange.Text = YGExchangeAmt.ToString("f2");
                    // A shortfall adds a row only when the sender's name is the last numCard row.
                    if (YGExchangeAmt < 0)
                    {
                        if (sender is NumTextBox)
                        {
                            if ((sender as NumTextBox).Name.Equals("numCard" + iCard.ToString()))
                            {
                                NumTextBox num = (NumTextBox)sender;
                                if (num.Value > 0)
                                {
                                    btnOK.Enabled = false;
                                    AddControl();
                                }
                            }
                        }
                    }
                    else if ((numPaid.Value < MalingAmt) || (numPaid.Value == MalingAmt))
                    {
                        // Same enabling rule as numCard_KeyPress: non-cash bounded by numPaid here
                        // and by MalingAmt in the branch below.
                        if (YGExchangeAmt >= 0 && YGExchangeAmt < 100 && a <= numPaid.Value)
                        {
                            if (a == numPaid.Value && numRMB.Value > 0)
                            {
                                btnOK.Enabled = false;
                            }
                            else
                            {
                                btnOK.Enabled = true;
                                btnOK.Focus();
                            }
                        }
                    }
                    else if (numPaid.Value > MalingAmt)
                    {
                        if (YGExchangeAmt >= 0 && YGExchangeAmt < 100 && a <= MalingAmt)
                        {
                            if (a == numPaid.Value && numRMB.Value > 0)
                            {
                                btnOK.Enabled = false;
                            }
                            else
                            {
                                btnOK.Enabled = true;
                                btnOK.Focus();
                            }
                        }
                    }

                }

            }
        }

        private void numCard_TextChanged(object sender, EventArgs e)
        {
            // The designer wires this to the first card row, and checkChange also calls it. It
            // clears the rounding label and shows numCard1 minus the amount due as change,
            // counting neither cash nor other rows.
            lbMalingAmt.Text = "0.00";
            lblChange.Text = Convert.ToString((numCard1.Value - numPaid.Value));
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Releases the designer's component container, which owns the NumTextBox, TextBoxEx
            // and ComboBoxEx controls created with it, then lets the base form dispose the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #endregion

    }
}
