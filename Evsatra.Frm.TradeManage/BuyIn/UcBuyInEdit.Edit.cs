/*
 * Drives the goods-receipt editor. LoadEdit enables buttons from the user's permissions, prepares
 * combos and number formats, creates or locks the header according to Flag, and binds the lines.
 * The header moves between the form and Model through BindMainModelToForm and GetMainModelFromFrm,
 * and SaveMain inserts or updates it. Taking lines from a purchase order or a code file always
 * saves the header first; AddLines then saves the lines, their supervision codes and the raised
 * header total in one service call. Line editing uses ValidateList, GetListModelFromFrm and
 * BindListModelToForm, which read the current goods' date accuracies from baseInfoModel.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Frm.TradeManage.Purchase;
using Evsatra.Frm.TradeManage.ReadMonCodeFile;

namespace Evsatra.Frm.TradeManage.BuyIn
{
    /// <summary>
    /// The part of the receipt editor that did not come with the others: loading the receipt (LoadEdit), its header
    /// to and from the form, saving it, the line to and from the form with its checks (as frmBuyInGood holds them
    /// for one line), lines taken from a purchase order or a code file, and the cold-chain acceptance record.
    /// </summary>
    public partial class UcBuyInEdit
    {
        /// <summary>
        /// 载入：Flag 0 新单（GJ+机号），1 编辑，2 查看，3 调整（已审核）
        /// </summary>
        public void LoadEdit()
        {
            try
            {
                // Kept in the shared field so AddLines can check the audit right again later.
                permissions = commonHandle.GetPermissionsByCode("0201");
                // A right only switches buttons on; a missing right leaves a button as it already
                // was. Both the add right and the edit right unlock saving.
                if (commonHandle.IsPermissionMatch(permissions, "新增"))
                {
                    btnAddBuyMain.Enabled = true;
                    btnSaveBuyMain.Enabled = true;
                    btnSaveGood.Enabled = true;
                }
                if (commonHandle.IsPermissionMatch(permissions, "修改"))
                {
                    btnEdit.Enabled = true;
                    btnSaveBuyMain.Enabled = true;
                    btnSaveGood.Enabled = true;
                }
                if (commonHandle.IsPermissionMatch(permissions, "删除"))
                {
                    btnDel.Enabled = true;
                }
                if (commonHandle.IsPermissionMatch(permissions, "审核"))
                {
                    btnAudit.Enabled = true;
                }

                // Removes any error marks still shown on the controls.
                error.Clear();
                // Price and line amount show the configured number of price decimals.
                txtPrice.DecimalPlaces = Global.GetInstance().PrcDcPlaceDigit;
                txtTotalAmt_list.DecimalPlaces = Global.GetInstance().PrcDcPlaceDigit;
                dateGoodArrTime.Enabled = Global.GetInstance().IsAllowEditTime;
                GetDic();
                BindCmBox();
                lbMark.Visible = Global.GetInstance().IsUseMonCode;
                goodSelectControl1.State = 5;
                // Sort kept in the shared field: arrival time, newest first.
                sort = new string[] { "GoodArrTime", "desc" };

                // New receipt: the line group is set with false until AddLines sets it with true,
                // audit is off, and Model gets a fresh number with the server time as arrival
                // time.
                if (Flag == (int)DataStatus.DTS_New)
                {
                    CommonUtil.SetContainerReadEable(gbDetail, false);
                    btnAudit.Enabled = false;
                    Model = new JXC_Trd_BuyMain { InStkNo = GetNo(), GoodArrTime = commonService.GetNow() };
                }
                else if (Flag == 1 || Flag == 3)
                {
                    // In edit and adjust modes the supplier is fixed. The supervision code box is
                    // editable only when supervision codes are in use.
                    btnSupplier.Enabled = false;
                    CommonUtil.SetContainerReadEable(gbDetail, true);
                    txtMonCode.ReadOnly = !Global.GetInstance().IsUseMonCode;
                    if (Flag == 3)
                    {
                        // Adjust mode hides the audit button entirely instead of only disabling
                        // it.
                        btnAudit.Visible = false;
                    }
                }
                else if (Flag == 2)
                {
                    // View mode: saving, adding and reset controls are disabled or hidden.
                    btnSupplier.Enabled = false;
                    btnSaveGood.Enabled = false;
                    cbHstPrice.Enabled = false;
                    btnAddBuyMain.Visible = false;
                    btnSaveBuyMain.Visible = false;
                    btnReset.Visible = false;
                }

                // Only the new-receipt branch assigns Model here; other flags show whatever Model
                // already holds.
                BindMainModelToForm(Model);
                BindGoodList();
                if (Global.GetInstance().IsUseMonCode)
                {
                    ucMonCode1.Visible = true;
                    ucMonCode1.strTrdNo = Model.InStkNo;
                    ucMonCode1.BindMonCode();
                }
                if (Global.GetInstance().IsShowAutoFilterRow)
                {
                    BandingLookUpEdit();
                }
                ResetFrm();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "收货单初始化失败!", ex, true);
            }
        }

        /// <summary>
        /// 新收货单号：GJ + 两位机号 + 流水
        /// </summary>
        public string GetNo()
        {
            // The prefix is GJ plus the register number padded to two digits, so register 7 gives
            // GJ07. The highest saved InStkNo for that prefix is passed with the same prefix to
            // CommonHandle.GetBillNo.
            object no = commonService.GetMaxBillNo("GJ" + Global.GetInstance().RegisterNo.ToString("D2"), "JXC_Trd_BuyMain", "InStkNo");
            return CommonHandle.GetBillNo("GJ" + Global.GetInstance().RegisterNo.ToString("D2"), no.ToString());
        }

        /// <summary>
        /// 下拉数据：单据分类、经手人、验收人、收货人及验收各项
        /// </summary>
        public void BindCmBox()
        {
            BindCombo(cbBillType, comboBoxItemService.GetKeyList(0, "BillType"));
            // The handler, inspector and receiver combos all get the same full user list.
            BindCombo(cbOper, comboBoxItemService.GetUserList((int)EnumUse.ComboBoxDataType.所有));
            BindCombo(cbInspector, comboBoxItemService.GetUserList((int)EnumUse.ComboBoxDataType.所有));
            BindCombo(cbRePsn, comboBoxItemService.GetUserList((int)EnumUse.ComboBoxDataType.所有));
            BindCombo(cbQltyCase, comboBoxItemService.GetKeyList(-1, "QltyCase"));
            BindCombo(cbPackCase, comboBoxItemService.GetKeyList(-1, "PackCase"));
            BindCombo(cbUnqlfRsn, comboBoxItemService.GetKeyList(0, "UnqlfRsn"));
            BindCombo(cbFaceQlty, comboBoxItemService.GetKeyList(-1, "FaceCase"));
            BindCombo(cbVerifyRst, comboBoxItemService.GetKeyList(-1, "VerifyRst"));
        }

        private static void BindCombo(ComboBox box, List<ComboBoxItem> items)
        {
            // Every combo shows ComboBoxItem.Text and yields ComboBoxItem.Value.
            box.DataSource = items;
            box.DisplayMember = "Text";
            box.ValueMember = "Value";
        }

        /// <summary>
        /// 表头显示到界面（空则清空）
        /// </summary>
        public void BindMainModelToForm(JXC_Trd_BuyMain model)
        {
            // A null header clears the fields by binding an empty entity; Model itself is not
            // touched.
            if (model == null)
            {
                model = new JXC_Trd_BuyMain();
            }
            txtInStkNo.Text = model.InStkNo;
            // A missing arrival time, or one not after the picker's MinDate, leaves the picker at
            // its current value. A DateTimePicker rejects values below MinDate.
            if (model.GoodArrTime != null && model.GoodArrTime > dateGoodArrTime.MinDate)
            {
                dateGoodArrTime.Value = Convert.ToDateTime(model.GoodArrTime);
            }
            txtOrdNo.Text = model.OrdNo;
            txtUpStreamNo.Text = model.UpStreamNo;
            txtInvoiceNo.Text = model.InvoiceNo;
            txtBillFileNo.Text = model.BillFileNo;
            txtSupplier.Tag = model.SupplierID;
            txtSupplier.Text = model.SupplierName;
            txtTotalAmt.Text = model.TotalAmt.ToString();
            cbBillType.SelectedValueEX_Int = model.BillType;
            cbOper.SelectedValueEX = model.OperID;
            cbInspector.SelectedValueEX = model.InspectorID;
            cbRePsn.SelectedValueEX = model.RePsnID;
            // With IsDefaultPer on, the handler is forced to the logged-in user and locked,
            // overriding the saved OperID.
            if (Global.GetInstance().IsDefaultPer)
            {
                cbOper.SelectedValueEX_Int = Global.GetInstance().UserInfo.ID;
                cbOper.Enabled = false;
            }
            txtRemark.Text = model.Remark;
            // GetMainModelFromFrm and GetListModelFromFrm read this label's text back as the audit
            // state, so an audited receipt must show exactly 已审核.
            lbChkState.Visible = model.ChkState;
            lbChkState.Text = model.ChkState ? "已审核" : "未审核";
        }

        /// <summary>
        /// 界面的表头写回 Model（无则新建）
        /// </summary>
        public JXC_Trd_BuyMain GetMainModelFromFrm()
        {
            // Writes into the existing Model when there is one, so Model carries the form's values
            // even if a later save fails.
            JXC_Trd_BuyMain model = Model ?? new JXC_Trd_BuyMain();
            model.InStkNo = txtInStkNo.Text.Trim();
            model.GoodArrTime = dateGoodArrTime.Value;
            model.OrdNo = txtOrdNo.Text.Trim();
            model.UpStreamNo = txtUpStreamNo.Text.Trim();
            model.InvoiceNo = txtInvoiceNo.Text.Trim();
            model.BillFileNo = txtBillFileNo.Text.Trim();
            // The supplier is overwritten only when one is chosen; an empty Tag keeps the model's
            // existing supplier.
            if (txtSupplier.Tag != null && !string.IsNullOrEmpty(txtSupplier.Tag.ToString().Trim()))
            {
                model.SupplierID = txtSupplier.Tag.ToString();
                model.SupplierName = txtSupplier.Text.Trim();
            }
            // An empty total counts as 0; any other non-numeric text makes Convert.ToDecimal
            // throw.
            model.TotalAmt = Convert.ToDecimal(string.IsNullOrEmpty(txtTotalAmt.Text) ? "0" : txtTotalAmt.Text);
            model.BillType = cbBillType.SelectedValueEX_Int;
            model.OperID = cbOper.SelectedValueEX_Int;
            model.OperName = cbOper.Text;
            model.InspectorID = cbInspector.SelectedValueEX_Int;
            model.InspectorName = cbInspector.Text;
            model.RePsnID = cbRePsn.SelectedValueEX_Int;
            model.RePsnName = cbRePsn.Text;
            model.Remark = txtRemark.Text.Trim();
            // Maker and make time are filled once, when the receipt has no maker, so later saves
            // keep the first maker.
            if (model.MakerID == null)
            {
                model.MakerID = Global.GetInstance().UserInfo.ID;
                model.MakerName = Global.GetInstance().UserInfo.UserName;
                model.MakeTime = commonService.GetNow();
            }
            // The audit state comes from the label text, not from Model.
            model.ChkState = lbChkState.Text.Equals("已审核");
            return model;
        }

        /// <summary>
        /// 表头校验：须有供应商
        /// </summary>
        public bool ValidateMain()
        {
            error.Clear();
            // A supplier counts as chosen only by the text box's Tag; typed text without a Tag
            // fails.
            if (txtSupplier.Tag == null || string.IsNullOrEmpty(txtSupplier.Tag.ToString().Trim()))
            {
                CommonUtil.SetError(error, txtSupplier, "请选择供应商！");
                return false;
            }
            return true;
        }

        /// <summary>
        /// 保存表头：新单插入；已审核的只改附加信息，未审核的改表头并同步明细的到货日期
        /// </summary>
        public bool SaveMain()
        {
            // The form is copied into Model before validation, so Model holds the edited values
            // even when false is returned.
            Model = GetMainModelFromFrm();
            if (!ValidateMain())
            {
                return false;
            }
            // A number from txtInStkNo that is not yet saved is inserted as a new header.
            if (!StkNoExist())
            {
                return buyInService.AddBuyMain(Model);
            }
            // An audited receipt goes through UpdateEx, and the lines' arrival times are left
            // alone.
            if (Model.ChkState)
            {
                return buyInService.UpdateEx(Model);
            }
            bool result = buyInService.UpdateBuyMain(Model);
            // After an unaudited header update, every line of this receipt gets the header's
            // arrival time, which keeps the header and lines in step.
            commonService.UpdateFieldValue("JXC_Trd_BuyList", "GoodArrTime", "'" + Model.GoodArrTime + "'", string.Format("InStkNo='{0}'", SqlText(Model.InStkNo)));
            return result;
        }

        /// <summary>
        /// 收货单号是否已保存
        /// </summary>
        public bool StkNoExist()
        {
            // True when at least one header has the trimmed number from the form.
            return buyInService.GetBuyMainCount(string.Format("InStkNo='{0}'", SqlText(txtInStkNo.Text.Trim()))) > 0;
        }

        /// <summary>
        /// 明细校验（同 frmBuyInGood）：商品、批号、日期、数量、单位、零价确认
        /// </summary>
        public bool ValidateList()
        {
            error.Clear();
            if (string.IsNullOrEmpty(goodSelectControl1.txtGoodCode.Text.Trim()))
            {
                CommonUtil.SetError(error, goodSelectControl1.txtGoodCode, "请选择商品！");
                return false;
            }
            // The goods code must exist in the base data, not only be typed.
            if (trdService.GetBaseInfoModel(goodSelectControl1.txtGoodCode.Text.Trim()) == null)
            {
                CommonUtil.SetError(error, goodSelectControl1.txtGoodCode, "商品编码不存在！");
                return false;
            }
            // The batch number may be empty only for goods type 5. GetListModelFromFrm stores an
            // empty batch number as --.
            if (string.IsNullOrEmpty(txtBatchNo.Text.Trim()) && lbGoodType.Text != "5")
            {
                CommonUtil.SetError(error, txtBatchNo, "请输入批号！");
                return false;
            }
            DateTime now = commonService.GetNow();
            // Goods type 5 uses the local ValidateGoodDate, which honours the pickers' check
            // boxes; other types use CommonHandle.ValidateGoodDate. Both compare at the accuracy
            // held in baseInfoModel, which must belong to the selected goods.
            bool isGood = lbGoodType.Text != "5";
            if (!(isGood ? CommonHandle.ValidateGoodDate(now, dateMftDate.Value, baseInfoModel.MftDateAccuracy, true)
                : ValidateGoodDate(now, dateMftDate.Value, baseInfoModel.MftDateAccuracy, true, dateMftDate.Checked)))
            {
                CommonUtil.ShowWarning(string.Format("生产日期不能大于当前系统日期{0}，请重新录入！", now.ToString(dateMftDate.CustomFormat)));
                return false;
            }
            if (!(isGood ? CommonHandle.ValidateGoodDate(now, dateUseMonth.Value, baseInfoModel.ValidPeriodAccuracy, false)
                : ValidateGoodDate(now, dateUseMonth.Value, baseInfoModel.ValidPeriodAccuracy, false, dateUseMonth.Checked)))
            {
                CommonUtil.ShowWarning(string.Format("有效期不能小于当前系统日期{0}，请重新录入！", now.ToString(dateMftDate.CustomFormat)));
                return false;
            }
            // A zero quantity is always rejected, whereas a zero price is accepted once the user
            // confirms it.
            if (txtQuantity.Value == 0)
            {
                CommonUtil.SetError(error, txtQuantity, "请输入数量!");
                return false;
            }
            if (string.IsNullOrEmpty(cbUnit.Text))
            {
                CommonUtil.SetError(error, cbUnit, "请选择单位!");
                return false;
            }
            if (txtPrice.Value == 0 && !CommonUtil.ShowQuestion("价格为0，是否继续？"))
            {
                // Declining leaves the focus on the price so it can be corrected.
                CommonUtil.SetControlFocus(txtPrice);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 非药品的日期校验：精度 0 按日、1 按月，未勾选的日期不校验
        /// </summary>
        public bool ValidateGoodDate(DateTime dt, DateTime dtGood, int? accurate, bool isMft, bool dTCtrChecked)
        {
            // An accuracy other than 0 or 1, including null, passes without comparing, and so does
            // an unchecked picker.
            if ((accurate != 0 && accurate != 1) || !dTCtrChecked)
            {
                return true;
            }
            string format = accurate == 0 ? "yyyy-MM-dd" : "yyyy-MM";
            // Dates are compared as fixed-width, year-first strings, which sort in date order. At
            // month accuracy any two days of the same month compare equal.
            int compare = dtGood.ToString(format).CompareTo(dt.ToString(format));
            // The manufacture date must be on or before the reference date, and the expiry date on
            // or after it.
            return isMft ? compare <= 0 : compare >= 0;
        }

        /// <summary>
        /// 明细显示到界面
        /// </summary>
        public void BindListModelToForm(JXC_Trd_BuyList model)
        {
            // The line ID rides in the code box's Tag, and GetListModelFromFrm reads it back to
            // know which line is being edited.
            goodSelectControl1.txtGoodCode.Tag = model.ID;
            goodSelectControl1.txtGoodCode.Text = model.GoodCode;
            lbGoodStdCode.Text = model.GoodStdCode;
            txtStyle.Text = model.Style;
            txtDoseType.Text = model.DoesType;
            lbGoodType.Text = model.GoodType.ToString();
            txtDrugName.Text = model.DrugName;
            txtGoodName.Text = model.GoodName;
            txtFactory.Text = model.Factory;
            // -- is how an empty batch number is stored, so it is shown as empty.
            txtBatchNo.Text = model.BatchNo == "--" ? string.Empty : model.BatchNo;
            if (model.MftDate != null)
            {
                DateTime mft = (DateTime)model.MftDate;
                // With the month format the date is moved to the first day of its month.
                dateMftDate.Value = dateMftDate.CustomFormat == "yyyy-MM" ? new DateTime(mft.Year, mft.Month, 1) : mft;
            }
            if (model.UsefulDate != null)
            {
                DateTime useful = (DateTime)model.UsefulDate;
                dateUseMonth.Value = dateUseMonth.CustomFormat == "yyyy-MM" ? new DateTime(useful.Year, useful.Month, 1) : useful;
            }
            // Goods type 5 gets check boxes so that a missing date can be shown and saved as null.
            // For other types the pickers' check-box settings are left as they were.
            if (lbGoodType.Text == "5")
            {
                dateMftDate.ShowCheckBox = true;
                dateUseMonth.ShowCheckBox = true;
                dateMftDate.Checked = model.MftDate != null;
                dateUseMonth.Checked = model.UsefulDate != null;
            }
            txtQuantity.Value = model.Quantity;
            cbUnit.Text = model.Unit;
            cbIsRetailUnit.Checked = model.IsRetailUnit;
            txtPrice.Value = model.Price;
            txtTotalAmt_list.Value = model.TotalAmt;
            txtQlfQty.Value = model.QlfQty;
            txtUnqlfQty.Value = model.UnqlfQty;
            cbUnqlfRsn.SelectedValueEX = model.UnqlfRsn;
            cbFaceQlty.SelectedValueEX = model.FaceQlty;
            cbPackCase.SelectedValueEX = model.PackCase;
            cbQltyCase.SelectedValueEX = model.QltyCase;
            cbVerifyRst.SelectedValueEX = model.VerifyRst;
            lbPackLevel.Text = model.PackLevel.ToString();
            lbPackRate.Text = model.PackRate.ToString();
            lbGbCode.Text = model.GbCode;
            lbMinUnit.Text = model.MinUnit;
            lbMinUnitCount.Text = model.MinUnitCount.ToString();
            lbConvertRate.Text = model.ConvertRate.ToString();
            lbRetailRate.Text = model.RetailRate.ToString();
            txtApvNo.Text = model.ApvNo;
            txtFactoryAddr.Text = model.FactoryAddr;
        }

        /// <summary>
        /// 界面的明细（新行，或代码框 Tag 所指的行）
        /// </summary>
        public JXC_Trd_BuyList GetListModelFromFrm()
        {
            // A fresh object is built on each call; without an ID in the Tag it represents a new
            // line.
            JXC_Trd_BuyList listModel = new JXC_Trd_BuyList();
            if (goodSelectControl1.txtGoodCode.Tag != null && !string.IsNullOrEmpty(goodSelectControl1.txtGoodCode.Tag.ToString().Trim()))
            {
                listModel.ID = goodSelectControl1.txtGoodCode.Tag.ToString();
            }
            listModel.InStkNo = txtInStkNo.Text.Trim();
            if (txtSupplier.Tag != null && !string.IsNullOrEmpty(txtSupplier.Tag.ToString().Trim()))
            {
                listModel.SupplierID = txtSupplier.Tag.ToString();
                listModel.SupplierName = txtSupplier.Text.Trim();
            }
            listModel.GoodCode = goodSelectControl1.txtGoodCode.Text.Trim();
            listModel.GoodStdCode = lbGoodStdCode.Text.Trim();
            listModel.Style = txtStyle.Text.Trim();
            listModel.DoesType = txtDoseType.Text.Trim();
            // An empty goods type becomes 0.
            listModel.GoodType = Convert.ToInt32(string.IsNullOrEmpty(lbGoodType.Text) ? "0" : lbGoodType.Text);
            listModel.DrugName = txtDrugName.Text.Trim();
            listModel.GoodName = txtGoodName.Text.Trim();
            listModel.Factory = txtFactory.Text.Trim();
            listModel.BatchNo = string.IsNullOrEmpty(txtBatchNo.Text.Trim()) ? "--" : txtBatchNo.Text.Trim();
            // For type 5 with the box unchecked no manufacture date is stored. Otherwise both the
            // DateTime and the string form are taken at the goods' accuracy from baseInfoModel.
            if (lbGoodType.Text == "5" && !dateMftDate.Checked)
            {
                listModel.MftDate = null;
                listModel.MftDateEx = null;
            }
            else
            {
                listModel.MftDate = CommonHandle.GetDateTimeByAccurate(baseInfoModel.MftDateAccuracy, true, dateMftDate.Value);
                listModel.MftDateEx = CommonHandle.GetDateStrByAccurate(baseInfoModel.MftDateAccuracy, true, dateMftDate.Value);
            }
            if (lbGoodType.Text == "5" && !dateUseMonth.Checked)
            {
                listModel.UsefulDate = null;
                listModel.UsefulDateEx = null;
            }
            else
            {
                listModel.UsefulDate = CommonHandle.GetDateTimeByAccurate(baseInfoModel.ValidPeriodAccuracy, false, dateUseMonth.Value);
                listModel.UsefulDateEx = CommonHandle.GetDateStrByAccurate(baseInfoModel.ValidPeriodAccuracy, false, dateUseMonth.Value);
            }
            listModel.Quantity = Convert.ToInt32(txtQuantity.Value);
            listModel.Unit = cbUnit.Text;
            listModel.IsRetailUnit = cbIsRetailUnit.Checked;
            listModel.Price = txtPrice.Value;
            listModel.TotalAmt = txtTotalAmt_list.Value;
            listModel.QlfQty = Convert.ToInt32(txtQlfQty.Value);
            listModel.PresellPrice = txtSalePrice.Value;
            // The presale total uses the qualified quantity: a presale price of 12 × 10 qualified
            // gives 120, and with a line amount of 100 the expected profit is 20.
            listModel.PresellTotalAmt = listModel.PresellPrice * listModel.QlfQty;
            listModel.PreProfit = listModel.PresellTotalAmt - listModel.TotalAmt;
            listModel.UnqlfQty = Convert.ToInt32(txtUnqlfQty.Value);
            listModel.UnqlfRsn = cbUnqlfRsn.SelectedValueEX_Str;
            listModel.FaceQlty = cbFaceQlty.SelectedValueEX_Str;
            listModel.PackCase = cbPackCase.SelectedValueEX_Str;
            listModel.QltyCase = cbQltyCase.SelectedValueEX_Str;
            listModel.VerifyRst = cbVerifyRst.SelectedValueEX_Str;
            // Numbers held in labels are parsed only when present, so empty labels keep the
            // entity's defaults.
            if (!string.IsNullOrEmpty(lbPackLevel.Text))
            {
                listModel.PackLevel = Convert.ToInt32(lbPackLevel.Text.Trim());
            }
            if (!string.IsNullOrEmpty(lbPackRate.Text))
            {
                listModel.PackRate = Convert.ToInt32(lbPackRate.Text.Trim());
            }
            // The line state follows the header's audit label.
            listModel.State = lbChkState.Text.Equals("已审核");
            // The arrival time always comes from the header picker.
            listModel.GoodArrTime = dateGoodArrTime.Value;
            listModel.GbCode = lbGbCode.Text;
            listModel.MinUnit = lbMinUnit.Text;
            if (!string.IsNullOrEmpty(lbMinUnitCount.Text))
            {
                listModel.MinUnitCount = Convert.ToInt32(lbMinUnitCount.Text);
            }
            if (!string.IsNullOrEmpty(lbConvertRate.Text))
            {
                listModel.ConvertRate = Convert.ToInt32(lbConvertRate.Text);
            }
            if (!string.IsNullOrEmpty(lbRetailRate.Text))
            {
                listModel.RetailRate = Convert.ToInt32(lbRetailRate.Text);
            }
            listModel.ApvNo = txtApvNo.Text.Trim();
            listModel.FactoryAddr = txtFactoryAddr.Text.Trim();
            return listModel;
        }

        /// <summary>
        /// 明细金额：单价 × 合格数量
        /// </summary>
        public decimal CalcSum()
        {
            decimal sum = 0;
            try
            {
                // The amount uses the qualified quantity, not the received one, so a price of 2.50
                // × 10 qualified gives 25.00. On an overflow the error is logged and 0 is
                // returned.
                sum = txtPrice.Value * Convert.ToInt32(txtQlfQty.Value);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "数值错误，超出程序所允许的最大值", ex, true);
            }
            return sum;
        }

        /// <summary>
        /// 减去该数量后是否出现负库存（允许负库存时由用户确认）
        /// </summary>
        public bool ValidateGoodQuanty(string goodCode, string goodName, string batchNo, int quanty)
        {
            // The service returns a message when the stock would go negative; an empty message
            // means the stock is sufficient.
            string msg = trdService.ValidateGoodQuanty(goodCode, goodName, batchNo, cbIsRetailUnit.Checked, quanty);
            if (string.IsNullOrEmpty(msg))
            {
                return true;
            }
            // When negative stock is not allowed, the error is shown and false is returned. When
            // it is allowed, the user decides.
            if (!Global.GetInstance().CanNgtvStk)
            {
                CommonUtil.ShowError("执行此操作将出现负库存:\r\n" + msg);
                return false;
            }
            return CommonUtil.ShowQuestion("执行此操作将出现负库存:\r\n" + msg + "是否继续？");
        }

        /// <summary>
        /// 删除监管码所含数量后是否出现负库存
        /// </summary>
        public bool ValidateGoodQuantyMonCode(JXC_Trd_BuyList model, int quanty)
        {
            // Uses the line's goods and batch, but the retail-unit flag still comes from the
            // form's check box inside ValidateGoodQuanty.
            return ValidateGoodQuanty(model.GoodCode, model.GoodName, model.BatchNo, quanty);
        }

        /// <summary>
        /// 明细表格的代码列显示为名称（自动筛选行时）
        /// </summary>
        private void BandingLookUpEdit()
        {
            RepositoryItemServiceDev.SetLookUpEditByState(dgvBuyList, new RepositoryItemLookUpEdit(), "GoodType", (int)ComBoBoxTypeDev.INDEVSHOWTITLE, comboBoxItemService.GetGoodTypeDev());
            RepositoryItemServiceDev.SetLookUpEditByState(dgvBuyList, new RepositoryItemLookUpEdit(), "State", (int)ComBoBoxTypeDev.INDEVSHOWTITLE, comboBoxItemService.GetChkStateDev());
            RepositoryItemServiceDev.SetLookUpEditByState(dgvBuyList, new RepositoryItemLookUpEdit(), "MonCode", (int)ComBoBoxTypeDev.INDEVSHOWTITLE, comboBoxItemService.GetStateBoolDev());
            RepositoryItemServiceDev.SetLookUpEditByState(dgvBuyList, new RepositoryItemLookUpEdit(), "IsRetailUnit", (int)ComBoBoxTypeDev.INDEVSHOWTITLE, comboBoxItemService.GetStateBoolDev());
        }

        /// <summary>
        /// 所选采购订单的供应商（frmSelectPurMain 选单时写入）
        /// </summary>
        public static string txtSupplierTag;
        /// <summary>
        /// Static fields, shared by every editor instance rather than held per form.
        /// </summary>
        public static string txtSupplierText;

        /// <summary>
        /// 从采购订单取明细：收货单随订单的供应商
        /// </summary>
        private void btnSelectPur_Click(object sender, EventArgs e)
        {
            try
            {
                // Both are cleared before each selection so that a supplier left from an earlier
                // pick is not applied.
                txtSupplierTag = null;
                txtSupplierText = null;
                frmSelectPurMain frm = new frmSelectPurMain
                {
                    SupplierID = txtSupplier.Tag == null ? null : txtSupplier.Tag.ToString(),
                    SupplierName = txtSupplier.Text.Trim(),
                    InStkNo = txtInStkNo.Text.Trim()
                };
                // Cancel, or OK without lines, changes nothing; the supplier and order number are
                // applied only after a real selection.
                if (frm.ShowDialog() != DialogResult.OK || frm.ListModelList == null)
                {
                    return;
                }
                // The order's supplier replaces the receipt's supplier only when the picker wrote
                // one.
                if (!string.IsNullOrEmpty(txtSupplierTag))
                {
                    txtSupplier.Tag = txtSupplierTag;
                    txtSupplier.Text = txtSupplierText;
                }
                txtOrdNo.Text = frm.SelectedPurNo;
                // The header is saved first so the lines belong to a stored receipt. If the save
                // fails, for example because no supplier is chosen, no lines are added.
                if (SaveMain())
                {
                    AddLines(frm.ListModelList, frm.ListMonCode ?? new List<JXC_Trd_MonCode>());
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "提取采购订单失败!", ex, true);
            }
        }

        /// <summary>
        /// 读取监管码文件生成明细
        /// </summary>
        private void btnReadUpFile_Click(object sender, EventArgs e)
        {
            try
            {
                // The header must save first, and the file dialog then gets the saved number and
                // supplier.
                if (!SaveMain())
                {
                    return;
                }
                frmReadMonCodeFile frm = new frmReadMonCodeFile
                {
                    InStkNo = Model.InStkNo,
                    SupplierID = Model.SupplierID,
                    SupplierName = Model.SupplierName
                };
                if (frm.ShowDialog() == DialogResult.OK && frm.P_BuyList != null)
                {
                    AddLines(frm.P_BuyList, frm.p_MonCodeList ?? new List<JXC_Trd_MonCode>());
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "读取监管码文件失败!", ex, true);
            }
        }

        /// <summary>
        /// 成批加入明细（及其监管码），合计计入表头
        /// </summary>
        private void AddLines(List<JXC_Trd_BuyList> lines, List<JXC_Trd_MonCode> monCodes)
        {
            // Re-reads the header from the form so the total starts from the value shown.
            Model = GetMainModelFromFrm();
            foreach (JXC_Trd_BuyList line in lines)
            {
                line.InStkNo = Model.InStkNo;
                // Each line takes the receipt number and the header's arrival time, or server time
                // when the header has none.
                line.GoodArrTime = Model.GoodArrTime ?? commonService.GetNow();
                // Each line adds qualified quantity × price: an existing total of 100 plus a line
                // of 10 × 2.5 gives 125.
                Model.TotalAmt += line.QlfQty * line.Price;
            }
            // Codes are tied to the receipt through its number.
            monCodes.ForEach(m => m.TrdNo = Model.InStkNo);
            // Header, lines and codes are saved in one service call, and the form is refreshed
            // only when it succeeds.
            if (buyInService.UpdateBuyMainAndAddBuyInList(Model, lines, monCodes))
            {
                txtTotalAmt.Text = Model.TotalAmt.ToString();
                BindGoodList();
                if (Global.GetInstance().IsUseMonCode)
                {
                    ucMonCode1.strTrdNo = Model.InStkNo;
                    ucMonCode1.BindMonCode();
                }
                // Lines now exist, so the line group is set with true as in edit mode, and audit
                // follows the user's right.
                CommonUtil.SetContainerReadEable(gbDetail, true);
                btnAudit.Enabled = commonHandle.IsPermissionMatch(permissions, "审核");
            }
            else
            {
                CommonUtil.ShowWarning("明细保存失败！");
            }
        }

        /// <summary>
        /// 上传冷藏药品验收记录
        /// </summary>
        private void btnUpLoadLCYPYSJL_Click(object sender, EventArgs e)
        {
            try
            {
                // Works on the grid's focused line; the record is keyed by that line's ID.
                JXC_Trd_BuyList line = dgvBuyList.GetFocusedRow() as JXC_Trd_BuyList;
                if (line == null)
                {
                    CommonUtil.ShowWarning("请选择与冷藏药品验收记录相关的药品！");
                    return;
                }
                OpenFileDialog dialog = new OpenFileDialog { Filter = "图片文件(*.jpg,*.gif,*.bmp,*.JPEG,*.PNG)|*.jpg;*.gif;*.bmp;*.JPEG;*.PNG|所有文件(*.*)|*.*" };
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                // Files go under ImgFiles in the program folder, created if missing. The name is
                // the line ID, then _LCYPYSJL, then the chosen file's extension.
                string dir = Application.StartupPath + @"\ImgFiles";
                Directory.CreateDirectory(dir);
                string name = line.ID + "_LCYPYSJL" + Path.GetExtension(dialog.FileName);
                string path = dir + @"\" + name;
                // A record counts as existing if either the database row or the file is there, and
                // the user must agree before it is replaced.
                bool exists = buyInService.GetCount(string.Format(" OrdID='{0}' AND Type='{1}'", SqlText(line.ID), "LCYPYSJL")) > 0;
                if ((exists || File.Exists(path)) && !CommonUtil.ShowQuestion("该药品的冷藏药品验收记录已存在，是否以新的记录替换？"))
                {
                    return;
                }
                // The old file and row are removed first, because File.Copy without overwrite
                // throws when the target name already exists.
                if (File.Exists(path))
                {
                    File.Delete(path);
                }
                if (exists)
                {
                    buyInService.Delete(line.ID, "LCYPYSJL");
                }
                File.Copy(dialog.FileName, path);
                // Only the file name is stored; viewing rebuilds the folder from StartupPath.
                buyInService.AddImgFile(new JXC_S_ImgFiles { OrdID = line.ID, Type = "LCYPYSJL", FileName = name });
                CommonUtil.ShowInformation("冷藏药品验收记录上传成功！");
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "上传文件失败！", ex, true);
            }
        }

        /// <summary>
        /// 查看冷藏药品验收记录
        /// </summary>
        private void btnShowLCYPYSJL_Click(object sender, EventArgs e)
        {
            try
            {
                JXC_Trd_BuyList line = dgvBuyList.GetFocusedRow() as JXC_Trd_BuyList;
                if (line == null)
                {
                    CommonUtil.ShowWarning("请选择与冷藏药品验收记录相关的药品！");
                    return;
                }
                // Looks up the same OrdID and type that the upload writes.
                List<JXC_S_ImgFiles> files = buyInService.GetList(string.Format(" OrdID='{0}' AND Type='{1}'", SqlText(line.ID), "LCYPYSJL"), "");
                if (files.Count == 0)
                {
                    CommonUtil.ShowWarning("没有该药品的冷藏药品验收记录！");
                    return;
                }
                // Opens the first stored record with the program associated with its file type.
                Process.Start(new ProcessStartInfo
                {
                    WorkingDirectory = Application.StartupPath + @"\ImgFiles\",
                    FileName = Application.StartupPath + @"\ImgFiles\" + files[0].FileName
                });
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "冷藏药品验收记录加载失败！", ex, true);
            }
        }

        /// <summary>
        /// 监管码列表删除一个码
        /// </summary>
        private void ucMonCode1_Delete(object sender, EventArgs e)
        {
            try
            {
                // Does nothing unless a code is selected and belongs to a line, that is, its TrdID
                // is set.
                if (ucMonCode1.Model == null || string.IsNullOrEmpty(ucMonCode1.Model.TrdID)) return;
                JXC_Trd_MonCode model = (JXC_Trd_MonCode)ucMonCode1.Model;
                if (CommonUtil.ShowQuestion("是否删除监管码:" + model.MonCode + "?"))
                {
                    DeleteMonCode(model);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "删除监管码商品失败!", ex, true);
            }
        }
    }
}
