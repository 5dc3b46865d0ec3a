/*
 * Drives the editing form for one outbound document: a main record keyed by its number, plus a
 * grid of detail lines loaded from the purchase service by that number. BindMainModelToForm and
 * GetMainModelFromFrm move the header between the controls and a JXC_Trd_OutMain. SaveMain
 * rebuilds the header, validates it, and then either adds it or updates it, depending on whether
 * the number already exists. Picking a good fills the detail inputs through BindGoodInfo, which
 * also refreshes the price history grid; GetListModelFromFrm turns those inputs into a new line
 * with the next sort number. Lines can also be pulled in from a purchase plan or an existing order
 * through but_Query_Click, while Model, baseInfoModel and the grid's bound list are state shared
 * across these methods.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.AutPwd;
using Evsatra.Frm.TradeManage.PurhcasePlan.Purchase;
using Evsatra.TelService;

namespace Evsatra.Frm.TradeManage.Purchase
{
    public partial class UcOutEditO : UserControl
    {
        /// <summary>
        /// 绑定显示商品明细
        /// </summary>
        public void BindGoodList()
        {
            // The list starts empty, so a blank document number clears the grid instead of
            // querying.
            List<JXC_Trd_OutList> list = new List<JXC_Trd_OutList>();
            if (!string.IsNullOrEmpty(txtPurNo.Text.Trim()))
            {
                // Single quotes in the number are doubled so it stays inside the quoted literal of
                // the filter text.
                string strWhere = string.Format(" PurNo ='{0}' ", txtPurNo.Text.Trim().Replace("'", "''"));
                // The first two entries of the grid's Sort are joined with a space and passed to
                // the query as its ordering.
                list = purchaseService.GetPurchaseList(strWhere, dgvPurList.Sort[0] + " " + dgvPurList.Sort[1]);
            }

            // BindTotalAmt, BindPriceSum and GetListModelFromFrm later read this same list back
            // through DataSource.
            dgvPurList.DataSource = list;
        }

        /// <summary>
        /// 显示总批发金额
        /// </summary>
        public void BindTotalAmt()
        {
            // The wholesale total is the sum of quantity times BusiPrice over every line, shown
            // with two decimals; lines of 2 × 3.50 and 1 × 4.00 show 11.00.
            try
            {
                List<JXC_Trd_OutList> list = dgvPurList.DataSource as List<JXC_Trd_OutList>;
                txtBusiPriceSum.Text = list.Sum(l => l.Quantity * l.BusiPrice).ToString("0.00");
            }
            catch (Exception)
            {
                // Any exception lands here and shows 0.00, including Sum on the null that the cast
                // yields when the grid has no such list bound.
                txtBusiPriceSum.Text = "0.00";
            }
        }

        /// <summary>
        /// 显示总零售金额
        /// </summary>
        public void BindPriceSum()
        {
            try
            {
                List<JXC_Trd_OutList> list = dgvPurList.DataSource as List<JXC_Trd_OutList>;
                // Same pattern with the retail Price field; lines of 2 × 5.00 and 1 × 1.50 show
                // 11.50.
                txtPriceSum.Text = (list.Sum(l => l.Quantity * l.Price)).ToString("0.00");
            }
            catch (Exception)
            {
                txtPriceSum.Text = "0.00";
            }
        }

        /// <summary>
        /// 重置frm
        /// </summary>
        public void ResetFrm()
        {
            // Starting from an empty good model means BindGoodInfo sees a later pick with a real
            // code as a different good, because it compares codes against baseInfoModel.
            goodSelectControl1.Model = null;
            baseInfoModel = new JXC_Good_BaseInfo();
            // Binding the blank model clears the descriptive text boxes and sets stock and
            // wholesale price from the model's defaults.
            BindListModelToForm(this.baseInfoModel);
            // Prices and line totals are zeroed explicitly, including the wholesale price that the
            // bind above just set from NewPurcPrice.
            this.txtPrice.Value = 0;
            this.nudBusiPrice.Value = 0;
            this.txtTotalAmt_list.Value = 0;
            this.nudPriceSum.Value = 0;
            this.txtQuantity.Value = nudBusiPrice.Value;
            // The unit list stays empty until BindGoodInfo builds one for the next good.
            this.cbUnit.DataSource = null;
            cbIsRetailUnit.Checked = false;

            // ResetFrm enables audit exactly when the grid holds at least one detail line.
            this.btnAudit.Enabled = dgvPurList.RowCount > 0;
        }

        /// <summary>
        /// 从model绑定到明细
        /// </summary>
        /// <param name="model"></param>
        public void BindListModelToForm(JXC_Good_BaseInfo model)
        {
            // Copies the good's descriptive fields into the detail inputs; unit items, conversion
            // settings and the history grid are left to BindGoodInfo.
            this.goodSelectControl1.txtGoodCode.Text = model.GoodCode;
            this.txtStyle.Text = model.Style;
            this.txtDoesType.Text = model.DoesType;
            this.txtApvNo.Text = model.ApvNo;
            this.txtFactoryAddr.Text = model.FactoryAddr;
            this.txtGoodName.Text = model.GoodName;
            this.txtFactory.Text = model.Factory;

            // Setting Text only shows the unit name; the combo's items are not rebuilt here.
            this.cbUnit.Text = model.Unit;
            // The wholesale price input starts from the good's latest purchase price.
            this.nudBusiPrice.Value = model.NewPurcPrice;

            this.txtStyle.Text = model.Style;
            txtStk.Value = model.StkQty;
            this.txtRetailStk.Value = model.RetailStkQty;
            txtProductName.Text = model.ProductName;
        }

        /// <summary>
        /// 获取当前最大的采购单号
        /// </summary>
        /// <returns></returns>
        public string GetNo()
        {
            // The number is GC, then the time from commonService as yyyyMMddHHmmss, then a random
            // suffix from 10000 to 99998, since the upper bound of Next is exclusive; this gives
            // 21 characters.
            DateTime now = commonService.GetNow();
            Random n = new Random();
            int ran = n.Next(10000, 99999);

            return string.Format("GC{0}{1}", now.ToString("yyyyMMddHHmmss"), ran);
        }

        /// <summary>
        /// 将主Model绑定到窗口上
        /// </summary>
        /// <param name="model"></param>
        public void BindMainModelToForm(JXC_Trd_OutMain model)
        {
            // A null model is replaced by an empty one, so the header controls are cleared instead
            // of failing.
            if (model == null)
            {
                model = new JXC_Trd_OutMain();
            }
            // When IsDefaultPer is set, the purchaser combo is rebound to just two IDs: the
            // current user and the document's existing purchaser.
            if (Global.GetInstance().IsDefaultPer)
            {
                ComboBoxItemService smallopeService = new ComboBoxItemService();
                string strWhere = string.Format(" ID = '{0}' or ID = '{1}' ", Global.GetInstance().UserInfo.ID, model.PurManID);
                List<ComboBoxItem> itemList = smallopeService.GetUserList(0, strWhere);
                cbPurManName.DataSource = itemList;
                cbPurManName.DisplayMember = "Text";
                cbPurManName.ValueMember = "Value";
            }
            txtPurNo.Text = model.PurNo;
            cbPurManName.SelectedValueEX_Int = model.PurManID;
            // An unset time (DateTime.MinValue) becomes the current local time, and the change is
            // written into the passed model as well.
            if (model.PurTime == DateTime.MinValue)
            {
                model.PurTime = DateTime.Now;
            }
            datePurTime.Value = model.PurTime;

            this.txtRemark.Text = model.Remark;
            // The stored total is shown without two-decimal formatting; BindTotalAmt rewrites this
            // box from the lines.
            txtBusiPriceSum.Text = model.TotalAmt.ToString();
            txtSupplier.Text = model.SupplierName;
            // The supplier ID rides in the box's Tag, which ValidateMain, GetMainModelFromFrm and
            // GetListModelFromFrm all read.
            txtSupplier.Tag = model.SupplierID;
            // The label text carries the audit state: GetMainModelFromFrm sets ChkState back to 1
            // only when the text equals 已审核.
            if (model.ChkState == 1)
            {
                lbChkState.Visible = true;
                lbChkState.Text = "已审核";
            }
            else
            {
                lbChkState.Visible = false;
                lbChkState.Text = "未审核";
            }
            // rxTypeList is refreshed from the supplier only when the model carries a supplier ID.
            if (model.SupplierID != null)
            {
                rxTypeList = trdService.GetRxType(model.SupplierID);
            }
        }

        /// <summary>
        /// 保存/修改主表
        /// </summary>
        public bool SaveMain()
        {
            // Model is overwritten from the controls before validation, so it holds the form's
            // values even when validation then fails.
            Model = GetMainModelFromFrm();
            if (!ValidateMain())
            {
                return false;
            }
            // Existence is checked by the number in the text box, and a number not found is
            // inserted as a new main record.
            if (!PurNoExist())
            {
                return purchaseService.AddPurchaseMain(Model);
            }
            else
            {
                if (Model.ChkState == 1)
                {
                    // Audited documents go through UpdateEx, after which Model is reloaded from
                    // the service by number.
                    bool result = purchaseService.UpdateEx(Model);
                    Model = purchaseService.GetPurchaseMainModel(Model.PurNo);
                    return result;
                }
                else
                {
                    // For unaudited documents the main record is updated, and then every detail
                    // row with this number gets the header's PurTime, so line times follow a
                    // changed date.
                    bool result = purchaseService.UpdatePurchaseMain(Model);
                    // The time is passed as quoted text in the current culture's default DateTime
                    // format.
                    commonService.UpdateFieldValue("JXC_Trd_OutList", "PurTime", "'" + Model.PurTime.ToString() + "'",
                        string.Format("PurNo='{0}'", (Model.PurNo ?? "").Replace("'", "''")));
                    return result;
                }
            }
        }

        /// <summary>
        /// 从窗口获取Model
        /// </summary>
        /// <returns></returns>
        public JXC_Trd_OutMain GetMainModelFromFrm()
        {
            JXC_Trd_OutMain model = new JXC_Trd_OutMain();

            if (this.Model != null)
            {
                // An existing Model is reused and changed in place, so any of its fields not set
                // below keep their loaded values.
                model = this.Model;
            }

            model.PurNo = txtPurNo.Text.Trim();
            model.PurTime = datePurTime.Value;
            model.ChkState = 1;
            model.MakerName = Global.GetInstance().UserInfo.LoginName;
            model.MakerID = Convert.ToInt32(Global.GetInstance().UserInfo.ID);

            // Convert.ToInt32 turns a null SelectedValue into 0, so a combo with nothing selected
            // stores purchaser ID 0.
            model.PurManID = Convert.ToInt32(cbPurManName.SelectedValue);
            model.PurManName = cbPurManName.Text.Trim();

            // The auditor is always set to the current user, whatever the audit state.
            model.AuditorID = Global.GetInstance().UserInfo.ID;
            model.AuditorName = Global.GetInstance().UserInfo.LoginName;

            // The audit state is read back from the label text set in BindMainModelToForm.
            model.ChkState = (lbChkState.Text.Equals("已审核")) ? 1 : 0;

            model.Remark = txtRemark.Text;
            // Convert.ToDecimal throws if the wholesale total box holds text that is not a number.
            model.TotalAmt = Convert.ToDecimal(txtBusiPriceSum.Text);
            // Without a Tag, a reused Model keeps its earlier SupplierID while SupplierName is
            // still taken from the box.
            if (txtSupplier.Tag != null)
            {
                model.SupplierID = txtSupplier.Tag.ToString();
                rxTypeList = trdService.GetRxType(model.SupplierID);
            }
            model.SupplierName = txtSupplier.Text;
            model.OrderNo = txtOrder.Text;
            return model;
        }

        /// <summary>
        /// 验证表尾数据
        /// </summary>
        /// <returns></returns>
        public bool ValidateMain()
        {
            // Earlier errors are cleared first, and the if/else chain stops at the first failure,
            // so at most one error is shown.
            error.Clear();
            bool bReturn = true;

            if (string.IsNullOrEmpty(this.txtPurNo.Text.Trim()))
            {
                // An empty number is reported as a failed number generation, and focus goes to the
                // date picker.
                CommonUtil.SetError(error, this.txtPurNo, "出库单号生成失败！");

                CommonUtil.SetControlFocus(this.datePurTime);
                bReturn = false;
            }
            else if (string.IsNullOrEmpty(this.txtSupplier.Text.Trim()) || txtSupplier.Tag == null)
            {
                // A supplier needs both a visible name and its ID in Tag, so a typed name without
                // a Tag fails.
                CommonUtil.SetError(error, this.txtSupplier, "请选择供应商！");
                CommonUtil.SetControlFocus(this.datePurTime);
                this.txtSupplier.Focus();
                bReturn = false;
            }
            return bReturn;
        }

        /// <summary>
        /// 判断采购单号是否已存在
        /// </summary>
        /// <returns></returns>
        public bool PurNoExist()
        {
            // Counts main records with this number, with quotes doubled as in BindGoodList; any
            // count above zero means it exists.
            int count = purchaseService.GetBuyMainCount(string.Format("PurNo='{0}'", this.txtPurNo.Text.Trim().Replace("'", "''")));

            return count > 0;
        }

        /// <summary>
        /// 绑定商品信息到明细
        /// </summary>
        /// <param name="model"></param>
        public void BindGoodInfo(JXC_Good_BaseInfo model)
        {
            // Both stock boxes are zeroed first and then refilled from the model on either path
            // below.
            this.txtStk.Value = 0;
            this.txtRetailStk.Value = 0;

            if (model == null)
            {
                model = new JXC_Good_BaseInfo();
            }
            // Picking the same good code again only refreshes the stock figures, leaving prices,
            // units and the history grid as they are.
            if (model.GoodCode == baseInfoModel.GoodCode)
            {
                txtStk.Value = model.StkQty;
                this.txtRetailStk.Value = model.RetailStkQty;
                return;
            }
            // The new good becomes baseInfoModel, which later picks are compared against.
            this.baseInfoModel = model;

            goodSelectControl1.txtGoodCode.Text = model.GoodCode;
            this.txtGoodName.Text = model.GoodName;
            this.txtFactory.Text = model.Factory;
            txtStk.Value = model.StkQty;
            this.txtRetailStk.Value = model.RetailStkQty;
            // The wholesale price and the price box both start from the good's latest purchase
            // price.
            this.nudBusiPrice.Value = model.NewPurcPrice;
            this.txtPrice.Value = model.NewPurcPrice;

            this.txtStyle.Text = model.Style;


            #region
            // The unit list holds the base unit with value 0 and the retail unit with value 1,
            // each added only when not null, so a good with both yields two entries.
            List<ComboBoxItem> source = new List<ComboBoxItem>();
            if (model.Unit != null)
            {
                source.Add(new ComboBoxItem()
                {
                    Value = "0",
                    Text = model.Unit
                });
            }
            if (model.RetailUnit != null)
            {
                source.Add(new ComboBoxItem()
                {
                    Value = "1",
                    Text = model.RetailUnit
                });
            }
            List<ComboBoxItem> listGoodUnit = source.ToList();
            listGoodUnit = BllCmbItem.GetUnitList(0);
            // The conversion unit combo is bound to BllCmbItem's unit list, and its text is then
            // set to the good's conversion unit.
            nudConversionRate.Value = model.ConversionRate;
            cmbConversionUnit.DataSource = listGoodUnit;
            cmbConversionUnit.DisplayMember = "Text";
            cmbConversionUnit.ValueMember = "Value";

            cmbConversionUnit.Text = model.ConversionUnit;

            this.txtDoesType.Text = model.DoesType;
            this.txtApvNo.Text = model.ApvNo;
            this.txtFactoryAddr.Text = model.FactoryAddr;

            // The unit combo is bound to the zero, one or two units built above.
            cbUnit.DataSource = source;
            cbUnit.DisplayMember = "Text";
            cbUnit.ValueMember = "Value";

            #endregion

            this.lbGoodStdCode.Text = model.GoodStdCode;
            // The good type is kept as label text; GetListModelFromFrm parses it back with
            // Convert.ToInt32, which throws if the label does not hold a number.
            this.lbGoodType.Text = model.GoodType.ToString();
            this.txtProductName.Text = model.ProductName;

            // The history grid is refreshed for the new good code and its starting wholesale
            // price.
            DisPlayHistoryPrice();
        }

        /// <summary>
        /// 批发价总额直接录入时重新计算零售价总额
        /// </summary>
        public void SetTxtTotalAmtValue()
        {
            // The quantity is used as entered. Example: quantity 3 and price 2.50 give 7.50.
            decimal quantity = this.txtQuantity.Value;
            decimal busiPrice = this.txtPrice.Value;
            decimal priceSum = quantity * busiPrice;
            // The result goes to the retail total box, which GetListModelFromFrm stores as
            // PriceSum.
            this.nudPriceSum.Value = priceSum;
        }

        /// <summary>
        /// 零售价总额直接录入时重新计算批发价总额
        /// </summary>

        private void SeTextTotalAmtValueSum()
        {
            decimal quantity = this.txtQuantity.Value;
            // decimal.Parse reads the input's text rather than its Value and throws if that text
            // is not a number.
            decimal price = decimal.Parse(this.nudBusiPrice.Text);
            // Quantity 4 at 2.25 gives 9.00 in the wholesale total box, which becomes the line's
            // TotalAmt.
            decimal totalAmt = quantity * price;
            this.txtTotalAmt_list.Value = totalAmt;
        }

        /// <summary>
        /// 验证表身数据
        /// </summary>
        /// <returns></returns>
        public bool ValidateList()
        {
            error.Clear();
            bool bReturn = true;
            // When supervision codes are on, a non-empty code needs at least start index plus code
            // length characters; start 2 and length 20 need 22. An empty code passes.
            if (Global.GetInstance().IsUseMonCode)
            {
                int length = Global.GetInstance().MoncodeStartIndex + Global.GetInstance().MonCodeLength;
                if (!string.IsNullOrEmpty(this.txtMonCode.Text.Trim()) && this.txtMonCode.Text.Trim().Length<length)
                {
                    CommonUtil.SetError(error, this.txtMonCode, "请输入监管码(大于"+ length.ToString() + "位)！");
                    // A short code returns at once, before any other check runs.
                    return false;
                }
            }
        
            // The remaining checks stop at the first failure, in this order: good chosen, code
            // known to trdService, non-zero quantity, unit chosen, then price.
            if (string.IsNullOrEmpty(this.goodSelectControl1.txtGoodCode.Text.Trim()))
            {
                CommonUtil.SetError(error, this.goodSelectControl1.txtGoodCode, "请选择商品！");
                bReturn = false;
            }
            else if (trdService.GetBaseInfoModel(this.goodSelectControl1.txtGoodCode.Text.Trim()) == null)
            {
                CommonUtil.SetError(error, this.goodSelectControl1.txtGoodCode, "商品编码不存在！");
                bReturn = false;
            }
            else if (this.txtQuantity.Value == 0)
            {
                CommonUtil.SetError(error, this.txtQuantity, "数量不能为0!");
                bReturn = false;
            }
            else if (string.IsNullOrEmpty(this.cbUnit.Text))
            {
                CommonUtil.SetError(error, this.cbUnit, "请选择单位!");
                bReturn = false;
            }
            else if (this.nudBusiPrice.Value == Convert.ToDecimal(0))
            {
                // A zero wholesale price is not an error by itself; the user is asked, and only a
                // refusal fails validation and moves focus to the price.
                if(!CommonUtil.ShowQuestion("价格为0，是否继续？"))
                {
                    bReturn = false;
                    CommonUtil.SetControlFocus(this.nudBusiPrice);
                }
            }
            return bReturn;
        }

        /// <summary>
        /// 从表身获得Model
        /// </summary>
        /// <returns></returns>
        public JXC_Trd_OutList GetListModelFromFrm()
        {
            // Sort numbers continue from the largest in the grid's list, so an empty or unbound
            // grid starts at 1, and lines numbered 1, 2 and 5 give 6.
            int nextSortNo = 1;

            List<JXC_Trd_OutList> data = this.dgvPurList.DataSource as List<JXC_Trd_OutList>;

            if (data != null && data.Count > 0)
            {
                nextSortNo = data.Max(a => a.SortNo) + 1;
            }

            // txtSupplier.Tag and goodSelectControl1.Model are dereferenced here, so a supplier
            // and a picked good must be set before calling; the 请选择 placeholder unit is stored as
            // empty, and MonCode is always empty.
            JXC_Trd_OutList model = new JXC_Trd_OutList
            {
                PurNo = txtPurNo.Text.Trim(),
                PurTime = datePurTime.Value,
                GoodCode = goodSelectControl1.txtGoodCode.Text.Trim(),
                GoodStdCode = lbGoodStdCode.Text.Trim(),
                Style = this.txtStyle.Text.Trim(),
                GoodType = Convert.ToInt32(lbGoodType.Text),
                GoodName = txtGoodName.Text.Trim(),
                Factory = this.txtFactory.Text.Trim(),
                Quantity = this.txtQuantity.Value,
                Unit = cbUnit.Text.Equals("请选择") ? "" : cbUnit.Text,
                IsRetailUnit = cbIsRetailUnit.Checked,
                BusiPrice = this.nudBusiPrice.Value,
                TotalAmt = this.txtTotalAmt_list.Value,//批发总价
                PriceSum = this.nudPriceSum.Value,//零售总价
                Price = this.txtPrice.Value,
                MonCode = "",
                ProductName = txtProductName.Text,
                CreateTime = commonService.GetNow(),

                SupplierID = this.txtSupplier.Tag.ToString(),
                SupplierName = this.txtSupplier.Text,
                DoesType = txtDoesType.Text,
                ApvNo = txtApvNo.Text,
                FactoryAddr = txtFactoryAddr.Text,
                SalePrice = goodSelectControl1.Model.SalePrice,
                SortNo = nextSortNo
            };
            return model;
        }

        /// <summary>
        /// 绑定历史价格
        /// </summary>
        public bool DisPlayHistoryPrice()
        {
            //显示半年历史价
            if (cbShowHisPrice6Month.Checked)
            {
                // The window in months is stored in HistoryPriceTime on the Global instance rather
                // than in a local variable.
                Global.GetInstance().HistoryPriceTime = 6;//显示6个月的历史价
            }
            else
            {
                // With the six-month box unchecked, the window is 120 months.
                Global.GetInstance().HistoryPriceTime = 120;
            }

            DateTime now = commonService.GetNow();
            // The lookup starts the window's number of months before the current time and also
            // takes the current wholesale price; with six months chosen, it starts six months
            // back.
            var ls = purchaseService.GetMinPriceBuyList(goodSelectControl1.txtGoodCode.Text, now.AddMonths(-Global.GetInstance().HistoryPriceTime), nudBusiPrice.Value);
            
            bool result;
            // Rows are shown only when some were found and the show-history box is checked;
            // otherwise the grid is emptied.
            if (ls.Count > 0&& cbShowHisPrice.Checked)
            {
                dgvMinPrice.DataSource = ls;
                result = true;
            }
            else
            {
                dgvMinPrice.DataSource = null;
                result = true;
            }

            //调整显示小样式
            dgvMinPrice.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            return result;
        }

        /// <summary>
        /// 把订单信息转换为采购信息
        /// </summary>
        /// <param name="jxc_Trd_PurchasePlanMain"></param>
        private void AddOrderToPurchase(jxc_trd_PurchasePlanMain jxc_Trd_PurchasePlanMain)
        {
            try
            {
                // Model is changed in place to carry the plan's total and plan time and is then
                // saved; any exception is caught and ignored, with no message.
                JXC_Trd_OutMain outMain = Model;

                outMain.TotalAmt = jxc_Trd_PurchasePlanMain.TotalAmt;
                outMain.PurTime = jxc_Trd_PurchasePlanMain.PurPlanTime;

                this.purchaseService.UpdatePurchaseMain(outMain);
            }
            catch (Exception)
            {
            }
           
        }

        /// <summary>
        /// 显示采购计划列表
        /// </summary>
        /// <param name="purPlanNum"></param>
        private void ShowPurchasePlanList(string purPlanNum)
        {
            try
            {
                PurchasePlanService purchasePlanService = new PurchasePlanService();
                // The plan lines are kept in jxc_Trd_PurchasePlanLists, and each becomes a detail
                // line under Model's number and time, added through the service one at a time; an
                // exception ends the loop.
                jxc_Trd_PurchasePlanLists = purchasePlanService.GetPlanList(purPlanNum);
                foreach (var item in jxc_Trd_PurchasePlanLists)
                {
                    JXC_Trd_OutList newModel = new JXC_Trd_OutList();
                    newModel.PurNo = Model.PurNo;
                    newModel.PurTime = Model.PurTime;
                    newModel.GoodCode = item.GoodCode;
                    newModel.GoodName = item.GoodName;
                    newModel.Factory = item.Factory;
                    newModel.FactoryAddr = item.FactoryAddr;
                    newModel.Style = item.Style;
                    newModel.Quantity = item.Quantity;
                    newModel.Unit = item.Unit;
                    // The plan's PriceZb is used as price, sale price and wholesale price alike,
                    // and the plan total fills both TotalAmt and PriceSum.
                    newModel.Price = item.PriceZb;
                    newModel.TotalAmt = item.TotalAmt;
                    newModel.CreateTime = DateTime.Now;
                    newModel.SupplierID = item.SupplierID;
                    newModel.SupplierName = item.SupplierName;
                    newModel.DoesType = item.DoesType;
                    newModel.ApvNo = item.ApvNo;

                    newModel.SPID = item.spid;

                    try
                    {
                        // A useful date that DateTime.Parse cannot read leaves UsefulDate unset,
                        // and the line is still added.
                        newModel.UsefulDate = DateTime.Parse(item.UsefulDate).ToString("yyyy-MM-dd");
                    }
                    catch
                    {
                    }
                    // Dates are stored as yyyy-MM-dd text.
                    newModel.MftDate = item.MftDate.ToString("yyyy-MM-dd");
                    newModel.BatchNo = item.BatchNo;

                    newModel.SalePrice = item.PriceZb;
                    newModel.BusiPrice = item.PriceZb;
                    newModel.PriceSum = item.TotalAmt;
                    this.purchaseService.AddPurchaseModel(Model, newModel);
                }
                // The grid is refreshed through its data source handler on both paths; on failure
                // this happens before the message is shown.
                dgvPurList_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                dgvPurList_BindingDataSourceChanged(null, null);
                MessageBox.Show("提取计划明细失败：" + ex.Message, "系统提示");
            }
        }

        /// <summary>
        /// 验证输入采购员
        /// </summary>
        private void cbPurManName_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // With PerAutPwd on, choosing anyone other than the logged-in user asks for that
            // person's password through frmAutPwd; the entry at index 0 never triggers the check.
            if (Global.GetInstance().PerAutPwd)
            {
                if (this.cbPurManName.SelectedIndex > 0)
                {
                    if (this.cbPurManName.Text.Trim() != Global.GetInstance().UserInfo.UserName.Trim())
                    {
                        bool flag = new frmAutPwd
                        {
                            UserName = this.cbPurManName.Text.Trim()
                        }.ShowDialog() == DialogResult.OK;
                        if (flag)
                        {
                            CommonUtil.ShowInformation("验证通过!");
                        }
                        else
                        {
                            // On a failed or cancelled check, the combo text returns to Model's
                            // purchaser name, or 请选择 when it has none.
                            this.cbPurManName.Text = (string.IsNullOrEmpty(Model.PurManName) ? "请选择" : Model.PurManName);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 提取单据明细
        /// </summary>
        private void but_Query_Click(object sender, EventArgs e) {
            // Extraction runs only on an empty detail grid.
            if (dgvPurList.RowCount > 0)
            {
            //先清空原有数据，再提取
            MessageBox.Show("当前页面已存在出库明细,请先清空数据再进行单据提取操作！！", "系统提示");
            return;
            }
            //判断是否已提货
            int count = 0;
            try
            {
                // With an order number set, an existing main record with the same supplier name
                // and order number counts as already extracted; lookup errors are ignored and
                // treated as none found.
                if (!string.IsNullOrWhiteSpace(OrderNum))
                {
                    count = new JXC_Trd_PurchaseService().GetBuyMainCount("SupplierName='" + txtSupplier.Text.Replace("'", "''") + "' and OrderNo='" + OrderNum.Replace("'", "''") + "' ");
                }
            }
            catch (Exception)
            {
            }
            if (count > 0)
            {
                MessageBox.Show("单据【" + OrderNum + "】已经提取过，请勿重复提取", "系统提示");
                return;
            }
            //方式一：自动转换计划--》出库
            if (string.IsNullOrWhiteSpace(OrderNum))
            {
                // Without an order number the user picks a plan, and the callback copies its order
                // number, time, total, maker and remark into the form and Model before adding its
                // lines.
                FrmPurchasePlanList frmPurchasePlanList = new FrmPurchasePlanList(a =>
                {
                    this.txtOrder.Text = a.OrderNum;
                    Model.PurTime = a.PurPlanTime;
                    Model.TotalAmt = a.TotalAmt;
                    Model.PurManName = a.MakerName;
                    txtRemark.Text = a.Remark;

                    ShowPurchasePlanList(a.PurPlanNum);
                });
                frmPurchasePlanList.SupplierName = this.txtSupplier.Text.Trim();
                DialogResult dr = frmPurchasePlanList.ShowDialog();
                // Audit is enabled when the dialog returns OK and the grid now has lines.
                if (dr == DialogResult.OK)
                {
                    if (dgvPurList.RowCount > 0)
                    {
                        this.btnAudit.Enabled = true;
                    }

                }
            }
            else
            {
                //方式二：根据选择的批发单提取
                if (Global.Instance.AppType == 0)  //进销存
                {
                    // With AppType 0, the order dialog gets the order number, supplier and
                    // document number, and its callback refreshes the grid, sets the date one day
                    // before the first line's PurTime and enables audit.
                    FrmPickOrderInfo frmPickOrderInfo = new FrmPickOrderInfo(OrderNum, txtSupplier.Text, txtPurNo.Text, () =>
                    {
                        dgvPurList_BindingDataSourceChanged(null, null);
                        if (dgvPurList.RowCount > 0)
                        {
                            List<JXC_Trd_OutList> data = this.dgvPurList.DataSource as List<JXC_Trd_OutList>;
                            datePurTime.Value = data[0].PurTime.AddDays(-1);
                            this.btnAudit.Enabled = true;
                        }
                    });
                    frmPickOrderInfo.ShowDialog();
                }
                else if (Global.Instance.AppType == 1)
                {
                    //增加进度显示
                    this.lab_Count.Visible = false;
                    // With AppType 1, the order number box must be filled; order and supplier then
                    // go to a background worker, with the query button disabled and the progress
                    // bar and timer started.
                    if (!string.IsNullOrEmpty(txtOrder.Text))
                    {
                        //不出现假死
                        string[] args = new string[2];
                        args[0] = this.txtOrder.Text;
                        args[1] = txtSupplier.Text;

                        progressBar1.Visible = true;
                        this.but_Query.Enabled = false;
                        this.timer1.Start();
                        this.background_GetOrder.RunWorkerAsync(args);

                    }
                    else
                    {
                        MessageBox.Show("请先输入单据编号！！", "系统提示");
                        this.txtOrder.Focus();
                    }



                }
            }
        }
    }
}
