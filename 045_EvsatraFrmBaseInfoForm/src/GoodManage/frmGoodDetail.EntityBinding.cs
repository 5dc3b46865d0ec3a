/*
 * Moves goods master data between this edit form's controls and its entities. BindFrmInfo fills
 * the controls from a JXC_Good_BaseInfo and from EntityFstApvT. BindEntity reads the controls back
 * into EntityGoodInfo and EntityFstApvT, then calls BindCommonInfo to copy the shared fields.
 * GetChkListModel builds a stocktake line from the same controls. UsedState and the usage-state
 * radio buttons carry the goods state both ways, through SetUsedState on load and UsedState on
 * save. In BindFrmInfo, BindCommonInfo and BindEntity, an exception is logged through ErrorHandler
 * and skips the rest of that method's assignments.
 */
using System;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Busi.Entity;
using Evsatra.Base.DBUtility;
using Evsatra.Common.SysCommon;
using Evsatra.Common.Query;
using Evsatra.Base.Utility;
using Evsatra.Base.WebServHelper;
namespace Evsatra.Frm.BaseInfoForm.GoodManage
{
    public partial class frmGoodDetail : frmEdit
    {
        #region 盘点数据维护
        /// <summary>
        /// 单据盘点数据维护
        /// </summary>
        private void GetChkListModel(JXC_Trd_ChkList item)
        {
            if (item == null)
            {
                item = new JXC_Trd_ChkList();
            }
            // The caller must already have set ActualQty, Price, ActualRetailQty, ActualPrice,
            // MftDateEx and UsefulDateEx on the item, because the derived amounts below are
            // computed from them.
            item.ChkNo = txtChkNo.Text;
            item.ChkTime = System.DateTime.Now;
            item.GoodCode = txtBGoodCode.Text;
            item.GoodStdCode = EntityGoodInfo.GoodStdCode;
            item.SysQty = 0;
            // SysQty has just been forced to 0, so the difference is the absolute actual quantity.
            // For example, ActualQty 5 gives DiffQty 5, and ActualQty -2 gives 2.
            item.DiffQty = Math.Abs(item.SysQty - item.ActualQty);
            item.NewPurcPrice = item.Price;
            // Convert.ToDecimal throws on empty or non-numeric text, and this method has no catch.
            // The price boxes therefore need a valid number before it is called.
            item.SalePrice = Convert.ToDecimal(ntxtBSinglePrc .Text);
            item.SysRetailQty = 0;
            item.DiffRetailQty =Math.Abs(item.SysRetailQty - item.ActualRetailQty);
            item.NewRetailPurcPrice = item.ActualPrice;
            item.RetailPrice = Convert.ToDecimal(ntxtRetailPrc.Text); ;
            // Whole-unit and retail amounts are added together. For example, ActualQty 2 at Price
            // 3 plus ActualRetailQty 4 at ActualPrice 0.5 gives 6 + 2 = 8.
            item.TotalAmt = item.ActualQty * item.Price + item.ActualRetailQty * item.ActualPrice;
            item.Factory = txtBFactory.Text;
            item.GoodName = txtBGoodName.Text;

            // With both system quantities at 0, this equals TotalAmt whenever the actual
            // quantities are non-negative. Negative quantities become positive here, so the two
            // then differ.
            item.DiffTotalAmt = item.DiffQty * item.Price + item.DiffRetailQty * item.ActualPrice;
            item.ChkState = false;
            item.IsNewBatch = true;
            item.IsSelectBatch = true;
            // The text dates are parsed with the current culture. Text that cannot be read as a
            // date throws a FormatException.
            item.MftDate = Convert.ToDateTime(item.MftDateEx);
            item.UsefulDate = Convert.ToDateTime(item.UsefulDateEx);
            item.Style = txtBBaseStyle.Text;
            // The sequence number is one past the grid's current row count, so a grid with 3 rows
            // gives "4".
            item.ChkSqo = (dgvChkList.RowCount + 1).ToString();
            item.MftDateAccuracy = cmbBMdfAccuracy.SelectedValueEX_Int;
            item.ValidPeriodAccuracy = cmbBPeriodAccuracy.SelectedValueEX_Int;
            item.ChkStkNo = cmbBPosition.SelectedValueEX_Str;
            item.ShelfNo = cmbBShelf.SelectedValueEX_Str;
        }

        #endregion
        private void BindFrmInfo(JXC_Good_BaseInfo EntityGoodInfo)
        {
            try
            {
                // These handlers are attached before the unit combos are filled further down.
                // Setting the unit text can therefore already raise cmbB_TextChanged during this
                // load. Each call to this method adds another subscription.
                cmbBMainUnit.SelectedIndexChanged += new EventHandler(cmbB_TextChanged);
                cmbBRetailUnit.SelectedIndexChanged += new EventHandler(cmbB_TextChanged);
                chkBRetailSale.Checked = EntityGoodInfo.IsCanRetail;
                // An empty category shows the "请选择" placeholder text instead of a blank.
                cmbBBType.Text = string.IsNullOrEmpty(EntityGoodInfo.BType) ? "请选择" : EntityGoodInfo.BType;
                cmbBMiType.Text = string.IsNullOrEmpty(EntityGoodInfo.MiType) ? "请选择" : EntityGoodInfo.MiType;
                cmbBDrugType.SelectedValueEX = EntityGoodInfo.DrugType;
                cbSpecialDrug.SelectedValueEX = EntityGoodInfo.SpecialDrgType;
                cmbBCuringWay.SelectedValueEX_Int = EntityGoodInfo.CuringWay;
                cmbBDoesType.Text = string.IsNullOrEmpty(EntityGoodInfo.DoesType) ? "请选择" : EntityGoodInfo.DoesType;
                cmbBGoodType.SelectedValueEX = EntityGoodInfo.GoodType;
                cmbBMainUnit.Text = string.IsNullOrEmpty(EntityGoodInfo.Unit) ? "请选择" : EntityGoodInfo.Unit;
                cmbBMdfAccuracy.SelectedValueEX_Int = EntityGoodInfo.MftDateAccuracy;
                cmbBPeriodAccuracy.SelectedValueEX_Int = EntityGoodInfo.ValidPeriodAccuracy;
                cmbBPosition.SelectedValueEX = EntityGoodInfo.StkNo;
                cmbBShelf.SelectedValueEX = EntityGoodInfo.ShelfNo;
                cmbBRcpType.SelectedValueEX_Int = EntityGoodInfo.RcpDrgType;
                cmbBRetailUnit.Text = string.IsNullOrEmpty(EntityGoodInfo.RetailUnit) ? "请选择" : EntityGoodInfo.RetailUnit;
                cmbBRxType.Text = string.IsNullOrEmpty(EntityGoodInfo.RxType) ? "请选择" : GetFullRxType( EntityGoodInfo.RxType);
                // A true StmType selects the 单位 entry, and false selects 剂量. BindEntity maps these
                // indexes back the other way.
                cmbBStmMode.SelectedIndex = EntityGoodInfo.StmType == true ? (int)SellModeType.单位 : (int)SellModeType.剂量;
                cmbBStorageCdtion.SelectedValueEX_Int = EntityGoodInfo.StorageCdtion;
                cmbBSubType.Text = string.IsNullOrEmpty(EntityGoodInfo.SubType) ? "请选择" : EntityGoodInfo.SubType;
                // This checks one usage-state radio button. The check on rdBNP near the end of
                // this method depends on that choice.
                SetUsedState(EntityGoodInfo.State);
                cmbBYBBXType.SelectedValueEX_Int = EntityGoodInfo.YBDrgType;
                cmbGoodABC.SelectedValueEX = string.IsNullOrEmpty(EntityGoodInfo.ABCState) ? "0" : EntityGoodInfo.ABCState;

                txtBStyle.Text =EntityGoodInfo.Style;
                txtBStyle.Tag = EntityGoodInfo.Style;
                // The same box shows RegNo when GoodType is 1 and ApvNo otherwise. On save,
                // BindEntity writes the box into RegNo and BindCommonInfo writes it into ApvNo.
                txtBApvNo.Text = GoodType == 1 ? EntityGoodInfo.RegNo : EntityGoodInfo.ApvNo;
                txtBChkRpt.Text = EntityGoodInfo.ChkRpt;
                txtBCurrQty.Text = EntityGoodInfo.StkQty.ToString();
                txtBFactory.Text = EntityGoodInfo.Factory;
                txtBFactoryAddr.Text = EntityGoodInfo.FactoryAddr;
                txtBGbCode.Text = EntityGoodInfo.GbCode;
                txtBGoodCode.Text = EntityGoodInfo.GoodCode;
                txtBDrgName.Text = EntityGoodInfo.ProductName;
                // An empty goods name falls back to the product name.
                txtBGoodName.Text = string.IsNullOrEmpty(EntityGoodInfo.GoodName) ? EntityGoodInfo.ProductName : EntityGoodInfo.GoodName;
                // An empty DoCode is generated from the goods name text just shown, through
                // ConvertToPy.GetSpellStringLower.
                txtBDoCode.Text = string.IsNullOrEmpty(EntityGoodInfo.DoCode) ? ConvertToPy.GetSpellStringLower(txtBGoodName.Text, true) : EntityGoodInfo.DoCode;
                txtBBarCode.Text = EntityGoodInfo.GoodBarCode;
                txtBHSBCode.Text = EntityGoodInfo.SBNo;
                txtBInPart.Text = EntityGoodInfo.InPart;
                txtBPrdctionLcsNo.Text = EntityGoodInfo.PrdctionLcsNo;
                txtBRegMark.Text = EntityGoodInfo.RegMarks;
                txtBSBCode.Text = EntityGoodInfo.SBNo;
                txtBBaseStyle.Text = EntityGoodInfo.BaseStyle;
                txtIncompatibility.Text = FormatIncompatibility(EntityGoodInfo.Incompatibility);
               
                ntxtBSinglePrc.Text = CommonHandle.ValidStrPrc(EntityGoodInfo.SalePrice);
                ntxtGradeRate.Text = EntityGoodInfo.GradeRate.ToString();
                ntxtLastPurPrc.Text = CommonHandle.ValidStrPrc(EntityGoodInfo.NewPurcPrice);
                ntxtLowSalePrc.Text = CommonHandle.ValidStrPrc(EntityGoodInfo.MinSalePrice);
                ntxtMaxStk.Text = EntityGoodInfo.MaxStcQty.ToString();
                ntxtMemberPrc.Text = CommonHandle.ValidStrPrc(EntityGoodInfo.MemberPrice);
                ntxtMinStk.Text = EntityGoodInfo.MinStkQty.ToString();
                ntxtOPrc.Text = CommonHandle.ValidStrPrc(EntityGoodInfo.OPrice);
                ntxtRetailPrc.Text = CommonHandle.ValidStrPrc(EntityGoodInfo.RetailPrice);
                ntxtRetailPurPrc.Text = CommonHandle.ValidStrPrc(EntityGoodInfo.NewRetailPurcPrice);
                ntxtSpcPrc.Text = CommonHandle.ValidStrPrc(EntityGoodInfo.DaySpcPrice);
                ntxtFixedPrice.Text = CommonHandle.ValidStrPrc(EntityGoodInfo.FixedPrice);

                // NumericUpDown rejects a Value below its Minimum, so a smaller stored rate is
                // raised to the Minimum. For example, rate 0 with Minimum 1 shows 1.
                nUDRetailRate.Value = Convert.ToInt32(EntityGoodInfo.RetailRate) < Convert.ToInt32(nUDRetailRate.Minimum)
                    ? Convert.ToInt32(nUDRetailRate.Minimum)
                    : EntityGoodInfo.RetailRate;
                // A missing start or end time is shown as the current time from CommonService.
                tGPTime.TimeS = EntityGoodInfo.TimeSpcStart != null ? EntityGoodInfo.TimeSpcStart : CommonService.GetInstance().GetNow().ToString();
                ntxtTimeSpcPrc.Text = EntityGoodInfo.TimePrice.ToString();
                tGPTime.TimeE = EntityGoodInfo.TimeSpcEnd != null ? EntityGoodInfo.TimeSpcEnd : CommonService.GetInstance().GetNow().ToString();
                DateTime dtNow = commonService.GetNow();
                // A null approval-number validity date is shown as today.
                dateApvNoValidity.Value = EntityGoodInfo.ApvNoValidity == null ? dtNow : (DateTime)EntityGoodInfo.ApvNoValidity;
                nUDLimitPurcQty.Value = EntityGoodInfo.LmtPurcQty;
                nUDTimeSpcLimitQty.Value = EntityGoodInfo.TimeSpcLmtQty;
                nUDPeriod.Value = EntityGoodInfo.UseMonth;

                nUDSpcLimitQty.Value = EntityGoodInfo.DaySpcLmtQty;
                dtBSpcF.Text = CommonHandle.GetValidDTime(EntityGoodInfo.SpcPriceFDate, dtBSpcF).ToShortDateString();
                dtBSpcT.Text = CommonHandle.GetValidDTime(EntityGoodInfo.SpcPriceTDate, dtBSpcT).ToShortDateString();
                // The conversion rate goes through CommonHandle.ValidPrc before it is shown in the
                // numeric box.
                nUDConvertRate.Value = CommonHandle.ValidPrc((decimal)EntityGoodInfo.ConvertRate);

                chkBChnReadme.Checked = EntityGoodInfo.IsChinaReame;
                chkBFavourable.Checked = EntityGoodInfo.IsFavourable;
                cbIsDiscount.Checked = EntityGoodInfo.IsDiscount;
                txtSpecialOfferValue.Text = EntityGoodInfo.SpecialOfferValue.ToString();
                chkBFirstApvTable.Checked = EntityGoodInfo.IsFirstApvTable;
                chkBImport.Checked = EntityGoodInfo.IsImport;
                chkBRetailSale.Checked = EntityGoodInfo.IsCanRetail;

                // The original retail price label is shown only for goods that can be sold at
                // retail.
                if (EntityGoodInfo.IsCanRetail)
                {
                    lblBRetailO.Visible = true;
                    lblBRetailO.Text = "(原价:" + EntityGoodInfo.RetailPrice.ToString() + ")";
                }
                // UsedState keeps the loaded state. BindEntity writes it back into
                // EntityGoodInfo.State.
                UsedState = EntityGoodInfo.State;
                // Index 0 of the unit combos gives an empty unit label, while any later index
                // copies the combo text.
                lblBMainUnit.Text = cmbBMainUnit.SelectedIndex > 0 ? cmbBMainUnit.Text : string.Empty;
                this.lblBSubUnit.Text = cmbBRetailUnit.SelectedIndex > 0 ? cmbBRetailUnit.Text : string.Empty;
                lblBRetailUnit.Text = this.lblBSubUnit.Text;
                // The first-approval fields below are read from EntityFstApvT after BindFstApv has
                // been called with the goods code passed through CommonUtil.InputText.
                BindFstApv(CommonUtil.InputText(EntityGoodInfo.GoodCode));
                txtBQltyBase.Text = EntityFstApvT.QltyStandard;
                txtBMainFunc.Text = EntityFstApvT.IndicationAndMainFction;
                txtBCharacters.Text = EntityFstApvT.Characters;
                txtBVolume.Text = EntityFstApvT.Volume;
                txtBFaceQlty.Text = EntityFstApvT.OutQltyChkCase;
                txtBLable.Text = EntityFstApvT.LabelReadmeCase;
                txtBQltyStd.Text = EntityFstApvT.QltyStdChangeCase;
                txtBQltyQuery.Text = EntityFstApvT.QltyQueryCase;
                txtBStkQlty.Text = EntityFstApvT.InQltyChkCase;
                txtBRemark.Text = EntityFstApvT.Remark;
                // rdBNP stays enabled only when SetUsedState checked it, which happens for state 0
                // or an unknown state. Otherwise it cannot be picked again.
                if (!rdBNP.Checked)
                {
                    rdBNP.Enabled = false;
                }
                // The commission radio group is set from the stored method and quantity.
                // BindEntity reads it back.
                SetRdBtnGp(EntityGoodInfo.CommMethod, EntityGoodInfo.CommQty);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "表单数据加载失败！", ex, true);
            }
        }
        private JXC_Good_BaseInfo BindCommonInfo(JXC_Good_BaseInfo EntityTemp)
        {
            try
            {
                // Every field copied here is also part of the full save in BindEntity, which calls
                // this method at its end.
                string doesType = cmbBDoesType.Text;
                EntityTemp.DoesType = doesType;
                EntityTemp.StorageCdtion = cmbBStorageCdtion.SelectedValueEX_Int;
                EntityTemp.Style = txtBStyle.Text;
                EntityTemp.Factory = txtBFactory.Text;
                EntityTemp.FactoryAddr = txtBFactoryAddr.Text;
                EntityTemp.ProductName = txtBDrgName.Text;
                EntityTemp.NewRetailPurcPrice = CommonHandle.ValidPrc(ntxtRetailPurPrc.Text);
                EntityTemp.UseMonth = Convert.ToInt32(nUDPeriod.Value);
                
                EntityTemp.ApvNo = txtBApvNo.Text;
                EntityTemp.SalePrice = CommonHandle.ValidPrc(ntxtBSinglePrc.Text);
                // When EntityTemp is EntityGoodInfo, this keeps the address just assigned from the
                // text box. For any other entity, the address becomes EntityGoodInfo's stored one,
                // or empty when EntityGoodInfo is null.
                EntityTemp.FactoryAddr = EntityGoodInfo == null ? string.Empty : EntityGoodInfo.FactoryAddr;
                EntityTemp.IsFirstApvTable = chkBFirstApvTable.Checked;
                return EntityTemp;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "商品基本信息绑定失败！", ex, true);
                // Callers receive null when any assignment above throws.
                return null;
            }
        }
        private void BindEntity()
        {
            try
            {
                // Stock quantities come from the stored record when a goods code exists. For a new
                // goods item, they are the defaults of a fresh entity, so the form never edits
                // stock.
                JXC_Good_BaseInfo tempInfo = new JXC_Good_BaseInfo();
                if (!string.IsNullOrEmpty(EntityGoodInfo.GoodCode))
                {
                    tempInfo = BLLBaseInfo.GetModel(EntityGoodInfo.GoodCode);
                }

                EntityGoodInfo.StkQty = tempInfo.StkQty;
                EntityGoodInfo.RetailStkQty = tempInfo.RetailStkQty;
                EntityGoodInfo.BType = cmbBBType.Text;
                EntityGoodInfo.MiType = cmbBMiType.Text;
                EntityGoodInfo.SubType = cmbBSubType.Text;
                // Index 0 of these combos means nothing is selected and is stored as -1.
                EntityGoodInfo.DrugType = cmbBDrugType.SelectedIndex > 0 ? Convert.ToInt32(cmbBDrugType.SelectedValue) : -1;
               
                EntityGoodInfo.SpecialDrgType = cbSpecialDrug.SelectedIndex > 0 ? Convert.ToInt32(cbSpecialDrug.SelectedValue) : -1;
                EntityGoodInfo.GoodType = cmbBGoodType.SelectedIndex > 0 ? Convert.ToInt32(cmbBGoodType.SelectedValue) : -1;
                
                
                EntityGoodInfo.Unit = cmbBMainUnit.Text;
                EntityGoodInfo.MinUnit = cmbBMinUnit.Text;
                EntityGoodInfo.MftDateAccuracy = cmbBMdfAccuracy.SelectedValueEX_Int;
                EntityGoodInfo.ValidPeriodAccuracy = cmbBPeriodAccuracy.SelectedValueEX_Int;
                EntityGoodInfo.StkNo = cmbBPosition.SelectedValueEX_Str;
                EntityGoodInfo.ShelfNo = cmbBShelf.SelectedValueEX_Str;
                EntityGoodInfo.CuringWay = cmbBCuringWay.SelectedValueEX_Int;
                EntityGoodInfo.RcpDrgType = cmbBRcpType.SelectedValueEX_Int;
                // Only the text before the first '|' is kept, trimmed. For example, "A | B" is
                // stored as "A". This reverses the longer text that GetFullRxType shows on load.
                EntityGoodInfo.RxType = cmbBRxType.Text.Split('|')[0].Trim();
                // When the 未选择 entry is selected, StmType keeps its previous value. Otherwise 剂量
                // stores false and any other entry stores true.
                if (cmbBStmMode.SelectedIndex != (int)SellModeType.未选择)
                {
                    EntityGoodInfo.StmType = cmbBStmMode.SelectedIndex == (int)SellModeType.剂量 ? false : true;
                }
              
                EntityGoodInfo.State = UsedState;
                EntityGoodInfo.YBDrgType = cmbBYBBXType.SelectedValueEX_Int;
                EntityGoodInfo.ChkRpt = txtBChkRpt.Text;
                EntityGoodInfo.Style = txtBStyle.Text;

                EntityGoodInfo.GbCode = txtBGbCode.Text;
                EntityGoodInfo.GoodName = txtBGoodName.Text;
                EntityGoodInfo.DoCode = txtBDoCode.Text;
                EntityGoodInfo.GoodBarCode = txtBBarCode.Text;
                EntityGoodInfo.SBNo = txtBHSBCode.Text;
                EntityGoodInfo.InPart = txtBInPart.Text;
                EntityGoodInfo.PrdctionLcsNo = txtBPrdctionLcsNo.Text;
                EntityGoodInfo.RegMarks = txtBRegMark.Text;
                EntityGoodInfo.RegNo = txtBApvNo.Text;
                // SBNo is also assigned from txtBHSBCode above. This later value from txtBSBCode
                // is the one kept.
                EntityGoodInfo.SBNo = txtBSBCode.Text;
                EntityGoodInfo.BaseStyle = txtBBaseStyle.Text;
                
                // Only the date part of the picker value is stored.
                EntityGoodInfo.ApvNoValidity = this.dateApvNoValidity.Value.Date;
                
                // Empty text in these boxes is stored as zero. Text that cannot be converted still
                // throws, and the rest of the binding is then skipped.
                EntityGoodInfo.GradeRate = string.IsNullOrEmpty(ntxtGradeRate.Text) ? 0 : Convert.ToDecimal(ntxtGradeRate.Text);
                EntityGoodInfo.NewPurcPrice = CommonHandle.ValidPrc(ntxtLastPurPrc.Text);
                EntityGoodInfo.MinSalePrice = CommonHandle.ValidPrc(ntxtLowSalePrc.Text);
                EntityGoodInfo.MaxStcQty = string.IsNullOrEmpty(ntxtMaxStk.Text) ? 0 : Convert.ToInt32(ntxtMaxStk.Text);
                EntityGoodInfo.MemberPrice = CommonHandle.ValidPrc(ntxtMemberPrc.Text);
                EntityGoodInfo.MinStkQty = string.IsNullOrEmpty(ntxtMinStk.Text) ? 0 : Convert.ToInt32(ntxtMinStk.Text);
                EntityGoodInfo.OPrice =CommonHandle.ValidPrc(ntxtOPrc.Text);
                EntityGoodInfo.LmtPurcQty = Convert.ToInt32(nUDLimitPurcQty.Value);
                EntityGoodInfo.DaySpcLmtQty = Convert.ToInt32(nUDSpcLimitQty.Value);
                EntityGoodInfo.SpcPriceFDate = dtBSpcF.Value;
                EntityGoodInfo.SpcPriceTDate = dtBSpcT.Value;
                EntityGoodInfo.DaySpcPrice = CommonHandle.ValidPrc(ntxtSpcPrc.Text);

                EntityGoodInfo.TimeSpcStart = tGPTime.TimeS;
                EntityGoodInfo.TimePrice = CommonHandle.ValidPrc(ntxtTimeSpcPrc.Text);
                EntityGoodInfo.TimeSpcEnd = tGPTime.TimeE;
                EntityGoodInfo.TimeSpcLmtQty = Convert.ToInt32(nUDTimeSpcLimitQty.Value);

                // Convert.ToInt32 rounds the decimal to the nearest integer, with halves going to
                // the even number. For example, 2.5 becomes 2 and 3.5 becomes 4.
                EntityGoodInfo.ConvertRate = Convert.ToInt32(nUDConvertRate.Value);
           
                EntityGoodInfo.ABCState = cmbGoodABC.SelectedValueEX == null ? "" : cmbGoodABC.SelectedValueEX.ToString();  //ABC分类

             

                EntityGoodInfo.FixedPrice = CommonHandle.ValidPrc(ntxtFixedPrice.Text);    //厂家指导价
                EntityGoodInfo.IsChinaReame = chkBChnReadme.Checked;
                EntityGoodInfo.IsFavourable = chkBFavourable.Checked;
                EntityGoodInfo.IsFirstApvTable = chkBFirstApvTable.Checked;
                EntityGoodInfo.IsImport = chkBImport.Checked;
                EntityGoodInfo.IsCanRetail = chkBRetailSale.Checked;
                EntityGoodInfo.CommMethod = CommMethod;
                // The checked commission radio button decides both method and quantity, and each
                // branch sets both.
                if (rdBtnBNone.Checked)
                {
                    EntityGoodInfo.CommMethod = 0;
                    EntityGoodInfo.CommQty = 0;
                }
                else if (rdBtnBRate.Checked)
                {
                    EntityGoodInfo.CommMethod = 1;
                    // The rate is entered as a percent and stored as a fraction. For example, 5
                    // becomes 0.05.
                    EntityGoodInfo.CommQty = nUDCommByRate.Value / 100;
                }
                else
                {
                    EntityGoodInfo.CommMethod = 2;
                    // Any state other than none or rate is stored as a fixed amount. Empty text in
                    // that case gives 0.
                    EntityGoodInfo.CommQty = string.IsNullOrEmpty(ntxtSolidAmt.Text) ? 0 : CommonHandle.ValidPrc(ntxtSolidAmt.Text);
                }

                EntityGoodInfo.RetailUnit = cmbBRetailUnit.Text;
                EntityGoodInfo.RetailPrice = CommonHandle.ValidPrc(ntxtRetailPrc.Text);

                EntityGoodInfo.RetailRate = Convert.ToInt32(nUDRetailRate.Value);
                EntityGoodInfo.IsDiscount = cbIsDiscount.Checked;
                EntityGoodInfo.SpecialOfferValue = string.IsNullOrEmpty(txtSpecialOfferValue.Text) ? 0 : Convert.ToDecimal(txtSpecialOfferValue.Text);

                // The first-approval text boxes are written back into EntityFstApvT, which
                // BindFrmInfo loaded through BindFstApv.
                EntityFstApvT.QltyStandard = txtBQltyBase.Text;
                EntityFstApvT.IndicationAndMainFction = txtBMainFunc.Text;
                EntityFstApvT.Characters = txtBCharacters.Text;
                EntityFstApvT.Volume = txtBVolume.Text;
                EntityFstApvT.OutQltyChkCase = txtBFaceQlty.Text;
                EntityFstApvT.LabelReadmeCase = txtBLable.Text;
                EntityFstApvT.QltyStdChangeCase = txtBQltyStd.Text;
                EntityFstApvT.QltyQueryCase = txtBQltyQuery.Text;
                EntityFstApvT.InQltyChkCase = txtBStkQlty.Text;
                EntityFstApvT.Remark = txtBRemark.Text;
                // The return value is not needed because EntityGoodInfo itself is changed. If
                // BindCommonInfo fails, it logs the error itself and leaves the fields it had
                // already set.
                BindCommonInfo(EntityGoodInfo);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "实体绑定失败！", ex, true);
            }
        }
        private void SetUsedState(int StateFlag)
        {
            // States 0 to 3 each check one usage radio button. Any other value is treated like 0.
            switch (StateFlag)
            {
                case 0: rdBNP.Checked = true; break;
                case 1: rdBP.Checked = true; break;
                case 2: rdBLmtUse.Checked = true; break;
                case 3: rdBNUse.Checked = true; break;
                default: rdBNP.Checked = true; break;
            }
        }
    }
}
