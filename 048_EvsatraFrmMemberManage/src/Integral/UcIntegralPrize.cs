/*
 * Drives member loyalty-point redemption: a member is chosen, their point balances are shown, and
 * two grids list the prize settings they can afford and their past redemptions or purchases.
 * Choosing a member (typed ID, lookup dialog or leaving the box) runs BindMemberInfo, which fills
 * the balances and reloads both grids. Selecting a prize row sets setModel, and BindPrizeGoodInfo
 * copies it into the detail fields and caps the quantity. The redeem button builds a
 * JXC_B_IntegralList from those fields and saves it or passes it to a dialog, then adjusts the
 * shown balances. Shared state is setModel, dtSt, the goods filter in query and goodCodes;
 * LoadPrize sets up the grids and date range.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl;
using Evsatra.Common.UserDataCrl.QueryGood;
using Evsatra.Common.UserDataCrl.QueryMember;
using Evsatra.Frm.MemberManage.Integral;
using Evsatra.Frm.MemberManage.IntegralSet;
using Evsatra.Frm.StatisticQuery.SaleMain;

namespace Evsatra.Frm.MemberManage.Integral
{
    public partial class UcIntegralPrize : UserControl
    {
        /// <summary>
        /// Single service instance used for every lookup and save here: members, prize settings,
        /// good codes and the history lists.
        /// </summary>
        JXC_B_IntegralListService listService=new JXC_B_IntegralListService();
        /// <summary>
        /// Set when the control is built and reset only by the new-redemption button, so a control
        /// left open keeps judging prize settings against that earlier moment.
        /// </summary>
        DateTime dtSt=DateTime.Now;//判断积分设置是否活动日期的基础值
        public UcIntegralPrize()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Also called directly by btnQuery_Click; reloads through BindDgvPrizeGood2, whose
        /// start-time bound is one minute later than BindDgvPrizeGood's.
        /// </summary>
        private void dgvPrizeGood_BindingDataSourceChanged(object sender, EventArgs e)
        {
            BindDgvPrizeGood2();
        }

        /// <summary>
        /// Keeps setModel in step with the grid's current row. With no row, or a row that maps to
        /// no model, setModel becomes null but the detail fields keep their old values, because
        /// BindPrizeGoodInfo runs only for a real row.
        /// </summary>
        private void dgvPrizeGood_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvPrizeGood.CurrentRow != null)
            {
                JXC_B_IntegralSet model = dgvPrizeGood.GetModelByRow<JXC_B_IntegralSet>(dgvPrizeGood.CurrentRow);
                if (model != null)
                {
                    setModel = model;
                    BindPrizeGoodInfo();
                    return;
                }
            }
            setModel = null;
        }

        /// <summary>
        /// Swaps the numeric PrizeMode for its label only in the displayed cell; the bound object
        /// keeps its integer.
        /// </summary>
        private void dgvPrizeGood_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (dgvPrizeGood.Columns[e.ColumnIndex].DataPropertyName == "PrizeMode")
            {
                if (e.Value != null)
                {
                    int type = Convert.ToInt32(e.Value);
                    e.Value = GetConsumptionType(type);
                }
            }
        }

        private void dgvConsumption_BindingDataSourceChanged(object sender, EventArgs e)
        {
            BindDgvConsumption();
        }

        /// <summary>
        /// Same display mapping as the prize grid, applied to the history grid.
        /// </summary>
        private void dgvConsumption_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (dgvConsumption.Columns[e.ColumnIndex].DataPropertyName == "PrizeMode")
            {
                if (e.Value != null)
                {
                    int type = Convert.ToInt32(e.Value);
                    e.Value = GetConsumptionType(type);
                }
            }
        }
        /// <summary>
        /// 0 gives the shopping-points label, 1 the exchange-goods label, 2 the other-reward label,
        /// and any other value an empty string. BindPrizeGoodInfo writes its own labels for modes 1
        /// and 2 rather than calling this.
        /// </summary>
        public string GetConsumptionType(int type)
        {
            string str;
            if (type == 0)
            {
                str = "购物积分";
            }
            else if (type == 1)
            {
                str = "兑换货品";
            }
            else if (type == 2)
            {
                str = "其它奖励";
            }
            else
            {
                str = "";
            }
            return str;
        }



        /// <summary>
        /// In txtAd, Enter moves focus to the redeem button. In the member box and the listed
        /// buttons, Enter passes through so their own KeyDown or click handling runs. Anywhere else
        /// Enter is turned into Tab and consumed by returning true.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Return)
            {
                if (txtAd.Focused)
                {
                    CommonUtil.SetControlFocus(btnPrize);
                }
                else if (!txtMember.Focused && !btnIntegralSet.Focused && !btnPrize.Focused && !btnQuerySaleGood.Focused && !btnNewIntegral.Focused)
                {
                    SendKeys.Send("{Tab}");
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// The prize grid is reloaded whatever the dialog returns, so edited settings show at once.
        /// </summary>
        private void btnIntegralSet_Click(object sender, EventArgs e)
        {
            frmIntegralInfo info = new frmIntegralInfo();
            info.ShowDialog();
            BindDgvPrizeGood();
        }

        /// <summary>
        /// Starts a new redemption: dtSt is reset so settings are judged against the present
        /// moment, the redeem button is re-enabled, and an empty member is bound, which blanks the
        /// balances and empties both grids.
        /// </summary>
        private void btnNewIntegral_Click(object sender, EventArgs e)
        {
            dtSt = DateTime.Now;
            datePrizeTime.Value = DateTime.Now;
            btnPrize.Enabled = true;

            BindMemberInfo(new JXC_B_Member());
        }

        /// <summary>
        /// The button is disabled before any branch and re-enabled on each early return (save
        /// failure, declined confirmation, dialog not OK). After a completed redemption it stays
        /// disabled until the new-redemption button is pressed.
        /// </summary>
        private void btnPrize_Click(object sender, EventArgs e)
        {
            JXC_B_IntegralSet set = dgvPrizeGood.GetModelByRow<JXC_B_IntegralSet>(dgvPrizeGood.CurrentRow);
            if (set != null)
            {
                JXC_B_IntegralList model = GetModelFromFrm();
                btnPrize.Enabled = false;
                // Settings that are not sale settings, and other-reward records, are saved with
                // UpdateEx after a confirmation. Sale settings in goods mode go through
                // frmStartPrize, which receives the built record. Any other combination goes
                // straight to the balance update.
                if (!set.IsSale || model.PrizeMode == 2)
                {
                    if (CommonUtil.ShowQuestion("兑换商品后将不能删除修改，是否继续？"))
                    {
                        if (!listService.UpdateEx(model))
                        {
                            CommonUtil.ShowWarning("兑换失败!");
                            btnPrize.Enabled = true;
                            return;
                        }
                        CommonUtil.ShowInformation("兑换成功!");
                    }
                    else
                    {
                        btnPrize.Enabled = true;
                        return;
                    }
                }
                else if (model.PrizeMode == 1)
                {
                    frmStartPrize prize = new frmStartPrize();
                    prize.Model = model;
                    DialogResult result = prize.ShowDialog();
                    if (result != DialogResult.OK)
                    {
                        btnPrize.Enabled = true;
                        return;
                    }
                }

                // Balances are adjusted on screen rather than reread: current 500 and deducted 120
                // give current 380, and used rises by 120.
                txtCurrIntegral.Text = (Convert.ToDecimal(txtCurrIntegral.Text) - Convert.ToDecimal(txtDedIntegral.Text)).ToString();
                txtUsedIntegral.Text = (Convert.ToDecimal(txtUsedIntegral.Text) + Convert.ToDecimal(txtDedIntegral.Text)).ToString();

                // The prize grid query compares against the new current balance, so settings that
                // now cost more than the member has drop out.
                BindDgvPrizeGood();//绑定兑换商品
                BindDgvConsumption();//绑定兑换信息
                CommonUtil.SetControlFocus(txtMember);
            }
        }

        /// <summary>
        /// Scales the setting's per-unit figures by the redemption count: Quantity 2, TotalAmt 15.5
        /// and IntegralQty 100 with a count of 3 give 6 goods, 46.5 amount and 300 points. Nothing
        /// changes while setModel is null.
        /// </summary>
        private void txtPrizeQty_ValueChanged(object sender, EventArgs e)
        {
            if (setModel != null)
            {
                int prizeQty = Convert.ToInt32(txtPrizeQty.Value);
                int goodQty = setModel.Quantity;
                decimal goodAmt = setModel.TotalAmt;
                decimal integral = setModel.IntegralQty;
                txtPrizeGoodQty.Text = (goodQty * prizeQty).ToString();
                txtPrizeTotalAmt.Text = (goodAmt * prizeQty).ToString();
                txtDedIntegral.Text = (integral * prizeQty).ToString();
            }
        }

        /// <summary>
        /// Typed text pre-filters the lookup to member IDs beginning with it. On OK the chosen
        /// member is bound, which reloads both grids, and focus moves to the prize grid.
        /// </summary>
        private void btnSelectMember_Click(object sender, EventArgs e)
        {
            frmQueryMember form = new frmQueryMember();
            if (!string.IsNullOrEmpty(txtMember.Text.Trim()))
            {
                form.txtId.Text = txtMember.Text;
                form.query = string.Format(" ID like '{0}%'", CommonUtil.InputText(txtMember.Text));
            }
            DialogResult result = form.ShowDialog();
            if (result == DialogResult.OK)
            {
                BindMemberInfo(form.Model);
                CommonUtil.SetControlFocus(dgvPrizeGood);
            }
        }
        /// <summary>
        /// Enter with an empty box opens the lookup. A numeric ID that exists is bound directly;
        /// one that doesn't opens the lookup. Non-numeric text does nothing here.
        /// </summary>
        private void txtMember_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (string.IsNullOrEmpty(txtMember.Text))
                {
                    btnSelectMember_Click(null, null);
                }
                else
                {
                    int num = 0;
                    if (int.TryParse(txtMember.Text.Trim(), out num))
                    {
                        JXC_B_Member model = listService.GetMemBerModel(num);
                        if (model != null && model.ID != 0)
                        {
                            BindMemberInfo(model);
                            CommonUtil.SetControlFocus(dgvPrizeGood);
                        }
                        else
                        {
                            btnSelectMember_Click(null, null);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 设置完会员后定位在商品选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtMember_Leave(object sender, EventArgs e)
        {
            JXC_B_Member model = new JXC_B_Member(); //判断编号是否异常 
            if (!string.IsNullOrEmpty(txtMember.Text))
            {
                int id = 0;
                if (int.TryParse(txtMember.Text.Trim(), out id))
                {
                    model = listService.GetMemBerModel(id);  //判断是否存在此编号
                    if (model != null && model.ID != 0)  //存在
                    {
                        BindMemberInfo(model);
                        CommonUtil.SetControlFocus(dgvPrizeGood);  //定位在选择商品
                        return;
                    }
                }
            }
            // Reached for non-numeric text, an unknown ID or an empty box: the box is cleared and
            // an empty member is bound, blanking the balances and both grids.
            txtMember.Text = "";
            BindMemberInfo(model);  //清空会员信息
        }
        /// <summary>
        /// Each radio button reloads only when it becomes checked, so switching options causes one
        /// reload, not two.
        /// </summary>
        private void rbtAll_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtAll.Checked)
            {
                BindDgvConsumption();
            }
        }

        private void rbtIntegral_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtIntegral.Checked)
            {
                BindDgvConsumption();
            }
        }

        private void rbtSale_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtSale.Checked)
            {
                BindDgvConsumption();
            }
        }

        /// <summary>
        /// Changing the date range reloads the history grid.
        /// </summary>
        private void timeSpan1_eventTimeSpanChanged()
        {
            BindDgvConsumption();
        }

        /// <summary>
        /// Opens the sales query dialog; nothing is read back from it.
        /// </summary>
        private void btnQuerySaleGood_Click(object sender, EventArgs e)
        {
            frmSale saleInfo = new frmSale();
            saleInfo.ShowDialog();
        }

        /// <summary>
        /// 查询商品功能
        /// </summary>

        private void btnSelectGoodCode_Click(object sender, EventArgs e)
        {
            // The lookup only offers goods that have a prize setting. OK with a model copies its
            // code; OK with no model clears the box. Focus returns to the code box either way, so
            // its Leave handler resolves the codes later. Failures are logged.
            try
            {
                frmQueryGood query = new frmQueryGood();
                query.State = JcState.Print;
                query.GCode = txtGoodCode.Text.Trim();
                query.qfFilter = " GoodCode in (select GoodCode from JXC_B_IntegralSet)";
                var res = query.ShowDialog();
                if (res == System.Windows.Forms.DialogResult.OK)
                {
                    if (query.Model != null)
                    {
                        txtGoodCode.Text = query.Model.GoodCode;
                        CommonUtil.SetControlFocus(txtGoodCode);
                    }
                    else
                    {
                        txtGoodCode.Text = "";
                        CommonUtil.SetControlFocus(txtGoodCode);//焦点放在商品码
                    }
                }
                else
                {
                    CommonUtil.SetControlFocus(txtGoodCode);//焦点放在商品码
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.MemberManage", "商品选择初始化失败!", ex, true);
            }
        }

        /// <summary>
        /// Rebuilt each time the good code box loses focus. When it holds entries, btnQuery_Click
        /// filters on them instead of the raw typed text.
        /// </summary>
        List<string> goodCodes = new List<string>();//商品码的集合，当根据模糊查询返回为多个时，将数量保存此处
        /// <summary>
        /// 根据商品条码、商品码、商品助记码查询商品的商品码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtGoodCode_Leave(object sender, EventArgs e)
        {
            // The list is reset before the lookup, so an empty box or a failed lookup leaves it
            // empty and the query falls back to the typed text.
            try
            {
                goodCodes = new List<string>();
                if (!string.IsNullOrEmpty(txtGoodCode.Text))
                {
                    goodCodes = listService.GetGoodCodes(CommonUtil.InputText(txtGoodCode.Text.Trim()));//获取商品码
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.MemberManage", "根据商品码/条码/助记码 获取商品码信息失败!", ex, false);
            }
        }

        #region 根据商品名称。商品码。条码。助记符进行过滤
        /// <summary>
        /// Goods filter appended by both prize-grid bind methods after their date and point
        /// conditions. It persists until the next query click; changing member does not clear it.
        /// </summary>
        string query = "";//查询条件
        /// <summary>
        /// With goodCodes ["A1","B2"] the loop builds "and (  GoodCode like 'A1%' or GoodCode like
        /// 'B2%' or"; the Substring removes the final "or" and " )" closes the group. With text but
        /// no resolved codes, a single prefix match on the typed text is used. The grid is then
        /// reloaded through the data-source-changed handler.
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            try
            {
                query = "";
                if (!string.IsNullOrEmpty(txtGoodName.Text.Trim()))//根据商品名称进行模糊查询
                {
                    query += string.Format(" and GoodName like '%{0}%' ", CommonUtil.InputText(txtGoodName.Text.Trim()));
                }
                if (!string.IsNullOrEmpty(txtGoodCode.Text.Trim()) || goodCodes.Count > 0)//若根据条码/条码/助记码查询出主商品有多条信息，则通过商品码进行查询
                {
                    if (goodCodes.Count > 0)//当根据条码、商品码、助记码进行模糊查询时有多个返回时
                    {
                        query += "and ( ";
                        foreach (string gCode in goodCodes)
                        {
                            query += string.Format(" GoodCode like '{0}%' or", CommonUtil.InputText(gCode));//根据商品码的集合进行循环查询
                        }
                        query = query.Substring(0, query.Length - 2);
                        query += " )";
                    }
                    else
                    {
                        query += string.Format(" and GoodCode like '{0}%' ", CommonUtil.InputText(txtGoodCode.Text.Trim()));
                    }
                }
                dgvPrizeGood_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.MemberManage", "根据商品码/条码/助记码 获取商品码信息失败!", ex, false);
            }
        }
        #endregion

        /// <summary>
        /// History defaults to the first of the current month through today, taken from
        /// CommonService.GetNow. BindMemberInfo runs before BindPrizeGoodInfo because the latter
        /// parses txtCurrIntegral, which the empty member fills with its default balance.
        /// </summary>
        public void LoadPrize()
        {
            StyleSet.SetDataGridView(dgvConsumption);
            StyleSet.SetDataGridView(dgvPrizeGood);

            setModel = null;
            txtMember.Text = "";
            DateTime nowDate = new CommonService().GetNow();
            timeSpan1.dtpStartDate.Value = new DateTime(nowDate.Year, nowDate.Month, 1);
            timeSpan1.dtpEndDate.Value = nowDate.Date;
            BindMemberInfo(new JXC_B_Member());
            BindPrizeGoodInfo();
            CommonUtil.SetControlFocus(txtMember);
        }

        /// <summary>
        /// Checks stop at the first failure and mark that control with the error provider. For
        /// example, current 250 and deducted 300 put the shortage message on the quantity box.
        /// </summary>
        public bool ValidateData()
        {
            if (string.IsNullOrEmpty(txtMember.Text))
            {
                CommonUtil.SetError(error, txtMember, "请选择会员!");
                return false;
            }
            if (string.IsNullOrEmpty(txtPrizeGood.Text))
            {
                CommonUtil.SetError(error, txtPrizeGood, "请选择兑换商品!");
                return false;
            }
            else
            {
                decimal currIntegral = Convert.ToDecimal(txtCurrIntegral.Text);
                decimal dedIntegral = Convert.ToDecimal(txtDedIntegral.Text);
                if (dedIntegral > currIntegral)
                {
                    CommonUtil.SetError(error, txtPrizeQty, "现有积分不足，请减少兑换数量!");
                    return false;
                }

            }
            return true;
        }
        /// <summary>
        /// Parses the numeric text fields and reads setModel.TotalAmt, so it needs a bound setting
        /// and numeric fields. CreateTime and EditTime share one GetNow value, while PrizeTime
        /// comes from the date picker. PrizeGoodCode is set only when the tag holds a good code, so
        /// other-reward records leave it at its default.
        /// </summary>
        public JXC_B_IntegralList GetModelFromFrm()
        {
            JXC_B_IntegralList model = new JXC_B_IntegralList();
            model.CardNo = txtCardNo.Text;
            DateTime date = new CommonService().GetNow();//改为服务器的时间
            model.CreateTime = date;
            model.DedIntegral = Convert.ToDecimal(txtDedIntegral.Text);
            model.EditTime = date;
            model.EditUserID = Global.GetInstance().UserInfo.ID;
            model.EditUserName = Global.GetInstance().UserInfo.UserName;
            model.ID = GetNo();
            model.MemberID = txtMember.Text;
            model.MemberName = txtName.Text;
            if (txtPrizeGood.Tag != null)
            {
                model.PrizeGoodCode = txtPrizeGood.Tag.ToString();
            }
            model.PrizeGoodName = txtPrizeGood.Text;
            model.PrizeGoodQty = Convert.ToInt32(txtPrizeGoodQty.Text);
            model.PrizeMode =Convert.ToInt32(txtPrizeMode.Tag);
            model.PrizeQty = Convert.ToInt32(txtPrizeQty.Value);
            model.PrizeTime = datePrizeTime.Value;
            model.PrizeTotalAmt = Convert.ToDecimal(txtPrizeTotalAmt.Text);
            model.SinglePrdvalue = setModel.TotalAmt;
            model.IsRetail = cbIsRetail.Checked;
            model.Unit = lbUnit.Text.Trim();
            return model;
        }
        /// <summary>
        /// The prefix is "DH" plus the register number padded to two digits (register 3 gives
        /// "DH03"). The highest existing ID with that prefix in JXC_B_IntegralList is fetched, and
        /// CommonHandle.GetBillNo derives the next number from it. The number is read fresh on each
        /// call.
        /// </summary>
        public string GetNo()
        {
            object obj = new CommonService().GetMaxBillNo("DH" + Global.GetInstance().RegisterNo.ToString("D2"), "JXC_B_IntegralList", "ID");
            return CommonHandle.GetBillNo("DH" + Global.GetInstance().RegisterNo.ToString("D2"), obj.ToString());
        }

        /// <summary>
        /// 绑定会员
        /// </summary>
        /// <param name="model"></param>
        public void BindMemberInfo(JXC_B_Member model)
        {
            // A null model or ID 0 is treated as no member and leaves the box blank. Both grids
            // then reload, and their bind methods return empty lists while the box is empty.
            if (model == null || model.ID == 0)
            {
                model = new JXC_B_Member();
                txtMember.Text = "";
            }
            else
            {
                txtMember.Text = model.ID.ToString();
            }

            txtName.Text = model.Name;
            txtCardNo.Text = model.CardNo;
            txtCurrIntegral.Text = model.CurrIntegral.ToString();
            txtTotalIntegral.Text = model.TotalIntegral.ToString();
            txtUsedIntegral.Text = model.UsedIntegral.ToString();

            BindDgvPrizeGood();
            BindDgvConsumption();
        }

        /// <summary>
        /// 绑定商品兑换情况
        /// </summary>
        public void BindPrizeGoodInfo()
        {
            // With no selected setting, or no member, an empty setting is used so the fields show
            // its defaults. Mode 1 keeps the good code in the tag; mode 2 clears the tag and shows
            // the description; other modes blank the text but leave the tag unchanged.
            if (setModel == null || string.IsNullOrEmpty(txtMember.Text))
            {
                setModel = new JXC_B_IntegralSet();
            }
            txtPrizeMode.Tag = setModel.PrizeMode;
            if (setModel.PrizeMode == 1)
            {
                txtPrizeMode.Text = "兑换货品";
                txtPrizeGood.Tag = setModel.GoodCode;
                txtPrizeGood.Text = setModel.GoodName;
            }
            else if (setModel.PrizeMode == 2)
            {
                txtPrizeMode.Text = "其它奖励";
                txtPrizeGood.Tag = null;
                txtPrizeGood.Text = setModel.ContentDesp;
            }
            else
            {
                txtPrizeMode.Text = "";
                txtPrizeGood.Text = "";
            }
            // Setting the count to 1 fires txtPrizeQty_ValueChanged, and the next three lines then
            // write the same one-unit figures.
            txtPrizeQty.Value = 1;
            txtPrizeGoodQty.Text = setModel.Quantity.ToString();
            txtDedIntegral.Text = setModel.IntegralQty.ToString();
            txtPrizeTotalAmt.Text = setModel.TotalAmt.ToString();
            cbIsRetail.Checked = setModel.IsRetailUnit;
            lbUnit.Text = setModel.Unit;
            decimal currIntegral = Convert.ToDecimal(txtCurrIntegral.Text);
            if (setModel.IntegralQty > 0)
            {
                // The largest count is floor(points / cost): 350 points at cost 100 give 3. When
                // the cost is 0 the previous maximum is kept.
                txtPrizeQty.Maximum = Math.Floor(currIntegral / setModel.IntegralQty);
            }
            // A computed maximum of 0 (balance below cost) is raised to 1 so the box can still
            // hold 1; ValidateData reports the shortage.
            if (txtPrizeQty.Maximum == 0) txtPrizeQty.Maximum = 1;
        }

        /// <summary>
        /// 绑定兑换商品
        /// </summary>
        public void BindDgvPrizeGood()
        {
            // No member gives an empty list. Otherwise settings must have their window containing
            // dtSt and cost no more than the current balance, plus the goods filter, ordered by
            // the grid's two Sort parts. Other-reward rows show their description as the name and
            // a quantity of 1.
            List<JXC_B_IntegralSet> list = new List<JXC_B_IntegralSet>();
            if (!string.IsNullOrEmpty(txtMember.Text))
            {
                StringBuilder sb = new StringBuilder();
                sb.Append(string.Format("PrizeStartTime <= '{0}' and PrizeEndTime>='{1}' ", DataTypeConvert.datetime_to_string(dtSt), DataTypeConvert.datetime_to_string(dtSt)));//商品兑换的开始时间早于会员兑换时间，大于兑换时间  然后商品兑换的开始时间大于会员兑换时间，大于兑换时间
                sb.Append(string.Format(" and IntegralQty<={0}", txtCurrIntegral.Text));
                sb.Append(query);

                list = listService.GetIntegralSetList(sb.ToString(), dgvPrizeGood.Sort[0] + " " + dgvPrizeGood.Sort[1]);
            }
            foreach (JXC_B_IntegralSet model in list)
            {
                if (model.PrizeMode == 2)
                {
                    model.GoodName = model.ContentDesp;
                    model.Quantity = 1;
                }
            }
            dgvPrizeGood.DataSource = list;
            this.dgvPrizeGood.Refresh();
        }

        /// <summary>
        /// Same as BindDgvPrizeGood, except the start bound is dtSt plus one minute, so a setting
        /// whose start falls up to a minute after dtSt is also listed.
        /// </summary>
        public void BindDgvPrizeGood2()
        {
            List<JXC_B_IntegralSet> list = new List<JXC_B_IntegralSet>();
            if (!string.IsNullOrEmpty(txtMember.Text))
            {
                //根据当前时间和兑换日期判断所设置的商品是否符合要求，若时间相同，则在可兑换积分的基础上推迟一分钟做判断。

                StringBuilder sb = new StringBuilder();
                sb.Append(string.Format("PrizeStartTime <= '{0}' and PrizeEndTime>='{1}' ", DataTypeConvert.datetime_to_string(dtSt.AddMinutes(1)), DataTypeConvert.datetime_to_string(dtSt)));//商品兑换的开始时间早于会员兑换时间，大于兑换时间  然后商品兑换的开始时间大于会员兑换时间，大于兑换时间
                sb.Append(string.Format(" and IntegralQty<={0}", txtCurrIntegral.Text));
                sb.Append(query);
                list = listService.GetIntegralSetList(sb.ToString(), dgvPrizeGood.Sort[0] + " " + dgvPrizeGood.Sort[1]);
            }
            foreach (JXC_B_IntegralSet model in list)
            {
                if (model.PrizeMode == 2)
                {
                    model.GoodName = model.ContentDesp;
                    model.Quantity = 1;
                }
            }
            dgvPrizeGood.DataSource = list;
            this.dgvPrizeGood.Refresh();
        }

        /// <summary>
        /// 绑定兑换或购物记录
        /// </summary>
        public void BindDgvConsumption()
        {
            // Records run from StartDate up to but not including the day after EndDate, so the
            // whole end day is covered: the 1st to the 15th ends before the 16th. The checked
            // radio button picks the source and column header; with none checked the list stays
            // empty. The local query replaces the goods filter field inside this method, so the
            // goods filter does not affect history.
            List<JXC_B_IntegralListBase> list = new List<JXC_B_IntegralListBase>();
            if (!string.IsNullOrEmpty(txtMember.Text))
            {
                string query = string.Format("MemberID = '{0}' ", CommonUtil.InputText(txtMember.Text));
                query += string.Format(" and  PrizeTime >= '{0}' and PrizeTime< '{1}' ", DataTypeConvert.datetime_to_string(timeSpan1.StartDate), DataTypeConvert.datetime_to_string(timeSpan1.EndDate.AddDays(1)));
                if (rbtAll.Checked)
                {
                    this.dgvConsumption.Columns["PrizeGoodNameOrSaleNo"].HeaderText = "兑换物品或消费单号";
                    list = listService.GetSaleOrPrizeList(query, dgvConsumption.Sort[0] + " " + dgvConsumption.Sort[1]);
                }
                if (rbtIntegral.Checked)
                {
                    this.dgvConsumption.Columns["PrizeGoodNameOrSaleNo"].HeaderText = "兑换物品";
                    list = listService.GetIntegralList(query, dgvConsumption.Sort[0] + " " + dgvConsumption.Sort[1]);
                }
                if (rbtSale.Checked)
                {
                    this.dgvConsumption.Columns["PrizeGoodNameOrSaleNo"].HeaderText = "消费单号";
                    list = listService.GetSaleList(query, dgvConsumption.Sort[0] + " " + dgvConsumption.Sort[1]);
                }
            }
            dgvConsumption.DataSource = list;
        }
    }
}
