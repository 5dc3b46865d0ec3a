/*
 * Handles the cashier-side actions of the sale form: writing a shift record at hand-over, finding
 * and applying a member or a salesperson, repricing the current sale lines when the member
 * changes, opening several setting and query dialogs, and parsing short typed commands. Member
 * lookups from the member code box or from the "/-" commands end in one of two ways. A single
 * match sets `member` and calls SetMemberInfo, which runs ReLoadSaleList and then getAllPrice.
 * More than one match opens the SelectMember picker instead. The methods share the `member`,
 * `seller` and `isOldMember` fields, the grid's `List<SaleInfo>` data source and the GlobalSale
 * singleton.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CCWin;
using Evsatra.Busi.Entity;

using Evsatra.Base.Utility;
using System.Text.RegularExpressions;
using Evsatra.Common.SysCommon;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.DBUtility;

namespace Evsatra.Frm.AppSale
{
    public partial class frmSaleMain : CCWin.CCSkinMain
    {
        /// <summary>
        /// 记录收银员交接班
        /// </summary>
        /// <param name="EndDate"></param>
        /// <param name="operID"></param>
        private void ADDShiftDuty(DateTime EndDate,int operID)
        {
            // Any exception in the reads or the save below is logged and not rethrown, so a failed
            // record leaves the caller running with no shift row written.
            try
            {
                int iLoginID = 0;//登录操作Id
                DateTime dLoginTime = DateTime.Now;//登录时间

                // Only the newest shift row for this register and operator is used, to decide
                // below whether a new row is added.
                List<JXC_Trd_ShiftDuty> listShift = bll.GetListShift("CashID='" + GlobalSale.GetInstance().CashRegisterNO + "' and OperID='" + operID + "'", "ID desc");//收银员交接班
                List<JXC_S_Login> listLogin = bll.GetListLogin("CashID='" + GlobalSale.GetInstance().CashRegisterNO + "' and OperID='" + operID + "'", "ID desc");//获取当前登录信息

                // The newest login time opens the payment window. EndDate closes it, and both
                // bounds are inclusive in the filter.
                dLoginTime = listLogin[0].LoginDate;

                List<JXC_Trd_SalePay> listPays = bll.GetListPay("CashID='" + GlobalSale.GetInstance().CashRegisterNO + "' and OperID='" + operID + "' and PayTime>='" + dLoginTime + "' and PayTime<= '" + EndDate + "'", null);

                decimal Cards = 0;//划卡支付总额
                decimal Cash = 0;//现金收入总额
                decimal RtnIn = 0;//退现总额

                // Each payment counts once, into either Cards or Cash. For example, card payments
                // of 30 and 50 plus a cash payment of 20 give Cards 80 and Cash 20, so TotalAmt is
                // 100.
                if (listPays != null)
                {
                    foreach(JXC_Trd_SalePay model in listPays)
                    {
                        if (model.IsCard)
                        {
                            Cards += model.PayAmt;
                        }
                        else
                            Cash += model.PayAmt;
                    }
                }
                // The cash-return total is keyed on the logged-in user's ID from Global and on the
                // login time as text, not on the operID argument.
                RtnIn =bll.GetRtnInAmount(Convert.ToInt32(Global.GetInstance().UserInfo.ID),dLoginTime.ToString());

                if (listLogin != null && listLogin.Count > 0)
                {
                    dLoginTime = listLogin[0].LoginDate;
                    // The list is ordered by ID descending. LoginDate and LoginID both come from
                    // the newest login at this register.
                    iLoginID = listLogin[0].ID;
                }

                // The record's operator also comes from the Global user. RecordDate comes from
                // CommonService rather than the local clock used for dLoginTime's initial value.
                JXC_Trd_ShiftDuty model1 = new JXC_Trd_ShiftDuty();
                model1.CashID = GlobalSale.GetInstance().CashRegisterNO;
                model1.OperID = (int)Global.GetInstance().UserInfo.ID;
                model1.RecordDate = CommonService.GetInstance().GetNow();
                model1.TotalAmt = Cards+Cash;
                model1.TotalCard = Cards;
                model1.TotalCash = Cash;
                model1.TotalRtnIn = RtnIn;
                // A row is added when no earlier shift exists or when the newest one has
                // ChangeShiftsType set. When that flag is clear, a row is added only if the newest
                // shift belongs to a different operator or register.
                if (listShift != null && listShift.Count > 0)
                {
                    int iid = listShift[0].LoginID;
                    if (!listShift[0].ChangeShiftsType)
                    {
                        if (listShift[0].OperID != listLogin[0].OperID || listShift[0].CashID != model1.CashID)
                        {
                            model1.LoginID = iLoginID;
                            model1.BeginDate = dLoginTime;
                            model1.EndDate = EndDate;

                            bll.AddShift(model1);
                        }
                    }
                    else
                    {
                        model1.LoginID = iLoginID;
                        model1.BeginDate = dLoginTime;
                        model1.EndDate = EndDate;

                        bll.AddShift(model1);
                    }
                }
                else
                {
                    model1.LoginID = iLoginID;
                    model1.BeginDate = dLoginTime;
                    model1.EndDate = EndDate;

                    bll.AddShift(model1);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(this.GetType().Namespace, "ADDShiftDuty", ex, false);
            }
        }


        /// <summary> 交接班 </summary>
        private void lblShiftDuty_Click(object sender, EventArgs e)
        {
            ShiftDuty();
        }
        /// <summary> 交接班 </summary>
        private void ShiftDuty()
        {
            int iUser = Convert.ToInt32(this.casher.ID);

            Evsatra.Common.UserDataCrl.AppSale.ChangeShifts.frmChangeShifts frmChange = new Evsatra.Common.UserDataCrl.AppSale.ChangeShifts.frmChangeShifts();

            // Only an OK result acts. The flag is set before Application.Restart closes this form
            // and starts the program again.
            if (frmChange.ShowDialog() == DialogResult.OK)
            {
                this.isClosePrompt = true;
                Application.Restart();
            }
        }

        private void lblIffyGood_Click(object sender, EventArgs e)
        {
            IffyGoodQuery();
        }
        /// <summary>
        /// 查看可疑商品
        /// </summary>
        private void IffyGoodQuery()
        {
            try
            {
                Evsatra.Common.UserDataCrl.IffyGoods.frmQueryIffyGoods frmNotMatchReason = new Evsatra.Common.UserDataCrl.IffyGoods.frmQueryIffyGoods();
                // The close button is made visible on the query form. If the form is larger than
                // the primary screen's working area, its MaximumSize is capped to that area. For
                // example, a 1400x900 form on a 1366x728 area is limited to 1366x728.
                frmNotMatchReason.btnClose.Visible = true;
                
                if (frmNotMatchReason.Width > Screen.PrimaryScreen.WorkingArea.Width || frmNotMatchReason.Height > Screen.PrimaryScreen.WorkingArea.Height)
                {
                    frmNotMatchReason.MaximumSize = new System.Drawing.Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
                }

                frmNotMatchReason.ShowDialog();
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here.
                frmNotMatchReason.Dispose();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(this.GetType().Namespace, "IffyGoodQuery", ex, false);
            }
        }

        private void btnSelectMember_Click(object sender, EventArgs e)
        {
            SelectMember("");
        }
        /// <summary>
        /// 根据卡号或者快捷码或者手机号码等其他重要信息找出此会员，如果会员唯一那么用户体验会更佳
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtMemberCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete or Backspace drops the whole member, not one character. The empty member then
            // reprices the sale lines with memberID 0.
            if (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back)
            {
                this.isOldMember = false;
                this.member = new JXC_B_Member();
                SetMemberInfo();
            }
            else if (e.KeyCode == Keys.Return)
            {
                if (!string.IsNullOrEmpty(txtMemberCode.Text))
                {
                    // Single quotes are doubled because the text is placed inside quoted literals
                    // in the SQL filter.
                    string memberCode = this.txtMemberCode.Text.Replace("'", "''");
                    Evsatra.Common.UserDataCrl.QueryMember.frmQueryMemberService frm1 = new Evsatra.Common.UserDataCrl.QueryMember.frmQueryMemberService();
                    string strFilter = string.Format(" State like '%{0}%' and", "1");
                    // DoCode, CardNo and Name must match exactly, while phone numbers match by
                    // prefix. Only the first page of 15 rows, ordered by ID, is fetched.
                    strFilter += string.Format(" (DoCode='{0}' or CardNo='{0}' or MobileNo like '{0}%' or PhoneNo like '{0}%' or Name='{0}') ", memberCode);
                    List<JXC_B_Member> listMember = frm1.GetList(strFilter, 1, 15, "ID");
                    if (listMember.Count < 1)
                    {
                        CommonUtil.ShowInformation("没有与输入的信息相匹配的会员");
                    }
                    else if (listMember.Count == 1)
                    {
                        this.isOldMember = false;
                        this.member = listMember[0];
                        SetMemberInfo();
                    }
                    else
                    {
                        // When several members match, the picker gets a different filter: it adds
                        // CertificateNo, matches PhoneNo anywhere in the value and drops MobileNo.
                        SelectMember(string.Format(" (DoCode='{0}' or CardNo='{0}' or CertificateNo='{0}' or PhoneNo like '%{0}%' or Name='{0}') ", memberCode));
                    }
                }
                else
                {
                    CommonUtil.ShowInformation("请输入会员卡号(快捷码/证件号码)");
                }
            }
        }

        /// <summary>
        /// `isOldMember` is cleared even if the picker is cancelled. `member` changes only on OK.
        /// </summary>
        private void SelectMember(string strMember)
        {
            this.isOldMember = false;
            Evsatra.Common.UserDataCrl.QueryMember.frmQueryMember frmQueryMember = new Evsatra.Common.UserDataCrl.QueryMember.frmQueryMember();
            frmQueryMember.Text = "会员选择";
            frmQueryMember.lbTitle.Text = "请选择会员";
            frmQueryMember.IsAddMember = true;
            if (!string.IsNullOrEmpty(strMember))
            {
                // A non-empty filter gets a trailing " and" so the dialog can append its own
                // conditions. An empty one becomes a single space.
                frmQueryMember.filter = strMember + " and";
            }
            else
            {
                frmQueryMember.filter = " ";
            }
            if (frmQueryMember.ShowDialog() == DialogResult.OK)
            {
                this.member = frmQueryMember.Model;
                SetMemberInfo();
            }
            frmQueryMember.Dispose();
        }

        private void SetMemberInfo()
        {
            this.txtMemberCode.Text = this.member.CardNo;
            this.txtMemberName.Text = this.member.Name;
            // A member with ID 0 and no card number counts as no member, so the discount and
            // points boxes are blanked.
            if (member.ID == 0 && string.IsNullOrEmpty(member.CardNo))
            {
                txtMemberDis.Text = "";
                txtMemberRemark.Text = "";
            }
            else
            {
                // DiscountRate is shown as stored, while SpeDaysPriRate is multiplied by 100. For
                // example, 95 and 0.9 display as "95.00%/90.00%".
                this.txtMemberDis.Text = member.DiscountRate.ToString("f2") + "%/" + (member.SpeDaysPriRate * 100).ToString("f2") + "%";
                this.txtMemberRemark.Text = "现有积分：" + member.CurrIntegral + " 累计积分：" + member.TotalIntegral;
            }
            // The sale lines are always repriced after a member change, including when the member
            // is cleared.
            ReLoadSaleList();
        }

        private void ReLoadSaleList()
        {
            List<SaleInfo> list = (List<SaleInfo>)this.dgvExGoodsList.DataSource;
            // Nothing is repriced when GlobalSale's ISNeedNewSale is set or when the grid holds no
            // lines.
            if (!GlobalSale.GetInstance().ISNeedNewSale && list != null && list.Count > 0)
            {
                List<SaleInfo> lstNew = new List<SaleInfo>();
                foreach (SaleInfo sale in list)
                {
                    // memberID takes the current member's ID. Clearing the member resets it to 0
                    // on the lines.
                    if (member.ID > 0)
                    {
                        sale.memberID = member.ID;
                    }
                    else
                    {
                        sale.memberID = 0;
                    }
                    // Gift lines and SaleRetail lines keep their price and points; only their
                    // memberID changes. A line whose good code is not found is also kept as it is.
                    if (sale.IsGifts || sale.SaleRetail)
                    {
                        lstNew.Add(sale);
                        continue;
                    }
                    JXC_Good_BaseInfo good = bll.GetModelGood(sale.GoodCode);
                    
                    if (good != null)
                    {
                        // num is the total quantity across every non-gift, non-SaleRetail line
                        // with this good code, so quantity-based pricing sees the whole sale. For
                        // example, two lines of the same code with 2 and 3 give num 5 for each
                        // line.
                        int num = 0;
                        foreach (SaleInfo saleOld in list)
                        {
                            if (saleOld.IsGifts==false&&saleOld.GoodCode.Equals(good.GoodCode) && saleOld.SaleRetail.Equals(false))
                            {
                                num += saleOld.SaleNum;
                            }
                        }

                        int rowIndex = list.IndexOf(sale);

                        string msg2 = "";
                        string log = "";
                        //销售单价调整优先
                        //SaleRetail方式下不能调整价格
                        if (GetDiscountIntegralState() == 1)
                        {
                            // In this state every line returns to the good's base price. With
                            // CommMethod 1, CommAmt is scaled by the ratio of the prices. For
                            // example, CommAmt 8 at an old price of 10 and a new price of 12
                            // becomes 9.6.
                            if (good.CommMethod == 1 && sale.SalePrice != 0)
                            {
                                sale.CommAmt = sale.CommAmt * good.SalePrice / sale.SalePrice;
                            }
                            sale.Integral = Convert.ToSingle(good.SalePrice) * Convert.ToSingle(good.GradeRate) * sale.SaleNum;		   						//积分
                            sale.SalePrice = good.SalePrice;
                            sale.Allprice = sale.SalePrice * sale.SaleNum;
                            sale.SaleType = log;

                        }
                        else
                        {
                            // The price for the current member, date and combined quantity comes
                            // from CommonHandle. `log` returns the sale type written onto the
                            // line.
                            decimal price = Evsatra.Common.SysCommon.CommonHandle.getTempPrice(good, member, ref msg2, num, GlobalSale.GetInstance().BillDate, ref log, sale.SaleRetail);

                            // A lower price is always applied. With CommMethod 1, CommAmt is
                            // scaled to the new price; otherwise Integral is zeroed before the
                            // points step below.
                            if (price < sale.SalePrice)
                            {
                                if (good.CommMethod == 1)
                                {
                                    sale.CommAmt = sale.CommAmt * price / sale.SalePrice;
                                }
                                else
                                {
                                    sale.Integral = 0;
                                }
                                sale.SalePrice = price;
                                sale.Allprice = price * sale.SaleNum;
                                sale.SaleType = log;

                            }
                            else if ((sale.SaleType.Equals("1Z") && sale.SalePrice != price))
                            {
                                if (good.CommMethod == 1 && sale.SalePrice != 0)
                                {
                                    sale.CommAmt = sale.CommAmt * price / sale.SalePrice;
                                }
                                else
                                {
                                    sale.Integral = 0;
                                }
                                sale.SalePrice = price;
                                sale.Allprice = sale.SalePrice * sale.SaleNum;
                                sale.SaleType = log;                               
                            }

                            // Points use the computed price even when the line's price was left
                            // unchanged. For example, a price of 9, GradeRate 0.5 and quantity 2
                            // give 9 points. When the discount-points state is 2, points are 0.
                            if (GetDiscountIntegralState() != 2)
                            {
                                sale.Integral = Convert.ToSingle(price) * Convert.ToSingle(good.GradeRate) * sale.SaleNum;		   						//积分                        
                            }
                            else
                            {
                                sale.Integral = 0;
                            }                            
                        }
                    }

                    lstNew.Add(sale);
                }


                // The grid is set to null and then given the new list, which makes it rebind. The
                // SaleInfo objects are the same instances as before.
                this.dgvExGoodsList.DataSource = null;

                this.dgvExGoodsList.DataSource = lstNew ;


                getAllPrice();

            }
        }

        private void btnSelectSellor_Click(object sender, EventArgs e)
        {
            selectSaler("");
        }

        private void txtSalerID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back)
            {
                this.seller = new JXC_S_User();
                this.txtSalerID.Text = "";
                this.txtSalerName.Text = "";
            }
            // Pressing Enter with an empty box still searches, because the filter then reduces to
            // "StaffCode like '%%'".
            if (e.KeyCode == Keys.Return)
            {
                string strFilter =" State=0 ";
                string strFilter1 = "";
                if (!string.IsNullOrEmpty(strFilter))
                {
                    // The typed text becomes part of the format string, so braces are doubled and
                    // quotes doubled before `{0}` is filled with the state condition. Input "A1"
                    // gives " StaffCode like '%A1%'  and  State=0  and".
                    strFilter1 += string.Format(" StaffCode like '%" + this.txtSalerID.Text.TrimEnd().Replace("'", "''").Replace("{", "{{").Replace("}", "}}") +"%'  and {0} and", strFilter);
                }
                // The filter always contains "and", so its last four characters, " and", are
                // always cut off.
                strFilter1 = strFilter1.IndexOf("and") > 0 ? strFilter1.Substring(0, strFilter1.Length - 4) : strFilter1;

                Evsatra.Common.UserDataCrl.QueryUser.QueryUserService frm1 = new Evsatra.Common.UserDataCrl.QueryUser.QueryUserService();
                List<JXC_S_User> listMember = frm1.GetList(strFilter1, 1, 15, "");

                // Only an exact single match is applied directly. No match or several matches both
                // open the picker, with the typed code as its filter.
                if (listMember.Count == 1)
                {
					this.seller = listMember[0];
                    this.txtSalerID.Text = listMember[0].StaffCode.ToString();
                    this.txtSalerName.Text = listMember[0].UserName;
                }
                else
                {
                    selectSaler(this.txtSalerID.Text.TrimEnd());
                }
                
            }
        }

        private void selectSaler(string staffCode)
        {
            Evsatra.Common.UserDataCrl.QueryUser.frmQueryUser frmQueryUser = new Evsatra.Common.UserDataCrl.QueryUser.frmQueryUser();
            frmQueryUser.Text = "销售人员选择";
            frmQueryUser.lbTitle.Text = "请选择销售人员";
            if (!string.IsNullOrEmpty(staffCode))
            {
                frmQueryUser.filter = staffCode;
            }

            // `seller` and the two boxes change only on OK, so cancelling keeps the previous
            // salesperson.
            if (frmQueryUser.ShowDialog() == DialogResult.OK)
            {
				this.seller = frmQueryUser.Model;
                this.txtSalerID.Text = frmQueryUser.Model.StaffCode.ToString();
                this.txtSalerName.Text = frmQueryUser.Model.UserName;
            }
            frmQueryUser.Dispose();
        }


        private void lblPrintSelect_Click(object sender, EventArgs e)
        {
            PrintSelect();
        }
        /// <summary> 对应小票打印设置 </summary>
        private static void PrintSelect()
        {
            Evsatra.Frm.AppSale.PrintSelect.frmPrintSelect frmPrint = new Evsatra.Frm.AppSale.PrintSelect.frmPrintSelect();

            // The print setting dialog's result is not used; the dialog is only shown and then
            // disposed.
            if (frmPrint.ShowDialog() == DialogResult.OK)
            {
            }

            frmPrint.Dispose();
        }

        private void lblParam_Click(object sender, EventArgs e)
        {
            DataParam();
        }
        /// <summary>
        /// 数据参数设置
        /// </summary>
        private void DataParam()
        {
            
            Evsatra.Frm.AppSale.DataParam.frmDataParam frmDataParam = new Evsatra.Frm.AppSale.DataParam.frmDataParam((List<SaleInfo>)this.dgvExGoodsList.DataSource);
            if (frmDataParam.ShowDialog() == DialogResult.OK)
            {
                // Column visibility follows the new settings only while GlobalSale's ISNeedNewSale
                // is set.
                if (GlobalSale.GetInstance().ISNeedNewSale)
                {
                    clmBatchNo.Visible = GlobalSale.GetInstance().IsSltBatchNoSale;//是否使用选择销售批次号码 

                    clmCommAmt.Visible = GlobalSale.GetInstance().IsDisAmount;//是否记录应享受折扣的金额
                }

            }
            frmDataParam.Dispose();
        }


        /// <summary>
        /// Returns true when the text matched a command and was handled, and false when no pattern
        /// matches. Patterns are tried in this order and the first match wins. Digit strings beyond
        /// int range make Convert.ToInt32 throw, and this method catches nothing.
        /// </summary>
        private bool QuickCode(string CodeNo)
        {
            ShowMsg("");
            string strPattern1 = "^\\+\\d+";
            string strPattern2 = "^\\*\\+\\d+";
            // "+5" and "*+5" pass 5 to NumAdd, and "+0" is consumed without doing anything. Only
            // the start of the text is anchored, so "+5x" leaves "5x", which Convert.ToInt32
            // cannot parse.
            if (System.Text.RegularExpressions.Regex.IsMatch(CodeNo, strPattern1) || System.Text.RegularExpressions.Regex.IsMatch(CodeNo, strPattern2))
            {
                int i = Convert.ToInt32(CodeNo.Replace("+", "").Replace("*", ""));
                if (i > 0)
                {
                    NumAdd(i);
                }
                return true;
            }
            string strPattern3 = "^-\\d+";
            string strPattern4 = "^\\*-\\d+";
            string strPattern5 = "^\\/--\\d+";
            // "-3", "*-3" and "/--3" all pass 3 to NumDel. Because "/--3" is handled here, the
            // later "/--" pattern only sees it without digits.
            if (System.Text.RegularExpressions.Regex.IsMatch(CodeNo, strPattern3) || System.Text.RegularExpressions.Regex.IsMatch(CodeNo, strPattern4) || System.Text.RegularExpressions.Regex.IsMatch(CodeNo, strPattern5))
            {
                int i = Convert.ToInt32(CodeNo.Replace("-", "").Replace("*", "").Replace("/", ""));
                if (i > 0)
                {
                    NumDel(i);
                }
                return true;
            }
            string strPattern7 = "^\\*{3}\\d+";
            if (System.Text.RegularExpressions.Regex.IsMatch(CodeNo, strPattern7))
            {
                // "***n" passes SaleNum*(n-1) for the current row. For example, a quantity of 2
                // with "***4" passes 6, and "***1" passes 0, so nothing is called.
                int i = Convert.ToInt32(CodeNo.Replace("***", ""));
                if (this.dgvExGoodsList.CurrentCell != null)
                {
                    SaleInfo model = this.dgvExGoodsList.GetModelByRow<SaleInfo>(dgvExGoodsList.CurrentRow);
                    i = model.SaleNum * (i - 1);
                    if (i > 0)
                    {
                        NumAdd(i);
                    }
                }
                return true;
            }
            string strPattern9 = "^\\*{2}\\+\\d+";
            if (System.Text.RegularExpressions.Regex.IsMatch(CodeNo, strPattern9))
            {
                // "**+n" passes SaleNum*n for the current row. For example, a quantity of 2 with
                // "**+3" passes 6.
                int i = Convert.ToInt32(CodeNo.Replace("**+", ""));
                if (this.dgvExGoodsList.CurrentCell != null)
                {
                    SaleInfo model = this.dgvExGoodsList.GetModelByRow<SaleInfo>(dgvExGoodsList.CurrentRow);
                    i = model.SaleNum * i;
                    if (i > 0)
                    {
                        NumAdd(i);
                    }
                }
                return true;
            }
            string strPattern10 = "^\\*{2}\\/\\d+";
            if (System.Text.RegularExpressions.Regex.IsMatch(CodeNo, strPattern10))
            {
                int i = Convert.ToInt32(CodeNo.Replace("**/", ""));
                // A divisor of 0 returns at once, before the division below.
                if (i == 0)
                {
                    return true;
                }
                if (this.dgvExGoodsList.CurrentCell != null)
                {
                    SaleInfo model = this.dgvExGoodsList.GetModelByRow<SaleInfo>(dgvExGoodsList.CurrentRow);
                    float res = (float)model.SaleNum / (float)i;
                    i = model.SaleNum - Convert.ToInt32(CommonUtil.ChinaRound(Convert.ToDouble(res), 0));
                    if (i > 0)
                    {
                        NumDel(i);
                    }
                }
                return true;
            }
            // This pattern is not anchored, so any text with digits followed by "+" reaches here.
            // After "+" and "*" are removed, the rest must parse as a number.
            string strPattern12 = "\\d+\\+";
            if (System.Text.RegularExpressions.Regex.IsMatch(CodeNo, strPattern12))
            {
                int i = Convert.ToInt32(CodeNo.Replace("+", "").Replace("*", ""));
                if (i > 0)
                {
                    this.txtSaleNum.Value = i;
                }
                return true;
            }
            string strPattern11 = "^\\/\\d+";
            if (System.Text.RegularExpressions.Regex.IsMatch(CodeNo, strPattern11))
            {
                int i = Convert.ToInt32(CodeNo.Replace("/", "").Replace("*", ""));
                if (i > 0)
                {
                    // "/n" runs the n-th function key action. Numbers not listed here are consumed
                    // silently.
                    switch (i)
                    {
                        case 1:
                            lbYbRtnIn_Click(null, null);
                            break;
                        case 2:
                            setSalePrice();
                            break;
                        case 3:
                            setSaleRetail();
                            break;
                        case 4:
                            ShiftDuty();
                            break;
                        case 5:
                            ControlPending();
                            break;
                        case 6:
                            queryGoodBaseInfo();
                            break;
                        case 7:
                            IffyGoodQuery();
                            break;
                        case 8:
                            lblPrint_Click(null, null);
                            break;
                        case 12:
                            Help();
                            break;
                        default:
                            break;
                    }
                }
                return true;
            }
            string strPattern13 = "^\\/--";
            if (System.Text.RegularExpressions.Regex.IsMatch(CodeNo, strPattern13))
            {
                dgvSelectDel();
                return true;
            }
            string strPattern14 = "^\\/\\*-";
            if (System.Text.RegularExpressions.Regex.IsMatch(CodeNo, strPattern14))
            {
                dgvDelAll();
                return true;
            }
            // "/+code" looks up a salesperson by contained staff code. A single match fills only
            // the two boxes and leaves the seller field unchanged.
            string strPattern20 = "^\\/\\+\\S+";
            if (System.Text.RegularExpressions.Regex.IsMatch(CodeNo, strPattern20))
            {
                //查询销售人员
                string Str = CodeNo.Replace("/+", "");

                string strFilter = "";
                strFilter += string.Format(" StaffCode like '%{0}%'  ", Str.Replace("'", "''"));

                List<JXC_S_User> rows = bll.GetListUser(strFilter, "");
                if (rows != null && rows.Count == 1)
                {
                    this.txtSalerID.Text = rows[0].StaffCode;
                    this.txtSalerName.Text = rows[0].UserName;
                }
                else if (rows != null && rows.Count > 1)
                {
                    ShowMsg("匹配出多名销售员,进一步选择");
                    selectSaler(Str);
                }
                else
                {
                    ShowMsg("没有此代码的销售员");
                    selectSaler("");
                }
                return true;
            }
            string strPattern30 = "^\\/\\/\\*\\S+";
            if (System.Text.RegularExpressions.Regex.IsMatch(CodeNo, strPattern30))
            {
                string TransNo = CodeNo.Replace("//*", ""); ;
                ViewSaleBySaleNo(TransNo);
                return true;
            }
            // Exit is checked before the "//" checkout pattern, which would otherwise also match
            // "////". QUIT and ESCAPE are matched case-insensitively through ToUpper.
            string strPattern31 = "^\\/\\/\\/\\/";
            string strPattern32 = "^QUIT";
            string strPattern33 = "^ESCAPE";
            if ((System.Text.RegularExpressions.Regex.IsMatch(CodeNo, strPattern31) || System.Text.RegularExpressions.Regex.IsMatch(CodeNo.ToUpper(), strPattern32)) || System.Text.RegularExpressions.Regex.IsMatch(CodeNo.ToUpper(), strPattern33))
            {
                this.Close();
                return true;
            }
            // The optional \D lets any remaining text that starts with "+", such as "+" alone,
            // check out. Digit forms were already consumed above.
            string strPattern40 = "^\\+\\D?";
            string strPattern41 = "^\\/\\/";
            if (System.Text.RegularExpressions.Regex.IsMatch(CodeNo, strPattern40) || System.Text.RegularExpressions.Regex.IsMatch(CodeNo, strPattern41))
            {
                singleCheckOut();
                return true;
            }
            string strPattern51 = "^\\/-\\d+";
            if (System.Text.RegularExpressions.Regex.IsMatch(CodeNo, strPattern51))
            {
                // All "/" and "-" characters are removed, and the rest is matched as a prefix of
                // ID, phone, mobile or card number among members with state 1.
                string Str = CodeNo.Replace("/","").Replace("-","").Replace("'", "''");

                string strFilter = "";
                strFilter += string.Format(" State ={0} ", "1");
                if (!string.IsNullOrEmpty(Str))
                {
                    strFilter += string.Format(" and ( ID like '{0}%'  ", Str);
                    strFilter += string.Format(" or PhoneNo like '{0}%'  ", Str);
                    strFilter += string.Format(" or MobileNo like '{0}%'  ", Str);
                    strFilter += string.Format(" or CardNo like '{0}%')", Str);
                }

                List<JXC_B_Member> rows = bll.GetListMember(strFilter, "");
                this.isOldMember = false;
                if (rows != null && rows.Count == 1)
                {
                    this.member = rows[0];
                    SetMemberInfo();
                }
                else if (rows != null && rows.Count > 1)
                {
                    ShowMsg("匹配多名会员，请进一步选择");
                    // With several matches, the full filter, including its state condition, goes
                    // to the picker, which then adds its trailing " and".
                    SelectMember(strFilter);
                }
                else
                {
                    ShowMsg("没有对应ID、快捷码、卡号、电话号码和手机号码的会员");
                    SelectMember("");
                }
                return true;
            }
            string strPattern52 = "^\\/-\\S+";
            if (System.Text.RegularExpressions.Regex.IsMatch(CodeNo, strPattern52))
            {
                // Any text after "/-" that is not only digits searches members whose DoCode
                // contains it.
                string Str = CodeNo.Replace("/", "").Replace("-", "").Replace("'", "''");

                string strFilter = "";
                strFilter += string.Format(" State like '%{0}%' and", "1");
                strFilter += string.Format(" DoCode like '%{0}%'  ", Str);

                List<JXC_B_Member> rows = bll.GetListMember(strFilter, "");
                if (rows != null && rows.Count == 1)
                {
                    this.member = rows[0];
                    SetMemberInfo();
                }
                else if (rows != null && rows.Count > 1)
                {
                    ShowMsg("匹配多名会员，请进一步选择");
                    SelectMember(strFilter);
                }
                else
                {
                    ShowMsg("没有此快捷码的会员");
                    SelectMember("");
                }
                return true;
            }
            return false;
        }
    }
}
